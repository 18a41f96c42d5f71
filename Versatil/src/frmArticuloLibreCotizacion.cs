/*
 * The caller fills the public properties and shows the form; Shown runs Inicializar, which loads
 * the article and its taxes and fills the labels and boxes. Margin and price keep each other in
 * step through Leave and Enter, and both go through GetPrecio or GetMargen with the same tax
 * table. Saving runs ValidarTodo. Only when every box passes are the values written to
 * claseTemporalv and the form closed. Escape and Salir close without writing anything.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Captura libre de un renglon de cotizacion (o de plantilla o concepto): cantidad, segunda
    /// cantidad, descripcion y margen o precio. El precio es el publico con impuestos del
    /// articulo sobre _Costo (ya en la moneda de la venta); cambiar el margen recalcula el precio
    /// y cambiar el precio recalcula el margen. El resultado vuelve en claseTemporalv
    /// (IngresarDetalle, Cantidad, Cantidad2, Descripcion, Margen, MargenEscala, Precio).
    /// </summary>
    public partial class frmArticuloLibreCotizacion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every parse and format in the form uses this culture, so '.' is the decimal mark and ','
        /// the group mark: '1,234.5' reads as 1234.5.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Empty until Inicializar loads the article's taxes for _IdSucursal; price and margin are
        /// both computed against this table.
        /// </summary>
        private DataTable _dtImpuestos = new DataTable();

        /// <summary>
        /// Built in Inicializar from _IdArticulo and _IdSucursal, so both must be set before the
        /// form is shown.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int _IdArticulo { get; set; }
        public int _IdSucursal { get; set; }
        public decimal _Cantidad { get; set; }
        public decimal _Cantidad2 { get; set; }
        public string _Descripcion { get; set; } = string.Empty;
        public decimal _Costo { get; set; }
        public decimal _Margen { get; set; }
        public decimal _Precio { get; set; }
        public string _Moneda { get; set; } = string.Empty;
        public string _TipoCambio { get; set; } = string.Empty;

        public frmArticuloLibreCotizacion()
        {
            InitializeComponent();
        }

        private void frmArticuloLibreCotizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form from any box; Next (Page Down) and
            // F10 both save.
            switch (e.KeyCode)
            {
                case Keys.Next:
                case Keys.F10:
                    GuardarDetalle();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticuloLibreCotizacion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarDetalle();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtMargen_Leave(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void txtPrecio_Leave(object sender, EventArgs e)
        {
            CalcularMargen();
        }

        /// <summary>
        /// Enter moves on through the captures; in the price box it also recalculates the margin.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) { return; }
            // Suppressing the key keeps Enter from reaching the box; txtDescripcion has no such
            // handler, so Enter there stays in the multiline text.
            e.SuppressKeyPress = true;
            if (sender == txtCantidad) { txtCantidad2.Focus(); }
            else if (sender == txtCantidad2) { txtMargen.Focus(); }
            else if (sender == txtMargen) { CalcularPrecio(); txtPrecio.Focus(); }
            else if (sender == txtPrecio) { CalcularMargen(); txtDescripcion.Focus(); }
        }

        private void Inicializar()
        {
            // Closing without saving leaves IngresarDetalle false, so the caller changes nothing.
            claseTemporalv.IngresarDetalle = false;

            ClassArtLoc = new claseArticulosaLocal(_IdArticulo, _IdSucursal, 1);
            _dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, _IdSucursal);

            lblArticulo.Text = ClassArtLoc.Nombre;
            lblUm.Text = ClassArtLoc.UmVimpre;
            lblUm2.Text = ClassArtLoc.UmVimpre2;
            // The exchange rate is shown only when it is not empty: USD with 17.50 gives 'USD |
            // T.C. 17.50'.
            lblMoneda.Text = _Moneda + (_TipoCambio.Length > 0 ? " | T.C. " + _TipoCambio : string.Empty);
            lblCosto.Text = _Costo.ToString("$ ###,##0.00", mexico);

            // '0.######' shows up to six decimals without trailing zeros, so 2.500000 shows as
            // '2.5'.
            txtCantidad.Text = _Cantidad.ToString("0.######", mexico);
            txtCantidad2.Text = _Cantidad2.ToString("0.######", mexico);
            txtDescripcion.Text = _Descripcion;
            txtMargen.Text = _Margen.ToString("0.######", mexico);
            // A price handed in is kept and its margin read back; otherwise the price comes from
            // the margin.
            if (_Precio > 0)
            {
                txtPrecio.Text = _Precio.ToString("0.00", mexico);
                CalcularMargen();
            }
            else
            {
                CalcularPrecio();
            }

            txtCantidad.Focus();
            // Selecting the text lets the first keystroke replace the quantity.
            txtCantidad.SelectAll();
        }

        private void CalcularPrecio()
        {
            decimal margen;
            // A margin that can't be read leaves the price box untouched.
            if (!decimal.TryParse(txtMargen.Text.Trim(), NumberStyles.Number, mexico, out margen)) { return; }
            decimal precio = ClassAb.GetPrecio(_Costo, margen, 0, _dtImpuestos);
            txtPrecio.Text = precio.ToString("0.00", mexico);
        }

        private void CalcularMargen()
        {
            decimal precio;
            // A price that can't be read leaves the margin box untouched.
            if (!decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio)) { return; }
            // Without a cost the margin cannot be read from the price, so it is left as it is.
            if (_Costo <= 0) { return; }
            decimal margen = ClassAb.GetMargen(precio, _Costo, _dtImpuestos);
            txtMargen.Text = margen.ToString("0.######", mexico);
        }

        private bool ValidarTodo(out decimal cantidad, out decimal cantidad2, out decimal margen, out decimal precio)
        {
            // Every out value must be set on each return path; these start at 0, and cantidad2
            // keeps that 0 when its box is blank.
            cantidad2 = 0;
            margen = 0;
            precio = 0;
            // The quantity must parse and be above 0; checks run in box order, and the first
            // failure warns and focuses that box.
            bool valido = decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) && cantidad > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULO", "CANTIDAD NO VALIDA");
                txtCantidad.Focus();
                return false;
            }
            // The second quantity is optional: a blank box stays 0 and zero is allowed, but a
            // negative or unreadable value is refused.
            if (txtCantidad2.Text.Trim().Length > 0 && (!decimal.TryParse(txtCantidad2.Text.Trim(), NumberStyles.Number, mexico, out cantidad2) || cantidad2 < 0))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULO", "CANTIDAD NO VALIDA");
                txtCantidad2.Focus();
                return false;
            }
            // Any margin that parses passes, negative ones included.
            if (!decimal.TryParse(txtMargen.Text.Trim(), NumberStyles.Number, mexico, out margen))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULO", "MARGEN NO VALIDO");
                txtMargen.Focus();
                return false;
            }
            // A price of 0 is accepted; only an unreadable or negative price is refused.
            if (!decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio) || precio < 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULO", "PRECIO NO VALIDO");
                txtPrecio.Focus();
                return false;
            }
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULO", "INGRESAR DESCRIPCION");
                txtDescripcion.Focus();
                return false;
            }
            return true;
        }

        private void GuardarDetalle()
        {
            decimal cantidad, cantidad2, margen, precio;
            if (!ValidarTodo(out cantidad, out cantidad2, out margen, out precio)) { return; }

            // Quantities and price go back as es-MX strings, so whatever reads them must parse
            // with the same culture.
            claseTemporalv.Cantidad = cantidad.ToString(mexico);
            claseTemporalv.Cantidad2 = cantidad2.ToString(mexico);
            claseTemporalv.Descripcion = txtDescripcion.Text.Trim();
            claseTemporalv.Margen = margen;
            // MargenEscala receives the same value as Margen.
            claseTemporalv.MargenEscala = margen;
            claseTemporalv.Precio = precio.ToString(mexico);
            // IngresarDetalle is set only after every value is written, so a true flag always
            // comes with this save's values.
            claseTemporalv.IngresarDetalle = true;
            Close();
        }
    }
}
