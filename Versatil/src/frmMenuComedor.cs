/*
 * Shows three large buttons and writes the chosen service type back to the owning point-of-sale
 * form. The Shown event focuses the first button, and Escape closes without writing anything.
 * Every button goes through Seleccionar, which writes into the owner and then closes.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Where the order is served: dining room, to take away or home delivery. The choice goes to
    /// the owner named by _Ventana through _MenuComedor ("paracomedor", "parallevar",
    /// "paradomicilio") and _Respuesta.
    /// </summary>
    public partial class frmMenuComedor : Form
    {
        /// <summary>
        /// Must match one of the three owner form names exactly; any other value, including the
        /// empty default, leaves the owner untouched.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        public frmMenuComedor()
        {
            InitializeComponent();
        }
        private void frmMenuComedor_Shown(object sender, EventArgs e)
        {
            btnComedor.Focus();
        }
        private void frmMenuComedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnComedor_Click(object sender, EventArgs e)
        {
            Seleccionar("paracomedor");
        }
        private void btnLlevar_Click(object sender, EventArgs e)
        {
            Seleccionar("parallevar");
        }
        private void btnDomicilio_Click(object sender, EventArgs e)
        {
            Seleccionar("paradomicilio");
        }
        private void Seleccionar(string opcion)
        {
            switch (_Ventana)
            {
                // Owner is cast to the type named by _Ventana, so the caller must show this form
                // with that owner set. _Respuesta marks that a choice was made.
                case "frmPVTouch":
                    { frmPVTouch f = Owner as frmPVTouch; f._MenuComedor = opcion; f._Respuesta = true; }
                    break;
                case "frmPVTouchVersatil":
                    { frmPVTouchVersatil f = Owner as frmPVTouchVersatil; f._MenuComedor = opcion; f._Respuesta = true; }
                    break;
                case "frmPVTouchDinamico":
                    { frmPVTouchDinamico f = Owner as frmPVTouchDinamico; f._MenuComedor = opcion; f._Respuesta = true; }
                    break;
            }
            // Runs in every case, so a button press always ends the dialog.
            Close();
        }
    }
}
