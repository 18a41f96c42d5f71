/*
 * Creates a new customer or edits an existing one, together with its favourite address and email,
 * from one full-screen form. When the form is first shown, Inicializar reads branch and terminal
 * settings, binds the catalog combos and sets the currency labels. When _IdCliente is above zero,
 * it also fills the fields from the stored customer and its favourite address. Catalog pickers
 * return their choice through claseTemporalv. The underscore fields keep the address descriptions
 * and their catalog keys, the regime and attendee ids, and the chosen photo path until a save
 * reads them. Saving runs ValidarTodo, builds one SQL script from the helper classes and sends it
 * through claseConexion, then synchronises, alerts, deletes the photo file and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Customer values move between the controls and the helper objects by hand: CargarCliente
    /// copies them into the controls, and GuardarCliente copies them out into script text.
    /// </summary>
    public class frmEditarCliente : Form
    {
        /// <summary>
        /// Shared helper for text clean-up, numeric checks, reading and deleting the photo file,
        /// and the combo MouseWheel handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Branch id copied from ClassO in Inicializar. Together with _idtero it names the
        /// per-terminal table and script variables in GuardarCliente and BorrarFoto.
        /// </summary>
        private int _idsuco;
        /// <summary>
        /// Terminal id from ClassO. Both ids must be set before any save builds its table and
        /// variable names.
        /// </summary>
        private int _idtero;
        /// <summary>
        /// Full path of the photo file picked in pbCliente_Click, or empty when no new photo was
        /// chosen. GuardarCliente reads the bytes from this file and deletes it after a successful
        /// save.
        /// </summary>
        private string _rutafoto;
        /// <summary>
        /// Regime id last loaded by CargarRegimen. The save passes this field and never reads the
        /// text of txtRegimenFiscal.
        /// </summary>
        private int _idregimen;
        /// <summary>
        /// Employee id last loaded by CargarAtendido. It stays zero until a stored customer or the
        /// user picker sets it.
        /// </summary>
        private int _idatendidopor;
        /// <summary>
        /// Colonia description as it will be saved. This field and the other four descriptions are
        /// filled by the address load, by the Cargar pickers, or by the Escribir handlers when the
        /// user types.
        /// </summary>
        private string _colonia;
        private string _localidad;
        private string _municipio;
        private string _estado;
        private string _pais;
        /// <summary>
        /// Catalog key paired with _colonia. Typing in the matching box empties its key, so any
        /// non-empty key that gets saved came from a catalog pick or from the stored address.
        /// </summary>
        private string _coloniaclave;
        private string _localidadclave;
        private string _municipioclave;
        private string _estadoclave;
        private string _paisclave;
        /// <summary>
        /// Ticked-state image for the four picture-box checkboxes. It is the only image this form
        /// assigns to them, and saving only tests whether the image is non-null.
        /// </summary>
        private Image _imgcheck;
        /// <summary>
        /// Placeholder shown in pbCliente when the customer has no photo or after the photo is
        /// removed.
        /// </summary>
        private Image _imgagua;

        # region "CLASES"

        /// <summary>
        /// Builds the customer insert and update script pieces. When editing, it is replaced by an
        /// instance for _IdCliente, which also supplies the balance in favour.
        /// </summary>
        claseClientesa ClassCtes = null;
        /// <summary>
        /// Builds the address insert and update statements. Unlike the local address reader, it is
        /// never rebuilt.
        /// </summary>
        claseClientesDirecciones ClassCteDir = null;

        /// <summary>
        /// Created in Inicializar. It supplies the branch id, terminal id and permission string
        /// that the rest of the form depends on.
        /// </summary>
        claseMireDor ClassO = null;
        /// <summary>
        /// Branch customer settings: manual numbering and the default estado, municipio and país
        /// for new customers. It is built from ClassO's branch id, so ClassO must exist first.
        /// </summary>
        claseAmbCtesLocal ClassAmbCteLoc = null;
        /// <summary>
        /// Catalog readers for the four scale combos, each used once in LlenarCombos.
        /// </summary>
        claseEscalasDePrecioaLocal ClassEscLoc = null;
        claseEscalasDePrecioFijaLocal ClassEscFijaLoc = null;
        claseEscalasDescuentoaLocal ClassEscDescLoc = null;
        claseEscalasDescuentoFijaLocal ClassEscDesFijacLoc = null;
        /// <summary>
        /// Local customer reader. ValidarNombre uses it for duplicate-name lookups. After
        /// CargarCliente replaces it with the instance for _IdCliente, it is the source of the
        /// loaded customer fields.
        /// </summary>
        claseClientesaLocal ClassCtesLoc = null;
        /// <summary>
        /// Email helper. It first reads the favourite email id and is then replaced by the instance
        /// for that id, so the address can be shown. On save it builds the insert or update
        /// statements.
        /// </summary>
        claseClientesCorreosLocal ClassCteCorLoc = null;
        /// <summary>
        /// Address reader. CargarClienteDireccion replaces it with the instance for the address
        /// being shown. Its LeerIdFavorita is also called at save time and after the address window
        /// closes.
        /// </summary>
        claseClientesDireccionesLocal ClassCteDirLoc = null;
        /// <summary>
        /// Route list bound to cbRutaEntrega.
        /// </summary>
        claseRutasDeEntregaLocal ClassRutLoc = null;
        /// <summary>
        /// Rebuilt on every CargarAtendido for the chosen employee id.
        /// </summary>
        claseEmpleadosLocal ClassEmplLoc = null;
        /// <summary>
        /// Payment form, payment method and CFDI use catalogs, each bound once in LlenarCombos.
        /// </summary>
        claseCatFormaDePagoLocal ClassForLoc = null;
        claseCatMetodoDePagoLocal ClassMetLoc = null;
        claseCatUsoCfdiLocal ClassUsos = null;
        /// <summary>
        /// The regime, colonia, estado, municipio and localidad objects stay null until a load or a
        /// picker builds one for a given id.
        /// </summary>
        claseCatRegimenFiscalLocal ClassRegLoc = null;
        claseCatColonia ClassColLoc = null;
        claseCatEstados ClassEdosLoc = null;
        claseCatMunicipio ClassMunLoc = null;
        claseCatLocalidad ClassLocLoc = null;
        /// <summary>
        /// País catalog. It starts as an empty instance, and CargarPais replaces it when a país is
        /// picked.
        /// </summary>
        claseCatPaisLocal ClassPaisLoc = null;
        /// <summary>
        /// First and second currency. The parameterless instances only read which currency ids are
        /// configured, and CargarMonedas then replaces each with the instance for its id.
        /// </summary>
        claseMonedasLocal ClassM1Loc = null;
        claseMonedasLocal ClassM2Loc = null;
        /// <summary>
        /// Schedule list bound to cbHorario.
        /// </summary>
        claseHorariosLocal ClassHorLoc = null;
        /// <summary>
        /// Alerts, permission checks and the synchronisation call that follows a successful script.
        /// </summary>
        claseAssortedv ClassAv = null;
        /// <summary>
        /// Builds SQL variable declarations and sends the finished script with LlamarSp.
        /// </summary>
        claseConexion ClassC = null;

        # endregion

        /// <summary>
        /// Customer id set by the caller before the form is shown. Zero or less opens the form for
        /// a new customer; above zero loads that customer and later updates it.
        /// </summary>
        public int _IdCliente { get;set;}
        /// <summary>
        /// Customer name. ValidarNombre compares the typed name with it in upper case, and the
        /// address window receives it. GuardarCliente sets it to the upper-case name while building
        /// the script.
        /// </summary>
        public string _Cliente { get;set;}
        /// <summary>
        /// Answer of the last confirmation prompt. It is public because the alert receives this
        /// form and writes the answer here.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Only branch-independent helpers are created here. Everything that needs the branch or
        /// the customer id is built in Inicializar, after the caller has had the chance to set
        /// _IdCliente.
        /// </summary>
        public frmEditarCliente()
        {
            InitializeComponent();
            // An empty path means no new photo has been chosen yet.
            _rutafoto = string.Empty;
            _imgcheck = Properties.Resources.check32;
            _imgagua = Properties.Resources.VersatilAgua120;
            ClassCtes = new claseClientesa();
            ClassCteDir = new claseClientesDirecciones();
            ClassEscLoc = new claseEscalasDePrecioaLocal();
            ClassEscFijaLoc = new claseEscalasDePrecioFijaLocal();
            ClassEscDescLoc = new claseEscalasDescuentoaLocal();
            ClassEscDesFijacLoc = new claseEscalasDescuentoFijaLocal();
            ClassCtesLoc = new claseClientesaLocal();
            ClassCteCorLoc = new claseClientesCorreosLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            ClassRutLoc = new claseRutasDeEntregaLocal();
            ClassEmplLoc = new claseEmpleadosLocal();
            ClassForLoc = new claseCatFormaDePagoLocal();
            ClassMetLoc = new claseCatMetodoDePagoLocal();
            ClassUsos = new claseCatUsoCfdiLocal();
            ClassPaisLoc = new claseCatPaisLocal();
            // Both currency helpers start empty. CargarMonedas swaps them for the instances of the
            // configured currencies.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassHorLoc = new claseHorariosLocal();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }
        /// <summary>
        /// The form covers the primary screen's working area with a small overhang on each side,
        /// which hides the window border.
        /// </summary>
        private void frmEditarCliente_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            // Example: a working area 1366 by 728 gives a form 1386 by 738 placed at x = -10. The
            // form spills 10 pixels past each side and 10 below the working area.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void frmEditarCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work from any field. Keys.Next is Page Down,
            // which saves, matching the "PD" on the save button.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarCliente();
                    break;
                case Keys.F1:
                    MostrarDirecciones();
                    break;
                case Keys.F2:
                    MostrarCorreos();
                    break;
                case Keys.Escape:
                    // Escape closes without saving. Nothing is written unless a save or a photo
                    // removal already ran.
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Loading runs on Shown instead of Load, after Load has sized and placed the window.
        /// </summary>
        private void frmEditarCliente_Shown(object sender, EventArgs e)
        {
            // Shown fires only the first time the form is displayed, so Inicializar runs once per
            // form instance.
            Inicializar();
        }
        /// <summary>
        /// The buttons and keyboard shortcuts call the same methods, so F1, F2 and Page Down behave
        /// exactly like these clicks.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCliente();
        }
        private void btnDirecciones_Click(object sender, EventArgs e)
        {
            MostrarDirecciones();
        }
        private void btnCorreos_Click(object sender, EventArgs e)
        {
            MostrarCorreos();
        }
        /// <summary>
        /// Each magnifier picture opens a catalog picker. The Seleccionar methods below share one
        /// pattern.
        /// </summary>
        private void pbRegimenFiscal_Click(object sender, EventArgs e)
        {
            SeleccionarRegimen();
        }
        private void pbClaveCol_Click(object sender, EventArgs e)
        {
            SeleccionarColonia();
        }
        private void pbClaveEdo_Click(object sender, EventArgs e)
        {
            SeleccionarEstado();
        }
        private void pbClaveMun_Click(object sender, EventArgs e)
        {
            SeleccionarMunicipio();
        }
        private void pbClaveLoc_Click(object sender, EventArgs e)
        {
            SeleccionarLocalidad();
        }
        private void pbClavePais_Click(object sender, EventArgs e)
        {
            SeleccionarPais();
        }
        private void pbBuscarAtendidoPor_Click(object sender, EventArgs e)
        {
            SeleccionarAtendido();
        }
        private void TxtNombre_TextChanged(object sender, EventArgs e)
        {
            // While creating a customer, the legal name follows the trade name as it is typed.
            // When editing, the two stay independent.
            if (_IdCliente == 0)
            {
                // CargarCliente never writes txtNombre for a new customer, so this copy only
                // follows what the user types.
                txtRazonSocial.Text = txtNombre.Text;
            }
        }
        /// <summary>
        /// Opens a file dialog and shows the chosen picture as a preview. Nothing is stored until
        /// the customer is saved.
        /// </summary>
        private void pbCliente_Click(object sender, EventArgs e)
        {
            OpenFileDialog VentanaSubirFoto = new OpenFileDialog();
            VentanaSubirFoto.DefaultExt = "*.*";
            VentanaSubirFoto.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult RespuestaVentanaSubirFoto = VentanaSubirFoto.ShowDialog();
            if (RespuestaVentanaSubirFoto == DialogResult.OK)
            {
                // The extension is checked in upper case, so ".jpg" and ".JPG" are both accepted.
                // Any other type is refused with an alert, even though the dialog offers "All".
                string extension = Path.GetExtension(VentanaSubirFoto.FileName).ToUpper();
                switch (extension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // The path is kept so GuardarCliente can read the photo bytes from this
                        // file.
                        _rutafoto = VentanaSubirFoto.FileName;
                        pbCliente.Image = Image.FromFile(VentanaSubirFoto.FileName);
                        break;
                    default:
                        // A refused file leaves the previous path and preview as they were.
                        ClassAv.Alerta(TipoAlerta.inf, "CLIENTES", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }
        /// <summary>
        /// The preview is reset before BorrarFoto runs, whatever that method then decides.
        /// </summary>
        private void pbDeleteLogo_Click(object sender, EventArgs e)
        {
            // Clearing the path keeps a later save from re-uploading the removed file.
            _rutafoto = string.Empty;
            pbCliente.Image = _imgagua;
            // BorrarFoto runs the full validation and confirmation. For a saved customer it writes
            // an empty photo.
            BorrarFoto();
        }
        private void pbCredito_Click(object sender, EventArgs e)
        {
            // These boxes act as checkboxes. The empty-check picture is the background, and
            // setting the image to the check mark means ticked.
            pbCredito.Image = pbCredito.Image == null ? _imgcheck : null;
        }
        private void pbFacturarSiempre_Click(object sender, EventArgs e)
        {
            // Same toggle as pbCredito: an empty picture becomes ticked, and a ticked one becomes
            // empty.
            pbFacturarSiempre.Image = pbFacturarSiempre.Image == null ? _imgcheck : null;
        }
        private void pbRetenerImpuestos_Click(object sender, EventArgs e)
        {
            pbRetenerImpuestos.Image = pbRetenerImpuestos.Image == null ? _imgcheck : null;
        }
        private void pbImprimirPagare_Click(object sender, EventArgs e)
        {
            pbImprimirPagare.Image = pbImprimirPagare.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Enter moves through the fields in a fixed order. The last one, payment conditions, wraps
        /// back to the name. Where used, SelectionStart puts the caret at the end instead of
        /// selecting the text.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNombre.Focus();
                    txtNombre.SelectionStart = txtNombre.Text.Length;
                    break;
            }
        }
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Enter:
                    txtRFC.Focus();
                    txtRFC.SelectionStart = txtRFC.Text.Length;
                    break;
            }
        }
        private void TxtRFC_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtRazonSocial.Focus();
                    txtRazonSocial.SelectionStart = txtRazonSocial.Text.Length;
                    break;
            }
        }
        private void TxtRazonSocial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The regime box is read-only. Enter only moves on, because the value itself
                    // comes from the picker.
                    txtRegimenFiscal.Focus();
                    break;
            }
        }
        private void txtRegimenFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbEscalasDePrecio.Focus();
                    break;
            }
        }
        private void cbEscalasDePrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter from the price scale goes straight to the contact. The fixed price,
                    // discount, route and schedule combos are not in this chain.
                    txtContacto.Focus();
                    break;
            }
        }
        private void txtContacto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtEmail.Focus();
                    break;
            }
        }
        private void txtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTelefono.Focus();
                    break;
            }
        }
        private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCelular.Focus();
                    break;
            }
        }
        private void txtCelular_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLimiteCreditoM1.Focus();
                    break;
            }
        }
        private void txtLimiteCreditoM1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLimiteCreditoM2.Focus();
                    break;
            }
        }
        private void txtLimiteCreditoM2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtDiasCredito.Focus();
                    break;
            }
        }
        private void txtDiasCredito_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtDiasApartado.Focus();
                    break;
            }
        }
        private void txtDiasApartado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtSaldoFavor.Focus();
                    break;
            }
        }
        private void txtSaldoFavor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // After the balance, the chain goes to the special date and then into the
                    // address block.
                    dtpFechaEspecial.Focus();
                    break;
            }
        }
        private void DtpFechaEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // From the special date to the street, the first field of the address column.
                    txtCalle.Focus();
                    break;
            }
        }
        private void TxtCalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNumExt.Focus();
                    break;
            }
        }
        private void TxtNumExt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNumInt.Focus();
                    break;
            }
        }
        private void TxtNumInt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtReferencia.Focus();
                    break;
            }
        }
        private void TxtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Localidad is not in the chain, so Enter from colonia goes to estado.
                    txtColonia.Focus();
                    break;
            }
        }
        private void TxtColonia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtEstado.Focus();
                    break;
            }
        }
        private void TxtEstado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMunicipio.Focus();
                    break;
            }
        }
        private void TxtMunicipio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPais.Focus();
                    break;
            }
        }
        private void TxtPais_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // After colonia the order is estado, municipio, país, then postal code.
                    txtCP.Focus();
                    break;
            }
        }
        private void TxtCP_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLatitud.Focus();
                    break;
            }
        }
        private void txtLatitud_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLongitud.Focus();
                    break;
            }
        }
        private void txtLongitud_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // From longitude to the payment combos. Distance is not in the chain.
                    cbFormaPago.Focus();
                    break;
            }
        }
        private void CbFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbMetodoPago.Focus();
                    break;
            }
        }
        private void CbMetodoPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbUsoCFDI.Focus();
                    break;
            }
        }
        private void CbUsoCFDI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // After CFDI use come the payment reference and conditions, and conditions
                    // wraps back to the name.
                    txtReferenciaPago.Focus();
                    break;
            }
        }
        private void TxtReferenciaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCondicionesPago.Focus();
                    break;
            }
        }
        private void TxtCondicionesPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNombre.Focus();
                    txtNombre.SelectionStart = txtNombre.Text.Length;
                    break;
            }
        }
        /// <summary>
        /// The five address TextChanged handlers only delegate. The focus check in each Escribir
        /// method decides whether typing cleared a catalog key.
        /// </summary>
        private void txtColonia_TextChanged(object sender, EventArgs e)
        {
            EscribirColonia();
        }
        private void txtEstado_TextChanged(object sender, EventArgs e)
        {
            EscribirEstado();
        }
        private void txtMunicipio_TextChanged(object sender, EventArgs e)
        {
            EscribirMunicipio();
        }
        private void txtLocalidad_TextChanged(object sender, EventArgs e)
        {
            EscribirLocalidad();
        }
        private void txtPais_TextChanged(object sender, EventArgs e)
        {
            EscribirPais();
        }
        /// <summary>
        /// Runs once, on Shown. The steps depend on each other: ClassO must exist before the branch
        /// settings built from its id, and the combos must be bound before CargarCliente selects
        /// stored values.
        /// </summary>
        private void Inicializar()
        {
            // ClassO supplies the branch, terminal and permissions to the rest of the form.
            ClassO = new claseMireDor(1);
            ClassAmbCteLoc = new claseAmbCtesLocal(ClassO.IdSucursal);
            // Copied to fields so the save can name the branch and terminal table and variables.
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Manual numbering in the branch settings is what makes the number box editable.
            // Otherwise the number comes from the save script.
            txtNumero.ReadOnly = ClassAmbCteLoc.NumeroClienteManual ? false : true;
            // The combos must be filled before CargarCliente, because setting SelectedValue on an
            // unbound combo does not select anything.
            LlenarCombos();
            // The wheel handlers are attached here once, since Inicializar runs once per form.
            DeshabilitarMouseWheel();
            // The currency labels are set before the customer loads. The credit-limit validators
            // later reuse these descriptions in their alert titles.
            CargarMonedas();
            CargarCliente();
            // Credit limits and balance in favour are editable only with this permission. The
            // designer starts them disabled, so without it they stay read-only.
            bool CreditoPermitido = ClassAv.Permisos(ClassO.Permisos, "modificarclientessaldos", false);
            txtLimiteCreditoM1.Enabled = CreditoPermitido;
            txtLimiteCreditoM2.Enabled = CreditoPermitido;
            txtSaldoFavor.Enabled = CreditoPermitido;
        }
        /// <summary>
        /// Each listed combo gets the shared MouseWheel handler, so scrolling over a closed list is
        /// handled there instead of by the combo.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbEscalasDePrecio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbEscalasDePrecioFija.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbEscalasDescuento.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbEscalasDescuentoFija.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbRutaEntrega.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbFormaPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMetodoPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUsoCFDI.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbHorario.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Binds the nine combos to their catalogs and sets defaults for a new customer.
        /// DisplayMember and ValueMember are set before DataSource, so SelectedValue reads the id
        /// column as soon as the list binds.
        /// </summary>
        private void LlenarCombos()
        {
            cbEscalasDePrecioFija.DisplayMember = "epaf_nombre";
            cbEscalasDePrecioFija.ValueMember = "epaf_id";
            cbEscalasDePrecioFija.DataSource = ClassEscFijaLoc.LeerEscalas();
            // Each scale, route and schedule combo defaults to id 1 until a stored customer value
            // replaces it.
            cbEscalasDePrecioFija.SelectedValue = 1;
            cbEscalasDescuentoFija.DisplayMember = "edf_nombre";
            cbEscalasDescuentoFija.ValueMember = "edf_id";
            cbEscalasDescuentoFija.DataSource = ClassEscDesFijacLoc.LeerEscalas();
            cbEscalasDescuentoFija.SelectedValue = 1;
            cbEscalasDescuento.DisplayMember = "edes_nombre";
            cbEscalasDescuento.ValueMember = "edes_id";
            cbEscalasDescuento.DataSource = ClassEscDescLoc.LeerEscalas();
            cbEscalasDescuento.SelectedValue = 1;
            cbEscalasDePrecio.DisplayMember = "esc_nombre";
            cbEscalasDePrecio.ValueMember = "esc_id";
            cbEscalasDePrecio.DataSource = ClassEscLoc.LeerEscalas();
            cbEscalasDePrecio.SelectedValue = 1;
            cbRutaEntrega.DisplayMember = "rut_nombre";
            cbRutaEntrega.ValueMember = "rut_id";
            cbRutaEntrega.DataSource = ClassRutLoc.ListaRutas();
            cbRutaEntrega.SelectedValue = 1;
            cbHorario.DisplayMember = "hor_nombre";
            cbHorario.ValueMember = "hor_id";
            cbHorario.DataSource = ClassHorLoc.LeerHorarios();
            cbHorario.SelectedValue = 1;
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoCfdisFormateadas();
            // Selecting index 0 needs at least one row in the catalog. On an empty list this
            // assignment throws.
            cbFormaPago.SelectedIndex = 0;
            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetLoc.LeerMetodoDePagoFormateados();
            // Payment method defaults to the second entry and the other catalogs to the first.
            cbMetodoPago.SelectedIndex = 1;
            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsos.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;
        }
        /// <summary>
        /// The currency ids are read first and then replaced with objects for those ids. The credit
        /// limit labels and their validation alerts show each currency's description.
        /// </summary>
        private void CargarMonedas()
        {
            // The parameterless instance only reads which currency is configured as the first one.
            int IdMonedaUno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdMonedaUno);
            int IdMonedaDos = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMonedaDos);
            // Example: a first currency described as "PESOS" gives the label "LIMITE CREDITO
            // PESOS". The same text titles its validation alert.
            lblLimiteCreditoM1.Text = "LIMITE CREDITO " + ClassM1Loc.Descripcion;
            lblLimiteCreditoM2.Text = "LIMITE CREDITO " + ClassM2Loc.Descripcion;
        }
        /// <summary>
        /// Sets new-customer defaults first. For an existing customer it then overwrites them from
        /// the stored record, its favourite email and its favourite address.
        /// </summary>
        private void CargarCliente()
        {
            // The registration date picker is disabled, so a new customer always gets today as its
            // registration date.
            dtpFechaAlta.Value = DateTime.Now;
            // 1 Jan 1900 stands for "no special date" on new customers.
            dtpFechaEspecial.Value = new DateTime(1900, 1, 1);
            // Estado, municipio and país start from the branch's local settings. For an existing
            // customer, CargarClienteDireccion later overwrites them with the stored address.
            _estado = ClassAmbCteLoc.Estado;
            txtEstado.Text = ClassAmbCteLoc.Estado;
            _municipio = ClassAmbCteLoc.Municipio;
            txtMunicipio.Text = ClassAmbCteLoc.Municipio;
            _pais = ClassAmbCteLoc.Pais;
            txtPais.Text = ClassAmbCteLoc.Pais;
            // _idregimen and _idatendidopor are still zero here, so a new customer shows whatever
            // those catalogs return for id 0 until something is chosen.
            CargarRegimen(_idregimen);
            CargarAtendido(_idatendidopor);
            // Any id of zero or less is treated as a new customer.
            bool esNuevo = _IdCliente > 0 ? false : true;
            if (esNuevo)
            {
                SetFocus();
            }
            else
            {
                // Only the title changes between the two modes. The same controls serve both.
                Text = "MODIFICAR CLIENTE";
                // The favourite email and address ids are read before the per-id objects are
                // created, because those objects are built from these ids.
                int IdCorreo = ClassCteCorLoc.LeerCorreoFavorito(_IdCliente);
                int iddireccion = ClassCteDirLoc.LeerIdFavorita(_IdCliente);
                // Both customer objects are rebuilt for this id. ClassCtesLoc provides most of the
                // fields, and ClassCtes provides the balance and later builds the update script.
                ClassCtes = new claseClientesa(_IdCliente);
                ClassCtesLoc = new claseClientesaLocal(_IdCliente);
                // The email helper is rebuilt for the favourite id, so txtEmail shows that
                // address.
                ClassCteCorLoc = new claseClientesCorreosLocal(IdCorreo);
                txtNumero.Text = ClassCtesLoc.Numero;
                txtNombre.Text = ClassCtesLoc.Nombre;
                txtContacto.Text = ClassCtesLoc.Contacto;
                txtTelefono.Text = ClassCtesLoc.Telefono;
                txtCelular.Text = ClassCtesLoc.Celular;
                dtpFechaAlta.Value = ClassCtesLoc.FechaAlta;
                dtpFechaEspecial.Value = ClassCtesLoc.FechaEspecial;
                // The stored scale, route and schedule ids replace the id-1 defaults set by
                // LlenarCombos.
                cbEscalasDePrecio.SelectedValue = ClassCtesLoc.IdEscala;
                cbEscalasDePrecioFija.SelectedValue = ClassCtesLoc.IdEscalaFija;
                cbEscalasDescuento.SelectedValue = ClassCtesLoc.IdEscalaDescuento;
                cbEscalasDescuentoFija.SelectedValue = ClassCtesLoc.IdEscalaDescuentoFija;
                cbRutaEntrega.SelectedValue = ClassCtesLoc.IdRuta;
                cbHorario.SelectedValue = ClassCtesLoc.IdHorario;
                txtEmail.Text = ClassCteCorLoc.Correo;
                // Each stored flag sets the matching checkbox picture to ticked or empty.
                pbCredito.Image = ClassCtesLoc.Credito ? _imgcheck : null;
                pbFacturarSiempre.Image = ClassCtesLoc.FacturaSiempre ? _imgcheck : null;
                pbRetenerImpuestos.Image = ClassCtesLoc.RetenerImpuestos ? _imgcheck : null;
                pbImprimirPagare.Image = ClassCtesLoc.Pagare ? _imgcheck : null;
                // Numbers are turned into text here and parsed back on save, after ValidarTodo has
                // checked them.
                txtLimiteCreditoM1.Text = ClassCtesLoc.LimiteCreditoM1.ToString();
                txtLimiteCreditoM2.Text = ClassCtesLoc.LimiteCreditoM2.ToString();
                txtCreditoPass.Text = ClassCtesLoc.CreditoPass;
                txtDiasCredito.Text = ClassCtesLoc.DiasCredito.ToString();
                txtDiasApartado.Text = ClassCtesLoc.DiasApartado.ToString();
                // The balance in favour comes from ClassCtes, not the local copy, unlike the other
                // fields.
                txtSaldoFavor.Text = ClassCtes.SaldoaFavorstr;
                cbFormaPago.SelectedValue = ClassCtesLoc.IdFormaPago;
                cbMetodoPago.SelectedValue = ClassCtesLoc.IdMetodoPago;
                cbUsoCFDI.SelectedValue = ClassCtesLoc.IdUsoCfdi;
                txtReferenciaPago.Text = ClassCtesLoc.Referencia;
                txtCondicionesPago.Text = ClassCtesLoc.Condiciones;
                // Replaces the zero-id attendee loaded above with the stored one.
                CargarAtendido(ClassCtesLoc.IdAtendidoPor);
                // Loads the favourite address, which replaces the branch estado, municipio and
                // país set at the top, and loads the stored regime.
                CargarClienteDireccion(iddireccion);
                // A customer without a stored photo shows the placeholder image.
                pbCliente.Image = ClassCtesLoc.Foto != null ? ClassCtesLoc.Foto : _imgagua;
                txtObservaciones.Text = ClassCtesLoc.Observaciones;
                // SetFocus runs after the address load has already focused the name, so the number
                // box takes focus when it is editable.
                SetFocus();
            }
        }
        /// <summary>
        /// Copies one address into the RFC, legal name, street and catalog fields. It serves both
        /// the first load and the reload after the address window, and both callers pass a
        /// favourite id read just before.
        /// </summary>
        private void CargarClienteDireccion(int iddireccion)
        {
            // The reader is replaced, so later LeerIdFavorita calls go through this instance.
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            txtRFC.Text = ClassCteDirLoc.Rfc;
            txtRazonSocial.Text = ClassCteDirLoc.RazonSocial;
            txtCalle.Text = ClassCteDirLoc.Calle;
            txtNumExt.Text = ClassCteDirLoc.Numext;
            txtNumInt.Text = ClassCteDirLoc.Numint;
            // Descriptions and keys are stored before the boxes are filled, because each box shows
            // a combination of both.
            _colonia = ClassCteDirLoc.Colonia;
            _localidad = ClassCteDirLoc.Localidad;
            _municipio = ClassCteDirLoc.Municipio;
            _estado = ClassCteDirLoc.Estado;
            _pais = ClassCteDirLoc.Pais;
            txtCP.Text = ClassCteDirLoc.CP;
            txtReferencia.Text = ClassCteDirLoc.Referencia;
            // The address object must return non-null keys, because the joins below read their
            // Length.
            _coloniaclave = ClassCteDirLoc.Coloniaclave;
            _localidadclave = ClassCteDirLoc.Localidadclave;
            _municipioclave = ClassCteDirLoc.Municipioclave;
            _estadoclave = ClassCteDirLoc.Estadoclave;
            _paisclave = ClassCteDirLoc.Paisclave;
            // Distance is shown as the text the address object provides and saved back as trimmed
            // text.
            txtDistancia.Text = ClassCteDirLoc.Distanciastr;
            // With a catalog key the box shows "key | description", for example "09 | Ciudad de
            // México". Without a key it shows the plain text. The fields keep the two parts
            // separately for saving.
            txtColonia.Text = _coloniaclave.Length > 0 ? _coloniaclave + " | " + _colonia : _colonia;
            txtLocalidad.Text = _localidadclave.Length > 0 ? _localidadclave + " | " + _localidad : _localidad;
            txtMunicipio.Text = _municipioclave.Length > 0 ? _municipioclave + " | " + _municipio : _municipio;
            txtEstado.Text = _estadoclave.Length > 0 ? _estadoclave + " | " + _estado : _estado;
            txtPais.Text = _paisclave.Length > 0 ? _paisclave + " | " + _pais : _pais;
            txtLatitud.Text = ClassCteDirLoc.Latitud;
            txtLongitud.Text = ClassCteDirLoc.Longitud;
            // The fiscal regime is stored with the address, so loading an address also reloads the
            // regime box.
            CargarRegimen(ClassCteDirLoc.IdRegimen);
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }
        /// <summary>
        /// Puts the caret at the end of the first editable field. That is the number when manual
        /// numbering made it writable, otherwise the name.
        /// </summary>
        private void SetFocus()
        {
            bool EnabledNumero = !txtNumero.ReadOnly ? true : false;
            if (EnabledNumero)
            {
                txtNumero.Focus();
                txtNumero.SelectionStart = txtNumero.Text.Length;
            }
            else
            {
                txtNombre.Focus();
                txtNombre.SelectionStart = txtNombre.Text.Length;
            }
        }
        /// <summary>
        /// The whole save is one script string built in memory. It holds the declarations, the next
        /// consecutive, and then either insert or update statements for the customer, photo,
        /// address and email.
        /// </summary>
        private void GuardarCliente()
        {
            // Validation also shows the final confirmation prompt, so cancelling that prompt
            // aborts the save here with nothing written.
            bool Respuesta = ValidarTodo();
            if (!Respuesta)
            {
                return;
            }
            // Most text boxes go through TextoPermitidoTxt. Payment reference, conditions, postal
            // code, distance and comments are only trimmed.
            string numero = ClassAb.TextoPermitidoTxt(txtNumero);
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            string contacto = ClassAb.TextoPermitidoTxt(txtContacto);
            string telefono = ClassAb.TextoPermitidoTxt(txtTelefono);
            string celular = ClassAb.TextoPermitidoTxt(txtCelular);
            // The registration date is read here, but only the insert passes it, so an edit never
            // changes it.
            DateTime fechaalta = dtpFechaAlta.Value.Date;
            // The special date keeps its time part, while the registration and save dates are cut
            // to the date only.
            DateTime fechaespecial = dtpFechaEspecial.Value;
            DateTime fechaguardo = DateTime.Now.Date;
            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing selected
            // saves id 0.
            int idescala = Convert.ToInt32(cbEscalasDePrecio.SelectedValue);
            // The price scale's display text is saved beside its id.
            string nomescala = cbEscalasDePrecio.Text;
            int idescalaf = Convert.ToInt32(cbEscalasDePrecioFija.SelectedValue);
            int idescaladescuento = Convert.ToInt32(cbEscalasDescuento.SelectedValue);
            int idescaladescuentofija = Convert.ToInt32(cbEscalasDescuentoFija.SelectedValue);
            int idruta = Convert.ToInt32(cbRutaEntrega.SelectedValue);
            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            int idmetodopago = Convert.ToInt32(cbMetodoPago.SelectedValue);
            int idusocfdi = Convert.ToInt32(cbUsoCFDI.SelectedValue);
            string referenciapago = txtReferenciaPago.Text.Trim();
            string condiciones = txtCondicionesPago.Text.Trim();
            // A checkbox counts as ticked when its PictureBox holds an image. Any non-null image
            // gives 1, and null gives 0.
            int credito = pbCredito.Image == null ? 0 : 1;
            int facturarsiempre = pbFacturarSiempre.Image == null ? 0 : 1;
            int retenerimpuestos = pbRetenerImpuestos.Image == null ? 0 : 1;
            int pagare = pbImprimirPagare.Image == null ? 0 : 1;
            // ValidarTodo has already checked that these fields are numbers of zero or more, so
            // the conversions here rely on that check having run first.
            decimal limitecreditom1 = Convert.ToDecimal(txtLimiteCreditoM1.Text);
            decimal limitecreditom2 = Convert.ToDecimal(txtLimiteCreditoM2.Text);
            string credipass = ClassAb.TextoPermitidoTxt(txtCreditoPass);
            int diascredito = Convert.ToInt32(txtDiasCredito.Text);
            int diasapartado = Convert.ToInt32(txtDiasApartado.Text);
            decimal saldoafavor = Convert.ToDecimal(txtSaldoFavor.Text);
            // The balance-in-favour detail fields are sent empty or zero on every save from this
            // form.
            string saldoafavorfec = string.Empty;
            string saldoafavorporfec = string.Empty;
            string saldoafavorporvnc = string.Empty;
            int diassaldoafavor = 0;
            string saldoafavorporuso = string.Empty;
            // These values are fixed for every customer saved here and are not editable on this
            // form.
            int idrutaventas = 1;
            int claseventa = 1;
            int idempresa = 1;
            int idcategoria = 1;
            string tipodescuentodecompra = "UNO";
            string razonsocial = ClassAb.TextoPermitidoTxt(txtRazonSocial);
            string rfc = ClassAb.TextoPermitidoTxt(txtRFC);
            string calle = ClassAb.TextoPermitidoTxt(txtCalle);
            string numext = ClassAb.TextoPermitidoTxt(txtNumExt);
            string numint = ClassAb.TextoPermitidoTxt(txtNumInt);
            string referencia = ClassAb.TextoPermitidoTxt(txtReferencia);
            string cp = txtCP.Text.Trim();
            string latitud = ClassAb.TextoPermitidoTxt(txtLatitud);
            string longitud = ClassAb.TextoPermitidoTxt(txtLongitud);
            string distancia = txtDistancia.Text.Trim();
            // Addresses created from this form are stored with fixed type "1", label "Destino",
            // not favourite and no alias.
            string tipodireccion = "1";
            string etiqueta = "Destino";
            int favorita = 0;
            string alias = string.Empty;
            // Starts empty, so when no photo was chosen there is nothing to send.
            byte[] fotocteb = new byte[] { };
            // This reads the chosen photo file into the byte array. When no photo was picked, the
            // path is empty and the array is expected to stay empty, which skips the photo update
            // below.
            ClassAb.FileToByteArray(_rutafoto, ref fotocteb, ref _rutafoto);
            string observ = txtObservaciones.Text.Trim();
            // The script runs against a per-branch, per-terminal table and variable set. With
            // branch 3 and terminal 2 this gives table "ctes3t2", variables "@idctes3t2" and
            // "@cteconses3t2", so two terminals never share a script variable name.
            string tablaclientes = "ctes" + _idsuco.ToString() + "t" + _idtero.ToString();
            string varidcliente = "@idctes" + _idsuco.ToString() + "t" + _idtero.ToString();
            string varcteconsecutivo = "@cteconses" + _idsuco.ToString() + "t" + _idtero.ToString();
            string SP = string.Empty;
            // The script variables are declared first, because every later statement refers to
            // them by name.
            SP += ClassC.VariableDeclarar(varidcliente, "INT");
            SP += ClassC.VariableDeclarar(varcteconsecutivo, "BIGINT");
            // The consecutive is declared and filled before either branch because the insert, the
            // customer update and the photo update all take it as an argument.
            SP += ClassCtes.SiguienteConsecutivo(varcteconsecutivo);
            if (_IdCliente == 0)
            {
                // For a new customer without manual numbering, the customer number is set to the
                // SQL variable name rather than literal text, so the script stores the id it
                // generates. With manual numbering, the typed number is kept.
                numero = ClassAmbCteLoc.NumeroClienteManual ? numero : varidcliente;
                // The new id must be assigned in the script before the insert, address and email
                // statements, because all three refer to the same variable.
                SP += ClassCtes.SiguienteIdClienteNew(varidcliente);
                // The insert receives the new id and the consecutive as variable names, and the
                // database resolves them when the script runs.
                SP += ClassCtes.InsertClienteStr(varidcliente, varcteconsecutivo, numero, nombre, contacto, telefono, celular, fechaalta,
                    fechaespecial, fechaguardo, idescala, nomescala, idescalaf, idescaladescuento, idescaladescuentofija, idruta, _idatendidopor,
                    idformapago, idmetodopago, idusocfdi, referenciapago, condiciones, credito, limitecreditom1, limitecreditom2, diascredito, decimal.Zero,
                    diasapartado, decimal.Zero, saldoafavor, saldoafavorfec, saldoafavorporfec, saldoafavorporvnc, diassaldoafavor, saldoafavorporuso, observ,
                    claseventa, facturarsiempre, retenerimpuestos, idhorario, credipass, pagare, idcategoria);
                _Cliente = nombre.ToUpper();
                // The photo is written as a separate update after the insert, and only when a file
                // was read into bytes. An empty array leaves the stored photo untouched.
                if (fotocteb != null && fotocteb.Length > 0)
                {
                    SP += ClassCtes.UpdateClienteStr(varcteconsecutivo, varidcliente, fotocteb);
                }
                // The new address reuses the customer's contact and phone numbers, and stores the
                // regime, address parts and catalog keys held in the fields.
                SP += ClassCteDir.InsertDireccion(varidcliente, tipodescuentodecompra, contacto, telefono, celular, razonsocial, rfc,
                    _idregimen, calle, numext, numint, _colonia, _localidad, _municipio, _estado, _pais, cp, referencia, favorita, alias, latitud,
                    longitud, _coloniaclave, _localidadclave, _municipioclave, _estadoclave, _paisclave, distancia, tipodireccion, etiqueta, idrutaventas,
                    claseventa, idempresa);
                // An email without "@" adds nothing to the script.
                SP += InsertCorreo(varidcliente);
            }
            else
            {
                // The update targets the customer by its numeric id. The registration date is not
                // passed.
                SP += ClassCtes.UpdateClienteStr(_IdCliente, varcteconsecutivo, numero, nombre, contacto, telefono, celular,
                    fechaespecial, idescala, nomescala, idescalaf, idescaladescuento, idescaladescuentofija, idruta, _idatendidopor,
                    idformapago, idmetodopago, idusocfdi, referenciapago, condiciones, credito, limitecreditom1, limitecreditom2, diascredito,
                    diasapartado, saldoafavor, saldoafavorfec, saldoafavorporfec, saldoafavorporvnc, diassaldoafavor, saldoafavorporuso, observ,
                    facturarsiempre, retenerimpuestos, idhorario, credipass, pagare);
                if (fotocteb != null && fotocteb.Length > 0)
                {
                    // Same photo statement as for a new customer, with the id as text instead of
                    // the variable name.
                    SP += ClassCtes.UpdateClienteStr(varcteconsecutivo, _IdCliente.ToString(), fotocteb);
                }
                _Cliente = nombre.ToUpper();
                // The favourite address id is read again at save time, so the update targets
                // whichever address is currently favourite, including one changed from the address
                // window.
                int iddireccion = ClassCteDirLoc.LeerIdFavorita(_IdCliente);
                // The address update takes the same address values as the insert. Contact, phone
                // numbers, type, label, favourite and alias are not passed to it.
                SP += ClassCteDir.UpdateDireccionStr(iddireccion, razonsocial, rfc, _idregimen, calle, numext, numint, _colonia, _localidad, _municipio,
                    _estado, _pais, cp, referencia, latitud, longitud, _coloniaclave, _localidadclave, _municipioclave, _estadoclave, _paisclave, distancia);
                // UpdateCorreo decides between inserting and updating the favourite email.
                SP += UpdateCorreo(_IdCliente);
            }
            // Nothing is sent until this point. The whole script, including declarations, runs in
            // one call, and a false result leaves the form open with all input kept.
            Respuesta = ClassC.LlamarSp(tablaclientes, SP, "nube");
            if (!Respuesta)
            {
                return;
            }
            // Synchronisation, the alert, deleting the source photo file and closing the form
            // happen only after the script succeeded.
            ClassAv.SincronizarDB("importandonube", "CLIENTES");
            ClassAv.Alerta(TipoAlerta.exa, "CLIENTES", "CLIENTE PROCESADO");
            // The selected photo file is removed from disk once its bytes are stored.
            ClassAb.BorrarArchivo(_rutafoto);
            Close();            
        }
        /// <summary>
        /// An email is saved only if the text contains "@". It is trimmed and lower-cased and
        /// inserted as the customer's favourite. Otherwise no statement is added.
        /// </summary>
        private string InsertCorreo(string idcliente)
        {
            string toReturn = string.Empty;
            if(txtEmail.Text.Trim().Contains("@"))
            {
                string correo = txtEmail.Text.Trim().ToLower();
                toReturn += ClassCteCorLoc.InsertCorreoElectronicoCom(0, idcliente, correo, 1, 1);
            }
            return toReturn;
        }
        /// <summary>
        /// When editing, the favourite email is updated if one exists. An id of 0 means there is
        /// none, so a new favourite is inserted instead. Text without "@" leaves stored emails
        /// unchanged.
        /// </summary>
        private string UpdateCorreo(int IdCliente)
        {
            string toReturn = string.Empty;
            if (txtEmail.Text.Trim().Contains("@"))
            {
                string correo = txtEmail.Text.Trim().ToLower();
                // The favourite is read again at save time instead of reusing the id read during
                // loading.
                int IdCorreoFavorito = ClassCteCorLoc.LeerCorreoFavorito(IdCliente);
                if (IdCorreoFavorito == 0)
                {
                    toReturn += ClassCteCorLoc.InsertCorreoElectronicoCom(0, IdCliente.ToString(), correo, 1, 1);
                }
                else
                {
                    toReturn += ClassCteCorLoc.UpdateCorreoCom(IdCorreoFavorito, correo);
                }
            }
            return toReturn;
        }
        /// <summary>
        /// Clears the stored photo of a saved customer through its own short script.
        /// </summary>
        private void BorrarFoto()
        {
            // Deleting the photo also runs the full validation and confirmation, and acts only for
            // a saved customer. For a new customer, only the preview is reset.
            bool Respuesta = ValidarTodo();
            if (Respuesta)
            {                
                // For a new customer Respuesta becomes false here, so no script runs and no alert
                // is shown.
                Respuesta = _IdCliente > 0 ? true : false;
            }
            if (Respuesta)
            {
                byte[] foto = new byte[] { };
                // The table and variable names follow the same branch and terminal pattern as
                // GuardarCliente.
                string varcteconsecutivo = "@cteconses" + _idsuco.ToString() + "t" + _idtero.ToString();
                string tablaclientes = "ctes" + _idsuco.ToString() + "t" + _idtero.ToString();
                string SP = ClassC.VariableDeclarar(varcteconsecutivo, "BIGINT");
                SP += ClassCtes.SiguienteConsecutivo(varcteconsecutivo);
                // The customer record is updated with the new consecutive before the photo is
                // overwritten with an empty array.
                SP += ClassCtes.UpdateClienteStr(varcteconsecutivo, _IdCliente);
                // Writing an empty byte array is how the stored photo is cleared.
                SP += ClassCtes.UpdateClienteStr(varcteconsecutivo, _IdCliente.ToString(), foto);
                // When the call fails, the sync and alert below are skipped.
                Respuesta = ClassC.LlamarSp(tablaclientes, SP, "nube");
            }
            if (Respuesta)
            {
                ClassAv.SincronizarDB("importandonube", "CLIENTES");
                ClassAv.Alerta(TipoAlerta.exa, "CLIENTES", "CLIENTE MODIFICADO");
            } 
        }

        private void SeleccionarRegimen()
        {
            // The using block disposes the picker as soon as ShowDialog returns. The choice
            // survives in claseTemporalv.
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "regimen";
                catalogo.ShowDialog();
            }
            // Catalog and employee pickers return their choice through the static claseTemporalv.
            // Its Seleccionado flag must be checked, so closing a picker without choosing keeps
            // the current value.
            if (claseTemporalv.Seleccionado)
            {
                CargarRegimen(claseTemporalv.IdClave);
            }
            // Focus returns to the name whether or not something was picked.
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        /// <summary>
        /// The regime id is kept in a field, because the save reads _idregimen instead of the text
        /// box.
        /// </summary>
        private void CargarRegimen(int idregimen)
        {
            _idregimen = idregimen;
            ClassRegLoc = new claseCatRegimenFiscalLocal(idregimen);
            // Unlike the address fields, the regime text is always joined. An empty key still
            // gives " | " before the description.
            txtRegimenFiscal.Text = ClassRegLoc.Clave + " | " + ClassRegLoc.Descripcion;
        }

        private void SeleccionarColonia()
        {
            // Focus is moved off the text box before the picker opens, so the text box's
            // TextChanged guard treats the upcoming "key | description" fill as a programmatic
            // change.
            ActiveControl = null;
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "colonia";
                catalogo.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarColonia(claseTemporalv.IdClave);
            }            
            txtColonia.Focus();
            txtColonia.SelectionStart = txtColonia.Text.Length;
        }
        /// <summary>
        /// Loads one colonia by id and replaces the description and the key together, so the pair
        /// that is saved matches.
        /// </summary>
        private void CargarColonia(int idcolonia)
        {
            ClassColLoc = new claseCatColonia(idcolonia);
            _colonia = ClassColLoc.Descripcion;
            _coloniaclave = ClassColLoc.Clave;
            // TextChanged fires while this text is set. Focus was cleared in SeleccionarColonia,
            // so EscribirColonia leaves the new key in place.
            txtColonia.Text = _coloniaclave.Length > 0 ? _coloniaclave + " | " + _colonia : _colonia;
        }
        private void SeleccionarEstado()
        {
            // Same pattern as SeleccionarColonia: focus cleared, picker shown and disposed, value
            // loaded only when Seleccionado is set, and focus returned to the box.
            ActiveControl = null;
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "estados";
                catalogo.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarEstado(claseTemporalv.IdClave);
            }            
            // The caret goes to the end of the text. Any typing from here empties the key again.
            txtEstado.Focus();
            txtEstado.SelectionStart = txtEstado.Text.Length;
        }
        /// <summary>
        /// Replaces the estado description and key together from the catalog entry.
        /// </summary>
        private void CargarEstado(int idestado)
        {
            ClassEdosLoc = new claseCatEstados(idestado);
            _estado = ClassEdosLoc.Descripcion;
            _estadoclave = ClassEdosLoc.Clave;
            txtEstado.Text = _estadoclave.Length > 0 ? _estadoclave + " | " + _estado : _estado;
        }
        private void SeleccionarMunicipio()
        {
            // Same picker pattern, for municipio.
            ActiveControl = null;
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "municipio";
                catalogo.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarMunicipio(claseTemporalv.IdClave);
            }            
            txtMunicipio.Focus();
            txtMunicipio.SelectionStart = txtMunicipio.Text.Length;
        }
        private void CargarMunicipio(int idmunicipio)
        {
            // Municipio description and key are replaced together, as for colonia.
            ClassMunLoc = new claseCatMunicipio(idmunicipio);
            _municipio = ClassMunLoc.Descripcion;
            _municipioclave = ClassMunLoc.Clave;
            txtMunicipio.Text = _municipioclave.Length > 0 ? _municipioclave + " | " + _municipio : _municipio;
        }
        private void SeleccionarLocalidad()
        {
            // Same picker pattern, for localidad.
            ActiveControl = null;
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "localidad";
                catalogo.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarLocalidad(claseTemporalv.IdClave);
            }            
            txtLocalidad.Focus();
            txtLocalidad.SelectionStart = txtLocalidad.Text.Length;
        }
        private void CargarLocalidad(int idlocalidad)
        {
            // Localidad description and key are replaced together.
            ClassLocLoc = new claseCatLocalidad(idlocalidad);
            _localidad = ClassLocLoc.Descripcion;
            _localidadclave = ClassLocLoc.Clave;
            txtLocalidad.Text = _localidadclave.Length > 0 ? _localidadclave + " | " + _localidad : _localidad;
        }
        private void SeleccionarPais()
        {
            // Same picker pattern, for país.
            ActiveControl = null;
            using (frmCatCfdis catalogo = new frmCatCfdis())
            {
                catalogo._Catalogo = "pais";
                catalogo.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarPais(claseTemporalv.IdClave);
            }            
            txtPais.Focus();
            txtPais.SelectionStart = txtPais.Text.Length;
        }
        private void CargarPais(int idpais)
        {
            // This replaces the empty país helper created in the constructor.
            ClassPaisLoc = new claseCatPaisLocal(idpais);
            _pais = ClassPaisLoc.Descripcion;
            _paisclave = ClassPaisLoc.Clave;
            txtPais.Text = _paisclave.Length > 0 ? _paisclave + " | " + _pais : _pais;
        }

        /// <summary>
        /// Opens the user list in selection mode and loads the chosen employee as the person who
        /// attends the customer.
        /// </summary>
        private void SeleccionarAtendido()
        {
            // Focus does not need clearing here, because txtAtendidoPor has no TextChanged
            // handler.
            using (frmUsuarios usuarios = new frmUsuarios())
            {
                usuarios._Seleccionar = true;
                usuarios.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarAtendido(claseTemporalv.IdEmpleado);
            }
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        /// <summary>
        /// The save uses _idatendidopor. The text box only shows the user id and short name.
        /// </summary>
        private void CargarAtendido(int idatendidopor)
        {
            _idatendidopor = idatendidopor;
            ClassEmplLoc = new claseEmpleadosLocal(idatendidopor);
            // Example: user id 7 with the short name CAJA shows "7 | CAJA".
            txtAtendidoPor.Text = ClassEmplLoc.IdUsuario.ToString() + " | " + ClassEmplLoc.NombreCorto;
        }

        /// <summary>
        /// Addresses and emails need an existing customer id, so for a new customer only an alert
        /// is shown.
        /// </summary>
        private void MostrarDirecciones()
        {
            bool esNuevo = _IdCliente > 0 ? false : true;
            if (esNuevo)
            {
                ClassAv.Alerta(TipoAlerta.inf, "CLIENTES", "PRIMERO GUARDAR CLIENTE");
            }
            // A second test of the same flag keeps the alert and the window apart, so exactly one
            // of them runs.
            if (!esNuevo)
            {
                using (frmClientesDirecciones direcciones = new frmClientesDirecciones())
                {
                    direcciones._IdCliente = _IdCliente;
                    // The window receives _Cliente, the name set by the caller or by the last
                    // save, not the text currently in the box.
                    direcciones._Cliente = _Cliente;
                    direcciones.ShowDialog();
                }
                // After the address window closes, the favourite address is reloaded, since it may
                // have been changed or replaced there.
                int IdDireccion = ClassCteDirLoc.LeerIdFavorita(_IdCliente);
                CargarClienteDireccion(IdDireccion);
            }
            txtNombre.Focus();
        }
        private void MostrarCorreos()
        {
            bool esNuevo = _IdCliente > 0 ? false : true;
            if (esNuevo)
            {
                ClassAv.Alerta(TipoAlerta.inf, "CLIENTES", "PRIMERO GUARDAR CLIENTE");
            }
            if (!esNuevo)
            {
                using (frmClientesEmails correos = new frmClientesEmails())
                {
                    correos._IdCliente = _IdCliente;
                    // Unlike the address window, this one receives the name as currently typed.
                    correos._NombreCliente = txtNombre.Text.Trim();
                    correos.ShowDialog();
                }
            }
            // Focus returns to the name after either branch.
            txtNombre.Focus();
        }
        private void EscribirColonia()
        {
            // TextChanged also fires when code fills these boxes with "key | description". The
            // ActiveControl check limits the reset to typing by the user. Typed text becomes free
            // text with no catalog key, so a stale key is never saved beside edited text.
            if (ActiveControl == txtColonia)
            {
                _colonia = txtColonia.Text.Trim();
                _coloniaclave = string.Empty;
            }
        }
        private void EscribirEstado()
        {
            // Same guard as EscribirColonia, for estado. Example: if the box shows "AB | NORTE"
            // and the user erases "AB | ", _estado becomes "NORTE" and the key becomes empty.
            if (ActiveControl == txtEstado)
            {
                _estado = txtEstado.Text.Trim();
                _estadoclave = string.Empty;
            }
        }
        private void EscribirMunicipio()
        {
            // Same guard, for municipio. Typed text is saved as free text with no key.
            if (ActiveControl == txtMunicipio)
            {
                _municipio = txtMunicipio.Text.Trim();
                _municipioclave = string.Empty;
            }
        }
        private void EscribirLocalidad()
        {
            // Same guard, for localidad. This box has no Enter handler, but typing is handled the
            // same way.
            if (ActiveControl == txtLocalidad)
            {
                _localidad = txtLocalidad.Text.Trim();
                _localidadclave = string.Empty;
            }
        }
        private void EscribirPais()
        {
            // Same guard, for país.
            if (ActiveControl == txtPais)
            {
                _pais = txtPais.Text.Trim();
                _paisclave = string.Empty;
            }
        }
        /// <summary>
        /// Warns when a name is already in use and lets the user either continue or stop.
        /// </summary>
        private bool ValidarNombre()
        {
            bool Respuesta = true;
            // The duplicate lookup is skipped when the name equals the stored _Cliente in upper
            // case, so re-saving an edited customer under its own name does not warn.
            if (_Cliente != txtNombre.Text.Trim().ToUpper())
            {
                // For a new customer, _Cliente is null unless the caller set it, so the lookup
                // runs on the first save.
                DataTable dt = ClassCtesLoc.LeerCliente(txtNombre.Text.Trim());
                // Any returned row counts as a match. Which rows count depends on LeerCliente.
                bool ContieneCoincidencias = ClassAb.DatatableWhithRows(dt);
                if (ContieneCoincidencias)
                {
                    string mensaje = "NOMBRE YA EXISTE" +
                        Environment.NewLine + "DESEA CONTINUAR ?";
                    // Same pattern as the final confirmation. The warning alert gets this form and
                    // may set _Respuesta to true to continue despite a duplicate name.
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.adv, "CLIENTES", mensaje, this);
                    Respuesta = _Respuesta;
                    if (!Respuesta)
                    {
                        // Focus goes back to the name so the user can change it.
                        txtNombre.Focus();
                    }
                }
            }
            return Respuesta;
        }
        /// <summary>
        /// Only the trade name and legal name are required. The first empty one gets focus and is
        /// named in the alert.
        /// </summary>
        private bool BuscarVacios()
        {
            bool Respuesta = true;
            string alerta = string.Empty;
            string mensaje = string.Empty;
            if (Respuesta)
            {
                // Text made only of spaces counts as empty, because of the Trim.
                if (txtNombre.Text.Trim().Length == 0)
                {
                    Respuesta = false;
                    txtNombre.Focus();
                    alerta = "NOMBRE";
                    mensaje = "INGRESAR NOMBRE";
                }
            }
            if (Respuesta)
            {
                if (txtRazonSocial.Text.Trim().Length == 0)
                {
                    Respuesta = false;
                    txtRazonSocial.Focus();
                    alerta = "RAZON SOCIAL";
                    mensaje = "INGRESAR RAZON SOCIAL";
                }
            }
            if (!Respuesta)
            {
                // The alert title names the field, for example "RAZON SOCIAL".
                ClassAv.Alerta(TipoAlerta.inf, alerta, mensaje);
            }
            return Respuesta;
        }
        private bool ValidarSaldoFavor()
        {
            // The balance, credit limits and distance must parse as numbers of zero or more. Days
            // must be integers of zero or more. Negative or non-numeric text fails with an alert
            // and focus on the field.
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtSaldoFavor.Text, decimal.Zero);
            if (!Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.inf, "SALDO A FAVOR", "INGRESAR SOLO NUMEROS");
                txtSaldoFavor.Focus();
            }
            return Respuesta;
        }
        private bool ValidarLimiteCreditoM1()
        {
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtLimiteCreditoM1.Text, decimal.Zero);
            if (!Respuesta)
            {
                // The title names the currency exactly as the label above the box shows it.
                string alerta = "LIMITE CREDITO " + ClassM1Loc.Descripcion;
                ClassAv.Alerta(TipoAlerta.inf, alerta, "INGRESAR SOLO NUMEROS");
                txtLimiteCreditoM1.Focus();
            }
            return Respuesta;
        }
        private bool ValidarLimiteCreditoM2()
        {
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtLimiteCreditoM2.Text, decimal.Zero);
            if (!Respuesta)
            {
                string alerta = "LIMITE CREDITO " + ClassM2Loc.Descripcion;
                ClassAv.Alerta(TipoAlerta.inf, alerta, "INGRESAR SOLO NUMEROS");
                txtLimiteCreditoM2.Focus();
            }
            return Respuesta;
        }
        private bool ValidarDiasCredito()
        {
            bool Respuesta = ClassAb.Int32GreaterEqual(txtDiasCredito.Text, 0);
            if (!Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.inf, "DIAS CREDITO", "INGRESAR SOLO NUMEROS");
                txtDiasCredito.Focus();
            }
            return Respuesta;
        }
        private bool ValidarDiasApartado()
        {
            bool Respuesta = ClassAb.Int32GreaterEqual(txtDiasApartado.Text, 0);
            if (!Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.inf, "DIAS APARTADO", "INGRESAR SOLO NUMEROS");
                txtDiasApartado.Focus();
            }
            return Respuesta;
        }
        private bool ValidarDistancia()
        {
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtDistancia.Text, decimal.Zero);
            if (!Respuesta)
            {
                // Distance uses a different message from the other numeric checks.
                ClassAv.Alerta(TipoAlerta.inf, "DISTANCIA", "VALOR NO PERMITIDO");
                txtDistancia.Focus();
            }
            return Respuesta;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure. That failing check has
        /// already shown its alert and moved focus, so later checks never add a second alert.
        /// </summary>
        private bool ValidarTodo()
        {
            // BuscarVacios runs first, so the duplicate-name lookup never runs on an empty name.
            bool Respuesta = BuscarVacios();
            if (Respuesta)
            {
                Respuesta = ValidarNombre();
            }
            if (Respuesta)
            {
                // The credit fields are checked even when they are disabled. They then hold the
                // loaded values or the designer's "0".
                Respuesta = ValidarSaldoFavor();
            }
            if(Respuesta)
            {
                Respuesta = ValidarLimiteCreditoM1();
            }
            if (Respuesta)
            {
                Respuesta = ValidarLimiteCreditoM2();
            }
            if(Respuesta)
            {
                Respuesta = ValidarDiasCredito();
            }
            if(Respuesta)
            {
                Respuesta = ValidarDiasApartado();
            }
            if(Respuesta)
            {
                Respuesta = ValidarDistancia();
            }
            // The last step asks for confirmation. _Respuesta is reset to false first and is
            // expected to be set by the modal alert that receives this form, so closing the alert
            // without confirming counts as no.
            if (Respuesta)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.adv, "CLIENTES", "DESEA CONTINUAR ?", this);
                Respuesta = _Respuesta;
            }
            return Respuesta;
        }

        /// <summary>
        /// Releases designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires every event handler used above, so a handler
        /// without a subscription here never runs. KeyPreview sends keys to the form first.
        /// txtNumero starts read-only, dtpFechaAlta disabled, and both credit limits and the
        /// balance disabled with "0". The four checkbox pictures show the empty-check image as
        /// background and start with no image, which reads as unticked. The tab control gets an
        /// empty ImageList so the tab pages' ImageKey values resolve.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCliente));
            lblGuardar = new System.Windows.Forms.Label();
            txtNombre = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lblObservaciones = new System.Windows.Forms.Label();
            cbEscalasDePrecio = new System.Windows.Forms.ComboBox();
            lblLimiteCreditoM1 = new System.Windows.Forms.Label();
            txtObservaciones = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            txtLimiteCreditoM1 = new System.Windows.Forms.TextBox();
            txtEmail = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            txtDiasApartado = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            txtTelefono = new System.Windows.Forms.TextBox();
            txtDiasCredito = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            txtCelular = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tpCliente = new System.Windows.Forms.TabPage();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            cbEscalasDescuento = new System.Windows.Forms.ComboBox();
            label45 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            pbImprimirPagare = new System.Windows.Forms.PictureBox();
            cbEscalasDescuentoFija = new System.Windows.Forms.ComboBox();
            label43 = new System.Windows.Forms.Label();
            pbClavePais = new System.Windows.Forms.PictureBox();
            pbClaveLoc = new System.Windows.Forms.PictureBox();
            pbClaveMun = new System.Windows.Forms.PictureBox();
            pbClaveEdo = new System.Windows.Forms.PictureBox();
            pbClaveCol = new System.Windows.Forms.PictureBox();
            txtDistancia = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            txtLocalidad = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            txtCreditoPass = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            pbRetenerImpuestos = new System.Windows.Forms.PictureBox();
            pbBuscarAtendidoPor = new System.Windows.Forms.PictureBox();
            txtAtendidoPor = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            cbHorario = new System.Windows.Forms.ComboBox();
            label36 = new System.Windows.Forms.Label();
            txtLongitud = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            txtLatitud = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            txtNumero = new System.Windows.Forms.TextBox();
            txtRegimenFiscal = new System.Windows.Forms.TextBox();
            pbRegimenFiscal = new System.Windows.Forms.PictureBox();
            label33 = new System.Windows.Forms.Label();
            cbRutaEntrega = new System.Windows.Forms.ComboBox();
            label31 = new System.Windows.Forms.Label();
            cbEscalasDePrecioFija = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            pbFacturarSiempre = new System.Windows.Forms.PictureBox();
            label28 = new System.Windows.Forms.Label();
            dtpFechaAlta = new System.Windows.Forms.DateTimePicker();
            label27 = new System.Windows.Forms.Label();
            dtpFechaEspecial = new System.Windows.Forms.DateTimePicker();
            txtCondicionesPago = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            cbUsoCFDI = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            cbFormaPago = new System.Windows.Forms.ComboBox();
            cbMetodoPago = new System.Windows.Forms.ComboBox();
            label23 = new System.Windows.Forms.Label();
            txtReferenciaPago = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            txtCalle = new System.Windows.Forms.TextBox();
            txtMunicipio = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            txtCP = new System.Windows.Forms.TextBox();
            txtEstado = new System.Windows.Forms.TextBox();
            txtRazonSocial = new System.Windows.Forms.TextBox();
            txtNumInt = new System.Windows.Forms.TextBox();
            txtColonia = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            txtNumExt = new System.Windows.Forms.TextBox();
            txtRFC = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            txtReferencia = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtPais = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            pbCredito = new System.Windows.Forms.PictureBox();
            txtSaldoFavor = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtLimiteCreditoM2 = new System.Windows.Forms.TextBox();
            txtContacto = new System.Windows.Forms.TextBox();
            lblLimiteCreditoM2 = new System.Windows.Forms.Label();
            tpComentarios = new System.Windows.Forms.TabPage();
            pbCliente = new System.Windows.Forms.PictureBox();
            pbDeleteLogo = new System.Windows.Forms.PictureBox();
            pbGuardar = new System.Windows.Forms.PictureBox();
            panel3 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnGuardar = new System.Windows.Forms.Button();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            btnDirecciones = new System.Windows.Forms.Button();
            panel5 = new System.Windows.Forms.Panel();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            btnCorreos = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tpCliente.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImprimirPagare).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbClavePais).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveLoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveMun).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveEdo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveCol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRetenerImpuestos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbBuscarAtendidoPor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRegimenFiscal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturarSiempre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbCredito).BeginInit();
            tpComentarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDeleteLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbGuardar).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            SuspendLayout();
            // 
            // lblGuardar
            // 
            lblGuardar.Location = new System.Drawing.Point(0, 0);
            lblGuardar.Name = "lblGuardar";
            lblGuardar.Size = new System.Drawing.Size(100, 23);
            lblGuardar.TabIndex = 0;
            // 
            // txtNombre
            // 
            txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNombre.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtNombre.Location = new System.Drawing.Point(211, 29);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new System.Drawing.Size(697, 29);
            txtNombre.TabIndex = 0;
            txtNombre.TextChanged += new System.EventHandler(this.TxtNombre_TextChanged);
            txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label1.Location = new System.Drawing.Point(235, 317);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(109, 13);
            label1.TabIndex = 28;
            label1.Text = "ESCALAS DE PRECIO";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label10.Location = new System.Drawing.Point(795, 194);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(35, 13);
            label10.TabIndex = 49;
            label10.Text = "FOTO";
            // 
            // lblObservaciones
            // 
            lblObservaciones.AutoSize = true;
            lblObservaciones.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblObservaciones.Location = new System.Drawing.Point(22, 23);
            lblObservaciones.Name = "lblObservaciones";
            lblObservaciones.Size = new System.Drawing.Size(83, 13);
            lblObservaciones.TabIndex = 50;
            lblObservaciones.Text = "COMENTARIOS";
            // 
            // cbEscalasDePrecio
            // 
            cbEscalasDePrecio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbEscalasDePrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbEscalasDePrecio.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbEscalasDePrecio.FormattingEnabled = true;
            cbEscalasDePrecio.Location = new System.Drawing.Point(235, 333);
            cbEscalasDePrecio.Name = "cbEscalasDePrecio";
            cbEscalasDePrecio.Size = new System.Drawing.Size(220, 29);
            cbEscalasDePrecio.TabIndex = 3;
            cbEscalasDePrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEscalasDePrecio_KeyDown);
            // 
            // lblLimiteCreditoM1
            // 
            lblLimiteCreditoM1.AutoSize = true;
            lblLimiteCreditoM1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblLimiteCreditoM1.Location = new System.Drawing.Point(5, 678);
            lblLimiteCreditoM1.Name = "lblLimiteCreditoM1";
            lblLimiteCreditoM1.Size = new System.Drawing.Size(105, 13);
            lblLimiteCreditoM1.TabIndex = 34;
            lblLimiteCreditoM1.Text = "LIMITE CREDITO M1";
            // 
            // txtObservaciones
            // 
            txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtObservaciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtObservaciones.Location = new System.Drawing.Point(22, 39);
            txtObservaciones.Multiline = true;
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.Size = new System.Drawing.Size(701, 206);
            txtObservaciones.TabIndex = 48;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label37.Location = new System.Drawing.Point(43, 870);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(51, 13);
            label37.TabIndex = 33;
            label37.Text = "CREDITO";
            // 
            // txtLimiteCreditoM1
            // 
            txtLimiteCreditoM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLimiteCreditoM1.Enabled = false;
            txtLimiteCreditoM1.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtLimiteCreditoM1.Location = new System.Drawing.Point(5, 694);
            txtLimiteCreditoM1.Name = "txtLimiteCreditoM1";
            txtLimiteCreditoM1.Size = new System.Drawing.Size(140, 29);
            txtLimiteCreditoM1.TabIndex = 8;
            txtLimiteCreditoM1.Text = "0";
            txtLimiteCreditoM1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLimiteCreditoM1_KeyDown);
            // 
            // txtEmail
            // 
            txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEmail.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtEmail.Location = new System.Drawing.Point(5, 529);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(450, 29);
            txtEmail.TabIndex = 5;
            txtEmail.TabStop = false;
            txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmail_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label5.Location = new System.Drawing.Point(211, 13);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(118, 13);
            label5.TabIndex = 25;
            label5.Text = "NOMBRE COMERCIAL";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label26.Location = new System.Drawing.Point(5, 513);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(52, 13);
            label26.TabIndex = 30;
            label26.Text = "CORREO";
            // 
            // txtDiasApartado
            // 
            txtDiasApartado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiasApartado.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtDiasApartado.Location = new System.Drawing.Point(315, 751);
            txtDiasApartado.Name = "txtDiasApartado";
            txtDiasApartado.Size = new System.Drawing.Size(140, 29);
            txtDiasApartado.TabIndex = 11;
            txtDiasApartado.Text = "0";
            txtDiasApartado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiasApartado_KeyDown);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label2.Location = new System.Drawing.Point(5, 561);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(61, 13);
            label2.TabIndex = 31;
            label2.Text = "TELEFONO";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label24.Location = new System.Drawing.Point(315, 735);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(88, 13);
            label24.TabIndex = 37;
            label24.Text = "DIAS APARTADO";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label21.Location = new System.Drawing.Point(159, 735);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(78, 13);
            label21.TabIndex = 36;
            label21.Text = "DIAS CREDITO";
            // 
            // txtTelefono
            // 
            txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTelefono.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtTelefono.Location = new System.Drawing.Point(5, 577);
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new System.Drawing.Size(450, 29);
            txtTelefono.TabIndex = 6;
            txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // txtDiasCredito
            // 
            txtDiasCredito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiasCredito.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtDiasCredito.Location = new System.Drawing.Point(159, 751);
            txtDiasCredito.Name = "txtDiasCredito";
            txtDiasCredito.Size = new System.Drawing.Size(140, 29);
            txtDiasCredito.TabIndex = 10;
            txtDiasCredito.Text = "0";
            txtDiasCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiasCredito_KeyDown);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label14.Location = new System.Drawing.Point(5, 609);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(52, 13);
            label14.TabIndex = 32;
            label14.Text = "CELULAR";
            // 
            // txtCelular
            // 
            txtCelular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCelular.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtCelular.Location = new System.Drawing.Point(5, 625);
            txtCelular.Name = "txtCelular";
            txtCelular.Size = new System.Drawing.Size(450, 29);
            txtCelular.TabIndex = 7;
            txtCelular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCelular_KeyDown);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Location = new System.Drawing.Point(12, 59);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(960, 590);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            tabControl1.ImageList = new System.Windows.Forms.ImageList();
            tabControl1.Controls.Add(tpCliente);
            tabControl1.Controls.Add(tpComentarios);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            tabControl1.Location = new System.Drawing.Point(3, 16);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(954, 571);
            tabControl1.TabIndex = 24;
            // 
            // tpCliente
            // 
            tpCliente.Controls.Add(flowLayoutPanel1);
            tpCliente.ImageKey = "cliente32.png";
            tpCliente.Location = new System.Drawing.Point(4, 29);
            tpCliente.Name = "tpCliente";
            tpCliente.Padding = new System.Windows.Forms.Padding(3);
            tpCliente.Size = new System.Drawing.Size(946, 538);
            tpCliente.TabIndex = 0;
            tpCliente.Text = "CLIENTE";
            tpCliente.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(940, 532);
            flowLayoutPanel1.TabIndex = 24;
            // 
            // panel1
            // 
            panel1.Controls.Add(cbEscalasDescuento);
            panel1.Controls.Add(label45);
            panel1.Controls.Add(label44);
            panel1.Controls.Add(pbImprimirPagare);
            panel1.Controls.Add(cbEscalasDescuentoFija);
            panel1.Controls.Add(label43);
            panel1.Controls.Add(pbClavePais);
            panel1.Controls.Add(pbClaveLoc);
            panel1.Controls.Add(pbClaveMun);
            panel1.Controls.Add(pbClaveEdo);
            panel1.Controls.Add(pbClaveCol);
            panel1.Controls.Add(txtDistancia);
            panel1.Controls.Add(label42);
            panel1.Controls.Add(txtLocalidad);
            panel1.Controls.Add(label41);
            panel1.Controls.Add(txtCreditoPass);
            panel1.Controls.Add(label40);
            panel1.Controls.Add(label39);
            panel1.Controls.Add(pbRetenerImpuestos);
            panel1.Controls.Add(pbBuscarAtendidoPor);
            panel1.Controls.Add(txtAtendidoPor);
            panel1.Controls.Add(label38);
            panel1.Controls.Add(cbHorario);
            panel1.Controls.Add(label36);
            panel1.Controls.Add(txtLongitud);
            panel1.Controls.Add(label34);
            panel1.Controls.Add(txtLatitud);
            panel1.Controls.Add(label35);
            panel1.Controls.Add(label32);
            panel1.Controls.Add(txtNumero);
            panel1.Controls.Add(txtRegimenFiscal);
            panel1.Controls.Add(pbRegimenFiscal);
            panel1.Controls.Add(label33);
            panel1.Controls.Add(cbRutaEntrega);
            panel1.Controls.Add(label31);
            panel1.Controls.Add(cbEscalasDePrecioFija);
            panel1.Controls.Add(label30);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(pbFacturarSiempre);
            panel1.Controls.Add(label28);
            panel1.Controls.Add(dtpFechaAlta);
            panel1.Controls.Add(label27);
            panel1.Controls.Add(dtpFechaEspecial);
            panel1.Controls.Add(txtCondicionesPago);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(cbUsoCFDI);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(cbFormaPago);
            panel1.Controls.Add(cbMetodoPago);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(txtReferenciaPago);
            panel1.Controls.Add(label25);
            panel1.Controls.Add(txtCalle);
            panel1.Controls.Add(txtMunicipio);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtCP);
            panel1.Controls.Add(txtNombre);
            panel1.Controls.Add(txtEstado);
            panel1.Controls.Add(txtRazonSocial);
            panel1.Controls.Add(txtNumInt);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(txtColonia);
            panel1.Controls.Add(label22);
            panel1.Controls.Add(txtNumExt);
            panel1.Controls.Add(txtRFC);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(cbEscalasDePrecio);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(txtDiasApartado);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(label37);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(txtLimiteCreditoM1);
            panel1.Controls.Add(txtReferencia);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label26);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(txtCelular);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtEmail);
            panel1.Controls.Add(txtPais);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(pbCredito);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtSaldoFavor);
            panel1.Controls.Add(lblLimiteCreditoM1);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtTelefono);
            panel1.Controls.Add(txtDiasCredito);
            panel1.Controls.Add(txtLimiteCreditoM2);
            panel1.Controls.Add(txtContacto);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(lblLimiteCreditoM2);
            panel1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(910, 1000);
            panel1.TabIndex = 0;
            // 
            // cbEscalasDescuento
            // 
            cbEscalasDescuento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbEscalasDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbEscalasDescuento.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbEscalasDescuento.FormattingEnabled = true;
            cbEscalasDescuento.Location = new System.Drawing.Point(5, 333);
            cbEscalasDescuento.Name = "cbEscalasDescuento";
            cbEscalasDescuento.Size = new System.Drawing.Size(220, 29);
            cbEscalasDescuento.TabIndex = 1027;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label45.Location = new System.Drawing.Point(5, 317);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(133, 13);
            label45.TabIndex = 1028;
            label45.Text = "ESCALAS DE DESCUENTO";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label44.Location = new System.Drawing.Point(43, 925);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(99, 13);
            label44.TabIndex = 1025;
            label44.Text = "IMPRIMIR PAGARE";
            // 
            // pbImprimirPagare
            // 
            pbImprimirPagare.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbImprimirPagare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbImprimirPagare.Cursor = System.Windows.Forms.Cursors.Hand;
            pbImprimirPagare.ErrorImage = null;
            pbImprimirPagare.InitialImage = null;
            pbImprimirPagare.Location = new System.Drawing.Point(5, 915);
            pbImprimirPagare.Name = "pbImprimirPagare";
            pbImprimirPagare.Size = new System.Drawing.Size(32, 32);
            pbImprimirPagare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImprimirPagare.TabIndex = 1026;
            pbImprimirPagare.TabStop = false;
            pbImprimirPagare.Click += new System.EventHandler(this.pbImprimirPagare_Click);
            // 
            // cbEscalasDescuentoFija
            // 
            cbEscalasDescuentoFija.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbEscalasDescuentoFija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbEscalasDescuentoFija.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbEscalasDescuentoFija.FormattingEnabled = true;
            cbEscalasDescuentoFija.Location = new System.Drawing.Point(235, 282);
            cbEscalasDescuentoFija.Name = "cbEscalasDescuentoFija";
            cbEscalasDescuentoFija.Size = new System.Drawing.Size(220, 29);
            cbEscalasDescuentoFija.TabIndex = 1023;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label43.Location = new System.Drawing.Point(235, 266);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(106, 13);
            label43.TabIndex = 1024;
            label43.Text = "DESCUENTOS FIJOS";
            // 
            // pbClavePais
            // 
            pbClavePais.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClavePais.ErrorImage = null;
            pbClavePais.Image = Versatil.Properties.Resources.buscar32;
            pbClavePais.InitialImage = null;
            pbClavePais.Location = new System.Drawing.Point(875, 522);
            pbClavePais.Name = "pbClavePais";
            pbClavePais.Size = new System.Drawing.Size(32, 32);
            pbClavePais.TabIndex = 1022;
            pbClavePais.TabStop = false;
            pbClavePais.Click += new System.EventHandler(this.pbClavePais_Click);
            // 
            // pbClaveLoc
            // 
            pbClaveLoc.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClaveLoc.ErrorImage = null;
            pbClaveLoc.Image = Versatil.Properties.Resources.buscar32;
            pbClaveLoc.InitialImage = null;
            pbClaveLoc.Location = new System.Drawing.Point(875, 474);
            pbClaveLoc.Name = "pbClaveLoc";
            pbClaveLoc.Size = new System.Drawing.Size(32, 32);
            pbClaveLoc.TabIndex = 1021;
            pbClaveLoc.TabStop = false;
            pbClaveLoc.Click += new System.EventHandler(this.pbClaveLoc_Click);
            // 
            // pbClaveMun
            // 
            pbClaveMun.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClaveMun.ErrorImage = null;
            pbClaveMun.Image = Versatil.Properties.Resources.buscar32;
            pbClaveMun.InitialImage = null;
            pbClaveMun.Location = new System.Drawing.Point(875, 426);
            pbClaveMun.Name = "pbClaveMun";
            pbClaveMun.Size = new System.Drawing.Size(32, 32);
            pbClaveMun.TabIndex = 1020;
            pbClaveMun.TabStop = false;
            pbClaveMun.Click += new System.EventHandler(this.pbClaveMun_Click);
            // 
            // pbClaveEdo
            // 
            pbClaveEdo.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClaveEdo.ErrorImage = null;
            pbClaveEdo.Image = Versatil.Properties.Resources.buscar32;
            pbClaveEdo.InitialImage = null;
            pbClaveEdo.Location = new System.Drawing.Point(875, 378);
            pbClaveEdo.Name = "pbClaveEdo";
            pbClaveEdo.Size = new System.Drawing.Size(32, 32);
            pbClaveEdo.TabIndex = 1019;
            pbClaveEdo.TabStop = false;
            pbClaveEdo.Click += new System.EventHandler(this.pbClaveEdo_Click);
            // 
            // pbClaveCol
            // 
            pbClaveCol.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClaveCol.ErrorImage = null;
            pbClaveCol.Image = Versatil.Properties.Resources.buscar32;
            pbClaveCol.InitialImage = null;
            pbClaveCol.Location = new System.Drawing.Point(875, 330);
            pbClaveCol.Name = "pbClaveCol";
            pbClaveCol.Size = new System.Drawing.Size(32, 32);
            pbClaveCol.TabIndex = 1018;
            pbClaveCol.TabStop = false;
            pbClaveCol.Click += new System.EventHandler(this.pbClaveCol_Click);
            // 
            // txtDistancia
            // 
            txtDistancia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDistancia.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtDistancia.Location = new System.Drawing.Point(482, 642);
            txtDistancia.Name = "txtDistancia";
            txtDistancia.Size = new System.Drawing.Size(200, 29);
            txtDistancia.TabIndex = 1016;
            txtDistancia.TabStop = false;
            txtDistancia.Text = "0";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label42.Location = new System.Drawing.Point(482, 626);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(60, 13);
            label42.TabIndex = 1017;
            label42.Text = "DISTANCIA";
            // 
            // txtLocalidad
            // 
            txtLocalidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLocalidad.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtLocalidad.Location = new System.Drawing.Point(482, 477);
            txtLocalidad.Name = "txtLocalidad";
            txtLocalidad.Size = new System.Drawing.Size(388, 29);
            txtLocalidad.TabIndex = 1014;
            txtLocalidad.TabStop = false;
            txtLocalidad.TextChanged += new System.EventHandler(this.txtLocalidad_TextChanged);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label41.Location = new System.Drawing.Point(482, 461);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(66, 13);
            label41.TabIndex = 1015;
            label41.Text = "LOCALIDAD";
            // 
            // txtCreditoPass
            // 
            txtCreditoPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCreditoPass.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtCreditoPass.Location = new System.Drawing.Point(315, 694);
            txtCreditoPass.Name = "txtCreditoPass";
            txtCreditoPass.Size = new System.Drawing.Size(140, 29);
            txtCreditoPass.TabIndex = 1012;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label40.Location = new System.Drawing.Point(315, 678);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(124, 13);
            label40.TabIndex = 1013;
            label40.Text = "CREDITO CONTRASEÑA";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label39.Location = new System.Drawing.Point(353, 870);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(113, 13);
            label39.TabIndex = 1010;
            label39.Text = "RETENER IMPUESTOS";
            // 
            // pbRetenerImpuestos
            // 
            pbRetenerImpuestos.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbRetenerImpuestos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbRetenerImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRetenerImpuestos.ErrorImage = null;
            pbRetenerImpuestos.InitialImage = null;
            pbRetenerImpuestos.Location = new System.Drawing.Point(315, 860);
            pbRetenerImpuestos.Name = "pbRetenerImpuestos";
            pbRetenerImpuestos.Size = new System.Drawing.Size(32, 32);
            pbRetenerImpuestos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbRetenerImpuestos.TabIndex = 1011;
            pbRetenerImpuestos.TabStop = false;
            pbRetenerImpuestos.Click += new System.EventHandler(this.pbRetenerImpuestos_Click);
            // 
            // pbBuscarAtendidoPor
            // 
            pbBuscarAtendidoPor.Cursor = System.Windows.Forms.Cursors.Hand;
            pbBuscarAtendidoPor.ErrorImage = null;
            pbBuscarAtendidoPor.Image = Versatil.Properties.Resources.buscar32;
            pbBuscarAtendidoPor.InitialImage = null;
            pbBuscarAtendidoPor.Location = new System.Drawing.Point(423, 179);
            pbBuscarAtendidoPor.Name = "pbBuscarAtendidoPor";
            pbBuscarAtendidoPor.Size = new System.Drawing.Size(32, 32);
            pbBuscarAtendidoPor.TabIndex = 1009;
            pbBuscarAtendidoPor.TabStop = false;
            pbBuscarAtendidoPor.Click += new System.EventHandler(this.pbBuscarAtendidoPor_Click);
            // 
            // txtAtendidoPor
            // 
            txtAtendidoPor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAtendidoPor.Cursor = System.Windows.Forms.Cursors.Hand;
            txtAtendidoPor.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtAtendidoPor.Location = new System.Drawing.Point(5, 182);
            txtAtendidoPor.Name = "txtAtendidoPor";
            txtAtendidoPor.ReadOnly = true;
            txtAtendidoPor.Size = new System.Drawing.Size(412, 29);
            txtAtendidoPor.TabIndex = 1008;
            txtAtendidoPor.TabStop = false;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label38.Location = new System.Drawing.Point(5, 166);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(85, 13);
            label38.TabIndex = 1007;
            label38.Text = "ATENDIDO POR";
            // 
            // cbHorario
            // 
            cbHorario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbHorario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbHorario.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbHorario.FormattingEnabled = true;
            cbHorario.Location = new System.Drawing.Point(5, 432);
            cbHorario.Name = "cbHorario";
            cbHorario.Size = new System.Drawing.Size(450, 29);
            cbHorario.TabIndex = 1005;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label36.Location = new System.Drawing.Point(5, 416);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(57, 13);
            label36.TabIndex = 1006;
            label36.Text = "HORARIO";
            // 
            // txtLongitud
            // 
            txtLongitud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLongitud.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtLongitud.Location = new System.Drawing.Point(708, 573);
            txtLongitud.Name = "txtLongitud";
            txtLongitud.Size = new System.Drawing.Size(200, 29);
            txtLongitud.TabIndex = 1002;
            txtLongitud.TabStop = false;
            txtLongitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLongitud_KeyDown);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label34.Location = new System.Drawing.Point(708, 557);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(61, 13);
            label34.TabIndex = 1004;
            label34.Text = "LONGITUD";
            // 
            // txtLatitud
            // 
            txtLatitud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLatitud.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtLatitud.Location = new System.Drawing.Point(482, 573);
            txtLatitud.Name = "txtLatitud";
            txtLatitud.Size = new System.Drawing.Size(200, 29);
            txtLatitud.TabIndex = 1001;
            txtLatitud.TabStop = false;
            txtLatitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLatitud_KeyDown);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label35.Location = new System.Drawing.Point(482, 557);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(47, 13);
            label35.TabIndex = 1003;
            label35.Text = "LATITUD";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label32.Location = new System.Drawing.Point(5, 13);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(55, 13);
            label32.TabIndex = 1000;
            label32.Text = "NUMERO";
            // 
            // txtNumero
            // 
            txtNumero.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNumero.Location = new System.Drawing.Point(5, 29);
            txtNumero.Name = "txtNumero";
            txtNumero.ReadOnly = true;
            txtNumero.Size = new System.Drawing.Size(200, 29);
            txtNumero.TabIndex = 999;
            txtNumero.TabStop = false;
            txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // txtRegimenFiscal
            // 
            txtRegimenFiscal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRegimenFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            txtRegimenFiscal.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtRegimenFiscal.Location = new System.Drawing.Point(5, 125);
            txtRegimenFiscal.Name = "txtRegimenFiscal";
            txtRegimenFiscal.ReadOnly = true;
            txtRegimenFiscal.Size = new System.Drawing.Size(865, 29);
            txtRegimenFiscal.TabIndex = 998;
            txtRegimenFiscal.TabStop = false;
            txtRegimenFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegimenFiscal_KeyDown);
            // 
            // pbRegimenFiscal
            // 
            pbRegimenFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRegimenFiscal.ErrorImage = null;
            pbRegimenFiscal.Image = Versatil.Properties.Resources.buscar32;
            pbRegimenFiscal.InitialImage = null;
            pbRegimenFiscal.Location = new System.Drawing.Point(876, 122);
            pbRegimenFiscal.Name = "pbRegimenFiscal";
            pbRegimenFiscal.Size = new System.Drawing.Size(32, 32);
            pbRegimenFiscal.TabIndex = 997;
            pbRegimenFiscal.TabStop = false;
            pbRegimenFiscal.Click += new System.EventHandler(this.pbRegimenFiscal_Click);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label33.Location = new System.Drawing.Point(5, 109);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(92, 13);
            label33.TabIndex = 170;
            label33.Text = "REGIMEN FISCAL";
            // 
            // cbRutaEntrega
            // 
            cbRutaEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRutaEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbRutaEntrega.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbRutaEntrega.FormattingEnabled = true;
            cbRutaEntrega.Location = new System.Drawing.Point(5, 384);
            cbRutaEntrega.Name = "cbRutaEntrega";
            cbRutaEntrega.Size = new System.Drawing.Size(450, 29);
            cbRutaEntrega.TabIndex = 165;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label31.Location = new System.Drawing.Point(5, 368);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(100, 13);
            label31.TabIndex = 166;
            label31.Text = "RUTA DE ENTREGA";
            // 
            // cbEscalasDePrecioFija
            // 
            cbEscalasDePrecioFija.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbEscalasDePrecioFija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbEscalasDePrecioFija.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbEscalasDePrecioFija.FormattingEnabled = true;
            cbEscalasDePrecioFija.Location = new System.Drawing.Point(5, 282);
            cbEscalasDePrecioFija.Name = "cbEscalasDePrecioFija";
            cbEscalasDePrecioFija.Size = new System.Drawing.Size(220, 29);
            cbEscalasDePrecioFija.TabIndex = 163;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label30.Location = new System.Drawing.Point(5, 266);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(82, 13);
            label30.TabIndex = 164;
            label30.Text = "PRECIOS FIJOS";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label29.Location = new System.Drawing.Point(199, 870);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(107, 13);
            label29.TabIndex = 161;
            label29.Text = "FACTURAR SIEMPRE";
            // 
            // pbFacturarSiempre
            // 
            pbFacturarSiempre.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbFacturarSiempre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbFacturarSiempre.Cursor = System.Windows.Forms.Cursors.Hand;
            pbFacturarSiempre.ErrorImage = null;
            pbFacturarSiempre.InitialImage = null;
            pbFacturarSiempre.Location = new System.Drawing.Point(161, 860);
            pbFacturarSiempre.Name = "pbFacturarSiempre";
            pbFacturarSiempre.Size = new System.Drawing.Size(32, 32);
            pbFacturarSiempre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbFacturarSiempre.TabIndex = 162;
            pbFacturarSiempre.TabStop = false;
            pbFacturarSiempre.Click += new System.EventHandler(this.pbFacturarSiempre_Click);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label28.Location = new System.Drawing.Point(161, 804);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(83, 13);
            label28.TabIndex = 160;
            label28.Text = "FECHA DE ALTA";
            // 
            // dtpFechaAlta
            // 
            dtpFechaAlta.Enabled = false;
            dtpFechaAlta.Font = new System.Drawing.Font("Segoe UI", 12F);
            dtpFechaAlta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaAlta.Location = new System.Drawing.Point(161, 820);
            dtpFechaAlta.Name = "dtpFechaAlta";
            dtpFechaAlta.Size = new System.Drawing.Size(140, 29);
            dtpFechaAlta.TabIndex = 159;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label27.Location = new System.Drawing.Point(5, 804);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(90, 13);
            label27.TabIndex = 158;
            label27.Text = "FECHA ESPECIAL";
            // 
            // dtpFechaEspecial
            // 
            dtpFechaEspecial.Font = new System.Drawing.Font("Segoe UI", 12F);
            dtpFechaEspecial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaEspecial.Location = new System.Drawing.Point(5, 820);
            dtpFechaEspecial.Name = "dtpFechaEspecial";
            dtpFechaEspecial.Size = new System.Drawing.Size(140, 29);
            dtpFechaEspecial.TabIndex = 157;
            dtpFechaEspecial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtpFechaEspecial_KeyDown);
            // 
            // txtCondicionesPago
            // 
            txtCondicionesPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCondicionesPago.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtCondicionesPago.Location = new System.Drawing.Point(482, 897);
            txtCondicionesPago.Name = "txtCondicionesPago";
            txtCondicionesPago.Size = new System.Drawing.Size(426, 29);
            txtCondicionesPago.TabIndex = 155;
            txtCondicionesPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCondicionesPago_KeyDown);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label13.Location = new System.Drawing.Point(482, 882);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(130, 13);
            label13.TabIndex = 156;
            label13.Text = "CONDICIONES DE PAGO";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label15.Location = new System.Drawing.Point(482, 785);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(74, 13);
            label15.TabIndex = 154;
            label15.Text = "USO DE CFDI";
            // 
            // cbUsoCFDI
            // 
            cbUsoCFDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbUsoCFDI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbUsoCFDI.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbUsoCFDI.FormattingEnabled = true;
            cbUsoCFDI.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbUsoCFDI.Location = new System.Drawing.Point(482, 801);
            cbUsoCFDI.Name = "cbUsoCFDI";
            cbUsoCFDI.Size = new System.Drawing.Size(426, 29);
            cbUsoCFDI.TabIndex = 153;
            cbUsoCFDI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbUsoCFDI_KeyDown);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label16.Location = new System.Drawing.Point(482, 737);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(102, 13);
            label16.TabIndex = 152;
            label16.Text = "METODO DE PAGO";
            // 
            // cbFormaPago
            // 
            cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbFormaPago.FormattingEnabled = true;
            cbFormaPago.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbFormaPago.Location = new System.Drawing.Point(482, 700);
            cbFormaPago.Name = "cbFormaPago";
            cbFormaPago.Size = new System.Drawing.Size(426, 29);
            cbFormaPago.TabIndex = 147;
            cbFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbFormaPago_KeyDown);
            // 
            // cbMetodoPago
            // 
            cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMetodoPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbMetodoPago.FormattingEnabled = true;
            cbMetodoPago.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbMetodoPago.Location = new System.Drawing.Point(482, 753);
            cbMetodoPago.Name = "cbMetodoPago";
            cbMetodoPago.Size = new System.Drawing.Size(426, 29);
            cbMetodoPago.TabIndex = 151;
            cbMetodoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbMetodoPago_KeyDown);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label23.Location = new System.Drawing.Point(482, 684);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(95, 13);
            label23.TabIndex = 148;
            label23.Text = "FORMA DE PAGO";
            // 
            // txtReferenciaPago
            // 
            txtReferenciaPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtReferenciaPago.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtReferenciaPago.Location = new System.Drawing.Point(482, 850);
            txtReferenciaPago.Name = "txtReferenciaPago";
            txtReferenciaPago.Size = new System.Drawing.Size(426, 29);
            txtReferenciaPago.TabIndex = 149;
            txtReferenciaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtReferenciaPago_KeyDown);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label25.Location = new System.Drawing.Point(482, 833);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(119, 13);
            label25.TabIndex = 150;
            label25.Text = "REFERENCIA DE PAGO";
            // 
            // txtCalle
            // 
            txtCalle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCalle.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtCalle.Location = new System.Drawing.Point(482, 182);
            txtCalle.Name = "txtCalle";
            txtCalle.Size = new System.Drawing.Size(426, 29);
            txtCalle.TabIndex = 13;
            txtCalle.TabStop = false;
            txtCalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCalle_KeyDown);
            // 
            // txtMunicipio
            // 
            txtMunicipio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMunicipio.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtMunicipio.Location = new System.Drawing.Point(482, 429);
            txtMunicipio.Name = "txtMunicipio";
            txtMunicipio.Size = new System.Drawing.Size(388, 29);
            txtMunicipio.TabIndex = 19;
            txtMunicipio.TabStop = false;
            txtMunicipio.TextChanged += new System.EventHandler(this.txtMunicipio_TextChanged);
            txtMunicipio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMunicipio_KeyDown);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label11.Location = new System.Drawing.Point(211, 61);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(84, 13);
            label11.TabIndex = 27;
            label11.Text = "RAZON SOCIAL";
            // 
            // txtCP
            // 
            txtCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCP.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtCP.Location = new System.Drawing.Point(794, 230);
            txtCP.Name = "txtCP";
            txtCP.Size = new System.Drawing.Size(114, 29);
            txtCP.TabIndex = 21;
            txtCP.TabStop = false;
            txtCP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCP_KeyDown);
            // 
            // txtEstado
            // 
            txtEstado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEstado.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtEstado.Location = new System.Drawing.Point(482, 381);
            txtEstado.Name = "txtEstado";
            txtEstado.Size = new System.Drawing.Size(388, 29);
            txtEstado.TabIndex = 18;
            txtEstado.TabStop = false;
            txtEstado.TextChanged += new System.EventHandler(this.txtEstado_TextChanged);
            txtEstado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEstado_KeyDown);
            // 
            // txtRazonSocial
            // 
            txtRazonSocial.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtRazonSocial.Location = new System.Drawing.Point(211, 77);
            txtRazonSocial.Name = "txtRazonSocial";
            txtRazonSocial.Size = new System.Drawing.Size(697, 29);
            txtRazonSocial.TabIndex = 2;
            txtRazonSocial.TabStop = false;
            txtRazonSocial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRazonSocial_KeyDown);
            // 
            // txtNumInt
            // 
            txtNumInt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNumInt.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtNumInt.Location = new System.Drawing.Point(638, 230);
            txtNumInt.Name = "txtNumInt";
            txtNumInt.Size = new System.Drawing.Size(150, 29);
            txtNumInt.TabIndex = 15;
            txtNumInt.TabStop = false;
            txtNumInt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNumInt_KeyDown);
            // 
            // txtColonia
            // 
            txtColonia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtColonia.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtColonia.Location = new System.Drawing.Point(482, 333);
            txtColonia.Name = "txtColonia";
            txtColonia.Size = new System.Drawing.Size(388, 29);
            txtColonia.TabIndex = 17;
            txtColonia.TabStop = false;
            txtColonia.TextChanged += new System.EventHandler(this.txtColonia_TextChanged);
            txtColonia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtColonia_KeyDown);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label22.Location = new System.Drawing.Point(5, 61);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(27, 13);
            label22.TabIndex = 26;
            label22.Text = "RFC";
            // 
            // txtNumExt
            // 
            txtNumExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNumExt.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtNumExt.Location = new System.Drawing.Point(482, 230);
            txtNumExt.Name = "txtNumExt";
            txtNumExt.Size = new System.Drawing.Size(150, 29);
            txtNumExt.TabIndex = 14;
            txtNumExt.TabStop = false;
            txtNumExt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNumExt_KeyDown);
            // 
            // txtRFC
            // 
            txtRFC.Font = new System.Drawing.Font("Consolas", 14.25F);
            txtRFC.Location = new System.Drawing.Point(5, 76);
            txtRFC.Name = "txtRFC";
            txtRFC.Size = new System.Drawing.Size(200, 30);
            txtRFC.TabIndex = 1;
            txtRFC.TabStop = false;
            txtRFC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRFC_KeyDown);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label20.Location = new System.Drawing.Point(482, 265);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(70, 13);
            label20.TabIndex = 42;
            label20.Text = "REFERENCIA";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label19.Location = new System.Drawing.Point(794, 214);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(20, 13);
            label19.TabIndex = 47;
            label19.Text = "CP";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label18.Location = new System.Drawing.Point(482, 365);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(47, 13);
            label18.TabIndex = 44;
            label18.Text = "ESTADO";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label17.Location = new System.Drawing.Point(482, 413);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(64, 13);
            label17.TabIndex = 45;
            label17.Text = "MUNICIPIO";
            // 
            // txtReferencia
            // 
            txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtReferencia.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtReferencia.Location = new System.Drawing.Point(482, 281);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new System.Drawing.Size(426, 29);
            txtReferencia.TabIndex = 16;
            txtReferencia.TabStop = false;
            txtReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtReferencia_KeyDown);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label12.Location = new System.Drawing.Point(482, 317);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(55, 13);
            label12.TabIndex = 43;
            label12.Text = "COLONIA";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label8.Location = new System.Drawing.Point(482, 214);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 13);
            label8.TabIndex = 40;
            label8.Text = "# EXT";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label3.Location = new System.Drawing.Point(482, 166);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(37, 13);
            label3.TabIndex = 39;
            label3.Text = "CALLE";
            // 
            // txtPais
            // 
            txtPais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPais.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtPais.Location = new System.Drawing.Point(482, 525);
            txtPais.Name = "txtPais";
            txtPais.Size = new System.Drawing.Size(388, 29);
            txtPais.TabIndex = 20;
            txtPais.TabStop = false;
            txtPais.TextChanged += new System.EventHandler(this.txtPais_TextChanged);
            txtPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPais_KeyDown);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label7.Location = new System.Drawing.Point(638, 214);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(33, 13);
            label7.TabIndex = 41;
            label7.Text = "# INT";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label9.Location = new System.Drawing.Point(482, 509);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(28, 13);
            label9.TabIndex = 46;
            label9.Text = "PAIS";
            // 
            // pbCredito
            // 
            pbCredito.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbCredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            pbCredito.ErrorImage = null;
            pbCredito.InitialImage = null;
            pbCredito.Location = new System.Drawing.Point(5, 860);
            pbCredito.Name = "pbCredito";
            pbCredito.Size = new System.Drawing.Size(32, 32);
            pbCredito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbCredito.TabIndex = 111;
            pbCredito.TabStop = false;
            pbCredito.Click += new System.EventHandler(this.pbCredito_Click);
            // 
            // txtSaldoFavor
            // 
            txtSaldoFavor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSaldoFavor.Enabled = false;
            txtSaldoFavor.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtSaldoFavor.Location = new System.Drawing.Point(5, 752);
            txtSaldoFavor.Name = "txtSaldoFavor";
            txtSaldoFavor.Size = new System.Drawing.Size(140, 29);
            txtSaldoFavor.TabIndex = 12;
            txtSaldoFavor.Text = "0";
            txtSaldoFavor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaldoFavor_KeyDown);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label6.Location = new System.Drawing.Point(5, 736);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(89, 13);
            label6.TabIndex = 38;
            label6.Text = "SALDO A FAVOR";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            label4.Location = new System.Drawing.Point(5, 465);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(131, 13);
            label4.TabIndex = 29;
            label4.Text = "PERSONA DE CONTACTO";
            // 
            // txtLimiteCreditoM2
            // 
            txtLimiteCreditoM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLimiteCreditoM2.Enabled = false;
            txtLimiteCreditoM2.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtLimiteCreditoM2.Location = new System.Drawing.Point(161, 694);
            txtLimiteCreditoM2.Name = "txtLimiteCreditoM2";
            txtLimiteCreditoM2.Size = new System.Drawing.Size(140, 29);
            txtLimiteCreditoM2.TabIndex = 9;
            txtLimiteCreditoM2.Text = "0";
            txtLimiteCreditoM2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLimiteCreditoM2_KeyDown);
            // 
            // txtContacto
            // 
            txtContacto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtContacto.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtContacto.Location = new System.Drawing.Point(5, 481);
            txtContacto.Name = "txtContacto";
            txtContacto.Size = new System.Drawing.Size(450, 29);
            txtContacto.TabIndex = 4;
            txtContacto.TabStop = false;
            txtContacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContacto_KeyDown);
            // 
            // lblLimiteCreditoM2
            // 
            lblLimiteCreditoM2.AutoSize = true;
            lblLimiteCreditoM2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblLimiteCreditoM2.Location = new System.Drawing.Point(161, 678);
            lblLimiteCreditoM2.Name = "lblLimiteCreditoM2";
            lblLimiteCreditoM2.Size = new System.Drawing.Size(105, 13);
            lblLimiteCreditoM2.TabIndex = 35;
            lblLimiteCreditoM2.Text = "LIMITE CREDITO M2";
            // 
            // tpComentarios
            // 
            tpComentarios.Controls.Add(pbCliente);
            tpComentarios.Controls.Add(label10);
            tpComentarios.Controls.Add(txtObservaciones);
            tpComentarios.Controls.Add(lblObservaciones);
            tpComentarios.Controls.Add(pbDeleteLogo);
            tpComentarios.ImageKey = "comentarios32.png";
            tpComentarios.Location = new System.Drawing.Point(4, 29);
            tpComentarios.Name = "tpComentarios";
            tpComentarios.Padding = new System.Windows.Forms.Padding(3);
            tpComentarios.Size = new System.Drawing.Size(946, 538);
            tpComentarios.TabIndex = 1;
            tpComentarios.Text = "COMENTARIOS";
            tpComentarios.UseVisualStyleBackColor = true;
            // 
            // pbCliente
            // 
            pbCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pbCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            pbCliente.ErrorImage = null;
            pbCliente.Image = Versatil.Properties.Resources.VersatilAgua120;
            pbCliente.InitialImage = null;
            pbCliente.Location = new System.Drawing.Point(738, 39);
            pbCliente.Name = "pbCliente";
            pbCliente.Size = new System.Drawing.Size(150, 150);
            pbCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbCliente.TabIndex = 8;
            pbCliente.TabStop = false;
            pbCliente.Click += new System.EventHandler(pbCliente_Click);
            // 
            // pbDeleteLogo
            // 
            pbDeleteLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDeleteLogo.ErrorImage = null;
            pbDeleteLogo.Image = Versatil.Properties.Resources.deshacer32;
            pbDeleteLogo.InitialImage = null;
            pbDeleteLogo.Location = new System.Drawing.Point(894, 39);
            pbDeleteLogo.Name = "pbDeleteLogo";
            pbDeleteLogo.Size = new System.Drawing.Size(32, 32);
            pbDeleteLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbDeleteLogo.TabIndex = 91;
            pbDeleteLogo.TabStop = false;
            pbDeleteLogo.Click += new System.EventHandler(pbDeleteLogo_Click);
            // 
            // pbGuardar
            // 
            pbGuardar.Location = new System.Drawing.Point(0, 0);
            pbGuardar.Name = "pbGuardar";
            pbGuardar.Size = new System.Drawing.Size(100, 50);
            pbGuardar.TabIndex = 0;
            pbGuardar.TabStop = false;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox1);
            panel3.Controls.Add(btnGuardar);
            panel3.ForeColor = System.Drawing.Color.Gray;
            panel3.Location = new System.Drawing.Point(12, 12);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(130, 40);
            panel3.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Versatil.Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.Location = new System.Drawing.Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox3);
            panel4.Controls.Add(btnDirecciones);
            panel4.ForeColor = System.Drawing.Color.Gray;
            panel4.Location = new System.Drawing.Point(149, 12);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(130, 40);
            panel4.TabIndex = 344;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Versatil.Properties.Resources.direccion32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new System.Drawing.Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(40, 40);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnDirecciones
            // 
            btnDirecciones.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDirecciones.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnDirecciones.FlatAppearance.BorderSize = 0;
            btnDirecciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDirecciones.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnDirecciones.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnDirecciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDirecciones.Location = new System.Drawing.Point(40, 0);
            btnDirecciones.Name = "btnDirecciones";
            btnDirecciones.Size = new System.Drawing.Size(90, 40);
            btnDirecciones.TabIndex = 338;
            btnDirecciones.Text = "F1 DIRECCIONES";
            btnDirecciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDirecciones.UseVisualStyleBackColor = true;
            btnDirecciones.Click += new System.EventHandler(this.btnDirecciones_Click);
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox4);
            panel5.Controls.Add(btnCorreos);
            panel5.ForeColor = System.Drawing.Color.Gray;
            panel5.Location = new System.Drawing.Point(286, 12);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(130, 40);
            panel5.TabIndex = 345;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Versatil.Properties.Resources.correo32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new System.Drawing.Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(40, 40);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnCorreos
            // 
            btnCorreos.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCorreos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnCorreos.FlatAppearance.BorderSize = 0;
            btnCorreos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCorreos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnCorreos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnCorreos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCorreos.Location = new System.Drawing.Point(40, 0);
            btnCorreos.Name = "btnCorreos";
            btnCorreos.Size = new System.Drawing.Size(90, 40);
            btnCorreos.TabIndex = 338;
            btnCorreos.Text = "F2     CORREOS";
            btnCorreos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCorreos.UseVisualStyleBackColor = true;
            btnCorreos.Click += new System.EventHandler(this.btnCorreos_Click);
            // 
            // frmEditarCliente
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 661);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(groupBox1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarCliente";
            Text = "EDITAR CLIENTE";
            Load += new System.EventHandler(frmEditarCliente_Load);
            Shown += new System.EventHandler(frmEditarCliente_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmEditarCliente_KeyDown);
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpCliente.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbImprimirPagare).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbClavePais).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveLoc).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveMun).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveEdo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbClaveCol).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRetenerImpuestos).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbBuscarAtendidoPor).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRegimenFiscal).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturarSiempre).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbCredito).EndInit();
            tpComentarios.ResumeLayout(false);
            tpComentarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDeleteLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbGuardar).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Disposed in Dispose when set. The designer code here leaves it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblGuardar;
        private PictureBox pbGuardar;
        private Label label5;
        /// <summary>
        /// While a new customer is being created, the text typed here is copied into
        /// txtRazonSocial.
        /// </summary>
        private TextBox txtNombre;
        private PictureBox pbCliente;
        private TextBox txtCelular;
        private Label label14;
        private TextBox txtTelefono;
        private Label label2;
        private TextBox txtEmail;
        private Label label26;
        private Label lblObservaciones;
        private TextBox txtObservaciones;
        private Label label10;
        private PictureBox pbDeleteLogo;
        private Label label1;
        private ComboBox cbEscalasDePrecio;
        private TextBox txtLimiteCreditoM1;
        private Label lblLimiteCreditoM1;
        private TextBox txtDiasCredito;
        private Label label21;
        private TextBox txtDiasApartado;
        private Label label24;
        private Label label37;
        /// <summary>
        /// Picture used as a checkbox. It is ticked when its Image is set.
        /// </summary>
        private PictureBox pbCredito;
        private GroupBox groupBox1;
        private TextBox txtContacto;
        private Label label4;
        private TextBox txtLimiteCreditoM2;
        private Label lblLimiteCreditoM2;
        /// <summary>
        /// Starts disabled, like both credit limits, until Inicializar finds the permission.
        /// </summary>
        private TextBox txtSaldoFavor;
        private Label label6;
        private TabControl tabControl1;
        private TabPage tpCliente;
        private TabPage tpComentarios;
        private TextBox txtCalle;
        private TextBox txtMunicipio;
        private TextBox txtCP;
        private TextBox txtEstado;
        private TextBox txtNumInt;
        private TextBox txtColonia;
        private TextBox txtNumExt;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private TextBox txtReferencia;
        private Label label12;
        private Label label8;
        private Label label3;
        private TextBox txtPais;
        private Label label7;
        private Label label9;
        private Label label11;
        private TextBox txtRazonSocial;
        private Label label22;
        private TextBox txtRFC;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private TextBox txtCondicionesPago;
        private Label label13;
        private Label label15;
        private ComboBox cbUsoCFDI;
        private Label label16;
        private ComboBox cbFormaPago;
        private ComboBox cbMetodoPago;
        private Label label23;
        private TextBox txtReferenciaPago;
        private Label label25;
        private Label label27;
        private DateTimePicker dtpFechaEspecial;
        private Label label28;
        /// <summary>
        /// Disabled in the designer, so its value only comes from code.
        /// </summary>
        private DateTimePicker dtpFechaAlta;
        private Label label29;
        private PictureBox pbFacturarSiempre;
        private ComboBox cbEscalasDePrecioFija;
        private Label label30;
        private ComboBox cbRutaEntrega;
        private Label label31;
        private Label label33;
        private PictureBox pbRegimenFiscal;
        private TextBox txtRegimenFiscal;
        private Label label32;
        /// <summary>
        /// Read-only unless the branch uses manual customer numbering.
        /// </summary>
        private TextBox txtNumero;
        private TextBox txtLongitud;
        private Label label34;
        private TextBox txtLatitud;
        private Label label35;
        private ComboBox cbHorario;
        private Label label36;
        private PictureBox pbBuscarAtendidoPor;
        private TextBox txtAtendidoPor;
        private Label label38;
        private Label label39;
        private PictureBox pbRetenerImpuestos;
        private TextBox txtCreditoPass;
        private Label label40;
        /// <summary>
        /// Has a TextChanged handler but no Enter handler, so the Enter chain passes over it.
        /// </summary>
        private TextBox txtLocalidad;
        private Label label41;
        private TextBox txtDistancia;
        private Label label42;
        private PictureBox pbClaveCol;
        private PictureBox pbClavePais;
        private PictureBox pbClaveLoc;
        private PictureBox pbClaveMun;
        private PictureBox pbClaveEdo;
        private ComboBox cbEscalasDescuentoFija;
        private Label label43;
        private Panel panel3;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panel4;
        private PictureBox pictureBox3;
        private Button btnDirecciones;
        private Panel panel5;
        private PictureBox pictureBox4;
        private Button btnCorreos;
        private Label label44;
        private PictureBox pbImprimirPagare;
        private ComboBox cbEscalasDescuento;
        private Label label45;
    }
}
