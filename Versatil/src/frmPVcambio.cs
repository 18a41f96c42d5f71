/*
 * Shows the change owed in two currencies and lets the cashier choose which one to hand back. The
 * caller sets _CambioM1 and _CambioM2 before the form appears. On Shown, Inicializar loads both
 * currency records and then fills the labels and buttons from them. The F1/F2 keys (the form
 * previews keys), both buttons and both total labels all lead to GuardarCambio. GuardarCambio
 * writes the chosen currency and amount into the owning frmPVCobrar and closes the form.
 */
using ZalviVan;
using System;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPVcambio : Form
    {
        /// <summary>
        /// Both start as default instances used only to read the configured currency ids;
        /// CargarMonedas replaces each with an instance built from that id.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Read only once, in CargarCambioMaster on Shown, so changes made after the form appears
        /// are not displayed.
        /// </summary>
        public decimal _CambioM1 { get; set; } = 0;
        public decimal _CambioM2 { get; set; } = 0;
        public decimal _CambioCalculadora { get; set; } = 0;
        public frmPVcambio()
        {
            InitializeComponent();
        }
        private void frmPVcambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.F1):
                    GuardarCambio("m1");
                    break;
                case (Keys.F2):
                    GuardarCambio("m2");
                    break;
            }
        }
        private void frmPVcambio_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnEntregarM1_Click(object sender, EventArgs e)
        {
            GuardarCambio("m1");
        }
        private void btnEntregarM2_Click(object sender, EventArgs e)
        {
            GuardarCambio("m2");
        }
        private void lblTotalM1_Click(object sender, EventArgs e)
        {
            GuardarCambio("m1");
        }
        private void lblTotalM2_Click(object sender, EventArgs e)
        {
            GuardarCambio("m2");
        }
        #region FUNCIONES
        private void Inicializar()
        {
            CargarMonedas();
            // Currencies must be loaded first, otherwise Descripcion and Simbolo would come from
            // the default instances.
            CargarCambioMaster();
        }
        private void CargarMonedas()
        {

            int IdMX = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(IdMX);

            int IdUSD = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(IdUSD);
        }
        private void CargarCambioMaster()
        {
            lblVentaStatusUno.Text = "CAMBIO " + ClassM1Loc.Descripcion;
            lblVentaStatusDos.Text = "CAMBIO " + ClassM2Loc.Descripcion;

            // For example, 1234.5 becomes "1,234.50" and 0 becomes "0.00", followed by the
            // currency symbol.
            lblTotalM1.Text = _CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            lblTotalM2.Text = _CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;

            btnEntregarM1.Text = "F1          ENTREGAR\u00A0" + ClassM1Loc.Descripcion;
            btnEntregarM2.Text = "F2          ENTREGAR\u00A0" + ClassM2Loc.Descripcion;
        }
        private void GuardarCambio(string opcion)
        {
            switch (opcion)
            {
                case "m1":
                    // A hidden panel blocks this currency on every path, including the key and the
                    // label click, not only its button.
                    if (panEntregarM1.Visible == false) { return; }

                    // The result fields are set on the owning form before Close, so the owner can
                    // read the choice once this form is gone.
                    frmPVCobrar pot = this.Owner as frmPVCobrar;
                    pot._Respuesta = true;
                    pot._CambioIdMoneda = ClassM1Loc.IdMoneda;
                    pot._CambioCantidad = _CambioM1;
                    pot._CambioTipoCambio = ClassM2Loc.TipoCambio;
                    this.Close();
                    break;
                case "m2":
                    if (panEntregarM2.Visible == false) { return; }

                    frmPVCobrar dot = this.Owner as frmPVCobrar;
                    dot._Respuesta = true;
                    dot._CambioIdMoneda = ClassM2Loc.IdMoneda;
                    dot._CambioCantidad = _CambioM2;
                    dot._CambioTipoCambio = ClassM2Loc.TipoCambio;
                    this.Close();
                    break;
            }
        }
        #endregion FUNCIONES
    }
}
