/*
 * Builds plain-text sections of an 80mm cut report, each returned as its own string by one public
 * method. Four of the methods choose a data source from tipocorte ("x" or "z") and the Nube flag,
 * read DataTables, and print one right-aligned row per record followed by a separator and a total,
 * all padded to padleftt columns. BodyServicios first merges two tables into per-category sums and
 * can return an empty string. BodyCfdiGlobal stages concept and traslado rows for the selected
 * tickets through ClassSp, reads them back, builds an in-memory Comprobante and prints a global
 * tax summary. The methods share no state beyond the class's mexico format provider, so they can
 * be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// CLASE PARA IMPRIMIR 80mm
    /// </summary>
    public partial class claseImprimir80mmCortes
    {
        /// <summary>
        /// Prints one block per cor_cla2 row with its cost, amount and profit, then a net total
        /// line. The per-row figures are printed gross, but the totals also subtract the cancelled
        /// and returned figures that share the row's cor_idfiltro2. Example: a row with costo 100
        /// and a cancellation row with costo 30 prints 100 on its own line and adds 70 to
        /// TotalCosto.
        /// </summary>
        public string BodyUtilidadPorCla2(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string salto = Environment.NewLine;
            string body = string.Empty;

            body += "** UTILIDAD **" + salto + salto;
            // Three 12-character headings sit over the three 12-wide number columns built below,
            // and PadLeft aligns the block to the right edge of padleftt.
            body += "       COSTO     IMPORTE    UTILIDAD".PadLeft(padleftt) + salto;

            DataTable dtUtilidad = new DataTable();
            DataTable dtCancelados = new DataTable();
            DataTable dtDevueltos = new DataTable();

            // Only "x" and "z" load data; any other value leaves all three tables empty, so only
            // the header, the separator and zero totals are printed.
            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube)
                        {
                            // Cloud reads take sucursal, terminal and corte, while the local
                            // article read below takes only idcorte.
                            dtUtilidad = ClassCx.LeerArticulosXUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtCancelados = ClassCx.LeerCancelRecXUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtDevueltos = ClassCx.LeerDevArtXUtilidadCla2(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtUtilidad = ClassCxLoc.LeerArticulosXUtilidadCla2(idcorte);
                            dtCancelados = ClassCxLoc.LeerCancelRecXUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtDevueltos = ClassCxLoc.LeerDevArtXUtilidadCla2(idsucursal, idterminal, idcorte);
                        }
                    }
                    break;
                case "z":
                    {
                        if (Nube)
                        {
                            dtUtilidad = ClassCz.LeerArticulosZUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtCancelados = ClassCz.LeerCancelRecZUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtDevueltos = ClassCz.LeerDevArtZUtilidadCla2(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtUtilidad = ClassCzLoc.LeerArticulosZUtilidadCla2(idcorte);
                            dtCancelados = ClassCzLoc.LeerCancelRecZUtilidadCla2(idsucursal, idterminal, idcorte);
                            dtDevueltos = ClassCzLoc.LeerDevArtZUtilidadCla2(idsucursal, idterminal, idcorte);
                        }
                    }
                    break;
            }

            Decimal TotalCosto = 0.00M;
            Decimal TotalImporte = 0.00M;
            Decimal TotalUtilidad = 0.00M;

            // Both flags are computed once before the loop and guard the per-row Select lookups on
            // the cancellation and return tables.
            var existenErrores = ClassAb.DatatableWhithRows(dtCancelados);
            var existenErroresDevs = ClassAb.DatatableWhithRows(dtDevueltos);

            foreach (DataRow dr in dtUtilidad.Rows)
            {
                Int32 idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                Decimal costo = Convert.ToDecimal(dr["cor_costo"]);
                Decimal importe = Convert.ToDecimal(dr["cor_importe"]);
                Decimal utilidad = Convert.ToDecimal(dr["cor_utilidad"]);

                TotalCosto += costo;
                TotalImporte += importe;
                TotalUtilidad += utilidad;

                if (existenErrores)
                {
                    // The filter is built from an integer id, so it needs no quoting; only the
                    // first matching row, drsC[0], is subtracted.
                    var drsC = dtCancelados.Select("cor_idfiltro2 = " + idfiltro2.ToString());
                    if (drsC.Length > 0)
                    {
                        Decimal costoc = Convert.ToDecimal(drsC[0]["cor_costo"]);
                        Decimal importec = Convert.ToDecimal(drsC[0]["cor_importe"]);
                        Decimal utilidadc = Convert.ToDecimal(drsC[0]["cor_utilidad"]);

                        TotalCosto -= costoc;
                        TotalImporte -= importec;
                        TotalUtilidad -= utilidadc;

                    }
                }

                if (existenErroresDevs)
                {
                    // Returns are matched the same way as cancellations, and again only the first
                    // matching row is subtracted.
                    var drsD = dtDevueltos.Select("cor_idfiltro2 = " + idfiltro2.ToString());
                    if (drsD.Length > 0)
                    {
                        Decimal costod = Convert.ToDecimal(drsD[0]["cor_costo"]);
                        Decimal imported = Convert.ToDecimal(drsD[0]["cor_importe"]);
                        Decimal utilidadd = Convert.ToDecimal(drsD[0]["cor_utilidad"]);

                        TotalCosto -= costod;
                        TotalImporte -= imported;
                        TotalUtilidad -= utilidadd;

                    }
                }

                // "###,##0.00" gives group separators under the current culture and two decimals,
                // e.g. 1234.5 becomes "1,234.50", padded to 12 characters so the three columns
                // make a 36-character line.
                string sCosto = costo.ToString("###,##0.00").PadLeft(12);
                string sImporte = importe.ToString("###,##0.00").PadLeft(12);
                string sUtilidad = utilidad.ToString("###,##0.00").PadLeft(12);
                string sCla2 = dr["cor_cla2"].ToString();

                body += sCla2 + salto;
                // If padleftt is less than the 36-character line, PadLeft leaves the line
                // unchanged instead of trimming it.
                body += (sCosto + sImporte + sUtilidad).PadLeft(padleftt) + salto;
            }

            // The totals use the same 12-wide format and so line up under the per-row columns.
            string sTotalCosto = TotalCosto.ToString("###,##0.00").PadLeft(12);
            string sTotalImporte = TotalImporte.ToString("###,##0.00").PadLeft(12);
            string sTotalUtilidad = TotalUtilidad.ToString("###,##0.00").PadLeft(12);

            body += "------------------------------".PadLeft(padleftt) + salto;
            body += (sTotalCosto + sTotalImporte + sTotalUtilidad).PadLeft(padleftt) + salto;
            body += "______________________________" + salto + salto;

            return body;
        }

        /// <summary>
        /// Prints one line per seller with the seller name and amount, then a total. Negative
        /// amounts are printed but left out of the total. Example: rows of 500 and -50 print both
        /// lines and give TOTAL 500.00.
        /// </summary>
        public string BodyVendedores(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string salto = Environment.NewLine;
            string body = string.Empty;

            Decimal totalVendedores = 0.00M;

            DataTable dtVendedores = new DataTable();

            // Uses the same "x"/"z" and Nube selection as the profit section; local reads take
            // only idcorte, and any other tipocorte yields an empty table and a zero total.
            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube)
                        {
                            dtVendedores = ClassCx.LeerVendedoresX(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtVendedores = ClassCxLoc.LeerVendedoresX(idcorte);
                        }
                    }
                    break;
                case "z":
                    {
                        if (Nube)
                        {
                            dtVendedores = ClassCz.LeerVendedoresZ(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtVendedores = ClassCzLoc.LeerVendedoresZ(idcorte);
                        }
                    }
                    break;
            }

            body += "** VENTA VENDEDOR **" + salto + salto;

            foreach (DataRow dr in dtVendedores.Rows)
            {
                // The amount is parsed with the mexico format provider, unlike the profit section,
                // which parses with the current culture.
                Decimal importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                string nombre = dr["cor_nombrevendedor"].ToString();

                totalVendedores += importe > 0 ? importe : 0;

                // Names longer than 20 characters are cut to 19; a name of exactly 20 is kept. A
                // 25-character name prints as 19 characters followed by the 12-wide amount.
                nombre = nombre.Length > 20 ? nombre.Substring(0, 19) : nombre;

                body += (nombre + importe.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt) + salto;

            }

            body += "------------------------------".PadLeft(padleftt) + salto;
            body += ("TOTAL: " + totalVendedores.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt) + salto;
            body += "______________________________" + salto;
            // Four extra line breaks follow the closing rule, adding blank space after this
            // section.
            body += salto + salto + salto + salto;

            return body;
        }

        /// <summary>
        /// Follows the same steps as BodyVendedores but reads cashier rows and the cor_nombrecajero
        /// column; negative amounts are printed but excluded from the total.
        /// </summary>
        public string BodyCajeros(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string salto = Environment.NewLine;
            string body = string.Empty;

            Decimal totalCajeros = 0.00M;

            DataTable dtCajeros = new DataTable();

            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube)
                        {
                            dtCajeros = ClassCx.LeerCajerosX(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtCajeros = ClassCxLoc.LeerCajerosX(idcorte);
                        }
                    }
                    break;
                case "z":
                    {
                        if (Nube)
                        {
                            dtCajeros = ClassCz.LeerCajerosZ(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtCajeros = ClassCzLoc.LeerCajerosZ(idcorte);
                        }
                    }
                    break;
            }

            body += "** VENTA CAJEROS **" + salto + salto;

            foreach (DataRow dr in dtCajeros.Rows)
            {
                Decimal importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                string nombre = dr["cor_nombrecajero"].ToString();

                // Only positive amounts are added, so a -20 cashier line is shown but leaves the
                // total unchanged.
                totalCajeros += importe > 0 ? importe : 0;

                nombre = nombre.Length > 20 ? nombre.Substring(0, 19) : nombre;

                body += (nombre + importe.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt) + salto;

            }

            body += "------------------------------".PadLeft(padleftt) + salto;
            body += ("TOTAL: " + totalCajeros.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt) + salto;
            body += "______________________________" + salto;
            body += salto + salto + salto + salto;

            return body;
        }

        /// <summary>
        /// Sums service amounts per category from two tables, the services table (cors_importem1)
        /// and the free-service table (sl_importem1). It returns an empty string, with no header,
        /// when there are no categories or when the positive sum is not above zero.
        /// </summary>
        public string BodyServicios(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string salto = Environment.NewLine;
            string body = string.Empty;

            Decimal totalServicios = 0.00M;

            DataTable dtServicios = new DataTable();
            DataTable dtServiciosLibres = new DataTable();

            // The dictionary keys are category descriptions, so equal descriptions from either
            // table merge into one printed line.
            Dictionary<string, Decimal> dict = new Dictionary<string, decimal>();

            switch (tipocorte)
            {
                case "x":
                    {
                        if (Nube)
                        {
                            dtServicios = ClassCx.LeerCortesServicio(idsucursal, idterminal, idcorte);
                            dtServiciosLibres = ClassCx.LeerCortesServicioLibre(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            // Local reads also pass ClassAb.Clocal, while cloud reads take only
                            // the three ids.
                            dtServicios = ClassCxLoc.LeerCortesServicio(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                            dtServiciosLibres = ClassCxLoc.LeerCortesServicioLibre(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                        }
                    }
                    break;
                case "z":
                    {
                        if (Nube)
                        {
                            dtServicios = ClassCz.LeerCortesServicio(idsucursal, idterminal, idcorte);
                            dtServiciosLibres = ClassCz.LeerCortesServicioLibre(idsucursal, idterminal, idcorte);
                        }
                        else
                        {
                            dtServicios = ClassCzLoc.LeerCortesServicio(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                            dtServiciosLibres = ClassCzLoc.LeerCortesServicioLibre(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                        }
                    }
                    break;
            }

            if (ClassAb.DatatableWhithRows(dtServicios))
            {
                foreach (DataRow dr in dtServicios.Rows)
                {
                    string Categoria = dr["cat_descripcioninterna"].ToString();
                    Decimal Importe = Convert.ToDecimal(dr["cors_importem1"], mexico);

                    // Example: category "A" with 100 in the services table and 50 in the
                    // free-service table ends with a single entry of 150.
                    if (dict.Keys.Contains(Categoria))
                    {
                        dict[Categoria] += Importe;
                    }
                    else
                    {
                        dict.Add(Categoria, Importe);
                    }
                }
            }

            if (ClassAb.DatatableWhithRows(dtServiciosLibres))
            {
                foreach (DataRow dr in dtServiciosLibres.Rows)
                {
                    string Categoria = dr["cat_descripcioninterna"].ToString();
                    Decimal Importe = Convert.ToDecimal(dr["sl_importem1"], mexico);

                    if (dict.Keys.Contains(Categoria))
                    {
                        dict[Categoria] += Importe;
                    }
                    else
                    {
                        dict.Add(Categoria, Importe);
                    }
                }
            }

            // No rows in either table means there is nothing to print, so the section is omitted.
            if (!(dict.Count > 0)) return string.Empty;

            foreach (var item in dict)
            {
                Decimal Importe = item.Value;
                // Only positive category sums count toward the total; categories with zero or
                // negative sums are still printed in the loop below.
                totalServicios += Importe > 0 ? Importe : 0;
            }

            // When every category is zero or negative, the whole section is omitted, including its
            // header.
            if (!(totalServicios > 0)) return string.Empty;

            body += "** SERVICIOS **" + salto + salto;

            foreach (var item in dict)
            {
                Decimal Importe = item.Value;
                string Categoria = item.Key;
                // The amount here is padded to 14 characters, not 12 as in the other sections, and
                // the category is cut to 19 characters when longer than 20.
                string sImporte = Importe.ToString("###,##0.00").PadLeft(14);

                Categoria = Categoria.Length > 20 ? Categoria.Substring(0, 19) : Categoria;

                body += (Categoria + sImporte).PadLeft(padleftt) + salto;

            }

            var sTotalServicios = totalServicios.ToString("###,##0.00").PadLeft(12);


            body += "------------------------------".PadLeft(padleftt) + salto;
            body += ("TOTAL: " + sTotalServicios).PadLeft(padleftt) + salto;
            body += "______________________________" + salto + salto;


            return body;
        }

        /// <summary>
        /// Stages each selected, occupied ticket that is not yet invoiced as a concept row plus
        /// traslado rows, reads them back, and builds a Comprobante whose totals are printed. The
        /// staging inserts must come before the reads and the per-ticket traslado lookups, because
        /// those reads are what feed both the Comprobante and the printed tax lines.
        /// </summary>
        public string BodyCfdiGlobal(DataTable dtTicketsSeleccionados, int padleftt)
        {
            string body = string.Empty;
            string salto = Environment.NewLine;

            // The IdSucursal and IdTerminal of this object scope the staging delete and are passed
            // to both detail reads below.
            claseMireDor AmbAtenea = new claseMireDor(1);

            claseSpeculum ClassSp = new claseSpeculum();

            claseImpuestosLocal ClassImpLoc = new claseImpuestosLocal();

            // A fixed 1900-01-01 date is passed as the fecha of every staged row.
            DateTime fecha = new DateTime(1900, 1, 1);

            // Runs once, before any insert in this call, using the same sucursal and terminal
            // values as the later staging calls.
            ClassSp.BorrarConceptosFg(AmbAtenea.IdSucursal, AmbAtenea.IdTerminal);

            foreach (DataRow dr in dtTicketsSeleccionados.Rows)
            {
                Int32 idticket = Convert.ToInt32(dr["tic_id"]);
                Int32 sucursal = Convert.ToInt32(dr["tic_idsucursal"]);

                // Folio, serie, comprobante type, payment form, payment method and currency are
                // staged as empty strings; the printed folio is rebuilt later from
                // tic_iniciofolio.
                string folio = string.Empty;
                Int32 terminal = Convert.ToInt32(dr["tic_idterminal"]);
                Int32 idcorte = Convert.ToInt32(dr["tic_idcortez"]);

                string serie = string.Empty;
                string tipoComprobante = string.Empty;
                string formaPago = string.Empty;
                string metodoPago = string.Empty;

                Int32 idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string moneda = string.Empty;
                string tipoCambio = dr["tic_tipocambio"].ToString();
                string iTicStatus = "1";

                bool Ocupado = Convert.ToBoolean(dr["tic_status"]);
                Int32 TicketFacturado = Convert.ToInt32(dr["tic_facturado"]);

                // Only rows with tic_status true and tic_facturado equal to 0 or 2 are staged. A
                // row with tic_facturado 1, or with status false, is skipped entirely.
                if (Ocupado && (TicketFacturado == 0 || TicketFacturado == 2))
                {
                    DataTable data = ClassTicLoc.LeerReciboDetalle(sucursal, terminal, idticket, AmbAtenea.IdSucursal, AmbAtenea.IdTerminal);
                    DataTable dt = ClassTicLoc.LeerReciboDetalleImpuestos(sucursal, terminal, idticket, AmbAtenea.IdSucursal, AmbAtenea.IdTerminal);

                    if (ClassAb.DatatableWhithRows(data))
                    {
                        // The tax-object key is derived once from the ticket's whole detail table
                        // and applied to the ticket's single staged concept.
                        string objetoimpuesto = ObjetoDeImpuestoClave(data);

                        Decimal Subtotal = 0;
                        Decimal Descuento = 0;

                        foreach (DataRow drData in data.Rows)
                        {
                            Int32 col_idtemp = Convert.ToInt32(drData["det_idtemp"]);
                            Int32 col_idticket = Convert.ToInt32(drData["det_idticket"]);
                            Int32 col_idsucursal = Convert.ToInt32(drData["det_idsucursal"]);
                            Int32 col_idterminal = Convert.ToInt32(drData["det_idterminal"]);
                            Decimal col_detcantidad = Convert.ToDecimal(drData["det_cantidad"]);
                            Decimal col_detcostom1 = Convert.ToDecimal(drData["det_costom1"]);
                            Decimal col_detPorcentaDescuento = Convert.ToDecimal(drData["det_descuentoporciento"]);
                            Decimal col_detDescuentoUnitario = Convert.ToDecimal(drData["det_descuentoimporteunitariom1"]);
                            Decimal col_detmargen = Convert.ToDecimal(drData["det_margen"]);
                            // The margin is a percentage turned into a multiplier. With margin 16,
                            // cost 10 and quantity 3, detmargen is 1.16, ImporteUnitario is 11.6
                            // and Importe is 34.8, each rounded to 6 decimals.
                            Decimal detmargen = (1.00M + (col_detmargen / 100.00M));
                            Decimal ImporteUnitario = Math.Round(col_detcostom1 * detmargen, 6);
                            Decimal Importe = Math.Round(col_detcantidad * col_detcostom1 * detmargen, 6);

                            Subtotal += Importe;
                            // The unit discount is added once per detail line and is not
                            // multiplied by quantity.
                            Descuento += col_detDescuentoUnitario;

                            // The ticket's tax rows are linked to this detail line through
                            // ticdai_idtemp equal to det_idtemp.
                            DataRow[] drTrasDet = dt.Select("ticdai_idtemp = " + col_idtemp.ToString());

                            string IdImps = ListaImpuestos(drTrasDet);

                            DataTable dtConcepto = ClassImpLoc.LeerImpuestosPorIds(IdImps);

                            Decimal ivaRetencionIepsE;
                            Decimal ivaRetenidoIepsE;

                            // Fills the two out values from the line's tax rows and its unit and
                            // line amounts; only ivaRetenidoIepsE is used afterwards.
                            ClassAb.GetTrasladoIep(dtConcepto, ImporteUnitario, Importe, out ivaRetencionIepsE, out ivaRetenidoIepsE);

                            foreach (DataRow drConcepto in dtConcepto.Rows)
                            {
                                Int32 imp_id = Convert.ToInt32(drConcepto["imp_id"]);
                                string imp_tasa = drConcepto["imp_tasa"].ToString();
                                Decimal tasa = Convert.ToDecimal(drConcepto["imp_tasa"]) / 100;
                                string imp_tasaocuota = drConcepto["imp_tasaocuota"].ToString();
                                string imp_tipofactor = drConcepto["imp_tipofactor"].ToString();
                                string imp_clavesat = drConcepto["imp_clavesat"].ToString();
                                string imp_descripcion = drConcepto["imp_descripcion"].ToString();

                                var BaseOImpTraslado = Importe;

                                // Joins tasa o cuota, tipo factor and SAT key into one string that
                                // is staged with each traslado row.
                                var imp_tasaocuota3 = imp_tasaocuota + imp_tipofactor + imp_clavesat;

                                // For keys "001" and "002", the staged base is replaced by
                                // ivaRetenidoIepsE when that value is positive. Otherwise the base
                                // stays the line Importe, e.g. 34.8 when ivaRetenidoIepsE is 0.
                                if (imp_clavesat == "001" || imp_clavesat == "002")
                                {
                                    BaseOImpTraslado = ivaRetenidoIepsE > 0 ? ivaRetenidoIepsE : BaseOImpTraslado;
                                }

                                // One traslado row is staged per tax of the line, with a fixed
                                // 0.00 as the sixth argument and the base computed above.
                                ClassSp.InsertConceptoFGlobalTraslados(col_idsucursal, col_idterminal, col_idticket, fecha, idmoneda, 0.00M, imp_tasa, imp_tasaocuota, imp_tipofactor, imp_id, imp_clavesat, imp_descripcion, BaseOImpTraslado, imp_tasaocuota3);
                            }
                        }

                        // The subtotal is rounded to two decimals only after the six-decimal line
                        // amounts are summed, while Descuento is left unrounded.
                        Subtotal = Math.Round(Subtotal, 2);

                        // Subtotal is passed in two argument positions, and the ticket's detail
                        // lines collapse into one staged concept row.
                        ClassSp.InsertConceptoFGlobal(sucursal, serie, terminal, idticket, idcorte, folio, fecha, tipoComprobante, formaPago, metodoPago, string.Empty, idmoneda, moneda, tipoCambio, iTicStatus, Subtotal, Subtotal, Descuento, objetoimpuesto);
                    }
                }
            }

            // Reads back everything staged: the concept rows, the raw traslado rows and the
            // distinct traslado rows, which TrasladosCfdi then combines into one dictionary.
            DataTable dtComprobante = ClassSp.LeerConceptosFGlobal();
            DataTable dtCptoTrasladosRaw = ClassSp.LeerConceptoFgTras();
            DataTable dtCptoTrasladosDis = ClassSp.LeerConceptoFgTrasDistintos();

            Dictionary<string, claseCfdiztraslados> DictTraslados = ClassAb.TrasladosCfdi(dtCptoTrasladosDis, dtCptoTrasladosRaw);

            //GenerarCfdi
            Decimal cfdi_ivatrasladadoimporte = 0.00M;
            Decimal cfdi_iepstrasladadoimporte = 0.00M;

            // Splits traslado amounts into key "002" and key "003" totals; any other key adds to
            // neither.
            foreach (var dictTras in DictTraslados.Values)
            {
                switch (dictTras.ClaveImpuesto)
                {
                    case "002":
                        cfdi_ivatrasladadoimporte += dictTras.Importe;
                        break;
                    case "003":
                        cfdi_iepstrasladadoimporte += dictTras.Importe;
                        break;
                }
            }

            // Each traslado dictionary entry becomes one row of base, amount and description, and
            // the printed tax lines come from this table.
            DataTable dtTrasladosSec = new DataTable();
            dtTrasladosSec.Columns.Add("trar_base", typeof(Decimal));
            dtTrasladosSec.Columns.Add("trar_importe", typeof(Decimal));
            dtTrasladosSec.Columns.Add("trar_descripcion", typeof(string));

            foreach (var record in DictTraslados.Values)
            {
                dtTrasladosSec.Rows.Add(record.Basee, record.Importe, record.ImpuestoDescripcion);
            }

            Comprobante cfdi = new Comprobante();
            cfdi.Conceptos = new Conceptos();

            foreach (DataRow drComprobante in dtComprobante.Rows)
            {
                Int32 col_sucursal = Convert.ToInt32(drComprobante["tic_idsucursal"]);
                Int32 col_terminal = Convert.ToInt32(drComprobante["tic_idterminal"]);

                Int32 col_idticket = Convert.ToInt32(drComprobante["tic_idticket"]);
                // The printed identifier joins the folio prefix and ticket id, e.g. prefix "A" and
                // ticket 57 give "A57".
                string col_folio = drComprobante["tic_iniciofolio"].ToString() + col_idticket.ToString();

                string objetoImpuesto = drComprobante["tic_objetodeimpuesto"].ToString();

                string claveProdServ = drComprobante["tic_claveprodser"].ToString();

                Decimal Cantidad = Convert.ToDecimal(drComprobante["tic_cantidad"]);
                string claveUnidad = drComprobante["tic_claveum"].ToString();
                string Unidad = drComprobante["tic_um"].ToString();
                string Descripcion = drComprobante["tic_descripcion"].ToString();
                Decimal ImporteUnitario_raw = Convert.ToDecimal(drComprobante["tic_unitario"]);

                Decimal Importe = Convert.ToDecimal(drComprobante["tic_importeunitario"]);
                Decimal Descuento = Convert.ToDecimal(drComprobante["tic_descuentounitario"]);

                // Adds the discount back so the concept carries the undiscounted value, e.g.
                // amount 90 with discount 10 gives ValorUnitario and Importe of 100 and Descuento
                // of 10.
                Decimal ImporteUnitario = Importe + Descuento;

                // Concepts whose staged amount is zero or negative are left out of the Comprobante
                // and of every total computed from it.
                if (Importe > 0)
                {
                    Concepto concepto = new Concepto();
                    concepto.ClaveProdServ = claveProdServ;
                    concepto.ClaveUnidad = claveUnidad;
                    concepto.Unidad = Unidad;

                    concepto.NoIdentificacion = col_folio;
                    concepto.Descripcion = Descripcion;
                    concepto.Cantidad = Cantidad;
                    concepto.ValorUnitario = ImporteUnitario;
                    concepto.Importe = ImporteUnitario;

                    concepto.Descuento = Descuento;

                    concepto.ObjetoImp = objetoImpuesto;

                    concepto.Impuestos = new ImpuestosC();

                    // Keys "01" and "03" add no traslados, and "02" loads this ticket's own staged
                    // traslados. Any other key also leaves Impuestos without traslados.
                    switch (objetoImpuesto)
                    {
                        case "01":
                        case "03":
                            break;
                        case "02":
                            {
                                DataTable dtFgitrasDistintos = ClassSp.LeerConceptoFgTrasDistintos(col_sucursal, col_terminal, col_idticket);
                                DataTable dtFgitrasRaw = ClassSp.LeerConceptoFgTras(col_sucursal, col_terminal, col_idticket);

                                Dictionary<string, claseCfdiztraslados> DictTraslados2 = ClassAb.TrasladosCfdi(dtFgitrasDistintos, dtFgitrasRaw);

                                foreach (var dictTras in DictTraslados2.Values)
                                {
                                    // Traslados with tipo factor "exento", in any letter case, are
                                    // not attached to the concept.
                                    if (dictTras.TipoFactor.ToLower() != "exento")
                                    {
                                        var traslado = new TrasladoC();
                                        traslado.Impuesto = dictTras.ClaveImpuesto;
                                        traslado.TipoFactor = dictTras.TipoFactor;
                                        traslado.TasaOCuota = dictTras.TasaOCuota;
                                        traslado.Basee = dictTras.Basee;
                                        traslado.Importe = dictTras.Importe;
                                        concepto.Impuestos.Traslados.Add(traslado);
                                    }
                                }
                            }
                            break;
                    }

                    cfdi.Conceptos.Concepto.Add(concepto);
                }
            }

            // The totals are computed from the built concepts, not from the staged rows. Total is
            // subtotal minus discount plus transferred tax, e.g. 100 - 10 + 14.40 = 104.40.
            Impuestos cfdi_impuestos = getImpuestos(cfdi.Conceptos.Concepto);

            Decimal cfdi_subtotal = getSubtotal(cfdi.Conceptos.Concepto);
            Decimal cfdi_descuento = getDescuentos(cfdi.Conceptos.Concepto);
            Decimal cfdi_ivatrasladado = getTraslados(cfdi_impuestos.Traslados);
            Decimal cfdi_total = cfdi_subtotal - cfdi_descuento + cfdi_ivatrasladado;

            // Forces a garbage collection before formatting; no value used below depends on it.
            GC.Collect();

            //CuerpoTicket
            body += "** IMPUESTOS GLOBAL **" + salto;


            // With exactly one traslado, the base line is followed by a blank line and the tax
            // line is printed once. Any other count, including zero, uses the loop layout below,
            // where zero rows leave the base and tax blocks empty.
            if (dtTrasladosSec.Rows.Count == 1)
            {
                string strTrasBW = "BASE " + dtTrasladosSec.Rows[0]["trar_descripcion"].ToString();
                string sImpBaseW = Convert.ToDecimal(dtTrasladosSec.Rows[0]["trar_base"]).ToString("###,##0.00").PadLeft(12);
                string cuerpoBW = (strTrasBW + sImpBaseW).PadLeft(padleftt);

                string cuerpoSubtotalW = ("IMPORTE" + cfdi_subtotal.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);
                string cuerpoDescuentoW = ("DESCUENTO" + cfdi_descuento.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);
                // SUB-TOTAL is importe minus descuento, e.g. 100.00 - 10.00 prints 90.00.
                string cuerpoSubtotalDW = ("SUB-TOTAL" + (cfdi_subtotal - cfdi_descuento).ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);

                string strTrasW = dtTrasladosSec.Rows[0]["trar_descripcion"].ToString();
                string sImpuestoW = Convert.ToDecimal(dtTrasladosSec.Rows[0]["trar_importe"]).ToString("###,##0.00").PadLeft(12);
                string cuerpoTotalTrsW = (strTrasW + sImpuestoW).PadLeft(padleftt);
                string cuerpoTotalW = ("TOTAL" + cfdi_total.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);

                body += cuerpoBW + salto + salto;
                body += cuerpoSubtotalW + salto;
                body += cuerpoDescuentoW + salto + salto;
                body += cuerpoSubtotalDW + salto;

                body += cuerpoTotalTrsW + salto;
                body += cuerpoTotalW + salto;
            }
            else
            {
                string cuerpoBM = string.Empty;

                // Prints one "BASE" line per traslado row; each line already ends in salto, so
                // appending another salto after the block leaves a blank line.
                foreach (DataRow dr in dtTrasladosSec.Rows)
                {
                    string strTras = "BASE " + dr["trar_descripcion"].ToString();
                    string sImpBase = Convert.ToDecimal(dr["trar_base"]).ToString("###,##0.00").PadLeft(12);
                    cuerpoBM += (strTras + sImpBase).PadLeft(padleftt) + salto;
                }

                string cuerpoSubtotalM = ("IMPORTE" + cfdi_subtotal.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);
                string cuerpoDescuentoM = ("DESCUENTO" + cfdi_descuento.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);
                string cuerpoSubtotalDM = ("SUB-TOTAL" + (cfdi_subtotal - cfdi_descuento).ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);

                string cuerpoTotalTrsM = string.Empty;

                // Prints one tax amount line per traslado row, in the same row order as the base
                // lines.
                foreach (DataRow dr in dtTrasladosSec.Rows)
                {
                    string strTras = dr["trar_descripcion"].ToString();
                    string sImpuesto = Convert.ToDecimal(dr["trar_importe"]).ToString("###,##0.00").PadLeft(12);
                    cuerpoTotalTrsM += (strTras + sImpuesto).PadLeft(padleftt) + salto;
                }

                string cuerpoTotalM = ("TOTAL" + cfdi_total.ToString("###,##0.00").PadLeft(12)).PadLeft(padleftt);

                body += cuerpoBM + salto;
                body += cuerpoSubtotalM + salto;
                body += cuerpoDescuentoM + salto + salto;
                body += cuerpoSubtotalDM + salto;

                body += cuerpoTotalTrsM + salto;
                body += cuerpoTotalM + salto;
            }


            // The closing rule and two line breaks are added in both layouts.
            body += "______________________________" + salto + salto;

            return body;
        }
    }
}
