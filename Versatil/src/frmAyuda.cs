using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ayuda de VERSATIL: la version en uso y la liga al sitio de ayuda que tambien abre el boton
    /// de ayuda de frmFrame.
    /// </summary>
    public partial class frmAyuda : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        public frmAyuda()
        {
            InitializeComponent();
        }

        private void frmAyuda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmAyuda_Shown(object sender, EventArgs e)
        {
            lblVersion.Text = "VERSATIL " + claseTemporalv.VersionVersatil;
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblSitio_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb(@"https://www.pos-vendor.example/ayuda/");
        }
    }
}
