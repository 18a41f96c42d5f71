/*
 * Turns the stored data of an X or Z cut into plain-text report sections for an 80 mm ticket, each
 * returned as a string. Every method branches on the cut type ("x" or "z") and on the nube flag.
 * Together these choose among the cloud readers (ClassCx, ClassCz, ClassTic) and the local readers
 * (ClassCxLoc, ClassCzLoc, ClassTicLoc), which get the same sucursal, terminal and cut ids. The
 * sections cover per-payment-form cash counts with a grand total, a ticket count with a folio
 * range, and sold articles, either as a flat list or grouped by two classification levels. Amount
 * columns are right-aligned by padding each line to the caller's padleftt width. Along the way the
 * methods overwrite instance fields such as ClassAmbXLoc, ClassCla1Loc and ClassCla2Loc, so after
 * a call those hold whatever was loaded last.
 */
using System;
using System.Data;
using System.Management;
using System.Linq;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        #region CORTE x/z

        /// <summary>
        /// Builds the cash-count section: a header with the cut id, the start and end cashier and
        /// the start and end time, then one ARQUEO block per payment form that has any movement,
        /// then a grand total. The header comes from dtcorte, whose column names must carry the
        /// corx_ or corz_ prefix matching tipocorte. tipocorte is compared exactly, so "X" or "Z"
        /// in upper case falls into no case and gets no amounts.
        /// </summary>
        public string BodyTotalesDocs(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool nube
            , Boolean primeraimpresion, Boolean imprimirhora, DataTable dtcorte, DataTable dtencabezado)
        {
            // Environment.NewLine depends on the host, so the line endings in the returned text
            // are CRLF on Windows.
            string NL = Environment.NewLine;
            string resultado = string.Empty;

            // The branch settings are reloaded on every call and stored in the shared field. The
            // IdFormaPagoArqueo value they expose decides which payment forms the loop below
            // reports.
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);

            int idformapagocontado = ClassAmbXLoc.IdFormaPagoArqueo;
            // Each row of fpar drives one pass of the per-form loop further down and must contain
            // both cat_id and cat_descripcioninterna, or the indexers throw.
            DataTable fpar = ClassForPagoLoc.LeerFormaPagoNoEfectivoF2(idformapagocontado);

            string cajeroinicio = string.Empty;
            string cajerofin = string.Empty;
            string fechainicio = string.Empty;
            // fechafin starts as "NO PROCESADO", so a cut with no usable end time prints that
            // text. fechainicio starts empty, so a missing start prints nothing after the label.
            string fechafin = "NO PROCESADO";

            var titulo = string.Empty;
            decimal totalgeneral = 0;

            // Only the first row of dtcorte is read. If it has no rows, the cashiers and dates
            // keep the defaults above while the title still shows.
            switch (tipocorte)
            {
                case "x":
                    {
                        titulo = "CORTE X: ";
                        if (ClassAb.DatatableWhithRows(dtcorte))
                        {
                            cajeroinicio = dtcorte.Rows[0]["corx_cajeroinicio"].ToString();
                            cajerofin = dtcorte.Rows[0]["corx_cajerofin"].ToString();

                            DateTime dtfi = Convert.ToDateTime(dtcorte.Rows[0]["corx_horainicio"]);
                            // Any year of 1900 or earlier counts as "no date", and the default
                            // text is kept. With imprimirhora true the text is the short date, one
                            // space, then the short time, both in the current culture's formats.
                            if (dtfi.Year > 1900)
                            {
                                string s1 = dtfi.ToShortDateString();
                                string s2 = dtfi.ToShortTimeString();

                                fechainicio = imprimirhora == false ? s1 : s1 + " " + s2;
                            }

                            // The end time follows the same rule; when it fails, fechafin keeps
                            // "NO PROCESADO".
                            DateTime dtff = Convert.ToDateTime(dtcorte.Rows[0]["corx_horafin"]);
                            if (dtff.Year > 1900)
                            {
                                string s1 = dtff.ToShortDateString();
                                string s2 = dtff.ToShortTimeString();

                                fechafin = imprimirhora == false ? s1 : s1 + " " + s2;
                            }
                        }
                        break;
                    }
                // Same steps as the x case, with the corz_ columns instead.
                case "z":
                    {
                        titulo = "CORTE Z: ";
                        if (ClassAb.DatatableWhithRows(dtcorte))
                        {
                            cajeroinicio = dtcorte.Rows[0]["corz_cajeroinicio"].ToString();
                            cajerofin = dtcorte.Rows[0]["corz_cajerofin"].ToString();

                            DateTime dtfi = Convert.ToDateTime(dtcorte.Rows[0]["corz_horainicio"]);
                            if (dtfi.Year > 1900)
                            {
                                string s1 = dtfi.ToShortDateString();
                                string s2 = dtfi.ToShortTimeString();

                                fechainicio = imprimirhora == false ? s1 : s1 + " " + s2;
                            }

                            DateTime dtff = Convert.ToDateTime(dtcorte.Rows[0]["corz_horafin"]);
                            if (dtff.Year > 1900)
                            {
                                string s1 = dtff.ToShortDateString();
                                string s2 = dtff.ToShortTimeString();

                                fechafin = imprimirhora == false ? s1 : s1 + " " + s2;
                            }
                        }
                        break;
                    }
                // A "p" cut reads nothing, so the header prints an empty title before the id. The
                // per-form loop below also leaves every amount at zero, so no ARQUEO blocks appear
                // and the grand total is 0.00.
                case "p":
                    {
                        break;
                    }
            }

            // The header always has five lines in this order: title with id, start cashier, end
            // cashier, start time, end time, followed by a blank line.
            resultado = resultado + titulo + idcorte.ToString() + NL;
            resultado = resultado + "INICIO : " + cajeroinicio + NL;
            resultado = resultado + "FIN    : " + cajerofin + NL;
            resultado = resultado + "INICIO : " + fechainicio + NL;
            resultado = resultado + "FIN    : " + fechafin + NL + NL;

            // Each payment form costs up to thirteen reads, so the time for this section grows
            // with the number of forms in fpar.
            foreach (DataRow fila in fpar.Rows)
            {
                int idf = Convert.ToInt32(fila["cat_id"]);
                string fdescripcion = fila["cat_descripcioninterna"].ToString();

                decimal contado = 0;
                decimal entrada = 0;
                decimal abonocre = 0;
                decimal abonoape = 0;
                decimal abonodom = 0;
                decimal abonofac = 0;
                decimal retiro = 0;
                decimal retirobov = 0;
                decimal pagoprov = 0;
                decimal retirovale = 0;
                decimal crx = 0;
                decimal dax = 0;
                // cr is fixed at 1 and passed unchanged to the CR and DA readers in all four
                // branches.
                int cr = 1;

                switch (tipocorte)
                {
                    case "x":
                        {
                            // The cloud readers need sucursal, terminal and cut ids to find the
                            // cut. The local readers need only the cut id and the form id, except
                            // the single-cut read, which also gets ClassAb.Clocal.
                            if (nube == true)
                            {
                                dtcorte = ClassCx.LeerCorteXSingle(idsucursal, idterminal, idcorte);
                                contado = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcorte, idf);
                                entrada = ClassCx.LeerEntradaX(idsucursal, idterminal, idcorte, idf);
                                abonocre = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcorte, idf);
                                abonoape = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcorte, idf);
                                abonodom = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcorte, idf);
                                abonofac = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcorte, idf);
                                retiro = ClassCx.LeerRetiroX(idsucursal, idterminal, idcorte, idf);
                                retirobov = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcorte, idf);
                                pagoprov = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcorte, idf);
                                retirovale = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcorte, idf);
                                crx = ClassCx.LeerCRx(idsucursal, idterminal, idcorte, idf, cr);
                                dax = ClassCx.LeerDAx(idsucursal, idterminal, idcorte, idf, cr);
                            }
                            else
                            {
                                dtcorte = ClassCxLoc.LeerCorteXSingle(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                                // The local X count reader is the M variant and takes an extra 0
                                // argument, while the local Z reader takes none; each branch has
                                // to keep calling its own reader.
                                contado = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, idf, 0);
                                entrada = ClassCxLoc.LeerEntradaX(idcorte, idf);
                                abonocre = ClassCxLoc.LeerAbonoCreditoX(idcorte, idf);
                                abonoape = ClassCxLoc.LeerAbonoApartadoX(idcorte, idf);
                                abonodom = ClassCxLoc.LeerAbonoDomicilioX(idcorte, idf);
                                abonofac = ClassCxLoc.LeerAbonoFacturaX(idcorte, idf);
                                retiro = ClassCxLoc.LeerRetiroX(idcorte, idf);
                                retirobov = ClassCxLoc.LeerRetiroBovedaX(idcorte, idf);
                                pagoprov = ClassCxLoc.LeerPagoaProveedorX(idcorte, idf);
                                retirovale = ClassCxLoc.LeerValeaEmpleadoX(idcorte, idf);
                                crx = ClassCxLoc.LeerCRx(idcorte, idf, cr);
                                dax = ClassCxLoc.LeerDAx(idcorte, idf, cr);
                            }
                            break;
                        }
                    case "z":
                        {
                            if (nube == true)
                            {
                                dtcorte = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcorte);
                                contado = ClassCz.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcorte, idf);
                                entrada = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcorte, idf);
                                abonocre = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcorte, idf);
                                abonoape = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcorte, idf);
                                abonodom = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcorte, idf);
                                abonofac = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcorte, idf);
                                retiro = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcorte, idf);
                                retirobov = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcorte, idf);
                                pagoprov = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcorte, idf);
                                retirovale = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcorte, idf);
                                crx = ClassCz.LeerCRz(idsucursal, idterminal, idcorte, idf, cr);
                                dax = ClassCz.LeerDAz(idsucursal, idterminal, idcorte, idf, cr);
                            }
                            else
                            {
                                dtcorte = ClassCzLoc.LeerCorteZSingle(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                                contado = ClassCzLoc.LeerFPContadoZTotalPositivo(idcorte, idf);
                                entrada = ClassCzLoc.LeerEntradaZ(idcorte, idf);
                                abonocre = ClassCzLoc.LeerAbonoCreditoZ(idcorte, idf);
                                abonoape = ClassCzLoc.LeerAbonoApartadoZ(idcorte, idf);
                                abonodom = ClassCzLoc.LeerAbonoDomicilioZ(idcorte, idf);
                                abonofac = ClassCzLoc.LeerAbonoFacturaZ(idcorte, idf);
                                retiro = ClassCzLoc.LeerRetiroZ(idcorte, idf);
                                retirobov = ClassCzLoc.LeerRetiroBovedaZ(idcorte, idf);
                                pagoprov = ClassCzLoc.LeerPagoaProveedorZ(idcorte, idf);
                                retirovale = ClassCzLoc.LeerValeaEmpleadoZ(idcorte, idf);
                                crx = ClassCzLoc.LeerCRz(idcorte, idf, cr);
                                dax = ClassCzLoc.LeerDAz(idcorte, idf, cr);
                            }
                            break;
                        }
                    case "p":
                        {

                            break;
                        }
                }

                // The net for a form is six incoming amounts minus six outgoing ones. For example,
                // contado 1,500, abonocre 200, retiro 300 and crx 50 give 1,500 + 200 − 300 − 50 =
                // 1,350.
                var totalf = 0 + contado + entrada + abonocre + abonoape + abonodom + abonofac
                - retiro - retirobov - pagoprov - retirovale - crx - dax;

                // Only a positive net adds to the grand total. A form that nets −80 still prints
                // its own block with TOTAL -80.00 but leaves totalgeneral unchanged.
                if (totalf > 0) totalgeneral = totalgeneral + totalf;

                // A block is printed if any of the twelve amounts is non-zero, negatives included.
                // The detail lines below need a value above zero, though, so a negative part
                // changes TOTAL without a line of its own; retiro = −20, for instance, adds 20 to
                // totalf and prints no RETIRO line.
                var imprimirarqueo = false;
                if (contado != 0 || entrada != 0 || abonocre != 0 || abonoape != 0 || abonodom != 0 || abonofac != 0
                    || retiro != 0 || retirobov != 0 || pagoprov != 0 || retirovale != 0 || crx != 0 || dax != 0) imprimirarqueo = true;

                if (imprimirarqueo == true)
                {
                    resultado = resultado + "** ARQUEO " + fdescripcion + " **" + NL;
                    // Each detail line is a label with its sign, then the amount right-aligned in
                    // 14 characters, then the whole line left-padded to padleftt. Example: contado
                    // 1234.5 formats as "1,234.50" (culture separators), padded to 14, after
                    // "CONTADO +" gives 23 characters, and with padleftt 32 nine spaces go in
                    // front. A line longer than padleftt is left as it is.
                    if (contado > 0) resultado = resultado + ("CONTADO +" + contado.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (entrada > 0) resultado = resultado + ("ENTRADA +" + entrada.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (abonocre > 0) resultado = resultado + ("ABONO CREDITO +" + abonocre.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (abonoape > 0) resultado = resultado + ("ABONO APARTADO +" + abonoape.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (abonodom > 0) resultado = resultado + ("ABONO DOMICILIO +" + abonodom.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (abonofac > 0) resultado = resultado + ("ABONO FACTURA +" + abonofac.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (retiro > 0) resultado = resultado + ("RETIRO -" + retiro.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (retirobov > 0) resultado = resultado + ("RETIRO BOVEDA -" + retirobov.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (pagoprov > 0) resultado = resultado + ("PAGO PROVEEDOR -" + pagoprov.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (retirovale > 0) resultado = resultado + ("VALES -" + retirovale.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (crx > 0) resultado = resultado + ("REEMBOLSO RECIBOS -" + crx.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    if (dax > 0) resultado = resultado + ("REEMBOLSO ARTICULOS -" + dax.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    // Each block ends with a short rule and the form's own net, aligned like the
                    // details, then an unpadded underline and a blank line.
                    resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
                    resultado = resultado + ("TOTAL " + totalf.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;
                    resultado = resultado + "______________________________" + NL + NL;
                }
            }

            // The grand total is printed even when no block was printed, in which case it reads
            // 0.00.
            resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
            resultado = resultado + ("TOTAL " + totalgeneral.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + NL;

            return resultado;
        }

        /// <summary>
        /// Builds the ticket summary: the number of tickets in the cut and the ids of the first and
        /// last ones. It returns an empty string when there are no tickets or tipocorte is neither
        /// "x" nor "z".
        /// </summary>
        public string BodyTotalesRecibos(int idsucursal, int idterminal, int idcorte, string tipocorte, bool nube)
        {
            string NL = Environment.NewLine;
            string resultado = string.Empty;

            DataTable dttic = new DataTable();
            switch (tipocorte)
            {
                case "x":
                    {
                        // Cloud readers are called with sucursal, terminal and cut; the local one
                        // with the cut id only.
                        if (nube == true) dttic = ClassTic.LeerTicketsCorteXOrdenadoPorId(idsucursal, idterminal, idcorte);
                        else dttic = ClassTicLoc.LeerTicketsCorteXOrdenadoPorId(idcorte);
                        break;
                    }
                case "z":
                    {
                        if (nube == true) dttic = ClassTic.LeerTicketsCorteZOrdenadoPorId(idsucursal, idterminal, idcorte);
                        else dttic = ClassTicLoc.LeerTicketsCorteZOrdenadoPorId(idcorte);
                        break;
                    }
            }

            // The null check covers a reader that returns null. Any other tipocorte leaves the new
            // empty table, and nothing is written.
            if (dttic != null && dttic.Rows.Count > 0)
            {
                // The folio range is taken from the first and last rows, so it shows the lowest
                // and highest tic_id only if the rows come sorted by id ascending. Example: ids
                // 1001, 1002, 1005 print CLIENTES 3, FOLIO INICIO 1,001 and FOLIO FIN 1,005.
                var last = (dttic.Rows.Count) - 1;
                var totalvtas = (dttic.Rows.Count).ToString("###,##0");
                // The "###,##0" format puts group separators into the folio numbers. A tic_id
                // outside the Int32 range makes Convert.ToInt32 throw OverflowException.
                var fi = Convert.ToInt32(dttic.Rows[0]["tic_id"]).ToString("###,##0");
                var ff = Convert.ToInt32(dttic.Rows[last]["tic_id"]).ToString("###,##0");

                resultado = resultado + "CLIENTES    : " + totalvtas + NL;
                resultado = resultado + "FOLIO INICIO: " + fi + NL;
                resultado = resultado + "FOLIO FIN   : " + ff + NL;
                resultado = resultado + "______________________________" + NL + NL;
                // The four extra blank lines add feed after the summary, so whatever comes next
                // starts lower on the paper.
                resultado = resultado + NL + NL + NL + NL;
            }

            return resultado;
        }

        /// <summary>
        /// Lists every article row of the cut with its quantity and amount, then the total units
        /// and the total amount. Unlike BodyListaArticulosPorCla2, it makes no cancellation or
        /// return adjustments, and rows with a zero or negative amount are printed and summed as
        /// well.
        /// </summary>
        public string BodyListaArticulos(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;

            decimal total = 0;
            decimal totalxart = 0;
            string nomart = string.Empty;
            decimal importexart = 0;

            decimal totalart = 0;

            DataTable dtart = new DataTable();
            // Any other tipocorte leaves dtart empty, and the output is then just the heading, the
            // underline and "0 ARTICULOS | TOTAL $ 0.00".
            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube == true) dtart = ClassCx.LeerArticulosX(idsucursal, idterminal, idcorte);
                        else dtart = ClassCxLoc.LeerArticulosX(idcorte);
                        break;
                    }
                case "z":
                    {
                        if (Nube == true) dtart = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcorte);
                        else dtart = ClassCzLoc.LeerArticulosZ(idcorte);
                        break;
                    }
            }

            var resultado = string.Empty;
            resultado = resultado + "** ARTICULOS VENDIDOS **" + NL + NL;

            foreach (DataRow fila in dtart.Rows)
            {
                // Quantities may have decimals. "###,##0.###" shows at most three of them and
                // drops trailing zeros, so 2.500 prints as "2.5" and 3 as "3".
                totalxart = Convert.ToDecimal(fila["cor_cantidadunidades"]);
                nomart = fila["cor_nombrearticulo"].ToString();
                importexart = Convert.ToDecimal(fila["cor_importe"]);
                total = total + importexart;
                totalart = totalart + totalxart;

                var cat = totalxart.ToString("###,##0.###");
                var cat2 = importexart.ToString("###,##0.00").PadLeft(14);

                // The name gets its own unpadded line, cut to 20 characters so it fits one ticket
                // line.
                nomart = nomart.Length > 20 ? nomart.Substring(0, 20) : nomart;

                // Example: 2 units for 59.8 give "2 =          59.80", which is then right-aligned
                // to padleftt.
                var formateado = (cat + " = " + cat2).PadLeft(padleftt);

                resultado = resultado + nomart + NL;
                resultado = resultado + formateado + NL;
            }
            resultado = resultado + NL;
            resultado = resultado + ("______________________________").PadLeft(padleftt) + NL;

            // The unit total uses "###,##0", which rounds it to a whole number, so fractional
            // quantities summed above do not show their decimals here.
            var txtarticulos = totalart.ToString("###,##0") + " ARTICULOS | ";
            // The summary line combines the unit count and the dollar-formatted amount, and the
            // whole line is padded as one piece.
            resultado += (txtarticulos + "TOTAL " + total.ToString("$ ###,##0.00")).PadLeft(padleftt);

            // Five trailing newlines give feed space after the list.
            resultado = resultado + NL + NL + NL + NL + NL;

            return resultado;
        }

        /// <summary>
        /// Lists sold articles grouped by each distinct cla1 id and, inside it, each distinct cla2
        /// id of the cut. Every group gets a two-name header, its articles net of cancellations and
        /// returns, and a subtotal; the section ends with a total. X lines show quantity and
        /// amount, and Z lines also show unit and unit price.
        /// </summary>
        public string BodyListaArticulosPorCla2(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;

            decimal total = 0;
            decimal totalxcla2 = 0;
            decimal totalxart = 0;
            string nomart = string.Empty;
            decimal importexart = 0;

            string nomcla1 = string.Empty;
            decimal precioart = 0;

            DataTable dtcla1 = new DataTable();
            DataTable dtcla2 = new DataTable();
            DataTable dtart = new DataTable();

            var resultado = string.Empty;
            // The heading is written before any read, so it appears even when tipocorte matches no
            // case or there are no groups.
            resultado = resultado + "** ARTICULOS VENDIDOS **" + NL;
            resultado = resultado + "******************************" + NL + NL;

            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube == true)
                        {
                            // There are three levels of reads: distinct cla1 ids, distinct cla2
                            // ids per cla1, then the articles per pair. Each article adds two more
                            // reads, so the cost grows with the number of articles.
                            dtcla1 = ClassCx.LeerCla1XDiferentes(idsucursal, idterminal, idcorte);
                            foreach (DataRow fila1 in dtcla1.Rows)
                            {
                                var idcla1 = Convert.ToInt32(fila1["cor_idfiltro1"]);

                                // The group names come from the local cla1 and cla2 classes in
                                // both the cloud and local branches, and each load overwrites the
                                // shared field.
                                ClassCla1Loc = new claseArticulosCla1Local(idcla1);
                                nomcla1 = ClassCla1Loc.Nombre;

                                dtcla2 = ClassCx.LeerCla2XDiferentes(idsucursal, idterminal, idcorte, idcla1);
                                foreach (DataRow fila2 in dtcla2.Rows)
                                {
                                    var idcla2 = Convert.ToInt32(fila2["cor_idfiltro2"]);

                                    ClassCla2Loc = new claseArticulosCla2Local(idcla2);
                                    var nomcla2 = ClassCla2Loc.Nombre;

                                    // The group header repeats the cla1 name for every cla2 group,
                                    // so a cla1 with three cla2 groups prints its name three
                                    // times.
                                    resultado = resultado + "* " + nomcla1 + NL;
                                    resultado = resultado + "**" + nomcla2 + NL;
                                    resultado = resultado + "______________________________" + NL;
                                    // These two accumulators restart for each group, while total
                                    // and totalxcla2 keep adding across all groups of the whole
                                    // method.
                                    decimal totalxcla11 = 0;
                                    decimal totalxcla22 = 0;

                                    dtart = ClassCx.LeerArticulosXstx12(idsucursal, idterminal, idcorte, idcla1, idcla2);
                                    foreach (DataRow fila in dtart.Rows)
                                    {
                                        var idart = Convert.ToInt32(fila["cor_idarticulo"]);
                                        totalxart = Convert.ToDecimal(fila["cor_cantidadunidades"]);
                                        nomart = fila["cor_nombrearticulo"].ToString();
                                        importexart = Convert.ToDecimal(fila["cor_importe"]);

                                        // Only the first row of the cancellation read is used; its
                                        // units and amount are subtracted from this article's
                                        // figures.
                                        DataTable cancel = ClassCx.LeerCancelRecXstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(cancel) == true)
                                        {
                                            var totalxartc = Convert.ToDecimal(cancel.Rows[0]["cor_cantidadunidades"]);
                                            var importexartc = Convert.ToDecimal(cancel.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartc;
                                            importexart = importexart - importexartc;
                                        }

                                        // Returns are subtracted the same way, also from the first
                                        // row only, after cancellations.
                                        DataTable dev = ClassCx.LeerDevArtXstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(dev) == true)
                                        {
                                            var totalxartd = Convert.ToDecimal(dev.Rows[0]["cor_cantidadunidades"]);
                                            var importexartd = Convert.ToDecimal(dev.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartd;
                                            importexart = importexart - importexartd;
                                        }

                                        // Only an article whose net amount stays positive is
                                        // printed and counted. Example: 5 units for 100.00, minus
                                        // a cancellation of 1 unit for 20.00 and a return of 1
                                        // unit for 20.00, gives 3 units for 60.00. A fully
                                        // cancelled article nets 0 and disappears from the list.
                                        if (importexart > 0)
                                        {
                                            // total adds units, not money, while totalxcla2 adds
                                            // amounts. The last line of the section prints them as
                                            // "[ units ] TOTAL $ amount".
                                            total = total + totalxart;
                                            totalxcla2 = totalxcla2 + importexart;
                                            totalxcla11 = totalxcla11 + totalxart;
                                            totalxcla22 = totalxcla22 + importexart;

                                            var cat = totalxart.ToString("###,##0.###");
                                            var cat2 = importexart.ToString("###,##0.00").PadLeft(14);

                                            // The name is cut to 20 characters after all the net
                                            // figures are settled, so the cut affects only what is
                                            // printed.
                                            nomart = nomart.Length > 20 ? nomart.Substring(0, 20) : nomart;

                                            var formateado = (cat + " = " + cat2).PadLeft(padleftt);

                                            resultado = resultado + nomart + NL;
                                            resultado = resultado + formateado + NL;
                                        }
                                    }
                                    resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
                                    // The units in the subtotal use decimal.ToString() without a
                                    // format. That keeps the stored scale, so a sum of 1.000 and
                                    // 2.000 prints as "3.000", with the current culture's decimal
                                    // separator.
                                    resultado = resultado + ("[ " + totalxcla11.ToString() + " ] TOTAL " + totalxcla22.ToString("###,##0.00")).PadLeft(padleftt) + NL;
                                }
                            }
                        }
                        else
                        {
                            // In the local X branch the distinct-id reads take only the cut id and
                            // the articles come from LeerArticulosXCorCla1Cla2. The cancellation
                            // and return reads still receive all six arguments.
                            dtcla1 = ClassCxLoc.LeerCla1XDiferentes(idcorte);
                            foreach (DataRow fila1 in dtcla1.Rows)
                            {
                                var idcla1 = Convert.ToInt32(fila1["cor_idfiltro1"]);

                                ClassCla1Loc = new claseArticulosCla1Local(idcla1);
                                nomcla1 = ClassCla1Loc.Nombre;

                                dtcla2 = ClassCxLoc.LeerCla2XDiferentes(idcorte, idcla1);
                                foreach (DataRow fila2 in dtcla2.Rows)
                                {
                                    var idcla2 = Convert.ToInt32(fila2["cor_idfiltro2"]);

                                    ClassCla2Loc = new claseArticulosCla2Local(idcla2);
                                    var nomcla2 = ClassCla2Loc.Nombre;

                                    resultado = resultado + "* " + nomcla1 + NL;
                                    resultado = resultado + "**" + nomcla2 + NL;
                                    resultado = resultado + "______________________________" + NL;
                                    decimal totalxcla11 = 0;
                                    decimal totalxcla22 = 0;

                                    dtart = ClassCxLoc.LeerArticulosXCorCla1Cla2(idcorte, idcla1, idcla2);
                                    foreach (DataRow fila in dtart.Rows)
                                    {
                                        var idart = Convert.ToInt32(fila["cor_idarticulo"]);
                                        totalxart = Convert.ToDecimal(fila["cor_cantidadunidades"]);
                                        nomart = fila["cor_nombrearticulo"].ToString();
                                        importexart = Convert.ToDecimal(fila["cor_importe"]);

                                        DataTable cancel = ClassCxLoc.LeerCancelRecXstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(cancel) == true)
                                        {
                                            var totalxartc = Convert.ToDecimal(cancel.Rows[0]["cor_cantidadunidades"]);
                                            var importexartc = Convert.ToDecimal(cancel.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartc;
                                            importexart = importexart - importexartc;
                                        }

                                        DataTable dev = ClassCxLoc.LeerDevArtXstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(dev) == true)
                                        {
                                            var totalxartd = Convert.ToDecimal(dev.Rows[0]["cor_cantidadunidades"]);
                                            var importexartd = Convert.ToDecimal(dev.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartd;
                                            importexart = importexart - importexartd;
                                        }

                                        if (importexart > 0)
                                        {
                                            total = total + totalxart;
                                            totalxcla2 = totalxcla2 + importexart;
                                            totalxcla11 = totalxcla11 + totalxart;
                                            totalxcla22 = totalxcla22 + importexart;

                                            var cat = totalxart.ToString("###,##0.###");
                                            var cat2 = importexart.ToString("###,##0.00").PadLeft(14);

                                            nomart = nomart.Length > 20 ? nomart.Substring(0, 20) : nomart;

                                            var formateado = (cat + " = " + cat2).PadLeft(padleftt);

                                            resultado = resultado + nomart + NL;
                                            resultado = resultado + formateado + NL;
                                        }
                                    }
                                    resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
                                    resultado = resultado + ("[ " + totalxcla11.ToString() + " ] TOTAL " + totalxcla22.ToString("###,##0.00")).PadLeft(padleftt) + NL;
                                }
                            }
                        }
                        break;
                    }
                // The Z branches have the same structure as the X ones; only the readers and the
                // printed line format differ.
                case "z":
                    {
                        if (Nube == true)
                        {
                            dtcla1 = ClassCz.LeerCla1ZDiferentes(idsucursal, idterminal, idcorte);
                            foreach (DataRow fila1 in dtcla1.Rows)
                            {
                                var idcla1 = Convert.ToInt32(fila1["cor_idfiltro1"]);

                                ClassCla1Loc = new claseArticulosCla1Local(idcla1);
                                nomcla1 = ClassCla1Loc.Nombre;

                                dtcla2 = ClassCz.LeerCla2ZDiferentes(idsucursal, idterminal, idcorte, idcla1);
                                foreach (DataRow fila2 in dtcla2.Rows)
                                {
                                    var idcla2 = Convert.ToInt32(fila2["cor_idfiltro2"]);

                                    ClassCla2Loc = new claseArticulosCla2Local(idcla2);
                                    var nomcla2 = ClassCla2Loc.Nombre;

                                    resultado = resultado + "* " + nomcla1 + NL;
                                    resultado = resultado + "**" + nomcla2 + NL;
                                    resultado = resultado + "______________________________" + NL;
                                    decimal totalxcla11 = 0;
                                    decimal totalxcla22 = 0;

                                    dtart = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcorte, idcla1, idcla2);
                                    foreach (DataRow fila in dtart.Rows)
                                    {
                                        var idart = Convert.ToInt32(fila["cor_idarticulo"]);
                                        totalxart = Convert.ToDecimal(fila["cor_cantidadunidades"]);
                                        nomart = fila["cor_nombrearticulo"].ToString();
                                        // Unit and unit price are read only in the Z branches and
                                        // appear only on the printed line; they take no part in
                                        // the netting.
                                        var umrec = fila["cor_umimpresion"].ToString();
                                        precioart = Convert.ToDecimal(fila["cor_precio"]);
                                        importexart = Convert.ToDecimal(fila["cor_importe"]);

                                        DataTable cancel = ClassCz.LeerCancelRecZstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(cancel) == true)
                                        {
                                            var totalxartc = Convert.ToDecimal(cancel.Rows[0]["cor_cantidadunidades"]);
                                            var importexartc = Convert.ToDecimal(cancel.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartc;
                                            importexart = importexart - importexartc;
                                        }

                                        DataTable dev = ClassCz.LeerDevArtZstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(dev) == true)
                                        {
                                            var totalxartd = Convert.ToDecimal(dev.Rows[0]["cor_cantidadunidades"]);
                                            var importexartd = Convert.ToDecimal(dev.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartd;
                                            importexart = importexart - importexartd;
                                        }

                                        if (importexart > 0)
                                        {
                                            total = total + totalxart;
                                            totalxcla2 = totalxcla2 + importexart;
                                            totalxcla11 = totalxcla11 + totalxart;
                                            totalxcla22 = totalxcla22 + importexart;

                                            var cat = totalxart.ToString("###,##0.###");
                                            var cat1 = precioart.ToString("###,##0.00");
                                            var cat2 = importexart.ToString("###,##0.00").PadLeft(14);

                                            nomart = nomart.Length > 20 ? nomart.Substring(0, 20) : nomart;

                                            // Example: 1.5 units of "kg" at 40 with a net amount
                                            // of 60 print as "1.5 kg x 40.00 =          60.00".
                                            // The amount is the stored import after subtractions,
                                            // not quantity times price, so the two can differ once
                                            // a cancellation or return applies.
                                            var formateado = (cat + " " + umrec + " x " + cat1 + " = " + cat2).PadLeft(padleftt);

                                            resultado = resultado + nomart + NL;
                                            resultado = resultado + formateado + NL;
                                        }
                                    }
                                    resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
                                    resultado = resultado + ("[ " + totalxcla11.ToString() + " ] TOTAL " + totalxcla22.ToString("###,##0.00")).PadLeft(padleftt) + NL;
                                }
                            }
                        }
                        else
                        {
                            // Local Z reads take only the cut id, plus the group ids for articles;
                            // the cancellation and return reads get all six arguments, as in the
                            // cloud branch.
                            dtcla1 = ClassCzLoc.LeerCla1ZDiferentes(idcorte);
                            foreach (DataRow fila1 in dtcla1.Rows)
                            {
                                var idcla1 = Convert.ToInt32(fila1["cor_idfiltro1"]);

                                ClassCla1Loc = new claseArticulosCla1Local(idcla1);
                                nomcla1 = ClassCla1Loc.Nombre;

                                dtcla2 = ClassCzLoc.LeerCla2ZDiferentes(idcorte, idcla1);
                                foreach (DataRow fila2 in dtcla2.Rows)
                                {
                                    var idcla2 = Convert.ToInt32(fila2["cor_idfiltro2"]);

                                    ClassCla2Loc = new claseArticulosCla2Local(idcla2);
                                    var nomcla2 = ClassCla2Loc.Nombre;

                                    resultado = resultado + "* " + nomcla1 + NL;
                                    resultado = resultado + "**" + nomcla2 + NL;
                                    resultado = resultado + "______________________________" + NL;
                                    decimal totalxcla11 = 0;
                                    decimal totalxcla22 = 0;

                                    dtart = ClassCzLoc.LeerArticulosZ(idcorte, idcla1, idcla2);
                                    foreach (DataRow fila in dtart.Rows)
                                    {
                                        var idart = Convert.ToInt32(fila["cor_idarticulo"]);
                                        totalxart = Convert.ToDecimal(fila["cor_cantidadunidades"]);
                                        nomart = fila["cor_nombrearticulo"].ToString();
                                        var umrec = fila["cor_umimpresion"].ToString();
                                        precioart = Convert.ToDecimal(fila["cor_precio"]);
                                        importexart = Convert.ToDecimal(fila["cor_importe"]);

                                        // For the local Z cut, cancellations are subtracted from
                                        // the first returned row only, the same as in the other
                                        // three branches.
                                        DataTable cancel = ClassCzLoc.LeerCancelRecZstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(cancel) == true)
                                        {
                                            var totalxartc = Convert.ToDecimal(cancel.Rows[0]["cor_cantidadunidades"]);
                                            var importexartc = Convert.ToDecimal(cancel.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartc;
                                            importexart = importexart - importexartc;
                                        }

                                        DataTable dev = ClassCzLoc.LeerDevArtZstx12(idart, idsucursal, idterminal, idcorte, idcla1, idcla2);
                                        if (ClassAb.DatatableWhithRows(dev) == true)
                                        {
                                            var totalxartd = Convert.ToDecimal(dev.Rows[0]["cor_cantidadunidades"]);
                                            var importexartd = Convert.ToDecimal(dev.Rows[0]["cor_importe"]);
                                            totalxart = totalxart - totalxartd;
                                            importexart = importexart - importexartd;
                                        }

                                        // Same positive-net rule as the other branches: a group
                                        // whose articles all net to zero or less prints only its
                                        // header, rule and "[ 0 ] TOTAL 0.00".
                                        if (importexart > 0)
                                        {
                                            total = total + totalxart;
                                            totalxcla2 = totalxcla2 + importexart;
                                            totalxcla11 = totalxcla11 + totalxart;
                                            totalxcla22 = totalxcla22 + importexart;

                                            var cat = totalxart.ToString("###,##0.###");
                                            var cat1 = precioart.ToString("###,##0.00");
                                            var cat2 = importexart.ToString("###,##0.00").PadLeft(14);

                                            nomart = nomart.Length > 20 ? nomart.Substring(0, 20) : nomart;

                                            var formateado = (cat + " " + umrec + " x " + cat1 + " = " + cat2).PadLeft(padleftt);

                                            resultado = resultado + nomart + NL;
                                            resultado = resultado + formateado + NL;
                                        }
                                    }
                                    resultado = resultado + ("--------------------").PadLeft(padleftt) + NL;
                                    resultado = resultado + ("[ " + totalxcla11.ToString() + " ] TOTAL " + totalxcla22.ToString("###,##0.00")).PadLeft(padleftt) + NL;
                                }
                            }
                        }
                        break;
                    }
            }

            // The closing total is printed whatever matched above. With no groups it reads "[ 0 ]
            // TOTAL $ 0.00", and its unit count is the unformatted decimal sum of every printed
            // article.
            resultado = resultado + ("_________________________").PadLeft(padleftt) + NL;
            resultado += ("[ " + total.ToString() + " ] TOTAL " + totalxcla2.ToString("$ ###,##0.00")).PadLeft(padleftt);
            // Five trailing newlines give feed space after the grouped list.
            resultado = resultado + NL + NL + NL + NL + NL;

            return resultado;
        }

        #endregion
    }
}
