/*
 * Collects free-text comments, one per line, and hands them back to the calling form. Accepting
 * (PageDown or the button) writes the text box lines into the owner's _Comentarios and sets its
 * _Respuesta to true, choosing the owner type by the _Ventana string. Escape closes without
 * touching the owner. _Titulo is read only in Shown, so both properties must be set before the
 * form is shown.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Comments for the kitchen order or an order line, one per line of text. The lines go to
    /// the owner named by _Ventana through _Comentarios and _Respuesta.
    /// </summary>
    public partial class frmTecladoComandas : Form
    {
        public string _Titulo { get; set; } = string.Empty;
        /// <summary>
        /// Must match one of the two type names in Aceptar exactly. Any other value writes nothing
        /// back, but the form still closes.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        public frmTecladoComandas()
        {
            InitializeComponent();
        }
        private void frmTecladoComandas_Shown(object sender, EventArgs e)
        {
            lblTitulo.Text = _Titulo;
            txtComentarios.Focus();
        }
        private void frmTecladoComandas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the PageDown key.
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
        private void Aceptar()
        {
            // An empty box gives an empty array. Blank lines in the middle stay as empty strings.
            string[] comentarios = txtComentarios.Lines;
            switch (_Ventana)
            {
                case "frmPVTouch":
                    { frmPVTouch f = Owner as frmPVTouch; f._Comentarios = comentarios; f._Respuesta = true; }
                    break;
                case "frmPVRest1Comandero":
                    { frmPVRest1Comandero f = Owner as frmPVRest1Comandero; f._Comentarios = comentarios; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
