using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Solicitud de la licencia completa (ACTIVAR LICENCIA de frmAcercaDe): muestra la serie de la
    /// llave de este equipo y el distribuidor a quien se compra. La llave no se hace aqui; la que
    /// entregue el distribuidor se carga con BUSCAR LICENCIA.
    /// </summary>
    public partial class frmSolicitarLlaveCobro : Form
    {
        claseVersatile ClassV = new claseVersatile();

        public frmSolicitarLlaveCobro()
        {
            InitializeComponent();
        }

        private void frmSolicitarLlaveCobro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmSolicitarLlaveCobro_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // An unreadable or missing key leaves the serial empty.
            txtSerie.Text = ClassV.LeerGuidFromKey();
            ClassV = new claseVersatile(1);
            lblDistribuidor.Text = ClassV.Distribuidor;
            lblDistribuidorTelefono.Text = ClassV.Telefono;
            lblDistribuidorCorreo.Text = ClassV.Correo;
        }
    }
}
