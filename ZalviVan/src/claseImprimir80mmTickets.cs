/*
 * Builds the text of 80 mm thermal receipts and cash slips as 40-column strings and sends them raw
 * to a named printer, each send followed by a cut command. Each public Imprimir...Versatil method
 * joins a header from a format table, a body from one of the Body, Abono or Caja builders, and in
 * some cases a footer, then sends the same text once per copy. The builders read ticket, payment
 * and cash records either from DataTables the caller passes or through the data classes held in
 * the fields, choosing between two readers with the nube flag. Shared helpers produce the article
 * lines, two-currency totals, the client address and the header and footer text. Several fields
 * are reassigned inside the builders and then read by the list helpers, so a helper always works
 * with the settings, article and terminal the most recent body call loaded. The test methods print
 * a short ticket either through the same raw path or through a Windows print path that uses report
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Every builder returns a string and every Imprimir method sends one. The instance holds one
    /// object for each data or settings source, and several of them are replaced by constructors
    /// that take an id inside the methods that need them, so their state after a call is the state
    /// of the last record loaded.
    /// </summary>
    public class claseImprimir80mmTickets
    {
        /// <summary>
        /// The Mexican culture is used only to parse tax amounts. Output formatting uses the
        /// current thread culture.
        /// </summary>
        System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Replaced in the constructor by claseMireDor(1). Its SoloM1int value, tested for 0 and 1
        /// in the switches below, decides whether totals, payments and change also show the second
        /// currency. Its IdSucursal is compared with the ticket's branch before a layaway section
        /// is read.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Sale settings such as IdFormatoTickets, ImprimirCliente, ImprimirCteDir,
        /// DesglosarTotales and ImprimirFormaPagoRegistradora. BodyTicket, BodyTicketcp and
        /// BodyTicketPendiente reload it for their branch. The cancellation and return bodies do
        /// not, so their article lists read the settings left by the last reload on this instance,
        /// or the default-constructed object if there was none.
        /// </summary>
        claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();
        /// <summary>
        /// Article settings, InventarioBinario and TallasUsarClave, reloaded only by BodyTicket and
        /// BodyTicketcp. The detailed list methods read it to choose the binary-inventory layout
        /// and the size code.
        /// </summary>
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        /// <summary>
        /// Only BodyTicket reloads and reads this object, for its MostrarPrecuentaEnRecibo setting.
        /// </summary>
        claseAmbRestLocal ClassAmbRestLoc = new claseAmbRestLocal();
        /// <summary>
        /// Rebuilt in ListaArticulosImprimir for each detail row that carries a size id above zero.
        /// </summary>
        claseArtTallas ClassArtTall = new claseArtTallas();
        /// <summary>
        /// Reader used when nube is true, and for every cp variant: ticket, detail, taxes, grouped
        /// binary detail and pending-credit balances.
        /// </summary>
        claseTicketsa ClassTic = new claseTicketsa();
        /// <summary>
        /// Reader used when nube is false, for the return slips, and for every header and footer
        /// format table, sale or precuenta.
        /// </summary>
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// Cash-movement reader used when nube is true. Its methods take branch, terminal and
        /// record id.
        /// </summary>
        claseCortesX ClassCx = new claseCortesX();
        /// <summary>
        /// Cash-movement reader used when nube is false. Its methods take the record id alone.
        /// </summary>
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        /// <summary>
        /// Credit balance source, asked once per currency. The sale receipt, the single credit
        /// payment slip and the account payment slip (when creditospendientes is false) read from
        /// it.
        /// </summary>
        clasePorCobrarc ClassCredito = new clasePorCobrarc();
        /// <summary>
        /// Layaway reader: the record for one ticket by branch, terminal and ticket id, and
        /// balances by client and currency.
        /// </summary>
        clasePorCobrarApartado ClassApartado = new clasePorCobrarApartado();
        /// <summary>
        /// Balance source for the ABONO DOMICILIO slip.
        /// </summary>
        clasePorCobrarDomicilio ClassDomicilio = new clasePorCobrarDomicilio();
        /// <summary>
        /// Client record, replaced in ListaCteDireccion and AbonoCreditoCuentaX. Each call leaves
        /// it holding the last client it loaded.
        /// </summary>
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        /// <summary>
        /// Address record, replaced on each ListaCteDireccion call with a positive address id.
        /// </summary>
        claseClientesDireccionesLocal ClassClienteDireccion = new claseClientesDireccionesLocal();
        /// <summary>
        /// Employee record used only to print the waiter's short name in the account block of the
        /// sale receipt.
        /// </summary>
        claseEmpleadosLocal ClassUsuLoc = new claseEmpleadosLocal();
        /// <summary>
        /// Article record, replaced for every detail row by each detailed list method, even when
        /// the same article repeats.
        /// </summary>
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Class-2 record of the current article. Only its CaracterRecibo is read, as the marker
        /// printed after each amount.
        /// </summary>
        claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        /// <summary>
        /// Terminal record whose Numero and Letra prefix the sale, cp, cancellation, return and
        /// container folios.
        /// </summary>
        claseSucursalesTerminalesLocal ClassTerLoc = new claseSucursalesTerminalesLocal();
        /// <summary>
        /// First currency. IdMoneda, Descripcion, Simbolo and Operacion are all read below. Tickets
        /// are matched to it sometimes by id and sometimes by comparing tic_moneda with
        /// Descripcion.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        /// <summary>
        /// Second currency, the same type as the first and loaded the same way in the constructor.
        /// </summary>
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// Used only for AbrirCajonDeDinero in two of the test prints, which pass it a pulse count.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// Shared helpers: DatatableWhithRows guards optional tables, ConvertirMoneda takes an
        /// Operacion, an amount and a rate and returns the amount in the other currency,
        /// NumeroALetras turns an amount string, a currency description and a symbol into the text
        /// printed in parentheses under the totals, and Clocal is passed to the size lookup.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAlertas ClassAl = new claseAlertas();

        /// <summary>
        /// Both currencies and the settings object are loaded once, before any print method can
        /// run. No builder below reloads ClassO, ClassM1Loc or ClassM2Loc, so a change made to
        /// those records elsewhere is seen only by a new instance.
        /// </summary>
        public claseImprimir80mmTickets()
        {
            // The currency ids are looked up first and the objects are then rebuilt from them, so
            // both currencies are loaded once per instance and shared by every ticket it prints.
            ClassO = new claseMireDor(1);
            int idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmoneda1);
            int idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmoneda2);
        }

        /// <summary>
        /// Sends a drawer command list to a raw printer. The result is two separate raw sends:
        /// first the parsed command text, then a fixed two-character sequence.
        /// </summary>
        public void AbrirGaveta(string Impresora, string Comandos)
        {
            // Parsed characters are concatenated with no separator. The commas only delimit tokens
            // and are never sent themselves.
            string comando = string.Empty;
            // The command list is split on commas. A token containing "++" is read as a decimal
            // character code: "++27,++112" yields the characters 27 and 112. Any other token is
            // sent as literal text.
            string[] strarray = Comandos.Split(",".ToCharArray());
            // An empty Comandos splits into one empty token, so the first Send still runs, with an
            // empty string, before the fixed pair is sent.
            foreach (string str1 in strarray)
            {
                // Each token has its own try, so one bad token falls back to literal text without
                // losing the tokens before or after it.
                try
                {
                    // Replace strips every "++" in the token, not only a leading one, so "1++0"
                    // parses as 10. A token with no "++" is never parsed, even if it is all
                    // digits, and is sent as those digit characters.
                    if (str1.Contains("++"))
                    {
                        // A token that does not parse, such as a bare "++" or one out of Int32
                        // range, makes Convert throw. The catch then appends the whole token as
                        // text.
                        int num = Convert.ToInt32(str1.Replace("++", string.Empty));
                        // The cast to char is unchecked, so codes above 65535 or below zero wrap
                        // instead of failing.
                        comando += Convert.ToString((char)num);
                    }
                    else
                        comando += str1;
                }
                catch (Exception)
                {
                    comando += str1;
                }
            }
            // The parsed commands are sent first, and then ESC followed by 0x0C as a second raw
            // send.
            claseRawPrinterHelper.Send(Impresora, comando);
            {
                string char_27 = Convert.ToString((char)27);
                string str = Convert.ToString((char)0x0c);
                claseRawPrinterHelper.Send(Impresora, char_27 + str);
            }
        }

        /// <summary>
        /// Adds nothing to the text: line breaks, padding and width all come from the builders, so
        /// what they produce is what the raw helper receives.
        /// </summary>
        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
        }

        /// <summary>
        /// Turns a comma-separated cut command list into characters and sends it as one raw job.
        /// Unlike AbrirGaveta it sends nothing after the parsed text. Every print method calls it
        /// right after the ticket text, once per copy.
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            // Same token rules as the drawer command: "++n" becomes the character with code n, and
            // anything else is sent as text.
            string str2 = string.Empty;
            // Example: "++10,++10,X" gives two characters with code 10 followed by the letter X,
            // in that order.
            string[] strarray = Comandos.Split(",".ToCharArray());
            foreach (string str in strarray)
            {
                try
                {
                    if (str.Contains("++"))
                    {
                        // When the conversion throws, nothing has been appended yet for this
                        // token, so the catch adds the raw token exactly once.
                        int num = Convert.ToInt32(str.Replace("++", string.Empty));
                        str2 += Convert.ToString((char)num);
                    }
                    else
                        str2 += str;
                }
                catch (Exception)
                {
                    str2 += str;
                }
            }
            // An empty command string still leads to one Send call with empty text. The ticket
            // print methods call this without checking for that, while the test prints skip it.
            claseRawPrinterHelper.Send(Impresora, str2);
        }

        /// <summary>
        /// Builds the body of a sale receipt or delivery list from tables the caller has already
        /// read. The header and footer are added by ImprimirTicketVersatil. dtTicket must hold at
        /// least one row, since every ticket field is taken from Rows[0]. dtServicio and
        /// dtFormasPagoCambio are checked for rows, while dtDetalle, dtFormasPago and dtImpuestos
        /// are iterated directly.
        /// </summary>
        public string BodyTicket(int idsucursal, int idterminal, int idticket, bool reimpresion, string tipoimpresion,
            DataTable dtTicket, DataTable dtDetalle, DataTable dtFormasPago, DataTable dtFormasPagoCambio, DataTable dtImpuestos, DataTable dtServicio)
        {
            // Every line ends with Environment.NewLine, so the raw text on Windows ends each
            // printed row with CR LF.
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // The three settings objects are reloaded for this branch before the article list is
            // built, because ListaArticulosImprimir reads ClassAmbVenLoc and ClassAmbArtLoc from
            // the fields rather than taking them as arguments.
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            ClassAmbRestLoc = new claseAmbRestLocal(idsucursal);
            // Stays empty when the format setting is neither 1 nor 2. The body then goes straight
            // from the header rules to the dashed rule.
            List<string> listArticulos = new List<string>();
            // The format setting picks the list style: 1 is detailed and 2 is compact. Any other
            // value leaves the list empty and no articles are printed.
            int imprimirarticulosvta = ClassAmbVenLoc.IdFormatoTickets;
            switch (imprimirarticulosvta)
            {
                case 1:
                    // The detailed list needs the branch to load each article's record. The
                    // compact list reads only detail columns.
                    listArticulos = ListaArticulosImprimir(idsucursal, dtDetalle, tipoimpresion); 
                    break;
                case 2:
                    listArticulos = ListaArticulosImprimirCompacto(dtDetalle, tipoimpresion);
                    break;
            }
            // Loaded after the list is built. The list methods do not read the terminal.
            ClassTerLoc = new claseSucursalesTerminalesLocal(idterminal);
            // The variable is reused to hold the terminal number. The folio is the terminal
            // number, its letter, a space and the ticket id.
            imprimirarticulosvta = ClassTerLoc.Numero;
            // The same prefix is reused for the temporary-account banner: with terminal 2 and
            // letter B, account 1234 prints as "2B 1,234" under a culture that groups with commas.
            string numeroLetra = imprimirarticulosvta + ClassTerLoc.Letra;
            string strFolio = numeroLetra + " " + idticket;
            // Convert.ToInt32, ToDecimal and ToDateTime throw on DBNull, so every column read here
            // must hold a value. A failure stops the whole receipt before any text is returned.
            int tic_idcliente = Convert.ToInt32(dtTicket.Rows[0]["tic_idcliente"]);
            string tic_cliente = dtTicket.Rows[0]["tic_cliente"].ToString();
            int tic_iddireccion = Convert.ToInt32(dtTicket.Rows[0]["tic_iddireccion"]);
            DateTime Fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            decimal tic_saldoanterior = Convert.ToDecimal(dtTicket.Rows[0]["tic_saldoanterior"]);
            decimal tic_cargo = Convert.ToDecimal(dtTicket.Rows[0]["tic_cargo"]);
            // Stored previous balance plus this ticket's charge. It is printed only in the CREDITO
            // section.
            decimal totalCredito = tic_saldoanterior + tic_cargo;
            decimal mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
            // mxImporteM1 and mxImporteM2 first hold what is still owed in each currency, are
            // reduced by payments in register mode, and are then reset and reused for the change
            // amounts.
            decimal mxImporteM1 = 0;
            decimal mxImporteM2 = 0;
            decimal mxTotalConvert1 = 0;
            decimal mxTotalConvert2 = 0;
            decimal mxTotalTickets = 0;
            // The ticket's currency id drives the M1-total test and every payment test. The
            // tic_moneda text read next drives the IMPORTE, M2-total and amount-in-words tests.
            int tic_idmoneda1 = Convert.ToInt32(dtTicket.Rows[0]["tic_idmoneda"]);
            string tic_monedaabrev = dtTicket.Rows[0]["tic_moneda"].ToString();
            string simbolomoneda = string.Empty;
            // The ticket's exchange rate is read once and used only in the M2-ticket totals
            // branch. Payments and change use the rate stored on their own rows.
            decimal tic_tipocambio = Convert.ToDecimal(dtTicket.Rows[0]["tic_tipocambio"]);
            string tic_nombreusuario = dtTicket.Rows[0]["tic_usuario"].ToString();
            string tic_nombrevendedor = dtTicket.Rows[0]["tic_vendedor"].ToString();
            string tic_tipoventa = dtTicket.Rows[0]["tic_tipoticket"].ToString();
            string tic_comentarios = dtTicket.Rows[0]["tic_comentarios"].ToString();
            // A value above 0 turns on the account banner. The other account columns are read for
            // every ticket, so they must hold values even when there is no account.
            int tic_cuentatemporal = Convert.ToInt32(dtTicket.Rows[0]["tic_cuentatemporal"]);
            int tic_cuefolio = Convert.ToInt32(dtTicket.Rows[0]["tic_cuefolio"]);
            int tic_cuepersonas = Convert.ToInt32(dtTicket.Rows[0]["tic_cuepersonas"]);
            int tic_cueidmesero = Convert.ToInt32(dtTicket.Rows[0]["tic_cueidmesero"]);
            string tic_cuereferencia = dtTicket.Rows[0]["tic_cuereferencia"].ToString();
            DateTime tic_cuefechainicio = Convert.ToDateTime(dtTicket.Rows[0]["tic_cuefechainicio"]);
            // The "g" pattern prints the short date and short time of the current culture, the
            // same layout as the FECHA line in the header.
            string fechacuenta = tic_cuefechainicio.ToString("g");
            decimal CostoServicio = 0;
            // The service charge is taken from the first service row in M1, and stays 0 when there
            // is none.
            if (ClassAb.DatatableWhithRows(dtServicio)) CostoServicio = Convert.ToDecimal(dtServicio.Rows[0]["cors_importem1"]);

            // The open-account banner is printed only for tickets linked to a temporary account.
            if (tic_cuentatemporal > 0)
            {
                // The account number uses a grouping pattern, so 1234 prints as 1,234 under a
                // comma-grouping culture. The main folio prints the ticket id with no grouping.
                string strfolCuenta = numeroLetra + " " + tic_cuentatemporal.ToString("###,##0");
                strTplt = strTplt + @"****************************************" + lines;
                strTplt = strTplt + "CUENTA: " + strfolCuenta + lines;
                strTplt = strTplt + @"****************************************" + lines + lines;
            }
            if (reimpresion)
            {
                // This is a plain assignment, not an append. On a copy the text restarts here, so
                // anything built above it, including the CUENTA banner, is not kept on a reprint.
                strTplt = @"----------------------------------------" + lines;
                strTplt = strTplt + "*** COPIA ***" + lines;
                strTplt = strTplt + @"----------------------------------------" + lines;
            }
            // The header block always starts with this underscore rule, directly after the banner
            // or the COPIA block when either is present.
            strTplt = strTplt + "________________________________________" + lines;
            strTplt = strTplt + "FOLIO  : " + strFolio + lines;
            strTplt = strTplt + "CAJERO : " + tic_nombreusuario + lines;
            strTplt = strTplt + "ATENDIO: " + tic_nombrevendedor + lines;
            strTplt = strTplt + "FECHA  : " + Fecha.ToString("g") + lines;
            // The client lines depend only on the sale setting. The ticket fields were read above
            // either way.
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                // Client 1 prints on one line. Any other client gets the label on one line and the
                // id and name on the next.
                if (tic_idcliente == 1)
                {
                    strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString() + " | " + tic_cliente + lines;
                }
                else
                {
                    strTplt = strTplt + "CLIENTE: " + lines;
                    strTplt = strTplt + tic_idcliente.ToString() + " | " + tic_cliente + lines;

                }
            }
            strTplt = strTplt + "________________________________________" + lines;
            // This block depends only on the restaurant setting, not on tic_cuentatemporal. With
            // the setting on it also prints for tickets with no account, showing whatever the
            // account columns hold.
            if (ClassAmbRestLoc.MostrarPrecuentaEnRecibo)
            {
                // The waiter is looked up from tic_cueidmesero on every call, and ClassUsuLoc
                // keeps that record afterwards.
                ClassUsuLoc = new claseEmpleadosLocal(tic_cueidmesero);
                strTplt = strTplt + "CUENTA: " + tic_cuefolio.ToString() + lines;
                strTplt = strTplt + "MESA  : " + tic_cuereferencia + lines;
                strTplt = strTplt + "MESERO: " + ClassUsuLoc.NombreCorto + lines;
                strTplt = strTplt + "FECHA : " + fechacuenta + lines;
                strTplt = strTplt + "________________________________________" + lines;
            }
            // The delivery address is printed only for clients above 1 when the setting is on. The
            // closing rule is added only when the address produced lines.
            if (tic_idcliente > 1 && ClassAmbVenLoc.ImprimirCteDir)
            {
                // The heading is written before the address is read, so a client whose address id
                // is 0, or whose fields are all empty, gets the heading with nothing under it.
                strTplt = strTplt + lines + "---------------DOMICILIO---------------" + lines;
                List<string> listaCte = ListaCteDireccion(tic_iddireccion);
                if (listaCte.Count > 0)
                {
                    foreach (string linea in listaCte)
                    {
                        strTplt = strTplt + linea + lines;
                    }
                    strTplt = strTplt + "----------------------------------------" + lines;
                }
            }

            // Article lines are already padded or right-aligned by the list method and are
            // appended as they are.
            foreach (string item in listArticulos)
            {
                strTplt = strTplt + item + lines;
            }
            // This dashed rule separates the articles from the totals and is printed for both
            // print types.
            strTplt = strTplt + "----------------------------------------" + lines;
            // Only "imprimirrecibo" and "imprimirarticulos" add anything after the rule. Any other
            // tipoimpresion returns just the header, client and article lines.
            switch (tipoimpresion)
            {
                case "imprimirrecibo":
                    // With DesglosarTotales on, the subtotal and each positive tax print above the
                    // totals, labelled IMPORTE and with the tax's name.
                    if (ClassAmbVenLoc.DesglosarTotales)
                    {
                        if (tic_monedaabrev == ClassM1Loc.Descripcion)
                        {
                            // mxTotal briefly holds the subtotal here. The total blocks below
                            // reload it from tic_total when the ticket currency matches M1 by id
                            // or M2 by description.
                            mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
                            // Example, under a culture with comma grouping and a dot for decimals:
                            // a subtotal of 1234.5 becomes "1,234.50  ", padded left to 14
                            // characters. With "IMPORTE " in front, the 22-character string is
                            // right-aligned in 40 columns.
                            string txtsub = mxTotal.ToString("###,##0.00") + "  ";
                            txtsub = txtsub.PadLeft(14);
                            strTplt = strTplt + ("IMPORTE " + txtsub).PadLeft(40) + lines;
                        }

                        if (tic_monedaabrev == ClassM2Loc.Descripcion)
                        {
                            // For an M2 ticket the subtotal goes into mxImporteM2, which the M2
                            // totals block below always overwrites, since that block tests the
                            // same condition.
                            mxImporteM2 = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
                            string txtsub = mxImporteM2.ToString("###,##0.00") + "  ";
                            txtsub = txtsub.PadLeft(14);
                            strTplt = strTplt + ("IMPORTE " + txtsub).PadLeft(40) + lines;
                        }

                        // Every tax row is read, but only amounts above zero print, so a zero-rate
                        // tax adds no line.
                        foreach (DataRow RowImpto in dtImpuestos.Rows)
                        {
                            string nombreimpto = RowImpto["tici_impuesto"].ToString();
                            // The same column is printed whatever the ticket currency, and no
                            // currency symbol is added to tax lines.
                            decimal? importemone1 = Convert.ToDecimal(RowImpto["tici_trasladom1"], mexico);
                            string impteString1 = importemone1.Value.ToString("###,##0.00") + "  ";
                            impteString1 = impteString1.PadLeft(14);
                            if (importemone1 > 0)
                                strTplt = strTplt + (nombreimpto + " " + impteString1).PadLeft(40) + lines;
                        }
                    }

                    // This branch compares currency ids, while the second-currency branch below
                    // compares descriptions, so both tests depend on the currency records being
                    // consistent.
                    if (tic_idmoneda1 == ClassM1Loc.IdMoneda)
                    {
                        // tic_total is read again here so the subtotal left in mxTotal above
                        // reaches neither the TOTAL line nor the amount in words.
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
                        mxTotalConvert1 = 0;
                        // The second-currency total is rebuilt from detail rows and not converted
                        // from tic_total, so it reflects the per-line M2 amounts.
                        mxTotalConvert2 = CalcularTotalM2(dtDetalle, false);
                        // These two values seed the running balances for the register-mode payment
                        // loop below: the ticket total in M1 and the detail-row total in M2.
                        mxImporteM1 = mxTotal;
                        mxImporteM2 = mxTotalConvert2;
                        // The M2 total is labelled with the M2 symbol. The M1 total carries no
                        // symbol.
                        string txtimporte = mxImporteM2.ToString("###,##0.00") + "  "; txtimporte = txtimporte.PadLeft(14);
                        string txtsub = mxImporteM1.ToString("###,##0.00") + "  "; txtsub = txtsub.PadLeft(14);
                        // SoloM1int 0 prints totals in both currencies; 1 prints only the ticket
                        // currency.
                        switch (ClassO.SoloM1int)
                        {
                            // Any SoloM1int value other than 0 or 1 matches no case and prints no
                            // TOTAL line at all.
                            case 0:
                                strTplt = strTplt + ("TOTAL " + txtsub).PadLeft(40) + lines;
                                strTplt = strTplt + ("TOTAL " + ClassM2Loc.Simbolo + " " + txtimporte).PadLeft(40) + lines + lines;
                                break;

                            case 1:
                                strTplt = strTplt + ("TOTAL " + txtsub).PadLeft(40) + lines + lines;
                                break;
                        }

                    }
                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        // For an M2 ticket, tic_total is read as the M2 amount. It becomes the M2
                        // running balance and the first TOTAL line.
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
                        mxTotalConvert1 = 0;
                        // For a ticket in M2 the first-currency total is summed from the detail
                        // rows.
                        mxTotalTickets = CalcularTotalM1(dtDetalle, false);
                        mxTotalConvert2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, mxTotalConvert1, tic_tipocambio);
                        mxImporteM2 = mxTotal;
                        // The M1 running balance starts from the detail-row sum, which the payment
                        // loop reduces by each payment's M1 equivalent.
                        mxImporteM1 = mxTotalTickets;
                        string txttotalm2 = mxImporteM2.ToString("###,##0.00") + "  "; txttotalm2 = txttotalm2.PadLeft(14);
                        string txttotalm1 = mxImporteM1.ToString("###,##0.00") + "  "; txttotalm1 = txttotalm1.PadLeft(14);

                        switch (ClassO.SoloM1int)
                        {
                            case 0:
                                // Here the M2 ticket total prints first with no symbol, and the M1
                                // total follows, labelled with the M1 symbol.
                                strTplt = strTplt + ("TOTAL " + txttotalm2).PadLeft(40) + lines;
                                strTplt = strTplt + ("TOTAL " + ClassM1Loc.Simbolo + " " + txttotalm1).PadLeft(40) + lines + lines;
                                break;

                            case 1:
                                strTplt = strTplt + ("TOTAL " + txttotalm2).PadLeft(40) + lines + lines;
                                break;
                        }
                    }

                    // In register mode each payment is subtracted from the amount still owed, and
                    // the remainder is printed after it while it stays above zero.
                    if (ClassAmbVenLoc.ImprimirFormaPagoRegistradora == true)
                    {
                        // Each payment row prints its method and amount, then its reference when
                        // it has one. All row fields are read before the mode switch.
                        foreach (DataRow rowt in dtFormasPago.Rows)
                        {
                            string imp_concepto = rowt["cat_descripcioninterna"].ToString();
                            int imp_idmoneda = Convert.ToInt32(rowt["ticr_idmoneda"]);
                            decimal imp_tc = Convert.ToDecimal(rowt["ticr_tipocambio"]);
                            string imp_ref = rowt["ticr_referencia"].ToString();
                            // ticr_cantidad is the amount in the payment's own currency and is
                            // what the payment line shows. ticr_cantidadm1 is what the branches
                            // subtract from mxImporteM1.
                            decimal imp_cantidad = Convert.ToDecimal(rowt["ticr_cantidad"]);
                            decimal imp_cantidad1 = Convert.ToDecimal(rowt["ticr_cantidadm1"]);
                            string imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                            switch (ClassO.SoloM1int)
                            {
                                case 0:
                                    // The M1-ticket and M2-ticket tests are two separate ifs. A
                                    // ticket currency id that matches neither prints no payment
                                    // line in this mode, though the reference line still prints.
                                    if (tic_idmoneda1 == ClassM1Loc.IdMoneda)
                                    {
                                        if (imp_idmoneda == ClassM2Loc.IdMoneda)
                                        {//pago en M2
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            // The M2 symbol is printed between the method and the
                                            // amount, which sets it apart from an M1 payment line,
                                            // which has no symbol.
                                            strTplt = strTplt + (imp_concepto + " " + ClassM2Loc.Simbolo + " " + imp_cantidadString + "  ").PadLeft(40) + lines;
                                            // A payment in M2 is subtracted in M2, and the M1
                                            // remainder is then recalculated from it with the
                                            // payment's own exchange rate.
                                            mxImporteM2 = mxImporteM2 - imp_cantidad;
                                            mxImporteM1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, mxImporteM2, imp_tc);
                                            // Example: an M2 total of 100.00 paid 60.00 in M2
                                            // leaves 40.00 in M2, whose M1 equivalent at the
                                            // payment's rate prints as the first remaining TOTAL.
                                            // Once the M1 value reaches 0 or below, no remaining
                                            // TOTAL lines print.
                                            if (mxImporteM1 > 0)
                                            {
                                                string txtTotMoneda1 = mxImporteM1.ToString("###,##0.00").PadLeft(14);
                                                string txtTotMoneda2 = mxImporteM2.ToString("###,##0.00").PadLeft(14);
                                                strTplt = strTplt + ("TOTAL " + txtTotMoneda1 + "  ").PadLeft(40) + lines;
                                                strTplt = strTplt + ("TOTAL " + ClassM2Loc.Simbolo + " " + txtTotMoneda2 + "  ").PadLeft(40) + lines;
                                            }
                                        }
                                        else
                                        {//pago en M1
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                            // A payment in M1 reduces the M1 balance by its M1
                                            // equivalent, and the M2 remainder is recalculated
                                            // from the new M1 balance.
                                            mxImporteM1 = mxImporteM1 - imp_cantidad1;
                                            mxImporteM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, mxImporteM1, imp_tc);
                                            // Example: a 100.00 M1 ticket paid with a payment
                                            // whose M1 equivalent is 60.00 leaves 40.00, so TOTAL
                                            // 40.00 and its M2 equivalent print. A second payment
                                            // of 50.00 takes it to -10.00, and no remaining total
                                            // prints.
                                            if (mxImporteM1 > 0)
                                            {
                                                string txtTotMoneda1 = mxImporteM1.ToString("###,##0.00").PadLeft(14);
                                                string txtTotMoneda2 = mxImporteM2.ToString("###,##0.00").PadLeft(14);
                                                strTplt = strTplt + ("TOTAL " + txtTotMoneda1 + "  ").PadLeft(40) + lines;
                                                strTplt = strTplt + ("TOTAL " + ClassM2Loc.Simbolo + " " + txtTotMoneda2 + "  ").PadLeft(40) + lines;
                                            }
                                        }
                                    }
                                    // For an M2 ticket only the M1 running balance is tracked.
                                    // Both kinds of payment subtract their M1 equivalent, and the
                                    // remainder prints with no symbol.
                                    if (tic_idmoneda1 == ClassM2Loc.IdMoneda)
                                    {
                                        if (imp_idmoneda == ClassM1Loc.IdMoneda)
                                        {//pago en M1
                                            // On an M2 ticket paid in M1, the M1 equivalent leads
                                            // the line, followed by the method and the amount
                                            // paid.
                                            imp_cantidadString = imp_cantidad1.ToString("###,##0.00") + ClassM1Loc.Simbolo + " ";
                                            // formaPago holds the formatted payment amount here,
                                            // right-aligned in 14 characters, and not a method
                                            // name.
                                            string formaPago = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_cantidadString + imp_concepto + formaPago + "  ").PadLeft(40) + lines;
                                            mxImporteM1 = mxImporteM1 - imp_cantidad1;
                                            if (mxImporteM1 > 0)
                                            {
                                                string txtTotMoneda2 = mxImporteM1.ToString("###,##0.00").PadLeft(14);
                                                strTplt = strTplt + ("TOTAL " + txtTotMoneda2 + "  ").PadLeft(40) + lines;
                                            }
                                        }
                                        else
                                        {//pago en M2
                                            // An M2 payment on an M2 ticket prints like an M1
                                            // payment: method and amount, with no symbol.
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                            mxImporteM1 = mxImporteM1 - imp_cantidad1;
                                            if (mxImporteM1 > 0)
                                            {
                                                string txtTotMoneda2 = mxImporteM1.ToString("###,##0.00").PadLeft(14);
                                                strTplt = strTplt + ("TOTAL " + txtTotMoneda2 + "  ").PadLeft(40) + lines;
                                            }
                                        }
                                    }
                                    break;

                                case 1:
                                    // In single-currency mode every payment prints as method and
                                    // amount, and the remainder is tracked in M1 only, whatever
                                    // the payment's or the ticket's currency.
                                    imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                    strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                    mxImporteM1 = mxImporteM1 - imp_cantidad1;
                                    if (mxImporteM1 > 0)
                                    {
                                        string txtTotMoneda1 = mxImporteM1.ToString("###,##0.00").PadLeft(14);
                                        strTplt = strTplt + ("TOTAL " + txtTotMoneda1 + "  ").PadLeft(40) + lines;
                                    }
                                    break;
                            }
                            // The reference line is added only when the payment carries a
                            // reference.
                            if (imp_ref.Length > 0) strTplt = strTplt + "REF | " + imp_ref + lines;
                        }
                    }
                    else
                    {
                        // Without register mode the payment lines are printed but no running
                        // balance is kept, so mxImporteM1 and mxImporteM2 keep the values set by
                        // the totals block until they are reset below.
                        foreach (DataRow rowt in dtFormasPago.Rows)
                        {
                            string imp_concepto = rowt["cat_descripcioninterna"].ToString();
                            int imp_idmoneda = Convert.ToInt32(rowt["ticr_idmoneda"]);
                            decimal imp_tc = Convert.ToDecimal(rowt["ticr_tipocambio"]);
                            string imp_ref = rowt["ticr_referencia"].ToString();
                            decimal imp_cantidad = Convert.ToDecimal(rowt["ticr_cantidad"]);
                            decimal imp_cantidad1 = Convert.ToDecimal(rowt["ticr_cantidadm1"]);
                            string imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                            switch (ClassO.SoloM1int)
                            {
                                case 0:
                                    if (tic_idmoneda1 == ClassM1Loc.IdMoneda)
                                    {
                                        if (imp_idmoneda == ClassM2Loc.IdMoneda)
                                        {
                                            // The payment amount and its M2 symbol come first, and
                                            // the M1 equivalent is right-aligned at the end of the
                                            // line.
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00") + ClassM2Loc.Simbolo + " ";
                                            string SymbolChange = imp_cantidad1.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_cantidadString + imp_concepto + SymbolChange + "  ").PadLeft(40) + lines;
                                        }
                                        else
                                        {
                                            // An M1 payment on an M1 ticket prints method and
                                            // amount only.
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                        }
                                    }
                                    // Same layout as register mode for an M2 ticket, but with no
                                    // remaining-total lines after each payment.
                                    if (tic_idmoneda1 == ClassM2Loc.IdMoneda)
                                    {
                                        if (imp_idmoneda == ClassM1Loc.IdMoneda)
                                        {
                                            imp_cantidadString = imp_cantidad1.ToString("###,##0.00") + ClassM1Loc.Simbolo + " ";
                                            string formaPago = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_cantidadString + imp_concepto + formaPago + "  ").PadLeft(40) + lines;
                                        }
                                        else
                                        {
                                            imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                            strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                        }
                                    }
                                    break;

                                case 1:
                                    // In single-currency mode any payment not in M1 is labelled
                                    // with the M2 symbol.
                                    string simbolomne = imp_idmoneda == ClassM1Loc.IdMoneda ? ClassM1Loc.Simbolo : ClassM2Loc.Simbolo;
                                    imp_concepto = imp_concepto + " " + simbolomne;
                                    imp_cantidadString = imp_cantidad.ToString("###,##0.00").PadLeft(14);
                                    strTplt = strTplt + (imp_concepto + imp_cantidadString + "  ").PadLeft(40) + lines;
                                    break;
                            }
                            if (imp_ref.Length > 0) strTplt = strTplt + "REF | " + imp_ref + lines;
                        }
                    }
                    // Sixteen dashes right-aligned to 40 columns sit under the amount column and
                    // separate the payments from the change.
                    strTplt = strTplt + "----------------".PadLeft(40) + lines;
                    // The running balances are reset because from here on they hold the change
                    // amounts, not what is still owed.
                    mxImporteM1 = 0;
                    mxImporteM2 = 0;
                    // With no change row both change amounts stay 0 and no CAMBIO line is printed.
                    // The SERVICIO line still follows.
                    if (ClassAb.DatatableWhithRows(dtFormasPagoCambio))
                    {
                        // Only the first change row is used. Further rows are ignored.
                        int tfc_idmoneda = Convert.ToInt32(dtFormasPagoCambio.Rows[0]["tfc_idmoneda"]);
                        // tfc_cantidad is the change in the currency named by tfc_idmoneda. The
                        // other currency's value is derived from it in the next lines.
                        decimal tfc_canti = Convert.ToDecimal(dtFormasPagoCambio.Rows[0]["tfc_cantidad"]);
                        decimal tfc_tc = Convert.ToDecimal(dtFormasPagoCambio.Rows[0]["tfc_tipocambio"]);
                        // Change in one currency is converted to the other with the rate stored on
                        // the change row. The next line does the same starting from M2.
                        if (tfc_idmoneda == ClassM1Loc.IdMoneda) { mxImporteM1 = tfc_canti; mxImporteM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, mxImporteM1, tfc_tc); }
                        if (tfc_idmoneda == ClassM2Loc.IdMoneda) { mxImporteM2 = tfc_canti; mxImporteM1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, mxImporteM2, tfc_tc); }
                        // Register mode prints change only in the currency it was given in,
                        // labelled with that currency's symbol.
                        if (ClassAmbVenLoc.ImprimirFormaPagoRegistradora == true)
                        {
                            if (tfc_idmoneda == ClassM1Loc.IdMoneda)
                            {
                                string simboloMoneda1 = (mxImporteM1.ToString("###,##0.00") + "  ").PadLeft(14);
                                strTplt = strTplt + ("CAMBIO " + ClassM1Loc.Simbolo + " " + simboloMoneda1).PadLeft(40) + lines + lines;
                            }
                            if (tfc_idmoneda == ClassM2Loc.IdMoneda)
                            {
                                string simboloMoneda2 = (mxImporteM2.ToString("###,##0.00") + "  ").PadLeft(14);
                                strTplt = strTplt + ("CAMBIO " + ClassM2Loc.Simbolo + " " + simboloMoneda2).PadLeft(40) + lines + lines;
                            }
                        }
                        else
                        {
                            // Outside register mode, SoloM1int decides whether the converted
                            // change is printed as well.
                            switch (ClassO.SoloM1int)
                            {
                                case 0:
                                    // Example: change of 50.00 given in M1 prints CAMBIO 50.00,
                                    // then CAMBIO with the M2 symbol and the converted amount. The
                                    // currency the change was given in always comes first, with no
                                    // symbol.
                                    if (tfc_idmoneda == ClassM1Loc.IdMoneda)
                                    {
                                        string txtmonedaprincipal = (mxImporteM1.ToString("###,##0.00") + "  ").PadLeft(14);
                                        string txtmonedasecundaria = (mxImporteM2.ToString("###,##0.00") + "  ").PadLeft(14);
                                        strTplt = strTplt + ("CAMBIO " + txtmonedaprincipal).PadLeft(40) + lines;
                                        strTplt = strTplt + ("CAMBIO " + ClassM2Loc.Simbolo + " " + txtmonedasecundaria).PadLeft(40) + lines + lines;
                                    }
                                    if (tfc_idmoneda == ClassM2Loc.IdMoneda)
                                    {
                                        // When change is given in M2, the M2 amount comes first
                                        // with no symbol, and the M1 equivalent follows with the
                                        // M1 symbol.
                                        string txtmonedaprincipal = (mxImporteM1.ToString("###,##0.00") + "  ").PadLeft(14);
                                        string txtmonedasecundaria = (mxImporteM2.ToString("###,##0.00") + "  ").PadLeft(14);
                                        strTplt = strTplt + ("CAMBIO " + txtmonedasecundaria).PadLeft(40) + lines;
                                        strTplt = strTplt + ("CAMBIO " + ClassM1Loc.Simbolo + " " + txtmonedaprincipal).PadLeft(40) + lines + lines;
                                    }
                                    break;

                                case 1:
                                    // Case 1 prints a single change line, labelled with the symbol
                                    // of the currency the change was given in.
                                    if (tfc_idmoneda == ClassM1Loc.IdMoneda)
                                    {
                                        string txtmonedaprincipal = (mxImporteM1.ToString("###,##0.00") + "  ").PadLeft(14);
                                        strTplt = strTplt + ("CAMBIO " + ClassM1Loc.Simbolo + " " + txtmonedaprincipal).PadLeft(40) + lines + lines;
                                    }
                                    if (tfc_idmoneda == ClassM2Loc.IdMoneda)
                                    {
                                        string txtmonedasecundaria = (mxImporteM2.ToString("###,##0.00") + "  ").PadLeft(14);
                                        strTplt = strTplt + ("CAMBIO " + ClassM2Loc.Simbolo + " " + txtmonedasecundaria).PadLeft(40) + lines + lines;
                                    }
                                    break;
                            }
                        }
                    }
                    // The service line is always printed on a receipt, showing 0.00 when
                    // dtServicio has no rows.
                    string txtServicio = (CostoServicio.ToString("###,##0.00") + "  ").PadLeft(14);
                    strTplt = strTplt + ("SERVICIO " + txtServicio).PadLeft(40) + lines + lines;

                    // simbolomoneda is set here, and the APARTADO block below appends it to the
                    // layaway balance. Moving this after the switch would leave that balance
                    // without a symbol.
                    if (tic_monedaabrev == ClassM1Loc.Descripcion)
                    {
                        simbolomoneda = ClassM1Loc.Simbolo;
                        // mxTotal.ToString() uses the current culture's default decimal format
                        // with no grouping, and that text is what the words helper receives.
                        string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, ClassM1Loc.Simbolo);
                        strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
                    }

                    // Both tests compare descriptions. A ticket whose tic_moneda matches neither
                    // currency prints no amount in words and leaves simbolomoneda empty.
                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        simbolomoneda = ClassM2Loc.Simbolo;
                        string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, ClassM2Loc.Simbolo);
                        strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
                    }
                    decimal numeroArticulos = 0;
                    foreach (DataRow rowd in dtDetalle.Rows)
                    {
                        decimal cantidad = Convert.ToDecimal(rowd["det_cantidad"]);
                        string unidad = rowd["det_unidaddemedida"].ToString().ToLower();
                        // Rows sold by the piece ("pz") add their quantity; every other unit adds
                        // 1 per row. Example: 3 pz plus 1.5 kg counts as 4 articles.
                        numeroArticulos += unidad == "pz" ? cantidad : 1;
                    }
                    // The count is printed with no decimals, so the format rounds a fractional
                    // piece total: 2.75 pieces prints as 3.
                    strTplt = strTplt + numeroArticulos.ToString("###,##0") + " ARTICULOS" + lines + lines;

                    // Only CREDITO and APARTADO add a section. Other sale types go straight on to
                    // the comments.
                    switch (tic_tipoventa)
                    {
                        case "CREDITO":
                            // Credit balances are read live per currency, so a reprint shows the
                            // balance at the time of printing, not at the time of sale.
                            decimal saldo1 = ClassCredito.SaldoPorCobrar(tic_idcliente, ClassM1Loc.IdMoneda);
                            // Both balances are read for the ticket's client in the two currencies
                            // held by this instance, before any line of the section is written.
                            decimal saldo2 = ClassCredito.SaldoPorCobrar(tic_idcliente, ClassM2Loc.IdMoneda);
                            strTplt = strTplt + "----------------------------------------" + lines;
                            strTplt = strTplt + "*** SALDO CREDITO ANTERIOR ***" + lines;
                            // The previous-credit section uses the values stored on the ticket:
                            // previous balance plus this charge. Example: 500.00 + 120.00 =
                            // 620.00.
                            string antriorString = "ANTERIOR " + tic_saldoanterior.ToString("###,##0.00").PadLeft(14);
                            string cargoString = "CARGO " + tic_cargo.ToString("###,##0.00").PadLeft(14);
                            string totalString = "SALDO " + totalCredito.ToString("###,##0.00").PadLeft(14);
                            strTplt = strTplt + (antriorString).PadLeft(40) + lines;
                            strTplt = strTplt + (cargoString).PadLeft(40) + lines;
                            strTplt = strTplt + (totalString).PadLeft(40) + lines;
                            strTplt = strTplt + "----------------------------------------" + lines;
                            strTplt = strTplt + "*** SALDO CREDITO ACTUAL ***" + lines;
                            // A current balance is printed only for a currency in which the client
                            // owes more than zero.
                            if (saldo1 > 0)
                            {
                                // Example: a balance of 1500 prints the currency description, a
                                // colon and "1,500.00" padded to 14, all right-aligned to 40.
                                string texto1 = ClassM1Loc.Descripcion + ": " + saldo1.ToString("###,##0.00").PadLeft(14);
                                strTplt = strTplt + (texto1).PadLeft(40) + lines;
                            }
                            if (saldo2 > 0)
                            {
                                string texto2 = ClassM2Loc.Descripcion + ": " + saldo2.ToString("###,##0.00").PadLeft(14);
                                strTplt = strTplt + (texto2).PadLeft(40) + lines;
                            }
                            // The client id and the name go on two lines, with no label on the
                            // name, followed by a signature line.
                            strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString();
                            strTplt = strTplt + lines + tic_cliente;
                            strTplt = strTplt + lines + lines;
                            strTplt = strTplt + "FIRMA  : ____________________" + lines;
                            break;

                        case "APARTADO":
                            DataTable dtApartado = new DataTable();
                            // The layaway record is read only when the ticket belongs to this
                            // installation's branch and the record exists. Otherwise the APARTADO
                            // section is left out entirely.
                            bool sucursalTicket = idsucursal == ClassO.IdSucursal;
                            if (sucursalTicket)
                            {
                                // The record is looked up by branch, terminal and ticket id, so
                                // the upper part of this section shows only this ticket's layaway.
                                dtApartado = ClassApartado.LeerPorCobrar(idsucursal, idterminal, idticket);
                                sucursalTicket = ClassAb.DatatableWhithRows(dtApartado);
                            }
                            if (sucursalTicket)
                            {
                                // saldo1 and saldo2 are declared in the CREDITO section. C# gives
                                // all sections of a switch one scope, so they are simply assigned
                                // here.
                                saldo1 = ClassApartado.SaldoPorCobrar(tic_idcliente, ClassM1Loc.IdMoneda);
                                saldo2 = ClassApartado.SaldoPorCobrar(tic_idcliente, ClassM2Loc.IdMoneda);
                                // The layaway record's purchase date, days, due date and balance
                                // come from its first row.
                                string fechaCompra = Convert.ToDateTime(dtApartado.Rows[0]["xco_fecha"]).ToShortDateString();
                                int apar_diasapartado = Convert.ToInt32(dtApartado.Rows[0]["xco_diasapartado"]);
                                string fechaVence = Convert.ToDateTime(dtApartado.Rows[0]["xco_fechavencimiento"]).ToShortDateString();
                                decimal apar_saldo = Convert.ToDecimal(dtApartado.Rows[0]["xco_saldo"]);
                                // The symbol comes from the amount-in-words block above. If the
                                // ticket currency matched neither description, the layaway balance
                                // has no symbol.
                                string saldoApartado = apar_saldo.ToString("###,##0.00") + " " + simbolomoneda;
                                strTplt = strTplt + "----------------------------------------" + lines;
                                strTplt = strTplt + "*** APARTADO ***" + lines + lines;
                                // The layaway part repeats the sale folio so the slip can be
                                // matched to the ticket.
                                strTplt = strTplt + "FOLIO  : " + strFolio + lines;
                                strTplt = strTplt + "COMPRA : " + fechaCompra + lines;
                                strTplt = strTplt + "DIAS   : " + apar_diasapartado.ToString() + lines;
                                strTplt = strTplt + "VENCE  : " + fechaVence + lines;
                                strTplt = strTplt + "SALDO  : " + saldoApartado + lines;
                                strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString() + lines;
                                strTplt = strTplt + tic_cliente + lines + lines;
                                strTplt = strTplt + "FIRMA  : ____________________" + lines + lines;
                                // These balances are read by client and currency rather than by
                                // ticket, so SALDO GLOBAL covers the client's layaway records as a
                                // whole, showing only positive amounts.
                                strTplt = strTplt + "SALDO GLOBAL:" + lines;
                                if (saldo1 > 0)
                                {
                                    string texto1 = ClassM1Loc.Descripcion + ": " + saldo1.ToString("###,##0.00").PadLeft(14);
                                    strTplt = strTplt + (texto1).PadLeft(40) + lines;
                                }
                                if (saldo2 > 0)
                                {
                                    string texto2 = ClassM2Loc.Descripcion + ": " + saldo2.ToString("###,##0.00").PadLeft(14);
                                    strTplt = strTplt + (texto2).PadLeft(40) + lines;
                                }
                                strTplt = strTplt + lines + lines;
                            }
                            break;
                    }
                    // Comments print only when tic_comentarios has non-blank text. They are
                    // printed as stored, without wrapping to 40 columns.
                    if (tic_comentarios.Trim().Length > 0)
                    {
                        strTplt = strTplt + lines + lines;
                        strTplt = strTplt + "*** COMENTARIOS ***" + lines;
                        strTplt = strTplt + tic_comentarios + lines;
                        strTplt = strTplt + "********** **********" + lines + lines;
                    }
                    break;

                case "imprimirarticulos":
                    // Same counting rule as the receipt: pz rows add their quantity, and every
                    // other unit adds 1 per row.
                    decimal numeroArticulos2 = 0;
                    foreach (DataRow rowd in dtDetalle.Rows)
                    {
                        decimal cantidad = Convert.ToDecimal(rowd["det_cantidad"]);
                        string unidad = rowd["det_unidaddemedida"].ToString().ToLower();
                        numeroArticulos2 += unidad == "pz" ? cantidad : 1;
                    }
                    // The delivery list has no totals, payments or balances. It adds the count,
                    // any comments and a receipt signature block.
                    strTplt = strTplt + lines + lines;
                    strTplt = strTplt + numeroArticulos2.ToString("###,##0") + " ARTICULOS" + lines + lines;
                    if (tic_comentarios.Trim().Length > 0)
                    {
                        strTplt = strTplt + lines + lines;
                        strTplt = strTplt + "*** COMENTARIOS ***" + lines;
                        strTplt = strTplt + tic_comentarios + lines;
                        strTplt = strTplt + "********** **********" + lines + lines;
                    }
                    strTplt = strTplt + lines + lines;
                    strTplt = strTplt + "________________________________________" + lines;
                    // The label is indented with spaces so it sits under the middle of the
                    // underscore line above.
                    strTplt = strTplt + "          RECIBIDO POR" + lines + lines;
                    strTplt = strTplt + "----------------------------------------" + lines;
                    break;
            }
            
            // The body ends without a footer. ImprimirTicketVersatil appends the footer from
            // dtEncabezado.
            return strTplt;
        }

        /// <summary>
        /// Builds a receipt or delivery list for a ticket read through the cp readers, and appends
        /// the footer itself. It has no account, payment, change, service or layaway sections. Only
        /// the CREDITO balances and comments follow the totals.
        /// </summary>
        public string BodyTicketcp(int idsucursal, int idterminal, int idticket, bool reimpresion, string tipoimpresion)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            // All three tables are read from ClassTic by branch, terminal and ticket id. dtTicket
            // must return at least one row, since the fields below use Rows[0].
            DataTable dtTicket = ClassTic.LeerTicketSinglecp(idsucursal, idterminal, idticket);
            DataTable dtDetalle = ClassTic.LeerTicketDetcp(idsucursal, idterminal, idticket);
            DataTable dtImpuestos = ClassTic.LeerTicketIvasImpcp(idsucursal, idterminal, idticket);
            // With binary inventory the detail is replaced by the grouped version before the
            // article list is built.
            if (ClassAmbArtLoc.InventarioBinario) dtDetalle = ClassTic.LeerTicketDetAgrupadoBinariocp(idsucursal, idterminal, idticket);
            List<string> listArticulos = new List<string>();

            // ticketimpresion is reused for the terminal number just as in BodyTicket, so the
            // format value is gone once the switch has run.
            int ticketimpresion = ClassAmbVenLoc.IdFormatoTickets;
            switch (ticketimpresion)
            {
                case 1:
                    listArticulos = ListaArticulosImprimircp(idsucursal, dtDetalle, tipoimpresion);
                    break;
                case 2:
                    listArticulos = ListaArticulosImprimirCompactocp(dtDetalle, tipoimpresion);
                    break;
            }
            ClassTerLoc = new claseSucursalesTerminalesLocal(idterminal);
            ticketimpresion = ClassTerLoc.Numero;
            string numeroLetra = ticketimpresion + ClassTerLoc.Letra;
            string strFolio = numeroLetra+" "+idticket;
            int tic_idcliente = Convert.ToInt32(dtTicket.Rows[0]["tic_idcliente"]);
            string tic_cliente = dtTicket.Rows[0]["tic_cliente"].ToString();
            int tic_iddireccion = Convert.ToInt32(dtTicket.Rows[0]["tic_iddireccion"]);
            DateTime Fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            decimal tic_saldoanterior = Convert.ToDecimal(dtTicket.Rows[0]["tic_saldoanterior"]);
            decimal tic_cargo = Convert.ToDecimal(dtTicket.Rows[0]["tic_cargo"]);
            decimal totalCredito = tic_saldoanterior + tic_cargo;
            // Read here from the ticket row. The DesglosarTotales block reads tic_subtotal again
            // before printing it.
            decimal mxSubtotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
            decimal mxIva = Convert.ToDecimal(dtTicket.Rows[0]["tic_iva"]);
            decimal mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
            decimal mxTotalConvert1 = 0;
            decimal mxTotalConvert2 = 0;
            decimal mxTotalTickets = 0;
            string tic_monedaabrev = dtTicket.Rows[0]["tic_moneda"].ToString();
            string simbolomoneda = string.Empty;
            decimal tic_tipocambio = Convert.ToDecimal(dtTicket.Rows[0]["tic_tipocambio"]);
            string tic_nombreusuario = dtTicket.Rows[0]["tic_usuario"].ToString();
            string tic_nombrevendedor = dtTicket.Rows[0]["tic_vendedor"].ToString();
            string tic_tipoventa = dtTicket.Rows[0]["tic_tipoticket"].ToString();
            string tic_comentarios = dtTicket.Rows[0]["tic_comentarios"].ToString();

            if (reimpresion)
            {
                // Assignment, not append, so a copy always begins with the COPIA banner. Nothing
                // has been written to strTplt before this point in this method.
                strTplt = @"----------------------------------------" + lines;
                strTplt = strTplt + "*** COPIA ***" + lines;
                strTplt = strTplt + @"----------------------------------------" + lines;
            }
            strTplt = strTplt + "________________________________________" + lines;
            strTplt = strTplt + "FOLIO  : " + strFolio + lines;
            strTplt = strTplt + "CAJERO : " + tic_nombreusuario + lines;
            strTplt = strTplt + "ATENDIO: " + tic_nombrevendedor + lines;
            strTplt = strTplt + "FECHA  : " + Fecha.ToString("g") + lines;
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                if (tic_idcliente == 1)
                {
                    strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString() + " | " + tic_cliente + lines;
                }
                else
                {
                    strTplt = strTplt + "CLIENTE: " + lines;
                    strTplt = strTplt + tic_idcliente.ToString()+ " | " + tic_cliente + lines;
                }
            }
            strTplt = strTplt + "________________________________________" + lines;
            if (tic_idcliente > 1 && ClassAmbVenLoc.ImprimirCteDir)
            {
                strTplt = strTplt + lines + "---------------DOMICILIO---------------" + lines;
                List<string> listaCte = ListaCteDireccion(tic_iddireccion);
                if (listaCte.Count > 0)
                {
                    foreach (string linea in listaCte)
                    {
                        strTplt = strTplt + linea + lines;
                    }
                    strTplt = strTplt + "----------------------------------------" + lines;
                }
            }

            foreach (string item in listArticulos)
            {
                strTplt = strTplt + item + lines;
            }
            strTplt = strTplt + "----------------------------------------" + lines;

            switch (tipoimpresion)
            {
                case "imprimirrecibo":
                    // This receipt labels the subtotal SUBTOTAL and takes tax names and amounts
                    // from tici_tasanombre and tici_importe, not from the columns BodyTicket
                    // reads.
                    if (ClassAmbVenLoc.DesglosarTotales)
                    {
                        if (tic_monedaabrev == ClassM1Loc.Descripcion)
                        {
                            mxSubtotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
                            string txtsubtotal= mxSubtotal.ToString("###,##0.00") + "  "; txtsubtotal = txtsubtotal.PadLeft(14);
                            strTplt = strTplt + ("SUBTOTAL " + txtsubtotal).PadLeft(40) + lines;
                        }

                        if (tic_monedaabrev == ClassM2Loc.Descripcion)
                        {
                            // The second-currency subtotal is kept in mxTotalConvert2, which the
                            // totals block below overwrites.
                            mxTotalConvert2 = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
                            string txtsubtotal = mxTotalConvert2.ToString("###,##0.00") + "  "; txtsubtotal = txtsubtotal.PadLeft(14);
                            strTplt = strTplt + ("SUBTOTAL " + txtsubtotal).PadLeft(40) + lines;
                        }

                        foreach (DataRow RowImpto in dtImpuestos.Rows)
                        {
                            string nombreimpto = RowImpto["tici_tasanombre"].ToString();
                            decimal? importemone1 = Convert.ToDecimal(RowImpto["tici_importe"], mexico);
                            string impteString1 = importemone1.Value.ToString("###,##0.00") + "  ";
                            impteString1 = impteString1.PadLeft(14);
                            if (importemone1 > 0)
                                strTplt = strTplt + (nombreimpto + " " + impteString1).PadLeft(40) + lines;
                        }
                    }

                    // Unlike BodyTicket, the M1 total here is chosen by currency description, so
                    // the total blocks and the words blocks all use the same test.
                    if (tic_monedaabrev == ClassM1Loc.Descripcion)
                    {
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
                        mxTotalConvert1 = 0;
                        // With binary inventory this is the grouped detail table read above, so
                        // the M2 total is summed over grouped rows.
                        mxTotalConvert2 = CalcularTotalM2(dtDetalle, false);

                        string txtTotalConvert2 = mxTotalConvert2.ToString("###,##0.00") + "  "; txtTotalConvert2 = txtTotalConvert2.PadLeft(14);
                        string txtTotal = mxTotal.ToString("###,##0.00") + "  "; txtTotal = txtTotal.PadLeft(14);
                        switch (ClassO.SoloM1int)
                        {
                            case 0:
                                strTplt = strTplt + ("TOTAL " + txtTotal).PadLeft(40) + lines;
                                strTplt = strTplt + ("TOTAL " + ClassM2Loc.Simbolo + " " + txtTotalConvert2).PadLeft(40) + lines + lines;
                                break;

                            case 1:
                                strTplt = strTplt + ("TOTAL " + txtTotal).PadLeft(40) + lines + lines;
                                break;
                        }

                    }

                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
                        mxTotalConvert1 = 0;
                        // The M1 total for an M2 ticket is summed from the detail rows and printed
                        // second, labelled with the M1 symbol.
                        mxTotalTickets = CalcularTotalM1(dtDetalle, false);
                        mxTotalConvert2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, mxTotalConvert1, tic_tipocambio);

                        string txtTotalConvert1 = mxTotalTickets.ToString("###,##0.00") + "  "; txtTotalConvert1 = txtTotalConvert1.PadLeft(14);
                        string txtTotal = mxTotal.ToString("###,##0.00") + "  "; txtTotal = txtTotal.PadLeft(14);

                        switch (ClassO.SoloM1int)
                        {
                            case 0:
                                strTplt = strTplt + ("TOTAL " + txtTotal).PadLeft(40) + lines;
                                strTplt = strTplt + ("TOTAL " + ClassM1Loc.Simbolo + " " + txtTotalConvert1).PadLeft(40) + lines + lines;
                                break;

                            case 1:
                                strTplt = strTplt + ("TOTAL " + txtTotal).PadLeft(40) + lines + lines;
                                break;
                        }
                    }

                    if (tic_monedaabrev == ClassM1Loc.Descripcion)
                    {
                        simbolomoneda = ClassM1Loc.Simbolo;
                        string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, ClassM1Loc.Simbolo);
                        strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
                    }

                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        simbolomoneda = ClassM2Loc.Simbolo;
                        string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, ClassM2Loc.Simbolo);
                        strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
                    }
                    // The count uses the same rule as BodyTicket, over dtDetalle as finally
                    // chosen. With binary inventory it therefore counts grouped rows.
                    decimal numeroArticulos = 0;
                    foreach (DataRow rowd in dtDetalle.Rows)
                    {
                        decimal cantidad = Convert.ToDecimal(rowd["det_cantidad"]);
                        string unidad = rowd["det_unidaddemedida"].ToString().ToLower();
                        numeroArticulos += unidad == "pz" ? cantidad : 1;
                    }
                    strTplt = strTplt + numeroArticulos.ToString("###,##0") + " ARTICULOS" + lines + lines;

                    // Credit balances here are read from the source used for pending credits.
                    if(tic_tipoventa=="CREDITO")
                    {
                        // Only positive balances print below. The previous-balance figures come
                        // from the ticket row, as in BodyTicket.
                        decimal saldo1 = ClassTic.LeerSaldocp(tic_idcliente, ClassM1Loc.IdMoneda);
                        decimal saldo2 = ClassTic.LeerSaldocp(tic_idcliente, ClassM2Loc.IdMoneda);
                        strTplt = strTplt + "----------------------------------------" + lines;
                        strTplt = strTplt + "*** SALDO CREDITO ANTERIOR ***" + lines;
                        string antriorString = "ANTERIOR " + tic_saldoanterior.ToString("###,##0.00").PadLeft(14);
                        string cargoString = "CARGO " + tic_cargo.ToString("###,##0.00").PadLeft(14);
                        string totalString = "SALDO " + totalCredito.ToString("###,##0.00").PadLeft(14);
                        strTplt = strTplt + (antriorString).PadLeft(40) + lines;
                        strTplt = strTplt + (cargoString).PadLeft(40) + lines;
                        strTplt = strTplt + (totalString).PadLeft(40) + lines;
                        strTplt = strTplt + "----------------------------------------" + lines;
                        strTplt = strTplt + "*** SALDO CREDITO ACTUAL ***" + lines;
                        if (saldo1 > 0)
                        {
                            string texto1 = ClassM1Loc.Descripcion + ": " + saldo1.ToString("###,##0.00").PadLeft(14);
                            strTplt = strTplt + (texto1).PadLeft(40) + lines;
                        }
                        if (saldo2 > 0)
                        {
                            string texto2 = ClassM2Loc.Descripcion + ": " + saldo2.ToString("###,##0.00").PadLeft(14);
                            strTplt = strTplt + (texto2).PadLeft(40) + lines;
                        }
                        strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString();
                        strTplt = strTplt + lines + tic_cliente;
                        strTplt = strTplt + lines + lines;
                        strTplt = strTplt + "FIRMA  : ____________________" + lines;
                    }
                    // Unlike BodyTicket, the comments block here has no two blank lines in front
                    // of it.
                    if (tic_comentarios.Trim().Length > 0)
                    {
                        strTplt = strTplt + "*** COMENTARIOS ***" + lines;
                        strTplt = strTplt + tic_comentarios + lines;
                        strTplt = strTplt + "********** **********" + lines + lines;
                    }
                    break;

                case "imprimirarticulos":
                    // The cp delivery list prints no article count and no comments, only the
                    // receipt signature block.
                    strTplt = strTplt + lines + lines;
                    strTplt = strTplt + "________________________________________" + lines;
                    strTplt = strTplt + "          RECIBIDO POR" + lines + lines;
                    strTplt = strTplt + "----------------------------------------" + lines;
                    break;
            }

            // This copy appends the footer itself, so ImprimirTicketVersatilcp adds only the
            // header.
            strTplt += EncabezadoPieGenerico(idsucursal, "pie");//pie
            // A final line break follows the footer, which already ends with one, leaving a blank
            // line before the cut.
            strTplt += lines;
            return strTplt;
        }

        /// <summary>
        /// Builds the body printed under the PRECUENTA banner, from tables passed in, using ticp_
        /// ticket columns and detp_ detail columns, and ends with the precuenta footer. It prints
        /// totals and the amount in words but no payments, change or balances.
        /// </summary>
        public string BodyTicketPendiente(int idsucursal, int idpendiente, DataTable dtTicket, DataTable dtDetalle)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // Only the sale settings are reloaded. The pending list reads ImprimirCodigoArticulo
            // and ImprimirMarcaArticulo from them.
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);
            // Pending lists use the detp_ columns and always use the detailed format, whatever the
            // format setting is.
            List<string> listArticulos = ListaArticulosImprimirPendiente(idsucursal, dtDetalle);
            // The folio is the pending id with grouping, so 1500 prints as 1,500 under a
            // comma-grouping culture. No terminal prefix is added.
            int ticp_id = Convert.ToInt32(dtTicket.Rows[0]["ticp_id"]);
            string strFolio = ticp_id.ToString("###,##0");
            string nombreTicket = dtTicket.Rows[0]["ticp_nombreticket"].ToString();
            int tic_idcliente = Convert.ToInt32(dtTicket.Rows[0]["ticp_idcliente"]);
            string tic_cliente = dtTicket.Rows[0]["ticp_nombrecliente"].ToString();
            int tic_iddireccion = Convert.ToInt32(dtTicket.Rows[0]["ticp_iddireccion"]);
            DateTime Fecha = Convert.ToDateTime(dtTicket.Rows[0]["ticp_fecha"]);
            decimal mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["ticp_total"]);
            int tic_idmoneda1 = Convert.ToInt32(dtTicket.Rows[0]["ticp_idmoneda"]);
            string tic_monedaabrev = dtTicket.Rows[0]["ticp_moneda"].ToString();
            string tic_nombreusuario = dtTicket.Rows[0]["ticp_nombreusuario"].ToString();
            string tic_nombrevendedor = dtTicket.Rows[0]["ticp_nombrevendedor"].ToString();
            string tic_comentarios = dtTicket.Rows[0]["ticp_comentarios"].ToString();
            decimal mxTotalConvert1 = 0;

            //TITULO
            strTplt = @"----------------------------------------" + lines;
            // The PRECUENTA banner is always printed, unlike the COPIA banner on the sale receipt,
            // which depends on a flag.
            strTplt = strTplt + "*** PRECUENTA ***" + lines;
            // The ticket name line is printed only when ticp_nombreticket is not empty.
            if (nombreTicket.Length > 0) strTplt = strTplt + nombreTicket + lines;
            strTplt = strTplt + @"----------------------------------------" + lines + lines;
            
            //INFO GENERAL
            strTplt = strTplt + "FOLIO  : " + strFolio + lines;
            strTplt = strTplt + "CAJERO : " + tic_nombreusuario + lines;
            strTplt = strTplt + "ATENDIO: " + tic_nombrevendedor + lines;
            strTplt = strTplt + "FECHA  : " + Fecha.ToString("g") + lines;
            //CLIENTE
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                if (tic_idcliente == 1)
                {
                    strTplt = strTplt + "CLIENTE: " + tic_idcliente.ToString() + " | " + tic_cliente + lines;
                }
                else
                {
                    strTplt = strTplt + "CLIENTE: " + lines;
                    strTplt = strTplt + tic_idcliente.ToString() + " | " + tic_cliente + lines;
                }
            }

            //DOMICILIO
            if (ClassAmbVenLoc.ImprimirCteDir && tic_idcliente > 1)
            {
                // The address here follows an underscore rule, with no DOMICILIO heading and no
                // closing rule.
                strTplt = strTplt + "________________________________________" + lines;
                List<string> listaCte = ListaCteDireccion(tic_iddireccion);
                if (listaCte.Count > 0)
                {
                    foreach (string linea in listaCte)
                    {
                        strTplt = strTplt + linea + lines;
                    }
                }
            }
            //ARTICULOS
            strTplt = strTplt + "________________________________________" + lines + lines;
            foreach (string item in listArticulos)
            {
                strTplt = strTplt + item + lines;
            }
            strTplt = strTplt + "________________________________________" + lines;

            //TOTAL
            switch (ClassO.SoloM1int)
            {
                // Totals are chosen by SoloM1int first and ticket currency second, the reverse of
                // the nesting on the sale receipt.
                case 0:
                    if (tic_monedaabrev == ClassM1Loc.Descripcion)
                    {
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["ticp_total"]);
                        // The M2 total for a precuenta is asked for with pendiente true.
                        mxTotalConvert1 = CalcularTotalM2(dtDetalle, true);
                        string txttotalconvertido = mxTotalConvert1.ToString("###,##0.00") + "  "; txttotalconvertido = txttotalconvertido.PadLeft(14);
                        string txttotal = mxTotal.ToString("###,##0.00") + "  "; txttotal = txttotal.PadLeft(14);
                        strTplt = strTplt + ("TOTAL " + txttotal).PadLeft(40) + lines;
                        strTplt = strTplt + ("TOTAL " + ClassM2Loc.Simbolo + " " + txttotalconvertido).PadLeft(40) + lines + lines;
                    }

                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        // For an M2 precuenta the roles swap: mxTotalConvert1 holds the ticket
                        // total in M2, and mxTotal holds the M1 sum from the detail rows, which
                        // prints second with the M1 symbol.
                        mxTotalConvert1 = Convert.ToDecimal(dtTicket.Rows[0]["ticp_total"]);
                        mxTotal = CalcularTotalM1(dtDetalle, true);
                        string txttotalconvertido = mxTotal.ToString("###,##0.00") + "  "; txttotalconvertido = txttotalconvertido.PadLeft(14);
                        string txttotal = mxTotalConvert1.ToString("###,##0.00") + "  "; txttotal = txttotal.PadLeft(14);
                        strTplt = strTplt + ("TOTAL " + txttotal).PadLeft(40) + lines;
                        strTplt = strTplt + ("TOTAL " + ClassM1Loc.Simbolo + " " + txttotalconvertido).PadLeft(40) + lines + lines;
                    }
                    break;

                case 1:
                    if (tic_monedaabrev == ClassM1Loc.Descripcion)
                    {
                        // Case 1 prints only the ticket-currency total, with no symbol.
                        mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["ticp_total"]);
                        string txttotal = mxTotal.ToString("###,##0.00") + "  "; txttotal = txttotal.PadLeft(14);
                        strTplt = strTplt + ("TOTAL " + txttotal).PadLeft(40) + lines;
                    }

                    if (tic_monedaabrev == ClassM2Loc.Descripcion)
                    {
                        mxTotalConvert1 = Convert.ToDecimal(dtTicket.Rows[0]["ticp_total"]);
                        string txttotal = mxTotalConvert1.ToString("###,##0.00") + "  "; txttotal = txttotal.PadLeft(14);
                        strTplt = strTplt + ("TOTAL " + txttotal).PadLeft(40) + lines;
                    }
                    break;
            }

            //CANTIDAD CON LETRA
            if (tic_monedaabrev == ClassM1Loc.Descripcion)
            {
                // An M1 precuenta words out mxTotal, which holds ticp_total from the first read or
                // from the reload above.
                string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, ClassM1Loc.Simbolo);
                strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
            }
            else if (tic_monedaabrev == ClassM2Loc.Descripcion)
            {
                // An M2 precuenta words out mxTotalConvert1, the variable that holds ticp_total in
                // this currency's branches.
                string cantidadletra = ClassAb.NumeroALetras(mxTotalConvert1.ToString(), tic_monedaabrev, ClassM2Loc.Simbolo);
                strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
            }
            if (tic_comentarios.Trim().Length > 0)
            {
                // No blank lines precede the comments here, and they are printed as stored.
                strTplt = strTplt + "*** COMENTARIOS ***" + lines;
                strTplt = strTplt + tic_comentarios + lines;
                strTplt = strTplt + "********** **********" + lines + lines;
            }
            // The footer comes from the precuenta format table, not from the sale ticket table.
            strTplt += EncabezadoPieGenericoPendiente(idsucursal, "pie");//pie
            strTplt += lines;
            return strTplt;
        }

        /// <summary>
        /// Builds the slip for a cancelled sale, or for a return with no source receipt, from the
        /// record chosen by nube. It prints a heading, the detailed article list, the total, its
        /// negation as change, and the amount in words with MENOS.
        /// </summary>
        private string BodyTicketCancelado(int idsucursal, int idterminal, int idcancelado, bool nube, string tipoimpresion)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DataTable dtTicket = new DataTable();
            DataTable dtDetalle = new DataTable();
            if (nube)
            {
                // With nube the record is read by branch, terminal and cancellation id. Without
                // it, only the id is passed to the local reader.
                dtTicket = ClassTic.LeerTicketCancel(idsucursal, idterminal, idcancelado);
                dtDetalle = ClassTic.LeerTicketCancelDet(idsucursal, idterminal, idcancelado);
            }
            else
            {
                dtTicket = ClassTicLoc.LeerTicketCancel(idcancelado);
                dtDetalle = ClassTicLoc.LeerTicketCancelDet(idcancelado);
            }
            // Always uses the detailed list, whatever IdFormatoTickets says, and relies on
            // ClassAmbVenLoc and ClassAmbArtLoc as last loaded on this instance.
            List<string> listArticulos = ListaArticulosImprimir(idsucursal, dtDetalle, tipoimpresion);

            int tic_idticket = Convert.ToInt32(dtTicket.Rows[0]["tic_idticket"]);
            int tic_idmoneda1 = Convert.ToInt32(dtTicket.Rows[0]["tic_idmoneda"]);
            string tic_cliente = dtTicket.Rows[0]["tic_cliente"].ToString();
            DateTime Fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            decimal mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
            string tic_nombreusuario = dtTicket.Rows[0]["tic_usuario"].ToString();
            string tic_monedaabrev = string.Empty;
            string simbolomoneda = string.Empty;
            ClassTerLoc = new claseSucursalesTerminalesLocal(idterminal);
            // Example: terminal 2 with letter B and cancellation 57 gives "2B 57". The number is
            // the cancellation id, and the original receipt's folio prints separately above.
            string strFolio = "" + ClassTerLoc.Numero + ClassTerLoc.Letra + " " + idcancelado;
            //TITULO
            strTplt = lines;
            // A tic_idticket of 0 is read as a return with no source receipt, and gets the return
            // heading. Any other value is treated as the cancelled receipt's folio and printed
            // below the heading.
            if (tic_idticket == 0)
                strTplt = strTplt + "* DEVOLUCION ARTICULOS *" + lines + lines;
            else
            {
                strTplt = strTplt + "* CANCELACION RECIBO *" + lines;
                strTplt = strTplt + "FOLIO: " + tic_idticket.ToString() + lines + lines;
            }
            strTplt = strTplt + @"----------------------------------------" + lines;
            strTplt = strTplt + "FOLIO : " + strFolio + lines;
            strTplt = strTplt + "CAJERO: " + tic_nombreusuario + lines;
            strTplt = strTplt + "FECHA : " + Fecha.ToString("g") + lines;
            strTplt = strTplt + "CLIENTE: " + tic_cliente + lines;
            strTplt = strTplt + "________________________________________" + lines + lines;
            foreach (string item in listArticulos)
            {
                strTplt = strTplt + item + lines;
            }
            strTplt = strTplt + "________________________________________" + lines;
            // The currency is picked by id, and any id that is not M1 is treated as M2, so the
            // words call always gets a description and a symbol.
            if (tic_idmoneda1 == ClassM1Loc.IdMoneda)
            {
                tic_monedaabrev = ClassM1Loc.Descripcion;
                simbolomoneda = ClassM1Loc.Simbolo;
            }
            else
            {
                tic_monedaabrev = ClassM2Loc.Descripcion;
                simbolomoneda = ClassM2Loc.Simbolo;
            }
            //TOTAL
            string strDisplayOne = (mxTotal.ToString("###,##0.00") + "  ").PadLeft(14);
            // Example: a total of 250 prints as "250.00  " padded to 14 after TOTAL, right-aligned
            // to 40 columns.
            strTplt = strTplt + ("TOTAL " + strDisplayOne).PadLeft(40) + lines + lines;
            strTplt = strTplt + "----------------".PadLeft(40) + lines;
            // CAMBIO is printed as the negated total. For a cancellation of 250.00 the line reads
            // -250.00, showing money going back to the customer.
            string strDisplaytwo = ((mxTotal * -1).ToString("###,##0.00") + "  ").PadLeft(14);
            strTplt = strTplt + ("CAMBIO " + strDisplaytwo).PadLeft(40) + lines + lines;
            string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, simbolomoneda);
            // The amount-in-words call gets the unsigned total, and MENOS is added around it as
            // text. Words for 250.00 therefore read as "(MENOS ...)" and not as a negative number.
            strTplt = strTplt + "(MENOS " + cantidadletra + ")" + lines + lines;
            // The footer is appended here, so the caller adds only the header.
            strTplt += EncabezadoPieGenerico(idsucursal, "pie");

            return strTplt;
        }

        /// <summary>
        /// Builds a return slip from the local reader, passing conex through unchanged. The layout
        /// follows the cancellation slip, with a fixed DEVOLUCION heading and the return list
        /// method.
        /// </summary>
        private string BodyTicketDevolucion(int idsucursal, int idterminal, int iddev, string conex, string tipoimpresion)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // dtTicket must hold a row. Both tables are read from ClassTicLoc, and this builder
            // has no nube flag.
            DataTable dtTicket = ClassTicLoc.LeerTicketDev(iddev, idsucursal, idterminal, conex);
            DataTable dtDetalle = ClassTicLoc.LeerTicketDevDet(iddev, idsucursal, idterminal, conex);
            // The return list shows each amount above zero without checking det_cobrar, and gives
            // every row a quantity line.
            List<string> listArticulos = ListaArticulosImprimirDev(idsucursal, dtDetalle, tipoimpresion);

            int tic_idmoneda1 = Convert.ToInt32(dtTicket.Rows[0]["tic_idmoneda"]);
            string tic_cliente = dtTicket.Rows[0]["tic_cliente"].ToString();
            DateTime Fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            decimal mxTotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);
            string tic_nombreusuario = dtTicket.Rows[0]["tic_usuario"].ToString();
            string tic_monedaabrev = string.Empty;
            string simbolomoneda = string.Empty;
            ClassTerLoc = new claseSucursalesTerminalesLocal(idterminal);
            // The folio number is the return id, prefixed with the terminal number and letter.
            string strFolio = "" + ClassTerLoc.Numero + ClassTerLoc.Letra + " " + iddev;
            //TITULO
            strTplt = lines;
            // The heading is followed by an underscore rule, a blank line and a dashed rule before
            // the folio lines.
            strTplt = strTplt + "* DEVOLUCION ARTICULOS *" + lines;
            strTplt = strTplt + "________________________________________" + lines + lines;
            strTplt = strTplt + @"----------------------------------------" + lines;
            strTplt = strTplt + "FOLIO : " + strFolio + lines;
            strTplt = strTplt + "CAJERO: " + tic_nombreusuario + lines;
            strTplt = strTplt + "FECHA : " + Fecha.ToString("g") + lines;
            strTplt = strTplt + "CLIENTE: " + tic_cliente + lines;
            strTplt = strTplt + @"----------------------------------------" + lines + lines;
            foreach (string item in listArticulos)
            {
                strTplt = strTplt + item + lines;
            }
            strTplt = strTplt + "________________________________________" + lines;
            // As with cancellations, any currency id that is not M1 prints with the M2 description
            // and symbol.
            if (tic_idmoneda1 == ClassM1Loc.IdMoneda)
            {
                tic_monedaabrev = ClassM1Loc.Descripcion;
                simbolomoneda = ClassM1Loc.Simbolo;
            }
            else
            {
                tic_monedaabrev = ClassM2Loc.Descripcion;
                simbolomoneda = ClassM2Loc.Simbolo;
            }
            //TOTAL
            string strDisplayOne = (mxTotal.ToString("###,##0.00") + "  ").PadLeft(14);
            // TOTAL prints the stored amount as it is, and CAMBIO below shows it negated.
            strTplt = strTplt + ("TOTAL " + strDisplayOne).PadLeft(40) + lines + lines;
            strTplt = strTplt + "----------------".PadLeft(40) + lines;
            // As with cancellations, change is the negated total, and the wording adds MENOS in
            // front of the unsigned amount.
            string strDisplaytwo = ((mxTotal * -1).ToString("###,##0.00") + "  ").PadLeft(14);
            strTplt = strTplt + ("CAMBIO " + strDisplaytwo).PadLeft(40) + lines + lines;
            string cantidadletra = ClassAb.NumeroALetras(mxTotal.ToString(), tic_monedaabrev, simbolomoneda);
            strTplt = strTplt + "(MENOS " + cantidadletra + ")" + lines + lines;
            strTplt += EncabezadoPieGenerico(idsucursal, "pie");

            return strTplt;
        }

        /// <summary>
        /// Builds a container deposit or return slip from its detail rows, read by branch, terminal
        /// and deposit id when nube is true, or by id alone otherwise. Each row prints a name line
        /// and a quantity-amount line, and the total is the sum of the rows' importem1.
        /// </summary>
        private string BodyTicketEnvase(int idsucursal, int idterminal, int iddeposito, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DataTable dtEnvaseDet = new DataTable();
            if (nube)
            {
                dtEnvaseDet = ClassCx.LeerEnvasesDetLista(idsucursal, idterminal, iddeposito);
            }
            else
            {
                dtEnvaseDet = ClassCxLoc.LeerEnvasesDetLista(iddeposito);
            }

            string tipoEnvase = string.Empty;
            int idterminalOrigen = 0;
            decimal total = 0;
            string titulo = string.Empty;
            // Fecha starts as the current time, so an empty table prints the moment of printing.
            DateTime Fecha = DateTime.Now;
            string usuario = string.Empty;

            // Only the last row's date, user, motive and terminal survive this loop, while
            // importem1 is summed over every row. All rows of a deposit are expected to share the
            // same header values.
            foreach(DataRow dta in dtEnvaseDet.Rows)
            {
                Fecha = Convert.ToDateTime(dta["esdd_fecha"]);
                usuario = dta["esdd_usuario"].ToString();
                tipoEnvase = dta["esdd_motivo"].ToString();
                idterminalOrigen = Convert.ToInt32(dta["esdd_idterminal"]);
                total += Convert.ToDecimal(dta["esdd_importem1"]);
            }

            // The folio uses the terminal found in the detail rows, not the idterminal argument.
            // If the table is empty it stays 0.
            ClassTerLoc = new claseSucursalesTerminalesLocal(idterminalOrigen);
            string strFolio = "" + ClassTerLoc.Numero + ClassTerLoc.Letra + " " + iddeposito;
            // Only DEPOSITO and DEVOLUCION set a title. With any other motive, or an empty table,
            // strTplt is still empty and titulo is blank, so the ticket starts at the dashed rule
            // with an unlabelled total.
            switch (tipoEnvase)
            {
                case "DEPOSITO":
                    titulo = "TOTAL ";
                    // The title block replaces the empty string with a blank line and the heading,
                    // which is why only these two motives get a heading.
                    strTplt = lines;
                    strTplt = strTplt + "*** DEPOSITO ENVASES ***" + lines;
                    break;
                case "DEVOLUCION":
                    titulo = "CAMBIO ";
                    strTplt = lines;
                    strTplt = strTplt + "*** DEVOLUCION ENVASES ***" + lines;
                    break;
            }
            strTplt = strTplt + @"----------------------------------------" + lines;
            strTplt = strTplt + "FOLIO : " + strFolio + lines;
            strTplt = strTplt + "CAJERO: " + usuario + lines;
            strTplt = strTplt + "FECHA : " + Fecha.ToString("g") + lines;
            strTplt = strTplt + "________________________________________" + lines + lines;
            foreach (DataRow row in dtEnvaseDet.Rows)
            {
                // Quantity is shown as an absolute value, so a return stored with a negative count
                // prints as a positive number. The amount keeps the sign stored in importem1.
                decimal cantidad = Math.Abs(Convert.ToDecimal(row["esdd_cantidad"]));
                decimal mxImporteM1 = Convert.ToDecimal(row["esdd_importem1"]);
                // The article name takes a whole line, padded to 40. The quantity and amount go
                // right-aligned on the next line.
                string strProducto = row["esdd_articulo"].ToString().PadRight(40);
                // Example: a quantity of 3 with importem1 45.00 prints "3 = 45.00". The quantity
                // uses the default decimal format with no pattern.
                string strLinea = cantidad.ToString() + " = " + mxImporteM1.ToString("###,##0.00");
                strLinea = strLinea.PadLeft(40);

                strTplt = strTplt + strProducto + lines;
                strTplt = strTplt + strLinea + lines;
            }

            //TOTAL
            strTplt = strTplt + "----------------".PadLeft(40) + lines;
            // The total keeps its sign, so a DEVOLUCION stored with negative amounts prints a
            // negative CAMBIO.
            string strDisplaytwo = (total.ToString("###,##0.00") + "  ").PadLeft(14);
            strTplt = strTplt + (titulo + strDisplaytwo).PadLeft(40) + lines + lines;
            // Words are built from the absolute total. A DEVOLUCION of -30.00 prints as "(MENOS
            // ...)" of 30.00 instead of spelling a negative number.
            string cantidadletra = Math.Abs(total).ToString();
            // The words are always in the first currency, since only importem1 amounts are summed.
            cantidadletra = ClassAb.NumeroALetras(cantidadletra, ClassM1Loc.Descripcion, ClassM1Loc.Simbolo);
            // No words line is printed for a motive other than DEPOSITO or DEVOLUCION.
            switch (tipoEnvase)
            {
                case "DEPOSITO":
                    strTplt = strTplt + "(" + cantidadletra + ")" + lines + lines;
                    break;
                case "DEVOLUCION":
                    strTplt = strTplt + "(MENOS " + cantidadletra + ")" + lines + lines;
                    break;
            }
            
            // The footer is appended here, followed by one line break.
            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            strTplt += lines;
            return strTplt;
        }


        /// <summary>
        /// Builds a credit payment slip from the payment record chosen by nube, then adds the
        /// client's remaining credit balance in both currencies and the footer.
        /// </summary>
        private string AbonoCreditoX(int idsucursal, int idterminal, int idabono, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DateTime Fecha = new DateTime();
            int idcliente = 0;
            string nombreCliente = string.Empty;
            string nombreUsuario = string.Empty;
            string formaPago = string.Empty;
            string moneda = string.Empty;
            string cantidad = string.Empty;
            string referencia = string.Empty;
            DataTable dt = new DataTable();
            if (nube)
            {
                // Cloud reads pass branch, terminal and payment id. Local reads pass only the id.
                dt = ClassCx.LeerAbonoCreditoXSingle(idsucursal, idterminal, idabono);
            }
            else
            {
                dt = ClassCxLoc.LeerAbonoCreditoXSingle(idabono);
            }
            // The loop leaves the values of the last row. With an empty table every field keeps
            // its default: idcliente stays 0, the date prints as the minimum DateTime, and the
            // balances are read for client 0.
            foreach (DataRow row in dt.Rows)
            {
                Fecha = Convert.ToDateTime(row["acre_fecha"]);
                idcliente = Convert.ToInt32(row["acre_idcliente"]);
                nombreCliente = row["acre_cliente"].ToString();
                nombreUsuario = row["acre_usuario"].ToString();
                formaPago = row["acre_formapago"].ToString();
                moneda = row["acre_moneda"].ToString();
                // The amount is formatted when it is read, with grouping and two decimals and no
                // symbol. The currency name prints separately from acre_moneda.
                cantidad = Convert.ToDecimal(row["acre_cantidad"]).ToString("###,##0.00");
                referencia = row["acre_referencia"].ToString();
            }
            // Balances are read after the payment has been recorded elsewhere, so the ticket shows
            // the balance that remains after this payment.
            decimal saldo1 = ClassCredito.SaldoPorCobrar(idcliente, ClassM1Loc.IdMoneda);
            decimal saldo2 = ClassCredito.SaldoPorCobrar(idcliente, ClassM2Loc.IdMoneda);
            //TITULO
            strTplt = strTplt + lines + lines;
            // ImprimirCreditoVersatil joins the trimmed header with no separator, so the two line
            // breaks just above end the header's last line and leave one blank line before this
            // title.
            strTplt = strTplt + "*** ABONO CREDITO ***" + lines + lines;
            strTplt = strTplt + "FECHA     : " + Fecha.ToString("g") + lines;
            strTplt = strTplt + "FORMA     : " + formaPago + lines;
            strTplt = strTplt + "MONEDA    : " + moneda + lines;
            strTplt = strTplt + "ABONO     : " + cantidad + lines;
            strTplt = strTplt + "REFERENCIA: " + referencia + lines;
            strTplt = strTplt + "CAJERO    : " + nombreUsuario + lines;
            strTplt = strTplt + "CLIENTE   : " + nombreCliente + lines + lines;
            strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
            strTplt = strTplt + "=== SALDO ACTUAL ===" + lines;
            // Both balances print even when zero, and each shows the currency description, not the
            // symbol.
            strTplt = strTplt + ClassM1Loc.Descripcion + " " + saldo1.ToString("###,##0.00") + lines;
            strTplt = strTplt + ClassM2Loc.Descripcion + " " + saldo2.ToString("###,##0.00") + lines;
            strTplt = strTplt + @"----------------------------------------" + lines;

            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            // Four line breaks after the footer leave blank paper before the cut.
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds a slip for a payment applied across several receipts of one client. The receipts
        /// arrive as text in recibos and print under RECIBOS as given, followed by the client's
        /// remaining balances and the footer.
        /// </summary>
        private string AbonoCreditoCuentaX(int idsucursal, int idcliente, string recibos, bool creditospendientes)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // The client is loaded by id only for its name. This replaces the shared ClassCteLoc,
            // which ListaCteDireccion also overwrites.
            ClassCteLoc = new claseClientesaLocal(idcliente);
            // The date printed is the time of printing, not a date stored with the payments.
            DateTime Fecha = DateTime.Now;
            string nombreCliente = ClassCteLoc.Nombre;
            decimal saldo1 = 0;
            decimal saldo2 = 0;
            // creditospendientes chooses which source supplies the two balances. Both come from
            // the same source so the M1 and M2 figures are consistent.
            if (creditospendientes)
            {
                saldo1 = ClassTic.LeerSaldocp(idcliente, ClassM1Loc.IdMoneda);
                saldo2 = ClassTic.LeerSaldocp(idcliente, ClassM2Loc.IdMoneda);
            }
            else
            {
                saldo1 = ClassCredito.SaldoPorCobrar(idcliente, ClassM1Loc.IdMoneda);
                saldo2 = ClassCredito.SaldoPorCobrar(idcliente, ClassM2Loc.IdMoneda);
            }

            //TITULO
            strTplt = strTplt + lines + lines;
            strTplt = strTplt + "*** ABONO CREDITO ***" + lines + lines;
            strTplt = strTplt + "FECHA  : " + Fecha.ToString("g") + lines;
            strTplt = strTplt + "RECIBOS: " + lines;
            // recibos is inserted as one block. Any line breaks inside it are kept, and lines
            // longer than 40 characters are not cut.
            strTplt = strTplt + recibos + lines + lines;
            strTplt = strTplt + "CLIENTE: " + nombreCliente + lines + lines;
            strTplt = strTplt + "FIRMA  : ____________________" + lines + lines;
            strTplt = strTplt + "=== SALDO ACTUAL ===" + lines;
            strTplt = strTplt + ClassM1Loc.Descripcion + " " + saldo1.ToString("###,##0.00") + lines;
            // An extra line break after the second balance stands in for the dashed rule used on
            // the single-payment slips.
            strTplt = strTplt + ClassM2Loc.Descripcion + " " + saldo2.ToString("###,##0.00") + lines + lines;

            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds a layaway payment slip from the payment record chosen by nube, followed by the
        /// client's layaway balances in both currencies and the footer.
        /// </summary>
        private string AbonoApartadoX(int idsucursal, int idterminal, int idabono, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DateTime Fecha = new DateTime();
            int idcliente = 0;
            string nombreCliente = string.Empty;
            string nombreUsuario = string.Empty;
            string formaPago = string.Empty;
            string moneda = string.Empty;
            string cantidad = string.Empty;
            string referencia = string.Empty;
            DataTable dt = new DataTable();
            if (nube)
            {
                dt = ClassCx.LeerAbonoApartadoXSingle(idsucursal, idterminal, idabono);
            }
            else
            {
                dt = ClassCxLoc.LeerAbonoApartadoXSingle(idabono);
            }

            // As in the credit payment, the last row wins. An empty table leaves idcliente at 0
            // and the date at the minimum DateTime.
            foreach (DataRow row in dt.Rows)
            {
                Fecha = Convert.ToDateTime(row["aapa_fecha"]);
                idcliente = Convert.ToInt32(row["aapa_idcliente"]);
                nombreCliente = row["aapa_cliente"].ToString();
                nombreUsuario = row["aapa_usuario"].ToString();
                formaPago = row["aapa_formapago"].ToString();
                moneda = row["aapa_moneda"].ToString();
                cantidad = Convert.ToDecimal(row["aapa_cantidad"]).ToString("###,##0.00");
                referencia = row["aapa_referencia"].ToString();
            }
            // Balances are read by client and currency, so they cover all of the client's layaway
            // records, not only the one this payment went to.
            decimal saldo1 = ClassApartado.SaldoPorCobrar(idcliente, ClassM1Loc.IdMoneda);
            decimal saldo2 = ClassApartado.SaldoPorCobrar(idcliente, ClassM2Loc.IdMoneda);
            //TITULO
            strTplt = strTplt + "*** ABONO APARTADO ***" + lines + lines;
            // This body starts directly with its title, since ImprimirApartadoVersatil adds a line
            // break after the header. The date is the short date plus the short time of the
            // current culture.
            strTplt = strTplt + "FECHA     : " + Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString() + lines;
            strTplt = strTplt + "FORMA     : " + formaPago + lines;
            strTplt = strTplt + "MONEDA    : " + moneda + lines;
            strTplt = strTplt + "ABONO     : " + cantidad + lines;
            strTplt = strTplt + "REFERENCIA: " + referencia + lines;
            strTplt = strTplt + "CAJERO    : " + nombreUsuario + lines;
            strTplt = strTplt + "CLIENTE   : " + nombreCliente + lines + lines;
            strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
            strTplt = strTplt + "=== SALDO ACTUAL ===" + lines;
            strTplt = strTplt + ClassM1Loc.Descripcion + " " + saldo1.ToString("###,##0.00") + lines;
            strTplt = strTplt + ClassM2Loc.Descripcion + " " + saldo2.ToString("###,##0.00") + lines;
            strTplt = strTplt + @"----------------------------------------" + lines;

            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds the ABONO DOMICILIO payment slip the same way as the layaway slip, with balances
        /// read through ClassDomicilio.
        /// </summary>
        private string AbonoDomicilioX(int idsucursal, int idterminal, int idabono, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DateTime Fecha = new DateTime();
            int idcliente = 0;
            string nombreCliente = string.Empty;
            string nombreUsuario = string.Empty;
            string formaPago = string.Empty;
            string moneda = string.Empty;
            string cantidad = string.Empty;
            string referencia = string.Empty;
            DataTable dt = new DataTable();
            if (nube)
            {
                dt = ClassCx.LeerAbonoDomicilioXSingle(idsucursal, idterminal, idabono);
            }
            else
            {
                dt = ClassCxLoc.LeerAbonoDomicilioXSingle(idabono);
            }
            // The last row wins here too. An empty table prints default values and balances for
            // client 0.
            foreach (DataRow row in dt.Rows)
            {
                Fecha = Convert.ToDateTime(row["adom_fecha"]);
                idcliente = Convert.ToInt32(row["adom_idcliente"]);
                nombreCliente = row["adom_cliente"].ToString();
                nombreUsuario = row["adom_usuario"].ToString();
                formaPago = row["adom_formapago"].ToString();
                moneda = row["adom_moneda"].ToString();
                cantidad = Convert.ToDecimal(row["adom_cantidad"]).ToString("###,##0.00");
                referencia = row["adom_referencia"].ToString();
            }
            decimal saldo1 = ClassDomicilio.SaldoPorCobrar(idcliente, ClassM1Loc.IdMoneda);
            decimal saldo2 = ClassDomicilio.SaldoPorCobrar(idcliente, ClassM2Loc.IdMoneda);
            //TITULO
            strTplt = strTplt + "*** ABONO DOMICILIO ***" + lines + lines;
            strTplt = strTplt + "FECHA     : " + Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString() + lines;
            strTplt = strTplt + "FORMA     : " + formaPago + lines;
            strTplt = strTplt + "MONEDA    : " + moneda + lines;
            strTplt = strTplt + "ABONO     : " + cantidad + lines;
            strTplt = strTplt + "REFERENCIA: " + referencia + lines;
            strTplt = strTplt + "CAJERO    : " + nombreUsuario + lines;
            strTplt = strTplt + "CLIENTE   : " + nombreCliente + lines + lines;
            strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
            strTplt = strTplt + "=== SALDO ACTUAL ===" + lines;
            // Both balances print even when zero, as on the other payment slips.
            strTplt = strTplt + ClassM1Loc.Descripcion + " " + saldo1.ToString("###,##0.00") + lines;
            strTplt = strTplt + ClassM2Loc.Descripcion + " " + saldo2.ToString("###,##0.00") + lines;
            strTplt = strTplt + @"----------------------------------------" + lines;

            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds a slip for a payment recorded through the factura readers. It has the same header
        /// fields as the other payment slips but no balance section.
        /// </summary>
        private string AbonoFacturaX(int idsucursal, int idterminal, int idabono, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            DateTime Fecha = new DateTime();
            string nombreCliente = string.Empty;
            string nombreUsuario = string.Empty;
            string formaPago = string.Empty;
            string moneda = string.Empty;
            string cantidad = string.Empty;
            string referencia = string.Empty;
            DataTable dt = new DataTable();
            if (nube)
            {
                dt = ClassCx.LeerAbonoFacturaXSingle(idsucursal, idterminal, idabono);
            }
            else
            {
                dt = ClassCxLoc.LeerAbonoFacturaXSingle(idabono);
            }

            // The last row wins. idcliente is read but not printed, and this ticket shows no
            // balance section.
            foreach (DataRow row in dt.Rows)
            {
                Fecha = Convert.ToDateTime(row["acfd_fecha"]);
                int idcliente = Convert.ToInt32(row["acfd_idcliente"]);
                nombreCliente = row["acfd_cliente"].ToString();
                nombreUsuario = row["acfd_usuario"].ToString();
                formaPago = row["acfd_formapago"].ToString();
                moneda = row["acfd_moneda"].ToString();
                cantidad = Convert.ToDecimal(row["acfd_cantidad"]).ToString("###,##0.00");
                referencia = row["acfd_referencia"].ToString();
            }

            //TITULO
            strTplt = strTplt + "*** ABONO FACTURA ***" + lines + lines;
            strTplt = strTplt + "FECHA     : " + Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString() + lines;
            strTplt = strTplt + "FORMA     : " + formaPago + lines;
            strTplt = strTplt + "MONEDA    : " + moneda + lines;
            strTplt = strTplt + "ABONO     : " + cantidad + lines;
            strTplt = strTplt + "REFERENCIA: " + referencia + lines;
            strTplt = strTplt + "CAJERO    : " + nombreUsuario + lines;
            strTplt = strTplt + "CLIENTE   : " + nombreCliente + lines + lines;
            // After the signature only a dashed rule and the footer follow.
            strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
            strTplt = strTplt + @"----------------------------------------" + lines;

            strTplt += EncabezadoPieGenerico(idsucursal, "pie");
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds a cash-entry slip from the first row of the record chosen by nube. The amount
        /// shows the first currency unless the record's currency id is the second one, and a
        /// cancelled record gets a CANCELADO banner, a negative state and its reason.
        /// </summary>
        private string EntradaCajaX(int idsucursal, int idterminal, int identrada, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // Any failure while reading or formatting, such as an empty table (Rows[0]) or a null
            // status, is swallowed. The ticket then holds whatever was built so far plus the
            // trailing blank lines, and it is still printed and cut by the caller.
            try
            {
                DataTable dt = new DataTable();
                if (nube)
                {
                    dt = ClassCx.LeerEntradaXSingle(idsucursal, idterminal, identrada);
                }
                else
                {
                    dt = ClassCxLoc.LeerEntradaXSingle(identrada);
                }

                // Only Rows[0] is read. Any further rows are ignored.
                string folio = dt.Rows[0]["esd_folio"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["esd_fecha"]);
                string usuario = dt.Rows[0]["esd_usuario"].ToString();
                string autoriza = dt.Rows[0]["esd_autoriza"].ToString();
                string motivo = dt.Rows[0]["esd_motivo"].ToString();
                string formaPago = dt.Rows[0]["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dt.Rows[0]["esd_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dt.Rows[0]["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dt.Rows[0]["esd_cantidadm1"]);
                string detalle = dt.Rows[0]["esd_detalle"].ToString();
                // esd_status true prints +ACTIVO. False adds the CANCELADO banner, the -CANCELADO
                // state and the MOTIVO C line.
                bool status = Convert.ToBoolean(dt.Rows[0]["esd_status"]);
                string motivoCancel = dt.Rows[0]["esd_motivocancel"].ToString();
                // The currency line defaults to the first currency. Any id other than the second
                // currency's prints as M1.
                string txtmoneda = ClassM1Loc.Simbolo + " | " + ClassM1Loc.Descripcion;
                string txtestado = "+ACTIVO";
                if (!status) txtestado = "-CANCELADO";
                string txtFechaTicket = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                // Example: an M1 entry of 500 prints "500.00" followed by a space and the M1
                // symbol.
                string txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                
                // A movement in the second currency shows its own amount followed by the
                // first-currency equivalent. Example: 10.00 in M2 with cantidadm1 200.00 prints
                // "10.00 <M2> (200.00 <M1>)".
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    txtmoneda = ClassM2Loc.Simbolo + " | " + ClassM2Loc.Descripcion;
                    txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo + " (" + cantidadm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + ")";
                }
                //TITULO
                strTplt = strTplt + lines;
                // The title follows one blank line. The withdrawal slips put two in front of
                // theirs.
                strTplt = strTplt + "*** ENTRADA ***" + lines;
                // The CANCELADO banner and the cancellation reason are printed only when
                // esd_status is false.
                if (!status)
                {
                    strTplt = strTplt + "=== CANCELADO ===" + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FOLIO   : " + folio + lines;
                strTplt = strTplt + "FECHA   : " + txtFechaTicket + lines;
                strTplt = strTplt + "AUTORIZA: " + autoriza + lines + lines;
                strTplt = strTplt + "MONEDA  : " + txtmoneda + lines;
                strTplt = strTplt + "FORMA   : " + formaPago + lines;
                strTplt = strTplt + "ENTRADA : " + txtCantidad + lines + lines;
                strTplt = strTplt + "MOTIVO  : " + motivo + lines;
                strTplt = strTplt + "CAJERO  : " + usuario + lines;
                strTplt = strTplt + "ESTADO  : " + txtestado + lines;
                if (!status)
                {
                    strTplt = strTplt + "MOTIVO C: " + motivoCancel + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
                // esd_detalle prints after the signature, as stored and unwrapped, followed by a
                // blank line.
                strTplt = strTplt + detalle + lines + lines;
            }
            catch (Exception)
            { }
            // Four blank lines are always appended, even after a failure, so the printed text ends
            // with blank paper before the cut command that follows.
            strTplt = strTplt + lines + lines + lines + lines;
            return strTplt;
        }

        /// <summary>
        /// Builds a cash-withdrawal slip. Apart from the title, the RETIRO label and one extra
        /// leading blank line, it is laid out exactly like the cash-entry slip.
        /// </summary>
        private string RetiroCajaX(int idsucursal, int idterminal, int idretiro, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // As with cash entries, any exception is swallowed and a partial or empty body is
            // returned. The caller still prints and cuts it.
            try
            {
                DataTable dt = new DataTable();
                if (nube)
                {
                    dt = ClassCx.LeerRetiroXSingle(idsucursal, idterminal, idretiro);
                }
                else
                {
                    // Local reads go through LeerRetiroSingle, while cloud reads use
                    // LeerRetiroXSingle.
                    dt = ClassCxLoc.LeerRetiroSingle(idretiro);
                }

                string folio = dt.Rows[0]["esd_folio"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["esd_fecha"]);
                string usuario = dt.Rows[0]["esd_usuario"].ToString();
                string autoriza = dt.Rows[0]["esd_autoriza"].ToString();
                string motivo = dt.Rows[0]["esd_motivo"].ToString();
                string formaPago = dt.Rows[0]["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dt.Rows[0]["esd_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dt.Rows[0]["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dt.Rows[0]["esd_cantidadm1"]);
                string detalle = dt.Rows[0]["esd_detalle"].ToString();
                bool status = Convert.ToBoolean(dt.Rows[0]["esd_status"]);
                string motivoCancel = dt.Rows[0]["esd_motivocancel"].ToString();
                string txtmoneda = ClassM1Loc.Simbolo + " | " + ClassM1Loc.Descripcion;
                string txtestado = "+ACTIVO";
                if (!status) txtestado = "-CANCELADO";
                string txtFechaTicket = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                string txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;

                // An M2 withdrawal shows its first-currency equivalent in parentheses after the M2
                // amount.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    txtmoneda = ClassM2Loc.Simbolo + " | " + ClassM2Loc.Descripcion;
                    txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo + " (" + cantidadm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + ")";
                }
                //TITULO
                strTplt = strTplt + lines + lines;
                // Two blank lines precede the title, one more than on the entry slip.
                strTplt = strTplt + "*** RETIRO ***" + lines;
                if (!status)
                {
                    strTplt = strTplt + "=== CANCELADO ===" + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FOLIO   : " + folio + lines;
                strTplt = strTplt + "FECHA   : " + txtFechaTicket + lines;
                strTplt = strTplt + "AUTORIZA: " + autoriza + lines + lines;
                strTplt = strTplt + "MONEDA  : " + txtmoneda + lines;
                strTplt = strTplt + "FORMA   : " + formaPago + lines;
                strTplt = strTplt + "RETIRO  : " + txtCantidad + lines + lines;
                strTplt = strTplt + "MOTIVO  : " + motivo + lines;
                strTplt = strTplt + "CAJERO  : " + usuario + lines;
                strTplt = strTplt + "ESTADO  : " + txtestado + lines;
                if (!status)
                {
                    strTplt = strTplt + "MOTIVO C: " + motivoCancel + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
                strTplt = strTplt + detalle + lines + lines;
            }
            catch (Exception)
            { }
            strTplt = strTplt + lines + lines + lines + lines;

            return strTplt;
        }

        /// <summary>
        /// Builds a vault-withdrawal slip with the same layout as the withdrawal slip, under the
        /// RETIRO BOVEDA title, from the LeerRetiroBovedaXSingle readers.
        /// </summary>
        private string RetiroBovedaCajaX(int idsucursal, int idterminal, int idretiro, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // Exceptions are swallowed, so a vault withdrawal that cannot be read prints a header
            // and blank lines only.
            try
            {
                DataTable dt = new DataTable();
                if (nube)
                {
                    dt = ClassCx.LeerRetiroBovedaXSingle(idsucursal, idterminal, idretiro);
                }
                else
                {
                    dt = ClassCxLoc.LeerRetiroBovedaXSingle(idretiro);
                }

                // Only Rows[0] is read, and an empty table ends in the catch below.
                string folio = dt.Rows[0]["esd_folio"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["esd_fecha"]);
                string usuario = dt.Rows[0]["esd_usuario"].ToString();
                string autoriza = dt.Rows[0]["esd_autoriza"].ToString();
                string motivo = dt.Rows[0]["esd_motivo"].ToString();
                string formaPago = dt.Rows[0]["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dt.Rows[0]["esd_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dt.Rows[0]["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dt.Rows[0]["esd_cantidadm1"]);
                string detalle = dt.Rows[0]["esd_detalle"].ToString();
                bool status = Convert.ToBoolean(dt.Rows[0]["esd_status"]);
                string motivoCancel = dt.Rows[0]["esd_motivocancel"].ToString();
                string txtmoneda = ClassM1Loc.Simbolo + " | " + ClassM1Loc.Descripcion;
                string txtestado = "+ACTIVO";
                if (!status) txtestado = "-CANCELADO";
                string txtFechaTicket = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                string txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;

                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    txtmoneda = ClassM2Loc.Simbolo + " | " + ClassM2Loc.Descripcion;
                    txtCantidad = cantidad.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo + " (" + cantidadm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo + ")";
                }
                //TITULO
                strTplt = strTplt + lines + lines;
                strTplt = strTplt + "*** RETIRO BOVEDA ***" + lines;
                if (!status)
                {
                    strTplt = strTplt + "=== CANCELADO ===" + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FOLIO   : " + folio + lines;
                strTplt = strTplt + "FECHA   : " + txtFechaTicket + lines;
                strTplt = strTplt + "AUTORIZA: " + autoriza + lines + lines;
                strTplt = strTplt + "MONEDA  : " + txtmoneda + lines;
                strTplt = strTplt + "FORMA   : " + formaPago + lines;
                strTplt = strTplt + "RETIRO  : " + txtCantidad + lines + lines;
                strTplt = strTplt + "MOTIVO  : " + motivo + lines;
                strTplt = strTplt + "CAJERO  : " + usuario + lines;
                strTplt = strTplt + "ESTADO  : " + txtestado + lines;
                if (!status)
                {
                    strTplt = strTplt + "MOTIVO C: " + motivoCancel + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
                strTplt = strTplt + detalle + lines + lines;
            }
            catch (Exception)
            { }
            strTplt = strTplt + lines + lines + lines + lines;

            return strTplt;
        }

        /// <summary>
        /// Builds a supplier payment slip. It prints date, authoriser, supplier and an amount line
        /// that starts with the payment method, plus a continuation line with the first-currency
        /// equivalent for a second-currency payment.
        /// </summary>
        private string PagoProveedorCajaX(int idsucursal, int idterminal, int idpago, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // Exceptions are swallowed, and the caller prints and cuts whatever was built.
            try
            {
                DataTable dt = new DataTable();
                if (nube)
                {
                    dt = ClassCx.LeerPagoaProveedorXSingle(idsucursal, idterminal, idpago);
                }
                else
                {
                    dt = ClassCxLoc.LeerPagoaProveedorXSingle(idpago);
                }
                string folio = dt.Rows[0]["esd_folio"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["esd_fecha"]);
                string proveedor = dt.Rows[0]["esd_proveedor"].ToString();
                string usuario = dt.Rows[0]["esd_usuario"].ToString();
                string autoriza = dt.Rows[0]["esd_autoriza"].ToString();
                string motivo = dt.Rows[0]["esd_motivo"].ToString();
                string formaPago = dt.Rows[0]["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dt.Rows[0]["esd_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dt.Rows[0]["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dt.Rows[0]["esd_cantidadm1"]);
                bool status = Convert.ToBoolean(dt.Rows[0]["esd_status"]);
                string motivoCancel = dt.Rows[0]["esd_motivocancel"].ToString();
                string txtestado = "+ACTIVO";
                if (!status) txtestado = "-CANCELADO";
                string txtFechaTicket = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                // Payment method and amount share one line. The amount is right-aligned in 14
                // characters so amounts line up even though the method names vary in length.
                string txtCantidad = formaPago + cantidad.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
                string txtCantidadm1 = string.Empty;

                // Only an M2 payment gets the second line with the first-currency equivalent. For
                // M1 txtCantidadm1 stays empty and that line is skipped.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    txtCantidad = formaPago + cantidad.ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                    // The equivalent is padded to the same 14-character width, so in the
                    // parentheses it lines up under the amount above.
                    txtCantidadm1 = "(" + cantidadm1.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo +")";
                }

                //TITULO
                strTplt = strTplt + lines + lines;
                strTplt = strTplt + "*** PAGO PROVEEDOR ***" + lines;
                if (!status)
                {
                    strTplt = strTplt + "=== CANCELADO ===" + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FECHA    : " + txtFechaTicket + lines;
                strTplt = strTplt + "AUTORIZA : " + autoriza + lines+lines;
                strTplt = strTplt + "PROVEEDOR: " + proveedor + lines;
                strTplt = strTplt + "PAGO     : " + txtCantidad + lines;
                if (txtCantidadm1.Length > 0)
                    strTplt = strTplt + "         : " + txtCantidadm1 + lines + lines;
                strTplt = strTplt + "MOTIVO   : " + motivo + lines;
                strTplt = strTplt + "CAJERO   : " + usuario + lines;
                strTplt = strTplt + "ESTADO   : " + txtestado + lines;
                // Unlike the entry and withdrawal tickets, the cancellation reason line is printed
                // whatever the status, and is empty when the record is active.
                strTplt = strTplt + "MOTIVO CA: " + motivoCancel + lines + lines;
                strTplt = strTplt + "FIRMA    : ____________________" + lines + lines;
            }
            catch (Exception)
            { }
            strTplt = strTplt + lines + lines + lines + lines;

            return strTplt;
        }

        /// <summary>
        /// Builds an employee voucher slip with the same layout as the supplier payment, showing
        /// the employee in place of the supplier.
        /// </summary>
        private string ValeEmpleadoCajaX(int idsucursal, int idterminal, int idvale, bool nube)
        {
            string lines = Environment.NewLine;
            string strTplt = string.Empty;
            // Exceptions are swallowed, so a voucher that fails to load still prints and cuts.
            try
            {
                DataTable dt = new DataTable();
                if (nube)
                {
                    dt = ClassCx.LeerValeaEmpleadoXSingle(idsucursal, idterminal, idvale);
                }
                else
                {
                    dt = ClassCxLoc.LeerValeEmpleadoXSingle(idvale);
                }
                string folio = dt.Rows[0]["esd_folio"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["esd_fecha"]);
                string empleado = dt.Rows[0]["esd_empleado"].ToString();
                string usuario = dt.Rows[0]["esd_usuario"].ToString();
                string autoriza = dt.Rows[0]["esd_autoriza"].ToString();
                string motivo = dt.Rows[0]["esd_motivo"].ToString();
                string formaPago = dt.Rows[0]["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dt.Rows[0]["esd_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dt.Rows[0]["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dt.Rows[0]["esd_cantidadm1"]);
                bool status = Convert.ToBoolean(dt.Rows[0]["esd_status"]);
                string motivoCancel = dt.Rows[0]["esd_motivocancel"].ToString();
                string txtestado = "+ACTIVO";
                if (!status) txtestado = "-CANCELADO";
                string txtFechaTicket = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                string txtCantidad = formaPago + cantidad.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
                string txtCantidadm1 = string.Empty;

                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    txtCantidad = formaPago + cantidad.ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                    txtCantidadm1 = "(" + cantidadm1.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo + ")";
                }

                //TITULO
                strTplt = strTplt + lines + lines;
                strTplt = strTplt + "*** VALE A EMPLEADO ***" + lines;
                if (!status)
                {
                    strTplt = strTplt + "=== CANCELADO ===" + lines;
                }
                strTplt = strTplt + lines;
                strTplt = strTplt + "FECHA   : " + txtFechaTicket + lines;
                strTplt = strTplt + "AUTORIZA: " + autoriza + lines + lines;
                strTplt = strTplt + "EMPLEADO: " + empleado + lines;
                strTplt = strTplt + "VALE    : " + txtCantidad + lines;
                if (txtCantidadm1.Length > 0)
                    strTplt = strTplt + "         : " + txtCantidadm1 + lines + lines;
                strTplt = strTplt + "MOTIVO  : " + motivo + lines;
                strTplt = strTplt + "CAJERO  : " + usuario + lines;
                strTplt = strTplt + "ESTADO  : " + txtestado + lines;
                // The cancellation reason is printed for every voucher, whether active or
                // cancelled.
                strTplt = strTplt + "MOTIVO C: " + motivoCancel + lines + lines;
                strTplt = strTplt + "FIRMA   : ____________________" + lines + lines;
            }
            catch (Exception)
            { }
            strTplt = strTplt + lines + lines + lines + lines;

            return strTplt;
        }


        /// <summary>
        /// Prints the credit payment slip. The header is joined to the body with no line break of
        /// its own, relying on the body's leading line breaks.
        /// </summary>
        public void ImprimirCreditoVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idabono, int Copias, bool nube)
        {
            // Header and body are built once, before the copy loop, so every copy prints the same
            // text and the data is read only once.
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado");
            encabezado += AbonoCreditoX(idsucursal, idterminal, idabono, nube);

            // Each copy is sent as a separate job followed by its own cut, so copies come out as
            // separate tickets.
            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the multi-receipt payment slip. It takes no terminal or nube flag because the
        /// body reads only the client and its balances.
        /// </summary>
        public void ImprimirCreditoCuentaVersatil(string Impresora, string ComandosCortar, int idsucursal, int idcliente,
            string recibos, bool creditospendientes, int Copias)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado")+Environment.NewLine;
            encabezado += AbonoCreditoCuentaX(idsucursal, idcliente, recibos, creditospendientes);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the layaway payment slip, adding a line break after the trimmed header.
        /// </summary>
        public void ImprimirApartadoVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idabono, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado")+Environment.NewLine;
            encabezado += AbonoApartadoX(idsucursal, idterminal, idabono, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the payment slip whose balances come from ClassDomicilio.
        /// </summary>
        public void ImprimirDomicilioVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idabono, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado")+Environment.NewLine;
            encabezado += AbonoDomicilioX(idsucursal, idterminal, idabono, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the ABONO FACTURA slip. A Copias of 0 or less prints nothing.
        /// </summary>
        public void ImprimirFacturaVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idabono, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado")+Environment.NewLine;
            encabezado += AbonoFacturaX(idsucursal, idterminal, idabono, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the cash-entry slip. Because the body swallows read errors, this can print a
        /// header followed by blank lines only.
        /// </summary>
        public void ImprimirEntradaVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int identrada, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += EntradaCajaX(idsucursal, idterminal, identrada, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the cash-withdrawal slip, one header and body per copy.
        /// </summary>
        public void ImprimirRetiroVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idretiro, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += RetiroCajaX(idsucursal, idterminal, idretiro, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the vault-withdrawal slip, one header and body per copy.
        /// </summary>
        public void ImprimirRetiroBovedaVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idretiro, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += RetiroBovedaCajaX(idsucursal, idterminal, idretiro, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the supplier payment slip, one header and body per copy.
        /// </summary>
        public void ImprimirPagoProveedorVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idpago, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += PagoProveedorCajaX(idsucursal, idterminal, idpago, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the employee voucher slip, one header and body per copy.
        /// </summary>
        public void ImprimirValeEmpleadoVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idvale, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += ValeEmpleadoCajaX(idsucursal, idterminal, idvale, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }


        /// <summary>
        /// Prints a sale receipt or delivery list entirely from tables the caller supplies.
        /// dtEncabezado holds both header and footer rows, told apart by for_lugar. Nothing is read
        /// here except what the body's article and client lookups load.
        /// </summary>
        public void ImprimirTicketVersatil(string impresora, string comandoscortar, int idsucursal, int idterminal, int idrecibo, int copias, bool reimpresion,
            string tipoimpresion, DataTable dtRecibo, DataTable dtDetalle, DataTable dtFormasPagoMostrar, DataTable dtFormasPagoCambio,
            DataTable dtIvasImpPrint, DataTable dtEncabezado, DataTable dtServicio)
        {
            StringBuilder sb = new StringBuilder();
            // AppendLine puts a line break after each of the header, body and footer, which
            // separates the sections once the header has been trimmed.
            sb.AppendLine(EncabezadoPieGenerico(dtEncabezado, "encabezado"));
            // The body is built once. The reprint flag only changes its opening banner.
            sb.AppendLine(BodyTicket(idsucursal, idterminal, idrecibo, reimpresion, tipoimpresion, dtRecibo, dtDetalle, dtFormasPagoMostrar, dtFormasPagoCambio, dtIvasImpPrint, dtServicio));
            sb.AppendLine(EncabezadoPieGenerico(dtEncabezado, "pie"));

            // The whole text is built once and sent with a cut for each copy. Zero or a negative
            // count prints nothing.
            for (int Conta = 0; Conta < copias; Conta++)
            {
                // sb.ToString() is called on every pass, producing the same text each time.
                MandarImprimirGeneric(impresora, sb.ToString());
                CortarTicket(impresora, comandoscortar);
            }
        }

        /// <summary>
        /// Prints a receipt whose data BodyTicketcp reads itself. Only the header is added here,
        /// because the body carries its own footer.
        /// </summary>
        public void ImprimirTicketVersatilcp(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idticket, int Copias, bool reimpresion,
            string tipoimpresion)
        {
            string lines = Environment.NewLine;
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + lines;
            encabezado += BodyTicketcp(idsucursal, idterminal, idticket, reimpresion, tipoimpresion);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints a precuenta from tables passed in, with the precuenta header from its own format
        /// table.
        /// </summary>
        public void ImprimirPendienteVersatil(string impresora, string comandoscortar, int idsucursal, int idpendiente, DataTable dtRecibo, DataTable dtDet)
        {
            string lines = Environment.NewLine;
            string encabezado = EncabezadoPieGenericoPendiente(idsucursal, "encabezado") + lines;
            encabezado += BodyTicketPendiente(idsucursal, idpendiente, dtRecibo, dtDet);

            // A precuenta is always printed once, with no copy count.
            MandarImprimirGeneric(impresora, encabezado);
            CortarTicket(impresora, comandoscortar);
        }

        /// <summary>
        /// Prints the cancellation slip, or the return slip for a return with no source receipt.
        /// </summary>
        public void ImprimirTicketCanceladoVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idcancelado,
            int Copias, bool nube, string tipoimpresion)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += BodyTicketCancelado(idsucursal, idterminal, idcancelado, nube, tipoimpresion);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the return slip. conex is passed through to the local reader.
        /// </summary>
        public void ImprimirTicketDevolucionVersatil(string impresora, string comandoscortar, int idsucursal, int idterminal, int iddev, int copias,
            string conex, string tipoimpresion)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += BodyTicketDevolucion(idsucursal, idterminal, iddev, conex, tipoimpresion);

            for (int Conta = 0; Conta < copias; Conta++)
            {
                MandarImprimirGeneric(impresora, encabezado);
                CortarTicket(impresora, comandoscortar);
            }
        }

        /// <summary>
        /// Prints the container deposit or return slip.
        /// </summary>
        public void ImprimirTicketEnvasesVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int iddeposito, int Copias, bool nube)
        {
            string encabezado = EncabezadoPieGenerico(idsucursal, "encabezado") + Environment.NewLine;
            encabezado += BodyTicketEnvase(idsucursal, idterminal, iddeposito, nube);

            for (int Conta = 0; Conta < Copias; Conta++)
            {
                MandarImprimirGeneric(Impresora, encabezado);
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints a short test ticket through the raw path: header, a success line, the current
        /// date and time, and three blank lines.
        /// </summary>
        public void ImprimirTestVersatil(int idsucursal, string Impresora, string ComandosCajon, int pulsoscajon, string ComandosCortar)
        {
            string ticketEncabezado = EncabezadoPieWindows(idsucursal, "encabezado") + Environment.NewLine;
            string ticketBody = ticketEncabezado + "VERSATIL SUCCESS" + Environment.NewLine;
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + Environment.NewLine;
            ticketBody = ticketBody + Environment.NewLine;
            ticketBody = ticketBody + Environment.NewLine;
            ticketBody = ticketBody + Environment.NewLine;
            // The drawer is opened only when drawer commands are configured, and it opens before
            // the text is sent.
            if (ComandosCajon.Length > 0)
            {
                // The drawer pulse count goes to ClassA.AbrirCajonDeDinero, not to AbrirGaveta.
                ClassA.AbrirCajonDeDinero(Impresora, ComandosCajon, pulsoscajon);
            }
            MandarImprimirGeneric(Impresora, ticketBody);
            // The cut is skipped when no cut commands are configured. The ticket print methods
            // call CortarTicket without this check.
            if (ComandosCortar.Length > 0)
            {
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints a test through the Windows print path, passing the header and body separately to
        /// the G80mm report.
        /// </summary>
        public void ImprimirTestGenerico(int idsucursal, string Impresora, string ComandosCajon, string ComandosCortar)
        {
            string ticketEncabezado = EncabezadoPieWindows(idsucursal, "encabezado");
            string ticketBody = "VERSATIL SUCCESS" + Environment.NewLine;
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            if (ComandosCajon.Length > 0)
            {
                // This test opens the drawer with AbrirGaveta, so no pulse count is involved.
                AbrirGaveta(Impresora, ComandosCajon);
            }
            // This test goes through the Windows print pipeline with a report layout instead of
            // raw text. The cut command is still sent raw afterwards.
            ImprimirWindowsG80mm(Impresora, ticketEncabezado, ticketBody);
            if (ComandosCortar.Length > 0)
            {
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints a test through the W80mm report, with an empty observations text.
        /// </summary>
        public void ImprimirTestWindows(int idsucursal, string Impresora, string ComandosCajon, int pulsoscajon, string ComandosCortar)
        {
            string ticketEncabezado = EncabezadoPieWindows(idsucursal, "encabezado") + Environment.NewLine;
            string ticketBody = "VERSATIL SUCCESS" + Environment.NewLine;
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            ticketBody = ticketBody + "." + Environment.NewLine;
            // Unlike the other tests, the drawer is opened even when no drawer command is
            // configured.
            ClassA.AbrirCajonDeDinero(Impresora, ComandosCajon, pulsoscajon);
            ImprimirWindowsW80mm(Impresora, ticketEncabezado, ticketBody, string.Empty);
            if (ComandosCortar.Length > 0)
            {
                CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Prints the header and body through the ReporteTicketVentaG80mm report on the named
        /// printer.
        /// </summary>
        private void ImprimirWindowsG80mm(string Impresora, string TicketEncabezado, string TicketBody)
        {
            PrinterSettings LaImpresora;
            LaImpresora = new PrinterSettings();
            // Only the printer name is set. Every other printer setting keeps its default.
            LaImpresora.PrinterName = Impresora;

            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            System.Drawing.Printing.PrintController printController = new System.Drawing.Printing.StandardPrintController();
            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            reportProcessor.PrintController = printController;

            Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            // The report receives the header and body strings exactly as built.
            instanceReportSource.ReportDocument = new ReporteTicketVentaG80mm(TicketEncabezado, TicketBody);
            reportProcessor.PrintReport(instanceReportSource, LaImpresora);
        }

        /// <summary>
        /// Same as the G80mm path, but with the W80mm report, which also takes an observations
        /// string.
        /// </summary>
        private void ImprimirWindowsW80mm(string Impresora, string TicketEncabezado, string TicketBody, string observaciones)
        {
            PrinterSettings LaImpresora;
            LaImpresora = new PrinterSettings();
            LaImpresora.PrinterName = Impresora;

            System.Drawing.Printing.PrintController printController = new System.Drawing.Printing.StandardPrintController();
            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            reportProcessor.PrintController = printController;

            Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = new ReporteTicketVentaW80mm(TicketEncabezado, TicketBody, observaciones);
            reportProcessor.PrintReport(instanceReportSource, LaImpresora);
        }

        /// <summary>
        /// Sums the detail rows into a first-currency total. Each named column must exist, or the
        /// row indexer throws.
        /// </summary>
        private decimal CalcularTotalM1(DataTable dtdetalleticket, bool pendiente)
        {
            decimal subm1 = 0;
            decimal descm1 = 0;
            decimal ivam1 = 0;
            decimal iepsm1 = 0;
            decimal retisrm1 = 0;
            decimal retivam1 = 0;
            decimal retiepm1 = 0;

            string p = pendiente ? "detp_" : "det_";
            foreach (DataRow row in dtdetalleticket.Rows)
            {
                // Every row is added as it is, including rows marked not to be charged and rows
                // with negative values.
                subm1 += Convert.ToDecimal(row[p + "importeunitariom1"]);
                descm1 += Convert.ToDecimal(row[p + "descuentoimporteunitariom1"]);
                ivam1 += Convert.ToDecimal(row[p + "ivasm1"]);
                iepsm1 += Convert.ToDecimal(row[p + "iepsm1"]);
                retisrm1 += Convert.ToDecimal(row[p + "retisrm1"]);
                retivam1 += Convert.ToDecimal(row[p + "retivam1"]);
                retiepm1 += Convert.ToDecimal(row[p + "retiepm1"]);
            }

            // The total is subtotal plus VAT and IEPS minus the three withholdings. Example: 100 +
            // 16 + 0 - (10 + 0 + 0) = 106. The discount sum does not enter the result. When
            // pendiente is true the pending-ticket columns (detp_ prefix) are read.
            return (subm1 + ivam1 + iepsm1) - (retisrm1 + retivam1 + retiepm1);
        }

        /// <summary>
        /// Second-currency counterpart of CalcularTotalM1, reading the m2 columns with the same
        /// prefix rule.
        /// </summary>
        private decimal CalcularTotalM2(DataTable dtdetalleticket, bool pendiente)
        {
            decimal subm2 = 0;
            decimal descm2 = 0;
            decimal ivam2 = 0;
            decimal iepsm2 = 0;
            decimal retisrm2 = 0;
            decimal retivam2 = 0;
            decimal retiepm2 = 0;
            // Pending detail tables use the detp_ prefix, and regular ones use det_.
            string p = pendiente ? "detp_" : "det_";
            foreach (DataRow row in dtdetalleticket.Rows)
            {
                // Example: two rows with subtotals 40 and 60, VAT 16 and nothing else give 116.
                subm2 += Convert.ToDecimal(row[p + "importeunitariom2"]);
                descm2 += Convert.ToDecimal(row[p + "descuentoimporteunitariom2"]);
                ivam2 += Convert.ToDecimal(row[p + "ivasm2"]);
                iepsm2 += Convert.ToDecimal(row[p + "iepsm2"]);
                retisrm2 += Convert.ToDecimal(row[p + "retisrm2"]);
                retivam2 += Convert.ToDecimal(row[p + "retivam2"]);
                retiepm2 += Convert.ToDecimal(row[p + "retiepm2"]);
            }

            // Same formula in the second currency: (subtotal + VAT + IEPS) minus the withholdings.
            return (subm2 + ivam2 + iepsm2) - (retisrm2 + retivam2 + retiepm2);
        }


        /// <summary>
        /// Builds the detailed article lines for a receipt or delivery list. For each detail row it
        /// loads the article and class-2 records, then adds an optional code line, the description,
        /// an optional size and brand, and a quantity-price line. The settings it reads come from
        /// the shared ClassAmbVenLoc and ClassAmbArtLoc, so callers must reload them first.
        /// </summary>
        public List<string> ListaArticulosImprimir(int idsucursal, DataTable dtlistaarticulos, string tipoimpresion)
        {
            string cantidadString = string.Empty;
            string cantidad2String = string.Empty;
            string descString = string.Empty;
            string precioString = string.Empty;
            string importecobrar = string.Empty;
            string detallelinea = string.Empty;
            string caracterRecibo = "  ";
            string unidadVenta = string.Empty;
            string unidadVenta2 = string.Empty;
            int idvariante = 0;
            int idvarianteconsin = 0;

            List<string> listadetalle = new List<string>();

            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int det_idtalla = Convert.ToInt32(row["det_idtalla"]);
                
                decimal mxCantidad = Convert.ToDecimal(row["det_cantidad"]);
                // Quantities show up to three decimals with trailing zeros dropped: 2 prints as 2,
                // and 1.25 as 1.25.
                cantidadString = mxCantidad.ToString("##0.###");
                decimal mxCantidad2 = Convert.ToDecimal(row["det_cantidad2"]);
                cantidad2String = mxCantidad2.ToString("##0.###");
                
                // The article record is reloaded for every row, even when the same article
                // repeats.
                ClassArtLoc = new claseArticulosaLocal(det_idarticulo, idsucursal, 1);
                unidadVenta = ClassArtLoc.UmVimpre;
                unidadVenta2 = ClassArtLoc.UmVimpre2;
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                // The class-2 receipt marker follows the amount. When it is blank, two spaces take
                // its place so amounts with and without a marker end in the same column.
                caracterRecibo = " " + ClassCla2Loc.CaracterRecibo;
                if (caracterRecibo.Trim().Length == 0) caracterRecibo = "  ";

                decimal mxdescPor = Convert.ToDecimal(row["det_descuentoporciento"]);
                // Example: 10 prints as 10, and 12.5 as 12.5.
                string descuentoPorciento = mxdescPor.ToString("##0.##");

                // Price before discount is printed beside the discount percentage, so price minus
                // percent reads back to the charged amount. The net price is used only when there
                // is no discount.
                precioString = Convert.ToDecimal(row["det_precioplanom1"]).ToString("###,##0.00");//NO CON DESCUENTO PARA QUE CUADRE CON EL ANTERIOR
                string precioString2 = Convert.ToDecimal(row["det_preciom1"]).ToString("###,##0.00");
                // The class-2 marker is appended here, so a charged amount of 150 with marker X
                // reads "150.00 X".
                string importeActualizado = Convert.ToDecimal(row["det_importem1"]).ToString("###,##0.00") + caracterRecibo;
                decimal mximpactua = Convert.ToDecimal(row["det_importem1"]);
                descString = row["det_descripcion"].ToString();

                idvariante = Convert.ToInt32(row["det_idvariante"]);
                idvarianteconsin = Convert.ToInt32(row["det_idvarianteconsin"]);
                bool tocobrar = Convert.ToBoolean(row["det_cobrar"]);
                // The amount is shown only when the line is charged and its importe is above zero.
                // Otherwise twelve spaces keep the x-price column aligned with charged lines.
                if(tocobrar && mximpactua > decimal.Zero)
                {
                    importecobrar = importeActualizado.PadLeft(12);
                }
                else
                {
                    // Twelve spaces equal the PadLeft(12) width of a charged amount, so the line
                    // length does not change.
                    importecobrar = "            ";
                }
                // Any other tipoimpresion adds no lines for the row.
                switch (tipoimpresion)
                {
                    case "imprimirrecibo":
                        // Descriptions are cut to 40 characters, the width of the 80 mm ticket
                        // line. PadRight and PadLeft never truncate, so longer text would run past
                        // the edge.
                        if (descString.Length > 40) { descString = descString.Substring(0, 40); }
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            // The alternate code shares the line with the main code, separated by
                            // a bar.
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        detallelinea = descString.PadRight(40);
                        listadetalle.Add(detallelinea);
                        // Only the receipt prints a size line. A row with size id 0 gets none.
                        if (det_idtalla > 0)
                        {
                            ClassArtTall = new claseArtTallas(det_idtalla, ClassAb.Clocal);
                            // The size shows its key or its numeric id depending on the article
                            // settings, followed by its label.
                            string codigoTalla = ClassAmbArtLoc.TallasUsarClave ? ClassArtTall.CodigoClave : ClassArtTall.CodigoId;
                            detallelinea = (codigoTalla + " | " + ClassArtTall.TallaLabel).PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        // The brand is padded to 40, like the description.
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            detallelinea = ClassArtLoc.Marca.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        // Package children and variant lines print no sale unit, because the unit
                        // belongs to the parent article.
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        // Variant rows also lose the unit but keep quantity and price.
                        if ((idvariante > 0) || (idvarianteconsin > 0)) unidadVenta = " ";
                        
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            if (mxdescPor == decimal.Zero)
                            {
                                // With binary inventory both quantities are shown, the second in
                                // parentheses with its own unit. Example: "2 pz (1.5 kg) x10.00=$
                                // 20.00".
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x" + precioString2 + "=$" + importecobrar).PadLeft(40);
                            }
                            else
                            {
                                // The amount after "=$" is det_importem1 as stored. It is not
                                // computed from the list price and the percentage shown before it.
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x" + precioString + "-" + descuentoPorciento + "% =$" + importecobrar).PadLeft(40);
                            }
                            listadetalle.Add(detallelinea);
                        }
                        else
                        {
                            // Outside binary inventory, lines with zero or negative quantity print
                            // description rows but no quantity-and-price row.
                            if (mxCantidad > decimal.Zero)
                            {
                                if (mxdescPor == decimal.Zero)
                                {
                                    // The net price from det_preciom1 is used. PadLeft(40)
                                    // right-aligns the line and leaves a longer one as it is.
                                    detallelinea = (cantidadString + unidadVenta + " x" + precioString2 + "=$" + importecobrar).PadLeft(40);
                                }
                                else
                                {
                                    detallelinea = (cantidadString + unidadVenta + " x" + precioString + "-" + descuentoPorciento + "% =$" + importecobrar).PadLeft(40);
                                }
                                listadetalle.Add(detallelinea);
                            }
                        }
                      
                        break;

                    case "imprimirarticulos":
                        // The delivery list cuts descriptions to 30 characters so quantity and
                        // unit fit in front on one 40-column line.
                        if (descString.Length > 30) { descString = descString.Substring(0, 30); }
                        // Here the unit is blanked before the code line is written, unlike the
                        // receipt, with the same effect on the output.
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        if ((idvariante > 0) || (idvarianteconsin > 0)) unidadVenta = " ";
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            // Delivery list lines are not padded, so they print left-aligned.
                            detallelinea = cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") " + descString;
                        }
                        else
                        {
                            detallelinea = cantidadString + unidadVenta + " " + descString;
                        }
                        listadetalle.Add(detallelinea);
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            // The brand line is not padded either.
                            detallelinea = ClassArtLoc.Marca;
                            listadetalle.Add(detallelinea);
                        }

                        break;
                }
            }

            return listadetalle;
        }

        /// <summary>
        /// Detailed list for return slips. Compared with the sale list it reads no size, variant or
        /// det_cobrar, and every row gets a quantity-price line whatever its quantity.
        /// </summary>
        public List<string> ListaArticulosImprimirDev(int idsucursal, DataTable dtlistaarticulos, string tipoimpresion)
        {
            string cantidadString = string.Empty;
            string cantidad2String = string.Empty;
            string descString = string.Empty;
            string precioString = string.Empty;
            string detallelinea = string.Empty;
            string caracterRecibo = "  ";
            string unidadVenta = string.Empty;
            string unidadVenta2 = string.Empty;

            List<string> listadetalle = new List<string>();

            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                decimal mxCantidad = Convert.ToDecimal(row["det_cantidad"]);
                cantidadString = mxCantidad.ToString("##0.###");
                decimal mxCantidad2 = Convert.ToDecimal(row["det_cantidad2"]);
                cantidad2String = mxCantidad2.ToString("##0.###");
                ClassArtLoc = new claseArticulosaLocal(det_idarticulo, idsucursal, 1);
                unidadVenta = ClassArtLoc.UmVimpre;
                unidadVenta2 = ClassArtLoc.UmVimpre2;
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                caracterRecibo = " " + ClassCla2Loc.CaracterRecibo;
                if (caracterRecibo.Trim().Length == 0) caracterRecibo = "  ";

                decimal mxdescPor = Convert.ToDecimal(row["det_descuentoporciento"]);
                string descuentoPorciento = mxdescPor.ToString("##0.##");

                precioString = Convert.ToDecimal(row["det_precioplanom1"]).ToString("###,##0.00");//NO CON DESCUENTO PARA QUE CUADRE CON EL ANTERIOR
                string precioString2 = Convert.ToDecimal(row["det_preciom1"]).ToString("###,##0.00");
                string importeActualizado = Convert.ToDecimal(row["det_importem1"]).ToString("###,##0.00") + caracterRecibo;
                decimal mximpactua = Convert.ToDecimal(row["det_importem1"]);
                descString = row["det_descripcion"].ToString();
                // Returns show the amount whenever importem1 is above zero. Unlike sales,
                // det_cobrar is not checked here.
                string tocobrar = mximpactua > decimal.Zero ? importeActualizado.PadLeft(12) : "            ";
                switch (tipoimpresion)
                {
                    case "imprimirrecibo":
                        if (descString.Length > 40) { descString = descString.Substring(0, 40); }
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        detallelinea = descString.PadRight(40);
                        listadetalle.Add(detallelinea);
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            detallelinea = ClassArtLoc.Marca.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        // Return lines blank the unit for package children only; variant ids are
                        // not read here.
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            if (mxdescPor == decimal.Zero)
                            {
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x" + precioString2 + "=$" + tocobrar).PadLeft(40);
                            }
                            else
                            {
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x" + precioString + "-" + descuentoPorciento + "% =$" + tocobrar).PadLeft(40);
                            }
                        }
                        else
                        {
                            if (mxdescPor == decimal.Zero)
                            {
                                detallelinea = (cantidadString + unidadVenta + " x" + precioString2 + "=$" + tocobrar).PadLeft(40);
                            }
                            else
                            {
                                detallelinea = (cantidadString + unidadVenta + " x" + precioString + "-" + descuentoPorciento + "% =$" + tocobrar).PadLeft(40);
                            }
                        }
                        // The quantity line is added for every row, including zero or negative
                        // quantities.
                        listadetalle.Add(detallelinea);
                        break;

                    case "imprimirarticulos":
                        if (descString.Length > 30) { descString = descString.Substring(0, 30); }
                        // On the delivery list too, only package children lose the unit.
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            detallelinea = cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") " + descString;
                        }
                        else
                        {
                            detallelinea = cantidadString + unidadVenta + " " + descString;
                        }
                        listadetalle.Add(detallelinea);
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            detallelinea = ClassArtLoc.Marca;
                            listadetalle.Add(detallelinea);
                        }
                        break;
                }
            }

            return listadetalle;
        }

        /// <summary>
        /// Detailed list for the cp receipt. It works like the sale list but has no size line and
        /// no quantity filter.
        /// </summary>
        public List<string> ListaArticulosImprimircp(int idsucursal, DataTable dtlistaarticulos, string tipoimpresion)
        {
            string cantidadString = string.Empty;
            string cantidad2String = string.Empty;
            string descString = string.Empty;
            string precioString = string.Empty;
            string precioString2 = string.Empty;
            string importecobrar = string.Empty;
            string detallelinea = string.Empty;
            string caracterRecibo = "  ";
            string unidadVenta = string.Empty;
            string unidadVenta2 = string.Empty;
            int idvariante = 0;
            int idvarianteconsin = 0;

            List<string> listadetalle = new List<string>();

            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                decimal mxCantidad = Convert.ToDecimal(row["det_cantidad"]);
                cantidadString = mxCantidad.ToString("##0.###");
                decimal mxCantidad2 = Convert.ToDecimal(row["det_cantidad2"]);
                cantidad2String = mxCantidad2.ToString("##0.###");
                ClassArtLoc = new claseArticulosaLocal(det_idarticulo, idsucursal, 1);
                unidadVenta = ClassArtLoc.UmVimpre;
                unidadVenta2 = ClassArtLoc.UmVimpre2;
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                caracterRecibo = " " + ClassCla2Loc.CaracterRecibo;
                if (caracterRecibo.Trim().Length == 0) caracterRecibo = "  ";

                decimal mxdescPor = Convert.ToDecimal(row["det_descuentoporciento"]);
                string descuentoPorciento = mxdescPor.ToString("##0.##");

                precioString = Convert.ToDecimal(row["det_precioplanom1"]).ToString("###,##0.00");//NO CON DESCUENTO PARA QUE CUADRE CON EL ANTERIOR
                precioString2 = Convert.ToDecimal(row["det_preciom1"]).ToString("###,##0.00");
                string importeActualizado = Convert.ToDecimal(row["det_importem1"]).ToString("###,##0.00") + caracterRecibo;
                descString = row["det_descripcion"].ToString();

                idvariante = Convert.ToInt32(row["det_idvariante"]);
                idvarianteconsin = Convert.ToInt32(row["det_idvarianteconsin"]);

                bool tocobrar = Convert.ToBoolean(row["det_cobrar"]);
                // This copy shows the amount whenever det_cobrar is true, even when importem1 is
                // zero or negative.
                if (tocobrar)
                {
                    importecobrar = importeActualizado.PadLeft(12);
                }
                else
                {
                    importecobrar = "            ";
                }
                switch (tipoimpresion)
                {
                    case "imprimirrecibo":
                        if (descString.Length > 40) { descString = descString.Substring(0, 40); }
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        detallelinea = descString.PadRight(40);
                        listadetalle.Add(detallelinea);
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            detallelinea = ClassArtLoc.Marca.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        if ((idvariante > 0) || (idvarianteconsin > 0)) unidadVenta = " ";
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            if (mxdescPor == decimal.Zero)
                            {
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x" + precioString2 + "=$" + importecobrar).PadLeft(40);
                            }
                            else
                            {
                                // When there is a discount this copy prints only the percentage
                                // and no base price.
                                detallelinea = (cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") x -" + descuentoPorciento + "% =$" + importecobrar).PadLeft(40);
                            }
                        }
                        else
                        {
                            if (mxdescPor == decimal.Zero)
                            {
                                detallelinea = (cantidadString + unidadVenta + " x" + precioString2 + "=$" + importecobrar).PadLeft(40);
                            }
                            else
                            {
                                // Example: 3 units at 15% off print "x -15% =$" and the amount,
                                // with no list price.
                                detallelinea = (cantidadString + unidadVenta + " x -" + descuentoPorciento + "% =$" + importecobrar).PadLeft(40);
                            }
                        }
                        // Every row gets its quantity line, whatever its quantity.
                        listadetalle.Add(detallelinea);
                        break;

                    case "imprimirarticulos":
                        if (descString.Length > 30) { descString = descString.Substring(0, 30); }
                        if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                        if ((idvariante > 0) || (idvarianteconsin > 0)) unidadVenta = " ";
                        if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                        {
                            string codigo = ClassArtLoc.Codigo;
                            if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                            detallelinea = codigo.PadRight(40);
                            listadetalle.Add(detallelinea);
                        }
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            detallelinea = cantidadString + unidadVenta + " (" + cantidad2String + unidadVenta2 + ") " + descString;
                        }
                        else
                        {
                            detallelinea = cantidadString + unidadVenta + " " + descString;
                        }
                        listadetalle.Add(detallelinea);
                        if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                        {
                            detallelinea = ClassArtLoc.Marca;
                            listadetalle.Add(detallelinea);
                        }

                        break;
                }
            }
            return listadetalle;
        }

        public List<string> ListaArticulosImprimirCompacto(DataTable dtlistaarticulos, string tipoimpresion)
        {
            string cantidadString = string.Empty;
            string precioString = string.Empty;
            string importe = string.Empty;
            string descString = string.Empty;
            string detallelinea = string.Empty;
            string encabezadoTmp = "CAN     DESC                PRE     IMP ";
            List<string> listadetalle = new List<string>();
            encabezadoTmp = encabezadoTmp.PadLeft(40);
            // The column header is added first, so even an empty detail table yields one line.
            listadetalle.Add(encabezadoTmp);

            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                // The fixed widths are quantity 7, a space, description 18, price 7 and amount 8,
                // which is 41 characters. PadLeft(40) therefore never pads a full row, and the row
                // is one column wider than the header.
                cantidadString = Convert.ToDecimal(row["det_cantidad"]).ToString("##0.###").PadRight(7);
                // Price and amount use the default decimal format, without thousands separators or
                // a fixed two decimals, so they show as stored.
                precioString = Convert.ToDecimal(row["det_preciom1"]).ToString().PadLeft(7);
                importe = Convert.ToDecimal(row["det_importem1"]).ToString().PadLeft(8);
                descString = row["det_descripcion"].ToString();
                // The description is cut to 17 characters and padded to 18, leaving a space before
                // the price.
                if (descString.Length > 17) { descString = descString.Substring(0, 17); }
                descString = descString.PadRight(18);
                switch (tipoimpresion)
                {
                    case "imprimirrecibo":
                        // Example: quantity 2, description "COFFEE", price 15 and amount 30 give
                        // "2" padded to 7, a space, "COFFEE" padded to 18, then "15" padded to 7
                        // and "30" padded to 8.
                        detallelinea = (cantidadString + " " + descString + precioString + importe).PadLeft(40);
                        break;

                    case "imprimirarticulos":
                        // The delivery list keeps only quantity and description. No prices are
                        // printed.
                        detallelinea = cantidadString + " " + descString;
                        // Delivery rows are not right-aligned, so they start at the left edge.
                        break;
                }
                listadetalle.Add(detallelinea);
            }

            return listadetalle;
        }

        /// <summary>
        /// Same as the compact sale list, reading the same det_ columns from the cp detail table.
        /// </summary>
        public List<string> ListaArticulosImprimirCompactocp(DataTable dtlistaarticulos, string tipoimpresion)
        {
            string cantidadString = string.Empty;
            string precioString = string.Empty;
            string importe = string.Empty;
            string descString = string.Empty;
            string detallelinea = string.Empty;
            string encabezadoTmp = "CAN     DESC                PRE     IMP ";
            List<string> listadetalle = new List<string>();
            encabezadoTmp = encabezadoTmp.PadLeft(40);
            listadetalle.Add(encabezadoTmp);

            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                // Same fixed column widths as the compact sale list: 7 + 1 + 18 + 7 + 8.
                cantidadString = Convert.ToDecimal(row["det_cantidad"]).ToString("##0.###").PadRight(7);
                precioString = Convert.ToDecimal(row["det_preciom1"]).ToString().PadLeft(7);
                importe = Convert.ToDecimal(row["det_importem1"]).ToString().PadLeft(8);
                descString = row["det_descripcion"].ToString();
                if (descString.Length > 17) { descString = descString.Substring(0, 17); }
                descString = descString.PadRight(18);
                switch (tipoimpresion)
                {
                    case "imprimirrecibo":
                        detallelinea = (cantidadString + " " + descString + precioString + importe).PadLeft(40);
                        break;

                    case "imprimirarticulos":
                        detallelinea = cantidadString + " " + descString;
                        break;
                }
                listadetalle.Add(detallelinea);
            }

            return listadetalle;
        }

        /// <summary>
        /// Detailed list for precuentas, reading detp_ columns. It has no binary-inventory layout
        /// and no size line, and every row gets a quantity line.
        /// </summary>
        public List<string> ListaArticulosImprimirPendiente(int idsucursal, DataTable dtlistaarticulos)
        {
            string cantidadString = string.Empty;
            string descString = string.Empty;
            string precioString = string.Empty;
            string importecobrar = string.Empty;
            string detallelinea = string.Empty;
            string caracterRecibo = "  ";
            string unidadVenta = string.Empty;
            int idvariante = 0;
            int idvarianteconsin = 0;

            List<string> listadetprecu = new List<string>();
            foreach (DataRow row in dtlistaarticulos.Rows)
            {
                int detp_idarticulo = Convert.ToInt32(row["detp_idarticulo"]);
                decimal mxCantidad = Convert.ToDecimal(row["detp_cantidad"]);
                cantidadString = mxCantidad.ToString("##0.###");
                ClassArtLoc = new claseArticulosaLocal(detp_idarticulo, idsucursal, 1);
                unidadVenta = ClassArtLoc.UmVimpre;
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                caracterRecibo = " " + ClassCla2Loc.CaracterRecibo;
                if (caracterRecibo.Trim().Length == 0) caracterRecibo = "  ";
                
                decimal mxdescPor = Convert.ToDecimal(row["detp_descuentoporciento"]);
                string descuentoPorciento = mxdescPor.ToString("##0.##");
                // detp_precio is the price shown for rows without a discount. Discounted rows show
                // only the percentage.
                precioString = Convert.ToDecimal(row["detp_precio"]).ToString("###,##0.00");
                string importeActualizado = Convert.ToDecimal(row["detp_importe"]).ToString("###,##0.00") + caracterRecibo;
                descString = row["detp_descripcion"].ToString();
                idvariante = Convert.ToInt32(row["detp_idvariante"]);
                idvarianteconsin = Convert.ToInt32(row["detp_idvarianteconsin"]);
                bool tocobrar = Convert.ToBoolean(row["detp_cobrar"]);
                // Pending tickets show the amount whenever detp_cobrar is true. Otherwise twelve
                // spaces keep the columns aligned.
                if (tocobrar)
                {
                    importecobrar = importeActualizado.PadLeft(12);
                }
                else
                {
                    importecobrar = "            ";
                }

                // Descriptions are cut to 40 characters, as on the sale receipt.
                if (descString.Length > 40) { descString = descString.Substring(0, 40); }

                if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                {
                    string codigo = ClassArtLoc.Codigo;
                    if (ClassArtLoc.CodigoAlterno.Length > 0) codigo = codigo + " | " + ClassArtLoc.CodigoAlterno;
                    detallelinea = codigo.PadRight(40);
                    listadetprecu.Add(detallelinea);
                }
                detallelinea = descString.PadRight(40);
                listadetprecu.Add(detallelinea);
                if (ClassAmbVenLoc.ImprimirMarcaArticulo)
                {
                    detallelinea = ClassArtLoc.Marca.PadRight(40);
                    listadetprecu.Add(detallelinea);
                }
                if (ClassArtLoc.Paquete && ClassArtLoc.IdPater > 0) unidadVenta = " ";
                if ((idvariante > 0) || (idvarianteconsin > 0)) unidadVenta = " ";
                if (mxdescPor == decimal.Zero)
                {
                    // Example: 2 units at 15.00 print the quantity with its unit, " x15.00=$" and
                    // the 12-wide amount, right-aligned to 40.
                    detallelinea = (cantidadString + unidadVenta + " x" + precioString + "=$" + importecobrar).PadLeft(40);
                }
                else
                {
                    // A discounted pending line shows only the percentage and the charged amount,
                    // with no unit price.
                    detallelinea = (cantidadString + unidadVenta + " -" + descuentoPorciento + "% =$" + importecobrar).PadLeft(40);
                }
                listadetprecu.Add(detallelinea);
            }

            return listadetprecu;
        }

        /// <summary>
        /// Lists the contact, phone, mobile and address fields of an address, one per line,
        /// skipping empty ones. The order is contact details first, then Calle, the numbers,
        /// Referencia, Colonia, Municipio and Estado.
        /// </summary>
        public List<string> ListaCteDireccion(int iddireccion)
        {
            List<string> listado = new List<string>();
            // Zero or negative address ids give an empty list, and the callers then print no
            // address lines.
            if (!(iddireccion > 0)) return listado;
            ClassClienteDireccion = new claseClientesDireccionesLocal(iddireccion);
            // Contact and phone come from the client that owns the address, not from the ticket's
            // client id.
            ClassCteLoc = new claseClientesaLocal(ClassClienteDireccion.IdCliente);
            if (ClassCteLoc.Contacto.Length > 0) listado.Add(ClassCteLoc.Contacto);
            if (ClassCteLoc.Telefono.Length > 0) listado.Add(ClassCteLoc.Telefono);
            if (ClassCteLoc.Celular.Length > 0) listado.Add(ClassCteLoc.Celular);
            if (ClassClienteDireccion.Calle.Length > 0) listado.Add(ClassClienteDireccion.Calle);
            // The exterior and interior numbers share one line when either one is present. This
            // can leave a leading or trailing space.
            if (ClassClienteDireccion.Numext.Length > 0 | ClassClienteDireccion.Numint.Length > 0) listado.Add(ClassClienteDireccion.Numext + " " + ClassClienteDireccion.Numint);
            if (ClassClienteDireccion.Referencia.Length > 0) listado.Add(ClassClienteDireccion.Referencia);
            if (ClassClienteDireccion.Colonia.Length > 0) listado.Add(ClassClienteDireccion.Colonia);
            if (ClassClienteDireccion.Municipio.Length > 0) listado.Add(ClassClienteDireccion.Municipio);
            if (ClassClienteDireccion.Estado.Length > 0) listado.Add(ClassClienteDireccion.Estado);
            // Lines are not cut to 40 characters, so long fields print as stored.
            return listado;
        }

        /// <summary>
        /// Builds a header or footer from the branch's format table for tipo. Rows are used in the
        /// order the reader returns them.
        /// </summary>
        public string EncabezadoPieGenerico(int idsucursal, string tipo)
        {
            // Read from the local store on every call, so each print reads the format again.
            DataTable dt = ClassTicLoc.LeerFormatoTicket(idsucursal, tipo);
            if (!ClassAb.DatatableWhithRows(dt)) return string.Empty;
            int rowCount = dt.Rows.Count;
            string encabezado = string.Empty;
            string lines = Environment.NewLine;
            int contador = 0;
            foreach (DataRow row in dt.Rows)
            {
                contador++;
                // The last row of the format table is never printed, because the counter skips the
                // row whose position equals the row count. With 3 rows only the first two are
                // used, and a table with a single row yields an empty string. Any change here
                // shifts every configured header and footer by one line.
                if (contador != rowCount)
                {
                    string valor = row["for_texto"].ToString();
                    // An empty for_texto becomes a blank line instead of being dropped, so spacing
                    // set up in the format table is kept on paper.
                    encabezado += valor == "" ? lines : valor + lines;
                }
            }
            // Only a header has its trailing whitespace trimmed, so callers append their own
            // NewLine after it. A footer keeps its final line break so the text that follows
            // starts on a new line.
            return tipo=="encabezado" ? encabezado.TrimEnd() : encabezado;
        }

        /// <summary>
        /// Builds a header or footer from a table already in memory, as used by
        /// ImprimirTicketVersatil, where one table holds both kinds of rows.
        /// </summary>
        public string EncabezadoPieGenerico(DataTable dtEncabezado, string tipo)
        {
            if (!ClassAb.DatatableWhithRows(dtEncabezado))
                return string.Empty;

            // Only rows whose for_lugar equals tipo are kept, ordered by for_id ascending. Because
            // tipo is concatenated into the filter, it must not contain a single quote or Select
            // will fail to parse the expression. Callers here pass only "encabezado" or "pie".
            DataRow[] findrows = dtEncabezado.Select("for_lugar = '" + tipo + "'", "for_id ASC");
            if (findrows.Length == 0)
                return string.Empty;

            // The count is taken from the filtered rows, so the row skipped is the last row of
            // this tipo, not of the whole table.
            int rowCount = findrows.Length;
            string encabezado = string.Empty;
            string lines = Environment.NewLine;
            int contador = 0;

            foreach (DataRow row in findrows)
            {
                contador++;
                // This overload follows the same rule as the one that reads by branch: the last
                // matching row is skipped. With 4 matching rows, 3 are printed.
                if (contador != rowCount)
                {
                    string valor = row["for_texto"].ToString();
                    encabezado += valor == "" ? lines : valor + lines;
                }
            }
            // The header is trimmed and the footer is not, exactly as in the overload that reads
            // by branch.
            return tipo == "encabezado" ? encabezado.TrimEnd() : encabezado;
        }

        /// <summary>
        /// Precuenta version of the header and footer builder, reading LeerFormatoPrecuenta for the
        /// branch.
        /// </summary>
        public string EncabezadoPieGenericoPendiente(int idsucursal, string tipo)
        {
            DataTable dt = ClassTicLoc.LeerFormatoPrecuenta(idsucursal, tipo);
            if (!ClassAb.DatatableWhithRows(dt)) return string.Empty;
            int rowCount = dt.Rows.Count;
            string encabezado = string.Empty;
            string lines = Environment.NewLine;
            int contador = 0;
            foreach (DataRow row in dt.Rows)
            {
                contador++;
                // Precuenta formats follow the same skip-last-row rule as sale tickets. A one-row
                // precuenta format prints nothing.
                if (contador != rowCount)
                {
                    string valor = row["for_texto"].ToString();
                    encabezado += valor == "" ? lines : valor + lines;
                }
            }
            return tipo == "encabezado" ? encabezado.TrimEnd() : encabezado;
        }

        /// <summary>
        /// Same steps as EncabezadoPieGenerico over the sale format table. Only the test prints
        /// call it.
        /// </summary>
        public string EncabezadoPieWindows(int idsucursal, string tipo)
        {
            DataTable dt = ClassTicLoc.LeerFormatoTicket(idsucursal, tipo);
            if (!ClassAb.DatatableWhithRows(dt)) return string.Empty;
            int rowCount = dt.Rows.Count;
            string encabezado = string.Empty;
            string lines = Environment.NewLine;
            int contador = 0;
            foreach (DataRow row in dt.Rows)
            {
                contador++;
                // The Windows test header also skips the last configured row, so it matches what
                // the raw-printer header shows.
                if (contador != rowCount)
                {
                    string valor = row["for_texto"].ToString();
                    encabezado += valor == "" ? lines : valor + lines;
                }
            }
            return tipo == "encabezado" ? encabezado.TrimEnd() : encabezado;
        }
    }
}
