/*
 * Recalculates the sales-ticket lines kept in local temporary tables, and keeps the temporary rows
 * that link each line to its taxes, transfer taxes, retentions and payments. SetPreciosMayoreo
 * rebuilds every line: it resets margins, reads the grouped detail into memory, resets the
 * temporary tables, re-inserts each line with a wholesale tier chosen by PrecioMayoreo, attaches
 * its taxes and finally recomputes totals. SetOferta and SetCortesiaBase rewrite the margin and
 * discount of one existing line. The remaining methods are SQL helpers for those tables. The ones
 * returning bool run their statement at once through ClassC. The ones returning string only build
 * SQL text for a caller to run later.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    // Clase para almacenar informacion temporal para tickets de venta
    public partial class claseTicketsTemporal
    {
        /// <summary>
        /// Does nothing unless activarpreciomayoreo is true. The order of steps matters. The
        /// grouped detail is read into a DataTable before ResetTablasTempAlls runs, so the loop
        /// works from that in-memory copy. Each row is then inserted again under a new temporary
        /// id. CalcularTotalRenglonAll runs once, after every row has been re-inserted. idsuco and
        /// idtero are only passed on to the reset, tax and total calls. clienteretenerimpuestos and
        /// m2operacion reach the final total calculation.
        /// </summary>
        public void SetPreciosMayoreo(bool activarpreciomayoreo, bool clienteretenerimpuestos, int idsuco, int idtero,
                                      string m2operacion, decimal m2tipocambio, int idalmacenventa, int idalmacenespecial)
        {
            if (!activarpreciomayoreo)
            {
                return;
            }
            // These entry values are the same for every re-inserted line. They are set again to
            // the same constants at the top of each pass, so nothing carries over from the
            // previous row.
            int _aaIdtemp = 0;
            int _aaModoEntrada = 1;
            int _aaIdDevVenta = 0;
            int _aaIdOrigen = 0;
            int _aaIdOrigenTerminal = 0;
            int _aaTipoExistencia = 0;
            int _aaIdDevolucion = 0;
            int _aaCongelado = 1;
            // Margins and discounts are reset before the detail is read, so the grouped rows come
            // back with the reset values.
            ResetMargenyDescMayoreoAll(idsuco);
            DataTable dtTicketsDet = LeerCTicketDetAgrupadoMayoreo();
            // Called only after dtTicketsDet is filled. From here on, the loop relies on that
            // DataTable and not on the temporary tables.
            ResetTablasTempAlls(idsuco, idtero);
            foreach (DataRow dtRowTic in dtTicketsDet.Rows)
            {
                string aaCodigo = dtRowTic["ctd_codigo"].ToString();
                string aaCodigoAlterno = dtRowTic["ctd_codigoalterno"].ToString();
                string aaCodigoIngresado = dtRowTic["ctd_codigoingresado"].ToString();
                string aaDescripcion = dtRowTic["ctd_descripcion"].ToString();
                string aaCantidad1 = dtRowTic["ctd_cantidad"].ToString();
                // aaCantidad and aaCantidadM1 both come from ctd_cantidad. aaCantidadM1 is the
                // quantity PrecioMayoreo compares against the tier limits. The second-currency
                // quantity is always zero here.
                Decimal aaCantidad = Convert.ToDecimal(dtRowTic["ctd_cantidad"]);
                Decimal aaCantidad2 = Convert.ToDecimal(dtRowTic["ctd_cantidad2"]);
                Decimal aaCantidadM1 = Convert.ToDecimal(dtRowTic["ctd_cantidad"]);
                Decimal aaCantidadM2 = Decimal.Zero;
                int aaIdArticulo = Convert.ToInt32(dtRowTic["ctd_idarticulo"]);
                // Price, cost, margin and discount are parsed with the mexico format provider. The
                // quantities and the exchange rate use the default conversion.
                Decimal aaPreciom1 = Convert.ToDecimal(dtRowTic["ctd_artprecio"], mexico);
                string aaArtUmv = dtRowTic["ctd_artumvimpre"].ToString();
                string aaArtUmv2 = dtRowTic["ctd_artumvimpre2"].ToString();
                string aaArtClaveUmv = dtRowTic["ctd_artumvclave"].ToString();
                string aaArtClave = dtRowTic["ctd_artclavesat"].ToString();
                int aaArtIdm = Convert.ToInt32(dtRowTic["ctd_artidmarca"]);
                string aaArtm = dtRowTic["ctd_artmarca"].ToString();
                int aaArtIdc1 = Convert.ToInt32(dtRowTic["ctd_artidcla1"]);
                string aaArtc = dtRowTic["ctd_cla1"].ToString();
                int aaArtIdc2 = Convert.ToInt32(dtRowTic["ctd_artidcla2"]);
                string aaArtc2 = dtRowTic["ctd_cla2"].ToString();
                int aaArtIdc3 = Convert.ToInt32(dtRowTic["ctd_artidcla3"]);
                Decimal aaC = Convert.ToDecimal(dtRowTic["ctd_costom1"], mexico);
                Decimal aaMargen = Convert.ToDecimal(dtRowTic["ctd_margen"], mexico);
                Decimal aaDescuentoPorCiento = Convert.ToDecimal(dtRowTic["ctd_descuentoporciento"], mexico);
                int aaM2 = Convert.ToInt32(dtRowTic["ctd_m2"]);
                Decimal aaTc = Convert.ToDecimal(dtRowTic["ctd_tipocambio"]);
                // The operation code comes from the method argument, not from the stored row, so
                // every line is rebuilt with the caller's value.
                string aaM2Operacion = m2operacion;
                int aaIdTicketPendiente = Convert.ToInt32(dtRowTic["ctd_idticketpendiente"]);
                int aaIdTicketPendienteTerminal = Convert.ToInt32(dtRowTic["ctd_idticketpendienteterminal"]);
                int aaIdEscalaPrecio = Convert.ToInt32(dtRowTic["ctd_idescalaprecio"]);
                string aaEscalaPrecio = dtRowTic["ctd_escalaprecio"].ToString();
                int aaCongelarCaptura = Convert.ToInt32(dtRowTic["ctd_concargo"]);
                int aaPesado = Convert.ToInt32(dtRowTic["ctd_pesado"]);
                int aaLotes = Convert.ToInt32(dtRowTic["ctd_lotes"]);
                int aaRecetaMedica = Convert.ToInt32(dtRowTic["ctd_recetamedica"]);
                int aaIdTalla = Convert.ToInt32(dtRowTic["ctd_idtalla"]);
                int aaIdImpuesto = Convert.ToInt32(dtRowTic["ctd_idobjetoimpuesto"]);
                int aaEsEnvase = Convert.ToInt32(dtRowTic["ctd_esenvase"]);
                int aaPromo = Convert.ToInt32(dtRowTic["ctd_promo"]);
                // Stays 0 for open-price articles. Otherwise it is replaced by the tier number
                // returned from PrecioMayoreo, which is 0 when no tier applies.
                int aaIdListaPrecio = 0;
                int aaIdConsignacion = 0;
                // One new id serves three purposes: the line id, the _aaIdtemp value stored with
                // it, and the key SetImpuestosPosicion uses to attach the taxes to this same line.
                int next_idtemp = LeerSiguienteIdTempTicDet();
                _aaIdtemp = next_idtemp;
                _aaModoEntrada = 1;
                _aaIdDevVenta = 0;
                _aaIdOrigen = 0;
                _aaIdOrigenTerminal = 0;
                _aaTipoExistencia = 0;
                _aaIdDevolucion = 0;
                _aaCongelado = 1;
                // The article's taxes are read once per row. The same table feeds the margin
                // calculations and, after the insert, the tax rows.
                DataTable dtImpuestosTemp = ClassImpueLoc.LeerArticulosImpuestos(aaIdArticulo, idsuco);
                // The shared ClassAtriLoc field is replaced for each article, so after the loop it
                // holds the last article's attributes.
                ClassAtriLoc = new claseArticulosAtributosLocal(aaIdArticulo);
                // Articles whose attributes contain "precioabierto" keep the margin read from the
                // row and get no tier lookup.
                if (!ClassAtriLoc.Atributos.Contains("precioabierto"))
                {
                    // The margin is first recomputed from the current price and cost. That value
                    // is passed in as the fallback, and PrecioMayoreo returns it unchanged when no
                    // tier applies. Either way aaMargen is overwritten by the out parameter.
                    aaMargen = ClassAb.GetMargen(aaPreciom1, aaC, dtImpuestosTemp);
                    PrecioMayoreo(aaIdArticulo, idsuco, aaCantidadM1, aaMargen, aaC, dtImpuestosTemp, out aaIdListaPrecio, out aaMargen);
                }
                IngresarDetalleTemp(next_idtemp, _aaIdtemp, _aaModoEntrada, _aaIdDevVenta,
                          _aaIdOrigen, _aaIdOrigenTerminal, _aaTipoExistencia, _aaIdDevolucion, _aaCongelado, aaCodigo, aaCodigoAlterno, aaCodigoIngresado, aaDescripcion,
                          aaCantidad, aaCantidad2, aaIdArticulo, aaPreciom1, aaArtUmv, aaArtUmv2, aaArtClaveUmv, aaArtClave,
                          aaArtIdm, aaArtm, aaArtIdc1, aaArtc, aaArtIdc2, aaArtc2, aaArtIdc3, aaC, aaMargen, aaM2, aaTc, aaM2Operacion, aaIdTicketPendiente, aaIdTicketPendienteTerminal, aaIdEscalaPrecio,
                          aaEscalaPrecio, aaCongelarCaptura, aaEsEnvase, aaPesado, aaPromo, aaIdConsignacion, aaLotes,
                          aaRecetaMedica, aaIdTalla, aaIdImpuesto, idalmacenventa, idalmacenespecial, aaCantidadM1, aaCantidadM2, aaIdListaPrecio);
                // Must follow IngresarDetalleTemp because it links taxes to the id of the line
                // just inserted.
                SetImpuestosPosicion(next_idtemp, dtImpuestosTemp);
            }
            // Totals are recomputed once for all lines, after the loop, rather than once per
            // inserted row.
            CalcularTotalRenglonAll(idsuco, idtero, clienteretenerimpuestos, m2operacion);
        }
        /// <summary>
        /// Chooses a wholesale tier from the first row of the active price-break table for this
        /// article and branch. Tiers are tested in ascending order. Each tier needs a limit above
        /// zero, a price above zero and a quantity at or above its limit, and checking stops at the
        /// first tier that fails. Example: limits 10/50/0/0, prices 9/8/0/0 and quantity 60 give
        /// tier 1, then tier 2, then stop at the zero limit 3, so the result is tipoprecio 2 with
        /// the margin from price 8. Quantity 5 returns tier 0 and margenacual. A valid tier 3 after
        /// an empty tier 2 is never reached.
        /// </summary>
        public void PrecioMayoreo(int idarticulo, int idsucursal, Decimal cantidad, Decimal margenacual, Decimal costom1, DataTable dtimpuestos, out int tipoprecio, out decimal margenmayoreo)
        {
            // Defaults are set first so both out parameters hold a value on every return path.
            tipoprecio = 0;
            margenmayoreo = margenacual;
            // Only row 0 of the result is used; any further rows are ignored.
            DataTable dtArticulosListaPrecioMayoreo = ClassArtLoc.LeerPrecioMayoreoActivo(idarticulo, idsucursal, ClassAb.Clocal);
            if (!ClassAb.DatatableWhithRows(dtArticulosListaPrecioMayoreo))
            {
                tipoprecio = 0;
                margenmayoreo = margenacual;
                return;
            }
            Decimal apm_limite1 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_limite1"]);
            Decimal apm_limite2 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_limite2"]);
            Decimal apm_limite3 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_limite3"]);
            Decimal apm_limite4 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_limite4"]);
            Decimal apm_precio1 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_precio1"]);
            Decimal apm_precio2 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_precio2"]);
            Decimal apm_precio3 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_precio3"]);
            Decimal apm_precio4 = Convert.ToDecimal(dtArticulosListaPrecioMayoreo.Rows[0]["apm_precio4"]);
            // Validar tabla
            if (!(apm_limite1 > Decimal.Zero && apm_precio1 > Decimal.Zero))
            {
                // Tier 1 needs both a positive limit and a positive price. Without them the whole
                // table is treated as unusable and the regular margin is kept.
                tipoprecio = 0;
                margenmayoreo = margenacual;
                return;
            }
            // Below the first limit the sale is not wholesale, and the incoming margin is returned
            // unchanged.
            if (cantidad < apm_limite1)
            {
                tipoprecio = 0;
                margenmayoreo = margenacual;
                return;
            }
            tipoprecio = 1;
            // Only the margin implied by the tier price, the cost and the taxes is returned. The
            // tier price itself leaves the method only through that margin and the tier number.
            margenmayoreo = ClassAb.GetMargen(apm_precio1, costom1, dtimpuestos);
            if (!(apm_limite2 > Decimal.Zero && apm_precio2 > Decimal.Zero && cantidad >= apm_limite2))
            {
                return;
            }
            tipoprecio = 2;
            margenmayoreo = ClassAb.GetMargen(apm_precio2, costom1, dtimpuestos);
            if (!(apm_limite3 > Decimal.Zero && apm_precio3 > Decimal.Zero && cantidad >= apm_limite3))
            {
                return;
            }
            tipoprecio = 3;
            margenmayoreo = ClassAb.GetMargen(apm_precio3, costom1, dtimpuestos);
            if (!(apm_limite4 > Decimal.Zero && apm_precio4 > Decimal.Zero && cantidad >= apm_limite4))
            {
                return;
            }
            tipoprecio = 4;
            margenmayoreo = ClassAb.GetMargen(apm_precio4, costom1, dtimpuestos);
        }
        /// <summary>
        /// Applies a percentage offer to one temporary line. It leaves without changes when the
        /// percentage is not positive, the line is missing, the article does not load, or the line
        /// has no tax rows. The discount is taken from the time-based price: price 100 and 15% give
        /// a discount of 15.00 and a target price of 85.00. A margin is derived from the target
        /// price and adjusted until GetPrecio reproduces that price. The stored amounts are the
        /// discount, in base currency and in the second currency.
        /// </summary>
        public void SetOferta(int idtemp, int idsucursal, Decimal descuentoporciento,
            string m2operacion, decimal tipocambio)
        {
            // Written as "not greater than zero" so that zero and negative percentages both exit.
            if (!(descuentoporciento > Decimal.Zero))
            {
                return;
            }
            DataTable dtDetalleTemp = LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dtDetalleTemp))
            {
                return;
            }
            int aaIdArticulo = Convert.ToInt32(dtDetalleTemp.Rows[0]["ctd_idarticulo"]);
            Decimal aaCantidad = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_cantidad"]);
            // Replaces the shared ClassArtLoc field with the article loaded for this branch. Other
            // methods of the class using that field will see this article afterwards.
            ClassArtLoc = new claseArticulosaLocal(aaIdArticulo, idsucursal, 1);
            Decimal aaPreciom1 = ClassArtLoc.PrecioM1;
            Decimal aaC = ClassArtLoc.CostoUnidadM1;
            // An id of zero or less means the article was not found for this branch.
            if (!(ClassArtLoc.IdArticulo > 0 && descuentoporciento > Decimal.Zero))
            {
                return;
            }
            Decimal aaPrecioH;
            aaPrecioH = 0;
            // aaPrecioH receives the time-based price, starting from the article's regular price.
            // It is the base for both the discount and the target price.
            ClassA.PrecioPorHorario(aaIdArticulo, idsucursal, aaPreciom1, out aaPrecioH);
            string aImpuestosLista = LeerCTicketDetImpuestoLista(idtemp);
            // LeerCTicketDetImpuestoLista returns exactly "0" when the line has no tax rows, so a
            // line without taxes receives no offer.
            if (aImpuestosLista == "0")
            {
                return;
            }
            DataTable dtImpuestosTemp = ClassImpueLoc.LeerImpuestosPorIds(aImpuestosLista);
            if (!ClassAb.DatatableWhithRows(dtImpuestosTemp))
            {
                return;
            }
            Decimal aaTasa, aaTttrasladadosTasa;
            aaTasa = 0; aaTttrasladadosTasa = 0;
            // The transfer-tax rates feed both the margin calculation and the unit-price
            // calculations below.
            ClassAb.GetTrasladoTasa(dtImpuestosTemp, out aaTasa, out aaTttrasladadosTasa);
            // The discount amount is rounded to cents before being subtracted. The target price is
            // therefore price minus a rounded discount, and the two always add back to the
            // time-based price.
            Decimal aaPrecioh2 = Math.Round(aaPrecioH * (descuentoporciento / 100), 2);
            Decimal aaPrecioh3 = Math.Round(aaPrecioH - aaPrecioh2, 2);
            Decimal aaMargenH = ClassAb.GetMargen(aaPrecioh3, aaC, aaTasa, aaTttrasladadosTasa);
            Decimal aaPrecioH4 = ClassAb.GetPrecio(aaC, aaMargenH, descuentoporciento, dtImpuestosTemp);
            // The margin from GetMargen may not reproduce the target exactly through GetPrecio. If
            // the rebuilt price is above the target, the margin is lowered in steps of 0.000001
            // and GetPrecio is called again each time. The loop ends at the first margin whose
            // price is no longer above the target. One step is always taken before the first
            // comparison inside the loop.
            if (aaPrecioH4 > aaPrecioh3)
            {
                Boolean aaIyC = true;
                aaMargenH -= (.000001M);
                do
                {
                    aaPrecioH4 = ClassAb.GetPrecio(aaC, aaMargenH, descuentoporciento, dtImpuestosTemp);
                    aaIyC = aaPrecioH4 > aaPrecioh3;
                    aaMargenH += (aaIyC ? -.000001M : Decimal.Zero);
                }
                while (aaIyC);
            }
            else if (aaPrecioH4 < aaPrecioh3)
            {
                // Mirror case: the margin is raised in steps of 0.000001 until the rebuilt price
                // is no longer below the target.
                Boolean aaIyC = true;
                aaMargenH += (.000001M);
                do
                {
                    aaPrecioH4 = ClassAb.GetPrecio(aaC, aaMargenH, descuentoporciento, dtImpuestosTemp);
                    aaIyC = aaPrecioH4 < aaPrecioh3;
                    aaMargenH += (aaIyC ? .000001M : Decimal.Zero);
                }
                while (aaIyC);
            }
            // The stored amounts are the discount, not the discounted price. The unit value strips
            // the transfer taxes from that discount, rounded to 2 places. The line amount is
            // quantity times the discount, rounded to 2 places, for example 3 × 15.00 = 45.00.
            Decimal aaDescuentoPorPesosm1 = aaPrecioh2;
            Decimal aaPrecioUnitarioM1 = ClassAb.GetUnitario(aaDescuentoPorPesosm1, aaTasa, aaTttrasladadosTasa, 2);
            Decimal aaImporteM1 = Math.Round(aaCantidad * aaDescuentoPorPesosm1, 2);
            Decimal aaImporteUnitarioM1 = Math.Round(aaCantidad * aaPrecioUnitarioM1, 2);
            // The base-currency group is filled with the same values as the m1 group.
            Decimal aaDescuentoPorPesos = aaPrecioh2;
            Decimal aaPrecioh5 = ClassAb.GetUnitario(aaDescuentoPorPesosm1, aaTasa, aaTttrasladadosTasa, 2);
            Decimal aaImporte = Math.Round(aaCantidad * aaDescuentoPorPesosm1, 2);
            Decimal aaImporteUnitario = Math.Round(aaCantidad * aaPrecioh5, 2);
            // Only the second-currency group is converted, using m2operacion and tipocambio. Its
            // line amounts are then rounded to 2 places in the same way.
            Decimal aaDescuentoPorPesosm2 = ClassAb.ConvertirMoneda(m2operacion, aaPrecioh2, tipocambio);
            Decimal aaPrecioUnitarioM2 = ClassAb.GetUnitario(aaDescuentoPorPesosm2, aaTasa, aaTttrasladadosTasa, 2);
            Decimal aaImporteM2 = Math.Round(aaCantidad * aaDescuentoPorPesosm2, 2);
            Decimal aaImporteUnitarioM2 = Math.Round(aaCantidad * aaPrecioUnitarioM2, 2);
            // Passes the adjusted margin, the percentage, and three groups of four amounts:
            // discount, unit value, line amount and unit line amount. The first two groups carry
            // identical values.
            UpdateCTicketDetMargenDescuento(idtemp, aaMargenH, descuentoporciento, aaDescuentoPorPesosm1, aaPrecioUnitarioM1, aaImporteM1, aaImporteUnitarioM1,
                aaDescuentoPorPesos, aaPrecioh5, aaImporte, aaImporteUnitario, aaDescuentoPorPesosm2, aaPrecioUnitarioM2, aaImporteM2, aaImporteUnitarioM2);
        }

        /// <summary>
        /// Descuento de cortesia 100%
        /// </summary>
        public void SetCortesiaBase(int idtemp)
        {
            // Leer partida
            DataTable dtDetalleTemp = LeerCTicketDet(idtemp);
            // Without a stored line, no courtesy is applied.
            if (!ClassAb.DatatableWhithRows(dtDetalleTemp))
            {
                return;
            }
            Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_cantidad"]);
            // The line's current price and line-amount fields are read in all three currency
            // groups and passed back as they are. Only the margin and the percentage take new
            // values.
            Decimal aaPrecio = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_precio"]);
            Decimal aaPrecioUnitario = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_preciounitario"]);
            Decimal aaImporte = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importe"]);
            Decimal aaImporteUnitario = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importeunitario"]);
            Decimal aaPrecioM1 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_preciom1"]);
            Decimal aaPrecioUnitarioM1 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_preciounitariom1"]);
            Decimal aaImporteM1 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importem1"]);
            Decimal aaImporteUnitarioM1 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importeunitariom1"]);
            Decimal aaPrecioM2 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_preciom2"]);
            Decimal aaPrecioUnitarioM2 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_preciounitariom2"]);
            Decimal aaImporteM2 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importem2"]);
            Decimal aaImporteUnitarioM2 = Convert.ToDecimal(dtDetalleTemp.Rows[0]["ctd_importeunitariom2"]);
            // A courtesy line is marked with margin -100 and a 100 percent discount.
            Decimal aaMargen = new decimal(-100);
            Decimal aaDescuentoPorCiento = new decimal(100);
            // Cortesia
            UpdateCTicketDetMargenDescuento(idtemp, aaMargen, aaDescuentoPorCiento, aaPrecio, aaPrecioUnitario, aaImporte, aaImporteUnitario,
                aaPrecioM1, aaPrecioUnitarioM1, aaImporteM1, aaImporteUnitarioM1, aaPrecioM2, aaPrecioUnitarioM2, aaImporteM2, aaImporteUnitarioM2);
        }
        /// <summary>
        /// Builds the insert text with both ids written directly into it as integers. It runs the
        /// statement on the local connection (ClassAb.Clocal) and returns the result of
        /// EjecutarNonQuery.
        /// </summary>
        public bool InsertCTicketDetImpuesto(int idtemp, int idimpuesto)
        {
            StringBuilder sbInsert = new StringBuilder();
            sbInsert.AppendLine("INSERT ticketsdetivasimpuestostemporal (");
            sbInsert.AppendLine("ticdai_idtemp, ");
            sbInsert.AppendLine("ticdai_idimpuesto");
            sbInsert.AppendLine(") VALUES (");
            sbInsert.AppendFormat("{0}, ", idtemp).AppendLine();
            sbInsert.AppendFormat("{0}", idimpuesto).AppendLine();
            sbInsert.AppendLine(")");
            return ClassC.EjecutarNonQuery(sbInsert.ToString(), ClassAb.Clocal);
        }
        /// <summary>
        /// Executes nothing. It returns one insert statement per row of dtImpuestos, taking the id
        /// from column imp_id and joining the statements with line breaks. An empty table yields an
        /// empty string.
        /// </summary>
        public string InsertCTicketDetImpuesto(int idtemp, DataTable dtImpuestos)
        {
            StringBuilder sbInsert = new StringBuilder();
            foreach (DataRow dtRow in dtImpuestos.Rows)
            {
                int aaIdImpuesto = Convert.ToInt32(dtRow["imp_id"]);
                sbInsert.AppendLine(InsertCTicketDetImpuestoBase(idtemp, aaIdImpuesto));
            }
            return sbInsert.ToString();
        }
        /// <summary>
        /// Produces the same statement text as the executing overload above, without running it.
        /// The batch overload calls it once per tax.
        /// </summary>
        public string InsertCTicketDetImpuestoBase(int idtemp, int idimpuesto)
        {
            StringBuilder sbInsert = new StringBuilder();
            sbInsert.AppendLine("INSERT ticketsdetivasimpuestostemporal (");
            sbInsert.AppendLine("ticdai_idtemp, ");
            sbInsert.AppendLine("ticdai_idimpuesto");
            sbInsert.AppendLine(") VALUES (");
            sbInsert.AppendFormat("{0}, ", idtemp).AppendLine();
            sbInsert.AppendFormat("{0}", idimpuesto).AppendLine();
            sbInsert.AppendLine(")");
            return sbInsert.ToString();
        }
        /// <summary>
        /// Runs a parameterized delete of every tax row for this line straight away.
        /// </summary>
        public bool DeleteCTicketDetImpuesto(int idtemp)
        {
            SqlCommand aaComando = new SqlCommand(
            "DELETE FROM ticketsdetivasimpuestostemporal " +
            "WHERE ticdai_idtemp = @ticdai_idtemp;");
            aaComando.Parameters.AddWithValue("@ticdai_idtemp", idtemp);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Returns the same delete as text ending with a semicolon, so it can be batched with other
        /// statements.
        /// </summary>
        public string DeleteCTicketDetImpuestoStr(int idtemp)
        {
            StringBuilder sbDelete = new StringBuilder();
            sbDelete.AppendLine("DELETE FROM ticketsdetivasimpuestostemporal ");
            sbDelete.AppendFormat("WHERE ticdai_idtemp = {0};", idtemp).AppendLine();
            return sbDelete.ToString();
        }
        /// <summary>
        /// Reads every tax row of every temporary line.
        /// </summary>
        public DataTable LeerCTicketDetImpuestoTodo()
        {
            String aaSqlSentence = "SELECT * ";
            aaSqlSentence = aaSqlSentence + "FROM ticketsdetivasimpuestostemporal;";
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// Returns one row per temporary line id that has at least one tax row.
        /// </summary>
        public DataTable LeerCTicketDetImpuestosDistintos()
        {
            String aaSqlSentence = "SELECT DISTINCT ticdai_idtemp ";
            aaSqlSentence = aaSqlSentence + "FROM ticketsdetivasimpuestostemporal;";
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// The id is written into the query as an integer, so the result holds only that line's tax
        /// rows.
        /// </summary>
        public DataTable LeerCTicketDetImpuesto(int idtemp)
        {
            String aaSqlSentence = "SELECT * ";
            aaSqlSentence = aaSqlSentence + "FROM ticketsdetivasimpuestostemporal ";
            aaSqlSentence = aaSqlSentence + "WHERE ticdai_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// Builds a comma-separated tax id list that always starts with "0". Rows with ids 3 and 7
        /// give "0,3,7", and no rows give "0". SetOferta treats a plain "0" as "no taxes" and
        /// passes any longer list on to LeerImpuestosPorIds.
        /// </summary>
        public string LeerCTicketDetImpuestoLista(int idtemp)
        {
            String aImpuestosLista = "0";
            DataTable dtImpuestosTicket = LeerCTicketDetImpuesto(idtemp);
            if (!ClassAb.DatatableWhithRows(dtImpuestosTicket))
            {
                return aImpuestosLista;
            }
            foreach (DataRow dtRowImp in dtImpuestosTicket.Rows)
            {
                int aaidImpuesto = Convert.ToInt32(dtRowImp["ticdai_idimpuesto"]);
                aImpuestosLista += "," + aaidImpuesto.ToString();
            }
            return aImpuestosLista;
        }
        /// <summary>
        /// Inserts one transfer-tax row for a line and tax, with a parameterized command. The m1
        /// and m2 columns are not set here. UpdateTicketTrasladosTempm1 and
        /// UpdateTicketTrasladosTempm2 fill them later, matching on the same pair of line id and
        /// tax id.
        /// </summary>
        public bool InsertTicketTrasladosTemp(int idtemp, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee,
                                              decimal baseacumulado, decimal traslado, decimal total,
                                              int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            SqlCommand aaComando = new SqlCommand(
            "INSERT ticketstrasladostemp " +
            "(tra_idtemp, " +
            "tra_idimpuesto, " +
            "tra_impuesto, " +
            "tra_m2, " +
            "tra_tipocambio, " +
            "tra_base, " +
            "tra_baseacumulado, " +
            "tra_traslado, " +
            "tra_total, " +
            "tra_idarticulo, " +
            "tra_idmarca, " +
            "tra_idcla1, " +
            "tra_idcla2) " +
            "VALUES " +
            "(@tra_idtemp, " +
            "@tra_idimpuesto, " +
            "@tra_impuesto, " +
            "@tra_m2, " +
            "@tra_tipocambio, " +
            "@tra_base, " +
            "@tra_baseacumulado, " +
            "@tra_traslado, " +
            "@tra_total, " +
            "@tra_idarticulo, " +
            "@tra_idmarca, " +
            "@tra_idcla1, " +
            "@tra_idcla2)");
            aaComando.Parameters.AddWithValue("@tra_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@tra_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@tra_impuesto", impuesto);
            aaComando.Parameters.AddWithValue("@tra_m2", m2);
            aaComando.Parameters.AddWithValue("@tra_tipocambio", tipocambio);
            aaComando.Parameters.AddWithValue("@tra_base", basee);
            aaComando.Parameters.AddWithValue("@tra_baseacumulado", baseacumulado);
            aaComando.Parameters.AddWithValue("@tra_traslado", traslado);
            aaComando.Parameters.AddWithValue("@tra_total", total);
            aaComando.Parameters.AddWithValue("@tra_idarticulo", idarticulo);
            aaComando.Parameters.AddWithValue("@tra_idmarca", idmarca);
            aaComando.Parameters.AddWithValue("@tra_idcla1", idcla1);
            aaComando.Parameters.AddWithValue("@tra_idcla2", idcla2);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Text form of the insert above. The tax name is quoted with its single quotes doubled,
        /// and a null name becomes an empty quoted string. Numbers are written with AppendFormat's
        /// default formatting.
        /// </summary>
        public string InsertTicketTrasladosTempStr(int idtemp, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee,
                                              decimal baseacumulado, decimal traslado, decimal total,
                                              int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            StringBuilder sbInsert = new StringBuilder();
            sbInsert.AppendLine("INSERT ticketstrasladostemp (");
            sbInsert.AppendLine("tra_idtemp, ");
            sbInsert.AppendLine("tra_idimpuesto, ");
            sbInsert.AppendLine("tra_impuesto, ");
            sbInsert.AppendLine("tra_m2, ");
            sbInsert.AppendLine("tra_tipocambio, ");
            sbInsert.AppendLine("tra_base, ");
            sbInsert.AppendLine("tra_baseacumulado, ");
            sbInsert.AppendLine("tra_traslado, ");
            sbInsert.AppendLine("tra_total, ");
            sbInsert.AppendLine("tra_idarticulo, ");
            sbInsert.AppendLine("tra_idmarca, ");
            sbInsert.AppendLine("tra_idcla1, ");
            sbInsert.AppendLine("tra_idcla2");
            sbInsert.AppendLine(") VALUES (");
            sbInsert.AppendFormat("{0}, ", idtemp).AppendLine();
            sbInsert.AppendFormat("{0}, ", idimpuesto).AppendLine();
            sbInsert.AppendFormat("'{0}', ", impuesto == null ? null : impuesto.Replace("'", "''")).AppendLine();
            sbInsert.AppendFormat("{0}, ", m2).AppendLine();
            sbInsert.AppendFormat("{0}, ", tipocambio).AppendLine();
            sbInsert.AppendFormat("{0}, ", basee).AppendLine();
            sbInsert.AppendFormat("{0}, ", baseacumulado).AppendLine();
            sbInsert.AppendFormat("{0}, ", traslado).AppendLine();
            sbInsert.AppendFormat("{0}, ", total).AppendLine();
            sbInsert.AppendFormat("{0}, ", idarticulo).AppendLine();
            sbInsert.AppendFormat("{0}, ", idmarca).AppendLine();
            sbInsert.AppendFormat("{0}, ", idcla1).AppendLine();
            sbInsert.AppendFormat("{0}", idcla2).AppendLine();
            sbInsert.AppendLine(");");
            return sbInsert.ToString();
        }
        /// <summary>
        /// Sets the m1 amounts on the row matching both the line id and the tax id. If no row
        /// matches, nothing changes.
        /// </summary>
        public bool UpdateTicketTrasladosTempm1(int idtemp, int idimpuesto, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1)
        {
            SqlCommand aaComando = new SqlCommand(
            "UPDATE ticketstrasladostemp SET " +
            "tra_basem1 = @tra_basem1, " +
            "tra_baseacumuladom1 = @tra_baseacumuladom1, " +
            "tra_trasladom1 = @tra_trasladom1, " +
            "tra_totalm1 = @tra_totalm1 " +
            "WHERE " +
            "tra_idtemp = @tra_idtemp " +
            "AND tra_idimpuesto = @tra_idimpuesto");
            aaComando.Parameters.AddWithValue("@tra_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@tra_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@tra_basem1", basem1);
            aaComando.Parameters.AddWithValue("@tra_baseacumuladom1", baseacumuladom1);
            aaComando.Parameters.AddWithValue("@tra_trasladom1", trasladom1);
            aaComando.Parameters.AddWithValue("@tra_totalm1", totalm1);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Same update for the second-currency amounts, with the same two-key match.
        /// </summary>
        public bool UpdateTicketTrasladosTempm2(int idtemp, int idimpuesto, decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2)
        {
            SqlCommand aaComando = new SqlCommand(
            "UPDATE ticketstrasladostemp SET " +
            "tra_basem2 = @tra_basem2, " +
            "tra_baseacumuladom2 = @tra_baseacumuladom2, " +
            "tra_trasladom2 = @tra_trasladom2, " +
            "tra_totalm2 = @tra_totalm2 " +
            "WHERE " +
            "tra_idtemp = @tra_idtemp " +
            "AND tra_idimpuesto = @tra_idimpuesto");
            aaComando.Parameters.AddWithValue("@tra_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@tra_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@tra_basem2", basem2);
            aaComando.Parameters.AddWithValue("@tra_baseacumuladom2", baseacumuladom2);
            aaComando.Parameters.AddWithValue("@tra_trasladom2", trasladom2);
            aaComando.Parameters.AddWithValue("@tra_totalm2", totalm2);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Despite returning no bool, it executes nothing. It returns delete text for all
        /// transfer-tax rows of one line.
        /// </summary>
        public string DeleteTicketTrasladosTemp(int idtemp)
        {
            StringBuilder sbDelete = new StringBuilder();
            sbDelete.AppendLine("DELETE FROM ticketstrasladostemp WHERE ");
            sbDelete.AppendFormat("tra_idtemp = {0};", idtemp).AppendLine();
            return sbDelete.ToString();
        }
        /// <summary>
        /// Reads every transfer-tax row without filtering.
        /// </summary>
        public DataTable LeerTicketTrasladosTemp()
        {
            String aaSqlSentence = "SELECT * ";
            aaSqlSentence = aaSqlSentence + "FROM ticketstrasladostemp ";
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// Sums the transfer tax per tax across all lines, in the three amount columns, ordered by
        /// tax id. Rows that share an id but differ in name come out as separate groups.
        /// </summary>
        public DataTable LeerTicketTrasladosTempGroup()
        {
            String aaSqlSentence = "SELECT ";
            aaSqlSentence = aaSqlSentence + "tra_idimpuesto, ";
            aaSqlSentence = aaSqlSentence + "tra_impuesto, ";
            aaSqlSentence = aaSqlSentence + "SUM(tra_traslado) AS tra_traslado, ";
            aaSqlSentence = aaSqlSentence + "SUM(tra_trasladom1) AS tra_trasladom1, ";
            aaSqlSentence = aaSqlSentence + "SUM(tra_trasladom2) AS tra_trasladom2 ";
            aaSqlSentence = aaSqlSentence + "FROM ticketstrasladostemp ";
            aaSqlSentence = aaSqlSentence + "GROUP BY tra_idimpuesto, tra_impuesto ";
            aaSqlSentence = aaSqlSentence + "ORDER BY tra_idimpuesto ASC ";
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// Inserts one retention row for a line and tax, with a parameterized command. The m1 and
        /// m2 columns are left for the two update methods that follow.
        /// </summary>
        public bool InsertTicketRetencionesTemp(int idtemp, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee,
                                             decimal retencion, decimal total,
                                             int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            SqlCommand aaComando = new SqlCommand(
            "INSERT ticketsretencionestemp " +
            "(ret_idtemp, " +
            "ret_idimpuesto, " +
            "ret_impuesto, " +
            "ret_m2, " +
            "ret_tipocambio, " +
            "ret_base, " +
            "ret_retencion, " +
            "ret_total, " +
            "ret_idarticulo, " +
            "ret_idmarca, " +
            "ret_idcla1, " +
            "ret_idcla2) " +
            "VALUES " +
            "(@ret_idtemp, " +
            "@ret_idimpuesto, " +
            "@ret_impuesto, " +
            "@ret_m2, " +
            "@ret_tipocambio, " +
            "@ret_base, " +
            "@ret_retencion, " +
            "@ret_total, " +
            "@ret_idarticulo, " +
            "@ret_idmarca, " +
            "@ret_idcla1, " +
            "@ret_idcla2)");
            aaComando.Parameters.AddWithValue("@ret_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@ret_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@ret_impuesto", impuesto);
            aaComando.Parameters.AddWithValue("@ret_m2", m2);
            aaComando.Parameters.AddWithValue("@ret_tipocambio", tipocambio);
            aaComando.Parameters.AddWithValue("@ret_base", basee);
            aaComando.Parameters.AddWithValue("@ret_retencion", retencion);
            aaComando.Parameters.AddWithValue("@ret_total", total);
            aaComando.Parameters.AddWithValue("@ret_idarticulo", idarticulo);
            aaComando.Parameters.AddWithValue("@ret_idmarca", idmarca);
            aaComando.Parameters.AddWithValue("@ret_idcla1", idcla1);
            aaComando.Parameters.AddWithValue("@ret_idcla2", idcla2);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Sets the m1 retention amounts on the row matching both the line id and the tax id.
        /// </summary>
        public bool UpdateTicketRetencionesTempm1(int idtemp, int idimpuesto, decimal basem1, decimal retencionm1, decimal totalm1)
        {
            SqlCommand aaComando = new SqlCommand(
            "UPDATE ticketsretencionestemp SET " +
            "ret_basem1 = @ret_basem1, " +
            "ret_retencionm1 = @ret_retencionm1, " +
            "ret_totalm1 = @ret_totalm1 " +
            "WHERE " +
            "ret_idtemp = @ret_idtemp " +
            "AND ret_idimpuesto = @ret_idimpuesto ");
            aaComando.Parameters.AddWithValue("@ret_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@ret_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@ret_basem1", basem1);
            aaComando.Parameters.AddWithValue("@ret_retencionm1", retencionm1);
            aaComando.Parameters.AddWithValue("@ret_totalm1", totalm1);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Same update for the second-currency retention amounts.
        /// </summary>
        public bool UpdateTicketRetencionesTempm2(int idtemp, int idimpuesto, decimal basem2, decimal retencionm2, decimal totalm2)
        {
            SqlCommand aaComando = new SqlCommand(
            "UPDATE ticketsretencionestemp SET " +
            "ret_basem2 = @ret_basem2, " +
            "ret_retencionm2 = @ret_retencionm2, " +
            "ret_totalm2 = @ret_totalm2 " +
            "WHERE " +
            "ret_idtemp = @ret_idtemp " +
            "AND ret_idimpuesto = @ret_idimpuesto ");
            aaComando.Parameters.AddWithValue("@ret_idtemp", idtemp);
            aaComando.Parameters.AddWithValue("@ret_idimpuesto", idimpuesto);
            aaComando.Parameters.AddWithValue("@ret_basem2", basem2);
            aaComando.Parameters.AddWithValue("@ret_retencionm2", retencionm2);
            aaComando.Parameters.AddWithValue("@ret_totalm2", totalm2);
            return ClassC.EjecutarComandoLocal(aaComando);
        }
        /// <summary>
        /// Returns delete text for one line's retention rows without running it.
        /// </summary>
        public string DeleteTicketRetencionesTemp(int idtemp)
        {
            StringBuilder sbDelete = new StringBuilder();
            sbDelete.AppendLine("DELETE FROM ticketsretencionestemp WHERE ");
            sbDelete.AppendFormat("ret_idtemp = {0};", idtemp).AppendLine();
            return sbDelete.ToString();
        }
        /// <summary>
        /// Reads every retention row without filtering.
        /// </summary>
        public DataTable LeerTicketRetencionesTemp()
        {
            String aaSqlSentence = "SELECT * ";
            aaSqlSentence = aaSqlSentence + "FROM ticketsretencionestemp ";
            return ClassC.LeerTablaLocal(aaSqlSentence);
        }
        /// <summary>
        /// Inserts one payment entry: the amount, its m1 equivalent, the currency and the exchange
        /// rate. The entry is not keyed to any ticket line.
        /// </summary>
        public bool InsertTicFormaPago(int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            SqlCommand aaComando = new SqlCommand(
            "INSERT ticketsformasdepagotemp " +
            "(ticf_idformapago, " +
            "ticf_cantidad, " +
            "ticf_cantidadm1, " +
            "ticf_idmoneda, " +
            "ticf_tipocambio) " +
            "VALUES " +
            "(@ticf_idformapago, " +
            "@ticf_cantidad, " +
            "@ticf_cantidadm1, " +
            "@ticf_idmoneda, " +
            "@ticf_tipocambio)");
            aaComando.Parameters.AddWithValue("@ticf_idformapago", idformapago);
            aaComando.Parameters.AddWithValue("@ticf_cantidad", cantidad);
            aaComando.Parameters.AddWithValue("@ticf_cantidadm1", cantidadm1);
            aaComando.Parameters.AddWithValue("@ticf_idmoneda", idmoneda);
            aaComando.Parameters.AddWithValue("@ticf_tipocambio", tipocambio);
            return ClassC.EjecutarComandoLocal(aaComando);
        }

        /// <summary>
        /// Returns every payment entry with these five columns, in no specified order.
        /// </summary>
        public DataTable LeerTicFormaPago()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT ");
            sbSql.AppendLine("ticf_idformapago, ");
            sbSql.AppendLine("ticf_idmoneda, ");
            sbSql.AppendLine("ticf_tipocambio, ");
            sbSql.AppendLine("ticf_cantidad, ");
            sbSql.AppendLine("ticf_cantidadm1 ");
            sbSql.AppendLine("FROM ticketsformasdepagotemp;");
            return ClassC.LeerTablaLocal(sbSql.ToString());
        }
    }
}
