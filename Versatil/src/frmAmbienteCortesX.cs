/*
 * Builds a settings window in which many picture boxes work as on/off switches, each flipping
 * between one shared check image and no image when clicked. When the form is first shown,
 * Inicializar binds the branch and payment-method combo boxes, preselects the branch from ClassO
 * and the first payment method, and then calls CargarAmbiente and CargarAmbienteJalmenia once.
 * After that, a combo change reloads data only when the user is working that combo, because each
 * selection handler checks ActiveControl first. The save button passes control to
 * GuardarAmbienteCortes, and Escape closes the window.
 */
using System;
using System.Windows.Forms;
using ZalviVan;
using System.Drawing;
using System.Globalization;

namespace Versatil {
    public partial class frmAmbienteCortesX : Form {
        /// <summary>
        /// Creates the helper objects before InitializeComponent runs, so they already exist when
        /// designer-wired events fire during control setup. ClassO is not created here; it gets its
        /// value only in Inicializar, so any code that reads it has to run after the Shown event.
        /// </summary>
        public frmAmbienteCortesX()
        {
            // One Image instance shared by every toggle picture box. The toggles compare Image
            // with null, not with this instance, so any non-null image assigned to a box counts as
            // switched on.
            _imgcheck = Properties.Resources.check32;
            ClassAmbCx = new claseAmbCorX();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            // Inicializar lists the sale payment methods with it before any method is chosen.
            ClassForPagLoc = new claseCatFormaDePagoLocal();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        private int _idformaarqueo;
        private Image _imgcheck;
        /// <summary>
        /// A specific Mexican Spanish culture, so formatting with it follows es-MX rules; for
        /// example, 1234.5 formatted with "C" gives "$1,234.50", with a comma for thousands and a
        /// period for decimals.
        /// </summary>
        private CultureInfo mexico =
            CultureInfo.CreateSpecificCulture("es-MX");
        /// <summary>
        /// Assigned in Inicializar and not in the constructor, so it stays null until the form has
        /// been shown.
        /// </summary>
        private claseMireDor ClassO;
        private claseAmbCorX ClassAmbCx;
        private claseAmbCorXLocal ClassAmbCxLoc;
        private claseCatFormaDePagoLocal ClassForPagLoc;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseAssortedv ClassAv;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbEnviarTotalPorArticulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbEnviarResumenTotal;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpImprimir;
        private System.Windows.Forms.TabPage tpEnviar;
        private System.Windows.Forms.PictureBox pbAlertaArqueo;
        private System.Windows.Forms.Label lblMostrarAlerta;
        private System.Windows.Forms.TextBox txtArqueoMaximo;
        private System.Windows.Forms.Label lblArqueoMaximo;
        private System.Windows.Forms.TextBox txtNumeroAlertas;
        private System.Windows.Forms.Label lblNumeroAlertas;
        private System.Windows.Forms.PictureBox pbImprConteoIngresado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbImprResumenVendidoxArticulo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbImprResumenTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbEnviarConteoIngresado;
        private System.Windows.Forms.PictureBox pbImprRetiros;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbEnviarRetiros;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbSumarFondo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbImprimirVales;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbImprimirPagoProveedores;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbImprimirVentasCla2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbImprimirImpuestos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbEnviarVales;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbEnviarPagoProveedores;
        private System.Windows.Forms.PictureBox pbEnviarVentasCla2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pbEnviarImpuestos;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbObligatorioCerrarX;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbContarDineroCorteX;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbImprimirCorteX;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pbImprMatrizInventario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbImprInventarios;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbEnviarInventarios;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbEnviarMatrizInventario;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.PictureBox pbMostrarCerradoRapido;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pbImprUtilidad;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbEnviarUtilidad;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbImpVentasPorHora;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbEnviarVentasPorHora;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pbImprimirUnCortePorMoneda;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbEnviarUnCortePorMoneda;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbImprimirHoraDelCorte;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbEnviarHoraDelCorte;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbEnviarCorteX;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pbImprimirVentam2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbImprimirVentam1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbEnviarVentam2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pbEnviarVentam1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbEnviarEntradaVsSalidaDif;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.PictureBox pbEnviarEntradaVsSalida;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImprEntradaVsSalidaDif;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox pbImprEntradaVsSalida;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.PictureBox pbEnviarRetirosBov;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbImprRetirosBov;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.PictureBox pbEnviarListaEntradasMenosSalidas;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox pbEnviarImpuestosFactGlobal;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox pbImprimirListaEntradasMenosSalidas;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pbImprimirImpuestosFactGlobal;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pbCerrarVentana;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox pbCerrarVersatil;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TabPage tpTerminal;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.PictureBox pbImprComisiones;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.PictureBox pbImprVendedores;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.PictureBox pbImprCajeros;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.PictureBox pbImprClientes;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.PictureBox pbImprMarcas;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.PictureBox pbImprImpuestosCla2;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.PictureBox pbImprImpuestosCla1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.PictureBox pbImprCla1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.PictureBox pbEnviarComisiones;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pbEnviarVendedores;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.PictureBox pbEnviarCajeros;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.PictureBox pbEnviarClientes;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.PictureBox pbEnviarMarcas;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.PictureBox pbEnviarImpuestosCla2;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.PictureBox pbEnviarImpuestosCla1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.PictureBox pbEnviarCla1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pbImprMatrizVentas;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.PictureBox pbEnviarMatrizVentas;
        /// <summary>
        /// Public and false by default; a caller holding the form can read it after the dialog
        /// closes.
        /// </summary>
        public bool _Respuesta { get; set; } = false;

        /// <summary>
        /// Escape closes the form without calling GuardarAmbienteCortes. While a child control has
        /// focus, the form only receives this event if KeyPreview is enabled.
        /// </summary>
        private void FrmAmbienteCortesX_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Shown fires once, after the form first appears, so the combo binding and data loading in
        /// Inicializar run one time per instance, once the controls exist on screen.
        /// </summary>
        private void FrmAmbienteCortesX_Shown(object sender, EventArgs e) {
            Inicializar();
        }
        /// <summary>
        /// Saving happens only through this button; closing with Escape or the window frame does
        /// not reach GuardarAmbienteCortes.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e) {
            GuardarAmbienteCortes();
        }
        private void CbSucursales_SelectedValueChanged(
            object sender, EventArgs e) {
            // SelectedValueChanged also fires when Inicializar assigns DataSource and
            // SelectedValue. At that point btnGuardar holds focus, so this check returns early and
            // the branch is not loaded twice. When the user picks branch 3 in the list, the combo
            // is the active control and CargarAmbiente(3) runs.
            if (ActiveControl == cbSucursales) {
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no item selected
                // CargarAmbiente receives branch 0 and no exception is raised.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(IdSucursal);
            }
        }
        private void CbFormaPago_SelectedValueChanged(
            object sender, EventArgs e) {
            // Uses the same focus check as the branch combo: the SelectedIndex = 0 set in
            // Inicializar does not reach CargarFormasDePago, and only a selection made by the user
            // does.
            if (ActiveControl == cbFormaPago) {
                // A null SelectedValue becomes 0 here as well, so CargarFormasDePago is then
                // called with 0.
                int IdFormaPago = Convert.ToInt32(cbFormaPago.SelectedValue);
                CargarFormasDePago(IdFormaPago);
            }
        }
        private void tabControl1_SelectedIndexChanged(
            object sender, EventArgs e) {
            // SelectedIndex is -1 when no tab is selected, and the TabPages lookup below would not
            // accept it. Each time this handler runs, the code assumes a tab is selected.
            int ind = tabControl1.SelectedIndex;
            string NameTab = tabControl1.TabPages[ind].Name;
            // The switch matches the designer Name of the tab, not its caption or index. If the
            // page is renamed in the designer, this case silently stops matching, and no error is
            // raised.
            switch (NameTab) {
                case "tpTerminal":
                    txtNumeroAlertas.Focus();
                    // Moving SelectionStart to the end of the text places the caret after the
                    // existing value. For example, with "3" in the box, the next key typed is
                    // appended to make "30" and does not replace the 3.
                    txtNumeroAlertas.SelectionStart =
                        txtNumeroAlertas.Text.Length;
                    break;
            }
        }
        /// <summary>
        /// Each picture box stores its switch state in its own Image property: null means off and
        /// _imgcheck means on. A click from null sets _imgcheck, a second click sets null again, so
        /// any even number of clicks returns the box to where it started. The same pattern repeats
        /// in every handler below.
        /// </summary>
        private void pbAlertaArqueo_Click(object sender, EventArgs e) {
            pbAlertaArqueo.Image =
                pbAlertaArqueo.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Toggles only this box; it does not read or change any other switch, so setting it on has
        /// no effect on pbObligatorioCerrarX or pbSumarFondo.
        /// </summary>
        private void pbContarDineroCorteX_Click(object sender, EventArgs e) {
            pbContarDineroCorteX.Image =
                pbContarDineroCorteX.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Independent of pbContarDineroCorteX. The two can be on or off in any combination,
        /// because neither handler looks at the other box.
        /// </summary>
        private void pbObligatorioCerrarX_Click(object sender, EventArgs e) {
            pbObligatorioCerrarX.Image =
                pbObligatorioCerrarX.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Same null-versus-image test. If code elsewhere loads a different image into this box,
        /// one click clears it and the next click shows _imgcheck.
        /// </summary>
        private void pbSumarFondo_Click(object sender, EventArgs e) {
            pbSumarFondo.Image = pbSumarFondo.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Toggles without checking any other switch, so it can be set on even while
        /// pbCerrarVentana and pbCerrarVersatil are both off.
        /// </summary>
        private void PbMostrarCerradoRapido_Click(object sender, EventArgs e) {
            pbMostrarCerradoRapido.Image =
                pbMostrarCerradoRapido.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbCerrarVentana and pbCerrarVersatil toggle separately. Neither handler clears the
        /// other, so both can be switched on at once.
        /// </summary>
        private void pbCerrarVentana_Click(object sender, EventArgs e) {
            pbCerrarVentana.Image =
                pbCerrarVentana.Image == null ? _imgcheck : null;
        }
        private void pbCerrarVersatil_Click(object sender, EventArgs e) {
            pbCerrarVersatil.Image =
                pbCerrarVersatil.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// The pbImpr and pbImprimir handlers start here. Each one flips only its own box, so
        /// turning on a print option never changes the matching pbEnviar box, and the reverse holds
        /// too.
        /// </summary>
        private void pbImprimirCorteX_Click(object sender, EventArgs e) {
            pbImprimirCorteX.Image =
                pbImprimirCorteX.Image == null ? _imgcheck : null;
        }
        private void pbImprimirHoraDelCorte_Click(object sender, EventArgs e) {
            pbImprimirHoraDelCorte.Image =
                pbImprimirHoraDelCorte.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// The multi-line signature changes nothing; like the rest, it only inverts this box's
        /// Image.
        /// </summary>
        private void pbImprimirUnCortePorMoneda_Click(object sender,
            EventArgs e) {
            pbImprimirUnCortePorMoneda.Image =
                pbImprimirUnCortePorMoneda.Image == null ? _imgcheck : null;
        }
        private void pbImprResumenTotal_Click(object sender, EventArgs e) {
            pbImprResumenTotal.Image =
                pbImprResumenTotal.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbImprResumenVendidoxArticulo and pbImprResumenTotal are separate switches; choosing one
        /// does not turn the other off.
        /// </summary>
        private void pbImprResumenVendidoxArticulo_Click(object sender,
            EventArgs e) {
            pbImprResumenVendidoxArticulo.Image =
                pbImprResumenVendidoxArticulo.Image == null ?
                    _imgcheck : null;
        }
        private void pbImprConteoIngresado_Click(object sender, EventArgs e) {
            pbImprConteoIngresado.Image =
                pbImprConteoIngresado.Image == null ? _imgcheck : null;
        }
        private void pbImprRetiros_Click(object sender, EventArgs e) {
            pbImprRetiros.Image =
                pbImprRetiros.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Independent of pbImprRetiros; each click affects only this box.
        /// </summary>
        private void pbImprRetirosBov_Click(object sender, EventArgs e) {
            pbImprRetirosBov.Image =
                pbImprRetirosBov.Image == null ? _imgcheck : null;
        }
        private void pbImprEntradaVsSalida_Click(object sender, EventArgs e) {
            pbImprEntradaVsSalida.Image =
                pbImprEntradaVsSalida.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbImprEntradaVsSalidaDif toggles apart from pbImprEntradaVsSalida, so both, either or
        /// neither can be on.
        /// </summary>
        private void pbImprEntradaVsSalidaDif_Click(object sender, EventArgs e) {
            pbImprEntradaVsSalidaDif.Image =
                pbImprEntradaVsSalidaDif.Image == null ? _imgcheck : null;
        }
        private void pbImprimirImpuestos_Click(object sender, EventArgs e) {
            pbImprimirImpuestos.Image =
                pbImprimirImpuestos.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Separate from pbImprImpuestos and pbImprImpuestosCla2; clicking here leaves both of them
        /// unchanged.
        /// </summary>
        private void pbImprimirVentasCla2_Click(object sender, EventArgs e) {
            pbImprimirVentasCla2.Image =
                pbImprimirVentasCla2.Image == null ? _imgcheck : null;
        }
        private void pbImprimirPagoProveedores_Click(object sender, EventArgs e) {
            pbImprimirPagoProveedores.Image =
                pbImprimirPagoProveedores.Image == null ? _imgcheck : null;
        }
        private void pbImprimirVales_Click(object sender, EventArgs e) {
            pbImprimirVales.Image =
                pbImprimirVales.Image == null ? _imgcheck : null;
        }
        private void pbImprMatrizInventario_Click(object sender, EventArgs e) {
            pbImprMatrizInventario.Image =
                pbImprMatrizInventario.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Writing System.EventArgs in full names the same type as EventArgs in the other handlers,
        /// so this handler has the same signature and works the same way.
        /// </summary>
        private void pbImprMatrizVentas_Click(object sender, System.EventArgs e) {
            pbImprMatrizVentas.Image =
                pbImprMatrizVentas.Image == null ? _imgcheck : null;
        }
        private void PbImprInventarios_Click(object sender, EventArgs e) {
            pbImprInventarios.Image =
                pbImprInventarios.Image == null ? _imgcheck : null;
        }
        private void pbImprUtilidad_Click(object sender, EventArgs e) {
            pbImprUtilidad.Image =
                pbImprUtilidad.Image == null ? _imgcheck : null;
        }
        private void pbImpVentasPorHora_Click(object sender, EventArgs e) {
            pbImpVentasPorHora.Image =
                pbImpVentasPorHora.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbImprimirVentam1 and pbImprimirVentam2 each flip only their own Image and do not depend
        /// on each other.
        /// </summary>
        private void pbImprimirVentam1_Click(object sender, EventArgs e) {
            pbImprimirVentam1.Image =
                pbImprimirVentam1.Image == null ? _imgcheck : null;
        }
        private void pbImprimirVentam2_Click(object sender, EventArgs e) {
            pbImprimirVentam2.Image =
                pbImprimirVentam2.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// The null test reads the current Image at click time, so whatever state CargarAmbiente
        /// has put in the box is what the first click inverts.
        /// </summary>
        private void pbImprimirImpuestosFactGlobal_Click(object sender,
            EventArgs e) {
            pbImprimirImpuestosFactGlobal.Image =
                pbImprimirImpuestosFactGlobal.Image == null ?
                    _imgcheck : null;
        }
        private void pbImprimirListaEntradasMenosSalidas_Click(object sender,
            EventArgs e) {
            pbImprimirListaEntradasMenosSalidas.Image =
                pbImprimirListaEntradasMenosSalidas.Image == null ?
                    _imgcheck : null;
        }
        /// <summary>
        /// This group of pbImpr handlers follows the same two-state rule; none of them changes
        /// another box or any field of the form.
        /// </summary>
        private void pbImprCla1_Click(object sender, EventArgs e) {
            pbImprCla1.Image =
                pbImprCla1.Image == null ? _imgcheck : null;
        }
        private void pbImprMarcas_Click(object sender, EventArgs e) {
            pbImprMarcas.Image =
                pbImprMarcas.Image == null ? _imgcheck : null;
        }
        private void pbImprClientes_Click(object sender, EventArgs e) {
            pbImprClientes.Image =
                pbImprClientes.Image == null ? _imgcheck : null;
        }
        private void pbImprCajeros_Click(object sender, EventArgs e) {
            pbImprCajeros.Image =
                pbImprCajeros.Image == null ? _imgcheck : null;
        }
        private void pbImprVendedores_Click(object sender, EventArgs e) {
            pbImprVendedores.Image =
                pbImprVendedores.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbImprImpuestosCla1 and pbImprImpuestosCla2 are separate switches, unlike radio buttons;
        /// turning one on does not turn the other off.
        /// </summary>
        private void pbImprImpuestosCla1_Click(object sender, EventArgs e) {
            pbImprImpuestosCla1.Image =
                pbImprImpuestosCla1.Image == null ? _imgcheck : null;
        }
        private void pbImprImpuestosCla2_Click(object sender, EventArgs e) {
            pbImprImpuestosCla2.Image =
                pbImprImpuestosCla2.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Last print-side toggle; like the others it changes only pbImprComisiones.Image.
        /// </summary>
        private void pbImprComisiones_Click(object sender, EventArgs e) {
            pbImprComisiones.Image =
                pbImprComisiones.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// The pbEnviar handlers start here and mirror the print ones one for one. pbEnviarCorteX
        /// flips independently of pbImprimirCorteX, so a report can be set to print, to send, to
        /// both or to neither.
        /// </summary>
        private void pbEnviarCorteX_Click(object sender, EventArgs e) {
            pbEnviarCorteX.Image =
                pbEnviarCorteX.Image == null ? _imgcheck : null;
        }
        private void pbEnviarHoraDelCorte_Click(object sender, EventArgs e) {
            pbEnviarHoraDelCorte.Image =
                pbEnviarHoraDelCorte.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Same single-box inversion as pbImprimirUnCortePorMoneda, but applied only to the send
        /// switch.
        /// </summary>
        private void pbEnviarUnCortePorMoneda_Click(object sender,
            EventArgs e) {
            pbEnviarUnCortePorMoneda.Image =
                pbEnviarUnCortePorMoneda.Image == null ? _imgcheck : null;
        }
        private void pbEnviarResumenTotal_Click(object sender, EventArgs e) {
            pbEnviarResumenTotal.Image =
                pbEnviarResumenTotal.Image == null ? _imgcheck : null;
        }
        private void pbEnviarTotalPorArticulo_Click(object sender, EventArgs e) {
            pbEnviarTotalPorArticulo.Image =
                pbEnviarTotalPorArticulo.Image == null ? _imgcheck : null;
        }
        private void pbEnviarConteoIngresado_Click(object sender, EventArgs e) {
            pbEnviarConteoIngresado.Image =
                pbEnviarConteoIngresado.Image == null ? _imgcheck : null;
        }
        private void pbEnviarRetiros_Click(object sender, EventArgs e) {
            pbEnviarRetiros.Image =
                pbEnviarRetiros.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Separate from pbEnviarRetiros; each click changes only the state of pbEnviarRetirosBov.
        /// </summary>
        private void pbEnviarRetirosBov_Click(object sender, EventArgs e) {
            pbEnviarRetirosBov.Image =
                pbEnviarRetirosBov.Image == null ? _imgcheck : null;
        }
        private void pbEnviarEntradaVsSalida_Click(object sender, EventArgs e) {
            pbEnviarEntradaVsSalida.Image =
                pbEnviarEntradaVsSalida.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbEnviarEntradaVsSalidaDif and pbEnviarEntradaVsSalida can both be on; neither handler
        /// clears the other.
        /// </summary>
        private void pbEnviarEntradaVsSalidaDif_Click(object sender,
            EventArgs e) {
            pbEnviarEntradaVsSalidaDif.Image =
                pbEnviarEntradaVsSalidaDif.Image == null ? _imgcheck : null;
        }
        private void pbEnviarImpuestos_Click(object sender, EventArgs e) {
            pbEnviarImpuestos.Image =
                pbEnviarImpuestos.Image == null ? _imgcheck : null;
        }
        private void pbEnviarVentasCla2_Click(object sender, EventArgs e) {
            pbEnviarVentasCla2.Image =
                pbEnviarVentasCla2.Image == null ? _imgcheck : null;
        }
        private void pbEnviarPagoProveedores_Click(object sender, EventArgs e) {
            pbEnviarPagoProveedores.Image =
                pbEnviarPagoProveedores.Image == null ? _imgcheck : null;
        }
        private void pbEnviarVales_Click(object sender, EventArgs e) {
            pbEnviarVales.Image =
                pbEnviarVales.Image == null ? _imgcheck : null;
        }
        private void pbEnviarMatrizInventario_Click(object sender, EventArgs e) {
            pbEnviarMatrizInventario.Image =
                pbEnviarMatrizInventario.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Declared with System.EventArgs in full, which is the same type as the shorter EventArgs,
        /// so the wiring is the same as for its print counterpart.
        /// </summary>
        private void pbEnviarMatrizVentas_Click(object sender, System.EventArgs e) {
            pbEnviarMatrizVentas.Image =
                pbEnviarMatrizVentas.Image == null ? _imgcheck : null;
        }
        private void PbEnviarInventarios_Click(object sender, EventArgs e) {
            pbEnviarInventarios.Image =
                pbEnviarInventarios.Image == null ? _imgcheck : null;
        }
        private void pbEnviarUtilidad_Click(object sender, EventArgs e) {
            pbEnviarUtilidad.Image =
                pbEnviarUtilidad.Image == null ? _imgcheck : null;
        }
        private void pbEnviarVentasPorHora_Click(object sender, EventArgs e) {
            pbEnviarVentasPorHora.Image =
                pbEnviarVentasPorHora.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbEnviarVentam1 and pbEnviarVentam2 each toggle alone, in the same way as the Ventam
        /// print pair.
        /// </summary>
        private void pbEnviarVentam1_Click(object sender, EventArgs e) {
            pbEnviarVentam1.Image =
                pbEnviarVentam1.Image == null ? _imgcheck : null;
        }
        private void pbEnviarVentam2_Click(object sender, EventArgs e) {
            pbEnviarVentam2.Image =
                pbEnviarVentam2.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Flips only pbEnviarImpuestosFactGlobal; the general pbEnviarImpuestos switch stays as it
        /// was.
        /// </summary>
        private void pbEnviarImpuestosFactGlobal_Click(object sender, EventArgs e) {
            pbEnviarImpuestosFactGlobal.Image =
                pbEnviarImpuestosFactGlobal.Image == null ? _imgcheck : null;
        }
        private void pbEnviarListaEntradasMenosSalidas_Click(object sender, EventArgs e) {
            pbEnviarListaEntradasMenosSalidas.Image =
                pbEnviarListaEntradasMenosSalidas.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Like every toggle, this handler only inverts the image; it does not save anything, so
        /// the new state is kept only once GuardarAmbienteCortes runs.
        /// </summary>
        private void pbEnviarCla1_Click(object sender, EventArgs e) {
            pbEnviarCla1.Image =
                pbEnviarCla1.Image == null ? _imgcheck : null;
        }
        private void pbEnviarMarcas_Click(object sender, EventArgs e) {
            pbEnviarMarcas.Image =
                pbEnviarMarcas.Image == null ? _imgcheck : null;
        }
        private void pbEnviarClientes_Click(object sender, EventArgs e) {
            pbEnviarClientes.Image =
                pbEnviarClientes.Image == null ? _imgcheck : null;
        }
        private void pbEnviarCajeros_Click(object sender, EventArgs e) {
            pbEnviarCajeros.Image =
                pbEnviarCajeros.Image == null ? _imgcheck : null;
        }
        private void pbEnviarVendedores_Click(object sender, EventArgs e) {
            pbEnviarVendedores.Image =
                pbEnviarVendedores.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// pbEnviarImpuestosCla1 and pbEnviarImpuestosCla2 are independent switches, as their print
        /// counterparts are.
        /// </summary>
        private void pbEnviarImpuestosCla1_Click(object sender, EventArgs e) {
            pbEnviarImpuestosCla1.Image =
                pbEnviarImpuestosCla1.Image == null ? _imgcheck : null;
        }
        private void pbEnviarImpuestosCla2_Click(object sender, EventArgs e) {
            pbEnviarImpuestosCla2.Image =
                pbEnviarImpuestosCla2.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Last send-side toggle; it changes only pbEnviarComisiones.Image and leaves every other
        /// switch as it was.
        /// </summary>
        private void pbEnviarComisiones_Click(object sender, EventArgs e) {
            pbEnviarComisiones.Image =
                pbEnviarComisiones.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Runs once from Shown. The order of the steps matters: focus moves away from both combos
        /// first, then the combos are bound and preselected, and only then is data loaded
        /// explicitly for the branch the combo ended up showing.
        /// </summary>
        private void Inicializar() {
            // Gives focus to the button before any combo is bound, so the ActiveControl checks in
            // both SelectedValueChanged handlers fail while data is loaded. Without this step,
            // binding a focused combo would trigger extra CargarAmbiente or CargarFormasDePago
            // calls.
            btnGuardar.Focus();
            // Created here with argument 1; its IdSucursal below decides which branch is
            // preselected.
            ClassO = new claseMireDor(1);
            // DisplayMember and ValueMember are set before DataSource, so the first selection
            // events raised by the binding already report the suc_id value and not a whole row
            // object.
            cbSucursales.DisplayMember =
                "suc_nombre";
            cbSucursales.ValueMember =
                "suc_id";
            cbSucursales.DataSource =
                ClassSucOLoc.LeerSucursales();
            // Selects the item whose suc_id equals ClassO.IdSucursal; because of the focus check,
            // this does not call CargarAmbiente through the handler.
            cbSucursales.SelectedValue =
                ClassO.IdSucursal;
            // Same setup order as the branch combo: the display and value columns are named first,
            // then the list is attached.
            cbFormaPago.DisplayMember =
                "cat_descripcioninterna";
            cbFormaPago.ValueMember =
                "cat_id";
            cbFormaPago.DataSource =
                ClassForPagLoc.LeerFormasDePagoVentasFormateadas();
            // Choosing index 0 needs at least one payment method in the list, because an empty
            // list makes this assignment throw ArgumentOutOfRangeException. With the button
            // focused, CargarFormasDePago is not triggered by this step.
            cbFormaPago.SelectedIndex = 0;
            // Reads the branch back from the combo and does not reuse ClassO.IdSucursal, so the
            // data loaded matches what is displayed. If no item matched and SelectedValue is null,
            // the value becomes 0.
            int IdSucursal =
                Convert.ToInt32(cbSucursales.SelectedValue);
            // Explicit load, needed because the guarded handler skipped every selection change
            // made during binding; CargarAmbienteJalmenia then runs after the branch load.
            CargarAmbiente(IdSucursal);
            CargarAmbienteJalmenia();
        }
    }
}
