using System;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmMenuFormatoDeRecibos : Form
    {
        #region Propiedades

        /// <summary>
        /// Names the owner type that receives the chosen option. Only "frmFrame" and "frmFrameMenu"
        /// are handled, matched case-sensitively; left empty, picking an option just closes the
        /// window.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        #endregion Propiedades

        #region Constructor

        /// <summary>
        /// Constructor de ventana
        /// </summary>
        public frmMenuFormatoDeRecibos()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Eventos de ventana

        /// <summary>
        /// Validación de la tecla ESC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMenuFormatoDeRecibos_KeyDown(object sender, KeyEventArgs e)
        {
            //Verificación de número tecla presionada
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape works with a button focused. Closing here sets
                // nothing on the owner, which keeps its previous _OpcionSeleccionada.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #endregion Eventos de ventana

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

        #endregion Eventos de pantalla

        #region Eventos de botones

        /// <summary>
        /// Selección de la acción a realizar | Recibo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRecibos_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("recibos");
        }

        /// <summary>
        /// Selección de la acción a realizar | Precuenta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrecuentas_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("precuentas");
        }

        /// <summary>
        /// Selección de la acción a realizar | Comandas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComandas_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("comandas");
        }

        /// <summary>
        /// Selección de la acción a realizar | Facturación
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFacturacion_Click(object sender, EventArgs e)
        {
            //Realizar acción
            Seleccionar("facturacion");
        }

        #endregion Eventos de botones

        #region Validaciones

        private void Seleccionar(string opcion)
        {
            // Owner must be set when this window is shown and must be of the type named by
            // _Ventana, since the cast with as gives null on a mismatch.
            switch (_Ventana)
            {
                case "frmFrame":
                    frmFrame frm = Owner as frmFrame;
                    frm._OpcionSeleccionada = opcion;
                    break;

                case "frmFrameMenu":
                    frmFrameMenu frmmenu = Owner as frmFrameMenu;
                    frmmenu._OpcionSeleccionada = opcion;
                    break;
            }
            // Close comes after the owner is updated, so the option is in place by the time the
            // owner regains control.
            Close();
        }

        #endregion Validaciones
    }
}
