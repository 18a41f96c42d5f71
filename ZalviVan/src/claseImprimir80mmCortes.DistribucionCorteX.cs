/*
 * Builds the plain-text body of a cash-cut ticket for an 80 mm printer, and holds helpers that
 * reduce tax and amount data. BodyDistribucionCorteX reads the first row of a cash-distribution
 * table and the first row of a cut header table, walks a table of document rows, and appends
 * header, cash and document sections to one string, line by line. GetCancelRecCla2 and
 * GetDevArtCla2 send one query to one of four classes, picked by cut type and the nube flag.
 * ObjetoDeImpuestoClave, ListaImpuestos and the get* helpers turn rows or Concepto lists into a
 * code, an id list, a sum or a grouped Impuestos object. The methods share no fields, so they can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        /// <summary>
        /// Returns the ticket text in up to three blocks: a header with the cut id, cashiers and
        /// times; an EFECTIVO block, printed only when ingresadoD is above zero; and a DOCUMENTOS
        /// block, printed only when ingresado is above zero. padleftt sets the right-alignment
        /// width of the totals and document lines. The denomination lines always use a fixed width
        /// of 40. The caller must pass a non-null dtdocumentos whenever the distribution row has a
        /// positive dis_docingresado.
        /// </summary>
        public string BodyDistribucionCorteX(DataTable dtCx, DataTable dtefectivo, DataTable dtdocumentos, bool imprimirhora, int padleftt)
        {
            // Every ticket line ends with Environment.NewLine, so the line break follows the host
            // platform.
            string rowSeparator = System.Environment.NewLine;
            decimal cantidad_p;
            decimal cantidad_d;
            decimal efectivo_corte;
            decimal ingresado;
            decimal diferencia_m1;
            decimal diferencia_m2;
            decimal efectivo_corteD;
            decimal ingresadoD;
            decimal diferencia_m1D;
            decimal diferencia_m2D;
            // All amounts and counts start at zero. If dtefectivo has no rows, ingresadoD and
            // ingresado stay zero, and the later "> 0" checks skip both the cash and the documents
            // blocks.
            cantidad_p = 0;
            cantidad_d = 0;
            efectivo_corte = 0;
            ingresado = 0;
            diferencia_m1 = 0;
            diferencia_m2 = 0;
            efectivo_corteD = 0;
            ingresadoD = 0;
            diferencia_m1D = 0;
            diferencia_m2D = 0;
            int piezas_peso = 0;
            int p_1000 = 0;
            int p_500 = 0;
            int p_200 = 0;
            int p_100 = 0;
            int p_50 = 0;
            int p_20 = 0;
            int p_10 = 0;
            int piezas_morralla_p = 0;
            decimal morralla_p = 0;
            int piezas_dolar = 0;
            int d_100 = 0;
            int d_50 = 0;
            int d_20 = 0;
            int d_10 = 0;
            int d_5 = 0;
            int d_2 = 0;
            int d_1 = 0;
            int piezas_morralla_d = 0;
            decimal morralla_d = 0;
            decimal tipo_cambio = 0;
            DateTime horaHhmmss;
            string textAux;
            // Only row 0 of dtefectivo is read. Any further rows are ignored.
            if (ClassAb.DatatableWhithRows(dtefectivo))
            {
                tipo_cambio = Convert.ToDecimal(dtefectivo.Rows[0]["dis_tipocambio"]);
                efectivo_corteD = Convert.ToDecimal(dtefectivo.Rows[0]["dis_efectivocorte"]);
                ingresadoD = Convert.ToDecimal(dtefectivo.Rows[0]["dis_efectivoingresado"]);
                diferencia_m1D = Convert.ToDecimal(dtefectivo.Rows[0]["dis_diferenciam1"]);
                diferencia_m2D = Convert.ToDecimal(dtefectivo.Rows[0]["dis_diferenciam2"]);
                // The variables without the D suffix are filled from the dis_doc* columns and feed
                // the DOCUMENTOS block. The D-suffixed ones feed the EFECTIVO block.
                efectivo_corte = Convert.ToDecimal(dtefectivo.Rows[0]["dis_doccorte"]);
                ingresado = Convert.ToDecimal(dtefectivo.Rows[0]["dis_docingresado"]);
                diferencia_m1 = Convert.ToDecimal(dtefectivo.Rows[0]["dis_diferenciadocm1"]);
                diferencia_m2 = Convert.ToDecimal(dtefectivo.Rows[0]["dis_diferenciadocm2"]);
                // Convert.ToInt32 on a decimal value rounds to the nearest integer, with ties
                // going to the even number. A stored 12.5 becomes 12, and 13.5 becomes 14.
                p_1000 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn1000"]);
                p_500 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn500"]);
                p_200 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn200"]);
                p_100 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn100"]);
                p_50 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn50"]);
                p_20 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn20"]);
                p_10 = Convert.ToInt32(dtefectivo.Rows[0]["dis_mn10"]);
                // The one column dis_morrallapesos feeds both the piece count, rounded to an int,
                // and the decimal amount on the next line.
                piezas_morralla_p = Convert.ToInt32(dtefectivo.Rows[0]["dis_morrallapesos"]);
                morralla_p = Convert.ToDecimal(dtefectivo.Rows[0]["dis_morrallapesos"]);
                // The total piece count only decides whether the PESOS sub-block prints. For
                // example, counts of 0 for every bill with a morralla of 3 still give 3, so the
                // block appears.
                piezas_peso = p_1000 + p_500 + p_200 + p_100 + p_50 + p_20 + p_10 + piezas_morralla_p;
                d_100 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us100"]);
                d_50 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us50"]);
                d_20 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us20"]);
                d_10 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us10"]);
                d_5 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us5"]);
                d_2 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us2"]);
                d_1 = Convert.ToInt32(dtefectivo.Rows[0]["dis_us1"]);
                piezas_morralla_d = Convert.ToInt32(dtefectivo.Rows[0]["dis_morralladolar"]);
                morralla_d = Convert.ToDecimal(dtefectivo.Rows[0]["dis_morralladolar"]);
                // Same rule for dollars: any nonzero count or morralla makes the DOLAR sub-block
                // print.
                piezas_dolar = d_100 + d_50 + d_20 + d_10 + d_5 + d_2 + d_1 + piezas_morralla_d;
            }
            int corx_idp = 0;
            string cajeroinicio = string.Empty;
            string cajerofin = string.Empty;
            string horainicio = string.Empty;
            // horafin keeps "NO PROCESADO" when dtCx is empty or its end time is not after the
            // year 1900. horainicio stays empty in the same cases.
            string horafin = "NO PROCESADO";
            if (ClassAb.DatatableWhithRows(dtCx))
            {
                // As with dtefectivo, only the first row of dtCx is used. corx_id stays 0 when the
                // table has no rows.
                corx_idp = Convert.ToInt32(dtCx.Rows[0]["corx_id"]);
                cajeroinicio = dtCx.Rows[0]["corx_cajeroinicio"].ToString();
                cajerofin = dtCx.Rows[0]["corx_cajerofin"].ToString();
                horaHhmmss = Convert.ToDateTime(dtCx.Rows[0]["corx_horainicio"]);
                // A date in 1900 or earlier is treated as not set, and the default text is kept.
                if (horaHhmmss.Year > 1900)
                {
                    horainicio = horaHhmmss.ToShortDateString();
                    string horainiciotime = horaHhmmss.ToShortTimeString();
                    // With imprimirhora true, the short time is appended after a space. The date
                    // and time formats follow the current culture.
                    horainicio = imprimirhora ? horainicio + " " + horainiciotime : horainicio;
                }
                horaHhmmss = Convert.ToDateTime(dtCx.Rows[0]["corx_horafin"]);
                if (horaHhmmss.Year > 1900)
                {
                    horafin = horaHhmmss.ToShortDateString();
                    string horafintime = horaHhmmss.ToShortTimeString();
                    horafin = imprimirhora ? horafin + " " + horafintime : horafin;
                }
            }
            textAux = string.Empty;
            // The header always prints, even when both tables are empty. In that case it shows
            // "CORTE X: 0" and blank names.
            textAux = textAux + "CORTE X: " + corx_idp.ToString() + rowSeparator;
            textAux = textAux + "INICIO : " + cajeroinicio + rowSeparator;
            textAux = textAux + "FIN    : " + cajerofin + rowSeparator;
            textAux = textAux + "INICIO : " + horainicio + rowSeparator;
            textAux = textAux + "FIN    : " + horafin + rowSeparator + rowSeparator;
            // The whole cash block depends on the entered cash amount, not on the piece counts.
            // Counts with ingresadoD at 0 print nothing.
            if (ingresadoD > 0)
            {
                textAux = textAux + "________________________________________" + rowSeparator;
                textAux = textAux + "** EFECTIVO **" + rowSeparator;
                textAux = textAux + "________________________________________" + rowSeparator + rowSeparator;
                // cantidad_p is built up only inside this block. Each printed denomination adds
                // face value times count.
                if (piezas_peso > 0)
                {
                    textAux = textAux + "=== PESOS ===" + rowSeparator + rowSeparator;
                    if (p_1000 > 0)
                    {
                        // Example: p_1000 = 2 gives a subtotal of 2,000 added to cantidad_p.
                        decimal subtotal = 1000 * p_1000;
                        cantidad_p += subtotal;
                        // Line layout: the label, then the count padded to 5, then the subtotal
                        // padded to 14, and the whole line right-aligned to 40. For p_1000 = 2
                        // that is "1,000 x " (8 chars) + 5 + 14 = 27 chars, with 13 leading
                        // spaces. Longer strings are not cut.
                        textAux = textAux + ("1,000 x " + p_1000.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_500 > 0)
                    {
                        decimal subtotal = 500 * p_500;
                        cantidad_p += subtotal;
                        textAux = textAux + ("500 x " + p_500.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_200 > 0)
                    {
                        decimal subtotal = 200 * p_200;
                        cantidad_p += subtotal;
                        textAux = textAux + ("200 x " + p_200.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_100 > 0)
                    {
                        decimal subtotal = 100 * p_100;
                        cantidad_p += subtotal;
                        textAux = textAux + ("100 x " + p_100.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_50 > 0)
                    {
                        decimal subtotal = 50 * p_50;
                        cantidad_p += subtotal;
                        textAux = textAux + ("50 x " + p_50.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_20 > 0)
                    {
                        decimal subtotal = 20 * p_20;
                        cantidad_p += subtotal;
                        textAux = textAux + ("20 x " + p_20.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (p_10 > 0)
                    {
                        decimal subtotal = 10 * p_10;
                        cantidad_p += subtotal;
                        textAux = textAux + ("10 x " + p_10.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (morralla_p > 0)
                    {
                        cantidad_p += morralla_p;
                        // The morralla line shows the amount twice: once unformatted in the count
                        // slot, and once formatted with "###,##0.00" in the subtotal slot.
                        textAux = textAux + ("MORRALLA " + morralla_p.ToString().PadLeft(5) + morralla_p.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    textAux = textAux + "_________________________".PadLeft(40) + rowSeparator;
                    // The "###,##0.00" format always shows two decimals and at least one integer
                    // digit. For example, 0.5 prints as "0.50" and 12500 as "12,500.00", with
                    // separators from the current culture.
                    textAux = textAux + ("SUMA: " + cantidad_p.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator + rowSeparator;
                }
                // cantidad_d is the dollar face-value total. It is shown next to its peso
                // equivalent at tipo_cambio.
                if (piezas_dolar > 0)
                {
                    textAux = textAux + "=== DOLAR ===" + rowSeparator + rowSeparator;
                    if (d_100 > 0)
                    {
                        decimal subtotal = 100 * d_100;
                        cantidad_d += subtotal;
                        textAux = textAux + ("100 x " + d_100.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_50 > 0)
                    {
                        decimal subtotal = 50 * d_50;
                        cantidad_d += subtotal;
                        textAux = textAux + ("50 x " + d_50.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_20 > 0)
                    {
                        decimal subtotal = 20 * d_20;
                        cantidad_d += subtotal;
                        textAux = textAux + ("20 x " + d_20.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_10 > 0)
                    {
                        decimal subtotal = 10 * d_10;
                        cantidad_d += subtotal;
                        textAux = textAux + ("10 x " + d_10.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_5 > 0)
                    {
                        decimal subtotal = 5 * d_5;
                        cantidad_d += subtotal;
                        textAux = textAux + ("5 x " + d_5.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_2 > 0)
                    {
                        decimal subtotal = 2 * d_2;
                        cantidad_d += subtotal;
                        textAux = textAux + ("2 x " + d_2.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (d_1 > 0)
                    {
                        decimal subtotal = 1 * d_1;
                        cantidad_d += subtotal;
                        textAux = textAux + ("1 x " + d_1.ToString().PadLeft(5) + subtotal.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    if (morralla_d > 0)
                    {
                        cantidad_d += morralla_d;
                        textAux = textAux + ("MORRALLA " + morralla_d.ToString().PadLeft(5) + morralla_d.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator;
                    }
                    textAux = textAux + "_________________________".PadLeft(40) + rowSeparator;
                    // The peso equivalent is rounded to 2 decimals. For example, 150 dollars at a
                    // rate of 17.25 gives "2,587.50 MN SUMA:" followed by 150.00 padded to 14. If
                    // dtefectivo had no rows, tipo_cambio is 0, but then this block is not
                    // reached.
                    textAux = textAux + (Math.Round(cantidad_d * tipo_cambio, 2).ToString("###,##0.00") + " MN" + " SUMA: " + cantidad_d.ToString("###,##0.00").PadLeft(14)).PadLeft(40) + rowSeparator + rowSeparator;
                }
                textAux = textAux + "----------------------------------------" + rowSeparator;
                // The corte and ingresado figures are stored values from the row. They are not
                // recomputed from cantidad_p or cantidad_d.
                textAux = textAux + ("EFECTIVO CORTE" + efectivo_corteD.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                textAux = textAux + ("INGRESADO" + ingresadoD.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                // The difference lines print only for a positive dis_diferenciam1. A zero or
                // negative stored difference prints nothing.
                if (diferencia_m1D > 0)
                {
                    // The label compares the stored totals: entered above cut is SOBRA. Entered
                    // equal to or below cut is FALTA.
                    string faltasobra = ingresadoD > efectivo_corteD ? "SOBRA" : "FALTA";
                    textAux = textAux + (faltasobra + " " + diferencia_m1D.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                    // The second difference is printed in parentheses with a DL suffix, padded to
                    // the same width.
                    textAux = textAux + ("         (" + diferencia_m2D.ToString("###,##0.00").PadLeft(14) + ")DL").PadLeft(padleftt) + rowSeparator;
                }

                textAux = textAux + "----------------------------------------" + rowSeparator + rowSeparator;

            }
            // The documents block is driven by dis_docingresado, independent of the cash block.
            // Either block, both or neither may print.
            if (ingresado > 0)
            {
                decimal docptmn = 0;
                decimal docptdl = 0;
                textAux = textAux + "________________________________________" + rowSeparator;
                textAux = textAux + "** DOCUMENTOS **" + rowSeparator;
                textAux = textAux + "________________________________________" + rowSeparator + rowSeparator;
                decimal docpmn = 0;
                // The first pass only sums the pesos rows, those with dis_moneda equal to 1, to
                // decide whether the PESOS header prints. Rows with any other moneda value are
                // ignored here.
                foreach (DataRow row in dtdocumentos.Rows)//pesos
                {
                    decimal cantidad = Convert.ToDecimal(row["dis_cantidad"]);
                    if (Convert.ToInt32(row["dis_moneda"]) == 1)
                    {
                        docpmn += cantidad;
                    }
                }
                // A pesos total of zero or less skips the heading and the row listing entirely,
                // even if pesos rows exist.
                if (docpmn > 0)
                {
                    textAux = textAux + "=== PESOS ===" + rowSeparator + rowSeparator;
                    // The second pass lists each pesos row and builds up docptmn, which matches
                    // docpmn for the rows it sums.
                    foreach (DataRow row in dtdocumentos.Rows)//pesos
                    {
                        string forma = row["dis_forma"].ToString();

                        decimal cantidad = Convert.ToDecimal(row["dis_cantidad"]);
                        if (Convert.ToInt32(row["dis_moneda"]) == 1)
                        {
                            docptmn += cantidad;

                            // Each document line is the dis_forma text followed by its amount
                            // padded to 14, right-aligned to padleftt.
                            textAux = textAux + (forma + cantidad.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + rowSeparator;
                        }

                    }
                    textAux = textAux + "_________________________".PadLeft(padleftt) + rowSeparator;
                    textAux = textAux + ("SUMA: " + docptmn.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + rowSeparator + rowSeparator;
                }
                decimal docpdl = 0;
                // The same two-pass pattern for the dollar rows, those with dis_moneda equal to 2.
                foreach (DataRow row in dtdocumentos.Rows)//DOLAr
                {
                    decimal cantidad = Convert.ToDecimal(row["dis_cantidad"]);
                    if (Convert.ToInt32(row["dis_moneda"]) == 2)
                    {
                        docpdl += cantidad;
                    }
                }
                // This block overwrites tipo_cambio, which was read from dtefectivo, so the cash
                // block must already have been written before this point.
                if (docpdl > 0)
                {
                    textAux = textAux + "=== DOLAR ===" + rowSeparator + rowSeparator;
                    foreach (DataRow row in dtdocumentos.Rows)//DOLAr
                    {
                        string forma = row["dis_forma"].ToString();
                        decimal cantidad = Convert.ToDecimal(row["dis_cantidad"]);
                        if (Convert.ToInt32(row["dis_moneda"]) == 2)
                        {
                            // The rate is taken from the dollar rows only, so the dollar total
                            // below is converted with the rate of the last dollar row.
                            tipo_cambio = Convert.ToDecimal(row["dis_tipocambio"]);
                            docptdl += cantidad;

                            textAux = textAux + (forma + cantidad.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + rowSeparator;


                        }

                    }
                    textAux = textAux + "_________________________".PadLeft(padleftt) + rowSeparator;
                    // If no dollar row is visited, the block is skipped and the overwritten rate
                    // is never used.
                    textAux = textAux + (Math.Round(docptdl * tipo_cambio, 2).ToString("###,##0.00") + " MN" + " SUMA: " + docptdl.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + rowSeparator + rowSeparator;
                }

                textAux = textAux + "----------------------------------------" + rowSeparator;
                // The OTROS CORTE and INGRESADO totals come from the dis_doccorte and
                // dis_docingresado columns, not from the listed document sums.
                textAux = textAux + ("OTROS CORTE" + efectivo_corte.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                textAux = textAux + ("INGRESADO" + ingresado.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                if (diferencia_m1 > 0)
                {
                    // The rule is the same as in the cash block: entered above cut prints SOBRA,
                    // otherwise FALTA.
                    string faltasobra = ingresado > efectivo_corte ? "SOBRA" : "FALTA";
                    textAux = textAux + (faltasobra + " " + diferencia_m1.ToString("###,##0.00").PadLeft(14) + " MN").PadLeft(padleftt) + rowSeparator;
                    textAux = textAux + ("         (" + diferencia_m2.ToString("###,##0.00").PadLeft(14) + ")DL").PadLeft(padleftt) + rowSeparator;
                }

                textAux = textAux + "----------------------------------------" + rowSeparator;

            }

            return textAux;
        }
        /// <summary>
        /// Returns a total from one of four classes. "x" selects ClassCx or ClassCxLoc, and "z"
        /// selects ClassCz or ClassCzLoc, with nube true choosing the class without the Loc suffix.
        /// </summary>
        private decimal GetCancelRecCla2(int idsucursal, int idterminal, int idcorte, int idcla2, string tipocorte, bool nube)
        {
            // The type value 1 is fixed and passed through to the selected reader unchanged.
            int tipov = 1;
            decimal valor = 0;
            // The match is case-sensitive. Any tipocorte other than "x" or "z", including "X",
            // returns 0 without a query.
            switch (tipocorte)
            {
                case "x":
                    if (nube)
                    {
                        valor = ClassCx.LeerCancelRecCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    else
                    {
                        valor = ClassCxLoc.LeerCancelRecCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    break;
                case "z":
                    if (nube)
                    {
                        valor = ClassCz.LeerCancelRecCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    else
                    {
                        valor = ClassCzLoc.LeerCancelRecCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    break;
            }

            return valor;
        }
        /// <summary>
        /// Has the same dispatch and fixed type value 1 as GetCancelRecCla2, but calls the
        /// LeerDevArtCla2Total readers.
        /// </summary>
        private decimal GetDevArtCla2(int idsucursal, int idterminal, int idcorte, int idcla2, string tipocorte, bool nube)
        {
            int tipov = 1;
            decimal valor = 0;
            switch (tipocorte)
            {
                case "x":
                    if (nube)
                    {
                        valor = ClassCx.LeerDevArtCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    else
                    {
                        valor = ClassCxLoc.LeerDevArtCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    break;
                case "z":
                    if (nube)
                    {
                        valor = ClassCz.LeerDevArtCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    else
                    {
                        valor = ClassCzLoc.LeerDevArtCla2Total(idsucursal, idterminal, idcorte, idcla2, tipov);
                    }
                    break;
            }

            return valor;
        }
        /// <summary>
        /// Returns "02" as soon as any article in the detail rows has a tax whose imp_tipofactor
        /// contains "tasa" or "cuota", ignoring case. Otherwise, including for an empty table, it
        /// returns "01". One tax query runs per detail row until a match is found.
        /// </summary>
        private string ObjetoDeImpuestoClave(DataTable dtDetalle)
        {
            string clave = "01";
            bool con_impuestos = false;
            claseImpuestosLocal claseImpuesto = new claseImpuestosLocal();
            foreach (DataRow rDetalle in dtDetalle.Rows)
            {
                int idsucursal = Convert.ToInt32(rDetalle["det_idsucursal"]);
                int ide = Convert.ToInt32(rDetalle["det_idarticulo"]);
                DataTable dtArticulosImpuestos = claseImpuesto.LeerArticulosImpuestos(ide, idsucursal);
                foreach (DataRow rAImp in dtArticulosImpuestos.Rows)
                {
                    string idImp = rAImp["imp_tipofactor"].ToString().ToLower();
                    // con_impuestos is reassigned for each tax row. The break right after a match
                    // keeps the true value for the outer check.
                    con_impuestos = idImp.Contains("tasa") || idImp.Contains("cuota");
                    if (con_impuestos)
                    {
                        clave = "02";
                        break;
                    }
                }
                // Stops scanning the remaining detail rows once a matching tax is found, so no
                // further tax queries run.
                if (con_impuestos)
                {
                    break;
                }
            }
            return clave;
        }
        /// <summary>
        /// Builds a comma list that always starts with "0". For example, tax ids 4 and 7 give
        /// "0,4,7", and an empty array gives "0".
        /// </summary>
        private string ListaImpuestos(DataRow[] drImps)
        {
            string r = "0";
            foreach (DataRow rImp in drImps)
            {
                int idimp = Convert.ToInt32(rImp["ticdai_idimpuesto"]);
                r += "," + idimp.ToString();
            }
            return r;
        }
        /// <summary>
        /// Sums Importe over every concept. An empty list gives 0.
        /// </summary>
        private decimal getSubtotal(List<Concepto> conceptos)
        {
            decimal total = 0;
            foreach (Concepto c in conceptos)
            {
                total += c.Importe;
            }
            return total;
        }
        /// <summary>
        /// Sums Descuento over every concept. An empty list gives 0.
        /// </summary>
        private decimal getDescuentos(List<Concepto> conceptos)
        {
            decimal total = 0;
            foreach (Concepto c in conceptos)
            {
                total += c.Descuento;
            }
            return total;
        }
        /// <summary>
        /// Sums Importe over the given transfers. An empty list gives 0.
        /// </summary>
        private decimal getTraslados(List<Traslado> traslados)
        {
            decimal total = 0;
            foreach (Traslado c in traslados)
            {
                total += c.Importe;
            }
            return total;
        }
        /// <summary>
        /// Merges the per-concept taxes into one Impuestos object. Transfers are grouped by
        /// Impuesto and TasaOCuota together, and retentions by Impuesto only. Each group's Importe
        /// is summed; transfers also sum Basee.
        /// </summary>
        private Impuestos getImpuestos(List<Concepto> conceptos)
        {
            int i;
            Traslado traslado = new Traslado();
            Retencion retencion = new Retencion();
            List<Traslado> traslados = new List<Traslado>();
            List<Retencion> retenciones = new List<Retencion>();
            // -1 marks "no entries". Each total stays -1 when its list ends up empty, and only
            // becomes 0 before summing when at least one entry exists.
            decimal totalImpT = -1;
            decimal totalImpR = -1;
            Impuestos impuestos = new Impuestos();

            //Recorriendo los conceptos 
            foreach (Concepto c in conceptos)
            {
                //Recorriendo los impuestos de cada concepto
                foreach (TrasladoC t in c.Impuestos.Traslados)
                {
                    //Buscando si aun no existe el traslado en la lista
                    if (traslados.Exists(x => x.Impuesto == t.Impuesto && x.TasaOCuota == t.TasaOCuota))
                    {
                        //Obteniendo el indice del traslado
                        i = traslados.FindIndex(x => x.Impuesto == t.Impuesto && x.TasaOCuota == t.TasaOCuota);
                        //sumarizando importe y base de impuestos con el mismo Id
                        traslados[i].Importe = traslados[i].Importe + t.Importe;
                        // Basee is built up only for transfers. Retentions carry no base.
                        traslados[i].Basee = traslados[i].Basee + t.Basee;
                    }
                    else
                    {
                        //Agregando el traslado a la lista
                        traslado = new Traslado();
                        // A new group copies all fields from its first entry. A later entry in the
                        // same group that has a different TipoFactor does not change the stored
                        // one.
                        traslado.Basee = t.Basee;
                        traslado.Importe = t.Importe;
                        traslado.Impuesto = t.Impuesto;
                        traslado.TasaOCuota = t.TasaOCuota;
                        traslado.TipoFactor = t.TipoFactor;
                        traslados.Add(traslado);
                    }
                }
                //Recorriendo las retenciones de cada concepto
                foreach (RetencionC r in c.Impuestos.Retenciones)
                {
                    //Buscando si aun no existe la retencion en la lista
                    if (retenciones.Exists(x => x.Impuesto == r.Impuesto))
                    {
                        //Obteniendo el indice de la retencion
                        i = retenciones.FindIndex(x => x.Impuesto == r.Impuesto);
                        //sumarizando importe de la retenciones con el mismo Id
                        retenciones[i].Importe = retenciones[i].Importe + r.Importe;
                    }
                    else
                    {
                        //Agregando el retencion a la lista
                        retencion = new Retencion();
                        // Retentions with the same Impuesto but different rates fall into one
                        // group here.
                        retencion.Impuesto = r.Impuesto;
                        retencion.Importe = r.Importe;
                        retenciones.Add(retencion);
                    }
                }
            }
            // Example: two concepts with 16.00 and 8.00 of the same tax at the same rate produce
            // one transfer of 24.00. totalImpT then goes from -1 to 0 to 24.00.
            if (traslados.Count > 0)
            {
                totalImpT = 0;
            }
            if (retenciones.Count > 0)
            {
                totalImpR = 0;
            }
            //Sumarizando totales de impuestos
            foreach (Traslado tr in traslados)
            {
                totalImpT = totalImpT + tr.Importe;
            }
            foreach (Retencion ret in retenciones)
            {
                totalImpR = totalImpR + ret.Importe;
            }

            // The merged lists are returned as built, and their order follows the first appearance
            // of each group across the concepts.
            impuestos.TotalImpuestosTrasladados = totalImpT;
            impuestos.TotalImpuestosRetenidos = totalImpR;
            impuestos.Traslados = traslados;
            impuestos.Retenciones = retenciones;

            return impuestos;
        }
    }
}
