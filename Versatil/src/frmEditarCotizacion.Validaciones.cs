/*
 * Validation and helper routines for the quotation editor: ValidarTodo chains the per-field
 * checks, a server connection test and a yes/no confirmation, while ValidarExistencias compares
 * each grid row's quantities with stock and highlights shortfalls. Alerta shows a modal message
 * box and resets the shared Respuesta field, which ValidarTodo reads after asking its question.
 * The remaining helpers write temporary quotation detail rows and their tax links, or start a
 * stock deduction on a background task.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacion : Form
    {
        private void ValidarExistencias(bool MostrarAlerta)
        {
            // Result starts as this check's outcome; when it is false the row loop is skipped
            // entirely and only the alert below can fire.
            Boolean Result = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (Result)
            {
                foreach (DataGridViewRow item in dgvDetalle.Rows)
                {
                    Int32 idarticulo = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                    // The warehouse is read from the combo box for every row, so all rows are
                    // checked against the same warehouse.
                    Int32 idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);

                    Decimal exi_existencia = 0;
                    Decimal exi_existencia2 = 0;

                    DataTable dt = ClassAlma.LeerExistencias(idarticulo, idalmacen);
                    // A row with no stock record leaves both stock
                    // values at zero, and any positive quantity on that row then counts as short.
                    Boolean HayExistencia = ClassAb.DatatableWhithRows(dt);
                    if (HayExistencia)
                    {
                        exi_existencia = Convert.ToDecimal(dt.Rows[0]["exi_existencia"]);
                        exi_existencia2 = Convert.ToDecimal(dt.Rows[0]["exi_existencia2"]);

                        // The displayed stock cells are written only when a record exists;
                        // otherwise they keep whatever value they already held while the
                        // comparison uses zero.
                        item.Cells["dgvcExistencia"].Value = exi_existencia.ToString("0.###");
                        item.Cells["dgvcExistencia2"].Value = exi_existencia2.ToString("0.###");
                    }

                    Decimal Cantidad = 0;
                    try
                    {
                        // An empty or non-numeric quantity is treated as 0, which is flagged only
                        // if the recorded stock is negative.
                        Cantidad = Convert.ToDecimal(item.Cells["dgvcCantidad"].Value);
                    }
                    catch (Exception)
                    {

                    }
                    // The colour is reset before comparing so a row that is no longer short loses
                    // its earlier highlight; for example quantity 5 against stock 3 turns pink,
                    // quantity 3 against stock 3 does not.
                    item.Cells["dgvcExistencia"].Style.BackColor = SystemColors.Window;
                    if (Cantidad > exi_existencia)
                    {
                        Result = false;
                        item.Cells["dgvcExistencia"].Style.BackColor = Color.LightPink;
                    }


                    // The second quantity and stock pair is checked only when this setting is on;
                    // otherwise its cell colour is left untouched.
                    if (ClassAmbArtLoc.InventarioBinario)
                    {
                        Decimal Cantidad2 = 0;
                        try
                        {
                            Cantidad2 = Convert.ToDecimal(item.Cells["dgvcCantidad2"].Value);
                        }
                        catch (Exception)
                        {

                        }
                        item.Cells["dgvcExistencia2"].Style.BackColor = SystemColors.Window;
                        if (Cantidad2 > exi_existencia2)
                        {
                            Result = false;
                            item.Cells["dgvcExistencia2"].Style.BackColor = Color.LightPink;
                        }

                    }

                }
            }

            // Both operands are plain booleans, so the non-short-circuit operator gives the same
            // result as a logical and.
            if (!Result & MostrarAlerta)
            {
                Alerta("alert", "COTIZACIONES", "EXISTENCIA FALTANTE");
            }
        }

        private Boolean ValidarTipoCambio()
        {
            Boolean Result = true;

            Decimal TipoCambio = 0;
            try
            {
                // Parsing uses the current culture; text that cannot be parsed leaves the rate at
                // 0, which then fails the positive check.
                TipoCambio = Convert.ToDecimal(txtTipoDeCambio.Text);
            }
            catch (Exception)
            {

            }
            // Zero and negative rates are rejected the same way as unparseable text, with the same
            // message.
            if (TipoCambio <= 0)
            {
                Result = false;
            }
            if (!Result)
            {
                Alerta("alert", "TIPO DE CAMBIO", "INGRESAR SOLO NUMEROS");
            }
            return Result;
        }

        private Boolean ValidarTodo()
        {
            // Each later check runs only while every earlier one has passed, so the first failing
            // check ends the chain and the rest are not evaluated.
            Boolean Result = ValidarCliente();
            if (Result)
            {
                Result = ValidarDetalle();
            }
            if (Result)
            {
                Result = ValidarCantidad();
            }
            if (Result)
            {
                Result = ValidarCantidad2();
            }
            if (Result)
            {
                Result = ValidarPrecio();
            }
            if (Result)
            {
                Result = ValidarTipoCambio();
            }
            if (Result)
            {
                Result = ClassCon.ValidConnectionSql(
                    "servodb", "SERVER", true
                    );
            }
            if (Result)
            {
                // The confirmation is asked only after every check has passed; Alerta resets
                // Respuesta to false first, so the result is false unless it is set to true while
                // the dialog is open.
                Alerta("question", "COTIZACIONES", "DESEA CONTINUAR ?");
                Result = Respuesta;
            }
            return Result;
        }

        private async void RestarExistenciasAsync()
        {
            // The work runs on a thread-pool thread and the caller is not made to wait, so code
            // after the call may run before the deduction finishes.
            await Task.Run(() => RestarExistencias());
        }

        private void RestarExistencias()
        {
            ClassAss.RestarExistenciasBase();
        }

        private void IngresarDetalleTemp(
            Int32 idtemp,
            Int32 posicion,
            String codigo,
            String codigoalterno,
            String codigoingresado,
            String descripcion,
            Decimal cantidad,
            Decimal cantidad2,
            Decimal descuento,
            Decimal costoM1,
            Decimal margen,
            Int32 idarticulo,
            String artumvimpre,
            String artumvimpre2,
            String artclavesat,
            Int32 idescalaprecio,
            String escalaprecio,
            Int32 promo,
            Int32 promoaplicada
            )
        {
            // All tax, cost and price amounts for the new row are stored as zero here; only the
            // quantities, discount, first cost and margin come from the arguments.
            Decimal Impuestos = 0;
            Decimal costoP = 0;
            Decimal costoU = 0;
            Decimal costoT = 0;
            Decimal precioM1 = 0;
            Decimal precioM2 = 0;
            Decimal precioM3 = 0;
            Decimal precioM4 = 0;
            Decimal precioM5 = 0;
            Decimal precioM1c = 0;
            Decimal precioM2c = 0;
            Decimal precioM3c = 0;
            Decimal precioM4c = 0;
            Decimal precioM5c = 0;
            // <summary>
            // INSERTAR REGISTRO
            // </summary>
            Boolean Result = ClassCotTempLoc.InsertCotDet(
                idtemp, posicion, codigo, codigoalterno, codigoingresado, descripcion,
                cantidad, cantidad2, descuento, Impuestos, costoM1, costoP, margen, costoU, costoT,
                precioM1, precioM2, precioM3, precioM4, precioM5,
                precioM1c, precioM2c, precioM3c, precioM4c, precioM5c, 0, 0,
                idarticulo, artumvimpre, artumvimpre2, artclavesat,
                idescalaprecio, escalaprecio, promo, promoaplicada
            );
        }

        private void SetImpuestosIdTemp(Int32 idtemp, Int32 idarticulo)
        {
            // <summary>
            // LEER IMPUESTOS SELECCIONADOS
            // </summary>
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, ClassOr.IdSucursal);
            // One tax link is inserted per tax the article has for the current branch; an article
            // with no taxes gets no links.
            foreach (DataRow row in dt.Rows)
            {
                Int32 idimpuesto = Convert.ToInt32(row["imp_id"]);
                // <summary>
                // INSERTAR REGISTRO
                // </summary>
                Boolean Result = ClassCotTempLoc.InsertCotDetImpuesto(
                    idtemp, idimpuesto
                );
            }
        }

        private void SetImpuestosPosicionCoti(Int32 idtemp, Int32 idtempcoti, DataTable dtImpuestos)
        {
            // <summary>
            // LEER IMPUESTOS SELECCIONADOS
            // </summary>
            DataRow[] rows = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow row in rows)
            {
                Int32 idimpuesto = Convert.ToInt32(row["cotdai_idimpuesto"]);
                // <summary>
                // INSERTAR REGISTRO
                // </summary>
                Boolean Result = ClassCotTempLoc.InsertCotDetImpuesto(
                    idtemp, idimpuesto
                );
            }
        }

        void Alerta(
            String Tipo,
            String Titulo,
            String Mensaje
            )
        {
            // Respuesta is cleared before every dialog so a previous answer never carries over to
            // the next question.
            this.Respuesta = false;
            using (frmMessageBox Alert = new frmMessageBox())
            {
                // The message box is made an owned form for the duration of the modal call and
                // released afterwards; the using block disposes it once it closes.
                this.AddOwnedForm(Alert);
                Alert._Tipo = Tipo;
                Alert._Titulo = Titulo;
                Alert._Mensaje = Mensaje;
                Alert._Ventana = "frmEditarCotizacion";
                Alert.ShowDialog();
                this.RemoveOwnedForm(Alert);
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created containers; it is disposed only on explicit
            // disposal, not from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
