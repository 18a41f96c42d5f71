/*
 * Prompts for a positive decimal quantity and hands it back through the shared static
 * claseTemporalv.CantidadDevolucion. Showing the form zeroes that field, so Escape or the exit
 * button leave 0; Enter, Page Down or the accept button run Aceptar, which stores the parsed value
 * and closes only when it is valid.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pide la cantidad de un artículo dentro de un combo o receta. La devuelve en
    /// claseTemporalv.CantidadDevolucion; 0 si se cancela.
    /// </summary>
    public partial class frmPedirCantidadCombo : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Parses with Mexican formatting (period as decimal point, comma as group separator), so
        /// "1,250.5" gives 1250.5.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmPedirCantidadCombo()
        {
            InitializeComponent();
        }

        private void frmPedirCantidadCombo_Shown(object sender, EventArgs e)
        {
            claseTemporalv.CantidadDevolucion = 0;
            txtCantidad.Focus();
        }

        private void frmPedirCantidadCombo_KeyDown(object sender, KeyEventArgs e)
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
            decimal cantidad;
            // Zero, negative and non-numeric input all fail, e.g. "0", "-3" or "abc".
            bool valido = decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) && cantidad > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CANTIDAD", "INGRESAR CANTIDAD");
                // The form stays open with focus back in the box so the user can retry.
                txtCantidad.Focus();
                return;
            }
            claseTemporalv.CantidadDevolucion = cantidad;
            Close();
        }
    }
}
