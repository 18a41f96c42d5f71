/*
 * Collects the reference that a pending ticket is parked under and hands it back to the form that
 * opened this dialog. When the dialog is shown, Inicializar preloads the stored reference if the
 * ticket already exists. Aceptar then trims and upper-cases the text, rejects it if empty, and
 * writes it to the owner form selected by _Ventana. The caller must set _Ventana, _IdRecibo and
 * _IdTerminal and open the dialog with an owner of the matching form type.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asks the reference (name) a pending ticket is parked under. A ticket already parked
    /// (_IdRecibo > 0) shows its stored reference. The answer goes to the owner named by _Ventana
    /// through _ReferenciaPendiente and _Respuesta.
    /// </summary>
    public partial class frmPedirInfoTicketPendiente : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Must equal one of the three form names in Aceptar's switch. Any other value, including
        /// the empty default, closes the dialog without informing the owner.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;
        public int _IdRecibo { get; set; } = 0;
        public int _IdTerminal { get; set; } = 0;

        public frmPedirInfoTicketPendiente()
        {
            InitializeComponent();
        }
        private void frmPedirInfoTicketPendiente_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmPedirInfoTicketPendiente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Keeps the Enter key from also being processed by the focused control.
                    e.SuppressKeyPress = true;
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
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // A value of 0 means a new ticket, so the box keeps its initial text.
            if (_IdRecibo > 0)
            {
                txtReferencia.Text = ClassTicLoc.LeerReferenciaTicketPendiente(_IdRecibo, _IdTerminal, ClassAb.Cservidor);
            }
            txtReferencia.Focus();
            // Selecting all lets typing replace a preloaded reference outright.
            txtReferencia.SelectAll();
        }
        private void Aceptar()
        {
            // For example, "  mesa 4 " becomes "MESA 4". Whitespace-only input ends up empty and
            // is rejected.
            string referencia = txtReferencia.Text.Trim().ToUpper();
            if (referencia.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PENDIENTES", "INGRESAR REFERENCIA", this);
                txtReferencia.Focus();
                return;
            }
            // Only this path sets _Respuesta to true. Escape and Cancel close without touching the
            // owner, which is how the owner can tell the two outcomes apart.
            switch (_Ventana)
            {
                case "frmPVTouch":
                    { frmPVTouch f = Owner as frmPVTouch; f._ReferenciaPendiente = referencia; f._Respuesta = true; }
                    break;
                case "frmPVTouchVersatil":
                    { frmPVTouchVersatil f = Owner as frmPVTouchVersatil; f._ReferenciaPendiente = referencia; f._Respuesta = true; }
                    break;
                case "frmPVTouchDinamico":
                    { frmPVTouchDinamico f = Owner as frmPVTouchDinamico; f._ReferenciaPendiente = referencia; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
