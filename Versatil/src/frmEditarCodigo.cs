/*
 * Modal prompt for one code. Shown clears the shared claseTemporalv.Seleccionado flag, then Enter,
 * Page Down or the save button run GuardarCodigo, while Escape or the exit button close without
 * setting it, so callers read the result only when the flag is true.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pide un código de barras adicional para el artículo. Lo devuelve en
    /// claseTemporalv.Teclado[0] con claseTemporalv.Seleccionado en true; un código que ya tiene
    /// otro artículo se rechaza.
    /// </summary>
    public partial class frmEditarCodigo : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmEditarCodigo()
        {
            InitializeComponent();
        }

        private void frmEditarCodigo_Shown(object sender, EventArgs e)
        {
            // Clearing the flag here keeps a true value left by an earlier dialog from reading as
            // a save when this one is cancelled.
            claseTemporalv.Seleccionado = false;
            txtCodigo.Focus();
        }

        private void frmEditarCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                // Keys.Next is Page Down. KeyPreview lets the form see these keys even while the
                // text box has focus.
                case Keys.Next:
                    GuardarCodigo();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCodigo();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarCodigo()
        {
            // Apostrophes are removed from both the lookup value and the returned code.
            string codigo = ClassAb.TextoPermitidoTxt(txtCodigo).Replace("'", string.Empty);
            if (codigo.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGOS", "INGRESAR CODIGO");
                txtCodigo.Focus();
                return;
            }
            // Any id above zero means the code already belongs to an article, so duplicates are
            // refused.
            if (ClassArtLoc.LeerIdArticuloPorCodigos(codigo) > 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGOS", "CODIGO YA EXISTE");
                txtCodigo.SelectAll();
                txtCodigo.Focus();
                return;
            }
            // A new one-element array replaces whatever Teclado held before the flag is set.
            claseTemporalv.Teclado = new string[1];
            claseTemporalv.Teclado[0] = codigo;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
