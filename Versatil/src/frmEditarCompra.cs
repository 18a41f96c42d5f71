/*
 * Code-behind for the purchase editing form: the toolbar buttons and the form-level function keys
 * both call the same private action methods, so each command has a single implementation. Setup is
 * split between Load, which only sizes the window, and Shown, which calls Inicializar. Many change
 * handlers act only when their control is the ActiveControl, so values set from code while the
 * form fills do not start a recalculation. Picture boxes act as check boxes: a non-null Image
 * means checked and null means unchecked, using the shared _imgcheck image. The totals fields and
 * the _dtImpuestosTraslados table are held on the form and passed into the row recalculation
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using System.IO.Ports;
using System.Globalization;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Tab;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        //PROPIEDADES
        public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
        public string _ListaProveedoresStr { get; set; }
        public int _IdCompra { get; set; }
        public clasePorPagar _ClassCompPrecargada { get; set; }
        public DataTable _dtDetalle { get; set; }
        public DataTable _dtImpuestos { get; set; }
        public DataTable _dtLotes { get; set; }
        public DataTable _dtLotesAlmacenes { get; set; }
        
        //PROPIEDADES AUTOIMPLEMENTADAS
        public decimal _CostoUmc { get; set; }
        public decimal _CantidadUmc { get; set; }
        public decimal _ContenidoUmv { get; set; }
        /// <summary>
        /// Read by FormClosing right after the exit alert is shown with this form as owner, so the
        /// alert is expected to set it to true to allow closing.
        /// </summary>
        public bool _Respuesta { get; set; }



        //VARIABLES
        int _idsuco;
        int _idtero;
        SerialPort _puertoserial;
        int _idbascula;
        decimal _subtotal;
        decimal _descuento;
        decimal _iva;
        decimal _impuesto;
        decimal _totalcargos;
        decimal _saldo;
        string _seriefolio = string.Empty;
        int _idproveedormaster;
        int _idpedido;
        int _idajuste;
        string _folioajuste;
        int _tipoactualizar;
        int _foliotemp;
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-MX");

        DataTable _dtImpuestosTraslados;
        /// <summary>
        /// Marker image used to show the checked state in pbCompraEspecial and pbAcredito.
        /// </summary>
        Image _imgcheck = Properties.Resources.check32;
        Image _imgblanco = Properties.Resources.blanco32;

        //CLASES GLOBALES

        claseMireDor ClassO = new claseMireDor();
        clasePorPagar ClassComp = new clasePorPagar();
        claseSucursalesa ClassSuc = new claseSucursalesa();
        claseArticulosa ClassArt = new claseArticulosa();
        claseArticulosProveedores ClassArtProv = new claseArticulosProveedores();
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        claseAlmacenesa ClassAlmacenes = new claseAlmacenesa();
        clasePedidosProveedores ClassPedProve = new clasePedidosProveedores();
        claseInventarios ClassInv = new claseInventarios();

        //CLASES LOCALES
        clasePorPagarLocal ClassCompLoc = new clasePorPagarLocal();
        claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        claseArticulosProveedoresLocal ClassArtProvLoc = new claseArticulosProveedoresLocal();
        claseArticulosFiltrosEspecialesLocal ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        claseAmbComprasLocal ClassAmbCompLoc = new claseAmbComprasLocal();
        claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseMonedasLocal ClassMTemp = new claseMonedasLocal();
        claseGrids ClassGridLoc = new claseGrids();
        claseConexion ClassC = new claseConexion();

        //CLASES VARIAS
        claseAssorted ClassA = new claseAssorted();
        claseAssortedv ClassAv = new claseAssortedv();

        public frmEditarCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the form 10 pixels left of the screen and makes it 20 wider and 10 taller than
        /// the working area, so the fixed border falls off screen. For example, a 1920x1040 working
        /// area gives a 1940x1050 window at (-10, 0).
        /// </summary>
        private void frmEditarCompra_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form whatever control has
        /// focus. Keys.Next is Page Down, matching the AV PAG label on the save button, and F1 to
        /// F12 follow the button labels. The key is not marked handled, so the focused control
        /// still receives it. Escape goes through Close and therefore through the FormClosing
        /// check.
        /// </summary>
        private void frmEditarCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarCompra();
                    break;
                case Keys.F1:
                    BorrarArticulo();
                    break;
                case Keys.F2:
                    SeleccionarProveedor();
                    break;
                case Keys.F3:
                    SeleccionarArticulo();
                    break;
                case Keys.F4:
                    SeleccionarMatriz();
                    break;
                case Keys.F5:
                    GuardarExistencias();
                    break;
                case Keys.F6:
                    SeleccionarUm();
                    break;
                case Keys.F7:
                    SeleccionarImpuestos();
                    break;
                case Keys.F8:
                    SeleccionarFormulas();
                    break;
                case Keys.F9:
                    DesglosarImpuestos();
                    break;
                case Keys.F10:
                    BuscarAjustes();
                    break;
                case Keys.F11:
                    BuscarPedidoProveedor();
                    break;
                case Keys.F12:
                    ModificarGrid();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Inicializar runs here rather than in Load, after the form has been sized and first
        /// shown.
        /// </summary>
        private void frmEditarCompra_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The close is guarded only when _IdCompra is 0 and the ClassAb.GridWhithRows check on
        /// dgvArticulos passes. _Respuesta is reset to false before the alert, so unless the alert
        /// sets it to true, e.Cancel ends up true and the form stays open.
        /// </summary>
        private void frmEditarCompra_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_IdCompra == 0 & ClassAb.GridWhithRows(dgvArticulos, 0))
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Modulo, "PEDIDOS", "DESEA SALIR ?", this);
                e.Cancel = !_Respuesta;
            }
        }
        /// <summary>
        /// Each toolbar button only forwards to the same method as its function key, so any
        /// behaviour change belongs in the called method.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCompra();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarArticulo();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedor();
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulo();
        }

        private void btnMatrices_Click(object sender, EventArgs e)
        {
            SeleccionarMatriz();
        }

        private void btnGuardarExistencia_Click(object sender, EventArgs e)
        {
            GuardarExistencias();
        }

        private void btnUm_Click(object sender, EventArgs e)
        {
            SeleccionarUm();
        }

        private void btnImpuestos_Click(object sender, EventArgs e)
        {
            SeleccionarImpuestos();
        }

        private void btnFormulas_Click(object sender, EventArgs e)
        {
            SeleccionarFormulas();
        }

        private void btnDesglosarImpuestos_Click(object sender, EventArgs e)
        {
            DesglosarImpuestos();
        }

        private void btnAjustes_Click(object sender, EventArgs e)
        {
            BuscarAjustes();
        }

        private void btnColumnas_Click(object sender, EventArgs e)
        {
            ModificarGrid();
        }

        private void btnPedidosProveedor_Click(object sender, EventArgs e)
        {
            BuscarPedidoProveedor();
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab index follows the order of the pages in tabControl1.TabPages, not the order
            // in which the designer adds them, so SeleccionarPage must agree with that order.
            int idtab = tabControl1.SelectedIndex;
            SeleccionarPage(idtab);
        }
        /// <summary>
        /// Toggles the check mark. When checked, the regular warehouse label and combo are hidden;
        /// cbAlmacenEspecial is left as it is.
        /// </summary>
        private void pbCompraEspecial_Click(object sender, EventArgs e)
        {
            if (pbCompraEspecial.Image != null)
            {
                pbCompraEspecial.Image = null;
                lblAlmacen.Visible = true;
                cbAlmacen.Visible = true;
            }
            else
            {
                pbCompraEspecial.Image = _imgcheck;
                lblAlmacen.Visible = false;
                cbAlmacen.Visible = false;
            }
        }

        private void dgvIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Makes the clicked cell current so MarcarIvas works on the clicked row. A header
            // click has index -1, skips the move, and still marks whichever row was already
            // current.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvIvas.CurrentCell = this.dgvIvas[e.ColumnIndex, e.RowIndex];
            MarcarIvas();
        }

        private void dgvIvas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            MarcarIvas();
        }
        private void dgvIvas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    // Suppressing the key press keeps the space from being handled again by the
                    // grid after MarcarIvas toggles the row.
                    e.SuppressKeyPress = true;
                    MarcarIvas();
                    break;
            }
        }

        private void CbMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to a user choice in cbMoneda. The same flag is then reused for the grid
            // check, so totals are recalculated only when the moneda was changed by the user and
            // that check on dgvArticulos passes.
            bool respuesta = ActiveControl == cbMoneda;
            if (respuesta)
            {
                SeleccionarMoneda(true);
                respuesta = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            }
            if (respuesta)
            {
                CalcularTotalesTempAllMaster();
            }
        }

        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            // Recalculates on every keystroke while the field has focus. Typing 17.5 therefore
            // triggers three recalculations: for 1, 17 and 17.5.
            if (ActiveControl == txtTipoDeCambio)
            {
                CalcularTotalesTempAllMaster();
            }
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // The order matters: all branches are cleared before the chosen one is marked, and
            // warehouses are reloaded for the new branch last. Convert.ToInt32 turns a null
            // SelectedValue into 0.
            if (ActiveControl == cbSucursales)
            {
                int valor = Convert.ToInt32(cbSucursales.SelectedValue);
                DesSeleccionarTodasSucursales();
                SeleccionarSucursal(valor);
                CargarAlmacenes();
            }
        }

        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves focus from the branch to the warehouse combo, giving keyboard-only
                // entry.
                case Keys.Enter:
                    cbAlmacen.Focus();
                    break;
            }
        }

        private void pbDescuento1_Click(object sender, EventArgs e)
        {
            // The strings "uno" and "dos" pick the discount slot. The text boxes' Click handlers
            // pass the same values, so clicking either the icon or the field opens the same
            // selection.
            SeleccionarDescuentos("uno");
        }

        private void pbDescuento2_Click(object sender, EventArgs e)
        {
            SeleccionarDescuentos("dos");
        }

        private void btnSumar_Click(object sender, EventArgs e)
        {
            // "sumar" and "restar" are the only values passed to SeleccionarAjuste from this form.
            SeleccionarAjuste("sumar");
        }

        private void btnRestar_Click(object sender, EventArgs e)
        {
            SeleccionarAjuste("restar");
        }

        private void txtDesc1_Click(object sender, EventArgs e)
        {
            SeleccionarDescuentos("uno");
        }

        private void txtDesc2_Click(object sender, EventArgs e)
        {
            SeleccionarDescuentos("dos");
        }

        private void txtDescuentoaTotal_TextChanged(object sender, EventArgs e)
        {
            // Skips the partial inputs a user passes through while typing a number. Typing -5
            // first gives "-", which is skipped, and then "-5", which is calculated. The same
            // applies to a lone ".", and an empty or blank field is ignored as well.
            if (ActiveControl == txtDescuentoaTotal && txtDescuentoaTotal.Text.Trim().Length > 0 && txtDescuentoaTotal.Text.Trim() != "-" && txtDescuentoaTotal.Text.Trim() != ".")
            {
                CalcularDescuentoAtotal();
            }
        }

        private void pbAcredito_Click(object sender, EventArgs e)
        {
            // Both checking and unchecking the credit mark require ValidarSerieFolio to return
            // true; otherwise the mark stays as it is.
            bool respuesta = ValidarSerieFolio();
            if (respuesta)
            {
                pbAcredito.Image = pbAcredito.Image == null ? _imgcheck : null;
            }
        }

        private void pbRadNoActualizar_Click(object sender, EventArgs e)
        {
            // The values 0, 1 and 2 follow the three options in groupBox4 from top to bottom: no
            // update, update costs, and update costs and prices.
            SeleccionarRads(0);
        }

        private void PbRadActualizarCostos_Click(object sender, EventArgs e)
        {
            SeleccionarRads(1);
        }

        private void pbRadActualizarCostoPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarRads(2);
        }

        private void pbMismoCosto_Click(object sender, EventArgs e)
        {
            SeleccionarMismoCostoSucursales();
        }

        private void dgvSucursalesCosto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same pattern as the IVA grid: make the clicked row current, then toggle its mark.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesCosto.CurrentCell = this.dgvSucursalesCosto[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesCosto();
        }
        private void dgvSucursalesCosto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursalesCosto();
                    break;
            }
        }

        private void pbMismoPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarMismoPrecioSucursales();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            // "arriba" and "abajo" are the two directions passed to MoverRenglon by the icons
            // above the grid.
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        private void DgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits count only while the grid holds focus, or when they end without a click (under
            // Mono the focus is not back on the grid yet). The wait cursor is restored at the end
            // either way.
            bool respuesta = ActiveControl == dgvArticulos || MouseButtons == MouseButtons.None;
            // The wait cursor is set before validation, so it also covers ValidarCalcularTotal.
            Cursor = Cursors.WaitCursor;
            if (respuesta)
            {
                respuesta = ValidarCalcularTotal();
            }
            if (respuesta)
            {
                // Dispatch is by column Name, so renaming a column in the designer silently stops
                // its recalculation. Edits in columns not listed here still reach MostrarTotales.
                string columnactiva = dgvArticulos.Columns[e.ColumnIndex].Name;
                switch (columnactiva)
                {
                    case "dgvcCantidad":
                    case "dgvcCosto":
                    case "dgvcDesc1":
                    case "dgvcDesc2":
                    case "dgvcDesc3":
                    case "dgvcDesc4":
                    case "dgvcDesc5":
                    case "dgvcDesc6":
                        // idrow is declared in this section and only assigned in the later ones,
                        // because all switch sections share one scope.
                        int idrow = e.RowIndex;
                        CalcularTotalesTempMaster(idrow, true);
                        break;
                    case "dgvcPrecioPublico":
                        idrow = e.RowIndex;
                        CalcularMargenM1Master(idrow, _dtImpuestosTraslados);
                        break;
                    case "dgvcMargen":
                        idrow = e.RowIndex;
                        // Editing the margin recomputes the price in moneda 1 first and then in
                        // moneda 2, both from the same tax table.
                        CalcularPrecioNuevoM1Master(idrow, _dtImpuestosTraslados, false);
                        CalcularPrecioNuevoM2Master(idrow, _dtImpuestosTraslados);
                        break;
                }
                MostrarTotales();
            }
            Cursor = Cursors.Default;
        }

        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens unless the ClassAb.GridWhithCellsSel check passes, since the row
            // index is read from SelectedCells[0].
            bool respuesta = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (respuesta)
            {
                int idrowactiva = dgvArticulos.SelectedCells[0].RowIndex;
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        BorrarArticulo();
                        // Set after BorrarArticulo runs, so the Delete key press is not passed on
                        // to the grid.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row or Down on the last row returns focus to txtCodigo
                        // with the caret at the end. This makes the code box and the grid one loop
                        // for arrow-key navigation.
                        if (dgvArticulos.Rows[idrowactiva].Index == 0)
                        {
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.Text.Length;
                        }
                        break;
                    case Keys.Down:
                        if (dgvArticulos.Rows[idrowactiva].Index == dgvArticulos.RowCount - 1)
                        {
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.Text.Length;
                        }
                        break;
                }
            }
        }

        private void dgvArticulos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            bool respuesta = false;
            // Any exception while checking the condition leaves respuesta false, so the footer is
            // simply not loaded for that row.
            try
            {
                // Only user navigation with the grid focused loads the footer details, not row
                // changes made while the grid is being filled from code. A negative row index is
                // excluded.
                respuesta = ActiveControl == dgvArticulos && !(e.RowIndex < 0);
            }
            catch (Exception)
            {
            }
            if (respuesta)
            {
                CargarDetallePie(e.RowIndex);
            }
        }

        private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell is made current before ArticulosCellClick receives the full event
            // args, including the original column and row indexes.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
            ArticulosCellClick(e);
        }
    }
}
