using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Submenu AMBIENTE ESPECIAL de frmMenuAmbiente: deja la opcion elegida en
    /// _OpcionSeleccionada de la ventana duena (frmFrame o frmFrameMenu, que la agregan con
    /// AddOwnedForm) y se cierra; la duena abre la pantalla.
    /// </summary>
    public partial class frmMenuAmbEspecial : Form
    {
        public frmMenuAmbEspecial()
        {
            InitializeComponent();
        }

        private void frmMenuAmbEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTortilleria_Click(object sender, EventArgs e)
        {
            Seleccionar("tortilleriaprivalia");
        }

        private void btnArticulosFactores_Click(object sender, EventArgs e)
        {
            Seleccionar("artfactores");
        }

        /// <summary>
        /// Escribe la opcion en la ventana duena y cierra.
        /// </summary>
        private void Seleccionar(string opcion)
        {
            if (Owner is frmFrameMenu menu) { menu._OpcionSeleccionada = opcion; }
            else if (Owner is frmFrame frm) { frm._OpcionSeleccionada = opcion; }
            Close();
        }
    }
}
