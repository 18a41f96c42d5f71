using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosPreMatriz : Form
    {
        /// <summary>
        /// The form is fully built here, but no data is loaded until Shown fires, because the
        /// caller sets Matriz, IdArticuloDetalle and ListaArticulos after construction.
        /// </summary>
        public frmEditarArticulosPreMatriz()
        {
            // InitializeComponent must run first, so every designer control exists before later
            // code touches it.
            InitializeComponent();
            // Every numeric parse and validation in the form uses this es-MX culture, so '.' is
            // the decimal mark and ',' the group mark, e.g. "1,234.50".
            mexico = new System.Globalization.CultureInfo("es-MX");
            // _ImgCheck and _ImgBlanco are the two states shown in the grid's image column, and
            // _ImgCheck also marks pbMismoPrecio.
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            ClassAmbArtLoc = new claseAmbArtLocal();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
            ClassAss = new claseAssorted();
            ClassCon = new claseConexion();
        }

        /// <summary>
        /// ClassAb is created by its field initializer, which runs before the constructor body. It
        /// provides the combo wheel handler, the has-rows test and DecTruncate.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades

        public int IdMatriz { get; set; }
        /// <summary>
        /// Matriz is shown as the header text in lblMatriz during Inicializar.
        /// </summary>
        public string Matriz { get; set; }
        /// <summary>
        /// IdArticuloDetalle picks the article and price row to load. If it is not positive,
        /// LeerPrecioArticulo leaves the designer defaults in place.
        /// </summary>
        public int IdArticuloDetalle { get; set; }
        /// <summary>
        /// ListaArticulos is passed unchanged to the loader as ListaIdsArticulos; this form neither
        /// builds nor checks it.
        /// </summary>
        public List<int> ListaArticulos { get; set; }
        /// <summary>
        /// Alerta resets Respuesta to false before every dialog, and ValidarCampos reads it right
        /// after the confirmation dialog. Saving therefore goes ahead only if something sets it to
        /// true while that dialog is open.
        /// </summary>
        public bool Respuesta { get; set; }

        #endregion

        #region Variables

        /// <summary>
        /// _idsucursal is copied from ClassOr in Inicializar. It selects the article, its stored
        /// price row and its tax rows.
        /// </summary>
        private int _idsucursal;

        /// <summary>
        /// _idumcompra and _idumventa are the article's purchase and sale unit ids. They are only
        /// used to build the unit text in the cost and price labels.
        /// </summary>
        private int _idumcompra, _idumventa;
        /// <summary>
        /// _contenido divides every purchase cost into a per-content cost, e.g. cost 116 with
        /// contenido 2 gives 58.000000. It stays 0 until CargarArticulo runs.
        /// </summary>
        private decimal _contenido;
        /// <summary>
        /// _idcla2 and _idsucursal together select the tax rows read by every price and margin
        /// calculation. The value is also sent to the loader.
        /// </summary>
        private int _idcla2;
        private CultureInfo mexico;
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// ClassOr is created in Inicializar with 1. Its IdSucursal is the current branch and the
        /// branch preselected in the grid.
        /// </summary>
        private claseMireDor ClassOr;
        private claseArticulosaLocal ClassArtLoc;
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseImpuestosLocal ClassImpueLoc;
        /// <summary>
        /// ClassUmLoc is replaced by each label routine, so it holds whichever unit (purchase or
        /// sale) was loaded last.
        /// </summary>
        private claseCatUmLocal ClassUmLoc;
        private claseSucursalesaLocal ClassSucLoc;
        private claseSucursalesJalmeniaLocal ClassSucOrLoc;
        /// <summary>
        /// ClassM1Loc and ClassM2Loc start as default instances, used only to read ids in
        /// CargarMonedas, and are then replaced by loaded ones. ClassMTemp holds the selected
        /// currency just long enough to read its symbol.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal(), ClassM2Loc = new claseMonedasLocal(), ClassMTemp;
        private claseAssorted ClassAss;
        private claseConexion ClassCon;

        #endregion

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. Escape
        /// closes without saving, and PageDown runs the same path as the save button.
        /// </summary>
        private void frmEditarProducto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.PageDown:
                    GuardarArticulo();
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown rather than in the constructor, so the caller's property values
        /// are already set.
        /// </summary>
        private void frmEditarProducto_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarArticulo();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCostoPresentacion_TextChanged(object sender, EventArgs e)
        {
            // Work is done only when the user is typing in this box. Code in the calculators also
            // writes to these boxes while another control has focus; without this check each write
            // would start another recalculation.
            if (ActiveControl == txtCostoCompra && txtCostoCompra.Text.Trim().Length > 0)
            {
                bool setprecio = true;
                // If RespetarMargenAlCambiarCosto is off, a new cost keeps the current price: the
                // margin is recalculated from it, and false stops the price box from being
                // overwritten. If it is on, the margin stays and a new price is written.
                if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto)
                {
                    CalcularMargenMC();
                    setprecio = false;
                }
                CalcularPrecioNuevoMC(setprecio);
            }

        }

        private void txtCostoCompraM1_TextChanged(object sender, EventArgs e)
        {
            // This handler fires only while the M1 cost box can take focus, and
            // SeleccionarMonedaArt shows that box only when the selected currency is not M1.
            if (ActiveControl == txtCostoCompraM1 & txtCostoCompraM1.Text.Trim().Length > 0)
            {
                bool setprecio = true;
                if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto)
                {
                    CalcularMargenM1();
                    setprecio = false;
                }
                CalcularPrecioNuevoM1(setprecio);
            }

        }

        private void txtMargen_TextChanged(object sender, EventArgs e)
        {
            // A margin edit always pushes a freshly computed price into both price boxes.
            if (ActiveControl == txtMargen & txtMargen.Text.Trim().Length > 0)
            {
                CalcularPrecioNuevoMC(true);
            }
        }

        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            // A price edit derives the margin first, then recomputes the M1 figures with false so
            // the typed price stays as entered.
            if (ActiveControl == txtPrecio & txtPrecio.Text.Trim().Length > 0)
            {
                CalcularMargenMC();
                CalcularPrecioNuevoMC(false);
            }
        }

        private void txtPrecioM1_TextChanged(object sender, EventArgs e)
        {
            // CalcularPrecioNuevoM1(false) keeps the typed M1 price, but it still rewrites
            // txtPrecio from the converted M1 cost, because its setprecio flag only guards
            // txtPrecioM1.
            if (ActiveControl == txtPrecioM1 & txtPrecioM1.Text.Trim().Length > 0)
            {
                CalcularMargenM1();
                CalcularPrecioNuevoM1(false);
            }
        }

        private void cbMoneda_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only user choices are handled. Assignments to SelectedValue made elsewhere in code
            // are followed by explicit calls to SeleccionarMonedaArt instead.
            if (ActiveControl == cbMoneda)
            {
                SeleccionarMoneda();
            }

        }

        private void txtTipoCambio_TextChanged(object sender, EventArgs e)
        {
            // A new exchange rate changes the converted M1 cost and price, and because true is
            // passed, the selected-currency price as well.
            if (ActiveControl == txtTipoCambio)
            {
                CalcularPrecioNuevoMC(true);
            }
        }

        private void pbMismoPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarMismoPrecioSucursales();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving CurrentCell to the clicked cell makes the row under the pointer the selected
            // one before it is toggled. A header click has index -1, skips the move, and toggles
            // whichever row was already selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                // Space toggles the branch in the selected row, the same as a click.
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        private void cbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                // Return moves focus around a fixed loop: currency, exchange rate, cost, price,
                // margin, and back to currency. SelectAll lets the next value typed replace the
                // old one.
                case Keys.Return:
                    txtTipoCambio.Focus();
                    txtTipoCambio.SelectionStart = txtTipoCambio.Text.Length;
                    txtTipoCambio.SelectAll();
                    break;
            }
        }

        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                case Keys.Return:
                    txtCostoCompra.Focus();
                    break;
            }
        }

        private void txtCostoPresentacion_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                case Keys.Return:
                    txtPrecio.Focus();
                    txtPrecio.SelectionStart = txtMargen.Text.Length;
                    txtPrecio.SelectAll();
                    break;
            }
        }

        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                case Keys.Return:
                    txtMargen.Focus();
                    txtMargen.SelectionStart = txtPrecio.Text.Length;
                    txtMargen.SelectAll();

                    break;
            }

        }

        private void txtMargen_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            switch (keys)
            {
                case Keys.Return:
                    cbMoneda.Focus();
                    break;
            }

        }

        #endregion

        //
        // Funciones y Procedimientos
        //

        #region Subrutinas

        private void Inicializar()
        {
            // The branch id must be read before CargarArticulo, which loads the article and price
            // row for that branch.
            ClassOr = new claseMireDor(1);
            _idsucursal = ClassOr.IdSucursal;

            lblMatriz.Focus();
            lblMatriz.Text = Matriz;
            // Each call adds one more MouseWheel subscription, so this belongs in Inicializar,
            // which runs once per Shown.
            DeshabilitarMouseWheel();
            // The grid rows must exist before SeleccionarSucursalJalmenia can check the current
            // branch's row.
            CargarSucursales();
            SeleccionarSucursalJalmenia();
            // CargarMonedas has to load ClassM1Loc and ClassM2Loc first, because SeleccionarMoneda
            // compares the selected id against them.
            CargarMonedas();
            SeleccionarMoneda();
            // The article is loaded after the currencies because it selects its own currency in
            // cbMoneda. The two unit routines then rewrite the labels with the article's purchase
            // and sale units.
            CargarArticulo();
            SeleccionarUmCompra();
            SeleccionarUmVenta();

            txtCostoCompra.Focus();
            // Putting the caret at the end of the cost box lets the user continue typing on the
            // loaded value.
            txtCostoCompra.SelectionStart = txtCostoCompra.Text.Length;
        }

        private void DeshabilitarMouseWheel()
        {
            // ClassAb.combobox_MouseWheel is attached to cbMoneda's MouseWheel event; what it does
            // is defined in that class.
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        private void CargarArticulo()
        {
            // The 1 passed here matches the IdHorario value used when reading the price row.
            ClassArtLoc = new claseArticulosaLocal(IdArticuloDetalle, _idsucursal, 1);
            _idumcompra = ClassArtLoc.IdUmC;
            _contenido = ClassArtLoc.Contenido;
            _idumventa = ClassArtLoc.IdUmV;
            _idcla2 = ClassArtLoc.IdCla2;

            // The id is assigned as text, the same way CargarMonedas sets it. SeleccionarMonedaArt
            // is then called directly, since the change handler ignores changes made while the
            // combo is not active.
            cbMoneda.SelectedValue = ClassArtLoc.IdMoneda.ToString();
            SeleccionarMonedaArt();

            // The stored values are written first. CalcularPrecioNuevoMC(true) then replaces both
            // price boxes with the price computed from stored cost and margin, so a stored price
            // that disagrees with them is not what gets shown.
            LeerPrecioArticulo(IdArticuloDetalle, _idsucursal, 1);
            CalcularPrecioNuevoMC(true);
        }

        private void GuardarArticulo()
        {
            // ValidarCampos ends with the confirmation dialog, so false also covers the case where
            // the user declined.
            var validacion = ValidarCampos();

            if (validacion)
            {
                claseTemporalv.Seleccionado = false;
                int idm = Convert.ToInt32(cbMoneda.SelectedValue);
                string tcs = txtTipoCambio.Text.Trim();
                // All amounts have already passed validation. They are parsed with es-MX, so
                // formatted text such as "1,234.500000" converts correctly.
                decimal cp = Convert.ToDecimal(txtCostoCompra.Text.Trim(), mexico);
                decimal cu = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
                decimal pv = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
                decimal mg = Convert.ToDecimal(txtMargen.Text.Trim(), mexico);
                decimal cpm1 = Convert.ToDecimal(txtCostoCompraM1.Text.Trim(), mexico);
                decimal cum1 = Convert.ToDecimal(txtCostoUnidadM1.Text.Trim(), mexico);
                decimal pvm1 = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                // The loader receives every figure in both currencies, the checked branch ids and
                // the article list. The exchange rate goes as the raw, unparsed text.
                frmLoaderArtCambioMasivo f = new frmLoaderArtCambioMasivo
                {
                    IdSucursal = ClassOr.IdSucursal,
                    Accion = "preciosmatriz",
                    Mensaje = "EDITANDO PRECIOS DE MATRIZ...",
                    IdCla2 = _idcla2,
                    IdM1 = ClassM1Loc.IdMoneda,
                    IdMsel = idm,
                    TipoCambioSel = tcs,
                    Contenido = _contenido,
                    CostoCompra = cp,
                    CostoUnidad = cu,
                    Precio = pv,
                    Margen = mg,
                    CostoCompraM1 = cpm1,
                    CostoUnidadM1 = cum1,
                    PrecioM1 = pvm1,
                    ListaIdsSucursales = ListaSucursales(),
                    ListaIdsArticulos = ListaArticulos
                };
                // The loader is shown modally, and this form closes once the loader returns.
                f.ShowDialog();
                Close();
            }
        }

        private void CargarMonedas()
        {
            // The default instances only supply the configured M1 and M2 ids. Each is then rebuilt
            // from its id so that symbol, icon, rate and operation are loaded.
            int idM1selec = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idM1selec);
            int idM2ezl = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idM2ezl);

            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // immediately. The M1 currency is preselected by its id as text.
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = idM1selec.ToString();
            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;

            // The per-content M1 label shows the M1 symbol regardless of the selected currency.
            lblCostoUnidadM1.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
        }

        private void SeleccionarMoneda()
        {
            // Labels and visibility are refreshed first, so the recalculation and unit labels
            // below work against the new currency layout.
            SeleccionarMonedaArt();

            // The empty catch discards any exception from the recalculation or the label refresh,
            // leaving the fields with whatever values they had reached.
            try
            {
                CalcularPrecioNuevoMC(true);
                SeleccionarUmCompra();
            }
            catch (Exception)
            { }
            // Focus goes to the exchange rate, which is editable only when a currency other than
            // M1 is selected.
            txtTipoCambio.Focus();
        }

        private void SeleccionarMonedaArt()
        {
            try
            {
                int idmsel = Convert.ToInt32(cbMoneda.SelectedValue);

                ClassUmLoc = new claseCatUmLocal(_idumcompra);

                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;

                // All M1 controls are hidden first, and only the non-M1 branch shows them again,
                // so switching back to M1 cannot leave them visible.
                lblCostoCompraM1.Visible = false;
                lblPrecioVentaM1.Visible = false;
                txtCostoCompraM1.Visible = false;
                txtPrecioM1.Visible = false;
                pbCompraM1.Visible = false;
                pbPrecioM1.Visible = false;

                // With M1 selected, the rate is M1's own and read-only, and all labels and icons
                // use the M1 symbol.
                if (idmsel == ClassM1Loc.IdMoneda)
                {
                    txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = true;
                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                    lblCostoUnidad.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;

                    pbCompra.Image = ClassM1Loc.Icono;
                    pbPrecio.Image = ClassM1Loc.Icono;

                    ClassUmLoc = new claseCatUmLocal(_idumventa);
                    lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                }
                else
                {
                    // Any currency other than M1 takes the M2 rate, symbol and icon here, makes
                    // the rate editable and shows the M1 boxes for the converted values.
                    txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = false;
                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;
                    lblCostoUnidad.Text = "COSTO / CONTENIDO " + ClassM2Loc.Simbolo;

                    pbCompra.Image = ClassM2Loc.Icono;
                    pbPrecio.Image = ClassM2Loc.Icono;

                    ClassUmLoc = new claseCatUmLocal(_idumventa);
                    lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM2Loc.Simbolo;

                    lblCostoCompraM1.Visible = true;
                    lblPrecioVentaM1.Visible = true;
                    txtCostoCompraM1.Visible = true;
                    txtPrecioM1.Visible = true;
                    pbCompraM1.Visible = true;
                    pbPrecioM1.Visible = true;
                }

                // ClassUmLoc holds the sale unit at this point in both branches, so the M1 price
                // label always reads as a sale price.
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
                pbCompraM1.Image = ClassM1Loc.Icono;
                pbPrecioM1.Image = ClassM1Loc.Icono;

            }
            catch (Exception)
            { }
        }

        private void SeleccionarUmCompra()
        {
            try
            {
                ClassUmLoc = new claseCatUmLocal(_idumcompra);
                int idmsel = Convert.ToInt32(cbMoneda.SelectedValue);
                // The symbol comes from the currency actually selected in the combo, not from
                // ClassM1Loc or ClassM2Loc.
                ClassMTemp = new claseMonedasLocal(idmsel);
                lblCostoCompra.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception)
            { }
        }

        private void SeleccionarUmVenta()
        {
            try
            {
                ClassUmLoc = new claseCatUmLocal(_idumventa);
                int idmsel = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(idmsel);
                lblPrecioVenta.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassMTemp.Simbolo;
                lblPrecioVentaM1.Text = "PRECIO " + ClassUmLoc.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rates below 1 are rejected with "Valor No Permitido", e.g. "0.5" fails and "20.15"
        /// passes. Text that cannot be parsed keeps the "solo numeros" message.
        /// </summary>
        private bool ValidarTipoCambio(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "Ingresar sólo números";
            try
            {
                decimal tc = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                if (tc < 1)
                {
                    mensaje = "Valor No Permitido";
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "TIPO DE CAMBIO", mensaje);
                txtTipoCambio.Focus();
            }
            return ok;
        }

        /// <summary>
        /// A cost must be a finite number above zero. "0" gets "INGRESAR COSTO", while "abc" keeps
        /// the numbers-only message.
        /// </summary>
        private bool ValidarCostoPresentacion(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                double costo = Convert.ToDouble(txtCostoCompra.Text, mexico);
                if (costo <= 0)
                {
                    ok = false;
                    mensaje = "INGRESAR COSTO";
                }
                else if (double.IsInfinity(costo) || double.IsNaN(costo))
                {
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "COSTO UNITARIO", mensaje);
                txtCostoCompra.Focus();
            }
            return ok;
        }

        /// <summary>
        /// This applies the same rule as ValidarCostoPresentacion to the M1 cost box.
        /// ValidarFactorTipoCostoMargen runs it even while that box is hidden.
        /// </summary>
        private bool ValidarCostoPresentacionM1(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                double costo = Convert.ToDouble(txtCostoCompraM1.Text, mexico);
                if (costo <= 0)
                {
                    ok = false;
                    mensaje = "INGRESAR COSTO";
                }
                else if (double.IsInfinity(costo) || double.IsNaN(costo))
                {
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "COSTO UNITARIO", mensaje);
                txtCostoCompraM1.Focus();
            }
            return ok;
        }

        /// <summary>
        /// Unlike the cost checks, zero passes here and only negative values fail. There is no
        /// flag, so a failure always shows an alert.
        /// </summary>
        private bool ValidarCostoUnidad()
        {
            bool ok = true;
            try
            {
                double costoU = Convert.ToDouble(txtCostoUnidadM1.Text, mexico);
                if (costoU < 0 || double.IsInfinity(costoU) || double.IsNaN(costoU))
                {
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (!ok)
            {
                Alerta(TipoAlerta.Advertencia, "COSTO UNITARIO", "INGRESAR SOLO NUMEROS");
                txtCostoUnidadM1.Focus();
            }
            return ok;
        }

        /// <summary>
        /// Margin may be negative or zero; only a non-number, or a value whose decimal text is too
        /// long, fails.
        /// </summary>
        private bool ValidarMargen(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            try
            {
                double margen = Convert.ToDouble(txtMargen.Text, mexico);

                if (double.IsInfinity(margen) || double.IsNaN(margen))
                {
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (ok)
            {
                decimal m = Convert.ToDecimal(txtMargen.Text, mexico);
                string mstr = m.ToString();
                // The length of the decimal's text is what gets limited, e.g. "12345678.123456"
                // has 15 characters and is rejected. A very large margin usually comes from a tiny
                // cost, hence the message asking to change the cost.
                if (mstr.Length > 14)
                {
                    mensaje = "MARGEN NO PERMITIDO" + Environment.NewLine + "MODIFICAR COSTO";
                    ok = false;
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "MARGEN", mensaje);
                txtMargen.Focus();
            }
            return ok;
        }

        /// <summary>
        /// A price must be a finite number above zero, with at most two digits after the '.'.
        /// </summary>
        private bool ValidarPrecio(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "PRECIO NO PERMITIDO";
            try
            {
                double precio = Convert.ToDouble(txtPrecio.Text, mexico);
                ok = precio > 0 & !double.IsInfinity(precio) & !double.IsNaN(precio);
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (ok)
            {
                // Splitting on '.' counts only the decimals, because group commas stay in the
                // first part, e.g. "1,234.50" passes and "12.345" fails.
                var ssplit = txtPrecio.Text.Trim().Split('.');
                if (ssplit.Length > 1)
                {
                    if (ssplit[1].Length > 2)
                    {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        ok = false;
                    }
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "PRECIO", mensaje);
                txtPrecio.Focus();
            }
            return ok;
        }

        private bool ValidarPrecioM1(bool mostraralerta)
        {
            bool ok = true;
            string mensaje = "PRECIO NO PERMITIDO";
            try
            {
                double precio = Convert.ToDouble(txtPrecioM1.Text, mexico);
                ok = precio > 0 & !double.IsInfinity(precio) & !double.IsNaN(precio);
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (ok)
            {
                var ssplit = txtPrecioM1.Text.Trim().Split('.');
                if (ssplit.Length > 1)
                {
                    if (ssplit[1].Length > 2)
                    {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        ok = false;
                    }
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta(TipoAlerta.Advertencia, "PRECIO", mensaje);
                txtPrecioM1.Focus();
            }
            return ok;
        }

        /// <summary>
        /// These checks are silent and short-circuit, and they cover exactly the inputs every
        /// calculator needs. Price is checked separately by the margin routines.
        /// </summary>
        private bool ValidarFactorTipoCostoMargen()
        {
            bool ok = ValidarTipoCambio(false);
            if (ok)
            {
                ok = ValidarCostoPresentacion(false);
            }
            if (ok)
            {
                ok = ValidarCostoPresentacionM1(false);
            }
            if (ok)
            {
                ok = ValidarMargen(false);
            }
            return ok;
        }

        private bool ValidarCampos()
        {
            // If sobre If, Para no mostrar más de un mensaje
            bool ok = ValidarTipoCambio(true);
            // The checks run in form order and each runs only if the previous one passed, so the
            // user sees at most one alert and focus lands on the first bad field.
            if (ok) { ok = ValidarCostoPresentacion(true); }
            if (ok) { ok = ValidarCostoUnidad(); }
            if (ok) { ok = ValidarMargen(true); }
            if (ok) { ok = ValidarPrecio(true); }
            if (ok) { ok = ValidarCostoPresentacionM1(true); }
            if (ok) { ok = ValidarPrecioM1(true); }

            if (ok)
            {
                // Validar Sucursales
                var listaSuc = ListaSucursales();
                // At least one branch must be checked, because the loader applies prices to the
                // listed branches.
                if (listaSuc.Count == 0)
                {
                    Alerta(TipoAlerta.Advertencia, "ARTICULOS", "SELECCIONAR SUCURSAL");
                    ok = false;
                }
            }

            // Next come the cloud check and the automatic import check, in that order. The import
            // result is kept in claseTemporalv.NubeActualizada.
            if (ok) { ok = ClassCon.NubeActualizadaNube(true); }
            if (ok)
            {
                ok = ClassAss.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
                claseTemporalv.NubeActualizada = ok;
            }

            if (ok)
            {
                // The confirmation comes last, so the user is asked only after every other check
                // has passed.
                Alerta(TipoAlerta.Confirmar, "ARTICULOS", "DESEA CONTINUAR ?");
                ok = Respuesta;
            }

            return ok;
        }

        /// <summary>
        /// Computes the price in the selected currency from cost, content and margin, then, for M2,
        /// repeats the calculation on the converted M1 cost. setprecio decides whether txtPrecio is
        /// overwritten; txtPrecioM1 always is.
        /// </summary>
        private void CalcularPrecioNuevoMC(bool setprecio)
        {
            // If any input fails the silent checks, nothing is written and the boxes keep their
            // current text.
            var cb = ValidarFactorTipoCostoMargen();
            if (cb)
            {
                int idmsel = Convert.ToInt32(cbMoneda.SelectedValue);
                var dtImpuestos = ClassImpueLoc.LeerCla2Impuestos(_idcla2, _idsucursal);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costoc = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                // Cost per content unit is rounded to 6 decimals, e.g. 116 / 2 = 58.000000.
                decimal costou = Math.Round(costoc / _contenido, 6);

                // The M1 boxes first receive the unconverted figures. They are overwritten below
                // only when the selected currency is M2.
                txtCostoCompraM1.Text = costoc.ToString("###,##0.000000");
                lbltCostoUnidad.Text = costou.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costou.ToString("###,##0.000000");


                // A margin percentage becomes a multiplier, e.g. 20 gives 1.2, so 58 × 1.2 =
                // 69.600000.
                decimal margenductoUnitario = Convert.ToDecimal(txtMargen.Text, mexico) / 100 + 1;
                decimal precioUnitario = Math.Round(costou * margenductoUnitario, 6);

                decimal importeIva = 0;
                decimal importeIeps = 0;


                decimal factorIeps = 0;


                #region Calcular Factor Precio

                // Only rows with key "003" feed factorIeps, as the unit price grossed up by that
                // rate. With several such rows, the last one is the one kept.
                foreach (DataRow row in dtImpuestos.Rows)
                {
                    string cs = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                    if (cs == "003")
                    {
                        // Aplicar IEPS, Regla #1
                        decimal precioFiexed = 1 + tasa / 100;
                        factorIeps = Math.Round(precioUnitario * precioFiexed, 6);
                    }
                }

                #endregion

                #region Calcular Impuestos

                // "001" and "002" amounts are taken on the IEPS-inclusive price when one exists,
                // otherwise on the net price. With IVA 16 and IEPS 8: 75.168 × 0.16 gives 12.03,
                // and 69.6 × 0.08 gives 5.57.
                foreach (DataRow row in dtImpuestos.Rows)
                {
                    #region Leer Campos

                    string clavesat = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    string xTasa = tasa.ToString("##0.######") + "%";
                    decimal tasaDecimal = tasa / 100;

                    #endregion

                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                if (factorIeps > 0)
                                {
                                    importeIva += Math.Round(factorIeps * tasaDecimal, 2);
                                }
                                else
                                {
                                    importeIva += Math.Round(precioUnitario * tasaDecimal, 2);
                                }
                            }
                            break;

                        case "003":
                            {
                                importeIeps += Math.Round(precioUnitario * tasaDecimal, 2);
                            }
                            break;
                    }
                }

                #endregion

                // The total is the 2-decimal net price plus the already rounded tax amounts, e.g.
                // 69.60 + 12.03 + 5.57 = 87.20, or 69.60 + 11.14 = 80.74 with IVA alone.
                // Math.Round here rounds midpoints to even.
                decimal price = Math.Round(precioUnitario, 2);
                decimal total = price + importeIva + importeIeps;

                txtPrecioM1.Text = total.ToString("###,##0.00");

                // When false, the price typed by the user stays and only the derived fields
                // change.
                if (setprecio)
                {
                    txtPrecio.Text = total.ToString("###,##0.00"); ;
                }

                //Convertir M2 a M1
                if (idmsel == ClassM2Loc.IdMoneda)
                {
                    // M1's operation decides the direction, e.g. cost 10 at rate 20 becomes 200
                    // with MULTIPLICACION or 0.5 with DIVISION.
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costoc = Math.Round(costoc * tipocambio, 6);
                            break;
                        case "DIVISION":
                            costoc = Math.Round(costoc / tipocambio, 6);
                            break;
                    }

                    txtCostoCompraM1.Text = costoc.ToString("###,##0.000000");
                    // From here the same cost-to-price steps are repeated on the converted cost,
                    // so the M1 price carries its own rounding rather than a converted total.
                    costou = Math.Round(costoc / _contenido, 6);
                    txtCostoUnidadM1.Text = costou.ToString("###,##0.000000");


                    precioUnitario = Math.Round(costou * margenductoUnitario, 6);

                    importeIva = 0;
                    importeIeps = 0;


                    factorIeps = 0;


                    #region Calcular Factor Precio

                    foreach (DataRow row in dtImpuestos.Rows)
                    {
                        string cs = row["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                        if (cs == "003")
                        {
                            // Aplicar IEPS, Regla #1
                            decimal precioFiexed = 1 + tasa / 100;
                            factorIeps = Math.Round(precioUnitario * precioFiexed, 6);
                        }
                    }

                    #endregion

                    #region Calcular Impuestos

                    foreach (DataRow row in dtImpuestos.Rows)
                    {
                        #region Leer Campos

                        string clavesat = row["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                        string xTasa = tasa.ToString("##0.######") + "%";
                        decimal tasaDecimal = tasa / 100;

                        #endregion

                        switch (clavesat)
                        {
                            case "001":
                            case "002":
                                {
                                    if (factorIeps > 0)
                                    {
                                        importeIva += Math.Round(factorIeps * tasaDecimal, 2);
                                    }
                                    else
                                    {
                                        importeIva += Math.Round(precioUnitario * tasaDecimal, 2);
                                    }
                                }
                                break;

                            case "003":
                                {
                                    importeIeps += Math.Round(precioUnitario * tasaDecimal, 2);
                                }
                                break;
                        }
                    }

                    #endregion

                    price = Math.Round(precioUnitario, 2);
                    total = price + importeIva + importeIeps;

                    txtPrecioM1.Text = total.ToString("###,##0.00"); ;

                }


            }
        }

        /// <summary>
        /// Derives the margin by removing taxes from the typed price and comparing the result with
        /// the selected-currency unit cost. It also refreshes the unit-cost displays.
        /// </summary>
        private void CalcularMargenMC()
        {
            var validarfactor = ValidarFactorTipoCostoMargen();
            // The price is validated separately here, since it is an input to this calculation but
            // not to the price calculators.
            var validarprecio = ValidarPrecio(false);

            if (validarfactor && validarprecio)
            {
                int idmsel = Convert.ToInt32(cbMoneda.SelectedValue);
                var dtImpuestos = ClassImpueLoc.LeerCla2Impuestos(_idcla2, _idsucursal);

                decimal factorIva = 0;
                decimal factorIeps = 0;

                #region Calcular Factor Iva, Ieps

                // Unlike the price routines, the rates are added together: all "001"/"002" rates
                // into one IVA rate and all "003" rates into one IEPS rate.
                foreach (DataRow row in dtImpuestos.Rows)
                {
                    #region Leer Campos

                    string clavesat = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                    #endregion

                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                factorIva += tasa;
                            }
                            break;

                        case "003":
                            {
                                factorIeps += tasa;
                            }
                            break;
                    }
                }

                // Percentages become divisors, e.g. 16 becomes 1.16. With no tax rows both stay at
                // 1, and the price is compared with the cost directly.
                factorIva = 1 + factorIva / 100;
                factorIeps = 1 + factorIeps / 100;

                #endregion


                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costo = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costou = Math.Round(costo / _contenido, 6);
                lbltCostoUnidad.Text = costou.ToString("###,##0.000000");

                //Si es M2 convertir a m1
                if (idmsel == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costou = Math.Round(costou * tipocambio, 6);
                            break;
                        case "DIVISION":
                            costou = Math.Round(costou / tipocambio, 6);
                            break;
                    }

                }

                txtCostoUnidadM1.Text = costou.ToString("###,##0.000000");

                // The unit cost is re-read from the label so the margin uses the selected-currency
                // cost after the M2 conversion above.
                costou = Convert.ToDecimal(lbltCostoUnidad.Text,mexico);


                decimal precioNeto = Convert.ToDecimal(txtPrecio.Text, mexico);
                decimal divisorIva = 0;
                decimal divisorIeps = 0;
                decimal margenUnitario = 0;
                decimal precioSneto = 0;

                // IVA is removed first, then IEPS, in reverse of how the price was built. E.g.
                // 87.20 / 1.16 / 1.08 = 69.604087, and against cost 58 that is about 20.007046
                // before DecTruncate, not exactly 20, because of the rounding done when the price
                // was built.
                if (factorIeps > 1)
                {


                    divisorIeps = precioNeto / factorIva;
                    divisorIva = divisorIeps / factorIeps;

                    margenUnitario = divisorIva / costou;
                    margenUnitario = ClassAb.DecTruncate((margenUnitario - 1) * 100, 6);
                    precioSneto = divisorIva;
                }
                else
                {
                    // Without IEPS, only the IVA divisor is removed, e.g. 80.74 / 1.16 =
                    // 69.603448, about a 20.006 margin on cost 58.
                    divisorIeps = precioNeto / factorIva;
                    margenUnitario = divisorIeps / costou;
                    margenUnitario = ClassAb.DecTruncate((margenUnitario - 1) * 100, 6);
                    precioSneto = divisorIeps;
                }

                // Writing the margin does not start another recalculation, because the margin box
                // is not the active control at this point.
                txtMargen.Text = margenUnitario.ToString("###,##0.000000");



                if (!decimal.TryParse(txtPrecioM1.Text, NumberStyles.Number, mexico, out precioNeto))
                {
                    return;
                }

                if (factorIeps > 1)
                {


                    divisorIeps = precioNeto / factorIva;
                    divisorIva = divisorIeps / factorIeps;

                    precioSneto = divisorIva;
                }
                else
                {
                    divisorIeps = precioNeto / factorIva;
                    precioSneto = divisorIeps;
                }

            }
        }

        /// <summary>
        /// Works the other way from CalcularPrecioNuevoMC: starts from the M1 cost and margin,
        /// builds the M1 price, then converts the cost into the selected currency and rebuilds that
        /// price. txtPrecio is always overwritten.
        /// </summary>
        private void CalcularPrecioNuevoM1(bool setprecio)
        {
            bool cb = ValidarFactorTipoCostoMargen();

            if (cb)
            {
                var dtImpuestos = ClassImpueLoc.LeerCla2Impuestos(_idcla2, _idsucursal);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costoc = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                // The M1 per-content cost uses the same content divisor as the selected currency.
                decimal costou = Math.Round(costoc / _contenido, 6);
                txtCostoUnidadM1.Text = costou.ToString("###,##0.000000");


                decimal margenductoUnitario = Convert.ToDecimal(txtMargen.Text, mexico) / 100 + 1;
                decimal precioUnitario = Math.Round(costou * margenductoUnitario, 6);

                decimal importeIva = 0;
                decimal importeIeps = 0;

                decimal factorIeps = 0;

                #region Calcular Factor Precio

                foreach (DataRow row in dtImpuestos.Rows)
                {
                    string cs = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                    if (cs == "003")
                    {
                        // Aplicar IEPS, Regla #1
                        decimal precioFiexed = 1 + tasa / 100;
                        factorIeps = Math.Round(precioUnitario * precioFiexed, 6);
                    }
                }

                #endregion

                #region Calcular Impuestos

                foreach (DataRow row in dtImpuestos.Rows)
                {
                    #region Leer Campos

                    string clavesat = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    string xTasa = tasa.ToString("##0.######") + "%";
                    decimal tasaDecimal = tasa / 100;

                    #endregion

                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                if (factorIeps > 0)
                                {
                                    importeIva += Math.Round(factorIeps * tasaDecimal, 2);
                                }
                                else
                                {
                                    importeIva += Math.Round(precioUnitario * tasaDecimal, 2);
                                }
                            }
                            break;

                        case "003":
                            {
                                importeIeps += Math.Round(precioUnitario * tasaDecimal, 2);
                            }
                            break;
                    }
                }

                #endregion

                decimal price = Math.Round(precioUnitario, 2);
                decimal total = price + importeIva + importeIeps;

                // setprecio only protects txtPrecioM1, so a price just typed in the M1 box is
                // kept.
                if (setprecio)
                {
                    txtPrecioM1.Text = total.ToString("###,##0.00"); ;
                }

                // This conversion follows ClassM2Loc's operation with the same rate, e.g. 200 at
                // rate 20 with DIVISION becomes 10.
                switch (ClassM2Loc.Operacion)
                {
                    case "MULTIPLICACION":
                        costoc = Math.Round(costoc * tipocambio, 6);
                        break;
                    case "DIVISION":
                        costoc = Math.Round(costoc / tipocambio, 6);
                        break;
                }

                // The selected-currency cost and unit label are replaced by the converted values,
                // so both sides show the same cost.
                txtCostoCompra.Text = costoc.ToString("###,##0.000000");
                costou = Math.Round(costoc / _contenido, 6);
                lbltCostoUnidad.Text = costou.ToString("###,##0.000000");


                precioUnitario = Math.Round(costou * margenductoUnitario, 6);

                importeIva = 0;
                importeIeps = 0;


                factorIeps = 0;

                #region Calcular Factor Precio

                foreach (DataRow row in dtImpuestos.Rows)
                {
                    string cs = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                    if (cs == "003")
                    {
                        // Aplicar IEPS, Regla #1
                        decimal precioFiexed = 1 + tasa / 100;
                        factorIeps = Math.Round(precioUnitario * precioFiexed, 6);
                    }
                }

                #endregion

                #region Calcular Impuestos

                foreach (DataRow row in dtImpuestos.Rows)
                {
                    #region Leer Campos

                    string clavesat = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    string xTasa = tasa.ToString("##0.######") + "%";
                    decimal tasaDecimal = tasa / 100;

                    #endregion

                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                if (factorIeps > 0)
                                {
                                    importeIva += Math.Round(factorIeps * tasaDecimal, 2);
                                }
                                else
                                {
                                    importeIva += Math.Round(precioUnitario * tasaDecimal, 2);
                                }
                            }
                            break;

                        case "003":
                            {
                                importeIeps += Math.Round(precioUnitario * tasaDecimal, 2);
                            }
                            break;
                    }
                }

                #endregion

                price = Math.Round(precioUnitario, 2);
                total = price + importeIva + importeIeps;

                // The selected-currency price is always written here, whatever setprecio is.
                txtPrecio.Text = total.ToString("###,##0.00");

            }
        }

        /// <summary>
        /// Gets the margin from the M1 price and M1 cost, using the same summed-rate approach as
        /// CalcularMargenMC. The result goes into the shared margin box.
        /// </summary>
        private void CalcularMargenM1()
        {
            var validarfactor = ValidarFactorTipoCostoMargen();
            var validarprecio = ValidarPrecioM1(false);

            if (validarfactor && validarprecio)
            {
                var dtImpuestos = ClassImpueLoc.LeerCla2Impuestos(_idcla2, _idsucursal);

                decimal factorIva = 0;
                decimal factorIeps = 0;

                #region Calcular Factor Iva, Ieps

                foreach (DataRow row in dtImpuestos.Rows)
                {
                    #region Leer Campos

                    string clavesat = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);

                    #endregion

                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                factorIva += tasa;
                            }
                            break;

                        case "003":
                            {
                                factorIeps += tasa;
                            }
                            break;
                    }
                }

                factorIva = 1 + factorIva / 100;
                factorIeps = 1 + factorIeps / 100;

                #endregion


                // The M1 per-content box is refreshed from the M1 cost before it is used as the
                // divisor.
                decimal costo = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costou = Math.Round(costo / _contenido, 6);
                txtCostoUnidadM1.Text = costou.ToString("###,##0.000000");


                decimal precioNeto = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                decimal divisorIva = 0;
                decimal divisorIeps = 0;
                decimal margenUnitario = 0;

                if (factorIeps > 1)
                {


                    divisorIeps = precioNeto / factorIva;
                    divisorIva = divisorIeps / factorIeps;

                    // E.g. an M1 price of 87.20 with IVA 16 and IEPS 8, against an M1 unit cost of
                    // 58, gives about 20.007046 before DecTruncate.
                    margenUnitario = divisorIva / costou;
                    margenUnitario = ClassAb.DecTruncate((margenUnitario - 1) * 100, 6);
                }
                else
                {
                    divisorIeps = precioNeto / factorIva;
                    margenUnitario = divisorIeps / costou;
                    margenUnitario = ClassAb.DecTruncate((margenUnitario - 1) * 100, 6);
                }

                txtMargen.Text = margenUnitario.ToString("###,##0.000000");

            }
        }

        /// <summary>
        /// Fills the eight price fields from the first matching row. When there is no row, it uses
        /// a rate of "1" and zeros instead.
        /// </summary>
        private void LeerPrecioArticulo(int IdArticulo, int IdSucursal, int IdHorario)
        {
            if (IdArticulo > 0)
            {
                string tc = "1";
                string cp = "0";
                string cu = "0";
                string cpm1 = "0";
                string cum1 = "0";
                string mg = "0";
                string pv = "0";
                string pvm1 = "0";

                // Only row 0 is read; ClassAb.DatatableWhithRows decides whether a row is there.
                var dt = ClassSucLoc.LeerPrecioArticulo(IdArticulo, IdSucursal, IdHorario);
                var isdt = ClassAb.DatatableWhithRows(dt);
                if (isdt)
                {
                    tc = dt.Rows[0]["spre_tipocambio"].ToString();
                    cp = dt.Rows[0]["spre_costopresentacion"].ToString();
                    cu = dt.Rows[0]["spre_costounidad"].ToString();
                    cpm1 = dt.Rows[0]["spre_costopresentacionm1"].ToString();
                    cum1 = dt.Rows[0]["spre_costounidadm1"].ToString();
                    mg = dt.Rows[0]["spre_margen"].ToString();
                    pv = dt.Rows[0]["spre_precio"].ToString();
                    pvm1 = dt.Rows[0]["spre_preciom1"].ToString();
                }


                // The values go in as the database text. The calculators reformat them later, when
                // CargarArticulo recalculates.
                txtTipoCambio.Text = tc;
                txtCostoCompra.Text = cp;
                lbltCostoUnidad.Text = cu;
                txtCostoCompraM1.Text = cpm1;
                txtCostoUnidadM1.Text = cum1;
                txtMargen.Text = mg;
                txtPrecio.Text = pv;
                txtPrecioM1.Text = pvm1;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the branch list. The hidden dgvcSelSucInt and dgvcIdSucursal
        /// columns hold each row's checked state and branch id.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            var dt = ClassSucOrLoc.LeerSucursales();
            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["suc_id"]);
                string suc = row["suc_nombre"].ToString();

                // AllowUserToAddRows is false, so there is no placeholder row, and RowCount - 1 is
                // the row just added.
                dgvSucursales.Rows.Add(1);
                int i = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[i].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[i].Cells["dgvcSucursales"].Value = suc;
                dgvSucursales.Rows[i].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[i].Cells["dgvcIdSucursal"].Value = id;
            }
        }

        /// <summary>
        /// Toggles the selected row's branch. FullRowSelect with MultiSelect off leaves at most one
        /// selected row to toggle.
        /// </summary>
        private void MarcarSucursales()
        {
            var i = dgvSucursales.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvSucursales.Rows[i].Cells["dgvcSelSucInt"].Value);
            if (sel)
            {
                dgvSucursales.Rows[i].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[i].Cells["dgvcSelSucInt"].Value = 0;
                // Unchecking any branch clears the "same price in branches" mark, since not every
                // branch is checked any more.
                pbMismoPrecio.Image = null;
            }
            else
            {
                dgvSucursales.Rows[i].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[i].Cells["dgvcSelSucInt"].Value = 1;
                // After a check, every row is counted, and the "same price" mark is set only when
                // all of them are checked.
                var temp = 0;
                foreach (DataGridViewRow row in dgvSucursales.Rows)
                {
                    sel = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                    if (sel)
                    {
                        temp++;
                    }
                }
                if (temp == dgvSucursales.RowCount)
                {
                    pbMismoPrecio.Image = _ImgCheck;
                }
            }
        }

        /// <summary>
        /// A null Image on pbMismoPrecio means unchecked; the designer's empty-box background shows
        /// through it. Each click flips it and checks or clears every branch to match.
        /// </summary>
        private void SeleccionarMismoPrecioSucursales()
        {
            var img = pbMismoPrecio.Image;
            if (img == null)
            {
                pbMismoPrecio.Image = _ImgCheck;
                SeleccionarTodasSucursales();
            }
            else
            {
                pbMismoPrecio.Image = null;
                DesSeleccionarTodasSucursales();
            }

        }

        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                row.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                row.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Checks only the row of the current branch, so by default the price applies there alone.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                var idsuc = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);

                if (idsuc == ClassOr.IdSucursal)
                {
                    row.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    row.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                row.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                row.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns the ids of the checked rows in grid order. Both ValidarCampos and the loader
        /// rely on this list.
        /// </summary>
        private List<int> ListaSucursales()
        {
            var lista = new List<int>();
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                bool sel = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                int idsuc = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                if (sel)
                {
                    lista.Add(idsuc);
                }
            }
            return lista;
        }

        /// <summary>
        /// Shows the shared message dialog modally as a form owned by this one. Respuesta is
        /// cleared first, so a stale true from an earlier dialog cannot confirm a save.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (var f = new frmMessageBox())
            {
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmEditarArticulosPreMatriz";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        #endregion //Subrutinas

    }
}
