/*
 * Validates and totals an invoice being edited on this form, and attaches customs entries to its
 * lines. TotalRenglones reads every stored line and hands each temp id to TotalRenglon, which uses
 * _MonedaMaster to choose the first- or second-currency pricing path and rebuilds that line's
 * transfer rows through ClassS. When pbRetener shows an image, it also rebuilds the withholding
 * rows. CalcularTotales then groups the stored transfer and withholding rows, rounds each group
 * and fills the total fields and summary text. ValidarTodo runs the checks in a fixed order before
 * saving, and SeleccionarPedimentos reads dialog results back through claseTemporalv. Form fields
 * such as _tipocambio, _total and the tax accumulators carry values between these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTEN : Form
    {
        #region TICKETS FACTURADOS
        /// <summary>
        /// Returns each distinct "ticket|branch|terminal" key among the invoice lines; lines with a
        /// ticket of zero or less are skipped. Returns an empty list when there are no lines.
        /// </summary>
        private List<string> ListaTicketsFacturados()
        {
            // Keys keep the order in which each one first appears among the lines, because a key
            // is only added when Contains finds it missing.
            List<string> Lista = new List<string>();

            // The parameterless read returns the same set of lines that TotalRenglones iterates,
            // not a single line.
            DataTable TablaDetallesAux = ClassS.LeerConceptosCfdi();
            bool pasa = ClassAb.DatatableWhithRows(TablaDetallesAux);
            if (!pasa)
            {
                return Lista;
            }

            foreach (DataRow row in TablaDetallesAux.Rows)
            {
                // Convert.ToInt32 throws on a DBNull column, so every line is expected to carry
                // all three ids.
                int Ticket = Convert.ToInt32(row["det_idticket"]);
                int Sucursal = Convert.ToInt32(row["det_idsucursal"]);
                int Terminal = Convert.ToInt32(row["det_idterminal"]);

                if (Ticket > 0)
                {
                    // Example: ticket 15 at branch 2, terminal 1 gives "15|2|1". A second line
                    // from the same ticket, branch and terminal adds nothing.
                    string t = Ticket.ToString() + "|" + Sucursal.ToString() + "|" + Terminal.ToString();
                    if (!Lista.Contains(t))
                    {
                        Lista.Add(t);
                    }
                }
            }

            return Lista;
        }
        #endregion

        #region SELECCIONAR PEDIMENTOS
        /// <summary>
        /// Opens the customs-entry picker for the selected line, stores the chosen entries against
        /// its temp id and rewrites the grid description with one text line per entry.
        /// </summary>
        private void SeleccionarPedimentos()
        {
            // With no selected row the method returns silently and no dialog opens.
            bool pasa = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (!pasa)
            {
                return;
            }

            // Only the first selected row is used.
            int renglon = dgvDetalle.SelectedRows[0].Index;
            
            int idart = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            // The temp id links the grid row to its stored line, and every read and write below
            // goes through it.
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value);
            decimal cant = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value);

            // The stored description is read before the dialog opens and handed to it as
            // ArticuloDetTemp.
            string descripcion = ClassS.LeerConceptosCfdiArticulo(idtemp);

            string pedimentos = string.Empty;

            // ShowDialog blocks until the picker closes, and the using block disposes it before
            // its results are read from claseTemporalv.
            using (frmArticulosPedimentosSelec f = new frmArticulosPedimentosSelec()) 
            {
                f.IdArticulo = idart;
                f.ArticuloDetTemp = descripcion;
                f.CantidadArt = cant;
                f.ShowDialog();
            }

            // The selection result comes back through claseTemporalv once the dialog closes.
            // Existing customs links for the line are always deleted before the new ones are
            // inserted, so a repeat selection replaces them instead of adding duplicates.
            if (claseTemporalv.Seleccionado)
            {
                // The first entry of claseTemporalv.Teclado is written to the line before its
                // customs links are rebuilt.
                ClassS.UpdateConceptosCfdiModificarDetArticulo(idtemp, claseTemporalv.Teclado[0]);

                ClassS.BorrarConceptosCfdiPedimentos(idtemp);
                // An empty selection leaves the line with no customs links, because the delete
                // above has already run.
                pasa = claseTemporalv.PedimentosSeleccionados.Count > 0;
                if (pasa)
                {
                    // Each pair maps an article-pedimento id to the quantity taken from it. That
                    // quantity is inserted as is, not the line quantity.
                    foreach (KeyValuePair<int, decimal> pair in claseTemporalv.PedimentosSeleccionados)
                    {
                        int idarticulopedimento = pair.Key;

                        DataTable Tabla1 = ClassArtPedim.LeerArticulosPedimento(idarticulopedimento);
                        // This assumes the article-pedimento id still has a row; an empty table
                        // throws here.
                        int idpedimento = Convert.ToInt32(Tabla1.Rows[0]["artp_idpedimento"]);
                        // ClasPedim is a form field, so after the loop it still holds the last
                        // entry processed.
                        ClasPedim = new clasePedimentosa(idpedimento);

                        string numeropedimento = ClasPedim.NumeroPedimento;
                        decimal cantidad = pair.Value;

                        // Each entry adds a text line that starts with a line break and shows its
                        // date in short-date format. Example: two entries add two text lines under
                        // the description.
                        pedimentos += Environment.NewLine + "Pedimento: " + numeropedimento + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");

                        ClassS.InsertConceptosPedimentos(idtemp, idarticulopedimento, numeropedimento, cantidad);
                    }
                }
            }

            // The description is read again after the update so that the grid shows the stored
            // text with the new customs lines added to it.
            descripcion = ClassS.LeerConceptosCfdiArticulo(idtemp);
            // When no selection was made, pedimentos stays empty and the cell simply gets the
            // stored description back.
            descripcion = descripcion + pedimentos;

            // Only the grid cell changes here; no totals are recalculated.
            dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value = descripcion;
        }
        #endregion

        #region SALIDA
        /// <summary>
        /// Returns true unconditionally and is the first step of ValidarTodo, so the chain always
        /// continues past it.
        /// </summary>
        private bool ValidarPublicoGeneral()
        {
            bool pasa = true;

            return pasa;
        }

        private bool ValidarCliente()
        {
            // Any id of zero or less counts as no customer chosen.
            bool pasa = _IdClienteMaster > 0;
            if (!pasa)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "CLIENTES", "SELECCIONAR CLIENTE");
            }
            return pasa;
        }

        private bool ValidarDetalle()
        {
            // Fails when the detail grid has no rows at all.
            bool pasa = ClassAb.GridWhithRows(dgvDetalle);
            if (!pasa)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", "INGRESAR DETALLE");
            }
            return pasa;
        }

        /// <summary>
        /// Returns false with no alert when no row is selected. Otherwise the first row with a
        /// discount above 90 percent stops the loop and shows its description.
        /// </summary>
        private bool ValidarDescuentos()
        {
            bool pasa = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (!pasa)
            {
                return false;
            }

            // Every grid row is checked, not just the selected ones. Example: 90 passes and 90.01
            // fails.
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                // A null cell value converts to 0 and passes.
                decimal descuento = Convert.ToDecimal(row.Cells["dgvcDescuentoPorciento"].Value);
                pasa = descuento <= 90;
                if (!pasa)
                {
                    string idtemporal = row.Cells["dgvcDescripcion"].Value.ToString();
                    // The alert shows the row's description followed by the SAT message on its own
                    // line.
                    string alerta = idtemporal + Environment.NewLine + "DESCUENTO NO PERMITIDO POR EL SAT";
                    ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", alerta);
                    break;
                }
            }

            return pasa;
        }

        private bool ValidarTipoDeCambio()
        {
            bool pasa = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                // The text is parsed with the mexico culture. The message is changed only after
                // parsing succeeds, so a format error reports "numbers only" and a value of zero
                // or less reports the positive-rate message.
                decimal tipodecambio = Convert.ToDecimal(txtTipoDeCambio.Text.Trim(), mexico);
                mensaje = "TIPO DE CAMBIO DEBE SER MAYOR QUE CERO";
                pasa = tipodecambio > 0;
            }
            catch (FormatException)
            {
                // Only FormatException is caught, so other conversion failures such as an
                // overflowing number leave this method as exceptions.
                pasa = false;
            }

            if (!pasa)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "TIPO", mensaje);
                // Focus goes back to the rate box after the alert.
                txtTipoDeCambio.Focus();
            }

            return pasa;
        }

        private bool ValidarDireccionFactura()
        {
            // An address id of zero or less means no billing address is chosen.
            bool pasa = _iddireccionmaster > 0;
            if (!pasa)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", "SELECCIONAR DIRECCION");
            }
            return pasa;
        }

        private bool ValidarTipoRelacion()
        {
            bool pasa = true;

            // An empty related-documents grid passes. Otherwise every row needs a non-blank
            // relation type.
            bool pasa3 = ClassAb.GridWhithRows(dgvCfdisRelacionados);
            if (pasa3)
            {
                foreach (DataGridViewRow row1 in dgvCfdisRelacionados.Rows)
                {
                    // Whitespace-only text counts as blank because of Trim, so a row holding only
                    // spaces fails.
                    string descripcion = row1.Cells["dgvcTipoRelacionDescripcion"].Value.ToString().Trim();
                    pasa = descripcion.Length > 0;
                    if (!pasa)
                    {
                        break;
                    }
                }
            }

            if (!pasa)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "RELACIONADOS", "INGRESAR TIPO DE RELACION");
                // Focus moves to the related-documents grid after the alert.
                dgvCfdisRelacionados.Focus();
            }

            return pasa;
        }

        private bool ValidarCSD()
        {
            bool pasa = true;

            // Both the certificate file and the private key file must exist.
            if (File.Exists(ClassO.Certificado) & File.Exists(ClassO.LlavePrivada))
            {
                // The certificate is loaded only to read ValidoHasta. The private key file is only
                // checked for existence.
                claseCertificado cert = new claseCertificado(ClassO.Certificado);
                // The warning window starts three months before expiry. The invoice is still
                // allowed then; on or after the expiry date it is blocked.
                DateTime vigencia = cert.ValidoHasta.AddMonths(-3);

                // Example: with expiry on day D, a check two weeks before D warns and returns
                // true, while a check on D or later alerts and returns false. Only the date parts
                // are compared, so the time of day is ignored.
                if (DateTime.Now.Date < cert.ValidoHasta.Date)
                {
                    // The test is strictly later than the warning start, so the exact day three
                    // months before expiry does not warn.
                    if (DateTime.Now.Date > vigencia.Date)
                    {
                        string m = "CERTIFICADO PROXIMO A CADUCAR: " + cert.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", m);
                    }
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", "RENOVAR CERTIFICADO");
                    pasa = false;
                }

            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                pasa = false;
            }

            return pasa;
        }

        /// <summary>
        /// Returns true only when the folio row exists and is not flagged as in use. When it is
        /// flagged, the owning branch, terminal and time are shown and false is returned.
        /// </summary>
        private bool ValidarOcupado()
        {
            char[] seps = new[] { '|' };

            // SelectedValue is the folio id, and a null value converts to 0.
            int idfoliocfd = Convert.ToInt32(cbFolio.SelectedValue);

            DataTable TablaFolioSuc = ClassFoliosSuc.LeerFacturando(idfoliocfd);
            // At this point usado only records that a folio row was found. It turns false further
            // down when the row is flagged.
            bool usado = ClassAb.DatatableWhithRows(TablaFolioSuc);

            if (usado)
            {
                bool facturando = Convert.ToBoolean(TablaFolioSuc.Rows[0]["cfd_facturando"]);
                if (facturando)
                {
                    // The stored value is split on '|': the first part is the branch, the second
                    // the terminal, and the last the date. A missing or non-numeric terminal falls
                    // back to 0.
                    string[] valores = TablaFolioSuc.Rows[0]["cfd_facturandofecha"].ToString().Split(seps);
                    int ultimoa = valores.Length - 1;
                    int suc = Convert.ToInt32(valores[0]);
                    DateTime fecha = Convert.ToDateTime(valores[ultimoa]);
                    int terminal = 0;
                    try
                    {
                        terminal = Convert.ToInt32(valores[1]);
                    }
                    catch (Exception) { }

                    claseSucursalesJalmeniaLocal sucursalquefactura = new claseSucursalesJalmeniaLocal(suc);
                    claseSucursalesTerminalesLocal terminalquefactura = new claseSucursalesTerminalesLocal(terminal);

                    string alerta = "SUCURSAL | " + sucursalquefactura.Nombre + Environment.NewLine;
                    // The terminal is shown as its number followed directly by its letter.
                    alerta += "TERMINAL | " + terminalquefactura.Numero.ToString() + terminalquefactura.Letra + Environment.NewLine;
                    alerta += "FECHA | " + fecha.ToString("g") + Environment.NewLine;

                    ClassAv.Alerta(TipoAlerta.Amarilla, "FOLIO OCUPADO", alerta);

                    // A flagged folio makes the method return false, so ValidarOcupado passes only
                    // a found, unflagged folio.
                    usado = false;
                }
            }

            return usado;
        }

        /// <summary>
        /// Steps run in order and stop at the first failure: cloud sync, customer, address, lines,
        /// discounts, rate, relations, certificate, and finally a confirmation. _Respuesta is reset
        /// before the question so that closing the prompt counts as a no.
        /// </summary>
        private bool ValidarTodo()
        {
            bool pasa = ValidarPublicoGeneral();
            if (pasa)
            {
                // The cloud result is stored in claseTemporalv.NubeActualizada and also decides
                // whether the chain continues.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                pasa = claseTemporalv.NubeActualizada;
            }
            if (pasa)
            {
                // Each later check runs only if all earlier ones passed, so at most one alert is
                // raised before the question.
                pasa = ValidarCliente();
            }
            if (pasa)
            {
                pasa = ValidarDireccionFactura();
            }
            if (pasa)
            {
                pasa = ValidarDetalle();
            }
            if (pasa)
            {
                pasa = ValidarDescuentos();
            }
            if (pasa)
            {
                pasa = ValidarTipoDeCambio();
            }
            if (pasa)
            {
                pasa = ValidarTipoRelacion();
            }
            if (pasa)
            {
                pasa = ValidarCSD();
            }
            if (pasa)
            {
                _Respuesta = false;
                // This form is passed to the question alert, and _Respuesta is read as soon as
                // Alerta returns. It stays false unless it is set to true while the question is
                // open.
                ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "DESEA CONTINUAR ?", this);
                pasa = _Respuesta;
            }
            return pasa;
        }
        #endregion

        #region TOTALIZAR RENGLONES
        /// <summary>
        /// Recomputes every line, then refreshes the grid, the totals and the selection, in that
        /// order. Nothing happens when there are no lines.
        /// </summary>
        private void TotalRenglones()
        {
            DataTable Tabla = ClassS.LeerConceptosCfdi();
            bool usado = ClassAb.DatatableWhithRows(Tabla);
            if (usado)
            {
                foreach (DataRow row in Tabla.Rows)
                {
                    int idtempnew = Convert.ToInt32(row["det_idtemp"]);
                    // Each TotalRenglon call reads and rewrites only the stored rows of its own
                    // temp id.
                    TotalRenglon(idtempnew);
                }
                // CalcularTotales reads the transfer and withholding rows written by the loop, so
                // it has to run after every line is recalculated.
                RefreshGrid();
                CalcularTotales();
                SeleccionarRenglon();
            }
        }

        /// <summary>
        /// Retentions are wiped first so that a line never keeps old withholdings when the retain
        /// toggle (pbRetener) is off; the Retenciones methods clear them again before rebuilding.
        /// </summary>
        private void TotalRenglon(int idtempnew)
        {
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);

            // When _MonedaMaster is true the first-currency path runs, otherwise the second. The
            // same flag chooses the currency symbol shown by CalcularTotales.
            if (_MonedaMaster)
            {
                TotalM1(idtempnew);
                // The retain toggle is read from whether pbRetener shows an image; a null image
                // skips withholding for the line.
                if (pbRetener.Image != null)
                {
                    RetencionesM1(idtempnew);
                }
            }
            else
            {
                TotalM2(idtempnew);
                if (pbRetener.Image != null)
                {
                    RetencionesM2(idtempnew);
                }
            }
        }

        private void TotalM1(int idtempnew)
        {
            // The per-line overload returns that line's row, and only Rows[0] is read.
            DataTable TableConceptos = ClassS.LeerConceptosCfdi(idtempnew);

            bool pasa = ClassAb.DatatableWhithRows(TableConceptos);
            if (pasa)
            {
                // Transfers are deleted before they are recalculated so that each tax id is
                // inserted only once per line.
                ClassS.BorrarConceptosCfdiTraslados(idtempnew);

                // Stored numbers are parsed with the mexico culture so their decimal separator is
                // read the same way on every machine.
                decimal Cantidad = Convert.ToDecimal(TableConceptos.Rows[0]["det_cantidad"], mexico);
                decimal costom1 = Convert.ToDecimal(TableConceptos.Rows[0]["det_costom1"], mexico);
                decimal margen = Convert.ToDecimal(TableConceptos.Rows[0]["det_margen"], mexico);
                decimal descuentounit = Convert.ToDecimal(TableConceptos.Rows[0]["det_descuentounitario"], mexico);
                decimal impdescuentounit = Convert.ToDecimal(TableConceptos.Rows[0]["det_descuentoimporteunitario"], mexico);

                // A margin of 25 becomes a factor of 1.25. Example: a cost of 80 gives a unit
                // price of 100.000000, and a quantity of 3 gives a sum of 300.000000.
                decimal margenporciento = 1 + (margen / 100);
                // Unit price and line sum keep 6 decimals so that rounding to 2 happens only once,
                // on the stored totals.
                decimal CostoUnitSucMargen = Math.Round(costom1 * margenporciento, 6);
                decimal vsuma = Math.Round(Cantidad * CostoUnitSucMargen, 6);

                // The list value returned for the line is passed straight to LeerImpuestosPorIds,
                // which loads the tax rows applied below.
                string Lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
                DataTable TableImpuestosLocales = ClassImpueLoc.LeerImpuestosPorIds(Lista);

                decimal iep = 0;
                decimal iepunit = 0;
                // GetTrasladoIep fills iep and iepunit from the tax rows, unit price and sum. Both
                // values are then passed to every GetTrasladoIvaIep call.
                ClassAb.GetTrasladoIep(TableImpuestosLocales, CostoUnitSucMargen, vsuma, ref iep, ref iepunit);

                decimal ivatasa15 = 0;
                decimal ivatasa10 = 0;
                decimal ivatasa0 = 0;
                decimal ivaexcenta = 0;
                // Each tax row adds one transfer row to the line, so a line with two taxes gets
                // two transfer rows.
                foreach (DataRow row2 in TableImpuestosLocales.Rows)
                {
                    int imp_id = Convert.ToInt32(row2["imp_id"]);
                    string tasa = row2["imp_tasa"].ToString();
                    // A rate column of 16 becomes a factor of 0.16.
                    decimal impuesto = Convert.ToDecimal(row2["imp_tasa"]) / 100;
                    string tasaocuota = row2["imp_tasaocuota"].ToString();
                    string tipofactor = row2["imp_tipofactor"].ToString();
                    string claveimp = row2["imp_clavesat"].ToString();
                    string descripcion = row2["imp_descripcion"].ToString();
                    decimal suma = vsuma;
                    // The three strings are joined with no separator, so "A", "B" and "C" give
                    // "ABC".
                    string tasaocuotafactorclavesat = tasaocuota + tipofactor + claveimp;

                    decimal trasladoivatasa15 = 0;
                    decimal trasladoivatasa10 = 0;
                    decimal trasladoivatasa0 = 0;
                    decimal trasladoivaexcento = 0;
                    decimal trasladoiepunit = 0;
                    decimal trasladoiepsuma = 0;
                    // The six outputs start at zero for every row. The IVA amounts are summed
                    // below, and trasladoiepsuma is the amount handed to the insert.
                    ClassAb.GetTrasladoIvaIep(claveimp, CostoUnitSucMargen, iep, iepunit, suma, impuesto,
                        ref trasladoivatasa15, ref trasladoivatasa10, ref trasladoivatasa0, ref trasladoivaexcento,
                        ref trasladoiepunit, ref trasladoiepsuma);

                    ivatasa15 += trasladoivatasa15;
                    ivatasa10 += trasladoivatasa10;
                    ivatasa0 += trasladoivatasa0;
                    ivaexcenta += trasladoivaexcento;

                    ClassS.InsertConceptosCfdiTraslados(idtempnew, trasladoiepsuma, tasa, tasaocuota, tipofactor, 
                        imp_id, claveimp, descripcion, suma, tasaocuotafactorclavesat);
                }

                // Only the 15 and 10 rate IVA amounts are added to the unit price here; zero-rate
                // and exempt IVA go into the line total below. Example: with no IVA, a unit of
                // 116.000000 stays 116.00.
                decimal obj = Math.Round(CostoUnitSucMargen + ivatasa15 + ivatasa10, 2);
                // Example: a sum of 300.000000 with no zero-rate or exempt IVA gives 300.00.
                decimal dec = Math.Round(vsuma + ivatasa0 + ivaexcenta, 2);
                decimal sub1 = CostoUnitSucMargen;
                decimal totsub1 = Math.Round(vsuma, 2);
                // The stored line total equals dec.
                decimal tot1 = dec;

                // In the first currency the exchange rate and conversion factor are always stored
                // as 1.
                decimal tipocambio1 = 1;
                decimal m2 = 1;
                
                // The per-line results are written back onto the line together with the fixed rate
                // and factor.
                ClassS.UpdateConceptosCfdiM1(idtempnew, obj, sub1, dec, totsub1,
                    tot1, ivatasa0, ivaexcenta, tipocambio1, m2);
            }
        }

        private void TotalM2(int idtempnew)
        {
            DataTable TableConceptos = ClassS.LeerConceptosCfdi(idtempnew);

            bool pasa = ClassAb.DatatableWhithRows(TableConceptos);
            if (pasa)
            {
                ClassS.BorrarConceptosCfdiTraslados(idtempnew);

                // An empty or non-positive rate falls back to 1 so that the conversion never
                // multiplies by zero; ValidarTipoDeCambio blocks saving with such a rate.
                decimal tipodecambio = ClassAb.Dec0(txtTipoDeCambio.Text);
                // _tipocambio is a form field, so the rate used for this line stays set for
                // RetencionesM2 and for later lines.
                _tipocambio = tipodecambio > 0 ? tipodecambio : 1;

                decimal Cantidad = Convert.ToDecimal(TableConceptos.Rows[0]["det_cantidad"], mexico);
                decimal costom1 = Convert.ToDecimal(TableConceptos.Rows[0]["det_costom1"], mexico);
                // ConvertirMoneda applies the rate according to ClassM2Loc.Operacion, and the
                // converted unit cost is stored on the line by UpdateConceptosCfdiM2.
                decimal costom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom1, _tipocambio);
                decimal descuentounit = Convert.ToDecimal(TableConceptos.Rows[0]["det_descuentounitario"], mexico);
                decimal impdescuentounit = Convert.ToDecimal(TableConceptos.Rows[0]["det_descuentoimporteunitario"], mexico);
                decimal margen = Convert.ToDecimal(TableConceptos.Rows[0]["det_margen"], mexico);

                decimal margenporciento = 1 + (margen / 100);
                // The second-currency line is priced from det_costom1 converted at the current rate.
                decimal CostoUnitSucMargen = Math.Round(costom2 * margenporciento, 6);
                decimal vsuma = Math.Round(Cantidad * CostoUnitSucMargen, 6);

                string Lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
                DataTable TableImpuestosLocales = ClassImpueLoc.LeerImpuestosPorIds(Lista);

                decimal iep = 0;
                decimal iepunit = 0;
                ClassAb.GetTrasladoIep(TableImpuestosLocales, CostoUnitSucMargen, vsuma, ref iep, ref iepunit);

                decimal ivatasa15 = 0;
                decimal ivatasa10 = 0;
                decimal ivatasa0 = 0;
                decimal ivaexcenta = 0;
                foreach (DataRow row2 in TableImpuestosLocales.Rows)
                {
                    int imp_id = Convert.ToInt32(row2["imp_id"]);
                    string tasa = row2["imp_tasa"].ToString();
                    decimal impuesto = Convert.ToDecimal(row2["imp_tasa"]) / 100;
                    string tasaocuota = row2["imp_tasaocuota"].ToString();
                    string tipofactor = row2["imp_tipofactor"].ToString();
                    string claveimp = row2["imp_clavesat"].ToString();
                    string descripcion = row2["imp_descripcion"].ToString();
                    decimal suma = vsuma;
                    string tasaocuotafactorclavesat = tasaocuota + tipofactor + claveimp;

                    decimal trasladoivatasa15 = 0;
                    decimal trasladoivatasa10 = 0;
                    decimal trasladoivatasa0 = 0;
                    decimal trasladoivaexcento = 0;
                    decimal trasladoiepunit = 0;
                    decimal trasladoiepsuma = 0;
                    ClassAb.GetTrasladoIvaIep(claveimp, CostoUnitSucMargen, iep, iepunit, suma, impuesto,
                        ref trasladoivatasa15, ref trasladoivatasa10, ref trasladoivatasa0, ref trasladoivaexcento,
                        ref trasladoiepunit, ref trasladoiepsuma);

                    ivatasa15 += trasladoivatasa15;
                    ivatasa10 += trasladoivatasa10;
                    ivatasa0 += trasladoivatasa0;
                    ivaexcenta += trasladoivaexcento;

                    ClassS.InsertConceptosCfdiTraslados(idtempnew, trasladoiepsuma, tasa, tasaocuota,
                        tipofactor, imp_id, claveimp, descripcion, suma, tasaocuotafactorclavesat);
                }

                // From here the pricing matches TotalM1, but it runs on the converted cost.
                decimal obj1 = Math.Round(CostoUnitSucMargen + ivatasa15 + ivatasa10, 2);
                decimal dec1 = Math.Round(vsuma + ivatasa0 + ivaexcenta, 2);
                decimal sub1 = CostoUnitSucMargen;
                decimal totsub1 = Math.Round(vsuma, 2);
                decimal tot1 = dec1;

                // Unlike TotalM1, no rate or factor is written; the converted unit cost is stored
                // instead.
                ClassS.UpdateConceptosCfdiM2(idtempnew, costom2, obj1, sub1, dec1, totsub1,
                    tot1, ivatasa0, ivaexcenta);
            }
        }

        private void RetencionesM1(int idtempnew)
        {
            DataTable TableConceptos = ClassS.LeerConceptosCfdi(idtempnew);
            bool pasa = ClassAb.DatatableWhithRows(TableConceptos);
            if (pasa)
            {
                ClassS.BorrarConceptosCfdiRetenciones(idtempnew);

                // The article id together with _idsuco selects the withholdings configured for
                // this article.
                int idarticulo = Convert.ToInt32(TableConceptos.Rows[0]["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(TableConceptos.Rows[0]["det_cantidad"], mexico);
                decimal costom1sinretenciones = Convert.ToDecimal(TableConceptos.Rows[0]["det_costom1"], mexico);
                decimal margen = Convert.ToDecimal(TableConceptos.Rows[0]["det_margen"], mexico);

                decimal margenporciento = 1 + (margen / 100);
                // The same unit price and sum as TotalM1 are rebuilt here, so withholding works on
                // the pre-tax base.
                decimal trasladounitm1 = Math.Round(costom1sinretenciones * margenporciento, 6);
                decimal sumam1 = Math.Round(cantidad * trasladounitm1, 6);

                string Lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
                DataTable TableImpuestos = ClassImpueLoc.LeerImpuestosPorIds(Lista);

                DataTable TableRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, _idsuco);

                decimal iep = 0;
                decimal iepunit = 0;
                // Only iepunit is used below, where it changes the ISR and IVA base.
                ClassAb.GetTrasladoIep(TableImpuestos, trasladounitm1, sumam1, ref iep, ref iepunit);

                decimal retisr = 0;
                decimal retiva = 0;
                decimal retep = 0;
                foreach (DataRow row2 in TableRetenciones.Rows)
                {
                    int impr_id = Convert.ToInt32(row2["impr_id"]);
                    string impr_tasa = row2["impr_tasa"].ToString();
                    decimal impuesto = Convert.ToDecimal(row2["impr_tasa"]) / 100;
                    string impr_tasaocuota = row2["impr_tasaocuota"].ToString();
                    string impr_tipofactor = row2["impr_tipofactor"].ToString();
                    string impr_clavesat = row2["impr_clavesat"].ToString();
                    string impr_descripcion = row2["impr_descripcion"].ToString();
                    decimal importeretener = sumam1;
                    string tasaocuotafactorclavesat = impr_tasaocuota + impr_tipofactor + impr_clavesat;

                    decimal impretenido = 0;
                    // A key other than 001, 002 or 003 leaves impretenido at 0, but a withholding
                    // row is still inserted for it.
                    switch (impr_clavesat)
                    {
                        case "001"://isr
                            // When GetTrasladoIep returns a positive per-unit amount, ISR and IVA
                            // are withheld on that per-unit figure rather than on the line sum;
                            // IEPS withholding always uses the line sum.
                            if (iepunit > 0)
                            {
                                importeretener = iepunit;
                            }

                            // Each withheld amount is rounded to 2 decimals per line. Example: a
                            // base of 1,000.00 at a rate of 10 gives 100.00.
                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retisr += impretenido;
                            break;
                        case "002"://iva
                            if (iepunit > 0)
                            {
                                importeretener = iepunit;
                            }

                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retiva += impretenido;
                            break;
                        case "003"://ieps
                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retep += impretenido;
                            break;
                    }

                    ClassS.InsertConceptosCfdiRetenciones(idtempnew, impretenido, impr_tasa, impr_tasaocuota,
                        impr_tipofactor, impr_id, impr_clavesat, impr_descripcion, importeretener, tasaocuotafactorclavesat);
                }

                // The three withheld totals are written back onto the line after all its rows are
                // inserted.
                ClassS.UpdateConceptosCfdi(idtempnew, retisr, retiva, retep);
            }
        }

        private void RetencionesM2(int idtempnew)
        {
            DataTable TableConceptos = ClassS.LeerConceptosCfdi(idtempnew);
            bool pasa = ClassAb.DatatableWhithRows(TableConceptos);
            if (pasa)
            {
                ClassS.BorrarConceptosCfdiRetenciones(idtempnew);

                decimal tipodecambio = ClassAb.Dec0(txtTipoDeCambio.Text);
                // The rate falls back the same way as in TotalM2, so both methods convert at the
                // same rate.
                _tipocambio = tipodecambio > 0 ? tipodecambio : 1;

                int idarticulo = Convert.ToInt32(TableConceptos.Rows[0]["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(TableConceptos.Rows[0]["det_cantidad"], mexico);
                decimal costom1sinretenciones = Convert.ToDecimal(TableConceptos.Rows[0]["det_costom1"], mexico); 
                // As in TotalM2, the withholding base is rebuilt from det_costom1 through
                // ConvertirMoneda at the current rate.
                decimal costom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costom1sinretenciones, _tipocambio);
                decimal margen = Convert.ToDecimal(TableConceptos.Rows[0]["det_margen"], mexico);

                decimal margenporciento = 1 + (margen / 100);
                // The unit price and sum are rebuilt from the converted cost with 6 decimals, as
                // in TotalM2.
                decimal trasladounitm2 = Math.Round(costom2 * margenporciento, 6);
                decimal sumam2 = Math.Round(cantidad * trasladounitm2, 6);

                string Lista = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
                DataTable TableImpuestos = ClassImpueLoc.LeerImpuestosPorIds(Lista);

                DataTable TableRetenciones = ClassRetLoc.LeerArticulosRetenciones(idarticulo, _idsuco);

                decimal iep = 0;
                decimal iepunit = 0;
                ClassAb.GetTrasladoIep(TableImpuestos, trasladounitm2, sumam2, ref iep, ref iepunit);

                decimal retisr = 0;
                decimal retiva = 0;
                decimal retep = 0;
                foreach (DataRow row2 in TableRetenciones.Rows)
                {
                    int impr_id = Convert.ToInt32(row2["impr_id"]);
                    string impr_tasa = row2["impr_tasa"].ToString();
                    decimal impuesto = Convert.ToDecimal(row2["impr_tasa"]) / 100;
                    string impr_tasaocuota = row2["impr_tasaocuota"].ToString();
                    string impr_tipofactor = row2["impr_tipofactor"].ToString();
                    string impr_clavesat = row2["impr_clavesat"].ToString();
                    string impr_descripcion = row2["impr_descripcion"].ToString();
                    decimal importeretener = sumam2;
                    string tasaocuotafactorclavesat = impr_tasaocuota + impr_tipofactor + impr_clavesat;

                    decimal impretenido = 0;
                    switch (impr_clavesat)
                    {
                        case "001"://isr
                            if (iepunit > 0)
                            {
                                importeretener = iepunit;
                            }

                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retisr += impretenido;
                            break;
                        case "002"://iva
                            if (iepunit > 0)
                            {
                                importeretener = iepunit;
                            }

                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retiva += impretenido;
                            break;
                        case "003"://ieps
                            impretenido = Math.Round(importeretener * impuesto, 2);
                            retep += impretenido;
                            break;
                    }

                    ClassS.InsertConceptosCfdiRetenciones(idtempnew, impretenido, impr_tasa, impr_tasaocuota,
                        impr_tipofactor, impr_id, impr_clavesat, impr_descripcion, importeretener, tasaocuotafactorclavesat);
                }

                // The withheld totals of the second-currency path are written with the same update
                // as the first.
                ClassS.UpdateConceptosCfdi(idtempnew, retisr, retiva, retep);
            }
        }
        #endregion

        #region CALCULAR
        /// <summary>
        /// All accumulators and display fields are reset first so that repeated calls never add to
        /// earlier totals.
        /// </summary>
        private void CalcularTotales()
        {
            _subtotal = 0;
            _descuentos = 0;
            _iva = 0;
            _ieps = 0;
            _retencionisr = 0;
            _retencioniva = 0;
            _retencioniep = 0;
            _total = 0;

            txtSubtotal.Clear();
            txtDescuentos.Clear();
            txtIva.Clear();
            txtOtrosImpuestos.Clear();
            txtTotal.Clear();
            txtTotales.Clear();

            // The button label is reset here and shows an amount again only when the final total
            // is positive.
            btnTotal.Text = "TOTAL";

            // Transfers are grouped by tax key, factor type, rate and combined key; each group sum
            // is rounded to 2 decimals before it is added, so the totals match grouped tax nodes
            // instead of the sum of per-line roundings.
            DataTable TableTraslados = ClassS.LeerConceptosCfdiTrasladosDistintos();

            decimal totaltrasl = 0;
            foreach (DataRow row in TableTraslados.Rows)
            {
                string tra_claveimpuesto = row["tra_claveimpuesto"].ToString();
                string tra_tipofactor = row["tra_tipofactor"].ToString();
                string tra_tasaocuota = row["tra_tasaocuota"].ToString();
                string tra_tasafactorimpuesto = row["tra_tasafactorimpuesto"].ToString();

                decimal trasladosimporte = 0;

                // Each group reads its matching transfer rows and adds up tra_importe, parsed with
                // the mexico culture.
                DataTable TableDetTraslados = ClassS.LeerConceptosCfdiTras(tra_claveimpuesto, tra_tipofactor, tra_tasaocuota, tra_tasafactorimpuesto);
                foreach (DataRow row1 in TableDetTraslados.Rows)
                {
                    decimal tra_importe = Convert.ToDecimal(row1["tra_importe"], mexico);
                    trasladosimporte += tra_importe;
                }

                // Example: group amounts of 0.333, 0.333 and 0.334 add up to 1.000 and round once
                // to 1.00.
                trasladosimporte = Math.Round(trasladosimporte, 2);

                // Only keys 002 (IVA) and 003 (IEPS) are shown separately, but every group,
                // whatever its key, counts toward totaltrasl.
                switch (tra_claveimpuesto)
                {
                    case "002":
                        _iva += trasladosimporte;
                        break;
                    case "003":
                        _ieps += trasladosimporte;
                        break;
                }

                totaltrasl += trasladosimporte;
            }
            
            // Withholdings are grouped, summed and rounded per group in the same way as transfers.
            DataTable TableRetenciones = ClassS.LeerConceptosCfdiRetencionesDistintos();

            decimal totalretenc = 0;
            foreach (DataRow row2 in TableRetenciones.Rows)
            {
                string ret_claveimpuesto = row2["ret_claveimpuesto"].ToString();
                string ret_tipofactor = row2["ret_tipofactor"].ToString();
                string ret_tasaocuota = row2["ret_tasaocuota"].ToString();
                string ret_tasafactorimpuesto = row2["ret_tasafactorimpuesto"].ToString();

                decimal tretenidonto = 0;

                DataTable TableDetRetencs = ClassS.LeerConceptosCfdiRet(ret_claveimpuesto, ret_tipofactor, ret_tasaocuota, ret_tasafactorimpuesto);
                foreach (DataRow row3 in TableDetRetencs.Rows)
                {
                    decimal ret_importe = Convert.ToDecimal(row3["ret_importe"], mexico);
                    tretenidonto += ret_importe;
                }

                tretenidonto = Math.Round(tretenidonto, 2);

                // Keys 001, 002 and 003 go to ISR, IVA and IEPS withholding, and every group
                // counts toward totalretenc whatever its key.
                switch (ret_claveimpuesto)
                {
                    case "001":
                        _retencionisr += tretenidonto;
                        break;
                    case "002":
                        _retencioniva += tretenidonto;
                        break;
                    case "003":
                        _retencioniep += tretenidonto;
                        break;
                }

                totalretenc += tretenidonto;
            }

            // The subtotal and discounts come from the stored lines, not from the grid cells.
            _subtotal = ClassS.LeerConceptosCfdiSubtotal();
            _descuentos = ClassS.LeerConcepCfdiDescImportUnit();
            // Example: a subtotal of 1,000, discounts of 100, transfers of 144 and withholdings of
            // 10 give a total of 1,034.
            _total = (_subtotal - _descuentos + totaltrasl) - totalretenc;

            // The currency flag chooses which symbol and description label the total.
            if (_MonedaMaster)
            {
                // With a culture that groups by comma, a total of 1234.5 shows as "1,234.50"
                // followed by the symbol.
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

            string Totales = string.Empty;
            // Zero amounts are left out of the summary text, and their boxes stay empty after the
            // clears above.
            if (_subtotal > 0)
            {
                Totales += "SUBTOTAL  " + _subtotal.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtSubtotal.Text = _subtotal.ToString("###,##0.00");
            }
            if (_descuentos > 0)
            {
                Totales += "DESCUENTO " + _descuentos.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtDescuentos.Text = _descuentos.ToString("###,##0.00");
            }
            if (_iva > 0)
            {
                Totales += "IVA       " + _iva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtIva.Text = _iva.ToString("###,##0.00");
            }
            if (_ieps > 0)
            {
                Totales += "IEPS      " + _ieps.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtOtrosImpuestos.Text = _ieps.ToString("###,##0.00");
            }
            if (_retencionisr > 0)
            {
                // The withholding amounts appear only in the summary text; none has a separate
                // box.
                Totales += "RET ISR   " + _retencionisr.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniva > 0)
            {
                Totales += "RET IVA   " + _retencioniva.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            if (_retencioniep > 0)
            {
                Totales += "RET IEPS  " + _retencioniep.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
            }
            // txtTotales is only filled when the total is positive; otherwise it stays cleared.
            if (_total > 0)
            {
                Totales += Environment.NewLine + "TOTAL     " + _total.ToString("###,##0.00").PadLeft(15) + Environment.NewLine;
                txtTotales.Text = Totales;
                txtTotal.Text = _total.ToString("###,##0.00");
                btnTotal.Text = "TOTAL | $ " + _total.ToString("###,##0.00");
            }
        }
        #endregion
    }
}
