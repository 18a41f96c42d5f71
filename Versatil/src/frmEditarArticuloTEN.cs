/*
 * Edits one detail line: the caller fills the properties, Shown copies them into the controls
 * formatted in es-MX, and each valid price typed recomputes the margin from the article's cost and
 * its taxes in the branch. Aceptar checks quantity, price and description in that order. It then
 * writes the values as es-MX strings, the margin as a decimal and each mark as "X" or empty into
 * claseTemporalv.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edita un renglon de una orden de trabajo o de la factura del taller: cantidad, descripcion,
    /// precio y las marcas de trabajo extra, mano de obra, pintura y repuesto. El margen se
    /// recalcula del precio con el costo y los impuestos del articulo en la sucursal. El llamador
    /// lee el resultado de claseTemporalv (IngresarDetalle, Cantidad, Cantidad2, Descripcion,
    /// Precio, Margen y las marcas "X").
    /// </summary>
    public partial class frmEditarArticuloTEN : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// es-MX uses a point for decimals and a comma for thousands, so "1,234.50" parses as
        /// 1234.50.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        public int IdArticulo { get; set; }
        public int IdSucursal { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Cantidad2 { get; set; }
        public string Descripcion { get; set; } = string.Empty;
        public string PrecioUnitario { get; set; } = string.Empty;
        public decimal Costo { get; set; }
        public decimal Margen { get; set; }
        public string Moneda { get; set; } = string.Empty;
        public string TipoCambio { get; set; } = string.Empty;
        public bool Trabajoextra { get; set; }
        public bool Manoobra { get; set; }
        public bool Pintura { get; set; }
        public bool Repuesto { get; set; }

        public frmEditarArticuloTEN()
        {
            InitializeComponent();
        }

        private void frmEditarArticuloTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down; KeyPreview set in the designer lets the form see it
                // before the focused box does.
                case Keys.Next:
                    Aceptar();
                    break;
            }
        }

        private void frmEditarArticuloTEN_Shown(object sender, EventArgs e)
        {
            // Cerrar sin aceptar no cambia el renglon del llamador.
            claseTemporalv.IngresarDetalle = false;
            // 0.### drops trailing zeros and keeps up to three decimals: 2.500 shows as 2.5 and 3
            // as 3.
            txtCantidad.Text = Cantidad.ToString("0.###", mexico);
            txtDescripcion.Text = Descripcion;
            decimal precio;
            // Setting this text fires txtPrecio_TextChanged, which writes a computed margin; the
            // margin label is then overwritten so the passed Margen is what shows first. Text that
            // does not parse is shown unchanged, while 12.5 shows as 12.50.
            txtPrecio.Text = decimal.TryParse(PrecioUnitario, NumberStyles.Number, mexico, out precio) ? precio.ToString("0.00####", mexico) : PrecioUnitario;
            // Example: 1234.5 with Moneda USD shows as "$ 1,234.50 USD".
            lblCosto.Text = Costo.ToString("$ ###,##0.00####", mexico) + " " + Moneda;
            lblMargen.Text = Margen.ToString("0.00####", mexico) + " %";
            chkTrabajoExtra.Checked = Trabajoextra;
            chkManoObra.Checked = Manoobra;
            chkPintura.Checked = Pintura;
            chkRepuesto.Checked = Repuesto;
            txtCantidad.Focus();
            txtCantidad.SelectAll();
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            decimal precio;
            // Partial or unparsable text leaves the last margin showing.
            if (decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio))
            {
                lblMargen.Text = CalcularMargen(precio).ToString("0.00####", mexico) + " %";
            }
        }

        private decimal CalcularMargen(decimal precio)
        {
            // Taxes are read again on every call, which means on every keystroke that leaves a
            // valid price.
            return ClassAb.GetMargen(precio, Costo, ClassImpuLoc.LeerArticulosImpuestos(IdArticulo, IdSucursal));
        }

        private void Aceptar()
        {
            decimal cantidad;
            // Quantity must be above zero, while a price of zero is accepted; each failure focuses
            // its own box and keeps the form open.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ARTICULO", "CANTIDAD INVALIDA");
                txtCantidad.Focus();
                return;
            }
            decimal precio;
            if (!decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio) || precio < 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ARTICULO", "PRECIO INVALIDO");
                txtPrecio.Focus();
                return;
            }
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ARTICULO", "INGRESAR DESCRIPCION");
                txtDescripcion.Focus();
                return;
            }
            // ToString without a format keeps the typed scale, so 2.50 is stored as "2.50".
            // Cantidad2 goes back exactly as the caller set it.
            claseTemporalv.Cantidad = cantidad.ToString(mexico);
            claseTemporalv.Cantidad2 = Cantidad2.ToString(mexico);
            claseTemporalv.Descripcion = txtDescripcion.Text.Trim();
            claseTemporalv.Precio = precio.ToString(mexico);
            // Recomputed here, so an untouched price stores a fresh margin instead of the Margen
            // passed in.
            claseTemporalv.Margen = CalcularMargen(precio);
            claseTemporalv.TrabajoExtra = chkTrabajoExtra.Checked ? "X" : string.Empty;
            claseTemporalv.ManoDeObra = chkManoObra.Checked ? "X" : string.Empty;
            claseTemporalv.Pintura = chkPintura.Checked ? "X" : string.Empty;
            claseTemporalv.Repuesto = chkRepuesto.Checked ? "X" : string.Empty;
            // Set last, so the flag is true only once every field holds this line's values.
            claseTemporalv.IngresarDetalle = true;
            Close();
        }
    }
}
