using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Asks which PDF of a global invoice to send: the detailed one or the summary. The choice
    /// ("detalle" or "resumen") is written into the owner's Exportar; closing leaves it empty.
    /// </summary>
    public partial class frmPedirInfoCfdiGlobal : Form
    {
        public frmPedirInfoCfdiGlobal()
        {
            InitializeComponent();
        }

        private void frmPedirInfoCfdiGlobal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            Elegir("detalle");
        }

        private void btnResumen_Click(object sender, EventArgs e)
        {
            Elegir("resumen");
        }

        private void Elegir(string exportar)
        {
            ((frmCfdisFacturasGlobal)Owner).Exportar = exportar;
            Close();
        }
    }
}
