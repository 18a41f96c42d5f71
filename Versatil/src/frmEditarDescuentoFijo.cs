/*
 * Lets the user pick an amount or a percentage discount for the article shown, and returns it
 * through the static claseTemporalv fields. The caller sets _Articulo, _Tipo and _Cantidad before
 * showing the form, and Shown copies them into the controls. Shown also clears Seleccionado, so
 * closing with Escape or SALIR reports no selection. Enter in the quantity box, PageDown or
 * GUARDAR run GuardarDescuento, which validates, formats and closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Descuento fijo de un articulo en una escala de descuento fija: tipo IMPORTE o PORCIENTO
    /// y cantidad. Lo devuelve en claseTemporalv.Teclado (tipo, cantidad con formato) con
    /// claseTemporalv.Seleccionado en true.
    /// </summary>
    public partial class frmEditarDescuentoFijo : Form
    {
        /// <summary>
        /// Parsing and formatting both use es-MX, where the comma groups thousands and the period
        /// marks decimals, so "1,250.5" reads as 1250.5.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        private claseAssortedv ClassAv = new claseAssortedv();

        public string _Tipo { get; set; } = "IMPORTE";
        public string _Cantidad { get; set; } = string.Empty;
        public string _Articulo { get; set; } = string.Empty;

        public frmEditarDescuentoFijo()
        {
            InitializeComponent();
        }

        private void frmEditarDescuentoFijo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarDescuento();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarDescuentoFijo_Shown(object sender, EventArgs e)
        {
            claseTemporalv.Seleccionado = false;
            lblArticulo.Text = _Articulo;
            cbTipo.Items.Clear();
            cbTipo.Items.AddRange(new object[] { "IMPORTE", "PORCIENTO" });
            // Any _Tipo other than PORCIENTO, including an empty one, selects IMPORTE.
            cbTipo.SelectedItem = _Tipo == "PORCIENTO" ? "PORCIENTO" : "IMPORTE";
            txtCantidad.Text = _Cantidad;
            txtCantidad.Focus();
            txtCantidad.SelectAll();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarDescuento();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the Enter as handled, so no key press follows the save.
                e.SuppressKeyPress = true;
                GuardarDescuento();
            }
        }

        /// <summary>
        /// An amount must be above zero; a percentage above zero and up to 100.
        /// </summary>
        private void GuardarDescuento()
        {
            string tipo = cbTipo.Text;
            decimal cantidad;
            // NumberStyles.Number accepts group separators, a decimal point and a sign; the
            // cantidad > 0 test then rejects zero and negatives.
            bool valido = decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) && cantidad > 0;
            if (valido && tipo == "PORCIENTO") { valido = cantidad <= 100; }
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "DESCUENTOS", "CANTIDAD NO VALIDA");
                txtCantidad.Focus();
                return;
            }
            // Percentages keep up to six decimals without trailing zeros (12.50 gives "12.5"),
            // while amounts always show two (1250.5 gives "1,250.50").
            string cantidadstr = tipo == "PORCIENTO" ? cantidad.ToString("###,##0.######", mexico) : cantidad.ToString("###,##0.00", mexico);
            claseTemporalv.Teclado = new string[] { tipo, cantidadstr };
            // Set only after Teclado holds both values, just before closing.
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
