/*
 * Keeps the four cost fields of a purchase line consistent. Whichever field the user leaves
 * becomes the known value. Calcular turns it into the cost per purchase unit, then rewrites the
 * per-sale-unit cost, the cost with taxes and the line amount from that cost, the quantity, the
 * content and the summed tax rate. Inicializar fills the fields from the properties the caller
 * sets before showing the form. Aceptar recalculates, checks quantity and content, and copies the
 * results to the owning frmEditarCompra before closing.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Calcula cantidad, contenido y costo de un renglon de compra a partir del dato que se
    /// conozca: costo por unidad de compra, costo por unidad de venta, costo con impuestos o
    /// importe del renglon. Al aceptar los deja en frmEditarCompra (_CantidadUmc, _ContenidoUmv,
    /// _CostoUmc) con su _Respuesta.
    /// </summary>
    public partial class frmFormulas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        public int _IdUmc { get; set; } = 0;
        public string _Umc { get; set; } = string.Empty;
        public decimal _Contenido { get; set; } = 0;
        public int _IdUmv { get; set; } = 0;
        public string _Umv { get; set; } = string.Empty;
        public decimal _CostoUmc { get; set; } = 0;
        public decimal _CantidadUmc { get; set; } = 0;
        /// <summary>
        /// Impuestos trasladados del renglon (imp_tasa en porcentaje).
        /// </summary>
        public DataTable _dtImpuestosTraslados { get; set; } = new DataTable();
        /// <summary>
        /// Every parse and format goes through es-MX, so the point is the decimal separator and the
        /// comma the thousands separator, whatever the machine's regional settings are.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");
        #endregion
        #region Clases Referenciadas
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmFormulas()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmFormulas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmFormulas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, so Page Down accepts the form just as the
                // ACEPTAR button does.
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCantidad_Leave(object sender, EventArgs e)
        {
            // Leaving the quantity, content or cost box keeps the typed cost as the known value
            // and only refreshes the derived fields.
            Calcular("costo");
        }

        private void txtContenido_Leave(object sender, EventArgs e)
        {
            Calcular("costo");
        }

        private void txtCosto_Leave(object sender, EventArgs e)
        {
            Calcular("costo");
        }

        private void txtCostoUmv_Leave(object sender, EventArgs e)
        {
            Calcular("costoumv");
        }

        private void txtCostoImpuestos_Leave(object sender, EventArgs e)
        {
            Calcular("costoimpuestos");
        }

        private void txtImporte_Leave(object sender, EventArgs e)
        {
            Calcular("importe");
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Moving focus this way fires the Leave handler of the box just left, so pressing
                // Enter also recalculates; SuppressKeyPress keeps the Enter key from reaching the
                // box.
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            lblArticulo.Text = _Articulo;
            lblUmc.Text = _Umc;
            lblUmv.Text = _Umv;
            // Quantity shows up to three decimals, content and cost up to six; trailing zeros are
            // dropped, so 12.500 shows as 12.5.
            txtCantidad.Text = _CantidadUmc.ToString("0.###", mexico);
            txtContenido.Text = _Contenido.ToString("0.######", mexico);
            txtCosto.Text = _CostoUmc.ToString("0.######", mexico);
            lblImpuestos.Text = (TasaImpuestos() * 100m).ToString("0.####", mexico) + " %";
            // The derived fields stay empty until this first pass fills them from the starting
            // cost.
            Calcular("costo");
            txtCosto.Focus();
            txtCosto.SelectAll();
        }

        /// <summary>
        /// Sum of the transferred tax rates as a fraction (16 % + 8 % gives 0.24); exempt taxes add
        /// nothing.
        /// </summary>
        private decimal TasaImpuestos()
        {
            decimal tasa = 0;
            if (!ClassAb.DatatableWhithRows(_dtImpuestosTraslados)) { return tasa; }
            foreach (DataRow dr in _dtImpuestosTraslados.Rows)
            {
                // A row is skipped only when the column exists and holds exactly Exento; without
                // the column, every row adds its rate.
                if (dr.Table.Columns.Contains("imp_tipofactor") && dr["imp_tipofactor"].ToString() == "Exento") { continue; }
                // imp_tasa is stored as a percentage, so 16 becomes 0.16; Convert.ToDecimal
                // rejects DBNull, so each counted row needs a number here.
                tasa += Convert.ToDecimal(dr["imp_tasa"]) / 100m;
            }
            return tasa;
        }

        private decimal Valor(TextBox txt)
        {
            decimal valor;
            // Empty or unreadable text counts as 0 instead of raising an error, so every formula
            // below sees 0 for a blank field.
            return decimal.TryParse(txt.Text.Trim(), NumberStyles.Number, mexico, out valor) ? valor : 0;
        }

        /// <summary>
        /// Takes the field named by origen as the known value, works out the cost per purchase
        /// unit from it and refreshes the other fields from that cost.
        /// </summary>
        private void Calcular(string origen)
        {
            decimal cantidad = Valor(txtCantidad);
            decimal contenido = Valor(txtContenido);
            decimal costo = Valor(txtCosto);
            decimal tasa = TasaImpuestos();
            switch (origen)
            {
                case "costoumv":
                    // Example: a cost per sale unit of 2.5 with content 12 gives a purchase-unit
                    // cost of 30.
                    costo = Valor(txtCostoUmv) * contenido;
                    break;
                case "costoimpuestos":
                    // Taxes are removed by dividing: with a rate of 0.16, 116 gives 100.
                    costo = Valor(txtCostoImpuestos) / (1 + tasa);
                    break;
                case "importe":
                    // Example: an amount of 250 over quantity 4 gives 62.5; with quantity 0 the
                    // typed cost is kept.
                    costo = cantidad != 0 ? Valor(txtImporte) / cantidad : costo;
                    break;
            }
            // The cost is rounded to six decimals before the others are derived from it, so the
            // shown cost and the fields computed from it stay in step.
            costo = Math.Round(costo, 6);
            txtCosto.Text = costo.ToString("0.######", mexico);
            // With content 0 the per-sale-unit cost shows 0 rather than dividing by zero.
            txtCostoUmv.Text = (contenido != 0 ? Math.Round(costo / contenido, 6) : 0).ToString("0.######", mexico);
            txtCostoImpuestos.Text = Math.Round(costo * (1 + tasa), 6).ToString("0.######", mexico);
            // The amount is rounded to cents, so when the cost was derived from a typed amount it
            // can come back slightly different.
            txtImporte.Text = Math.Round(costo * cantidad, 2).ToString("0.00", mexico);
        }

        private void Aceptar()
        {
            // Recalculates from the cost field so that the derived fields match the cost, quantity
            // and content that get returned.
            Calcular("costo");
            decimal cantidad = Valor(txtCantidad);
            decimal contenido = Valor(txtContenido);
            // Both must be above zero; the form stays open so the user can correct them.
            if (cantidad <= 0 || contenido <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "FORMULAS", "CANTIDAD Y CONTENIDO DEBEN SER MAYORES A CERO");
                return;
            }
            // Results go back only when the owner is frmEditarCompra; with any other owner, or
            // none, the form closes without returning anything.
            frmEditarCompra frm = Owner as frmEditarCompra;
            if (frm != null)
            {
                frm._CantidadUmc = cantidad;
                frm._ContenidoUmv = contenido;
                frm._CostoUmc = Valor(txtCosto);
                frm._Respuesta = true;
            }
            Close();
        }
        #endregion
    }
}
