/*
 * A modal menu of buttons. Most buttons open a sub-form as a modal dialog and dispose it once it
 * closes. Three buttons instead pass a key string to the owning window through Seleccionar and
 * close the menu. Escape or the close picture closes the menu. The terminal button calls
 * KillVersatilAll on the shared ClassAb after its dialog returns.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmMenuAmbiente : Form
    {
        claseAssortedBase ClassAb;
        public frmMenuAmbiente()
        {
            // Created before InitializeComponent. In the code shown, only BtnTerminal_Click uses
            // it.
            ClassAb = new claseAssortedBase();
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets KeyPreview to true, so the form sees Escape before the focused button
        /// does. Escape therefore closes the menu whichever button has focus.
        /// </summary>
        private void FrmMenuAmbiente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                break;
            }
        }

        /// <summary>
        /// Empty, but the designer subscribes it to Shown. Removing it means removing that
        /// subscription too.
        /// </summary>
        private void FrmMenuAmbiente_Shown(object sender, EventArgs e)
        {

        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnTerminal_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the terminal form closes, and the using block disposes that
            // form. Only after both does KillVersatilAll run.
            using (var terminalLocal = new frmAmbienteJalmenia()) { terminalLocal.ShowDialog(); }
            ClassAb.KillVersatilAll();
        }

        private void btnVentas_Click(object sender, EventArgs e)
        {
            // Forms shown with ShowDialog are not disposed when they close, so each handler wraps
            // its dialog in using to release it right after it returns.
            using (var ventas = new frmAmbienteVentas()) { ventas.ShowDialog(); }
        }

        private void BtnCortesZ_Click(object sender, EventArgs e)
        {
            using (var cortesZ = new frmAmbienteCortesZ()) { cortesZ.ShowDialog(); }
        }

        private void BtnCortesX_Click(object sender, EventArgs e)
        {
            using (var cortesX = new frmAmbienteCortesX()) { cortesX.ShowDialog(); }
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            using (var articulos = new frmAmbienteArticulos()) { articulos.ShowDialog(); }
        }

        private void BtnPedidosAProveedor_Click(object sender, EventArgs e)
        {
            // The designer sets this button's Visible to false, so this handler runs only if the
            // button is made visible elsewhere.
            using (var pedidosAProveedor = new frmAmbientePedidosAProveedor()) { pedidosAProveedor.ShowDialog(); }
        }

        private void btnAlmacenes_Click(object sender, EventArgs e)
        {
            using (var almacenes = new frmAmbAlmacen()) { almacenes.ShowDialog(); }
        }

        private void btnCotizaciones_Click(object sender, EventArgs e)
        {
            using (var cotizaciones = new frmAmbienteCotizaciones()) { cotizaciones.ShowDialog(); }
        }

        private void btnFacturas_Click(object sender, EventArgs e)
        {
            using (var facturasElectronicas = new frmAmbienteFacturas()) { facturasElectronicas.ShowDialog(); }
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            using (var clientes = new frmAmbienteClientes()) { clientes.ShowDialog(); }
        }

        private void BtnUsuarios_Click(object sender, EventArgs e)
        {
            using (var usuarios = new frmAmbienteUsuarios()) { usuarios.ShowDialog(); }
        }

        private void btnPedimentos_Click(object sender, EventArgs e)
        {
            using (var pedimentos = new frmAmbientePedimentos()) { pedimentos.ShowDialog(); }
        }

        private void BtnFormasPago_Click(object sender, EventArgs e)
        {
            using (var formasDePago = new frmFormasDePago()) { formasDePago.ShowDialog(); }
        }

        private void BtnRestaurant_Click(object sender, EventArgs e)
        {
            using (var restaurant = new frmAmbienteRestaurant()) { restaurant.ShowDialog(); }
        } 

        private void btnPantallaProduccion_Click(object sender, EventArgs e)
        {
            // Opens no form here. It hands this key to the owner through Seleccionar and closes
            // the menu; the same applies to the touch-buttons and special buttons below.
            Seleccionar("menuambientepantallaproduccion");
        }

        private void btnBotonesTouch_Click(object sender, EventArgs e)
        {
            Seleccionar("menuambientebotonestouch");
        }

        private void btnCompras_Click(object sender, EventArgs e)
        {
            using (var compras = new frmAmbienteCompras()) { compras.ShowDialog(); }
        }

        private void btnEspecial_Click(object sender, EventArgs e)
        {
            Seleccionar("menuambienteespecial");
        }

        private void btnTiempoAire_Click(object sender, EventArgs e)
        {
            using (var tiempoAire = new frmAmbTiempoAire()) { tiempoAire.ShowDialog(); }
        }

        /// <summary>
        /// Hands a menu key back to the owning window and closes this menu. Only works when the
        /// menu was shown with a frmFrame or a frmFrameMenu as Owner; with no owner, or an owner of
        /// another type, the cast gives null and the next line throws.
        /// </summary>
        private void Seleccionar(string opcion)
        {
            // The return after Close keeps a frmFrameMenu owner from also reaching the frmFrame
            // branch.
            if (Owner is frmFrameMenu menu) { menu._OpcionSeleccionada = opcion; Close(); return; }
            var frm = Owner as frmFrame;
            frm._OpcionSeleccionada = opcion;
            Close();
        }
    }
}
