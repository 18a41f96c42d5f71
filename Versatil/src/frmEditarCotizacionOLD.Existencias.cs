/*
 * Checks a quotation's detail grid against warehouse stock, validates the form before saving, and
 * writes detail lines and their tax links into temporary quotation storage. ValidarExistencias
 * reads stock per row for the selected warehouse and marks short cells. ValidarTodo runs the
 * validators in a fixed order, stops at the first failure and ends with a confirmation question.
 * Tax links for a temporary line come either from the article's taxes in the current branch or
 * from another temporary line's rows in a given table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmEditarCotizacionOLD : Form {
        /// <summary>
        /// Cell colours are set whether or not MostrarAlerta is true; the flag only controls the
        /// message. If the initial grid check fails, no row is read and the alert still appears
        /// when requested.
        /// </summary>
        private void ValidarExistencias(bool MostrarAlerta) {
            bool _val = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (_val) {
                foreach (DataGridViewRow row in dgvDetalle.Rows) {
                    int xArt = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    int xAlm = Convert.ToInt32(cbAlmacen.SelectedValue);

                    decimal xSaldoUm1 = 0;
                    decimal xSaldoUm2 = 0;

                    // Stock comes from the first returned row only. When none is returned, both
                    // balances stay 0 and the stock cells keep their earlier text, so any positive
                    // quantity is flagged.
                    DataTable dt = ClassAlma.LeerExistencias(xArt, xAlm);
                    // _val is only set false by a quantity check below, so a shortage on any row
                    // sticks for the whole grid.
                    bool xConExistencia = ClassAb.DatatableWhithRows(dt);

                    if (xConExistencia) {
                        xSaldoUm1 = Convert.ToDecimal(dt.Rows[0]["exi_existencia"]);
                        xSaldoUm2 = Convert.ToDecimal(dt.Rows[0]["exi_existencia2"]);

                        // The 0.### format shows at most three decimals and drops trailing zeros,
                        // e.g. 12.5000 shows as 12.5 and 3 as 3.
                        row.Cells["dgvcExistencia"].Value = xSaldoUm1.ToString("0.###");
                        row.Cells["dgvcExistencia2"].Value = xSaldoUm2.ToString("0.###");
                    }

                    decimal xCantidad = 0;
                    // A blank or non-numeric quantity counts as 0 and never exceeds stock.
                    try { xCantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value); } catch (Exception) { }

                    // The colour is reset before comparing so a cell marked on an earlier run
                    // clears once the quantity fits; e.g. 5 against stock 3 turns pink, 3 against
                    // 3 does not.
                    row.Cells["dgvcExistencia"].Style.BackColor = SystemColors.Window;

                    if (xCantidad > xSaldoUm1) {
                        _val = false;
                        row.Cells["dgvcExistencia"].Style.BackColor = Color.LightPink;
                    }

                    //VALIDAR SI EL ARTICULO MANEJA INVENTARIO BINARIO

                    if (ClassAmbArtLoc.InventarioBinario) {
                        // The second unit is checked only while InventarioBinario is set, with the
                        // same reset-then-mark steps against the second balance.
                        decimal xCantidad2 = 0;
                        try { xCantidad2 = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value); } catch (Exception) { }

                        row.Cells["dgvcExistencia2"].Style.BackColor = SystemColors.Window;

                        if (xCantidad2 > xSaldoUm2) {
                            _val = false;
                            row.Cells["dgvcExistencia2"].Style.BackColor = Color.LightPink;
                        }
                    }
                }
            }

            if (!_val && MostrarAlerta) {
                ClassAv.Alerta(TipoAlerta.Error, "COTIZACIONES", "EXISTENCIA FALTANTE");
            }
        }

        /// <summary>
        /// Only a positive number passes; unparsable text becomes 0, so 'abc', '0' and '-1' all
        /// fail and show the alert.
        /// </summary>
        private bool ValidarTipoCambio() {
            bool _val = true;
            decimal xTipoDeCambio = 0;
            try { xTipoDeCambio = Convert.ToDecimal(txtTipoDeCambio.Text); } catch (Exception) { }

            if (xTipoDeCambio <= 0) {
                _val = false;
            }

            if (!_val) {
                ClassAv.Alerta(TipoAlerta.Error, "TIPO DE CAMBIO", "INGRESAR SOLO NUMEROS");
            }
            return _val;
        }

        /// <summary>
        /// Each check runs only if all earlier ones passed, so the NUBE connection test and the
        /// question are skipped after the first failure.
        /// </summary>
        private bool ValidarTodo() {
            bool _val = ValidarCliente();

            if (!_val) {
                return false;
            }

            _val = ValidarDetalle();

            if (!_val) {
                return false;
            }

            _val = ValidarCantidad();
            if (!_val) {
                return false;
            }

            _val = ValidarCantidad2();
            if (!_val) {
                return false;
            }

            _val = ValidarPrecio();
            if (!_val) {
                return false;
            }

            _val = ValidarTipoCambio();
            if (!_val) {
                return false;
            }

            _val = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            if (!_val) {
                return false;
            }

            // _Respuesta is cleared first so the result is false unless it is set while the
            // question alert is showing.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Question, "COTIZACIONES", "DESEA CONTINUAR ?", this);
            _val = _Respuesta;

            return _val;
        }

        /// <summary>
        /// Callers get control back at the await and cannot wait for completion; errors from the
        /// stock update are caught here and shown as an alert.
        /// </summary>
        private async void RestarExistenciasAsync() {
            try {
                // The stock update runs on a thread-pool thread, off the form's thread.
                await Task.Run(() => RestarExistencias());
            } catch (Exception ex) {
                ClassAv.Alerta(TipoAlerta.Error, "COTIZACIONES", ex.Message);
            }

        }

        private void RestarExistencias() {
            ClassA.RestarExistenciasBase();
        }

        private void IngresarDetalleTemp(int idtemp, int posicion, string codigo, string codigoalterno, string codigoingresado, string descripcion, decimal cantidad, decimal cantidad2, decimal descuento, decimal costoM1, decimal margen, int idarticulo, string artumvimpre, string artumvimpre2, string artclavesat, int idescalaprecio, string escalaprecio, int promo, int promoaplicada) {
            decimal xImpuestos = 0;
            decimal xCostoProm = 0;
            decimal xCostoProm2 = 0;
            decimal xMargen2 = 0;
            decimal xPrecioCompra = 0;
            decimal xPrecioCompra2 = 0;
            decimal xSubTotal1 = 0;
            decimal xSubtotal2 = 0;
            decimal xTotalImpu1 = 0;
            decimal xTotalImpu2 = 0;
            decimal xtotal1 = 0;
            decimal xtotal2 = 0;
            decimal xPreCostoTot1 = 0;
            decimal xPreCostoTot2 = 0;

            // Every derived amount and the two literal 0 arguments are stored as zero; only the
            // caller's values are kept.
            ClassCotTempLoc.InsertCotDet(idtemp, posicion, codigo, codigoalterno, codigoingresado, descripcion, cantidad, cantidad2, descuento, xImpuestos, costoM1, xCostoProm, margen, xCostoProm2, xMargen2, xPrecioCompra, xPrecioCompra2, xSubTotal1, xSubtotal2, xTotalImpu1, xTotalImpu2, xtotal1, xtotal2, xPreCostoTot1, xPreCostoTot2, 0, 0, idarticulo, artumvimpre, artumvimpre2, artclavesat, idescalaprecio, escalaprecio, promo, promoaplicada);
        }

        private void SetImpuestosIdTemp(int idtemp, int idarticulo) {
            // One tax link is inserted per tax row of the article in the current branch; an empty
            // result inserts nothing.
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, ClassO.IdSucursal);

            foreach (DataRow row in dt.Rows) {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassCotTempLoc.InsertCotDetImpuesto(idtemp, idimpuesto);
            }
        }

        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos) {
            // Copies links from line idtempcoti to idtemp; e.g. 7 gives the filter 'cotdai_idtemp
            // = 7', and no match inserts nothing.
            DataRow[] dr = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());

            foreach (DataRow row in dr) {
                int idimpuesto = Convert.ToInt32(row["cotdai_idimpuesto"]);
                ClassCotTempLoc.InsertCotDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none; base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
