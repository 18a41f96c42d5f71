using System;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmMenuDiversosTickets : Form
    {
        #region Constructor

        /// <summary>
        /// Constructor de ventana
        /// </summary>
        public frmMenuDiversosTickets()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos de ventana

        /// <summary>
        /// Validación de la tecla ESC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMenuDiversosTickets_KeyDown(object sender, KeyEventArgs e)
        {
            //Verificación de número tecla presionada
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape reaches this handler even while a button has focus.
                // Closing here leaves ModuloVenta empty, which acts as a cancel.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Evento para inicializar la ventana al mostrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMenuDiversosTickets_Shown(object sender, EventArgs e)
        {
            //Inicializar ventana
            Inicializar();
        }

        #endregion

        #region Eventos de pantalla

        /// <summary>
        /// Evento para cerrar la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbCerrar_Click(object sender, EventArgs e)
        {
            //Cerrar ventana
            Close();
        }

        #endregion

        #region Eventos de botones

        /// <summary>
        /// Selección de la acción a realizar | Cambiar el cliente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("cambiarcliente");
        }

        /// <summary>
        /// Selección de la acción a realizar | Cambiar la dirección
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDireccion_Click(object sender, EventArgs e)
        {            
            //Realizar acción
            Seleccionar("cambiardireccion");
        }

        /// <summary>
        /// Selección de la acción a realizar | Cambiar el vendedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("cambiarvendedor");
        }

        /// <summary>
        /// Selección de la acción a realizar | Buscar el vendedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("buscarvendedor");
        }

        /// <summary>
        /// Selección de la acción a realizar | Marcar como facturado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFacturado_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("marcarfacturado");
        }

        /// <summary>
        /// Selección de la acción a realizar | Comentarios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComentarios_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("comentarios");
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Runs on Shown rather than in the constructor. ModuloVenta is cleared first so that
        /// closing by Escape or the close icon reports no choice, not a value left over from an
        /// earlier use.
        /// </summary>
        private void Inicializar()
        {
            //Indicación de variable a vacío
            claseTemporalv.ModuloVenta = string.Empty;

            //Enfoque en botón
            btnCliente.Focus();
            // The window is visible by now, so focus can land on the first option.
            btnCliente.Select();
        }

        /// <summary>
        /// Selección de la acción a realizar
        /// </summary>
        /// <param name="seleccion"></param>
        private void Seleccionar(string seleccion)
        {
            //Realizar acción
            claseTemporalv.ModuloVenta = seleccion;
            // The choice is written before Close, so it is already set once the window has closed.
            // The button handlers pass fixed lowercase strings without spaces, and that exact text
            // is what ends up in ModuloVenta.
            Close();
        }

        #endregion
    }
}
