/*
 * A borderless menu that lets the user pick one configuration option from a grid of buttons and
 * hands that choice to the window that owns it. Each button's click handler passes a fixed
 * lowercase key to Seleccionar. Seleccionar writes the key into the owner's _OpcionSeleccionada
 * and closes the menu. The caller must set _Ventana and Owner before showing the form, because
 * _Ventana decides which owner type is cast. Escape and the close picture shut the menu without
 * writing any choice.
 */
namespace Versatil
{
    public partial class frmMenuVconfiguracion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Names the owning window type and is compared with "frmFrame" and "frmFrameMenu" in
        /// Seleccionar. If it keeps its empty default, a click only closes the form and records
        /// nothing.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        public frmMenuVconfiguracion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a button has focus. Closing
        /// here leaves the owner's selection unchanged.
        /// </summary>
        private void frmMenuVconfiguracion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        private void frmMenuVconfiguracion_Shown(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Closes without recording an option, the same as Escape.
        /// </summary>
        private void pbCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each handler passes its own fixed key, for example "ambiente" for AMBIENTE. The key goes
        /// to the owner verbatim, so editing a string changes what the owner receives.
        /// </summary>
        private void btnAmbiente_Click(object sender, System.EventArgs e)
        {
            Seleccionar("ambiente");
        }

        private void btnFormasPago_Click(object sender, System.EventArgs e)
        {
            Seleccionar("formasdepago");
        }

        private void btnPerifericos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("perifericos");
        }

        private void btnFormatoDeRecibos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("formatoderecibos");
        }

        private void btnReiniciarFoliosRestaurante_Click(object sender, System.EventArgs e)
        {
            Seleccionar("reiniciarfoliosrestaurante");
        }

        private void btnSucursales_Click(object sender, System.EventArgs e)
        {
            Seleccionar("sucursales");
        }

        private void btnTerminales_Click(object sender, System.EventArgs e)
        {
            Seleccionar("terminales");
        }

        private void btnAreasDeSucursal_Click(object sender, System.EventArgs e)
        {
            Seleccionar("areasdesucursal");
        }

        private void btnCertificadoCFDI_Click(object sender, System.EventArgs e)
        {
            Seleccionar("certificadocfdi");
        }

        private void btnCfdiPacs_Click(object sender, System.EventArgs e)
        {
            Seleccionar("cfdispacs");
        }

        private void btnCfdiFolios_Click(object sender, System.EventArgs e)
        {
            Seleccionar("cfdisfolios");
        }

        private void btnImpuestos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("impuestos");
        }

        private void btnMonedas_Click(object sender, System.EventArgs e)
        {
            Seleccionar("monedas");
        }

        private void btnHorarios_Click(object sender, System.EventArgs e)
        {
            Seleccionar("horarios");
        }

        private void btnRecursos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("recursos");
        }

        private void btnRecursosTipos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("recursostipos");
        }

        private void btnConceptos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("conceptos");
        }

        private void btnCorreoAsuntos_Click(object sender, System.EventArgs e)
        {
            Seleccionar("correosasuntos");
        }

        private void btnCorreosReportarCorte_Click(object sender, System.EventArgs e)
        {
            Seleccionar("correosreportarcortes");
        }

        /// <summary>
        /// Owner must really be the type named by _Ventana. The "as" cast gives null for any other
        /// type, and the assignment would then throw before Close runs.
        /// </summary>
        private void Seleccionar(string opcion)
        {
            switch (_Ventana)
            {
                case "frmFrame":
                    frmFrame fr = Owner as frmFrame;
                    fr._OpcionSeleccionada = opcion;
                    break;
                case "frmFrameMenu":
                    frmFrameMenu fm = Owner as frmFrameMenu;
                    fm._OpcionSeleccionada = opcion;
                    break;
                default:
                    break;
            }
            // Runs for every value of _Ventana, including unmatched ones, so the menu always
            // closes after a successful selection.
            Close();
        }
    }
}
