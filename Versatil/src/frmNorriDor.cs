using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// TALLER MECANICO (frmFrame, solo si z_z y el bloque "norridor" de speculum lo permiten):
    /// menu del taller. Abre las ordenes de trabajo (nueva y consulta), la solicitud de
    /// materiales, los clientes, la informacion adicional del contrato de adhesion, los formatos en
    /// blanco de contrato y recibo provisional y la facturacion.
    /// </summary>
    public partial class frmNorriDor : Form
    {
        public frmNorriDor()
        {
            InitializeComponent();
        }

        private void frmNorriDor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolNuevaOrden_Click(object sender, EventArgs e)
        {
            using (frmEditarOrdenesDeTrabajoTEN f = new frmEditarOrdenesDeTrabajoTEN())
            {
                f.ShowDialog();
            }
        }

        private void toolConsultaOrdenes_Click(object sender, EventArgs e)
        {
            using (frmOrdenesDeTrabajoTEN f = new frmOrdenesDeTrabajoTEN())
            {
                f.ShowDialog();
            }
        }

        private void toolSolicitarMateriales_Click(object sender, EventArgs e)
        {
            using (frmSolicitarMaterialesTEN f = new frmSolicitarMaterialesTEN())
            {
                f.ShowDialog();
            }
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            using (frmClientes f = new frmClientes())
            {
                f.ShowDialog();
            }
        }

        private void toolInfoContrato_Click(object sender, EventArgs e)
        {
            using (frmInfoAdicionalContratoTEN f = new frmInfoAdicionalContratoTEN())
            {
                f.ShowDialog();
            }
        }

        private void toolFormatoContrato_Click(object sender, EventArgs e)
        {
            MostrarFormato("contratoadhesionnorridor");
        }

        private void toolFormatoRecibo_Click(object sender, EventArgs e)
        {
            MostrarFormato("recibonorridor");
        }

        private void toolFacturas_Click(object sender, EventArgs e)
        {
            using (frmCfdisFacturas f = new frmCfdisFacturas())
            {
                f.ShowDialog();
            }
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Formato en blanco para llenar a mano.
        /// </summary>
        private void MostrarFormato(string mostrar)
        {
            using (frmMostrarReportesTEN f = new frmMostrarReportesTEN())
            {
                f.Mostrar = mostrar;
                f.SoloFormato = true;
                f.ShowDialog();
            }
        }
    }
}
