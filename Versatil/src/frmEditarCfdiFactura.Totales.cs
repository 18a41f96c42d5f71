using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Partial class responsible for editing a CFDI invoice document.  This part
    /// handles modifying and removing conceptos (invoice lines), applying discounts,
    /// recalculating retentions and totals, selecting an employee, a vehicle and
    /// related CFDIs.
    /// </summary>
    public partial class frmEditarCfdiFactura
    {
        #region Métodos de retenciones y totales
        /// <summary>
        /// Calculate retentions for the CFDI based on the first concepto using the
        /// master currency (M1).  This method deletes any existing retentions for
        /// the concepto, recalculates taxes using the provided impuestos on each
        /// traslado, then inserts new retentions and updates the master concepto
        /// record.  Should be called after the conceptos or totales have been
        /// recalculated.
        /// </summary>
        private void RetencionesM1(int idtempnew)
        {
            // Only the first row of the concepto table is read, so the retentions and the stored
            // totals reflect that single row even when the query returns more.
            var dtConceptos = ClassS.LeerConceptosCfdi(idtempnew);
            // With no concepto rows the old retentions stay untouched and nothing is recalculated.
            if (!ClassAb.DatatableWhithRows(dtConceptos))
                return;
            // Delete previous retentions
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            // Read article id to decide if retentions apply
            int idArticulo = Convert.ToInt32(dtConceptos.Rows[0]["det_idarticulo"]);
            // Obtain numeric fields
            decimal detcantidad = Convert.ToDecimal(dtConceptos.Rows[0]["det_cantidad"], mexico);
            decimal costoM1 = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom1"], mexico);
            decimal margen = Convert.ToDecimal(dtConceptos.Rows[0]["det_margen"], mexico);
            // Margin is stored as a percent, so 25 becomes a factor of 1.25; a cost of 80.00 then
            // gives a unit price of 100.000000.
            decimal factormargen = decimal.One + (margen / 100);
            // Precio unitario in master currency
            decimal preciounitario = Math.Round(costoM1 * factormargen, 6);
            // Price and amount keep six decimals here, and only each retention amount is rounded
            // to two, so the cents are decided once per retention and not twice.
            decimal totalimporte = Math.Round(detcantidad * preciounitario, 6);
            // Identify impuesto ids for this concepto
            string ivasImpString = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            var dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(ivasImpString);
            // Fetch retentions configuration for article from the local sucursal
            var dtRetenciones = ClassRetLoc.LeerArticulosRetenciones(idArticulo, _idsuco);
            decimal totalisr = 0m;
            decimal totaliva = 0m;
            decimal totaliep = 0m;
            decimal baseIEP = 0m;
            decimal totalIEP = 0m;
            // Compute traslado IEP; when present it is used as the retention base
            ClassAb.GetTrasladoIep(dtImpuestos, preciounitario, totalimporte, ref baseIEP, ref totalIEP);
            foreach (DataRow drR in dtRetenciones.Rows)
            {
                int impr_id = Convert.ToInt32(drR["impr_id"]);
                string imprTasaStr = drR["impr_tasa"].ToString();
                // The configured rate is a percent; 10.6667 becomes 0.106667, and on a base of
                // 1,000.00 the retention rounds to 106.67.
                decimal retTasa = Convert.ToDecimal(drR["impr_tasa"]) / 100m;
                string ret_tasaocuota = drR["impr_tasaocuota"].ToString();
                string ret_tipofactor = drR["impr_tipofactor"].ToString();
                string ret_claveimpuesto = drR["impr_clavesat"].ToString();
                string ret_descripcion = drR["impr_descripcion"].ToString();
                // The default base is the line amount; only the ISR and IVA cases replace it with
                // the IEP figure.
                decimal retBase = totalimporte;
                // The combined key is rate, factor type and tax key joined with no separator, and
                // it is what CalcularTotales later groups retentions by.
                string ret_tasafactorimpuesto = ret_tasaocuota + ret_tipofactor + ret_claveimpuesto;
                // A tax key other than 001, 002 or 003 reaches the insert with a zero amount and
                // the full line amount as base.
                decimal ret_importe = 0m;
                switch (ret_claveimpuesto)
                {
                    case "001":
                        // ISR uses IEP traslado base if present
                        if (totalIEP > 0) retBase = totalIEP; else retBase = totalimporte;
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totalisr += ret_importe;
                        break;
                    case "002":
                        // IVA uses IEP traslado base if present
                        if (totalIEP > 0) retBase = totalIEP; else retBase = totalimporte;
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totaliva += ret_importe;
                        break;
                    case "003":
                        // IEP is computed using the importe as base
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totaliep += ret_importe;
                        break;
                }
                // Insert retention for concepto
                ClassS.InsertConceptosCfdiRetenciones(idtempnew, ret_importe, imprTasaStr, ret_tasaocuota, ret_tipofactor, impr_id, ret_claveimpuesto, ret_descripcion, retBase, ret_tasafactorimpuesto);
            }
            // Save retention totals on the concepto
            ClassS.UpdateConceptosCfdi(idtempnew, totalisr, totaliva, totaliep);
        }

        /// <summary>
        /// Calculate retentions for the CFDI based on the first concepto using the
        /// master currency 2 (M2).  The logic mirrors RetencionesM1 but converts
        /// values into M2 and retains the current exchange rate.  Should be
        /// invoked after totales recalculation.
        /// </summary>
        private void RetencionesM2(int idtempnew)
        {
            // Same flow as RetencionesM1, with the cost converted to the second currency before
            // the margin is applied.
            var dtConceptos = ClassS.LeerConceptosCfdi(idtempnew);
            if (!ClassAb.DatatableWhithRows(dtConceptos))
                return;
            // Old retentions go first so repeated calls replace the set instead of duplicating it.
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            // Determine exchange rate from UI, guard against zero or empty values
            decimal txCambio = ClassAb.Dec0(txtTipoDeCambio.Text);
            // The chosen rate is kept in the form field, so later screens that read _tipocambio
            // see the same value used here.
            _tipocambio = txCambio > 0 ? txCambio : decimal.One;
            int idArticulo = Convert.ToInt32(dtConceptos.Rows[0]["det_idarticulo"]);
            decimal detcantidad = Convert.ToDecimal(dtConceptos.Rows[0]["det_cantidad"], mexico);
            decimal costoM1 = Convert.ToDecimal(dtConceptos.Rows[0]["det_costom1"], mexico);
            // The conversion direction comes from the M2 operation setting; the margin applies to
            // the converted cost, not to the first-currency cost.
            decimal costoConv = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costoM1, _tipocambio);
            decimal margen = Convert.ToDecimal(dtConceptos.Rows[0]["det_margen"], mexico);
            decimal factormargen = decimal.One + (margen / 100);
            // Margin factor, six-decimal rounding and the retention rules match RetencionesM1, so
            // both currencies give the same figures at a rate of 1.
            decimal preciounitario = Math.Round(costoConv * factormargen, 6);
            decimal totalimporte = Math.Round(detcantidad * preciounitario, 6);
            string ivasImpString = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            var dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(ivasImpString);
            var dtRetenciones = ClassRetLoc.LeerArticulosRetenciones(idArticulo, _idsuco);
            decimal baseIEP = 0m;
            decimal totalIEP = 0m;
            ClassAb.GetTrasladoIep(dtImpuestos, preciounitario, totalimporte, ref baseIEP, ref totalIEP);
            decimal totalisr = 0m;
            decimal totaliva = 0m;
            decimal totaliep = 0m;
            foreach (DataRow drR in dtRetenciones.Rows)
            {
                int impr_id = Convert.ToInt32(drR["impr_id"]);
                string imprTasaStr = drR["impr_tasa"].ToString();
                decimal retTasa = Convert.ToDecimal(drR["impr_tasa"]) / 100m;
                string ret_tasaocuota = drR["impr_tasaocuota"].ToString();
                string ret_tipofactor = drR["impr_tipofactor"].ToString();
                string ret_claveimpuesto = drR["impr_clavesat"].ToString();
                string ret_descripcion = drR["impr_descripcion"].ToString();
                decimal retBase = totalimporte;
                string ret_tasafactorimpuesto = ret_tasaocuota + ret_tipofactor + ret_claveimpuesto;
                decimal ret_importe = 0m;
                switch (ret_claveimpuesto)
                {
                    case "001":
                        if (totalIEP > 0) retBase = totalIEP; else retBase = totalimporte;
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totalisr += ret_importe;
                        break;
                    case "002":
                        if (totalIEP > 0) retBase = totalIEP; else retBase = totalimporte;
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totaliva += ret_importe;
                        break;
                    case "003":
                        ret_importe = Math.Round(retBase * retTasa, 2);
                        totaliep += ret_importe;
                        break;
                }
                // One retention row per configured tax, written in the converted currency.
                ClassS.InsertConceptosCfdiRetenciones(idtempnew, ret_importe, imprTasaStr, ret_tasaocuota, ret_tipofactor, impr_id, ret_claveimpuesto, ret_descripcion, retBase, ret_tasafactorimpuesto);
            }
            // Totals are saved after the loop so they match the inserted rows.
            ClassS.UpdateConceptosCfdi(idtempnew, totalisr, totaliva, totaliep);
        }

        /// <summary>
        /// Recalculate totales for the CFDI after conceptos have been added or
        /// modified.  Computes group totals for traslados and retenciones,
        /// applies rounding and updates UI controls.  The method also
        /// formats the displayed string of taxes (subtotal, descuento, iva,
        /// ieps, retenciones) for presentation in the totales box.
        /// </summary>
        private void CalcularTotales()
        {
            // Every running total is reset first because the loops below add with += and would
            // otherwise build on the previous call.
            _subtotal = 0;
            _iva = 0;
            _ieps = 0;
            _retencionisr = 0;
            _retencioniva = 0;
            _retencioniep = 0;
            _total = 0;
            _descuentoimporteunitario = 0;
            _totalusdcomercioext = 0;
            // Clear displayed values
            txtSubtotal.Clear();
            txtIva.Clear();
            txtOtrosImpuestos.Clear();
            txtTotal.Clear();
            txtDescuentos.Clear();
            txtToralUsdCE.Clear();
            txtTotales.Clear();
            // The button goes back to its plain caption and is only filled in again when the total
            // is above zero.
            btnTotal.Text = "TOTAL";
            // Obtain groups of traslados and retenciones
            var dtTraslados = ClassS.LeerConceptosCfdiTrasladosDistintos();
            var dtRetenciones = ClassS.LeerConceptosCfdiRetencionesDistintos();
            // Sum traslados by type
            decimal trasladosTotal = 0m;
            foreach (DataRow dr in dtTraslados.Rows)
            {
                string claveimp = dr["tra_claveimpuesto"].ToString();
                string tipofactor = dr["tra_tipofactor"].ToString();
                string tasa = dr["tra_tasaocuota"].ToString();
                string tasafactor = dr["tra_tasafactorimpuesto"].ToString();
                decimal suma = 0m;
                // The concepto amounts for one group are added unrounded, so each group is rounded
                // once; two lines of 0.005 give 0.01 and not 0.00.
                var dtConceptosTras = ClassS.LeerConceptosCfdiTras(claveimp, tipofactor, tasa, tasafactor);
                foreach (DataRow drConc in dtConceptosTras.Rows)
                {
                    decimal importe = Convert.ToDecimal(drConc["tra_importe"], mexico);
                    suma += importe;
                }
                // Round to 2 decimals
                suma = Math.Round(suma, 2);
                // Assign to appropriate total based on claveImpuesto
                switch (claveimp)
                {
                    case "002": // IVA
                        _iva += suma;
                        break;
                    case "003": // IEP
                        _ieps += suma;
                        break;
                    // Any other traslado key still adds to the invoice total but is not shown as
                    // IVA or IEPS.
                    default:
                        // other taxes only count toward the total
                        break;
                }
                trasladosTotal += suma;
            }
            // Sum retenciones by type
            decimal retencionesTotal = 0m;
            // Retentions are grouped the same way as traslados, with each group rounded once
            // before it is added.
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                string claveimp = dr["ret_claveimpuesto"].ToString();
                string tipofactor = dr["ret_tipofactor"].ToString();
                string tasa = dr["ret_tasaocuota"].ToString();
                string tasafactor = dr["ret_tasafactorimpuesto"].ToString();
                decimal suma = 0m;
                var dtRetCon = ClassS.LeerConceptosCfdiRet(claveimp, tipofactor, tasa, tasafactor);
                foreach (DataRow drConc in dtRetCon.Rows)
                {
                    decimal importe = Convert.ToDecimal(drConc["ret_importe"], mexico);
                    suma += importe;
                }
                suma = Math.Round(suma, 2);
                switch (claveimp)
                {
                    case "001":
                        _retencionisr += suma;
                        break;
                    case "002":
                        _retencioniva += suma;
                        break;
                    case "003":
                        _retencioniep += suma;
                        break;
                    default:
                        break;
                }
                // Every group is subtracted from the total, including a key not listed in the
                // switch.
                retencionesTotal += suma;
            }
            // Obtain subtotal from conceptos
            _subtotal = ClassS.LeerConceptosCfdiSubtotal();
            _descuentoimporteunitario = ClassS.LeerConcepCfdiDescImportUnit();
            // Compute total
            _total = _subtotal + trasladosTotal - retencionesTotal;
            // Determine USD total for comercio exterior
            _totalusdcomercioext = ClassS.LeerConceptosCfdiTotalUsd();
            txtToralUsdCE.Text = _totalusdcomercioext.ToString("###,##0.00") + " USD";
            // Update currency labels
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
            // Compose totals summary string
            string totales = string.Empty;
            // The summary lists only lines above zero, so an empty or negative figure is left out
            // and its box stays cleared.
            if (_subtotal > 0)
            {
                // SUBTOTAL shows the amount before discount; with a subtotal of 900.00 and a
                // discount of 100.00 it reads 1,000.00 and is followed by DESCUENTO 100.00.
                totales += "SUBTOTAL  " + (_subtotal + _descuentoimporteunitario).ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtSubtotal.Text = _subtotal.ToString("###,##0.00");
            }
            if (_descuentoimporteunitario > 0)
            {
                totales += "DESCUENTO " + (_descuentoimporteunitario).ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                // The discount box shows a different stored discount amount than the unit discount
                // used in the summary.
                decimal totalDesc = ClassS.LeerConcepCfdiDescImporte();
                txtDescuentos.Text = totalDesc.ToString("###,##0.00");
            }
            if (_iva > 0)
            {
                totales += "IVA       " + _iva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtIva.Text = _iva.ToString("###,##0.00");
            }
            if (_ieps > 0)
            {
                totales += "IEPS      " + _ieps.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtOtrosImpuestos.Text = _ieps.ToString("###,##0.00");
            }
            if (_retencionisr > 0)
            {
                totales += "RET ISR   " + _retencionisr.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniva > 0)
            {
                totales += "RET IVA   " + _retencioniva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniep > 0)
            {
                totales += "RET IEPS  " + _retencioniep.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            // When the total is zero or negative, txtTotales stays cleared because it is
            // assigned only inside this block.
            if (_total > 0)
            {
                totales += Environment.NewLine + "TOTAL     " + _total.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtTotales.Text = totales;
                txtTotal.Text = _total.ToString("###,##0.00");
                btnTotal.Text = "TOTAL | $ " + _total.ToString("###,##0.00");
            }
        }

        /// <summary>
        /// Refresh all values shown in the data grid.  Clears the grid then
        /// reloads the conceptos from ClassS, appending pedimento information
        /// to each description.
        /// </summary>
        private void RefreshGrid()
        {
            // The grid is rebuilt from the stored conceptos on each call, so edits made straight
            // in the cells are not kept.
            dgvDetalle.Rows.Clear();
            var dt = ClassS.LeerConceptosCfdi();
            foreach (DataRow dr in dt.Rows)
            {
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico);
                string cantidadum = dr["det_um"].ToString();
                decimal cantidad2 = Convert.ToDecimal(dr["det_cantidad2"], mexico);
                string cantidad2um = dr["det_um2"].ToString();
                string codigo = dr["det_codigo"].ToString();
                string codigoalterno = dr["det_codigoalterno"].ToString();
                string claveprodser = dr["det_claveprodser"].ToString();
                string descripcion = dr["det_descripcion"].ToString();
                decimal precioplano = Convert.ToDecimal(dr["det_precioplano"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr["det_descuentoporciento"], mexico);
                decimal precio = Convert.ToDecimal(dr["det_precio"], mexico);
                decimal importe = Convert.ToDecimal(dr["det_importe"], mexico);
                decimal descuento = Convert.ToDecimal(dr["det_descuentoimporte"], mexico);
                // The values in the grid are only formatted text; calculations read the stored
                // conceptos again by dgvcIdTemporal.
                decimal preciounit = Convert.ToDecimal(dr["det_preciounitario"], mexico);
                decimal importeunit = Convert.ToDecimal(dr["det_importeunitario"], mexico);
                int idart = Convert.ToInt32(dr["det_idarticulo"]);
                int idtemp = Convert.ToInt32(dr["det_idtemp"]);
                // Hide the generic product/service key
                claveprodser = claveprodser == "01010101" ? string.Empty : claveprodser;
                string mostrarcodigo = codigo;
                if (codigoalterno.Length > 0)
                {
                    mostrarcodigo += Environment.NewLine + codigoalterno;
                }
                // A zero or negative number is shown as blank instead of 0.00.
                string cantidadformato = cantidad > 0 ? cantidad.ToString("###,##0.###") : string.Empty;
                string cantidad2formato = cantidad2 > 0 ? cantidad2.ToString("###,##0.###") : string.Empty;
                string preciofoam = precioplano > 0 ? precioplano.ToString("###,##0.00") : string.Empty;
                string descuentoporcientoformato = descuentoporciento > 0 ? descuentoporciento.ToString("##0.######") + "%" : string.Empty;
                string precioportciento = precio > 0 ? precio.ToString("###,##0.00") : string.Empty;
                string importeformato = importe > 0 ? importe.ToString("###,##0.00") : string.Empty;
                string descuentoformato = descuento > 0 ? descuento.ToString("###,##0.00") : string.Empty;
                string preciounitarioformato = preciounit > 0 ? preciounit.ToString("###,##0.00") : string.Empty;
                string importeunitarioformato = importeunit > 0 ? importeunit.ToString("###,##0.00") : string.Empty;
                // Add pedimento info
                string infometodo = string.Empty;
                // Retrieve pedimentos associados
                var ped = ClassS.LeerConceptosCfdiPedimentos(idtemp);
                if (ClassAb.DatatableWhithRows(ped))
                {
                    foreach (DataRow drped in ped.Rows)
                    {
                        int idartped = Convert.ToInt32(drped["ped_idartped"]);
                        // Determine pedimento id from article pedimento
                        var dtArtPed = ClassArtPedim.LeerArticulosPedimento(idartped);
                        // Assumes each article pedimento returns at least one row; an empty result
                        // throws here.
                        int idpedimento = Convert.ToInt32(dtArtPed.Rows[0]["artp_idpedimento"]);
                        ClasPedim = new ZalviVan.clasePedimentosa(idpedimento);
                        string numpedimien = ClasPedim.NumeroPedimento;
                        // Each pedimento adds its own line under the description, in the order the
                        // query returns them.
                        infometodo += Environment.NewLine + "Pedimento: " + numpedimien + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                    }
                }
                if (infometodo.Length > 0)
                {
                    descripcion += infometodo;
                }
                // Add to grid
                dgvDetalle.Rows.Add(1);
                int index = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[index].Cells["dgvcCantidad"].Value = cantidadformato;
                dgvDetalle.Rows[index].Cells["dgvcUM"].Value = cantidadum;
                dgvDetalle.Rows[index].Cells["dgvcCantidad2"].Value = cantidad2formato;
                dgvDetalle.Rows[index].Cells["dgvcUM2"].Value = cantidad2um;
                dgvDetalle.Rows[index].Cells["dgvcCodigoMostrar"].Value = mostrarcodigo;
                dgvDetalle.Rows[index].Cells["dgvcClaveProdSer"].Value = claveprodser;
                dgvDetalle.Rows[index].Cells["dgvcDescripcion"].Value = descripcion;
                dgvDetalle.Rows[index].Cells["dgvcPrecioPlano"].Value = preciofoam;
                dgvDetalle.Rows[index].Cells["dgvcDescuentoPorc"].Value = descuentoporcientoformato;
                dgvDetalle.Rows[index].Cells["dgvcPrecioPorc"].Value = precioportciento;
                dgvDetalle.Rows[index].Cells["dgvcImporte"].Value = importeformato;
                dgvDetalle.Rows[index].Cells["dgvcDescuento"].Value = descuentoformato;
                dgvDetalle.Rows[index].Cells["dgvcUnitario"].Value = preciounitarioformato;
                dgvDetalle.Rows[index].Cells["dgvcUnitarioImporte"].Value = importeunitarioformato;
                // The discount percent is also stored unformatted in its own column, next to the
                // formatted text.
                dgvDetalle.Rows[index].Cells["dgvcDescuentoPorciento"].Value = descuentoporciento;
                dgvDetalle.Rows[index].Cells["dgvcIdArticulo"].Value = idart;
                // The temporary id is the key every edit action uses to read the concepto again.
                dgvDetalle.Rows[index].Cells["dgvcIdTemporal"].Value = idtemp;
            }
        }
        #endregion

        #region Gestión de detalle (conceptos)
        /// <summary>
        /// Select a specific row in the detalle grid and scroll into view if needed.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            // Any out-of-range or hidden row error is swallowed, so selection is best effort only.
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Select the last row in the detalle grid.  Useful after adding new lines.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                // With an empty grid the index is -1 and the exception is swallowed.
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Modify an existing concepto line in the CFDI.  Allows editing the
        /// quantities, description and margin of the selected row.  After
        /// editing, recalculates the line and totales and refreshes the grid.
        /// </summary>
        private void ModificarDetalle()
        {
            dgvDetalle.Focus();
            // Nothing happens unless a row is selected.
            if (!ClassAb.GridWhithRowsSel(dgvDetalle, 0)) return;
            int renglon = dgvDetalle.SelectedRows[0].Index;
            int idtemporal = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value);
            var dt = ClassS.LeerConceptosCfdi(idtemporal);
            int idarticulo = Convert.ToInt32(dt.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            decimal cantidad2 = Convert.ToDecimal(dt.Rows[0]["det_cantidad2"], mexico);
            string detalle = dt.Rows[0]["det_descripcion"].ToString();
            decimal margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);
            decimal precioplano = Convert.ToDecimal(dt.Rows[0]["det_precioplano"], mexico);
            decimal costom1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal costom2 = Convert.ToDecimal(dt.Rows[0]["det_costom2"], mexico);
            // The cost handed to the dialog follows the sale currency: the first-currency cost
            // when the sale is in M1, otherwise the second-currency cost.
            decimal costoconvertido = _idmonedadeventa == ClassM1Loc.IdMoneda ? costom1 : costom2;
            using (var frnCon = new frmArticuloLibreCotizacion())
            {
                frnCon._IdArticulo = idarticulo;
                frnCon._IdSucursal = _idsuco;
                frnCon._Cantidad = cantidad;
                frnCon._Cantidad2 = cantidad2;
                frnCon._Descripcion = detalle;
                frnCon._Costo = costoconvertido;
                frnCon._Margen = margen;
                frnCon._Precio = precioplano;
                frnCon._Moneda = _monedadeventa;
                frnCon._TipoCambio = _tipocambio.ToString();
                frnCon.ShowDialog();
            }
            // The dialog reports through claseTemporalv; when it was cancelled nothing is changed.
            if (!claseTemporalv.IngresarDetalle) return;
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            // The customs quantity is the line quantity entered in the dialog, times the
            // article's customs factor, rounded to three decimals; 2 × 1.5 gives 3.000.
            decimal detcantidad = Math.Round(Convert.ToDecimal(claseTemporalv.Cantidad, mexico) * ClassArtLoc.CantidadAduana, 3);
            decimal costoM1 = 0;
            decimal costoM2 = 0;
            decimal margenlibre = 0;
            decimal preciolibre = 0;
            string ivasid = string.Empty;
            string retenciones = string.Empty;
            string tiporetenciones = string.Empty;
            string ivasidimp = string.Empty;
            // The cost, margin, price and tax-list arguments are passed as zeros and empty
            // strings; only quantities, description and margin come from the dialog.
            ClassS.UpdateConceptosCfdiModificarDet(idtemporal, claseTemporalv.Cantidad, claseTemporalv.Cantidad2, claseTemporalv.Descripcion, claseTemporalv.Margen,
                costoM1, costoM2, margenlibre, preciolibre, preciolibre, detcantidad, ivasid, retenciones, tiporetenciones, ivasidimp);
            // The line is recalculated before the grid is rebuilt and the totals summed, so both
            // read the updated stored values.
            TotalRenglon(idtemporal);
            RefreshGrid();
            CalcularTotales();
            // The same row is selected again after the rebuild, which works because the rebuild
            // keeps the stored order.
            SeleccionarRenglon(renglon);
        }

        /// <summary>
        /// Apply a discount to the selected concepto.  Prompts for discount via
        /// the frmPedirDescuento form and updates the corresponding invoice
        /// line accordingly.  Performs authorization checks for users without
        /// "descuentos" permission.
        /// </summary>
        private void AplicarDescuento()
        {
            // Authorize if the user lacks the descuentos permission
            bool continuar = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            // The permission check runs only when a cell is selected.
            if (continuar)
            {
                if (!ClassAv.Permisos(ClassO.Permisos, "descuentos"))
                {
                    // _Respuesta is cleared before authentication so a stale true cannot let the
                    // user through.
                    _Respuesta = false;
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "descuentos";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    continuar = _Respuesta;
                }
            }
            // Stops when nothing is selected or authentication was refused.
            if (!continuar) return;
            int renglon = dgvDetalle.SelectedRows[0].Index;
            int idtemporal = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value);
            var dt = ClassS.LeerConceptosCfdi(idtemporal);
            int idarticulo = Convert.ToInt32(dt.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            string cantidad2 = dt.Rows[0]["det_cantidad2"].ToString();
            string detalle = dt.Rows[0]["det_descripcion"].ToString();
            decimal margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);
            // Costos base y precios
            decimal costoM1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal costoM2 = Convert.ToDecimal(dt.Rows[0]["det_costom2"], mexico);
            decimal precioplano = Convert.ToDecimal(dt.Rows[0]["det_precioplano"], mexico);
            decimal costoconvertido = _idmonedadeventa == ClassM1Loc.IdMoneda ? costoM1 : costoM2;
            // Get impuestos for this concepto
            string ivasid = ClassS.LeerConceptosCfdiIvasImpLista(idtemporal);
            var dtImp = ClassImpueLoc.LeerImpuestosPorIds(ivasid);
            // Cleared again here because the discount dialog now uses the same flag to report that
            // it applied a change.
            _Respuesta = false;
            using (var ajusteDescuento = new frmPedirDescuento())
            {
                // The dialog is owned by this form while open and released afterwards.
                AddOwnedForm(ajusteDescuento);
                ajusteDescuento._Ventana = "frmEditarCfdiFactura";
                ajusteDescuento._IdTemp = idtemporal;
                ajusteDescuento._IdSucursal = _idsuco;
                ajusteDescuento._IdTerminal = _idtero;
                ajusteDescuento._IdArticulo = idarticulo;
                ajusteDescuento._Articulo = detalle;
                ajusteDescuento._CostoUnidad = costoconvertido;
                ajusteDescuento._PrecioUnidad = precioplano;
                ajusteDescuento._Cantidad = cantidad;
                ajusteDescuento._DtImpuestosTraslados = dtImp;
                // The dialog receives the traslado taxes and the client's retention setting so it
                // can work out the discounted line itself.
                ajusteDescuento._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                ajusteDescuento._M2Operacion = ClassM2Loc.Operacion;
                ajusteDescuento._TipoCambio = _tipocambio;
                ajusteDescuento.ShowDialog();
                RemoveOwnedForm(ajusteDescuento);
            }
            if (!_Respuesta) return;
            // Recalculate totals after discount applied
            TotalRenglones();
        }

        /// <summary>
        /// Delete the currently selected concepto from the CFDI.  Issues a remote
        /// procedure call to remove the corresponding record on the shared
        /// database, then removes the row from the grid.  After removal totals
        /// and articles are refreshed.
        /// </summary>
        private void BorrarDetalle()
        {
            if (ClassAb.GridWhithRowsSel(dgvDetalle, 0))
            {
                int renglon = dgvDetalle.SelectedRows[0].Index;
                int idtemporal = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value);
                // Build delete command and call remote database
                string bc = ClassS.BorrarConceptosCfdiTodo(idtemporal);
                // The target name is built from the branch and terminal ids, for example
                // ccfdis3t7.
                string db = "ccfdis" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The grid row is removed only when the stored-procedure call reports success, so
                // grid and database stay in step.
                bool ok = ClassC.LlamarSp(db, bc, "speculum");
                // Also remove locally
                if (ok)
                {
                    // The index is read again from the current selection before removal.
                    int renglonSel = dgvDetalle.SelectedRows[0].Index;
                    dgvDetalle.Rows.RemoveAt(renglonSel);
                    // Select previous row if exists
                    if (dgvDetalle.RowCount > 0 && renglonSel > 0)
                    {
                        dgvDetalle.Rows[renglonSel - 1].Selected = true;
                    }
                    CalcularTotales();
                    MostrarArticulos();
                }
            }
        }

        /// <summary>
        /// Modify the SAT product/service catalog classification for the selected
        /// article.  Opens a modal window listing catalog options.  Upon
        /// selection updates the article record locally and remotely, refreshes
        /// display values.
        /// </summary>
        private void ModificarClaveSat()
        {
            if (ClassAb.GridWhithRowsSel(dgvDetalle, 0))
            {
                using (var frmGrupos = new frmCatCfdis())
                {
                    frmGrupos._Catalogo = "claveprodser";
                    frmGrupos.ShowDialog();
                }
                // The clave is updated only when an item was picked in the catalog dialog.
                if (claseTemporalv.Seleccionado)
                {
                    int renglon = dgvDetalle.SelectedRows[0].Index;
                    int idtemporal = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value);
                    int idarticulo = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                    string commandh = ClassArt.UpdateArtClaveSatStr(idarticulo, claseTemporalv.CatClave);
                    // The protection command is appended to the same batch, so both run in one
                    // call.
                    commandh += ClassArt.ProtegerArticulos(_idsuco, _idtero, idarticulo);
                    string databasenameh = "artclavesats" + _idsuco.ToString() + "t" + _idtero.ToString();
                    bool ok = ClassC.LlamarSp(databasenameh, commandh, "nube");
                    if (ok)
                    {
                        // The articles are imported again before the local article is reloaded, so
                        // the new clave is read back from local data.
                        ClassImpor.ImportarDatabasesAutomatico("ARTICULOS", 0, true, true);
                        ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
                        dgvDetalle.Rows[renglon].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                        // The stored concepto gets the clave read back from the article, not the
                        // raw value picked in the dialog.
                        ClassS.UpdateConceptosCfdiModificarDetClaveSat(idtemporal, ClassArtLoc.CatClaveProdServ);
                    }
                }
            }
        }

        /// <summary>
        /// Select an employee as the person responsible for the invoice.
        /// Displays a user listing form in select mode and updates the UI when
        /// a user is chosen.
        /// </summary>
        private void SeleccionarEmpleado()
        {
            using (frmUsuarios frm = new frmUsuarios())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // The result comes from the shared selection state; when the dialog was cancelled the
            // current employee stays.
            if (claseTemporalv.Seleccionado)
            {
                CargarEmpleado(claseTemporalv.IdEmpleado);
            }
        }

        /// <summary>
        /// Populate the empleado label based on the provided id.  Sets the
        /// internal variables and updates the UI label.
        /// </summary>
        private void CargarEmpleado(int idempleado)
        {
            ClassEmpleLoc = new ZalviVan.claseEmpleadosLocal(idempleado);
            _IdEmpleado = idempleado;
            _NombreEmpleado = ClassEmpleLoc.NombreCorto;
            lblEmpleado.Text = ClassEmpleLoc.NombreCorto;
        }
        #endregion

        #region Gestión de vehículos
        /// <summary>
        /// Select a vehicle associated to the current client.  Opens the vehicle
        /// lists form; upon selection stores identifiers and updates UI label.
        /// </summary>
        private void SeleccionarVehiculo()
        {
            // The previous vehicle is cleared before the dialog opens, so cancelling leaves no
            // vehicle selected.
            _IdVehiculo = 0;
            _DescripcionVehiculo = string.Empty;
            lblVehiculo.Text = "SELECCIONAR";
            using (frmClientesVehiculos frm = new frmClientesVehiculos())
            {
                frm._Seleccionar = true;
                frm._IdCliente = IdClienteMaster;
                frm._Cliente = RazonClienteMaster;
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                _IdVehiculo = claseTemporalv.TallerIdVehiculo;
                _DescripcionVehiculo = claseTemporalv.TallerDescripcionVehiculo;
                lblVehiculo.Text = _DescripcionVehiculo;
            }
        }
        #endregion

        #region Facturas relacionadas
        /// <summary>
        /// Open the related invoices selection window.  Upon selection, fetch
        /// relevant details (series, folio, UUID number) from the appropriate
        /// CFDI archive and insert into the relacionados grid.  Each invoice
        /// relationship is identified by a UUID and should be accompanied by a
        /// relationship type chosen by the user after the fact.
        /// </summary>
        private void SeleccionarFacturaRelacionada()
        {
            using (frmCfdisFacturas frm = new frmCfdisFacturas())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                // Each entry carries three pipe-separated ids; an entry without three numeric
                // parts throws.
                foreach (string id in claseTemporalv.ListaIdsFacturas)
                {
                    // Parse id string (idcfdt|idco|idtero)
                    string[] clavesplit = id.Split('|');
                    int idcfdt = Convert.ToInt32(clavesplit[0]);
                    int idco = Convert.ToInt32(clavesplit[1]);
                    int idtero = Convert.ToInt32(clavesplit[2]);
                    DataTable dtHis = new DataTable();
                    // Determine whether to read local or remote CFDI
                    bool esLocal = _idtero == idtero;
                    if (esLocal)
                    {
                        dtHis = ClassCfdiLoc.LeerCfdiSingle(idcfdt);
                    }
                    else
                    {
                        dtHis = ClassCfdi.LeerCfdiSingle(idcfdt, idco, idtero);
                    }
                    bool hasRows = ClassAb.DatatableWhithRows(dtHis);
                    // Entries with no record found are skipped without notice.
                    if (hasRows)
                    {
                        string seriehistorialh = dtHis.Rows[0]["cfd_serie"].ToString();
                        string folioHist = dtHis.Rows[0]["cfd_folio"].ToString();
                        string uuidN = dtHis.Rows[0]["cfd_uuidnumero"].ToString();
                        // Selecting the same invoice twice adds a second row, because earlier
                        // UUIDs are not checked.
                        dgvCfdisRelacionados.Rows.Add(1);
                        int last = dgvCfdisRelacionados.RowCount - 1;
                        dgvCfdisRelacionados.Rows[last].Cells["dgvcFolio"].Value = seriehistorialh + " " + folioHist;
                        dgvCfdisRelacionados.Rows[last].Cells["dgvcUuidRelacionado"].Value = uuidN;
                        // The relation type starts empty and id 0 until the user picks one.
                        dgvCfdisRelacionados.Rows[last].Cells["dgvcTipoRelacion"].Value = string.Empty;
                        dgvCfdisRelacionados.Rows[last].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                        dgvCfdisRelacionados.Rows[last].Cells["dgvcIdTipoRelacion"].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Remove the selected related CFDI from the collections.  Works on the
        /// DataGridView only; unsaved relationships will be discarded.
        /// </summary>
        private void BorrarRelacionado()
        {
            if (ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0))
            {
                int renglon = dgvCfdisRelacionados.SelectedRows[0].Index;
                // Only the grid row is removed; the relation exists only in this grid.
                dgvCfdisRelacionados.Rows.RemoveAt(renglon);
            }
        }
        #endregion
    }
}
