/*
 * Lets the user view and change point-of-sale settings for a branch picked in a combo, on a form
 * that fills the screen. Most options are picture boxes whose Image holds their state. A single
 * option flips between the shared check image and null on each click. Exclusive groups (plus key,
 * minus key, each print choice, starting view) send their clicks to a Seleccionar method with a
 * numeric code, and the form keeps an int field for each group's choice. Loading starts on Shown
 * through Inicializar, a user change of branch reloads through CargarAmbiente, and the Page Down
 * key and the save button both call GuardarAmbienteVenta, while Escape closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using System.Data.SqlClient;
using System.Globalization;

namespace Versatil
{
    public partial class frmAmbienteVentas : Form
    {
        /// <summary>
        /// Created by its field initializer, which C# runs before the constructor body, so it
        /// already exists when the constructor starts.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Branch and terminal ids for the settings being edited; a branch picked in the combo is
        /// passed straight to loading instead of being stored here.
        /// </summary>
        int _idsuco, _idtero;
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Selected choice for each print group (receipts, payments, withdrawals, invoices,
        /// pre-bills); the click handlers pass 1 for print, 2 for don't print and 3 for ask.
        /// </summary>
        int _ImprimirPreguntarRec, _ImprimirPreguntarAbo, _ImprimirPreguntarRet, _imprimirpreguntarfact, _imprimirpreguntarprecuentas;
        /// <summary>
        /// Selected choices for the plus key, the minus key and the starting images; the key
        /// handlers pass 0 for off, 1 for add or subtract and 2 for clone or delete.
        /// </summary>
        int _teclamas, _teclamenos, _inicioimgvencom;
        /// <summary>
        /// Shared check image set on every option that is on; because the toggles compare against
        /// null, this must not be null or a click could never turn an option on.
        /// </summary>
        Image _imgcheck;
        /// <summary>
        /// Culture kept for formatting prices and amounts, such as the credential and ticket price
        /// boxes, so values use one fixed culture whatever the machine's settings are.
        /// </summary>
        CultureInfo mexico;

        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseMireDorFolios ClassOf;
        ZalviVan.claseAmbVen ClassAmbVen;
         ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        ZalviVan.claseAmbVenLocal ClassAmbVenLoc;
        ZalviVan.claseTicketsaLocal ClassRecLoc;
        ZalviVan.claseCortesXLocal ClassCxLoc;
        ZalviVan.claseCortesZLocal ClassCzLoc; 
        /// <summary>
        /// Two separate instances of the same type, one per currency, so data held for one currency
        /// does not overwrite the other's.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc;
        ZalviVan.claseMonedasLocal ClassM2Loc;
        ZalviVan.claseArticulosClasificacionesLocal ClassClasLoc;
        ZalviVan.ClaseAssortedDataTables ClassDt;
        claseAssortedv ClassAv;
        ZalviVan.claseConexion ClassC;

        

        /// <summary>
        /// Shared values and helper objects are set before InitializeComponent creates the
        /// controls, so they are ready before any handler is subscribed and before Load, Shown or a
        /// click can run.
        /// </summary>
        public frmAmbienteVentas()
        {
            // Read once and reused by every toggle, so all options that are on point to this one
            // Image object.
            _imgcheck = Properties.Resources.check32;
            // The string constructor applies the user's own regional overrides only when es-MX is
            // also the current Windows user culture; otherwise the standard es-MX formats are
            // used.
            mexico = new CultureInfo("es-MX");
            ClassAmbVen = new ZalviVan.claseAmbVen();
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassRecLoc = new ZalviVan.claseTicketsaLocal();
            ClassCxLoc = new ZalviVan.claseCortesXLocal();
            ClassCzLoc = new ZalviVan.claseCortesZLocal();
            // CargarMonedas asks them for the ids of currencies one and two before replacing them.
            ClassM1Loc = new ZalviVan.claseMonedasLocal();
            ClassM2Loc = new ZalviVan.claseMonedasLocal();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            ClassAv = new claseAssortedv();
            ClassC = new ZalviVan.claseConexion();
            // Runs last because it creates the controls; any code placed before it in this
            // constructor must not touch a control field, which is still null until this call.
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before the form is first displayed, so the first frame already has the
        /// full-screen size and position.
        /// </summary>
        private void FrmAmbienteVentas_Load(object sender, EventArgs e)
        {
            // Starts left of and ends wider than the working area, so the form's borders fall
            // off-screen and the content fills the display; the size is taken from the primary
            // screen only, not the screen the form opens on.
            Location = new Point(-10, 0);
            // Example: a working area of 1920 by 1040 gives a form 1940 wide starting at x = -10,
            // hiding 10 pixels past each side, and 1050 high starting at y = 0, so 10 pixels
            // extend below the working area.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The form's own KeyDown sees keys pressed while a child control has focus only if
        /// KeyPreview is on; otherwise Page Down and Escape act only when the form itself has
        /// focus.
        /// </summary>
        private void FrmAmbienteVentas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than these two cases fall through the switch untouched, so ordinary
            // typing in the text boxes is not affected.
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key; pressing it saves just as the save button does.
                case Keys.Next:
                    // The form stays open after this save, so the user can keep editing and save
                    // again.
                    GuardarAmbienteVenta();
                    break;
                // Escape closes without saving, so any toggles changed since the last save are
                // lost.
                case Keys.Escape:
                    // Nothing here asks for confirmation before closing.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Shown fires only the first time the form is displayed, so Inicializar runs once per
        /// instance; later branch changes come through the combo handler instead.
        /// </summary>
        private void FrmAmbienteVentas_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown, not Load, so the form has already resized to the screen and
            // is on display before the branch settings are read.
            Inicializar();
        }

        /// <summary>
        /// Shares GuardarAmbienteVenta with the Page Down key, so any change to how saving works
        /// applies to both ways of saving.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbienteVenta();
        }

        /// <summary>
        /// With the combo focused, arrow keys and typing also change the selection, so each step
        /// fires this handler and loads that branch right away.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValueChanged also fires while the combo is being filled or set from code;
            // checking that the combo has focus limits reloading to changes the user makes, so
            // binding the list does not reload a branch mid-setup.
            if (ActiveControl == cbSucursales)
            {
                int idsuco; 
                // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing
                // selected loads branch 0 instead of throwing.
                idsuco = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(idsuco);
            }
        }

        #region Imagenes

        private void pbValidarExistencia_Click(object sender, EventArgs e)
        {
            // Each single option stores its state in the picture itself: the shared check image
            // means on and a null image means off. Saving and loading must read and write Image in
            // the same way, and any other image counts as on, because the test is only for null.
            pbValidarExistencia.Image = pbValidarExistencia.Image == null ? _imgcheck : null ;
        }

        private void pbMostrarExistencia_Click(object sender, EventArgs e)
        {
            // Same toggle as above: each click flips the image, so two clicks in a row restore the
            // first state.
            pbMostrarExistencia.Image = pbMostrarExistencia.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The handler name starts with an uppercase P while the picture box does not; the designer
        /// subscribes handlers by name, so renaming either one needs the matching change in
        /// InitializeComponent.
        /// </summary>
        private void PbCPPedirReferencia_Click(object sender, EventArgs e)
        {
            pbCPPedirReferencia.Image = pbCPPedirReferencia.Image == null ? _imgcheck : null;
        }

        private void pbPedirAperturaCaja_Click(object sender, EventArgs e)
        {
            // pbPedirAperturaCaja and pbPedirAperturaCajon are separate flags with separate
            // handlers, so turning one on leaves the other as it was.
            pbPedirAperturaCaja.Image = pbPedirAperturaCaja.Image == null ? _imgcheck : null;
        }

        private void pbPedirAperturaCajon_Click(object sender, EventArgs e)
        {
            pbPedirAperturaCajon.Image = pbPedirAperturaCajon.Image == null ? _imgcheck : null;
        }

        private void pbApagarTeclaMas_Click(object sender, EventArgs e)
        {
            // Plus key options form one group where exactly one is chosen: 0 turns the key off, 1
            // adds to the quantity and 2 clones the line. The group method keeps the pictures in
            // the group consistent, unlike the single toggles.
            SeleccionarRadTeclaMas(0);
        }

        private void pbSumarConMas_Click(object sender, EventArgs e)
        {
            // The group method receives only the code, not the clicked control, so the number
            // alone must identify which option was chosen.
            SeleccionarRadTeclaMas(1);
        }

        private void pbClonarConMas_Click(object sender, EventArgs e)
        {
            SeleccionarRadTeclaMas(2);
        }

        private void pbMostrarListPaqTeclaMas_Click(object sender, EventArgs e)
        {
            // This flag is independent of the plus key group above, so it stays as it is when the
            // plus key mode changes.
            pbMostrarListPaqTeclaMas.Image = pbMostrarListPaqTeclaMas.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Minus key options form one exclusive group: 0 turns the key off, 1 subtracts and 2
        /// deletes the line.
        /// </summary>
        private void pbApagarTeclaMenos_Click(object sender, EventArgs e)
        {
            SeleccionarRadTeclaMenos(0);
        }

        private void pbRestarConMenos_Click(object sender, EventArgs e)
        {
            SeleccionarRadTeclaMenos(1);
        }

        private void pbBorrarConMenos_Click(object sender, EventArgs e)
        {
            // A second click on the same group option passes the same code again, so unlike a
            // single toggle it can never turn the group off; only picking another option changes
            // it.
            SeleccionarRadTeclaMenos(2);
        }

        private void pbPedirCantidadAlBuscar_Click(object sender, EventArgs e)
        {
            pbPedirCantidadAlBuscar.Image = pbPedirCantidadAlBuscar.Image == null ? _imgcheck : null;
        }

        private void pbPedirPrecioSiEsAbierto_Click(object sender, EventArgs e)
        {
            pbPedirPrecioSiEsAbierto.Image = pbPedirPrecioSiEsAbierto.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The handler name differs from the picture it changes; the picture toggled here is
        /// pbCteCargarPrecio.
        /// </summary>
        private void pbCargarPrecioCte_Click(object sender, EventArgs e)
        {
            pbCteCargarPrecio.Image = pbCteCargarPrecio.Image == null ? _imgcheck : null;
        }

        private void pbCobrarCteCredencial_Click(object sender, EventArgs e)
        {
            // Only the picture changes here; the credential and ticket price text boxes keep
            // whatever text they hold.
            pbCobrarCteCredencial.Image = pbCobrarCteCredencial.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Receipt printing is a three-way choice, so it goes through the group method instead of
        /// toggling: 1 prints, 2 does not print, 3 asks each time.
        /// </summary>
        private void pbImprimirRec_Click(object sender, EventArgs e)
        {
            // The click reaches only SeleccionarRadImpRecibo, so choosing print for receipts
            // leaves the payment, withdrawal, invoice and pre-bill choices as they were.
            SeleccionarRadImpRecibo(1);
        }

        private void pbNoImprimirRec_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpRecibo(2);
        }

        private void pbPreguntarRec_Click(object sender, EventArgs e)
        {
            // The print codes start at 1, unlike the plus and minus key groups, which start at 0;
            // code that reads these values must not treat 0 as a valid print choice.
            SeleccionarRadImpRecibo(3);
        }

        /// <summary>
        /// Same three-way choice for payments: 1 print, 2 don't print, 3 ask.
        /// </summary>
        private void pbImprimirAbo_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpAbono(1);
        }

        private void pbNoImprimirAbo_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpAbono(2);
        }

        private void pbPreguntarAbo_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpAbono(3);
        }

        /// <summary>
        /// Same three-way choice for withdrawals: 1 print, 2 don't print, 3 ask.
        /// </summary>
        private void pbImprimirRet_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpRetiro(1);
        }

        private void pbNoImprimirRet_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpRetiro(2);
        }

        private void pbPreguntarRet_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpRetiro(3);
        }

        /// <summary>
        /// Same three-way choice for invoices: 1 print, 2 don't print, 3 ask.
        /// </summary>
        private void pbImprimirFact_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpFactura(1);
        }

        private void pbNoImprimirFact_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpFactura(2);
        }

        private void pbPreguntarFact_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpFactura(3);
        }

        /// <summary>
        /// Same three-way choice for pre-bills: 1 print, 2 don't print, 3 ask.
        /// </summary>
        private void pbImprimirPrecuenta_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpPrecuentas(1);
        }

        private void pbNoImprimirPrecuenta_Click(object sender, EventArgs e)
        {
            SeleccionarRadImpPrecuentas(2);
        }

        private void pbPreguntarPrecuenta_Click(object sender, EventArgs e)
        {
            // Pre-bills use the same 1, 2, 3 codes as the other four print groups, so one meaning
            // holds across all five.
            SeleccionarRadImpPrecuentas(3);
        }

        private void pbImprimirMarcaDeArticulo_Click(object sender, EventArgs e)
        {
            // From here down to the starting-view handler, every handler is a single independent
            // toggle of its own picture box.
            pbImprimirMarcaDeArticulo.Image = pbImprimirMarcaDeArticulo.Image == null ? _imgcheck : null;
        }

        private void pbImprimirCodigoDeArticulo_Click(object sender, EventArgs e)
        {
            pbImprimirCodigoDeArticulo.Image = pbImprimirCodigoDeArticulo.Image == null ? _imgcheck : null;
        }

        private void PbImprimirCliente_Click(object sender, EventArgs e)
        {
            pbImprimirCliente.Image = pbImprimirCliente.Image == null ? _imgcheck : null;
        }

        private void pbImprimirCteDir_Click(object sender, EventArgs e)
        {
            // pbImprimirCteDir is separate from pbImprimirCliente, so the address option can be on
            // while the client option is off.
            pbImprimirCteDir.Image = pbImprimirCteDir.Image == null ? _imgcheck : null;
        }

        private void PbImprimirImpuestos_Click(object sender, EventArgs e)
        {
            pbImprimirImpuestos.Image = pbImprimirImpuestos.Image == null ? _imgcheck : null;
        }

        private void PbDesglosarTotales_Click(object sender, EventArgs e)
        {
            pbDesglosarTotales.Image = pbDesglosarTotales.Image == null ? _imgcheck : null;
        }

        private void PbImprimirTamanioCarta_Click(object sender, EventArgs e)
        {
            pbImprimirTamanioCarta.Image = pbImprimirTamanioCarta.Image == null ? _imgcheck : null;
        }

        private void pbImprimirAreasProduccion_Click(object sender, EventArgs e)
        {
            pbImprimirAreasProduccion.Image = pbImprimirAreasProduccion.Image == null ? _imgcheck : null;
        }

        private void PbConIva_Click(object sender, EventArgs e)
        {
            // pbConIva and pbDesglosarIva toggle separately and neither handler touches the other,
            // so all four on and off combinations can be set on screen.
            pbConIva.Image = pbConIva.Image == null ? _imgcheck : null;
        }

        private void PbDesglosarIva_Click(object sender, EventArgs e)
        {
            pbDesglosarIva.Image = pbDesglosarIva.Image == null ? _imgcheck : null;
        }

        private void pbMostrarRecibosConEnter_Click(object sender, EventArgs e)
        {
            pbMostrarRecibosConEnter.Image = pbMostrarRecibosConEnter.Image == null ? _imgcheck : null;
        }

        private void pbActivarPromociones_Click(object sender, EventArgs e)
        {
            pbActivarPromociones.Image = pbActivarPromociones.Image == null ? _imgcheck : null;
        }

        private void pbActivarLotes_Click(object sender, EventArgs e)
        {
            pbActivarLotes.Image = pbActivarLotes.Image == null ? _imgcheck : null;
        }

        private void pbActivarRecetaMedica_Click(object sender, EventArgs e)
        {
            pbActivarRecetaMedica.Image = pbActivarRecetaMedica.Image == null ? _imgcheck : null;
        }

        private void pbImprimirInfoWeb_Click(object sender, EventArgs e)
        {
            pbImprimirInfoWeb.Image = pbImprimirInfoWeb.Image == null ? _imgcheck : null;
        }

        private void pbBloquearConLogin_Click(object sender, EventArgs e)
        {
            pbBloquearConLogin.Image = pbBloquearConLogin.Image == null ? _imgcheck : null;
        }

        private void pbBloquearAlerta_Click(object sender, EventArgs e)
        {
            pbBloquearAlerta.Image = pbBloquearAlerta.Image == null ? _imgcheck : null;

        }
        private void pbMostrarMenuImprimir_Click(object sender, EventArgs e)
        {
            pbMostrarMenuImprimir.Image = pbMostrarMenuImprimir.Image == null ? _imgcheck : null;
        }

        private void pbConcentrarArticulos_Click(object sender, EventArgs e)
        {
            pbConcentrarArticulos.Image = pbConcentrarArticulos.Image == null ? _imgcheck : null;
        }

        private void pbValidarFechaCorteZ_Click(object sender, EventArgs e)
        {
            pbValidarFechaCorteZ.Image = pbValidarFechaCorteZ.Image == null ? _imgcheck : null;
        }

        private void pbMostrarReembolsoRecibo_Click(object sender, EventArgs e)
        {
            pbMostrarReembolsoRecibo.Image = pbMostrarReembolsoRecibo.Image == null ? _imgcheck : null;
        }

        private void pbMostrarReembolsoLibre_Click(object sender, EventArgs e)
        {
            pbMostrarReembolsoLibre.Image = pbMostrarReembolsoLibre.Image == null ? _imgcheck : null;
        }

        private void pbMostrarSoloCancelar_Click(object sender, EventArgs e)
        {
            // pbMostrarSoloCancelar and pbMostrarCancelarMI are separate flags, so both can be on
            // at the same time.
            pbMostrarSoloCancelar.Image = pbMostrarSoloCancelar.Image == null ? _imgcheck : null;
        }

        private void pbMostrarCancelarMI_Click(object sender, EventArgs e)
        {
            pbMostrarCancelarMI.Image = pbMostrarCancelarMI.Image == null ? _imgcheck : null;

        }

        private void pbMostrarSaldoaFavor_Click(object sender, EventArgs e)
        {
            pbMostrarSaldoaFavor.Image = pbMostrarSaldoaFavor.Image == null ? _imgcheck : null;
        }

        private void pbSumarAalmacenEspecial_Click(object sender, EventArgs e)
        {
            pbSumarAalmacenEspecial.Image = pbSumarAalmacenEspecial.Image == null ? _imgcheck : null;
        }

        private void pbMostrarCla1_Click(object sender, EventArgs e)
        {
            // pbMostrarCla1 and pbMostrarCla2 each have a named label field, lblMostrarCla1 and
            // lblMostrarCla2, so their text can be reached from code, unlike the numbered labels.
            pbMostrarCla1.Image = pbMostrarCla1.Image == null ? _imgcheck : null;
        }

        private void pbMostrarCla2_Click(object sender, EventArgs e)
        {
            pbMostrarCla2.Image = pbMostrarCla2.Image == null ? _imgcheck : null;
        }

        private void pbValidarVentaIvaCero_Click(object sender, EventArgs e)
        {
            pbValidarVentaIvaCero.Image = pbValidarVentaIvaCero.Image == null ? _imgcheck : null;
        }

        private void pbImprimirCuentaTemporal_Click(object sender, EventArgs e)
        {
            pbImprimirCuentaTemporal.Image = pbImprimirCuentaTemporal.Image == null ? _imgcheck : null;
        }

        private void pbImprimirFactRecVenta_Click(object sender, EventArgs e)
        {
            pbImprimirFactRecVenta.Image = pbImprimirFactRecVenta.Image == null ? _imgcheck : null;
        }

        private void pbImprimirTodasFormasPago_Click(object sender, EventArgs e)
        {
            // Independent of pbImpFormaPagoRegistradora below; each payment print option has its
            // own flag.
            pbImprimirTodasFormasPago.Image = pbImprimirTodasFormasPago.Image == null ? _imgcheck : null;

        }

        private void pbImpFormaPagoRegistradora_Click(object sender, EventArgs e)
        {
            pbImpFormaPagoRegistradora.Image = pbImpFormaPagoRegistradora.Image == null ? _imgcheck : null;

        }

        private void pbCteHabilitarNumero_Click(object sender, EventArgs e)
        {
            // Number and name are separate toggles, so on screen both can be on, or both off at
            // once.
            pbCteHabilitarNumero.Image = pbCteHabilitarNumero.Image == null ? _imgcheck : null;
        }

        private void pbCteHabilitarNombre_Click(object sender, EventArgs e)
        {
            pbCteHabilitarNombre.Image = pbCteHabilitarNombre.Image == null ? _imgcheck : null;
        }

        private void pbPedirClienteAlCobrar_Click(object sender, EventArgs e)
        {
            pbPedirClienteAlCobrar.Image = pbPedirClienteAlCobrar.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Only the choice with value 1 is wired here; pbRadIniciarVendedor and
        /// pbRadIniciarComentarios have no click handlers in this file.
        /// </summary>
        private void pbRadIniciarImagenes_Click(object sender, EventArgs e)
        {
            SeleccionarRadImgVenCom(1);
        }
        #endregion pictureboxes

        #region Controles

        /// <summary>
        /// Every field in this region is assigned by InitializeComponent, so none of them can be
        /// used from the constructor before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Picture boxes named pb hold their option's state in Image; code that reads them has to
        /// test Image for null in the same way the click handlers do.
        /// </summary>
        private System.Windows.Forms.PictureBox pbImprimirTamanioCarta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbImprimirRec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbImprimirMarcaDeArticulo;
        private System.Windows.Forms.PictureBox pbImprimirCteDir;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbPreguntarRec;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbNoImprimirRec;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbDesglosarTotales;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbImprimirImpuestos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbValidarExistencia;
        private System.Windows.Forms.ComboBox cbTipoDocumento;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbDesglosarIva;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbConIva;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFormatoRecibo;
        private System.Windows.Forms.PictureBox pbImprimirCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbPedirAperturaCaja;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pbCPPedirReferencia;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbPedirCantidadAlBuscar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pbPedirPrecioSiEsAbierto;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pbClonarConMas;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbMostrarRecibosConEnter;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbActivarPromociones;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbImprimirAreasProduccion;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pbImprimirInfoWeb;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbBloquearConLogin;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbCteCargarPrecio;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbCobrarCteCredencial;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Plain TextBox input, so any text can be typed here, including an empty string or text
        /// that is not a number; a value must be parsed before it is used as an amount.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrecioCredencial;
        private System.Windows.Forms.TextBox txtPrecioBoleto;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbImprimirRet;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox pbNoImprimirRet;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.PictureBox pbPreguntarRet;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbImprimirAbo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pbNoImprimirAbo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbPreguntarAbo;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox pbMostrarSoloCancelar;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox pbMostrarReembolsoLibre;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pbMostrarSaldoaFavor;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox pbMostrarCancelarMI;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.PictureBox pbSumarAalmacenEspecial;
        private System.Windows.Forms.PictureBox pbConcentrarArticulos;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.PictureBox pbMostrarMenuImprimir;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// Six tab pages are declared in this region: tpVentas, tpRecibos, tpMenus, tpImpresion,
        /// tpPagare and tpTerminal.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpVentas;
        private System.Windows.Forms.TabPage tpRecibos;
        private System.Windows.Forms.TabPage tpMenus;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbValidarVentaIvaCero;
        private System.Windows.Forms.PictureBox pbImprimirFact;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.PictureBox pbNoImprimirFact;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.PictureBox pbPreguntarFact;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cbAbonarAcuentaOrden;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.PictureBox pbImprimirCuentaTemporal;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.PictureBox pbImprimirCodigoDeArticulo;
        private System.Windows.Forms.PictureBox pbMostrarExistencia;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.PictureBox pbSumarConMas;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.PictureBox pbMostrarListPaqTeclaMas;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Declared like the other option picture boxes, so their state follows the same rule: an
        /// image means on and null means off.
        /// </summary>
        private System.Windows.Forms.PictureBox pbMostrarVcPagoExacto;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.PictureBox pbMostrarVcFormasDePago;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pbMostrarVcCredito;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.PictureBox pbMostrarVcADomicilio;
        private System.Windows.Forms.PictureBox pbMostrarVcApartado;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.PictureBox pbMostrarVcSaldoFavor;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.PictureBox pbMostrarVcRetencion;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.PictureBox pbMostrarVcFacturar;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.PictureBox pbMostrarVcCreditoPendiente;
        /// <summary>
        /// Member of the starting-view group; its click passes code 1 to SeleccionarRadImgVenCom,
        /// and pbRadIniciarVendedor and pbRadIniciarComentarios are declared alongside it.
        /// </summary>
        private System.Windows.Forms.PictureBox pbRadIniciarImagenes;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.PictureBox pbRadIniciarVendedor;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.PictureBox pbRadIniciarComentarios;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.PictureBox pbImprimirFactRecVenta;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbCteHabilitarNumero;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.PictureBox pbCteHabilitarNombre;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.PictureBox pbImprimirTodasFormasPago;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbMostrarRetirosDeDinero;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.PictureBox pbMostrarRetirosABoveda;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.PictureBox pbMostrarEntradasDeDinero;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.PictureBox pbMostrarPagosAProveedores;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.PictureBox pbMostrarValesAEmpleados;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.PictureBox pbMostrarPagosANominas;
        /// <summary>
        /// Named label fields, unlike the numbered ones, so code can reach them together with their
        /// picture boxes.
        /// </summary>
        private System.Windows.Forms.Label lblMostrarPagosANominas;
        private System.Windows.Forms.PictureBox pbMostrarPagosAServicios;
        private System.Windows.Forms.Label lblMostrarPagosAServicios;
        private System.Windows.Forms.PictureBox pbMostrarReembolsoRecibo;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.PictureBox pbActivarLotes;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.PictureBox pbMostrarCla1;
        private System.Windows.Forms.Label lblMostrarCla1;
        private System.Windows.Forms.PictureBox pbMostrarCla2;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label lblMostrarCla2;
        private System.Windows.Forms.TabPage tpImpresion;
        private System.Windows.Forms.TabPage tpPagare;
        private System.Windows.Forms.PictureBox pbImprimirPrecuenta;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.PictureBox pbPreguntarPrecuenta;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.PictureBox pbNoImprimirPrecuenta;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblNombreMaster;
        /// <summary>
        /// Separate free-text boxes whose names start with txtPagare; each keeps its own text, and
        /// none of the key or click handlers reads or checks it.
        /// </summary>
        private System.Windows.Forms.TextBox txtPagare;
        private System.Windows.Forms.TextBox txtPagareFechaEmision;
        private System.Windows.Forms.TextBox txtPagareTotal;
        private System.Windows.Forms.TextBox txtPagareReceptor;
        private System.Windows.Forms.TextBox txtPagareEmisor;
        private System.Windows.Forms.TextBox txtPagareFechaCobro;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pbActivarRecetaMedica;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbImpFormaPagoRegistradora;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.PictureBox pbValidarFechaCorteZ;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.PictureBox pbRestarConMenos;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.PictureBox pbBorrarConMenos;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.PictureBox pbImprimirImporteAhorrado;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.PictureBox pbImprimirPuntosGanados;
        private System.Windows.Forms.PictureBox pbActivarTallasyColores;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.PictureBox pbImprimirDescImporte;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.PictureBox pbImprimirVendedor;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.PictureBox pbEliminarCeroInicialEnCodigo;
        private System.Windows.Forms.TabPage tpTerminal;
        private System.Windows.Forms.Label label111;
        /// <summary>
        /// The txtFol boxes take free text, so any use of them as numbers needs parsing, and empty
        /// or non-numeric input is possible.
        /// </summary>
        private System.Windows.Forms.TextBox txtFolRecibos;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txtFolRecibosDev;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox txtFolRecibosCancel;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txtFolCortex;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtFolCortez;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox txtFolPagosProv;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox txtFolRetirosBoveda;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtFolRetirosCaja;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txtFolEntradasCaja;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox txtFolEnvases;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox txtFolValesEmpleado;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.PictureBox pbHabilitarFolios;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBajarFolios;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.PictureBox pbBloquearAlerta;
        /// <summary>
        /// Option 0 of the plus key group, wired through pbApagarTeclaMas_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox pbApagarTeclaMas;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Option 0 of the minus key group, wired through pbApagarTeclaMenos_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox pbApagarTeclaMenos;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.PictureBox pbSumarServicioAVenta;
        private System.Windows.Forms.TextBox txtServicioLibre;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.PictureBox pbPreciosMayoreo;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.PictureBox pbMostrarColumnaDescuento;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.ComboBox cbTouchFlowB;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.ComboBox cbTouchFlowA;
        private System.Windows.Forms.PictureBox pbArticuloPaquetes;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.PictureBox pbBasContinua;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.PictureBox pbBasManual;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.PictureBox pbBasMostrarSiempre;
        private System.Windows.Forms.Label label135;
        /// <summary>
        /// Toggled by pbPedirAperturaCajon_Click, separately from pbPedirAperturaCaja.
        /// </summary>
        private System.Windows.Forms.PictureBox pbPedirAperturaCajon;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox txtBasePanelA;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.PictureBox pbMostrarSaldoCreditoCte;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.PictureBox pbCargarTotalAlCobrar;
        private System.Windows.Forms.Label label140;
        /// <summary>
        /// Toggled by pbPedirClienteAlCobrar_Click with the same check or null rule as the other
        /// single options.
        /// </summary>
        private System.Windows.Forms.PictureBox pbPedirClienteAlCobrar;

        #endregion Controles
    }
}
