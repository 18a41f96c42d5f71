/*
 * Shows a menu of cash-cut actions where each button hands a short option code to Aceptar, which
 * writes that code and a true _Respuesta flag onto the owner form picked by _Ventana and then
 * closes. Escape and the close picture close the menu without writing anything, so the owner sees
 * no selection. Showing the form clears claseTemporalv.ModuloVenta and puts focus on the CORTES
 * button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Versatil
{
    public partial class FrmMenuCortesDeCaja : Form
    {
        /// <summary>
        /// Must match one of the form names in Aceptar, and Owner must be that form's type; left
        /// empty, a choice writes nothing and the menu only closes.
        /// </summary>
        public string _Ventana { set; get; } = string.Empty;

        public FrmMenuCortesDeCaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a button has focus.
        /// </summary>
        private void FrmMenuCortesDeCaja_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs once the form is visible, when Focus and Select can take effect.
        /// </summary>
        private void FrmMenuCortesDeCaja_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCortesX_Click(object sender, EventArgs e)
        {
            Aceptar("x");
        }

        private void btnCortesZ_Click(object sender, EventArgs e)
        {
            Aceptar("z");
        }

        private void btnCortesP_Click(object sender, EventArgs e)
        {
            Aceptar("p");
        }

        private void BtnCortesDeCaja_Click(object sender, EventArgs e)
        {
            Aceptar("cortes");
        }

        private void btnCerrarX_Click(object sender, EventArgs e)
        {
            Aceptar("cerrarx");
        }

        private void btnCerrarZ_Click(object sender, EventArgs e)
        {
            Aceptar("cerrarz");
        }

        private void Inicializar()
        {
            claseTemporalv.ModuloVenta = string.Empty;

            btnCortesDeCaja.Focus();
            btnCortesDeCaja.Select();
        }

        /// <summary>
        /// For example, with _Ventana "frmPV", pressing CERRAR TURNO sets the frmPV owner's
        /// _OpcionSeleccionada to "cerrarx" and its _Respuesta to true.
        /// </summary>
        private void Aceptar(string opcion)
        {
            switch (_Ventana)
            {
                case "frmFrame":
                    frmFrame frmFrame = Owner as frmFrame;
                    frmFrame._OpcionSeleccionada = opcion;
                    frmFrame._Respuesta = true;
                    break;
                case "frmFrameMenu":
                    frmFrameMenu frmFrameMenu = Owner as frmFrameMenu;
                    frmFrameMenu._OpcionSeleccionada = opcion;
                    frmFrameMenu._Respuesta = true;
                    break;
                case "frmPV":
                    frmPV frmPV = Owner as frmPV;
                    frmPV._OpcionSeleccionada = opcion;
                    frmPV._Respuesta = true;
                    break;
                case "frmPVRest1":
                    frmPVRest1 frmPVRest1 = Owner as frmPVRest1;
                    frmPVRest1._OpcionSeleccionada = opcion;
                    frmPVRest1._Respuesta = true;
                    break;
                case "frmPVTouch":
                    frmPVTouch frmPVTouch = Owner as frmPVTouch;
                    frmPVTouch._OpcionSeleccionada = opcion;
                    frmPVTouch._Respuesta = true;
                    break;
                case "frmPVTouchVersatil":
                    frmPVTouchVersatil frmPVTouchVersatil = Owner as frmPVTouchVersatil;
                    frmPVTouchVersatil._OpcionSeleccionada = opcion;
                    frmPVTouchVersatil._Respuesta = true;
                    break;
            }

            // Closes on every path, including an unmatched _Ventana, after the owner has been
            // updated.
            Close();
        }
    }
}
