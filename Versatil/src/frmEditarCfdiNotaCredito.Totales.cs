/*
 * Recomputes the stored tax rows and money figures of a credit note's temporary detail lines and
 * shows the document totals on the form. It also handles the grid actions for editing, discounting
 * and deleting lines and for picking related invoices. TotalM1/TotalM2 rebuild one line's
 * transfer-tax rows and RetencionesM1/M2 rebuild its withholding rows. The M2 variants first
 * convert the cost with the exchange rate typed in txtTipoDeCambio. Each of them deletes the
 * line's old rows before inserting new ones, so a call replaces earlier results instead of adding
 * to them. CalcularTotales then reads the stored rows of all lines and adds them up into the
 * form's fields and text boxes. The edit and discount dialogs report back through claseTemporalv
 * or _Respuesta, and the caller only recomputes when they signal a change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiNotaCredito : Form
    {
        /// <summary>
        /// Prices one temporary line in the primary currency and rewrites its transfer-tax rows.
        /// Only the first row returned for idtempnew is read. If nothing is stored for that id, the
        /// method returns before deleting anything, so the old tax rows survive.
        /// </summary>
        private void TotalM1(int idtempnew)
        {
            DataTable dt1CfdisCondept = ClassS.LeerConceptosCfdi(idtempnew);
            bool darows = ClassAb.DatatableWhithRows(dt1CfdisCondept);
            if (!darows) { return; }
            // The old transfer rows are cleared before the loop inserts one row per tax. Without
            // this step, running the method again would duplicate every tax row for the line.
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);

            // The stored line values are parsed with the mexico format provider, so decimal
            // separators follow that culture and not the machine's.
            decimal cantidad = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_costom1"], mexico);
            decimal margen = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_margen"], mexico);
            decimal descuentounitario = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_descuentounitario"], mexico);
            decimal descuentoimporteunitario = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_descuentoimporteunitario"], mexico);

            // The margin is a percentage added on top of cost. For example, costom1 100 and margen
            // 25 give a factor of 1.25 and precioUnitario 125.000000; with cantidad 3, total is
            // 375.000000. Both keep 6 decimals until the final 2-decimal rounding.
            decimal costoMasMargen = 1 + margen / 100;
            decimal precioUnitario = Math.Round(costom1 * costoMasMargen, 6);
            decimal total = Math.Round(cantidad * precioUnitario, 6);

            //calculamos los impuestos.
            string ivasimp_lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            // The tax ids saved on the line are resolved to tax rows. Each returned row produces
            // exactly one inserted transfer row below.
            DataTable dtivas = ClassImpueLoc.LeerImpuestosPorIds(ivasimp_lista);

            decimal iepParaIva = 0m;
            decimal iepParaRetIva = 0m;
            // The two ref outputs are computed once from the whole tax set before the loop. Every
            // tax in the loop therefore receives the same values, whatever order the rows come in.
            ClassAb.GetTrasladoIep(dtivas, precioUnitario, total, ref iepParaIva, ref iepParaRetIva);

            decimal ivaUnitario = 0m;
            decimal iepUnitario = 0m;
            decimal totalIva = 0m;
            decimal totalIep = 0m;
            foreach (DataRow row in dtivas.Rows)
            {
                int impu_id = Convert.ToInt32(row["imp_id"]);
                string impu_tasa = row["imp_tasa"].ToString();
                // imp_tasa holds a percentage, so 16 becomes 0.16 for the math. The unconverted
                // text is still what gets stored as impu_tasa.
                decimal impu_tasa_dec = Convert.ToDecimal(row["imp_tasa"]) / 100;
                string impu_tasaocuota = row["imp_tasaocuota"].ToString();
                string impu_tipofactor = row["imp_tipofactor"].ToString();
                string impu_clavesat = row["imp_clavesat"].ToString();
                string impu_descripcion = row["imp_descripcion"].ToString();
                // Every tax uses the full line amount as its base, not an amount already increased
                // by another tax.
                decimal impu_base = total;
                // The key joins rate or quota, factor type and tax code with no separator. It is
                // stored with the row, and CalcularTotales reads rows back through fields of this
                // same kind.
                string traslado_id_str = impu_tasaocuota + impu_tipofactor + impu_clavesat;

                decimal _DETivaUnitario = 0m;
                decimal _DETiepUnitario = 0m;
                decimal _DETiva = 0m;
                decimal _DETiep = 0m;
                decimal _DETtrs_otro = 0m;
                decimal _DETimporte = 0m;
                // The ref variables are declared fresh inside the loop body, so a value left by
                // one tax cannot carry over into the next.
                ClassAb.GetTrasladoIvaIep(impu_clavesat, precioUnitario, iepParaIva, iepParaRetIva, impu_base, impu_tasa_dec,
                    ref _DETivaUnitario, ref _DETiepUnitario, ref _DETiva, ref _DETiep, ref _DETtrs_otro, ref _DETimporte);
                // Per-unit and line-level amounts are added up over all taxes on the line. A tax
                // whose outputs stay zero leaves the sums as they were.
                ivaUnitario = ivaUnitario + _DETivaUnitario;
                iepUnitario = iepUnitario + _DETiepUnitario;
                totalIva = totalIva + _DETiva;
                totalIep = totalIep + _DETiep;
                ClassS.InsertConceptosCfdiTraslados(idtempnew, _DETimporte, impu_tasa, impu_tasaocuota, impu_tipofactor, impu_id, impu_clavesat, impu_descripcion, impu_base, traslado_id_str);
            }
            // Rounding to 2 decimals happens only here. For example, precioUnitario 125 with
            // ivaUnitario 20 gives det_total 145.00, and total 375 with totalIva 60 gives
            // det_totalimporte 435.00, which is also stored as det_importe3.
            decimal det_total = Math.Round(precioUnitario + ivaUnitario + iepUnitario, 2);
            decimal det_totalimporte = Math.Round(total + totalIva + totalIep, 2);
            decimal det_preciocalc3 = precioUnitario;
            decimal det_importe = Math.Round(total, 2);
            decimal det_importe3 = det_totalimporte;
            // On the primary-currency path both exchange-rate figures are written as 1.
            decimal det_tipocambio = 1m;
            decimal det_tipocambioimporte = 1m;
            ClassS.UpdateConceptosCfdiM1(idtempnew, det_total, det_preciocalc3, det_totalimporte, det_importe, det_importe3, totalIva, totalIep, det_tipocambio, det_tipocambioimporte);
        }
        /// <summary>
        /// Same sequence as TotalM1, but the cost is first converted with the form's exchange rate.
        /// The converted cost is saved, and no exchange-rate fields are written.
        /// </summary>
        private void TotalM2(int idtempnew)
        {
            DataTable dt1CfdisCondept = ClassS.LeerConceptosCfdi(idtempnew);
            bool darows = ClassAb.DatatableWhithRows(dt1CfdisCondept);
            if (!darows) { return; }
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);
            // This also overwrites the _tipocambio field. Any value of zero or less is replaced by
            // 1 on the next line, so the conversion never receives zero.
            _tipocambio = ClassAb.Dec0(txtTipoDeCambio.Text);
            _tipocambio = _tipocambio > 0 ? _tipocambio : 1;
            decimal cantidad = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_costom1"], mexico);
            // How the cost is converted with the rate is decided by ClassM2Loc.Operacion. The
            // margin is applied only after conversion.
            decimal costom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom1, _tipocambio);
            decimal descuentounitario = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_descuentounitario"], mexico);
            decimal descuentoimporteunitario = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_descuentoimporteunitario"], mexico);
            decimal margen = Convert.ToDecimal(dt1CfdisCondept.Rows[0]["det_margen"], mexico);

            decimal costoMasMargen = 1 + margen / 100;
            decimal precioUnitario = Math.Round(costom2 * costoMasMargen, 6);
            decimal total = Math.Round(cantidad * precioUnitario, 6);

            //calculamos los impuestos.
            string ivasimp_lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable dtivas = ClassImpueLoc.LeerImpuestosPorIds(ivasimp_lista);

            decimal iepParaIva = 0m;
            decimal iepParaRetIva = 0m;
            ClassAb.GetTrasladoIep(dtivas, precioUnitario, total, ref iepParaIva, ref iepParaRetIva);

            decimal ivaUnitario = 0m;
            decimal iepUnitario = 0m;
            decimal totalIva = 0m;
            decimal totalIep = 0m;
            foreach (DataRow row in dtivas.Rows)
            {
                int impu_id = Convert.ToInt32(row["imp_id"]);
                string impu_tasa = row["imp_tasa"].ToString();
                decimal impu_tasa_dec = Convert.ToDecimal(row["imp_tasa"]) / 100;
                string impu_tasaocuota = row["imp_tasaocuota"].ToString();
                string impu_tipofactor = row["imp_tipofactor"].ToString();
                string impu_clavesat = row["imp_clavesat"].ToString();
                string impu_descripcion = row["imp_descripcion"].ToString();
                decimal impu_base = total;
                string traslado_id_str = impu_tasaocuota + impu_tipofactor + impu_clavesat;

                decimal _DETivaUnitario = 0m;
                decimal _DETiepUnitario = 0m;
                decimal _DETiva = 0m;
                decimal _DETiep = 0m;
                decimal _DETtrs_otro = 0m;
                decimal _DETimporte = 0m;
                ClassAb.GetTrasladoIvaIep(impu_clavesat, precioUnitario, iepParaIva, iepParaRetIva, impu_base, impu_tasa_dec,
                    ref _DETivaUnitario, ref _DETiepUnitario, ref _DETiva, ref _DETiep, ref _DETtrs_otro, ref _DETimporte);
                ivaUnitario = ivaUnitario + _DETivaUnitario;
                iepUnitario = iepUnitario + _DETiepUnitario;
                totalIva = totalIva + _DETiva;
                totalIep = totalIep + _DETiep;
                ClassS.InsertConceptosCfdiTraslados(idtempnew, _DETimporte, impu_tasa, impu_tasaocuota, impu_tipofactor, impu_id, impu_clavesat, impu_descripcion, impu_base, traslado_id_str);
            }
            decimal det_total = Math.Round(precioUnitario + ivaUnitario + iepUnitario, 2);
            decimal det_totalimporte = Math.Round(total + totalIva + totalIep, 2);
            decimal det_preciocalc3 = precioUnitario;
            decimal det_importe = Math.Round(total, 2);
            decimal det_importe3 = det_totalimporte;
            // costom2 is stored so that ModificarDetalle and AplicarDescuento can later read
            // det_costom2 when the sale currency is not the primary one.
            ClassS.UpdateConceptosCfdiM2(idtempnew, costom2, det_total, det_preciocalc3, det_totalimporte, det_importe, det_importe3, totalIva, totalIep);
        }
        /// <summary>
        /// Rebuilds one line's withholding rows in the primary currency. Price and line amount are
        /// derived exactly as in TotalM1. Returns without deleting anything when no line is stored
        /// for idtempnew.
        /// </summary>
        private void RetencionesM1(int idtempnew)
        {
            DataTable dt = ClassS.LeerConceptosCfdi(idtempnew);
            DataTable dtivas;
            DataTable dtretns;
            bool existenRows = ClassAb.DatatableWhithRows(dt);
            if (!existenRows) { return; }
            // Old withholding rows are removed first, so each call leaves exactly one row per
            // withholding tax returned below.
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            int idArticulo = Convert.ToInt32(dt.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);

            decimal costoMasMargen = 1 + margen / 100;
            decimal precioUnitario = Math.Round(costom1 * costoMasMargen, 6);
            decimal totalPorCantidad = Math.Round(cantidad * precioUnitario, 6);

            string ivasimp_lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            dtivas = ClassImpueLoc.LeerImpuestosPorIds(ivasimp_lista);

            // The withholding taxes come from a lookup by article id and _idsuco. The transfer
            // taxes, in contrast, come from the list stored on the line.
            dtretns = ClassRetLoc.LeerArticulosRetenciones(idArticulo, _idsuco);

            decimal ieparetiva = 0m;
            decimal ieparetretiva = 0m;
            // Only the second ref output, ieparetretiva, is used below, where it can replace the
            // base for ISR and IVA withholdings.
            ClassAb.GetTrasladoIep(dtivas, precioUnitario, totalPorCantidad, ref ieparetiva, ref ieparetretiva);
            decimal retencionIsr = 0m;
            decimal retencionIva = 0m;
            decimal retencionIeps = 0m;
            foreach (DataRow row in dtretns.Rows)
            {
                int impr_id = Convert.ToInt32(row["impr_id"]);
                string impr_tasa = row["impr_tasa"].ToString();
                decimal impr_tasa_dec = Convert.ToDecimal(row["impr_tasa"]) / 100;
                string impr_tasaocuota = row["impr_tasaocuota"].ToString();
                string impr_tipofactor = row["impr_tipofactor"].ToString();
                string impr_clavesat = row["impr_clavesat"].ToString();
                string impr_descripcion = row["impr_descripcion"].ToString();
                decimal impr_base = totalPorCantidad;
                string retencion_id_str = impr_tasaocuota + impr_tipofactor + impr_clavesat;

                decimal _DETrit_base = impr_base;
                decimal _DETrimporte = 0m;

                // The SAT code selects the bucket. For 001 and 002, a positive ieparetretiva
                // replaces the line amount as base; 003 always uses the line amount. Any other
                // code leaves the amount at 0, but the row is still inserted with the line amount
                // as its base.
                switch (impr_clavesat)
                {
                    case "001": //isr
                        if (ieparetretiva > 0m) { _DETrit_base = ieparetretiva; }
                        // Each withholding is rounded to 2 decimals before it is added. For
                        // example, base 375 with impr_tasa 10 gives 0.10 and an amount of 37.50.
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIsr = retencionIsr + _DETrimporte;
                        break;
                    case "002": //iva
                        if (ieparetretiva > 0m) { _DETrit_base = ieparetretiva; }
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIva = retencionIva + _DETrimporte;
                        break;
                    case "003": //ieps
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIeps = retencionIeps + _DETrimporte;
                        break;
                }
                ClassS.InsertConceptosCfdiRetenciones(idtempnew, _DETrimporte, impr_tasa, impr_tasaocuota, impr_tipofactor, impr_id, impr_clavesat, impr_descripcion, _DETrit_base, retencion_id_str);
            }

            // The three per-kind sums are written back onto the line.
            ClassS.UpdateConceptosCfdi(idtempnew, retencionIsr, retencionIva, retencionIeps);
        }
        /// <summary>
        /// Same as RetencionesM1, except the cost is converted with the form's exchange rate first.
        /// As in TotalM2, _tipocambio is overwritten, and 1 is used when the entered rate is not
        /// positive.
        /// </summary>
        private void RetencionesM2(int idtempnew)
        {
            DataTable dt = ClassS.LeerConceptosCfdi(idtempnew);
            DataTable dtivas;
            DataTable dtretns;
            bool existenRows = ClassAb.DatatableWhithRows(dt);
            if (!existenRows) { return; }
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            _tipocambio = ClassAb.Dec0(txtTipoDeCambio.Text);
            _tipocambio = _tipocambio > 0 ? _tipocambio : 1;
            int idArticulo = Convert.ToInt32(dt.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal costoConvertido = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom1, _tipocambio);
            decimal margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);

            decimal costoMasMargen = 1 + margen / 100;
            decimal precioUnitario = Math.Round(costoConvertido * costoMasMargen, 6);
            decimal totalPorCantidad = Math.Round(cantidad * precioUnitario, 6);

            string ivasimp_lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            dtivas = ClassImpueLoc.LeerImpuestosPorIds(ivasimp_lista);

            dtretns = ClassRetLoc.LeerArticulosRetenciones(idArticulo, _idsuco);

            decimal ieparetiva = 0m;
            decimal ieparetretiva = 0m;
            ClassAb.GetTrasladoIep(dtivas, precioUnitario, totalPorCantidad, ref ieparetiva, ref ieparetretiva);
            decimal retencionIsr = 0m;
            decimal retencionIva = 0m;
            decimal retencionIeps = 0m;
            foreach (DataRow row in dtretns.Rows)
            {
                int impr_id = Convert.ToInt32(row["impr_id"]);
                string impr_tasa = row["impr_tasa"].ToString();
                decimal impr_tasa_dec = Convert.ToDecimal(row["impr_tasa"]) / 100;
                string impr_tasaocuota = row["impr_tasaocuota"].ToString();
                string impr_tipofactor = row["impr_tipofactor"].ToString();
                string impr_clavesat = row["impr_clavesat"].ToString();
                string impr_descripcion = row["impr_descripcion"].ToString();
                decimal impr_base = totalPorCantidad;
                string retencion_id_str = impr_tasaocuota + impr_tipofactor + impr_clavesat;

                decimal _DETrit_base = impr_base;
                decimal _DETrimporte = 0m;

                switch (impr_clavesat)
                {
                    case "001": //isr
                        if (ieparetretiva > 0m) { _DETrit_base = ieparetretiva; }
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIsr = retencionIsr + _DETrimporte;
                        break;
                    case "002": //iva
                        if (ieparetretiva > 0m) { _DETrit_base = ieparetretiva; }
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIva = retencionIva + _DETrimporte;
                        break;
                    case "003": //ieps
                        _DETrimporte = Math.Round(_DETrit_base * impr_tasa_dec, 2);
                        retencionIeps = retencionIeps + _DETrimporte;
                        break;
                }
                ClassS.InsertConceptosCfdiRetenciones(idtempnew, _DETrimporte, impr_tasa, impr_tasaocuota, impr_tipofactor, impr_id, impr_clavesat, impr_descripcion, _DETrit_base, retencion_id_str);
            }

            ClassS.UpdateConceptosCfdi(idtempnew, retencionIsr, retencionIva, retencionIeps);
        }
        /// <summary>
        /// Rebuilds the document totals from the stored rows of all lines, with no line id needed.
        /// Every figure and text box is cleared first. Because the display steps below skip any
        /// value that is not positive, a skipped value then shows blank instead of an old number.
        /// </summary>
        private void CalcularTotales()
        {
            _subtotal = 0.0m;
            _descuentos = 0.0m;
            _iva = 0.0m;
            _ieps = 0.0m;
            _retencionisr = 0.0m;
            _retencioniva = 0.0m;
            _retencioniep = 0.0m;
            _total = 0.0m;
            txtSubtotal.Clear();
            txtDescuentos.Clear();
            txtIva.Clear();
            txtOtrosImpuestos.Clear();
            txtTotal.Clear();
            txtTotales.Clear();
            btnTotal.Text = "TOTAL";
            // Each row of these two tables is one distinct combination of tax code, factor type,
            // rate and key. The matching stored rows for that combination are then fetched and
            // added up.
            DataTable traslados = ClassS.LeerConceptosCfdiTrasladosDistintos();
            DataTable retenciones = ClassS.LeerConceptosCfdiRetencionesDistintos();

            decimal _trasladosTotal = 0m;
            foreach (DataRow row in traslados.Rows)
            {
                string impuesto = row["tra_claveimpuesto"].ToString();
                string tipofactor = row["tra_tipofactor"].ToString();
                string tasaocuota = row["tra_tasaocuota"].ToString();
                string impuesto2 = row["tra_tasafactorimpuesto"].ToString();

                decimal tra_importe_T = 0m;
                decimal tra_importe_ful = 0m;
                DataTable trasladoslista = ClassS.LeerConceptosCfdiTras(impuesto, tipofactor, tasaocuota, impuesto2);

                foreach (DataRow row2 in trasladoslista.Rows)
                {
                    decimal tra_importe = Convert.ToDecimal(row2["tra_importe"], mexico);
                    tra_importe_ful = tra_importe_ful + tra_importe;
                }
                // Rounding happens per group, after the raw amounts are added. For example, two
                // lines of 10.004 sum to 20.008 and round to 20.01, whereas rounding each line
                // first would give 20.00.
                tra_importe_T = Math.Round(tra_importe_ful, 2);
                // Only code 002 feeds _iva and only 003 feeds _ieps. A group with any other code
                // still counts toward _trasladosTotal.
                if (impuesto == "002")
                {
                    _iva = _iva + tra_importe_T;
                }
                else if (impuesto == "003")
                {
                    _ieps = _ieps + tra_importe_T;
                }
                _trasladosTotal = _trasladosTotal + tra_importe_T;
            } //END FOREACH

            decimal _retencionesTotal = 0m;
            foreach (DataRow row3 in retenciones.Rows)
            {
                string impuesto = row3["ret_claveimpuesto"].ToString();
                string tipofactor = row3["ret_tipofactor"].ToString();
                string tasaocuota = row3["ret_tasaocuota"].ToString();
                string impuesto2 = row3["ret_tasafactorimpuesto"].ToString();

                decimal ret_importe_T = 0m;
                decimal ret_importe_ful = 0m;
                DataTable retencioneslista = ClassS.LeerConceptosCfdiRet(impuesto, tipofactor, tasaocuota, impuesto2);

                foreach (DataRow rowr2 in retencioneslista.Rows)
                {
                    decimal ret_importe = Convert.ToDecimal(rowr2["ret_importe"], mexico);
                    ret_importe_ful = ret_importe_ful + ret_importe;
                }
                ret_importe_T = Math.Round(ret_importe_ful, 2);
                // Codes 001, 002 and 003 go to the ISR, IVA and IEPS withholding fields. Any other
                // code still adds to _retencionesTotal.
                if (impuesto == "001")
                {
                    _retencionisr = _retencionisr + ret_importe_T;
                }
                else if (impuesto == "002")
                {
                    _retencioniva = _retencioniva + ret_importe_T;
                }
                else if (impuesto == "003")
                {
                    _retencioniep = _retencioniep + ret_importe_T;
                }

                _retencionesTotal = _retencionesTotal + ret_importe_T;
            } //END FOREACH
            // Subtotal and discounts are read as totals over the stored lines, not rebuilt from
            // the tax rows.
            _subtotal = ClassS.LeerConceptosCfdiSubtotal();
            _descuentos = ClassS.LeerConcepCfdiDescImportUnit();
            // For example, subtotal 1000, discounts 100, transfers 144 and withholdings 10 give
            // 1034.
            _total = _subtotal - _descuentos + _trasladosTotal - _retencionesTotal;
            // The currency symbol and labels depend on _MonedaMaster. txtTotalM1 is filled even
            // when the total is zero or negative.
            if (_MonedaMaster)
            {
                txtTotalM1.Text = _total.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblTotalM1.Text = "TOTAL " + ClassM1Loc.Descripcion;
                lblTotalFinal.Text = "TOTAL " + ClassM1Loc.Descripcion;
            }
            else
            {
                txtTotalM1.Text = _total.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblTotalM1.Text = "TOTAL " + ClassM2Loc.Descripcion;
                lblTotalFinal.Text = "TOTAL " + ClassM2Loc.Descripcion;
            }
            // The summary pads each label to 10 characters and right-aligns each amount in 15
            // characters, so the numbers line up in a fixed-width font. Only positive values get a
            // line.
            string txtstotal = string.Empty;
            if (_subtotal > 0m)
            {
                txtstotal = txtstotal + "SUBTOTAL  " + _subtotal.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtSubtotal.Text = _subtotal.ToString("###,##0.00");
            }
            if (_descuentos > 0m)
            {
                txtstotal = txtstotal + "DESCUENTO " + _descuentos.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtDescuentos.Text = _descuentos.ToString("###,##0.00");
            }
            if (_iva > 0m)
            {
                txtstotal = txtstotal + "IVA       " + _iva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtIva.Text = _iva.ToString("###,##0.00");
            }
            if (_ieps > 0m)
            {
                txtstotal = txtstotal + "IEPS      " + _ieps.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtOtrosImpuestos.Text = _ieps.ToString("###,##0.00");
            }
            if (_retencionisr > 0m)
            {
                txtstotal = txtstotal + "RET ISR   " + _retencionisr.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniva > 0m)
            {
                txtstotal = txtstotal + "RET IVA   " + _retencioniva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniep > 0m)
            {
                txtstotal = txtstotal + "RET IEPS  " + _retencioniep.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            // The summary text, txtTotal and the button caption are set only for a positive total.
            // Otherwise the text built above is discarded and the boxes stay as cleared at the
            // start.
            if (_total > 0m)
            {
                txtstotal = txtstotal + Environment.NewLine
      + "TOTAL     " + _total.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtTotales.Text = txtstotal;
                txtTotal.Text = _total.ToString("###,##0.00");
                btnTotal.Text = "TOTAL | $ " + _total.ToString("###,##0.00");
            }
        }
        /// <summary>
        /// Opens the article dialog with the selected line's stored values. The dialog's answer
        /// comes back through claseTemporalv, and the method reacts only when IngresarDetalle is
        /// set. Focus goes back to the grid on every path.
        /// </summary>
        private void ModificarDetalle()
        {
            bool darows = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (darows)
            {
                // The row index is kept so the same position can be selected again after
                // RefreshGrid reloads the grid.
                int rowindex = dgvDetalle.SelectedRows[0].Index;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);
                DataTable ddetails = ClassS.LeerConceptosCfdi(idtemp);
                int det_idarticulo = Convert.ToInt32(ddetails.Rows[0]["det_idarticulo"]);
                decimal det_cantidad = Convert.ToDecimal(ddetails.Rows[0]["det_cantidad"], mexico);
                decimal det_cantidad2 = Convert.ToDecimal(ddetails.Rows[0]["det_cantidad2"], mexico);
                string det_descripcion = ddetails.Rows[0]["det_descripcion"].ToString();
                decimal det_margen = Convert.ToDecimal(ddetails.Rows[0]["det_margen"], mexico);
                string precioUnitario = ddetails.Rows[0]["det_preciounitario"].ToString();
                decimal det_costoMasIva = 0m;
                // The cost shown depends on the sale currency: det_costom1 when it matches the
                // primary currency's id, det_costom2 otherwise.
                if (_idmonedadeventa == ClassM1Loc.IdMoneda)
                {
                    det_costoMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_costom1"], mexico);
                }
                else
                {
                    det_costoMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_costom2"], mexico);
                }
                using (frmArticuloLibreCotizacion editdet = new frmArticuloLibreCotizacion()
                {
                    _IdArticulo = det_idarticulo,
                    _IdSucursal = _idsuco,
                    _Cantidad = det_cantidad,
                    _Cantidad2 = det_cantidad2,
                    _Descripcion = det_descripcion,
                    _Costo = det_costoMasIva,
                    _Margen = det_margen,
                    _Moneda = _monedadeventa,
                    _TipoCambio = _tipocambio.ToString()
                }) { editdet.ShowDialog(); }
                // After saving the edits, the order matters. The line is recomputed first, then
                // the grid is reloaded, then the document totals are rebuilt, so CalcularTotales
                // reads the updated stored amounts.
                if (claseTemporalv.IngresarDetalle)
                {
                    ClassS.UpdateConceptosCfdiModificarDet(idtemp, claseTemporalv.Cantidad, claseTemporalv.Cantidad2,
                        claseTemporalv.Descripcion, claseTemporalv.Margen, claseTemporalv.TrabajoExtra,
                        claseTemporalv.ManoDeObra, claseTemporalv.Pintura, claseTemporalv.Repuesto);
                    TotalRenglon(idtemp);
                    RefreshGrid();
                    CalcularTotales();
                    SeleccionarRenglon(rowindex);
                }
            }
            dgvDetalle.Focus();
        }
        /// <summary>
        /// A discount needs a selected cell in the grid and the "descuentos" permission. A user
        /// without that permission gets an authentication prompt, whose result arrives in
        /// _Respuesta. Totals are recomputed only if the discount dialog also sets _Respuesta.
        /// </summary>
        private void AplicarDescuento()
        {
            bool darows = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (darows)
            {
                darows = ClassAv.Permisos(ClassO.Permisos, "descuentos");
                if (!darows)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "descuentos";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // The field is reset before authenticating, so a true left over from an
                    // earlier call cannot grant the permission.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    darows = _Respuesta;
                }
            }
            if (darows)
            {
                int rowindex = dgvDetalle.SelectedRows[0].Index;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);
                DataTable ddetails = ClassS.LeerConceptosCfdi(idtemp);
                int det_idarticulo = Convert.ToInt32(ddetails.Rows[0]["det_idarticulo"]);
                decimal det_cantidad = Convert.ToDecimal(ddetails.Rows[0]["det_cantidad"], mexico);
                string det_cantidad2 = ddetails.Rows[0]["det_cantidad2"].ToString();
                string det_descripcion = ddetails.Rows[0]["det_descripcion"].ToString();
                decimal det_margen = Convert.ToDecimal(ddetails.Rows[0]["det_margen"], mexico);
                string ivasimp_lista = ClassS.LeerConceptosCfdiIvasImpLista(idtemp);
                DataTable dtIvas = ClassImpueLoc.LeerImpuestosPorIds(ivasimp_lista);
                decimal det_costoMasIva = 0m;
                decimal det_precioMasIva = 0m;
                // Cost comes from the column that matches the sale currency. Price always comes
                // from det_precio.
                if (_idmonedadeventa == ClassM1Loc.IdMoneda)
                {
                    det_costoMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_costom1"], mexico);
                    det_precioMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_precio"], mexico);
                }
                else
                {
                    det_costoMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_costom2"], mexico);
                    det_precioMasIva = Convert.ToDecimal(ddetails.Rows[0]["det_precio"], mexico);
                }
                // _Respuesta is reset again because authentication may have left it true. Without
                // this, closing the discount dialog without applying anything would still trigger
                // recomputation.
                _Respuesta = false;
                // The dialog is opened with this form as its owner and is removed from the owned
                // forms once it closes.
                using (frmPedirDescuento editdet = new frmPedirDescuento()
                {
                    Owner = this,
                    _Ventana = "frmEditarCfdiNotaDeCredito",
                    _IdTemp = idtemp,
                    _IdSucursal = _idsuco,
                    _IdTerminal = _idtero,
                    _IdArticulo = det_idarticulo,
                    _Articulo = det_descripcion,
                    _CostoUnidad = det_costoMasIva,
                    _PrecioUnidad = det_precioMasIva,
                    _Cantidad = det_cantidad,
                    _DtImpuestosTraslados = dtIvas,
                    _RetenerImpuestos = ClassCteLoc.RetenerImpuestos,
                    _M2Operacion = ClassM2Loc.Operacion,
                    _TipoCambio = _tipocambio
                })
                {
                    editdet.ShowDialog();
                    RemoveOwnedForm(editdet);
                }
                if (_Respuesta)
                {
                    TotalRenglones();
                }
            }
        }
        /// <summary>
        /// Deletes the selected line through a statement built by BorrarConceptosCfdiTodo. The
        /// statement is run by LlamarSp under a name made from branch and terminal ids; for
        /// example, _idsuco 2 and _idtero 5 give "ccfdis2t5".
        /// </summary>
        private void BorrarDetalle()
        {
            bool darows = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (!darows) { return; }
            int rowindex = dgvDetalle.SelectedRows[0].Index;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemporal"].Value);

            string delete = ClassS.BorrarConceptosCfdiTodo(idtemp);
            string ordencompra = "ccfdis" + _idsuco.ToString() + "t" + _idtero.ToString();
            darows = ClassC.LlamarSp(ordencompra, delete, "speculum");
            // The grid row is removed only after the stored delete reports success, so on failure
            // the grid and the stored lines still match.
            if (!darows) { return; }

            dgvDetalle.Rows.RemoveAt(rowindex);
            // The row above the deleted one is selected. When the first row is deleted, no row is
            // explicitly selected.
            if (dgvDetalle.RowCount > 0 && rowindex > 0) { dgvDetalle.Rows[rowindex - 1].Selected = true; }
            CalcularTotales();
            MostrarArticulos();
        }
        /// <summary>
        /// Lets the user pick a relationship type from the catalog and writes its description, code
        /// and id into the selected related-invoice row. Nothing changes if no row is selected or
        /// the dialog returns without a selection. ClassRelacion is replaced with the chosen type.
        /// </summary>
        private void ResetTipoRelacion()
        {
            bool darows = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados);
            if (!darows) { return; }

            using (frmCatCfdis editarier = new frmCatCfdis()
            {
                _Catalogo = "tiporelacion"
            })
            { editarier.ShowDialog(); }

            darows = claseTemporalv.Seleccionado;
            if (!darows) { return; }

            ClassRelacion = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);

            int rowIndex = dgvCfdisRelacionados.SelectedRows[0].Index;
            dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcTipoRelacion"].Value = ClassRelacion.Descripcion;
            dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcTipoRelacionClave"].Value = ClassRelacion.Clave;
            dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcIdTipoRelacion"].Value = claseTemporalv.IdClave;
        }
        /// <summary>
        /// Removes only the selected row from the related-invoice grid; no stored data is touched
        /// here.
        /// </summary>
        private void BorrarRelacionado()
        {
            bool darows = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados);
            if (!darows) { return; }
            int rowIndex = dgvCfdisRelacionados.SelectedRows[0].Index;
            dgvCfdisRelacionados.Rows.RemoveAt(rowIndex);
        }
        /// <summary>
        /// Adds one related-invoice row for each invoice picked in the search dialog. Each entry
        /// arrives as "IdCfdi|IdSucursal|IdTerminal".
        /// </summary>
        private void SeleccionarFacturaRelacionada()
        {
            bool darows;
            using (frmCfdisFacturas buscarfrm = new frmCfdisFacturas()
            {
                _Seleccionar = true
            }) { buscarfrm.ShowDialog(); }
            darows = claseTemporalv.Seleccionado;
            if (!darows) { return; }

            foreach (string IdsCfdis in claseTemporalv.ListaIdsFacturas)
            {
                char[] separator = { '|' };
                string[] splitstr = IdsCfdis.Split(separator);
                // For example, "120|2|5" yields invoice 120, branch 2 and terminal 5. A part that
                // is not a number makes Convert.ToInt32 throw a FormatException, and an entry with
                // fewer than three parts throws an IndexOutOfRangeException.
                int IdCfdi = Convert.ToInt32(splitstr[0]);
                int IdSucursal = Convert.ToInt32(splitstr[1]);
                int IdTerminal = Convert.ToInt32(splitstr[2]);
                DataTable dtCfdi = new DataTable();
                // An invoice issued on this terminal is read from the local store. Any other is
                // read using its branch and terminal ids. An invoice that is not found is skipped
                // silently.
                bool esLocal = _idtero == IdTerminal;
                if (esLocal)
                {
                    dtCfdi = ClassCfdiLoc.LeerCfdiSingle(IdCfdi);
                }
                else
                {
                    dtCfdi = ClassCfdi.LeerCfdiSingle(IdCfdi, IdSucursal, IdTerminal);
                }
                darows = ClassAb.DatatableWhithRows(dtCfdi);
                if (darows)
                {
                    string serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
                    string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
                    string moneda = dtCfdi.Rows[0]["mon_descripcion"].ToString();
                    string uuid = dtCfdi.Rows[0]["cfd_uuidnumero"].ToString();
                    string total = dtCfdi.Rows[0]["cfd_total"].ToString();
                    dgvCfdisRelacionados.Rows.Add(1);
                    int rows = dgvCfdisRelacionados.RowCount - 1;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcCfdiRel"].Value = "FACTURA";
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcFolio"].Value = serie + " " + folio;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcUuidRelacionado"].Value = uuid;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcMonedaRelacionado"].Value = moneda;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcMontoRelacionado"].Value = total;
                    // New rows start with an empty relationship type and id 0. ResetTipoRelacion
                    // is what fills these cells in.
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcTipoRelacion"].Value = string.Empty;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcIdTipoRelacion"].Value = 0;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcTipoCfdiInt"].Value = 1;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcIdCfdiRelacionado"].Value = IdCfdi;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcIdSucursalRelacionado"].Value = IdSucursal;
                    dgvCfdisRelacionados.Rows[rows].Cells["dgvcIdTerminalRelacionado"].Value = IdTerminal;
                }
            }
            // The amounts are summed once, after all picked invoices have been added.
            SumarMontos();
        }
    }
}
