/*
 * Acts as the menu hub for the automobile-protection module. Each menu click creates a new
 * instance of another form and shows it modally with ShowDialog, so this window is blocked until
 * that form closes and nothing carries over from one opening to the next. The handlers keep no
 * fields of their own; the only values passed on are the selector and status set on the shared
 * report viewer. Both Escape and the SALIDA item close this window.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
	/// <summary>
	/// Summary description for frmProteccionDeAutomoviles.
	/// </summary>
	public partial class frmProteccionDeAutomoviles : System.Windows.Forms.Form
	{
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates the menu items and wires every
        /// Click, Shown and KeyDown handler below; without it none of these handlers would ever be
        /// reached.
        /// </summary>
        public frmProteccionDeAutomoviles()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// This handler still receives keys when a menu or other control has focus, because the
        /// designer sets KeyPreview to true. Only Escape is handled here, and every other key
        /// passes through untouched.
        /// </summary>
        private void frmProteccionDeAutomoviles_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Escape : Close(); break;
            }
        }

        /// <summary>
        /// Shown fires once, the first time the form is displayed, so work placed in Inicializar
        /// runs after the window is visible rather than during construction.
        /// </summary>
        private void frmProteccionDeAutomoviles_Shown(object sender, EventArgs e)
        {
            Inicializar();            
        }

        #region Eventos de controles

        /// <summary>
        /// Each handler from here on follows the same pattern: it builds a new form on every click
        /// and shows it modally, so reopening an item always starts that form from its initial
        /// state.
        /// </summary>
        private void toolAbcContratos_Click(object sender, EventArgs e)
        {
            frmEditarContratosPROT f = new frmEditarContratosPROT();
            f.ShowDialog();
        }
        private void toolConsultaContratos_Click(object sender, EventArgs e)
        {
            frmContratosPROT f = new frmContratosPROT();
            f.ShowDialog();
        }
        private void toolClientes_Click(object sender, EventArgs e)
        {
            frmClientes f = new frmClientes();
            f.ShowDialog();
        }
        private void toolVendedores_Click(object sender, EventArgs e)
        {
            frmEditarVendedoresPROT f = new frmEditarVendedoresPROT();
            f.ShowDialog();
        }        
        private void toolPagos_Click(object sender, EventArgs e)
        {
            frmPagosPROT f = new frmPagosPROT();
            f.ShowDialog();
        }        
        /// <summary>
        /// This handler is wired to the Factura item under FACTURAS, and the next two serve
        /// Complemento de Pago and Nota Credito, so the handler names do not match the menu item
        /// names.
        /// </summary>
        private void toolFactura33_Click(object sender, EventArgs e)
        {
            frmCfdisFacturas frmFacturasCfdiv33 = new frmCfdisFacturas();
            frmFacturasCfdiv33.ShowDialog();
        }
        private void toolPagos33_Click(object sender, EventArgs e)
        {
            frmCfdisFacturasPago frmPagosCfdiv33 = new frmCfdisFacturasPago();
            frmPagosCfdiv33.ShowDialog();
        }
        private void toolNotaCredito33_Click(object sender, EventArgs e)
        {
            frmCfdisNotaDeCredito frmNotaCreditoCfdiv33 = new frmCfdisNotaDeCredito();
            frmNotaCreditoCfdiv33.ShowDialog();
        }
        /// <summary>
        /// One report viewer serves several catalogs, and the string in mostrar picks which report
        /// it shows. It has to be set before ShowDialog, because ShowDialog blocks until the viewer
        /// closes.
        /// </summary>
        private void toolRepClientes_Click(object sender, EventArgs e)
        {                        
            frmMostrarReportesPROT rp = new frmMostrarReportesPROT();
            rp.mostrar = "catalogoclientes";
            rp.ShowDialog();
        }
        private void toolRepVendedores_Click(object sender, EventArgs e)
        {                       
            // "1" lists only the active vendors.
            frmMostrarReportesPROT rp = new frmMostrarReportesPROT();
            // This uses the same viewer as the client catalog, with a different selector and an
            // added Status filter.
            rp.mostrar = "catalogovendedores";
            rp.Status = "1";
            rp.ShowDialog();
        }        
        /// <summary>
        /// Unlike the two catalog reports, the contract and accident reports have their own forms,
        /// and this code sets no parameters on them.
        /// </summary>
        private void toolRepContratos_Click(object sender, EventArgs e)
        {            
            frmRepContratosPROT rp = new frmRepContratosPROT();
            rp.ShowDialog();
        }
        private void toolRepAccidentes_Click(object sender, EventArgs e)
        {
            frmRepAccidentesPROT rp = new frmRepAccidentesPROT();
            rp.ShowDialog();
        }
        private void toolRepRecibosDePago_Click(object sender, EventArgs e)
        {
            frmRecibosPagoPROT rp = new frmRecibosPagoPROT();
            rp.ShowDialog();
        }
        private void toolRepDesistimientoDeDanos_Click(object sender, EventArgs e)
        {
            frmDesistimientoDeDanosPROT rp = new frmDesistimientoDeDanosPROT();
            rp.ShowDialog();
        }
        private void toolRepConvenioDeReparacion_Click(object sender, EventArgs e)
        {
            frmConveniosPROT rp = new frmConveniosPROT();
            rp.ShowDialog();
        }
        private void toolRepTarjetaDeRegistro_Click(object sender, EventArgs e)
        {
            frmTarjetasClientePROT rp = new frmTarjetasClientePROT();
            rp.ShowDialog();
        }
        private void toolRepPolizasDeResponsabilidadCivil_Click(object sender, EventArgs e)
        {
            frmPolizasResponsabilidadCivilPROT rp = new frmPolizasResponsabilidadCivilPROT();
            rp.ShowDialog();
        }
        private void toolRepRelacionUnidadesConPoliza_Click(object sender, EventArgs e)
        {
            frmUnidadesResponsabilidadCivilPROT rp = new frmUnidadesResponsabilidadCivilPROT();
            rp.ShowDialog();
        }
        private void toolAbcAccidentes_Click(object sender, EventArgs e)
        {
            frmEditarAccidentesPROT f = new frmEditarAccidentesPROT();
            f.ShowDialog();
        }
        private void toolConsultaAccidentes_Click(object sender, EventArgs e)
        {
            frmAccidentesPROT f = new frmAccidentesPROT();
            f.ShowDialog();
        }
        private void toolCheques_Click(object sender, EventArgs e)
        {
            frmChequesPROT f = new frmChequesPROT();
            f.ShowDialog();
        }
        #endregion
        /// <summary>
        /// This has the same effect as pressing Escape.
        /// </summary>
        private void toolSalida_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region Métodos

        private void Inicializar()
        {
            
        }
        #endregion
    }
}
