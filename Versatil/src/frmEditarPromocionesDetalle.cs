/*
 * Dialog that captures a discount percentage for one item of a promotion. The caller sets the
 * public properties before showing it, and Shown copies them into the labels and the text box.
 * Enter, PageDown or the accept button run Aceptar, which accepts only 0 to 100, writes the value
 * and a selected flag into the owning form, then closes. Escape or the exit button close without
 * touching the owner.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Captura el porcentaje de descuento de un artículo dentro de una promoción y lo devuelve a
    /// frmEditarPromocionesArticulos (_Porciento y _Seleccionado de la ventana dueña).
    /// </summary>
    public partial class frmEditarPromocionesDetalle : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int IdPromocion { get; set; } = 0;
        public string Promocion { get; set; } = string.Empty;
        public int IdSucursal { get; set; } = 0;
        public string Sucursal { get; set; } = string.Empty;
        public int IdArticulo { get; set; } = 0;
        public string Articulo { get; set; } = string.Empty;
        public string Porciento { get; set; } = string.Empty;
        /// <summary>
        /// Culture used by Aceptar to parse the typed percentage, so the separators follow Mexican
        /// Spanish rules.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmEditarPromocionesDetalle()
        {
            InitializeComponent();
        }

        private void frmEditarPromocionesDetalle_Shown(object sender, EventArgs e)
        {
            lblPromocion.Text = Promocion + " | " + Sucursal;
            lblArticulo.Text = Articulo;
            txtPorciento.Text = Porciento;
            // Selecting the prefilled value lets the first keystroke replace it instead of
            // appending to it.
            txtPorciento.SelectAll();
            txtPorciento.Focus();
        }

        private void frmEditarPromocionesDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Aceptar()
        {
            decimal porciento;
            // The percent sign is removed and the text trimmed before parsing, so "15 %" yields
            // 15. "150" or "-1" parse but fail the range check.
            bool valido = decimal.TryParse(txtPorciento.Text.Replace("%", string.Empty).Trim(), NumberStyles.Number, mexico, out porciento)
                && porciento >= 0 && porciento <= 100;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROMOCIONES", "PORCENTAJE NO PERMITIDO");
                txtPorciento.Focus();
                return;
            }
            // The form must have a frmEditarPromocionesArticulos as its Owner, because the cast
            // yields null for any other owner.
            frmEditarPromocionesArticulos f = Owner as frmEditarPromocionesArticulos;
            f._Porciento = porciento;
            f._Seleccionado = true;
            Close();
        }
    }
}
