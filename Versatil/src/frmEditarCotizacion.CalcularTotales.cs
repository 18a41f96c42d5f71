/*
 * Prices quotation detail lines in a second currency and keeps the edit form's detail grid, totals
 * and price or discount scales in step with a temporary detail store reached through
 * ClassCotTempLoc. The per-line routine reads one stored line, converts its cost, applies margin,
 * discount and a cascade of taxes, and writes the results back to the store. CalcularTotales then
 * rereads every stored line, sums both currencies and rebuilds dgvDetalle and the total boxes from
 * scratch. The scale selectors take the choice made in a modal dialog from the shared
 * claseTemporalv object, store new margins or discounts, recompute each touched line and finish
 * with CalcularTotales, holding _ModificarGrid false meanwhile. The remaining methods swap grid
 * rows and run the client, detail, quantity and price checks, some of which raise an alert.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCotizacion : Form
    {
        /// <summary>
        /// Recomputes the stored detail line idtemp in the second currency and saves the results.
        /// It expects LeerCotDet(idtemp) to return at least one row, because Rows[0] is read
        /// without a check. The worked numbers in the comments below follow one line: converted
        /// cost 50, margin 20, discount 10, quantity 3, a 003 tax at 8% and a 002 tax at 16%.
        /// </summary>
        private void CalcularTotalRenglonM2Base(int idtemp)
        {
            DataTable tmp = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(tmp.Rows[0]["cdt_idarticulo"]);
            // When the stored values are text, they are parsed with the mexico format provider
            // rather than the current culture.
            decimal cantidad = Convert.ToDecimal(tmp.Rows[0]["cdt_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(tmp.Rows[0]["cdt_costom1"], mexico);
            decimal descuento = Convert.ToDecimal(tmp.Rows[0]["cdt_descuento"], mexico);
            // The stored margin is a percentage and becomes a multiplier here, so 20 becomes 1.20.
            decimal margenm1 = decimal.One + Convert.ToDecimal(tmp.Rows[0]["cdt_margen"], mexico) / 100;

            // The cost is held in the first currency and converted with the form's _TipoCambio and
            // the second currency's Operacion setting. Everything after this works on the
            // converted cost, for example 50 × 1.20 = 60.
            decimal costoM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom1, _TipoCambio);
            decimal preciom2 = Math.Round(costoM2 * margenm1, 6);
            // preciom2 is later reduced by the discount, while importem2 keeps the undiscounted 60
            // for the special-tax price.
            decimal importem2 = Math.Round(costoM2 * margenm1, 6);

            // The line's tax ids are read as one list and resolved to rows with imp_clavesat and
            // imp_tasa. An empty table leaves every tax total below at zero.
            string idscad = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable scad = ClassImpueLoc.LeerImpuestosPorIds(idscad);
            decimal tasatrasladounitario = 0, isrredtasa = 0;
            // Both rates are filled by ref. They only decide whether the special-tax price below
            // is built and do not enter any amount.
            ClassAb.GetTrasladoTasa(scad, ref tasatrasladounitario, ref isrredtasa);
            // Without the special-tax rule, the stored special price stays the undiscounted unit
            // price at six decimals.
            decimal precio_ns_con_imp_esp = importem2;
            // This is the cent-rounded base that the special-tax taxes are added to.
            decimal precio_ns_sin_imp_esp = Math.Round(importem2, 2);

            // If either rate is above 1, the cascade is turned on: the 003 tax joins the base
            // first, and 001 and 002 are charged on that taxed amount. Example: importem2 60 gives
            // totalredunitario 64.80 and taxes 4.80 + 10.37, so the special price is 60 + 15.17 =
            // 75.17.
            if (tasatrasladounitario > 1 || isrredtasa > 1)
            {
                decimal totalredunitario = 0;
                // If several rows carry 003, the last one sets the taxed base. If none do, it
                // stays 0 and 001 and 002 fall back to importem2.
                foreach (DataRow renglon in scad.Rows)
                {
                    string clave = renglon["imp_clavesat"].ToString();
                    // Here tasa is the multiplier 1 + rate. In the next loop it is the bare rate.
                    decimal tasa = 1 + Convert.ToDecimal(renglon["imp_tasa"]) / 100;
                    if (clave == "003")
                    {
                        totalredunitario = Math.Round(importem2 * tasa, 6);
                    }
                }
                // Each tax is rounded to cents before it is summed, so the sum can differ by cents
                // from rounding the total once.
                decimal tototalimpuestounitariosin = 0;
                foreach (DataRow renglon in scad.Rows)
                {
                    string clave = renglon["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(renglon["imp_tasa"]) / 100;
                    string descripcion = renglon["imp_descripcion"].ToString();
                    switch (clave)
                    {
                        case "001":
                        case "002":
                            if (totalredunitario > 0)
                            {
                                tototalimpuestounitariosin += Math.Round(totalredunitario * tasa, 2);
                            }
                            else
                            {
                                tototalimpuestounitariosin += Math.Round(importem2 * tasa, 2);
                            }

                            break;
                        case "003":
                            tototalimpuestounitariosin += Math.Round(importem2 * tasa, 2);
                            break;
                    }
                }
                // The special price adds the rounded taxes to the two-decimal base.
                precio_ns_con_imp_esp = precio_ns_sin_imp_esp + tototalimpuestounitariosin;
            }

            decimal descsip = 0;
            decimal importedescuento = 0;
            // The discount is a percentage. Zero or a negative value leaves the price unchanged
            // and descsip and importedescuento at 0.
            if (descuento > 0)
            {
                descuento = descuento / 100;
                // Example: preciom2 60 at 10% gives impdescuento 6, and quantity 3 gives descsip
                // 18. preciom2 becomes 54, so every figure after this block is based on the
                // discounted price.
                decimal impdescuento = Math.Round(preciom2 * descuento, 6);
                descsip = Math.Round(cantidad * impdescuento, 6);
                // importedescuento is the line discount in cents. descsip keeps six decimals
                // unless the tax block below replaces it.
                importedescuento = Math.Round(descsip, 2);
                preciom2 = Math.Round(preciom2 - impdescuento, 6);
            }
            // When the special-tax rule applies, the discount also carries its share of tax, using
            // the same 003-first cascade as the price. Note that tottot3_d holds the discount plus
            // its 003 tax, so 001 and 002 are charged on that amount.
            if (descsip > 0)
            {
                if (tasatrasladounitario > 1 || isrredtasa > 1)
                {
                    decimal tottot3_d = 0;
                    foreach (DataRow renglon in scad.Rows)
                    {
                        string clave = renglon["imp_clavesat"].ToString();
                        // The rate is bare here, and 1 is added only where tottot3_d is built.
                        decimal tasa = Convert.ToDecimal(renglon["imp_tasa"]) / 100;
                        if (clave == "003")
                        {
                            tottot3_d = Math.Round(descsip * (1 + tasa), 6);
                        }
                    }

                    decimal tottot1_d = 0;
                    foreach (DataRow renglon in scad.Rows)
                    {
                        string clave = renglon["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(renglon["imp_tasa"]) / 100;
                        string descripcion = renglon["imp_descripcion"].ToString();
                        switch (clave)
                        {
                            case "001":
                            case "002":
                                if (tottot3_d > 0)
                                {
                                    tottot1_d += Math.Round(tottot3_d * tasa, 2);
                                }
                                else
                                {
                                    tottot1_d += Math.Round(descsip * tasa, 2);
                                }

                                break;
                            case "003":
                                tottot1_d += Math.Round(descsip * tasa, 2);
                                break;
                        }
                    }
                    // Example: descsip 18 gives tottot3_d 19.44 and taxes 1.44 + 3.11, so descsip
                    // becomes 18 + 4.55 = 22.55, the discount together with its taxes.
                    descsip = importedescuento + tottot1_d;
                }
            }
            // This is the line amount before tax at the discounted unit price: 3 × 54 = 162.
            decimal subimporteunitario = Math.Round(cantidad * preciom2, 6);

            // Unlike the special-tax price, the cascades below run whatever the two rates are, so
            // 003 always joins the base of 001 and 002 when the line has a 003 tax. subimpuesto3
            // and subimpuesto4 are per-unit taxes on preciom2, and subimpuesto1 and subimpuesto2
            // are the same taxes on the whole line.
            decimal subimpuesto3 = 0, subimpuesto4 = 0;
            decimal subimpuestoajustado3 = 0;
            foreach (DataRow renglon3 in scad.Rows)
            {
                string clave = renglon3["imp_clavesat"].ToString();
                decimal tasa = 1 + Convert.ToDecimal(renglon3["imp_tasa"]) / 100;

                if (clave == "003")
                {
                    subimpuestoajustado3 = Math.Round(preciom2 * tasa, 6);
                }
            }
            // Example: preciom2 54 gives a taxed base of 58.32, subimpuesto4 = round(58.32 × 0.16)
            // = 9.33 and subimpuesto3 = 4.32.
            foreach (DataRow renglon4 in scad.Rows)
            {
                // Rows whose code is not 001, 002 or 003 fall through the switch and add nothing.
                decimal tasa = Convert.ToDecimal(renglon4["imp_tasa"]) / 100;
                string clave = renglon4["imp_clavesat"].ToString();
                switch (clave)
                {
                    case "001":
                    case "002":
                        if (subimpuestoajustado3 > 0)
                        {
                            subimpuesto4 += Math.Round(subimpuestoajustado3 * tasa, 2);
                        }
                        else
                        {
                            subimpuesto4 += Math.Round(preciom2 * tasa, 2);
                        }

                        break;
                    case "003":
                        subimpuesto3 += Math.Round(preciom2 * tasa, 2);
                        break;
                }
            }
            // The same cascade runs on the line amount: 162 gives a base of 174.96, subimpuesto1 =
            // 27.99 and subimpuesto2 = 12.96.
            decimal subimpuestoajustado2 = 0;
            foreach (DataRow renglon2 in scad.Rows)
            {
                string clave = renglon2["imp_clavesat"].ToString();
                decimal tasa = 1 + Convert.ToDecimal(renglon2["imp_tasa"]) / 100;
                if (clave == "003")
                {
                    subimpuestoajustado2 = Math.Round(subimporteunitario * tasa, 6);
                }
            }

            decimal subimpuesto1 = 0, subimpuesto2 = 0;
            foreach (DataRow renglon1 in scad.Rows)
            {
                decimal tasa = Convert.ToDecimal(renglon1["imp_tasa"]) / 100;
                string clave = renglon1["imp_clavesat"].ToString();
                switch (clave)
                {
                    case "001":
                    case "002":
                        if (subimpuestoajustado2 > 0)
                        {
                            subimpuesto1 += Math.Round(subimpuestoajustado2 * tasa, 2);
                        }
                        else
                        {
                            subimpuesto1 += Math.Round(subimporteunitario * tasa, 2);
                        }

                        break;
                    case "003":
                        subimpuesto2 += Math.Round(subimporteunitario * tasa, 2);
                        break;
                }
            }
            // Unit figures are rounded to cents only here, after the taxes were computed from the
            // six-decimal values.
            decimal preciounitario_ns = Math.Round(preciom2, 2);
            decimal importeunitariobono_ns = Math.Round(subimporteunitario, 2);
            // subtotal is the taxed unit price, 54 + 9.33 + 4.32 = 67.65. subtotalsinredondear is
            // the taxed line amount, 162 + 27.99 + 12.96 = 202.95. Because each tax is rounded on
            // its own, the unit total times the quantity can differ from the line total by cents.
            decimal subtotal = preciounitario_ns + subimpuesto4 + subimpuesto3;
            decimal subtotalsinredondear = importeunitariobono_ns + subimpuesto1 + subimpuesto2;
            // When the document currency is the second currency, the update overload that also
            // takes the special-tax price is used. Otherwise that value is not passed.
            if (_IdMoneda == ClassM2Loc.IdMoneda)
            {
                ClassCotTempLoc.UpdateCotDetTotalesM2(idtemp, precio_ns_con_imp_esp, costoM2, subtotal, subtotalsinredondear, preciom2, importeunitariobono_ns, descsip, subimpuesto1, subimpuesto2);
            }
            else
            {
                ClassCotTempLoc.UpdateCotDetTotalesM2(idtemp, costoM2, subtotal, subtotalsinredondear, preciom2, importeunitariobono_ns, descsip, subimpuesto1, subimpuesto2);
            }
        }

        /// <summary>
        /// Rebuilds every total and the whole detail grid from the stored lines, so it must run
        /// after the per-line routines have saved their results. Rows appear in the order
        /// LeerCotDet returns them, and the previous grid order and selection are lost.
        /// </summary>
        private void CalcularTotales()
        {
            // The accumulators are reset first because the loop only adds to them.
            _SubtotalM1 = 0;
            _IvaM1 = 0;
            _IepsM1 = 0;
            _TotalM1 = 0;
            _SubtotalM2 = 0;
            _IvaM2 = 0;
            _IepsM2 = 0;
            _TotalM2 = 0;
            txtSubtotal.Clear();
            txtIva.Clear();
            txtImpuestos.Clear();
            txtTotal.Clear();
            // Once the grid is cleared, everything shown afterwards comes from the stored rows.
            dgvDetalle.Rows.Clear();

            DataTable tmp = ClassCotTempLoc.LeerCotDet();
            foreach (DataRow headRow in tmp.Rows)
            {
                // Both currencies are summed from the stored per-line amounts, and nothing is
                // recalculated here. These values use Convert without a format provider, unlike
                // the per-line routine.
                _SubtotalM1 += Convert.ToDecimal(headRow["cdt_importeunitariom1"]);
                _IvaM1 += Convert.ToDecimal(headRow["cdt_ivasm1"]);
                _IepsM1 += Convert.ToDecimal(headRow["cdt_iepsm1"]);
                _SubtotalM2 += Convert.ToDecimal(headRow["cdt_importeunitariom2"]);
                _IvaM2 += Convert.ToDecimal(headRow["cdt_ivasm2"]);
                _IepsM2 += Convert.ToDecimal(headRow["cdt_iepsm2"]);
                int idarticulo = Convert.ToInt32(headRow["cdt_idarticulo"]);
                // ClassAtriLoc is replaced for each line and still holds the last line's
                // attributes when the loop ends.
                ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
                string escala = headRow["cdt_escalaprecio"].ToString();
                int idtemp = Convert.ToInt32(headRow["cdt_idtemp"]);
                string codigo = headRow["cdt_codigo"].ToString();
                string codigoalterno = headRow["cdt_codigoalterno"].ToString();
                decimal cant = Convert.ToDecimal(headRow["cdt_cantidad"]);
                // Shows up to three decimals with no trailing zeros, so 2.5 shows as 2.5. A line
                // whose attributes contain pesado is reformatted below with three fixed decimals,
                // as 2.500.
                string cantidad = cant.ToString("##0.###");
                string um = headRow["cdt_artumvimpre"].ToString();
                string cantidad2 = Convert.ToDecimal(headRow["cdt_cantidad2"]).ToString("###,##0.###");
                string um2 = headRow["cdt_artumvimpre2"].ToString();
                string clave = headRow["ctd_artclavesat"].ToString();
                string descripcion = headRow["cdt_descripcion"].ToString();
                // The price and amount show the first currency unless the document currency
                // matches the second currency's id. Group and decimal separators follow the
                // current culture.
                string punit = Convert.ToDecimal(headRow["cdt_preciom1"]).ToString("###,##0.##");
                string importe = Convert.ToDecimal(headRow["cdt_importem1"]).ToString("###,##0.##");
                if (_IdMoneda == ClassM2Loc.IdMoneda)
                {
                    punit = Convert.ToDecimal(headRow["cdt_preciom2"]).ToString("###,##0.##");
                    importe = Convert.ToDecimal(headRow["cdt_importem2"]).ToString("###,##0.##");
                }
                string strdescuento = string.Empty;
                decimal descuento = Convert.ToDecimal(headRow["cdt_descuento"]);
                if (descuento > 0)
                {
                    // A discount of 10 shows as "- 10%". Zero or a negative value leaves the cell
                    // empty.
                    strdescuento = "- " + descuento + "%";
                }

                bool pesado = ClassAtriLoc.Atributos.Contains("pesado");
                if (pesado)
                {
                    cantidad = cant.ToString("##0.000");
                }

                // When an alternate code is present, it is shown with the main code on a second
                // line. Otherwise only the main code is shown.
                string di = codigoalterno;
                if (di.Length > 0)
                {
                    di = di + Environment.NewLine + codigo;
                }
                else
                {
                    di = codigo;
                }

                // A blank row is appended and filled by column name. Both stock cells are set to 0
                // and are not read from the stored line.
                dgvDetalle.Rows.Add(1);
                int r = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[r].Cells["dgvcExistencia"].Value = 0;
                dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value = cantidad;
                dgvDetalle.Rows[r].Cells["dgvcUM"].Value = um;
                dgvDetalle.Rows[r].Cells["dgvcExistencia2"].Value = 0;
                dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value = cantidad2;
                dgvDetalle.Rows[r].Cells["dgvcUM2"].Value = um2;
                dgvDetalle.Rows[r].Cells["dgvcCodigoMostrar"].Value = di;
                dgvDetalle.Rows[r].Cells["dgvcClaveProdSer"].Value = clave;
                dgvDetalle.Rows[r].Cells["dgvcDescripcion"].Value = descripcion;
                dgvDetalle.Rows[r].Cells["dgvcPrecioUnitario"].Value = punit;
                dgvDetalle.Rows[r].Cells["dgvcDescuento"].Value = strdescuento;
                dgvDetalle.Rows[r].Cells["dgvcImporteUnitario"].Value = importe;
                dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value = idarticulo;
                // dgvcIdTemp links the grid row back to its stored line, and the scale methods
                // read it from here.
                dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value = idtemp;
            }

            // In each currency, the total is the subtotal plus both tax sums.
            _TotalM1 = _SubtotalM1 + _IvaM1 + _IepsM1;
            _TotalM2 = _SubtotalM2 + _IvaM2 + _IepsM2;
            // _MonedaMaster decides which currency is primary. The primary currency goes in the
            // first total box and is copied into the _MM fields that feed the subtotal, tax and
            // total boxes; the other currency goes in the second box.
            if (_MonedaMaster)
            {
                txtTotalM1.Text = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                txtTotalM2.Text = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblTotalM1.Text = "TOTAL " + ClassM1Loc.Descripcion;
                lblTotalM2.Text = "TOTAL " + ClassM2Loc.Descripcion;
                _SubtotalMM = _SubtotalM1;
                _IvaMM = _IvaM1;
                _IepsMM = _IepsM1;
                _TotalMM = _TotalM1;
            }
            else
            {
                txtTotalM1.Text = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                txtTotalM2.Text = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblTotalM1.Text = "TOTAL " + ClassM2Loc.Descripcion;
                lblTotalM2.Text = "TOTAL " + ClassM1Loc.Descripcion;
                _SubtotalMM = _SubtotalM2;
                _IvaMM = _IvaM2;
                _IepsMM = _IepsM2;
                _TotalMM = _TotalM2;
            }

            txtSubtotal.Text = _SubtotalMM.ToString("###,##0.00");
            // A tax box stays empty, as it was cleared above, when its sum is zero or negative.
            if (_IvaMM > 0)
            {
                txtIva.Text = _IvaMM.ToString("###,##0.00");
            }

            if (_IepsMM > 0)
            {
                txtImpuestos.Text = _IepsMM.ToString("###,##0.00");
            }

            txtTotal.Text = _TotalMM.ToString("###,##0.00");
        }

        /// <summary>
        /// Swaps the row holding the first selected cell with its neighbour, for direction arriba
        /// or abajo. Any other value, the first row moving up, or the last row moving down changes
        /// nothing. Example: with five rows and row 2 moving up, row 0 is re-added, then row 2, row
        /// 1, and rows 3 and 4, and the cell in row 1 is selected.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 1);
            if (sel == true)
            {
                bool puedemover = false;
                int renglon = dgvDetalle.SelectedCells[0].RowIndex;
                int columna = dgvDetalle.SelectedCells[0].ColumnIndex;
                int reng = dgvDetalle.RowCount;
                // idx1 is how many leading rows are copied back, row1 and row2 follow in that
                // order, and copying resumes at idx2. rng is the new index of the moved row.
                int idx1 = 0, idx2 = 0, rng = 0;
                DataGridViewRow row1 = new DataGridViewRow();
                DataGridViewRow row2 = new DataGridViewRow();
                switch (direccion)
                {
                    case "arriba":
                        if (renglon != 0)
                        {
                            row1 = dgvDetalle.Rows[renglon];
                            row2 = dgvDetalle.Rows[renglon - 1];
                            idx1 = renglon - 1;
                            idx2 = renglon + 1;
                            rng = renglon - 1;
                            puedemover = true;
                        }

                        break;
                    case "abajo":
                        if (renglon != (reng - 1))
                        {
                            // Moving down is the same swap seen from the row below: row r+1 goes
                            // first, then row r, and the moved row ends at r+1.
                            row1 = dgvDetalle.Rows[renglon + 1];
                            row2 = dgvDetalle.Rows[renglon];
                            idx1 = renglon;
                            idx2 = renglon + 2;
                            rng = renglon + 1;
                            puedemover = true;
                        }

                        break;
                }
                if (puedemover)
                {
                    // A throwaway grid holds every row's values as text so that dgvDetalle can be
                    // cleared. Each listed cell must be non-null, because Value.ToString() is
                    // called on it.
                    System.Windows.Forms.DataGridView tablatmp = new System.Windows.Forms.DataGridView();
                    tablatmp.Columns.Add("dgvcExistencia", string.Empty);
                    tablatmp.Columns.Add("dgvcCantidad", string.Empty);
                    tablatmp.Columns.Add("dgvcUM", string.Empty);
                    tablatmp.Columns.Add("dgvcExistencia2", string.Empty);
                    tablatmp.Columns.Add("dgvcCantidad2", string.Empty);
                    tablatmp.Columns.Add("dgvcUM2", string.Empty);
                    tablatmp.Columns.Add("dgvcCodigoMostrar", string.Empty);
                    tablatmp.Columns.Add("dgvcClaveProdSer", string.Empty);
                    tablatmp.Columns.Add("dgvcDescripcion", string.Empty);
                    tablatmp.Columns.Add("dgvcPrecioUnitario", string.Empty);
                    tablatmp.Columns.Add("dgvcDescuento", string.Empty);
                    tablatmp.Columns.Add("dgvcImporteUnitario", string.Empty);
                    tablatmp.Columns.Add("dgvcIdArticulo", string.Empty);
                    tablatmp.Columns.Add("dgvcIdTemp", string.Empty);
                    // Only these fourteen columns are copied.
                    for (int i = 0; i < reng; i++)
                    {
                        tablatmp.Rows.Add(dgvDetalle.Rows[i].Cells["dgvcExistencia"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcUM"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcUM2"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcDescuento"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), dgvDetalle.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
                    }

                    dgvDetalle.Rows.Clear();
                    for (int i = 0; i < idx1; i++)
                    {
                        // Rows.Add with a value list fills cells by position, so this value order
                        // must follow dgvDetalle's column order.
                        dgvDetalle.Rows.Add(tablatmp.Rows[i].Cells["dgvcExistencia"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCantidad"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcUM"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcUM2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcDescuento"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
                    }

                    // row1 and row2 are dgvDetalle's own row objects, removed by Clear and
                    // re-added whole, so the two swapped rows keep all their cell values.
                    dgvDetalle.Rows.Add(row1);
                    dgvDetalle.Rows.Add(row2);
                    for (int i = idx2; i < reng; i++)
                    {
                        dgvDetalle.Rows.Add(tablatmp.Rows[i].Cells["dgvcExistencia"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCantidad"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcUM"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcExistencia2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCantidad2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcUM2"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcCodigoMostrar"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcClaveProdSer"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcDescuento"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcImporteUnitario"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcIdArticulo"].Value.ToString(), tablatmp.Rows[i].Cells["dgvcIdTemp"].Value.ToString());
                    }

                    // The selection follows the moved row and stays in the same column.
                    dgvDetalle.Rows[rng].Cells[columna].Selected = true;
                }
            }
        }

        /// <summary>
        /// Applies a price scale chosen in frmEscalasDePrecioPV. The dialog's result is read
        /// afterwards from claseTemporalv, so nothing changes unless Seleccionado is true.
        /// _ModificarGrid is false for the whole call and is set back to true at the end, including
        /// when the grid is empty.
        /// </summary>
        private void SeleccionarEscala()
        {
            _ModificarGrid = false;
            if (dgvDetalle.RowCount > 0)
            {
                // The row of the first selected cell is used, so a selected cell must exist
                // whenever the grid has rows.
                int renglon = dgvDetalle.SelectedCells[0].RowIndex;
                int idart = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                string descrip = dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
                using (var dlgForm = new frmEscalasDePrecioPV())
                {
                    dlgForm._IdArticulo = idart;
                    dlgForm._Articulo = descrip;
                    dlgForm.ShowDialog();
                }

                if (claseTemporalv.Seleccionado == true)
                {
                    // TipoEscala decides the scope. sobrearticulo changes only the selected row;
                    // sobreventa and sobrecliente look up each article's margin in the chosen
                    // scale; sobreventaespecial gives every row the same margin.
                    switch (claseTemporalv.TipoEscala)
                    {
                        case "sobrearticulo":
                            renglon = dgvDetalle.SelectedCells[0].RowIndex;
                            dgvDetalle.Rows[renglon].Cells["dgvcMargen"].Value = claseTemporalv.MargenEscala;
                            dgvDetalle.Rows[renglon].Cells["dgvcIdEscalaPrecio"].Value = claseTemporalv.IdEscala;
                            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
                            // The stored line is updated before both per-line calculations, which
                            // read it back.
                            ClassCotTempLoc.UpdateCotDetEscala(idtemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala);
                            CalcularTotalRenglonM1(idtemp);
                            CalcularTotalRenglonM2(idtemp);
                            break;
                        case "sobreventa":
                        case "sobrecliente":
                            ResetEscala(claseTemporalv.IdEscala);
                            break;
                        case "sobreventaespecial":
                            foreach (DataGridViewRow item in dgvDetalle.Rows)
                            {
                                item.Cells["dgvcMargen"].Value = claseTemporalv.MargenEscala;
                                item.Cells["dgvcIdEscalaPrecio"].Value = claseTemporalv.IdEscala;
                                idtemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
                                ClassCotTempLoc.UpdateCotDetEscala(idtemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala);
                                CalcularTotalRenglonM1(idtemp);
                                CalcularTotalRenglonM2(idtemp);
                            }

                            break;
                    }

                    // Runs once after all row updates so the grid and totals show the new stored
                    // amounts.
                    CalcularTotales();
                }
            }

            _ModificarGrid = true;
        }

        /// <summary>
        /// Gives every row the margin that scale IdEscala sets for its article in the branch
        /// selected in cbSucursales, saves it, and recomputes the line in both currencies.
        /// CalcularTotales is left to the caller.
        /// </summary>
        private void ResetEscala(int IdEscala)
        {
            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            foreach (DataGridViewRow item in dgvDetalle.Rows)
            {
                int idart = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                decimal margen = ClassEscPreLoc.LeerEscalaArticulo(idart, IdEscala, IdSucursal);
                item.Cells["dgvcMargen"].Value = margen;
                item.Cells["dgvcIdEscalaPrecio"].Value = IdEscala;
                int idtemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
                ClassCotTempLoc.UpdateCotDetEscala(idtemp, margen, IdEscala);
                CalcularTotalRenglonM1(idtemp);
                CalcularTotalRenglonM2(idtemp);
            }
        }

        /// <summary>
        /// Applies the scale of client _IdClienteMaster to every row and then rebuilds the totals.
        /// </summary>
        private void AplicarEscalaDeCliente()
        {
            ClassClientes = new ZalviVan.claseClientesaLocal(_IdClienteMaster);
            ResetEscala(ClassClientes.IdEscala);
            CalcularTotales();
        }

        /// <summary>
        /// Applies a discount scale chosen in frmEscalasDescuentoPV, read back from claseTemporalv
        /// as in SeleccionarEscala. The row index and ids are taken before the dialog opens.
        /// </summary>
        private void SeleccionarEscalaDescuento()
        {
            _ModificarGrid = false;
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == true)
            {
                int renglon = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
                int idart = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                string descrip = dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
                using (var dlgForm = new frmEscalasDescuentoPV())
                {
                    dlgForm._IdArticulo = idart;
                    dlgForm._Articulo = descrip;
                    dlgForm.ShowDialog();
                }

                if (claseTemporalv.Seleccionado == true)
                {
                    switch (claseTemporalv.TipoEscala)
                    {
                        case "sobrearticulo":
                            // The line is reset first: the discount goes to zero and the margin
                            // returns to the article's own margin for ClassOr.IdSucursal. The
                            // scale's discount is stored and shown only when MargenEscala is above
                            // zero.
                            dgvDetalle.Rows[renglon].Cells["dgvcDescuento"].Value = string.Empty;
                            ClassCotTempLoc.UpdateCotDetDescuento(idtemp, 0);
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, ClassOr.IdSucursal, 1);
                            ClassCotTempLoc.UpdateCotDetMargen(idtemp, ClassArtLoc.Margen);
                            if (claseTemporalv.MargenEscala > 0)
                            {
                                ClassCotTempLoc.UpdateCotDetDescuento(idtemp, claseTemporalv.DescuentoEscala);
                                dgvDetalle.Rows[renglon].Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala + "%";
                            }

                            CalcularTotalRenglonM1(idtemp);
                            CalcularTotalRenglonM2(idtemp);
                            break;
                        case "sobreventa":
                            ResetEscalaDescuento(claseTemporalv.IdEscala);
                            break;
                        case "sobreventaespecial":
                            // Every row gets its article margin restored and the scale's discount
                            // shown in the grid before it is recomputed.
                            foreach (DataGridViewRow item in dgvDetalle.Rows)
                            {
                                idtemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
                                idart = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, ClassOr.IdSucursal, 1);
                                ClassCotTempLoc.UpdateCotDetMargen(idtemp, ClassArtLoc.Margen);
                                item.Cells["dgvcDescuento"].Value = "- " + claseTemporalv.DescuentoEscala + "%";
                                CalcularTotalRenglonM1(idtemp);
                                CalcularTotalRenglonM2(idtemp);
                            }

                            break;
                    }

                    CalcularTotales();
                }
            }

            _ModificarGrid = true;
        }

        /// <summary>
        /// Applies discount scale IdEscala to every row. The discount text is cleared, the margin
        /// is reset to the article's own margin, the discount text is shown when the scale's
        /// Descuento is above zero, and both currencies are recomputed. CalcularTotales is left to
        /// the caller.
        /// </summary>
        private void ResetEscalaDescuento(int IdEscala)
        {
            ClassEscDesLoc = new ZalviVan.claseEscalasDescuentoaLocal(IdEscala);
            foreach (DataGridViewRow item in dgvDetalle.Rows)
            {
                item.Cells["dgvcDescuento"].Value = string.Empty;
                int idtemp = Convert.ToInt32(item.Cells["dgvcIdTemp"].Value);
                int idart = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, ClassOr.IdSucursal, 1);
                ClassCotTempLoc.UpdateCotDetMargen(idtemp, ClassArtLoc.Margen);
                if (ClassEscDesLoc.Descuento > 0)
                {
                    item.Cells["dgvcDescuento"].Value = "- " + ClassEscDesLoc.Descuentostr + "%";
                }

                CalcularTotalRenglonM1(idtemp);
                CalcularTotalRenglonM2(idtemp);
            }
        }

        /// <summary>
        /// Returns true only when a cell is selected and both of the row's quantities convert to
        /// zero or more. A value that fails to convert leaves the result false, and a null cell
        /// converts to 0 and passes. Text is parsed with the current culture.
        /// </summary>
        private bool ValidarCantidad(int renglon)
        {
            bool valido = false;
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == true)
            {
                decimal cantidad = 0;
                try
                {
                    cantidad = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value);
                    valido = cantidad >= 0;
                }
                catch (Exception)
                {
                }

                if (valido)
                {
                    try
                    {
                        cantidad = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value);
                        valido = cantidad >= 0;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return valido;
        }

        /// <summary>
        /// The same check as the row overload of ValidarCantidad, applied to the second quantity
        /// alone.
        /// </summary>
        private bool ValidarCantidad2(int renglon)
        {
            bool valido = false;
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == true)
            {
                try
                {
                    decimal cantidad2 = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value);
                    valido = cantidad2 >= 0;
                }
                catch (Exception)
                {
                }
            }

            return valido;
        }

        /// <summary>
        /// Returns true unless the row's price converts to a value below zero or fails to convert
        /// with the mexico provider. An empty grid returns true, and zero is accepted here.
        /// </summary>
        private bool ValidarPrecio(int Renglon)
        {
            bool valido = true;
            if (dgvDetalle.RowCount > 0)
            {
                try
                {
                    decimal precio = Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcPrecioUnitario"].Value, mexico);
                    if (precio < 0)
                    {
                        valido = false;
                    }
                }
                catch (Exception)
                {
                    valido = false;
                }
            }

            return valido;
        }

        /// <summary>
        /// Fails with an alert when the client box is empty or holds only whitespace.
        /// </summary>
        private bool ValidarCliente()
        {
            bool valido = true;
            if (txtCliente.Text.Trim().Length == 0)
            {
                Alerta("alert", "COTIZACIONES", "INGRESAR CLIENTE");
                valido = false;
            }

            return valido;
        }

        /// <summary>
        /// Fails with an alert when the grid has no rows.
        /// </summary>
        private bool ValidarDetalle()
        {
            bool valido = true;
            if (dgvDetalle.RowCount == 0)
            {
                Alerta("alert", "COTIZACIONES", "INGRESAR DETALLE");
                valido = false;
            }

            return valido;
        }

        /// <summary>
        /// A whole-document check that is stricter than the per-row one: every quantity must be
        /// above zero. An unparseable value stays 0 and fails, and the loop stops at the first
        /// failure, so only one alert is shown. An empty grid passes.
        /// </summary>
        private bool ValidarCantidad()
        {
            bool valido = true;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                decimal cantidad = 0;
                try
                {
                    cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
                }
                catch (Exception)
                {
                }

                if (cantidad <= 0)
                {
                    valido = false;
                    break;
                }
            }

            if (!valido)
            {
                Alerta("alert", "COTIZACIONES", "CANTIDAD NO PERMITIDA");
            }

            return valido;
        }

        /// <summary>
        /// Checks only when ClassAmbArtLoc.InventarioBinario is on; otherwise it returns true
        /// without reading any row. When it is on, every second quantity must convert with the
        /// mexico provider to a value above zero.
        /// </summary>
        private bool ValidarCantidad2()
        {
            bool valido = true;
            if (ClassAmbArtLoc.InventarioBinario)
            {
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    decimal cantidad2 = 0;
                    try
                    {
                        cantidad2 = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
                    }
                    catch (Exception)
                    {
                    }

                    if (cantidad2 <= 0)
                    {
                        valido = false;
                        break;
                    }
                }

                if (!valido)
                {
                    Alerta("alert", "COTIZACIONES", "CANTIDAD NO PERMITIDA");
                }
            }

            return valido;
        }

        /// <summary>
        /// Every price must convert with the mexico provider to a value above zero. An unparseable
        /// price counts as 0 and fails, and the loop stops at the first failure with a single
        /// alert.
        /// </summary>
        private bool ValidarPrecio()
        {
            bool valido = true;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                decimal precio = 0;
                try
                {
                    precio = Convert.ToDecimal(row.Cells["dgvcPrecioUnitario"].Value, mexico);
                }
                catch (Exception)
                {
                }

                if (precio <= 0)
                {
                    valido = false;
                    break;
                }
            }

            if (!valido)
            {
                Alerta("alert", "COTIZACIONES", "PRECIO NO PERMITIDO");
            }

            return valido;
        }
    }
}
