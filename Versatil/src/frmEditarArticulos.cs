/*
 * Handles the user-input events of the article editing form and passes each one to the form's own
 * helper methods. Picture boxes act as checkboxes: a null Image means off and _imgcheck means on.
 * Handlers fed by combo boxes and the exchange-rate box react only when their control has focus,
 * so values set by code don't trigger recalculation. Pressing Enter moves focus along fixed chains
 * of fields. A background worker waits 200 ms and then calls Inicializar, which loads an existing
 * article or fills defaults for a new one, and finally sets _on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region clic para seleccionar precio
        /// <summary>
        /// Whichever control raises this event, it is txtPrecioFuturo whose text gets fully
        /// selected, so typing replaces the current future price instead of appending to it.
        /// </summary>
        private void txtPrecioNuevo_Click(object sender, EventArgs e)
        {
            txtPrecioFuturo.SelectionStart = txtPrecioFuturo.Text.Length;
            txtPrecioFuturo.SelectAll();
        }

        /// <summary>
        /// Same as the handler above, but it acts on txtPrecioFuturoM1.
        /// </summary>
        private void txtPrecioNuevoM1_Click(object sender, EventArgs e)
        {
            txtPrecioFuturoM1.SelectionStart = txtPrecioFuturoM1.Text.Length;
            txtPrecioFuturoM1.SelectAll();
        }


        #endregion

        #region Seleccion de Moneda y verificacion de tipo de cambio


        /// <summary>
        /// The ActiveControl test limits the work to changes the user makes while the combo has
        /// focus. A SelectedValue assigned by code while another control has focus skips
        /// SeleccionarUmCompra, which is why Inicializar calls it explicitly.
        /// </summary>
        private void cbUmCompra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbUmCompra)
            {
                SeleccionarUmCompra();
            }
        }
        /// <summary>
        /// Same focus guard as cbUmCompra, applied to the sales unit.
        /// </summary>
        private void cbUmVenta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbUmVenta)
            {
                SeleccionarUmVenta();
            }
        }
        /// <summary>
        /// Same focus guard. The true argument is passed on to SeleccionarMoneda on every user
        /// change of currency.
        /// </summary>
        private void cbMoneda_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMoneda)
            {
                SeleccionarMoneda(true);
            }
        }

        /// <summary>
        /// Runs on every keystroke in the exchange-rate box, but only while that box has focus, so
        /// text set by code doesn't recalculate prices.
        /// </summary>
        private void txtTipoCambio_TextChanged(object sender, EventArgs e)
        {


            if (ActiveControl == txtTipoCambio)
            {

                // The work depends on the pricing mode in ClassAmbArtLoc.TipoPrecio. For example,
                // with TipoPrecio 3, typing a new rate recalculates the price, then the new price,
                // then the factor totals. With TipoPrecio 2 or any other value, nothing happens.
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    // Basic mode recalculates the price in the chosen currency and then the new
                    // price. It does not go through the factor totals.
                    case 1: //Basico                       
                        CalcularPrecioMC(true);
                        CalcularPrecioNuevoMC();
                        break;
                    // Factor mode starts no recalculation from this box.
                    case 2: //Factor
                        break;
                    // Multiple-calculated mode uses the factor variant CalcularPrecioMCF and runs
                    // FactoresTotal after the two price recalculations.
                    case 3: //Multiple Calculado
                        CalcularPrecioMCF(true);
                        CalcularPrecioNuevoMC();
                        FactoresTotal();
                        break;
                    default:
                        break;

                }

            }

        }
        #endregion

        /// <summary>
        /// Each click flips the checkbox-like image between _imgcheck and null.
        /// </summary>
        private void pbVenderEnM2_Click(object sender, EventArgs e)
        {
            pbVenderEnM2.Image = pbVenderEnM2.Image == null ? _imgcheck : null;
        }


        #region Seleccion y sincronizacion de checkboxeas de Horarios por sucursal
        /// <summary>
        /// Row or column index -1 means a header was clicked. In that case CurrentCell is left
        /// unchanged, but MarcarSucursalesPrecios still runs against whichever cell was current
        /// before. For a body cell, that cell becomes current first, so the marking works on the
        /// clicked row.
        /// </summary>
        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesPrecios();
        }
        #endregion

        #region Seleccion y sincronizacion de checkboxeas de Comisiones por sucursal
        /// <summary>
        /// Same header guard as the price grid, then the commission marking.
        /// </summary>
        private void dgvSucursalesComision_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesComision.CurrentCell = this.dgvSucursalesComision[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesComi();

        }
        #endregion

        #region Seleccion y sincronizacion de checkboxeas de Factores por sucursal
        /// <summary>
        /// The F2, F3, F4, PE and production-area grids below repeat this pattern: make a body cell
        /// current, then call the matching Marcar method.
        /// </summary>
        private void dgvSucursalesF2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF2.CurrentCell = this.dgvSucursalesF2[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF2();
        }

        private void dgvSucursalesF3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF3.CurrentCell = this.dgvSucursalesF3[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF3();
        }

        private void dgvSucursalesF4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF4.CurrentCell = this.dgvSucursalesF4[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF4();
        }

        private void dgvSucursalesPE_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesPE.CurrentCell = this.dgvSucursalesPE[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesPE();
        }

        /// <summary>
        /// Header clicks keep the previous current cell here as well, and MarcarAreasProduccion
        /// still runs.
        /// </summary>
        private void dgvAreasProduccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvAreasProduccion.CurrentCell = this.dgvAreasProduccion[e.ColumnIndex, e.RowIndex];
            MarcarAreasProduccion();
        }

        #endregion

        #region Boton de codigos extra
        private void btnNuevoCodigo_Click(object sender, EventArgs e)
        {
            NuevoCodigo();
        }

        private void btnBorrarCodigo_Click(object sender, EventArgs e)
        {
            BorrarCodigo();
        }
        #endregion

        #region Boton de retenciones
        /// <summary>
        /// Three routes lead to MarcarRetenciones: this button, a double-click on the grid, and
        /// Enter in the grid.
        /// </summary>
        private void btnMarcarRetencion_Click(object sender, EventArgs e)
        {
            MarcarRetenciones();
        }

        private void dgvRetenciones_DoubleClick(object sender, EventArgs e)
        {
            MarcarRetenciones();
        }

        /// <summary>
        /// Keys other than Enter are not handled and reach the grid as usual.
        /// </summary>
        private void dgvRetenciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    MarcarRetenciones();
                    break;
            }
        }
        #endregion

        #region Seleccion y sincronizacion de checkboxeas y aplicar a todo de precios por sucursal
        /// <summary>
        /// Delegates to SeleccionarSucursalesPrecios. The commission, F2, F3, F4 and PE picture
        /// boxes below each call their own Seleccionar method in the same way.
        /// </summary>
        private void pbMismoPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesPrecios();
        }
        #endregion

        #region Seleccion y sincronizacion de checkboxeas y aplicar a todo de comisiones por sucursal
        private void pbMismaComision_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesComi();
        }
        #endregion

        #region Seleccion y sincronizacion de checkboxeas y aplicar a todo de Factores por sucursal
        private void pbMismoF2_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF2();
        }

        private void pbMismoF3_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF3();
        }

        private void pbMismoF4_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF4();
        }

        private void pbMismoPorciento_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesPE();
        }

        /// <summary>
        /// Same toggle as the other option boxes, written as an if/else: null becomes _imgcheck and
        /// anything else becomes null.
        /// </summary>
        private void pbPorcientoEspecial_Click(object sender, EventArgs e)
        {
            if (pbPorcientoEspecial.Image == null)
            {
                pbPorcientoEspecial.Image = _imgcheck;
            }
            else
            {
                pbPorcientoEspecial.Image = null;
            }
        }


        /// <summary>
        /// Factor 2 selection can be opened from four controls: txtF2, txtFactor2, pbBuscarF2 and
        /// pbBuscarFactor2. Factors 3 and 4 get the same four-way wiring.
        /// </summary>
        private void txtF2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        private void txtF3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        private void txtF4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }

        private void txtFactor2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        private void txtFactor3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        private void txtFactor4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }

        private void pbBuscarF2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        private void pbBuscarF3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        private void pbBuscarF4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }

        private void pbBuscarFactor2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }

        private void pbBuscarFactor3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }

        private void pbBuscarFactor4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }
        #endregion

        #region Seleciona claves SAT
        /// <summary>
        /// Each picture box in this group calls the SAT key selector whose name matches it. No
        /// other work is done here.
        /// </summary>
        private void pbMaterialPeligroso_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatMP();
        }

        private void pbEmbalaje_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatEmbalaje();
        }

        private void pbTipoMateria_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatTipoMateria();
        }

        private void pbFraccionArancelaria_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSatFraccion();
        }



        #endregion

        #region Metodos de back ground worker
        /// <summary>
        /// Runs on a worker thread and only waits 200 ms. The form does nothing else in DoWork, so
        /// controls are not touched from this thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// BackgroundWorker raises RunWorkerCompleted on the thread that started it when that
        /// thread has a synchronization context, as a UI thread does. That lets Inicializar use the
        /// controls once the 200 ms wait ends.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region Key down textbox
        /// <summary>
        /// Enter moves along the identity chain: txtCodigo, txtCodigoAlterno, txtNombre,
        /// cbUmCompra, txtContenido, cbUmVenta and then txtCostoCompra. Other keys are ignored.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCodigoAlterno.Focus();
                    break;
            }
        }
        private void txtCodigoAlterno_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre.Focus();
                    break;
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbUmCompra.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter in the extra-print-info box jumps to txtProductoServicio.
        /// </summary>
        private void txtImprimirInfoAdicional_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtProductoServicio.Focus();
                    break;
            }
        }

        /// <summary>
        /// Branch chain: cbSucursales, then cbHorario, then txtCostoCompra with its text selected.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbHorario.Focus();
                    break;
            }
        }

        private void cbHorario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCostoCompra.Focus();
                    // The caret is placed at the end first, then SelectAll selects the whole text
                    // from the start, so the first keystroke replaces the cost.
                    txtCostoCompra.SelectionStart = txtCostoCompra.Text.Length;
                    txtCostoCompra.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Pricing chain: txtCostoPresentacion, txtMargen, txtPrecio, with each target's text
        /// selected so it can be overwritten.
        /// </summary>
        private void txtCostoPresentacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtMargen.Focus();
                    txtMargen.SelectionStart = txtMargen.Text.Length;
                    txtMargen.SelectAll();
                    break;
            }
        }

        private void txtMargen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtPrecio.Focus();
                    txtPrecio.SelectionStart = txtPrecio.Text.Length;
                    txtPrecio.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Enter in the price wraps back to txtCodigo, closing the loop through the form's main
        /// fields.
        /// </summary>
        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCodigo.Focus();
                    break;
            }
        }

        private void cbUmCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtContenido.Focus();
                    txtContenido.SelectionStart = txtContenido.Text.Length;
                    txtContenido.SelectAll();
                    break;
            }
        }

        private void txtContenido_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbUmVenta.Focus();
                    break;
            }
        }

        private void cbUmVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCostoCompra.Focus();
                    break;
            }
        }

        /// <summary>
        /// Currency chain: cbMoneda, then txtTipoCambio with its text selected, then
        /// txtCostoCompra.
        /// </summary>
        private void cbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTipoCambio.Focus();
                    txtTipoCambio.SelectionStart = txtTipoCambio.Text.Length;
                    txtTipoCambio.SelectAll();

                    break;
            }
        }
        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCostoCompra.Focus();
                    break;
            }
        }
        /// <summary>
        /// Stock chain: cbAlmacenes, txtUbicacion, txtMinimo, txtMaximo, txtExistencia,
        /// txtExistencia2, txtTiempo, cbTipoRecurso and finally cbCla1. Each text box in it gets
        /// its whole text selected.
        /// </summary>
        private void cbAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtUbicacion.Focus();
                    txtUbicacion.SelectionStart = txtUbicacion.Text.Length;
                    txtUbicacion.SelectAll();
                    break;
            }
        }

        private void txtUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtMinimo.Focus();
                    txtMinimo.SelectionStart = txtMinimo.Text.Length;
                    txtMinimo.SelectAll();
                    break;
            }
        }

        private void txtMinimo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtMaximo.Focus();
                    txtMaximo.SelectionStart = txtMaximo.Text.Length;
                    txtMaximo.SelectAll();
                    break;
            }
        }

        private void txtMaximo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtExistencia.Focus();
                    txtExistencia.SelectionStart = txtExistencia.Text.Length;
                    txtExistencia.SelectAll();
                    break;
            }
        }

        private void TxtExistencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtExistencia2.Focus();
                    txtExistencia2.SelectionStart = txtExistencia2.Text.Length;
                    txtExistencia2.SelectAll();
                    break;
            }
        }

        private void txtExistencia2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTiempo.Focus();
                    txtTiempo.SelectionStart = txtTiempo.Text.Length;
                    txtTiempo.SelectAll();
                    break;
            }
        }

        private void TxtTiempo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbTipoRecurso.Focus();
                    break;
            }
        }

        /// <summary>
        /// End of the stock chain. Focus moves to the first classification combo.
        /// </summary>
        private void CbTipoRecurso_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbCla1.Focus();
                    break;
            }
        }

        #endregion

        #region Eventos de click en PictureBox 

        /// <summary>
        /// All handlers in this region use the same flip. A null Image becomes _imgcheck and any
        /// other image becomes null, so the Image itself holds the option's on/off state.
        /// </summary>
        private void pbVenderConExistencia_Click(object sender, EventArgs e)
        {
            pbVenderConExistencia.Image = pbVenderConExistencia.Image == null ? _imgcheck : null;
        }

        private void pbPesado_Click(object sender, EventArgs e)
        {
            pbPesado.Image = pbPesado.Image == null ? _imgcheck : null;
        }

        private void PbVenderFracciones_Click(object sender, EventArgs e) {
            pbVenderFracciones.Image = pbVenderFracciones.Image == null ? _imgcheck : null;
        }

        private void pbLotes_Click(object sender, EventArgs e)
        {
            pbLotes.Image = pbLotes.Image == null ? _imgcheck : null;
        }

        private void pbNumerosDeSerie_Click(object sender, EventArgs e)
        {
            pbNumerosDeSerie.Image = pbNumerosDeSerie.Image == null ? _imgcheck : null;
        }

        private void pbPedimentos_Click(object sender, EventArgs e)
        {
            pbPedimentos.Image = pbPedimentos.Image == null ? _imgcheck : null;
        }

        private void pbPrecioAbierto_Click(object sender, EventArgs e)
        {

            pbPrecioAbierto.Image = pbPrecioAbierto.Image == null ? _imgcheck : null;
        }

        private void pbDescripcionAbierta_Click(object sender, EventArgs e)
        {
            pbDescripcionAbierta.Image = pbDescripcionAbierta.Image == null ? _imgcheck : null;
        }

        private void pbNoPermitirDescuento_Click(object sender, EventArgs e)
        {
            pbNoPermitirDescuento.Image = pbNoPermitirDescuento.Image == null ? _imgcheck : null;

        }

        private void pbRequiereAutorizacion_Click(object sender, EventArgs e)
        {
            pbRequiereAutorizacion.Image = pbRequiereAutorizacion.Image == null ? _imgcheck : null;
        }

        private void pbCortesia_Click(object sender, EventArgs e)
        {
            pbCortesia.Image = pbCortesia.Image == null ? _imgcheck : null;
        }


        private void pbRecetaMedica_Click(object sender, EventArgs e)
        {
            pbRecetaMedica.Image = pbRecetaMedica.Image == null ? _imgcheck : null;
        }

        private void pbTallasyColores_Click(object sender, EventArgs e)
        {
            pbTallasyColores.Image = pbTallasyColores.Image == null ? _imgcheck : null;
        }

        private void PbEnvase_Click(object sender, EventArgs e)
        {
            pbEnvase.Image = pbEnvase.Image == null ? _imgcheck : null;
        }

        private void PbComisionable_Click(object sender, EventArgs e)
        {
            pbComisionable.Image = pbComisionable.Image == null ? _imgcheck : null;
        }

        private void PbFavorito_Click(object sender, EventArgs e)
        {
            pbFavorito.Image = pbFavorito.Image == null ? _imgcheck : null;
        }

        private void pbImprimirEnEtiqueta_Click(object sender, EventArgs e)
        {
            pbImprimirEnEtiqueta.Image = pbImprimirEnEtiqueta.Image == null ? _imgcheck : null;
        }

        #endregion

        #region Boton para borrar el boton Touch actual de Impresion de Comanda   
        private void PbDeshacer_Click(object sender, EventArgs e)
        {
            BorrarBotonTouch();
        }
        #endregion

        #region Boton para borrar la imagen del boton Touch actual de Impresion de Comanda   
        private void pbDeshacerImg_Click(object sender, EventArgs e)
        {
            BorrarImagenTouch();
        }
        #endregion

        #region Boton para seleccionar imagen Touch
        /// <summary>
        /// Slot 5 is the image of the touch button. Slots 1 to 4 are the article photos handled
        /// further down.
        /// </summary>
        private void btnImagen_Click(object sender, EventArgs e)
        {
            SeleccionarImagen(5);
        }
        #endregion

        #region Boton para seleccionar el Color del boton Touch Comanda
        /// <summary>
        /// If the color dialog is cancelled, the button keeps its current color. Only OK copies the
        /// chosen color.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            bool result = colorDialog1.ShowDialog() == DialogResult.OK;
            if (!result)
            {
                return;
            }
            else
                btnTouch.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The old image state is read before it is flipped, so the order of these two lines
        /// matters. If the box was off (null), the button takes txtNombreCorto's text and the box
        /// turns on. If it was on, the text is cleared and the box turns off. Swapping the lines
        /// would invert both effects.
        /// </summary>
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            btnTouch.Text = pbMostrarNombre.Image == null ? txtNombreCorto.Text : String.Empty;
            pbMostrarNombre.Image = pbMostrarNombre.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The style comes from the state before the flip: off leads to Bold, on leads to Regular.
        /// Each click builds a new Font from the current one with only that single style, so any
        /// other style on btnTouch.Font, such as italic, is dropped.
        /// </summary>
        private void PbLetraBold_Click(object sender, EventArgs e)
        {
            btnTouch.Font = pbLetraBold.Image == null ? new System.Drawing.Font(btnTouch.Font, FontStyle.Bold) : new System.Drawing.Font(btnTouch.Font, FontStyle.Regular);
            pbLetraBold.Image = pbLetraBold.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Before the flip, off means the text turns white and on means it returns to black.
        /// </summary>
        private void PbLetraBlanca_Click(object sender, EventArgs e)
        {
            btnTouch.ForeColor = pbLetraBlanca.Image == null ? Color.White : Color.Black;
            pbLetraBlanca.Image = pbLetraBlanca.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Keeps the touch button's caption in step with the short name, but only while the
        /// show-name option is on. When it is off, the caption stays empty.
        /// </summary>
        private void TxtNombreCorto_TextChanged(object sender, EventArgs e)
        {
            if (pbMostrarNombre.Image != null)
            {
                btnTouch.Text = txtNombreCorto.Text;
            }
        }
        #endregion


        #region Imagen1
        /// <summary>
        /// Photo slots 1 to 4 each have a select handler and a delete handler. Delete passes the
        /// current _IdArticulo together with the slot number.
        /// </summary>
        private void PbFoto1_Click(object sender, EventArgs e)
        {
            SeleccionarImagen(1);
        }

        private void PbDeleteFoto1_Click(object sender, EventArgs e)
        {
            BorrarImagen(_IdArticulo, 1);
        }
        #endregion

        #region Imagen2
        private void PbFoto2_Click(object sender, EventArgs e)
        {
            SeleccionarImagen(2);
        }

        private void PbDeleteFoto2_Click(object sender, EventArgs e)
        {
            BorrarImagen(_IdArticulo, 2);
        }
        #endregion

        #region Imagen3
        private void PbFoto3_Click(object sender, EventArgs e)
        {
            SeleccionarImagen(3);
        }

        private void PbDeleteFoto3_Click(object sender, EventArgs e)
        {
            BorrarImagen(_IdArticulo, 3);
        }
        #endregion

        #region Imagen4
        private void PbFoto4_Click(object sender, EventArgs e)
        {
            SeleccionarImagen(4);
        }

        private void PbDeleteFoto4_Click(object sender, EventArgs e)
        {
            BorrarImagen(_IdArticulo, 4);
        }
        #endregion

        /// <summary>
        /// Reached only through RunWorkerCompleted in this part. The fixed order is:
        /// PreInicializar, then load an existing article or set new-article defaults, then run both
        /// unit selections, and finally set _on.
        /// </summary>
        private void Inicializar()
        {
            lblNombreMaster.Focus();
            DeshabilitarMouseWheel();

            PreInicializar(true);

            cbUmVenta.Focus();
            // An id above zero loads that article. Zero or a negative id, for example -1, takes
            // the new-article branch.
            if (_IdArticulo > 0)
            {
                CargarArticulo(_IdArticulo);
            }
            else
            {
                // The new-article defaults come from claseTemporalv. CargarCla2 is called with the
                // class-1 id before cbCla2.SelectedValue is assigned.
                cbCla1.SelectedValue = claseTemporalv.IdCla1;
                CargarCla2(claseTemporalv.IdCla1);
                cbCla2.SelectedValue = claseTemporalv.IdCla2;
                LeerFactor1cla2(claseTemporalv.IdCla2, ClassO.IdSucursal);
                // Sets the product/service SAT key to the fixed default code shown.
                CargarClavesSat("claveprodser", "01010101");
                // The margin is read from the class-2 record built for claseTemporalv.IdCla2. It
                // is written into txtMargen before CalcularPrecioMC(true) runs, so the first price
                // calculation uses that margin.
                ClassCla2Loc = new claseArticulosCla2Local(claseTemporalv.IdCla2);
                txtMargen.Text = ClassCla2Loc.MargenUtilidadstr;
                CalcularPrecioMC(true);
            }
            // These run explicitly because the SelectedValueChanged handlers skip changes made
            // while their combo lacks focus. They cover both the loaded-article branch and the
            // new-article branch.
            SeleccionarUmCompra();
            SeleccionarUmVenta();

            // After loading, focus goes to the code box with the caret at the end of any existing
            // code.
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
            // _on is set only after loading and both unit selections have finished.
            _on = true;
        }
    }
}
