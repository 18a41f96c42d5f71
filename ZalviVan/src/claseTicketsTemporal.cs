/*
 * Recalculates the price and tax figures of the lines returned by LeerCTicketDet and writes them
 * back through the Update and Insert helpers. For each line the traslado taxes listed on it are
 * loaded, then three passes run in a fixed order: a base pass that picks costom1 or costom2 by the
 * line's ctd_m2 flag and inserts one traslado row per tax, then an M1 pass on costom1 and an M2
 * pass on costom2 that update those same rows and write their own per-mode totals. When retentions
 * are requested, three matching passes delete, insert and then update retention rows built from
 * the article's retention taxes. SetOferta can first rewrite a line's margin and prices from the
 * article's discount, and CalcularTipoCambioAll restamps costom2 for a new exchange rate. The
 * passes read quantity, costs, discount and margin from the DataRow handed to them rather than
 * rereading the stored line.
 */
using System;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        /// <summary>
        /// Culture given to Convert.ToDecimal when reading line columns; it only matters for values
        /// held as strings, and the tax rates read from imp_tasa and impr_tasa are converted
        /// without it, so they use the current culture.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// SetOferta replaces this instance with one loaded for the line's article and sucursal, so
        /// after an offer runs the field holds the last article processed rather than the empty
        /// instance created here.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        private claseImpuestosRetencionesLocal ClassRetLoc = new claseImpuestosRetencionesLocal();
        /// <summary>
        /// Supplies PrecioPorHorario, the time-of-day price used by SetOferta.
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// Supplies the row check, the tax-rate lookup, the margin, price and unit helpers, and the
        /// currency conversion used by every calculation below.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();
        public claseTicketsTemporal() { }
        /// <summary>
        /// Recalculates every line without offers. Per line it resets, loads the traslado taxes by
        /// the line's id list and runs Base, M1 and M2 in that order; Base inserts the traslado
        /// rows that M1 and M2 later update by idtemp and impid, so reordering would leave those
        /// updates with no rows to touch. A table that fails DatatableWhithRows returns before any
        /// write. All passes read from the single table loaded at the start.
        /// </summary>
        public void CalcularTotalRenglonAll(int idsuco, int idtero, bool retenerimpuestos, string operacion2)
        {
            DataTable dtRef = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtRef))
                return;
            foreach (DataRow rRef in dtRef.Rows)
            {
                int idtemp = Convert.ToInt32(rRef["ctd_idtemp"]);
                int idarticulo = Convert.ToInt32(rRef["ctd_idarticulo"]);
                // Reset runs before any pass writes for this line, so the inserts that Base and
                // RetBase make start from the state it leaves.
                ResetTablasTempDetImpRet(idtemp, idsuco, idtero);
                string liimp = LeerCTicketDetImpuestoLista(idtemp);
                // liimp is the tax id list stored on the line; the table returned here drives one
                // traslado row per tax in each of the three passes.
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);
                CalcularTotalRenglonBase(idtemp, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM1Base(idtemp, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM2Base(idtemp, rRef, dtImpuestosTraslados, operacion2);
                if (retenerimpuestos)
                {
                    // Retention taxes are looked up by article and sucursal, not from the line, so
                    // every line of the same article gets the same retention set.
                    DataTable dtImpuestosRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, idsuco);
                    // RetBase deletes and reinserts the retention rows that M1 and M2 then update,
                    // so it has to run first.
                    CalcularTotalRetBase(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                    CalcularTotalRetM1Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones);
                    CalcularTotalRetM2Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                }
            }
        }
        /// <summary>
        /// Same as the first overload, except that SetOferta runs on each line before its totals,
        /// with tipocambio used only for the M2 prices the offer writes.
        /// </summary>
        public void CalcularTotalRenglonAll(int idsuco, int idtero, bool retenerimpuestos, string operacion2, decimal tipocambio)
        {
            DataTable dtRef = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtRef))
                return;
            foreach (DataRow rRef in dtRef.Rows)
            {
                int idtemp = Convert.ToInt32(rRef["ctd_idtemp"]);
                int idarticulo = Convert.ToInt32(rRef["ctd_idarticulo"]);
                ResetTablasTempDetImpRet(idtemp, idsuco, idtero);
                // The offer runs before the totals so that the margin and prices it writes can be
                // used by the calculation below. rRef came from dtRef, loaded before SetOferta ran,
                // so its margin is refreshed from the stored line first.
                SetOferta(idtemp, idsuco, operacion2, tipocambio);
                // Only ctd_margen is copied back; the other values SetOferta passes to
                // UpdateCTicketDetMargenDescuento are not copied into rRef, so the passes below
                // still read quantity, costs and discount as loaded before the offer. Rows[0]
                // expects the line to still be readable by idtemp.
                rRef["ctd_margen"] = LeerCTicketDet(idtemp).Rows[0]["ctd_margen"];
                string liimp = LeerCTicketDetImpuestoLista(idtemp);
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);
                CalcularTotalRenglonBase(idtemp, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM1Base(idtemp, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM2Base(idtemp, rRef, dtImpuestosTraslados, operacion2);
                if (retenerimpuestos)
                {
                    DataTable dtImpuestosRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, idsuco);
                    CalcularTotalRetBase(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                    CalcularTotalRetM1Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones);
                    CalcularTotalRetM2Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                }
            }
        }
        /// <summary>
        /// Recalculates one line using the same reset, Base, M1, M2 and optional retention sequence
        /// as the bulk methods. It reads only that line and returns with no writes when nothing
        /// comes back.
        /// </summary>
        public void CalcularTotalRenglon(int idtemp, int idsuco, int idtero, bool retenerimpuestos, string operacion2)
        {
            DataTable dtRef = LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dtRef))
                return;
            ResetTablasTempDetImpRet(idtemp, idsuco, idtero);
            string liimp = LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);
            // The filter expression is built from the integer id; because the table was already
            // read by idtemp, the first match is the line itself, and an empty result would make
            // [0] throw IndexOutOfRangeException.
            DataRow rRef = dtRef.Select("ctd_idtemp = " + idtemp.ToString())[0];
            CalcularTotalRenglonBase(idtemp, rRef, dtImpuestosTraslados);
            CalcularTotalRenglonM1Base(idtemp, rRef, dtImpuestosTraslados);
            CalcularTotalRenglonM2Base(idtemp, rRef, dtImpuestosTraslados, operacion2);
            if (retenerimpuestos)
            {
                // The article id is read only on this branch because only the retention lookup
                // needs it.
                int idarticulo = Convert.ToInt32(rRef["ctd_idarticulo"]);
                DataTable dtImpuestosRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, idsuco);
                CalcularTotalRetBase(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                CalcularTotalRetM1Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones);
                CalcularTotalRetM2Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
            }
        }
        /// <summary>
        /// When activarpromociones is true nothing is recalculated and the stored figures stay as
        /// they are; only false forwards to the five-argument overload.
        /// </summary>
        public void CalcularTotalRenglon(int idtemp, int idsuco, int idtero, bool retenerimpuestos, string operacion2, bool activarpromociones)
        {
            if (activarpromociones)
                return;
            CalcularTotalRenglon(idtemp, idsuco, idtero, retenerimpuestos, operacion2);
        }
        /// <summary>
        /// Rewrites one line from the article's discount. It reads the article's price, cost and
        /// discount for the sucursal, takes the time-of-day price, splits it by the discount
        /// percentage, searches for the margin at which GetPrecio meets the remaining amount, and
        /// writes that margin, the discount and the unit and total prices for modes 1, 2 and M2 in
        /// one update. The line's quantity is taken from the stored line, not from the caller.
        /// </summary>
        private void SetOferta(int idtemp, int idsucursal, string operacion2, decimal tipocambio)
        {
            DataTable dtDet;
            dtDet = LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dtDet))
                return;
            int idarticulo = Convert.ToInt32(dtDet.Rows[0]["ctd_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dtDet.Rows[0]["ctd_cantidad"]);
            // Reassigns the shared field with the article loaded for this sucursal; the third
            // argument is passed as given.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
            decimal precio = ClassArtLoc.PrecioM1;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal descuento = ClassArtLoc.Descuento;
            // A discount of zero or less returns before any tax lookup or write, leaving the
            // line's margin and prices as they were.
            if (descuento <= 0)
                return;

            decimal precioh;
            // Every offer amount below starts from precioh, the value PrecioPorHorario returns for
            // this article and sucursal given precio, not from precio itself.
            ClassA.PrecioPorHorario(idarticulo, idsucursal, precio, out precioh);
            string liimp = LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);

            decimal tasa_iva;
            decimal tasa_ieps;
            ClassAb.GetTrasladoTasa(dtImpuestosTraslados, out tasa_iva, out tasa_ieps);

            // Example: precioh 200.00 and descuento 15 give dPriceIva 200 × 0.15 = 30.00 and
            // dPriceBase 170.00; both are rounded to cents before use.
            decimal dPriceIva = Math.Round(precioh * (descuento / 100), 2);
            decimal dPriceBase = Math.Round(precioh - dPriceIva, 2);

            // GetMargen gives a starting margin, which the search below refines until GetPrecio
            // with the cost and discount lands on dPriceBase.
            decimal dMargen = ClassAb.GetMargen(dPriceBase, costo, tasa_iva, tasa_ieps);
            decimal dPrecio = ClassAb.GetPrecio(costo, dMargen, descuento, dtImpuestosTraslados);

            // If the starting price is above the target, the margin drops by 0.000001 per step.
            // The step is applied only while the price is still above, so the final dMargen is the
            // first value tried whose price is at or below dPriceBase. The loop stops only when
            // that comparison changes, so the number of GetPrecio calls grows by one per millionth
            // between the starting margin and the result.
            if (dPrecio > dPriceBase)
            {
                bool isgreater = true;
                dMargen -= 0.000001M;
                do
                {
                    dPrecio = ClassAb.GetPrecio(costo, dMargen, descuento, dtImpuestosTraslados);
                    isgreater = (dPrecio > dPriceBase);
                    dMargen -= isgreater ? 0.000001M : 0;
                } while (isgreater);
            }
            else if (dPrecio < dPriceBase)
            {
                bool isless = true;
                dMargen += 0.000001M;
                do
                {
                    dPrecio = ClassAb.GetPrecio(costo, dMargen, descuento, dtImpuestosTraslados);
                    isless = (dPrecio < dPriceBase);
                    dMargen += isless ? 0.000001M : 0;
                } while (isless);
            }

            //MODO1
            decimal precio1_unitariox = dPriceIva;
            // Modes 1 and 2 both take dPriceIva as the unit price; GetUnitario derives the second
            // unit figure from it with both tax rates at two decimals, and totals are quantity
            // times unit rounded to cents, e.g. 3 × 30.00 = 90.00.
            decimal precio1_unitariobx = ClassAb.GetUnitario(precio1_unitariox, tasa_iva, tasa_ieps, 2);
            decimal precio1_totalx = Math.Round(cantidad * precio1_unitariox, 2);
            decimal precio1_totalbx = Math.Round(cantidad * precio1_unitariobx, 2);
            //MODO2
            decimal precio2_unitariox = dPriceIva;
            decimal precio2_unitariobx = ClassAb.GetUnitario(precio2_unitariox, tasa_iva, tasa_ieps, 2);
            decimal precio2_totalx = Math.Round(cantidad * precio2_unitariox, 2);
            decimal precio2_totalbx = Math.Round(cantidad * precio2_unitariobx, 2);

            //MODOM2
            decimal preciom2_unitariotx = ClassAb.ConvertirMoneda(operacion2, dPriceIva, tipocambio);
            // The M2 unit is dPriceIva converted by ConvertirMoneda with operacion2 and
            // tipocambio; the same GetUnitario and total steps then apply to the converted amount.
            decimal preciom2_unitariobtx = ClassAb.GetUnitario(preciom2_unitariotx, tasa_iva, tasa_ieps, 2);

            decimal preciom2_totaltx = Math.Round(cantidad * preciom2_unitariotx, 2);
            decimal preciom2_totalbtx = Math.Round(cantidad * preciom2_unitariobtx, 2);

            // One call stores the margin, the discount and all twelve price figures; the passes
            // that follow in CalcularTotalRenglonAll use the new margin with the line's own costs
            // to rebuild the totals.
            UpdateCTicketDetMargenDescuento(idtemp, dMargen, descuento,
                precio1_unitariox, precio1_unitariobx, precio1_totalx, precio1_totalbx,
                precio2_unitariox, precio2_unitariobx, precio2_totalx, precio2_totalbx,
                preciom2_unitariotx, preciom2_unitariobtx, preciom2_totaltx, preciom2_totalbtx);
        }
        /// <summary>
        /// With activarpromociones, every line is recalculated and idtempmaster is ignored;
        /// otherwise only the line idtempmaster is recalculated, located within the full list. No
        /// offer is applied on either path, and the pass order matches CalcularTotalRenglonAll.
        /// </summary>
        public void CalcularTotalRenglonxx(int idtempmaster, int idsuco, int idtero, bool retenerimpuestos, bool activarpromociones, string operacion2)
        {
            DataTable dtDet = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtDet))
                return;
            if (activarpromociones)
            {
                foreach (DataRow rRef in dtDet.Rows)
                {
                    int idtemp = Convert.ToInt32(rRef["ctd_idtemp"]);
                    int idarticulo = Convert.ToInt32(rRef["ctd_idarticulo"]);
                    ResetTablasTempDetImpRet(idtemp, idsuco, idtero);
                    string liimp = LeerCTicketDetImpuestoLista(idtemp);
                    DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);
                    CalcularTotalRenglonBase(idtemp, rRef, dtImpuestosTraslados);
                    CalcularTotalRenglonM1Base(idtemp, rRef, dtImpuestosTraslados);
                    CalcularTotalRenglonM2Base(idtemp, rRef, dtImpuestosTraslados, operacion2);
                    if (retenerimpuestos)
                    {
                        DataTable dtImpuestosRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, idsuco);
                        CalcularTotalRetBase(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                        CalcularTotalRetM1Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones);
                        CalcularTotalRetM2Base(idtemp, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                    }
                }
            }
            else
            {
                ResetTablasTempDetImpRet(idtempmaster, idsuco, idtero);
                string liimp = LeerCTicketDetImpuestoLista(idtempmaster);
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(liimp);
                // If idtempmaster is not among the loaded lines, Select returns an empty array and
                // [0] throws IndexOutOfRangeException.
                DataRow rRef = dtDet.Select("ctd_idtemp = " + idtempmaster.ToString())[0];
                CalcularTotalRenglonBase(idtempmaster, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM1Base(idtempmaster, rRef, dtImpuestosTraslados);
                CalcularTotalRenglonM2Base(idtempmaster, rRef, dtImpuestosTraslados, operacion2);
                if (retenerimpuestos)
                {
                    int idarticulo = Convert.ToInt32(rRef["ctd_idarticulo"]);
                    DataTable dtImpuestosRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, idsuco);
                    CalcularTotalRetBase(idtempmaster, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                    CalcularTotalRetM1Base(idtempmaster, rRef, dtImpuestosTraslados, dtImpuestosRetenciones);
                    CalcularTotalRetM2Base(idtempmaster, rRef, dtImpuestosTraslados, dtImpuestosRetenciones, operacion2);
                }
            }
        }
        /// <summary>
        /// Base pass for one line. The unit price is costom2 when the ctd_m2 flag is set, otherwise
        /// costom1, multiplied by 1 + margen/100. For each traslado tax it computes a per-unit and
        /// a per-total amount, inserts a traslado row carrying the article, marca and class ids,
        /// and finally writes the unit and total prices without tax (efectivo) and with tax
        /// (factura).
        /// </summary>
        private void CalcularTotalRenglonBase(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            int idarticulo = Convert.ToInt32(drDet["ctd_idarticulo"]);
            int idmarca = Convert.ToInt32(drDet["ctd_artidmarca"]);
            int idclase1 = Convert.ToInt32(drDet["ctd_artidcla1"]);
            int idclase2 = Convert.ToInt32(drDet["ctd_artidcla2"]);
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitariom = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal precio_unitariomt = Convert.ToDecimal(drDet["ctd_costom2"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);

            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);

            // The same column is kept as an int to store on each inserted row and read as a bool
            // to choose the cost; Convert.ToBoolean treats any nonzero number as true.
            int m2 = Convert.ToInt32(drDet["ctd_m2"]);
            bool ismodom2 = Convert.ToBoolean(drDet["ctd_m2"]);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            // Example: margen 30 gives 1.30; a cost of 100 gives a unit of 130.000000, and a
            // quantity of 2 gives a total of 260.000000. Intermediate values keep six decimals so
            // that rounding to cents happens only on the tax amounts and the final prices.
            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitario = ismodom2 ? precio_unitariomt : precio_unitariom;
            decimal precio_unitarioMargen = Math.Round(precio_unitario * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitario * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            // iep_uni and iep_tot are whatever GetTrasladoIep returns for this tax list and these
            // amounts; when positive they replace the base used for codes 001 and 002 below.
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitarioMargen, precio_total, out iep_uni, out iep_tot);
            decimal traslado_ieps_total_descuento_efectivo = 0;
            decimal traslado_iva_total_factura = 0;
            decimal traslado_iva_total_descuento_factura = 0;
            decimal traslado_ieps_total_descuento_factura = 0;
            // One row is inserted per tax in the list. A clave outside 001, 002 and 003 falls
            // through the switch with a zero amount and the full base, and is still inserted.
            foreach (DataRow drImp in dtImpuestosTraslados.Rows)
            {
                int impid = Convert.ToInt32(drImp["imp_id"]);
                string imp_tasa = drImp["imp_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["imp_tasa"]) / 100;
                string imp_tasaocuota = drImp["imp_tasaocuota"].ToString();
                string imp_tipofactor = drImp["imp_tipofactor"].ToString();
                string imp_clavesat = drImp["imp_clavesat"].ToString();
                string imp_descripcion = drImp["imp_descripcion"].ToString();

                decimal adtimportefactoru = precio_unitarioMargen;
                decimal adtimportefacto = precio_total;
                decimal adtimportefactor = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    case "001":
                    case "002":
                        // A positive iep_uni moves the base for this tax to iep_uni and iep_tot
                        // and sets adtimportefactor, which is stored on the row, to 0; otherwise
                        // adtimportefactor stays at precio_total.
                        if (iep_uni > 0)
                        {
                            adtimportefactor = 0;
                            adtimportefactoru = iep_uni;
                            adtimportefacto = iep_tot;
                        }
                        // A 100 percent discount zeroes both bases, so the tax is 0. The
                        // unit-based amount is added to traslado_iva_total_descuento_factura and
                        // the total-based one to traslado_iva_total_factura; adtimporte3 ends as
                        // the total-based amount, which is the one stored on the row. Example at
                        // rate 16: a unit of 130 gives 20.80 and a total of 260 gives 41.60.
                        adtimportefactoru = (descuentoporciento == 100) ? 0 : adtimportefactoru;
                        adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        traslado_iva_total_descuento_factura += adtimporte3;
                        adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                        traslado_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        // Either branch gives a zero base and zero amounts when the discount is
                        // exactly 100. Otherwise the unit-based amount goes to
                        // traslado_ieps_total_descuento_efectivo and the total-based one to
                        // traslado_ieps_total_descuento_factura, and adtimporte3 keeps the
                        // total-based value.
                        if (descuentoporciento != 100)
                        {
                            adtimportefactoru = descuentoporciento == 100 ? 0 : adtimportefactoru;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        else
                        {
                            adtimportefactoru = 0;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = descuentoporciento == 100 ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        break;
                }
                // The row total is base plus the total-based amount, e.g. 260.00 + 41.60 = 301.60;
                // when iep_uni was positive, the base here is iep_tot instead of precio_total.
                decimal importetotalfactura = Math.Round(adtimportefacto + adtimporte3, 2);
                InsertTicketTrasladosTemp(idtemp, impid,
                    imp_descripcion, m2, tipocambio,
                    adtimportefacto, adtimportefactor, adtimporte3, importetotalfactura,
                    idarticulo, idmarca, idclase1, idclase2);
            }
            // The discount percentage is never subtracted from the price in this pass; it only
            // matters at exactly 100, where the taxes drop to 0. Continuing the example, efectivo
            // is 130.00 per unit and 260.00 in total, and factura adds the unit-based and
            // total-based sums to give 150.80 and 301.60.
            decimal r_precio_unitario_efectivo = Math.Round(precio_unitarioMargen, 2);
            decimal r_precio_total_efectivo = Math.Round(precio_total, 2);
            decimal r_precio_unitario_factura = Math.Round(precio_unitarioMargen + traslado_iva_total_descuento_factura + traslado_ieps_total_descuento_efectivo, 2);
            decimal r_precio_total_factura = Math.Round(precio_total + traslado_iva_total_factura + traslado_ieps_total_descuento_factura, 2);
            // Stores the pre-margin cost chosen by the m2 flag alongside the rounded prices and
            // the two total-based tax sums.
            UpdateCTicketDetTotales(idtemp, precio_unitario, r_precio_unitario_factura,
                r_precio_unitario_efectivo, r_precio_total_factura, r_precio_total_efectivo,
                traslado_iva_total_factura, traslado_ieps_total_descuento_factura);
        }
        /// <summary>
        /// Mode-1 pass: the same formula as Base but always on costom1, whatever the m2 flag says.
        /// It updates the traslado rows Base inserted instead of inserting, then writes the mode-1
        /// totals, so it must follow Base for the same idtemp.
        /// </summary>
        private void CalcularTotalRenglonM1Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitariom = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);

            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitariomMargen = Math.Round(precio_unitariom * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitariom * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitariomMargen, precio_total, out iep_uni, out iep_tot);
            decimal traslado_iva_total_factura = 0;
            decimal traslado_iva_total_descuento_factura = 0;
            decimal traslado_ieps_total_descuento_efectivo = 0;
            decimal traslado_ieps_total_descuento_factura = 0;
            foreach (DataRow drImp in dtImpuestosTraslados.Rows)
            {
                int impid = Convert.ToInt32(drImp["imp_id"]);
                string imp_tasa = drImp["imp_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["imp_tasa"]) / 100;
                string imp_tasaocuota = drImp["imp_tasaocuota"].ToString();
                string imp_tipofactor = drImp["imp_tipofactor"].ToString();
                string imp_clavesat = drImp["imp_clavesat"].ToString();

                decimal adtimportefactoru = precio_unitariomMargen;
                decimal adtimportefacto = precio_total;
                decimal adtimportefactor = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    case "001":
                    case "002":
                        if (iep_uni > 0)
                        {
                            adtimportefactor = 0;
                            adtimportefactoru = iep_uni;
                            adtimportefacto = iep_tot;
                        }
                        adtimportefactoru = (descuentoporciento == 100) ? 0 : adtimportefactoru;
                        adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        traslado_iva_total_descuento_factura += adtimporte3;
                        adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                        traslado_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        if (descuentoporciento != 100)
                        {
                            adtimportefactoru = descuentoporciento == 100 ? 0 : adtimportefactoru;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        else
                        {
                            adtimportefactoru = 0;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = descuentoporciento == 100 ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        break;
                }
                decimal importetotalfactura = Math.Round(adtimportefacto + adtimporte3, 2);
                // The update targets the row Base inserted for this idtemp and impid; both passes
                // receive the same dtImpuestosTraslados, which keeps the keys aligned.
                UpdateTicketTrasladosTempm1(idtemp, impid,
                    adtimportefacto, adtimportefactor, adtimporte3, importetotalfactura);
            }
            decimal r_precio_total_efectivo = Math.Round(precio_total, 2);
            decimal r_precio_unitario_efectivo = Math.Round(precio_unitariomMargen, 2);
            decimal r_precio_total_factura = Math.Round(precio_total + traslado_iva_total_factura + traslado_ieps_total_descuento_factura, 2);
            decimal r_precio_unitario_factura = Math.Round(precio_unitariomMargen + traslado_iva_total_descuento_factura + traslado_ieps_total_descuento_efectivo, 2);
            // Built from the same sum as r_precio_total_factura, so the two values written are
            // equal.
            decimal r_precio_unitario_factura_anexos_24 = Math.Round(precio_total + traslado_iva_total_factura + traslado_ieps_total_descuento_factura, 2);
            UpdateCTicketDetTotalesM1x(idtemp,
            r_precio_unitario_factura, r_precio_unitario_efectivo,
            r_precio_total_factura, r_precio_total_efectivo,
            traslado_iva_total_factura, traslado_ieps_total_descuento_factura,
            r_precio_unitario_factura_anexos_24);
        }
        /// <summary>
        /// Mode-2 pass: the same formula as M1 but on costom2, updating the traslado rows and
        /// writing the mode-2 totals. No conversion happens here; amounts are in the units
        /// ctd_costom2 holds, which CalcularTipoCambioAll derives from costom1.
        /// </summary>
        private void CalcularTotalRenglonM2Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, string operacionm2)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitariomt = Convert.ToDecimal(drDet["ctd_costom2"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitariomtMargen = Math.Round(precio_unitariomt * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitariomt * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitariomtMargen, precio_total, out iep_uni, out iep_tot);

            decimal traslado_iva_total_factura = 0;
            decimal traslado_iva_total_descuento_factura = 0;
            decimal traslado_ieps_total_descuento_efectivo = 0;
            decimal traslado_ieps_total_descuento_factura = 0;
            foreach (DataRow drImp in dtImpuestosTraslados.Rows)
            {
                int impid = Convert.ToInt32(drImp["imp_id"]);
                string imp_tasa = drImp["imp_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["imp_tasa"]) / 100;
                string imp_tasaocuota = drImp["imp_tasaocuota"].ToString();
                string imp_tipofactor = drImp["imp_tipofactor"].ToString();
                string imp_clavesat = drImp["imp_clavesat"].ToString();

                decimal adtimportefactoru = precio_unitariomtMargen;
                decimal adtimportefacto = precio_total;
                decimal adtimportefactor = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    case "001":
                    case "002":
                        if (iep_uni > 0)
                        {
                            adtimportefactor = 0;
                            adtimportefactoru = iep_uni;
                            adtimportefacto = iep_tot;
                        }
                        adtimportefactoru = (descuentoporciento == 100) ? 0 : adtimportefactoru;
                        adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        traslado_iva_total_descuento_factura += adtimporte3;
                        adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                        traslado_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        if (descuentoporciento != 100)
                        {
                            adtimportefactoru = descuentoporciento == 100 ? 0 : adtimportefactoru;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = (descuentoporciento == 100) ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        else
                        {
                            adtimportefactoru = 0;
                            adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                            traslado_ieps_total_descuento_efectivo += adtimporte3;
                            adtimportefacto = descuentoporciento == 100 ? 0 : adtimportefacto;
                            adtimporte3 = Math.Round(adtimportefacto * tasaqty, 2);
                            traslado_ieps_total_descuento_factura += adtimporte3;
                        }
                        break;
                }
                decimal importetotalfactura = Math.Round(adtimportefacto + adtimporte3, 2);
                UpdateTicketTrasladosTempm2(idtemp, impid,
                    adtimportefacto, adtimportefactor, adtimporte3, importetotalfactura);
            }
            decimal r_precio_total_efectivo = Math.Round(precio_total, 2);
            decimal r_precio_unitario_efectivo = Math.Round(precio_unitariomtMargen, 2);
            decimal r_precio_total_factura = Math.Round(precio_total + traslado_iva_total_factura + traslado_ieps_total_descuento_factura, 2);
            decimal r_precio_unitario_factura = Math.Round(precio_unitariomtMargen + traslado_iva_total_descuento_factura + traslado_ieps_total_descuento_efectivo, 2);
            decimal r_precio_unitario_factura_anexos_24 = Math.Round(precio_total + traslado_iva_total_factura + traslado_ieps_total_descuento_factura, 2);
            // Stores the pre-margin costom2 together with the mode-2 prices and tax sums.
            UpdateCTicketDetTotalesM2x(idtemp, precio_unitariomt,
            r_precio_unitario_factura, r_precio_unitario_efectivo,
            r_precio_total_factura, r_precio_total_efectivo,
            traslado_iva_total_factura, traslado_ieps_total_descuento_factura,
            r_precio_unitario_factura_anexos_24);
        }
        /// <summary>
        /// Base retention pass. It deletes with DeleteCTicketDetCom, then computes a retention on
        /// the line total for each retention tax, inserts a row per tax and writes three sums
        /// through UpdateCTicketDetRets. Its unit price comes from ctd_costo, not from costom1 or
        /// costom2, and the traslado table is used only to obtain iep_tot.
        /// </summary>
        private void CalcularTotalRetBase(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, DataTable dtImpuestosRetenciones, string operacionm2)
        {
            DeleteCTicketDetCom(idtemp);
            int idarticulo = Convert.ToInt32(drDet["ctd_idarticulo"]);
            int idmarca = Convert.ToInt32(drDet["ctd_artidmarca"]);
            int idclase1 = Convert.ToInt32(drDet["ctd_artidcla1"]);
            int idclase2 = Convert.ToInt32(drDet["ctd_artidcla2"]);
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitario = Convert.ToDecimal(drDet["ctd_costo"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);
            int m2 = Convert.ToInt32(drDet["ctd_m2"]);

            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitarioMargen = Math.Round(precio_unitario * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitario * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitarioMargen, precio_total, out iep_uni, out iep_tot);
            decimal retencion_iva_total_efectivo = 0;
            decimal retencion_iva_total_factura = 0;
            decimal retencion_ieps_total = 0;
            foreach (DataRow drImp in dtImpuestosRetenciones.Rows)
            {
                int impid = Convert.ToInt32(drImp["impr_id"]);
                string imp_tasa = drImp["impr_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["impr_tasa"]) / 100;
                string imp_tasaocuota = drImp["impr_tasaocuota"].ToString();
                string imp_tipofactor = drImp["impr_tipofactor"].ToString();
                string imp_clavesat = drImp["impr_clavesat"].ToString();
                string imp_descripcion = drImp["impr_descripcion"].ToString();

                // The base is the line total, not the unit. For 001 and 002 it is replaced by
                // iep_tot when that is positive; 003 always uses the line total. Example: a total
                // of 260 at rate 4 gives 10.40 and a row total of 270.40.
                decimal adtimportefactoru = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    // Code 001 is added to retencion_iva_total_efectivo and code 002 to
                    // retencion_iva_total_factura, so the same rate under the two codes feeds
                    // different sums. A clave outside the three cases leaves a zero amount, and
                    // its row is still inserted.
                    case "001":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_efectivo += adtimporte3;
                        break;
                    case "002":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_ieps_total += adtimporte3;
                        break;
                }
                decimal importetotalfactura = Math.Round(adtimportefactoru + adtimporte3, 2);
                InsertTicketRetencionesTemp(idtemp, impid, imp_descripcion, m2, tipocambio,
                    adtimportefactoru, adtimporte3, importetotalfactura,
                    idarticulo, idmarca, idclase1, idclase2);
            }
            // All three sums are written even when they are zero, e.g. when the article has no
            // retention taxes.
            UpdateCTicketDetRets(idtemp, retencion_iva_total_efectivo, retencion_iva_total_factura, retencion_ieps_total);
        }
        /// <summary>
        /// Mode-1 retention pass: the same calculation on costom1, updating the retention rows
        /// RetBase inserted and writing the mode-1 sums, so it must run after RetBase.
        /// </summary>
        private void CalcularTotalRetM1Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, DataTable dtImpuestosRetenciones)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitariom = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);

            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitariomMargen = Math.Round(precio_unitariom * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitariom * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitariomMargen, precio_total, out iep_uni, out iep_tot);
            decimal retencion_iva_total_efectivo = 0;
            decimal retencion_iva_total_factura = 0;
            decimal retencion_ieps_total = 0;
            foreach (DataRow drImp in dtImpuestosRetenciones.Rows)
            {
                int impid = Convert.ToInt32(drImp["impr_id"]);
                string imp_tasa = drImp["impr_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["impr_tasa"]) / 100;
                string imp_tasaocuota = drImp["impr_tasaocuota"].ToString();
                string imp_tipofactor = drImp["impr_tipofactor"].ToString();
                string imp_clavesat = drImp["impr_clavesat"].ToString();

                decimal adtimportefactoru = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    case "001":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_efectivo += adtimporte3;
                        break;
                    case "002":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_ieps_total += adtimporte3;
                        break;
                }
                decimal importetotalfactura = Math.Round(adtimportefactoru + adtimporte3, 2);
                UpdateTicketRetencionesTempm1(idtemp, impid,
                    adtimportefactoru, adtimporte3, importetotalfactura);
            }
            UpdateCTicketDetRetsM1(idtemp, retencion_iva_total_efectivo, retencion_iva_total_factura, retencion_ieps_total);
        }
        /// <summary>
        /// Mode-2 retention pass: the same calculation on costom2, updating the retention rows and
        /// writing the mode-2 sums; it also depends on RetBase having inserted the rows.
        /// </summary>
        private void CalcularTotalRetM2Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, DataTable dtImpuestosRetenciones, string operacionm2)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal precio_unitariomt = Convert.ToDecimal(drDet["ctd_costom2"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            decimal margen100 = 1 + (margen / 100);
            decimal precio_unitariomtMargen = Math.Round(precio_unitariomt * margen100, 6);
            decimal precio_total = Math.Round(cantidad * precio_unitariomt * margen100, 6);

            decimal iep_uni = 0;
            decimal iep_tot = 0;
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, precio_unitariomtMargen, precio_total, out iep_uni, out iep_tot);
            decimal retencion_iva_total_efectivo = 0;
            decimal retencion_iva_total_factura = 0;
            decimal retencion_ieps_total = 0;
            foreach (DataRow drImp in dtImpuestosRetenciones.Rows)
            {
                int impid = Convert.ToInt32(drImp["impr_id"]);
                string imp_tasa = drImp["impr_tasa"].ToString();
                decimal tasaqty = Convert.ToDecimal(drImp["impr_tasa"]) / 100;
                string imp_tasaocuota = drImp["impr_tasaocuota"].ToString();
                string imp_tipofactor = drImp["impr_tipofactor"].ToString();
                string imp_clavesat = drImp["impr_clavesat"].ToString();

                decimal adtimportefactoru = precio_total;
                string imp_idkey = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal adtimporte3 = 0;
                switch (imp_clavesat)
                {
                    case "001":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_efectivo += adtimporte3;
                        break;
                    case "002":
                        if (iep_tot > 0)
                        {
                            adtimportefactoru = iep_tot;
                        }
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_iva_total_factura += adtimporte3;
                        break;
                    case "003":
                        adtimporte3 = Math.Round(adtimportefactoru * tasaqty, 2);
                        retencion_ieps_total += adtimporte3;
                        break;
                }
                decimal importetotalfactura = Math.Round(adtimportefactoru + adtimporte3, 2);
                UpdateTicketRetencionesTempm2(idtemp, impid,
                    adtimportefactoru, adtimporte3, importetotalfactura);
            }
            UpdateCTicketDetRetsM2(idtemp, retencion_iva_total_efectivo, retencion_iva_total_factura, retencion_ieps_total);
        }
        /// <summary>
        /// Restamps each line with the new rate and a costom2 derived from its costom1. No totals
        /// are recalculated here; the M2 passes read ctd_costom2 and ctd_tipocambio from the stored
        /// line, so they reflect the new rate only when they run after this. A table that fails
        /// DatatableWhithRows returns without changes.
        /// </summary>
        public void CalcularTipoCambioAll(decimal tipocambio, string operacionm2)
        {
            DataTable dtDet = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtDet))
                return;

            foreach (DataRow rRef in dtDet.Rows)
            {
                int idtemp = Convert.ToInt32(rRef["ctd_idtemp"]);
                decimal costom1 = Convert.ToDecimal(rRef["ctd_costom1"], mexico);
                // costom2 is always recomputed from costom1, so repeated calls with different
                // rates replace the previous conversion instead of compounding it.
                decimal costomt = ClassAb.ConvertirMoneda(operacionm2, costom1, tipocambio);
                UpdateCTicketDetTipoCambio(idtemp, tipocambio, costomt);
            }
        }
    }
}
