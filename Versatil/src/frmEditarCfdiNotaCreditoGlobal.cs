/*
 * Builds and stamps a global credit note tied to one global invoice. The form shows the issuing
 * sucursal, a fixed receptor, the return tickets from that invoice's cuts and the payment
 * settings, and sends the ticked tickets to the stamping loader. Shown runs Inicializar, which
 * creates the station object ClassO, loads emisor, folios, currencies, combos and receptor, and
 * fills the grid from a caller-supplied detail table; BuscarFacturaGlobal can replace the invoice
 * and the grid later. Selection lives in hidden grid columns that Seleccionar, SeleccionarTodos
 * and SeleccionarFormaPago change, and CalcularTotales sums them after every change. GenerarCFDI
 * validates, writes the choices into the static claseTemporalv, inserts the related concept,
 * checks and locks the folio, and opens frmLoaderCfdis, with claseTemporalv also carrying results
 * back from the search and loader dialogs.
 */
namespace Versatil {
    using System;
    using System.IO;
    using System.Data;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Globalization;
    using System.Collections.Generic;
    using Versatil.Properties;
    using ZalviVan;

    /// <summary>
    /// Callers may set the _Fg* properties and _dtDetalleGlobal before the form is shown; once it
    /// closes, claseTemporalv.CFDIGenerado holds the loader's result, because Inicializar sets it
    /// to false at the start.
    /// </summary>
    public class frmEditarCfdiNotaCreditoGlobal : Form {
        /// <summary>
        /// Shared helper for grid and table row checks, combo mouse-wheel handling, base folders,
        /// opening PDFs and building the selected-tickets table.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// _idlocal, _idsucursal, _idterminal, _idcliente, _pdfruta and _xmlruta describe the note
        /// just stamped. LeerCfdiValoresUltimoTimbrado fills them and GenerarCFDI passes them to
        /// the mail step and the PDF viewer, so they stay unset until a stamp succeeds.
        /// </summary>
        private int _idlocal;
        private int _idsucursal;
        private int _idterminal;
        private int _idcliente;
        private int _statussint;
        private string _pdfruta;
        private string _xmlruta;
        /// <summary>
        /// Set by CargarReceptor and copied into claseTemporalv.IdCliente and
        /// claseTemporalv.Cliente when stamping.
        /// </summary>
        private int _idclientemaster;
        private int _iddireccionmaster;
        private string _razonclientemaster;
        /// <summary>
        /// The _Fg* values identify the global invoice the note refers to. They label lblGlobal,
        /// become the related concept's folio and UUID, fill the lock's sucursal piece and are
        /// handed to the loader. BuscarFacturaGlobal clears them before searching and refills them
        /// from the chosen invoice.
        /// </summary>
        public int _FgIdLocal { get; set; }
        public int _FgIdSucursal { get; set; }
        public int _FgIdTerminal { get; set; }
        public string _FgSerie { get; set; }
        public string _FgFolio { get; set; }
        public string _FgUuid { get; set; }
        /// <summary>
        /// Optional detail table, read once by Inicializar. Each row needs det_idsucursal,
        /// det_idterminal and det_idcortez, which CargarDevs uses to load the tickets.
        /// </summary>
        public DataTable _dtDetalleGlobal { get; set; }
        /// <summary>
        /// Read by SeleccionarFormaPago after its dialog answers yes. Contains is called on it for
        /// every grid row, so it must be non-null by then.
        /// </summary>
        public List<int> _ListaFormas { get; set; }
        /// <summary>
        /// Starts false, so the first SeleccionarTodos press selects; it is not reset when the grid
        /// is reloaded.
        /// </summary>
        private bool _seleccionartodos;
        /// <summary>
        /// Set from outside by the question alerts and the payment-form dialog. Each reader in this
        /// class first sets it to false, so only an answer given during that dialog makes it true.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// _blanco and _marca are the unticked and ticked images for the selection column; _marca
        /// also marks facturado rows in the NC column.
        /// </summary>
        private Image _blanco;
        private Image _marca;
        /// <summary>
        /// _ImgAbajo and _ImgArriba are the collapsed and expanded arrows that ExpandirPanel puts
        /// on the panel header buttons.
        /// </summary>
        private Image _ImgAbajo;
        private Image _ImgArriba;
        /// <summary>
        /// Scratch image for the row being added in LlenarGrid; it keeps the last row's value
        /// between calls.
        /// </summary>
        private Image _facturado;

        /// <summary>
        /// The images are loaded after InitializeComponent. The designer gives the headers the
        /// abajo25 image, which is replaced by _ImgAbajo or _ImgArriba the first time ExpandirPanel
        /// runs on that panel.
        /// </summary>
        public frmEditarCfdiNotaCreditoGlobal()
        {
            InitializeComponent();
            _blanco = Properties.Resources.blanco32;
            _marca = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
        }
        /// <summary>
        /// Used only by CalcularTotales to read the grid's formatted amounts back as decimals.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Reads a global invoice and its detail from the remote tables when the local test in
        /// BuscarFacturaGlobal fails; ClassFgLoc does the same from local tables.
        /// </summary>
        private claseCfdiFacturaglobal ClassFg = new claseCfdiFacturaglobal();
        /// <summary>
        /// Folio lookups, the busy-flag read and the lock write go through this instance.
        /// ConsultarSaldoTimbres replaces it with one loaded for the selected folio.
        /// </summary>
        private claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();
        /// <summary>
        /// Replaced in ConsultarSaldoTimbres with the record named by the folio's IdCfdisPac, whose
        /// SaldoTimbres is shown.
        /// </summary>
        private claseCfdiPacs ClassPacs = new claseCfdiPacs();
        /// <summary>
        /// Null until Inicializar creates it, so any method that reads the station's sucursal,
        /// terminal, certificate or folder needs Shown to have run first.
        /// </summary>
        private claseMireDor ClassO;

        /// <summary>
        /// The *Local helpers read local tables. Most are replaced by an instance loaded for one id
        /// (sucursal, client, address, catalog entry) when that value is needed.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private claseCfdiFacturaglobalLocal ClassFgLoc = new claseCfdiFacturaglobalLocal();
        /// <summary>
        /// Finds and reads the last inserted local credit note after stamping.
        /// </summary>
        private claseCfdiNotacreditoLocal ClassNcLoc = new claseCfdiNotacreditoLocal();
        /// <summary>
        /// Loads the return tickets of one cut, using the connection string that ClassC.Conex
        /// returns.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();
        private claseCatFormaDePagoLocal ClassForLoc = new claseCatFormaDePagoLocal();
        private claseCatMetodoDePagoLocal ClassMetLoc = new claseCatMetodoDePagoLocal();
        private claseCatUsoCfdiLocal ClassUsoLoc = new claseCatUsoCfdiLocal();
        private claseCatRegimenFiscalLocal ClassRegFisLoc = new claseCatRegimenFiscalLocal();
        /// <summary>
        /// Loaded in CargarMonedas. Its IdMoneda and Descripcion go into every selected-ticket row,
        /// and it supplies the currency combo's list.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// Used for the key lookup that preselects the currency. When stamping it is reloaded for
        /// the chosen currency to supply the description and ClaveSat.
        /// </summary>
        private claseMonedasLocal ClassMTemp = new claseMonedasLocal();
        /// <summary>
        /// Supplies the per-source connection string to CargarDevs and the cloud-sync check to
        /// ValidarTodo.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Holds the concept rows used in stamping: BorrarConceptosFg clears them and
        /// InsertConceptosFgRelacionados adds the related-document line.
        /// </summary>
        private claseSpeculum ClassS = new claseSpeculum();
        /// <summary>
        /// Shows every alert and question in this form and sends the stamped files by mail.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
        private TextBox txtTotal;
        private Label lblTotal;
        /// <summary>
        /// Disabled in the designer with the text "1". GenerarCFDI passes its trimmed text as the
        /// exchange rate without parsing it.
        /// </summary>
        private TextBox txtTipoDeCambio;
        private Label label14;
        private ComboBox cbMoneda;
        private Label label8;
        /// <summary>
        /// Visible columns hold display text. Hidden columns carry the ids, the ISO date, the raw
        /// unit amount and the 0/1 flags for selected, facturado and selectable; all of the logic
        /// reads those flags, not the images.
        /// </summary>
        private DataGridView dgvTickets;
        private Label lblIgnorados;
        private GroupBox gbFrame;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panEmisor;
        private TextBox txtDireccionEmisor;
        private Label label33;
        private TextBox txtRegimenFiscalEmisor;
        private Label label34;
        private TextBox txtRazonSocialEmisor;
        private Label label35;
        private TextBox txtNombreComercialEmisor;
        private Label label36;
        private Button btnEmisor;
        private Panel panReceptor;
        private TextBox txtDireccionReceptor;
        private Label label32;
        private TextBox txtRegimenFiscalReceptor;
        private Label label31;
        private TextBox txtRazonSocialReceptor;
        private Label label23;
        private TextBox txtNombreComercialReceptor;
        private Label label11;
        private Button btnReceptor;
        private Panel panRecibos;
        private Button btnRecibos;
        private Panel panFormaPago;
        private Label label25;
        /// <summary>
        /// Only the time of day is taken from dtpHora and only the date from dtpFecha; GenerarCFDI
        /// joins them into the issue time.
        /// </summary>
        private DateTimePicker dtpHora;
        private Label label24;
        private DateTimePicker dtpFecha;
        /// <summary>
        /// Its value is the folio record id used by ValidarOcupado, BloquearFolio, the loader and
        /// ConsultarSaldoTimbres, each of which reads SelectedValue fresh.
        /// </summary>
        private ComboBox cbFolio;
        private Label label12;
        private Button btnFormaPago;
        private Label label15;
        private ComboBox cbFormaPago;
        private Label label17;
        private ComboBox cbUsoCfdi;
        private ComboBox cbMetodoPago;
        private Label label18;
        private Label label7;
        private TextBox txtImpuestos;
        private Label label6;
        private TextBox txtIva;
        private Label label4;
        private TextBox txtSubtotal;
        private Label label3;
        /// <summary>
        /// Shows how many grid rows are marked facturado.
        /// </summary>
        private Label lblNc;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnTimbrar;
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnSeleccionarTodos;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnBuscarFacturaGlobal;
        private Panel panel8;
        private PictureBox pictureBox8;
        private Button btnSeleccionarFormaPago;
        private DataGridViewImageColumn dgvcSeleccionadoImg;
        private DataGridViewImageColumn dgvcFacturado;
        private DataGridViewTextBoxColumn dgvcTicket;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcIva;
        private DataGridViewTextBoxColumn dgvcImpuestos;
        private DataGridViewTextBoxColumn dgvcTotal;
        private DataGridViewTextBoxColumn dgvcSucursal;
        private DataGridViewTextBoxColumn dgvcTerminal;
        private DataGridViewTextBoxColumn dgvcFormaPago;
        private DataGridViewTextBoxColumn dgvcIdTicket;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdCorteZ;
        private DataGridViewTextBoxColumn dgvcFechaCompleta;
        private DataGridViewTextBoxColumn dgvcUnitarioSF;
        private DataGridViewTextBoxColumn dgvcSeleccionadoInt;
        private DataGridViewTextBoxColumn dgvcFacturadoInt;
        private DataGridViewTextBoxColumn dgvcSeleccionable;
        private DataGridViewTextBoxColumn dgvcIdFormaPago;
        private GroupBox groupBox2;
        /// <summary>
        /// Shows the chosen invoice as serie, folio and UUID, or only the heading when no invoice
        /// is loaded.
        /// </summary>
        private Label lblGlobal;



        /// <summary>
        /// Only sizing runs here. Data loading waits for Shown, which fires after the form is first
        /// displayed, so alerts raised while loading appear over a visible form.
        /// </summary>
        private void frmEditarCfdiNotaCreditoGlobal_Load(object sender, EventArgs e) {
            InicializarLoad();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while the grid or a
        /// combo has focus.
        /// </summary>
        private void frmEditarCfdiNotaCreditoGlobal_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                // Keys.Next is Page Down, which matches the "PD" shown on the stamp button.
                case Keys.Next:
                    GenerarCFDI();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs once, at the first display, and does all data loading.
        /// </summary>
        private void frmEditarCfdiNotaCreditoGlobal_Shown(object sender, EventArgs e) {
            Inicializar();
        }

        /// <summary>
        /// Same path as Page Down, so both entry points go through the validation in GenerarCFDI.
        /// </summary>
        private void btnTimbrar_Click(object sender, EventArgs e) {
            GenerarCFDI();
        }

        private void btnSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnEmisor_Click(object sender, EventArgs e) {
            Expandir("emisor");
        }

        private void btnReceptor_Click(object sender, EventArgs e) {
            Expandir("receptor");
        }

        private void btnRecibos_Click(object sender, EventArgs e) {
            Expandir("recibos");
        }

        private void btnDevoluciones_Click(object sender, EventArgs e) {
            Expandir("devoluciones");
        }

        private void btnFormaPago_Click(object sender, EventArgs e) {
            Expandir("formapago");
        }

        private void btnRelacionados_Click(object sender, EventArgs e) {
            Expandir("relacionados");
        }

        private void btnSeleccionarTodos_Click(object sender, EventArgs e) {
            SeleccionarTodos();
        }

        private void btnSeleccionarFormaPago_Click(object sender, EventArgs e) {
            SeleccionarFormaPago();
        }

        private void btnBuscarFacturaGlobal_Click(object sender, EventArgs e) {
            BuscarFacturaGlobal();
        }

        /// <summary>
        /// Double-click and Space both toggle the current row through Seleccionar.
        /// </summary>
        private void DgvTickets_DoubleClick(object sender, EventArgs e) {
            Seleccionar();
        }

        /// <summary>
        /// Only Space is handled here. Page Down and Escape in the grid still reach the form
        /// handler first through KeyPreview.
        /// </summary>
        private void DgvTickets_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Space:
                    Seleccionar();
                    break;
            }
        }



        // ----------------------------------


        private void InicializarLoad() {
            // The form is placed 10 px left of the screen edge and made 20 px wider and 10 px
            // taller than the working area, so its borders end up just past the visible edges.
            this.Location = new Point(-10, 0);
            int mytotalw = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int mytotalh = Screen.PrimaryScreen.WorkingArea.Height + 10;
            // The border is FixedSingle and maximize is off, so this size is set once per load and
            // the panel widths are not recomputed later.
            this.Width = mytotalw;
            this.Height = mytotalh;
            // Extra width beyond 1010 px is added to each panel, so panels grow with the screen
            // and stay at designer width on screens of 1000 px or less. Example: a 1366 px working
            // area gives 1386 total and 376 px extra.
            int wide = mytotalw > 1000 ? mytotalw - 1010 : 0;
            // dgvTickets is anchored left and right inside panRecibos, so it widens with the
            // panel; the fixed-width text boxes keep their designer width.
            panEmisor.Width = panEmisor.Width + wide;
            panReceptor.Width = panReceptor.Width + wide;
            panRecibos.Width = panRecibos.Width + wide;
            panFormaPago.Width = panFormaPago.Width + wide;
        }

        /// <summary>
        /// Order matters here. ClassO must exist before the sucursal is chosen. CargarMonedas must
        /// come before LlenarCombos, whose currency list comes from ClassM1Loc, and before
        /// TicketsSeleccionados, which copies its id and description.
        /// </summary>
        private void Inicializar() {
            // Cleared so that a true left over from an earlier note in the same session is not
            // read as this note's success.
            claseTemporalv.CFDIGenerado = false;
            ClassO = new claseMireDor(1);
            // A global invoice id passed in by the caller takes priority; otherwise the emisor and
            // folios come from this station's own sucursal.
            var myidsucursal = _FgIdSucursal > 0 ? _FgIdSucursal : ClassO.IdSucursal;
            SetSucursalyFolio(myidsucursal);
            DeshabilitarMouseWheel();
            CargarMonedas();
            LlenarCombos();
            CargarReceptor();
            // Opens only the tickets panel, taking it from 50 to 600; the other panels stay at
            // their collapsed designer height.
            Expandir("recibos");
            // The caller may preload the detail table; if it is null or empty CargarDevs does
            // nothing and the user can search instead.
            CargarDevs(_dtDetalleGlobal);
            MostrarFolioGlobal(_FgSerie + " " + _FgFolio, _FgUuid);
            // Focus goes to the grid so that Space can toggle rows straight away.
            dgvTickets.Focus();
        }

        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the five combos. Inicializar calls this once;
        /// any further call would attach the handler again.
        /// </summary>
        private void DeshabilitarMouseWheel() {
            cbFolio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbFormaPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMetodoPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUsoCfdi.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMoneda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Replaces ClassSucLoc with the sucursal record for the given id and fills the emisor
        /// panel. ClassRegFisLoc is replaced here and again by CargarRegimen for the receptor, so
        /// after Inicializar it holds the receptor's regime.
        /// </summary>
        private void CargarEmisor(int idsucursal) {
            ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            btnEmisor.Text = "EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;
            ClassRegFisLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassRegFisLoc.Clave + " | " + ClassRegFisLoc.Descripcion;
            string cpexpedicion = string.Empty;
            // The CP text is added only when it is non-blank; for example "12345" gives " CP12345"
            // at the end of the address.
            if ((ClassSucLoc.CPExpedicion.Trim().Length > 0)) {
                cpexpedicion = " CP" + ClassSucLoc.CPExpedicion;
            }
            // Parts are joined with single spaces, so an empty interior number leaves two spaces
            // in a row.
            string direccionemisor = (ClassSucLoc.CalleExpedicion + " " + ClassSucLoc.NumExtExpedicion + " " + ClassSucLoc.NumIntExpedicion + " " + ClassSucLoc.ColoniaExpedicion + " " + ClassSucLoc.MunicipioExpedicion + cpexpedicion);
            txtDireccionEmisor.Text = direccionemisor;
        }

        private void CargarReceptor() {
            // The receptor is always client id 1, with regime "616" set below regardless of that
            // client's data.
            _idclientemaster = 1;
            ClassCteLoc = new claseClientesaLocal(_idclientemaster);
            // The address lookup is called on the old ClassCteDirLoc instance before it is
            // replaced with the one for the id it returns.
            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(_idclientemaster);
            ClassCteDirLoc = new claseClientesDireccionesLocal(_iddireccionmaster);
            CargarRegimen("616");
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            _razonclientemaster = ClassCteDirLoc.RazonSocial;
            // The phone text is Telefono alone, Celular alone with a leading space, or both
            // separated by a space; for example "" and "5512" give " 5512".
            string mitelefono = string.Empty;
            if ((ClassCteLoc.Telefono.Trim().Length > 0)) {
                mitelefono = ClassCteLoc.Telefono;
            }
            if ((ClassCteLoc.Celular.Trim().Length > 0)) {
                mitelefono = mitelefono + " " + ClassCteLoc.Celular;
            }
            string mycp = string.Empty;
            if ((ClassCteDirLoc.CP.Trim().Length > 0)) {
                mycp = " CP" + ClassCteDirLoc.CP;
            }
            // Address and phones share one line. The CP piece carries its own leading space, and
            // the phone string is appended after one more space.
            string micalle = (ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + mycp + " " + mitelefono);
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            txtDireccionReceptor.Text = micalle;
        }

        /// <summary>
        /// The id lookup uses the current ClassRegFisLoc instance, which is then replaced by the
        /// record for the id it found.
        /// </summary>
        private void CargarRegimen(string claveregimen) {
            var idreg = ClassRegFisLoc.LeerCatIdxClave(claveregimen);
            ClassRegFisLoc = new claseCatRegimenFiscalLocal(idreg);
            // The regime key is also stored in shared state for the stamping step.
            claseTemporalv.RegimenFiscalClave = claveregimen;
            txtRegimenFiscalReceptor.Text = ClassRegFisLoc.Clave + " | " + ClassRegFisLoc.Descripcion;
        }


        // -----------------------------------


        private void Expandir(string pan) {
            // Any other key, such as "devoluciones" or "relacionados", matches no case and leaves
            // every panel unchanged.
            switch (pan) {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;
                case "receptor":
                    ExpandirPanel(panReceptor, 300, pan);
                    break;
                case "recibos":
                    ExpandirPanel(panRecibos, 600, pan);
                    break;
                case "formapago":
                    ExpandirPanel(panFormaPago, 400, pan);
                    break;
            }
        }

        /// <summary>
        /// Expanded heights are 300 for emisor and receptor, 600 for recibos and 400 for formapago.
        /// The panels sit in a FlowLayoutPanel, so the panels below shift down as one grows.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr) {
            // A panel not at its expanded height is collapsed (the designer's 50, which Mono's font
            // scaling makes 54); an expanded one goes back to 50 on the next click.
            var mybool = (pan.Height != altura);
            // Example: recibos at 50 becomes 600 and gets the up arrow; at 600 it returns to 50
            // with the down arrow.
            pan.Height = mybool == true ? altura : 50;
            switch (panstr) {
                case "emisor":
                    // For emisor the test is written the other way round, but the result matches
                    // the other panels: the up image when opening, the down image when closing.
                    btnEmisor.Image = mybool == false ? _ImgAbajo : _ImgArriba;
                    break;
                case "receptor":
                    btnReceptor.Image = mybool == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "recibos":
                    btnRecibos.Image = mybool == true ? _ImgArriba : _ImgAbajo;
                    break;
                case "formapago":
                    btnFormaPago.Image = mybool == true ? _ImgArriba : _ImgAbajo;
                    break;
            }
        }



        // ----------------------------------


        private void GenerarCFDI() {
            // Steps run in a fixed order: validate, fill the shared claseTemporalv state, rebuild
            // the concept rows, check and lock the folio, stamp through the loader dialog, then
            // offer mail, show the balance and open the PDF.
            bool mybool = ValidarTodo();
            // Nothing below runs unless ValidarTodo passes; its own alerts have already explained
            // any failure.
            if (mybool == true) {
                this.Cursor = Cursors.WaitCursor;
                // Example: the date from dtpFecha plus 10:30:00 from dtpHora gives that day at
                // 10:30:00, before the five-minute shift.
                DateTime mifecha = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;
                claseTemporalv.IdCliente = _idclientemaster;
                claseTemporalv.Cliente = _razonclientemaster;
                // The issue time is set five minutes earlier than the date and time chosen on the
                // pickers, e.g. 10:30:00 becomes 10:25:00.
                claseTemporalv.FechaEmision = (mifecha).AddMinutes(-5);
                // The note's sucursal is the invoice's sucursal, not this station's; it is 0 when
                // no invoice has been loaded.
                claseTemporalv.IdSucursal = _FgIdSucursal;

                // Each catalog is reloaded by the selected id, so its key and upper-cased
                // description go into claseTemporalv next to the id.
                claseTemporalv.IdForma = Convert.ToInt32(cbFormaPago.SelectedValue);
                ClassForLoc = new claseCatFormaDePagoLocal(claseTemporalv.IdForma);
                claseTemporalv.FormaDePago = ClassForLoc.DescripcionInterna.ToUpper();
                claseTemporalv.FormaDePagoClave = ClassForLoc.Clave;

                claseTemporalv.IdMetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
                ClassMetLoc = new claseCatMetodoDePagoLocal(claseTemporalv.IdMetodo);
                claseTemporalv.MetodoDePago = ClassMetLoc.Descripcion.ToUpper();
                claseTemporalv.MetodoDePagoClave = ClassMetLoc.Clave;

                claseTemporalv.IdUso = Convert.ToInt32(cbUsoCfdi.SelectedValue);
                ClassUsoLoc = new claseCatUsoCfdiLocal(claseTemporalv.IdUso);
                claseTemporalv.UsoCfdi = ClassUsoLoc.Descripcion.ToUpper();
                claseTemporalv.UsoCfdiClave = ClassUsoLoc.Clave;

                claseTemporalv.IdMoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new claseMonedasLocal(claseTemporalv.IdMoneda);
                claseTemporalv.Moneda = ClassMTemp.Descripcion.ToUpper();
                claseTemporalv.MonedaClave = ClassMTemp.ClaveSat;

                claseTemporalv.TipoDeCambio = txtTipoDeCambio.Text.Trim();

                // Concept rows left over from a previous run for this sucursal/terminal are
                // cleared before the related-document concept is inserted, so the loader only sees
                // this note's data.
                ClassS.BorrarConceptosFg(ClassO.IdSucursal, ClassO.IdTerminal);

                // Built before the concept rows change. It lists only rows with
                // dgvcSeleccionadoInt set and goes to the loader as DtTicketsSeleccionados.
                DataTable ticketsseleccionados = TicketsSeleccionados();

                // A single concept, number 1, links the note to the invoice's folio and UUID; the
                // literal "01" is passed as its description argument.
                int conceptonum = 1;
                string conreferencia = "Nota de credito de los documentos relacionados";
                string condescripcion = "01";
                ClassS.InsertConceptosFgRelacionados(_FgFolio, _FgUuid, conceptonum, conreferencia, condescripcion);

                // Read once here for the loader. ValidarOcupado and BloquearFolio read cbFolio
                // again, so the selection must not change during this call.
                int myidfolio = Convert.ToInt32(cbFolio.SelectedValue);
                // The wait cursor is dropped before the folio checks because they may show alerts
                // and the loader is modal.
                this.Cursor = Cursors.Default;
                // The lock is taken only if the folio is not already marked busy by another
                // terminal; BloquearFolio writes "sucursal|terminal|timestamp", which
                // ValidarOcupado parses back.
                mybool = ValidarOcupado();
                if ((mybool == true)) {
                    mybool = BloquearFolio();
                }
                if ((mybool == true)) {
                    // The loader is owned by this form while it is open and is disposed when the
                    // using block ends.
                    using (frmLoaderCfdis loader = new frmLoaderCfdis()) {
                        AddOwnedForm(loader);
                        loader._TipoDoc = "notacreditoglobal";
                        loader.DtTicketsSeleccionados = ticketsseleccionados;
                        loader._IdFolios = myidfolio;
                        loader._FgIdLocal = _FgIdLocal;
                        loader._FgIdSucursal = _FgIdSucursal;
                        loader._FgIdTerminal = _FgIdTerminal;
                        loader._FgSerie = _FgSerie;
                        loader._FgFolio = _FgFolio;
                        loader._FgUuid = _FgUuid;
                        loader.Mensaje = "NOTA DE CREDITO GLOBAL";
                        // ShowDialog blocks until the loader closes; the result is read from
                        // claseTemporalv afterwards.
                        loader.ShowDialog();
                        RemoveOwnedForm(loader);
                    }
                    // Success is read from the shared flag the loader sets; Inicializar resets it
                    // to false when the form is shown.
                    mybool = claseTemporalv.CFDIGenerado;
                }
                if ((mybool == true)) {
                    // Must run before the mail step and the PDF open, because it sets the ids and
                    // file paths they use.
                    LeerCfdiValoresUltimoTimbrado();
                    // The email prompt is skipped when the last stamped document reports
                    // _statussint 3; that field is never assigned in this class, so it stays 0
                    // unless set elsewhere.
                    if ((_statussint != 3)) {
                        _Respuesta = false;
                        // Only a yes answer, which sets _Respuesta, sends the PDF and XML by mail.
                        ClassAv.Alerta(TipoAlerta.Question, "NOTAS DE CREDITO", "ENVIAR POR CORREO ?", this);
                        if ((_Respuesta == true)) {
                            ClassAv.EnviarCorreos(_idlocal, "cfdinotacredito", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
                        }
                    }
                }
                if ((mybool == true)) {
                    // Shows the remaining stamp balance for the current folio before the PDF
                    // opens.
                    ConsultarSaldoTimbres();
                    // Opens the PDF path built by LeerCfdiValoresUltimoTimbrado.
                    ClassAb.AbrirPdfSumatra(_pdfruta);
                    // Rows are cleared before closing so the form is left without selected tickets
                    // after the note has been stamped.
                    dgvTickets.Rows.Clear();
                    // After closing, claseTemporalv.CFDIGenerado is still true for the caller to
                    // read.
                    Close();
                } else {
                    // Any earlier failure after validation (busy folio, failed lock, stamping not
                    // generated) ends here with the message left in
                    // claseTemporalv.RespuestaAlerta.
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURA GLOBAL", claseTemporalv.RespuestaAlerta);
                }
            }
        }

        private bool BloquearFolio() {
            int myidfolio = Convert.ToInt32(cbFolio.SelectedValue);
            string bloqueaplicacion = string.Empty;
            // Lock text format is sucursal|terminal|"yyyy-MM-dd HH:mm:ss"; ValidarOcupado reads
            // index 0 as sucursal, index 1 as terminal and the last piece as the date, so the
            // order must match.
            bloqueaplicacion = bloqueaplicacion + _FgIdSucursal.ToString() + "|";
            bloqueaplicacion = bloqueaplicacion + ClassO.IdTerminal.ToString() + "|";
            // The timestamp must stay the last pipe-separated piece, because the reader takes
            // sepocupando[Length-1] as the date.
            bloqueaplicacion += System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // UpdateCfdiFolios gets the folio id, the literal 1 and the lock text. Its boolean
            // result becomes the lock result, and false skips the loader and ends in the error
            // alert.
            bool mybool = ClassFolSuc.UpdateCfdiFolios(myidfolio, 1, bloqueaplicacion);
            return mybool;
        }

        /// <summary>
        /// Loads the emisor first, then the folios. When no folios are found, CargarFolios alerts
        /// and calls Close.
        /// </summary>
        private void SetSucursalyFolio(int idsucursal) {
            CargarEmisor(idsucursal);
            CargarFolios(idsucursal);
        }

        /// <summary>
        /// Builds the loader's input from the ticked rows only. Facturado rows cannot be ticked by
        /// any selection method here, so they never reach it.
        /// </summary>
        private DataTable TicketsSeleccionados() {
            DataTable ticketsseleccionados = ClassAb.ResetTablaFgTicketsSeleccionados();
            foreach (DataGridViewRow row in dgvTickets.Rows) {
                bool myselint = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                if ((myselint == true)) {
                    int myidticket = Convert.ToInt32(row.Cells["dgvcIdTicket"].Value);
                    int myidsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                    string mysucursalnombre = row.Cells["dgvcSucursal"].Value.ToString();
                    int myidterminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                    int myidtipomov = Convert.ToInt32(row.Cells["dgvcIdCorteZ"].Value);
                    string myterminalcompleta = row.Cells["dgvcTerminal"].Value.ToString();
                    DateTime myfechaticket = Convert.ToDateTime(row.Cells["dgvcFechaCompleta"].Value);
                    // The product key, unit key, unit, description and the two "1" values are the
                    // same literals for every ticket; only the ids, names, date and unit amount
                    // come from the row.
                    string myclaveprod = "84111506";
                    string myclaveunid = "ACT";
                    string myunidad = "ACTIVIDAD";
                    string mydescripcion = "Venta";
                    // The currency comes from ClassM1Loc, not from cbMoneda, so CargarMonedas must
                    // have run.
                    int myidmoneda = ClassM1Loc.IdMoneda;
                    string mymoneda = ClassM1Loc.Descripcion;
                    string myim = "1";
                    string mymo = "1";
                    string myuni = row.Cells["dgvcUnitarioSF"].Value.ToString();
                    // DataRowCollection.Add with an object array fills the columns by position, so
                    // this order must match the table from
                    // ClassAb.ResetTablaFgTicketsSeleccionados.
                    ticketsseleccionados.Rows.Add(new object[] { myidticket, myidsucursal, mysucursalnombre, myidterminal, myidtipomov, myterminalcompleta, myfechaticket, myclaveprod, myclaveunid, myunidad, mydescripcion, myidmoneda, mymoneda, myim, mymo, myuni });
                }
            }
            return ticketsseleccionados;
        }

        /// <summary>
        /// Replaces the current invoice and grid with one chosen in frmCfdisFacturasGlobal. Every
        /// failure path ends with an empty grid and the plain heading.
        /// </summary>
        private void BuscarFacturaGlobal() {
            int myidsucursal = 0;
            int myidterminal = 0;
            int myidcortez = 0;
            // The previous global invoice data and grid are cleared first, so cancelling the
            // search leaves the form empty rather than with stale tickets.
            _FgIdLocal = 0;
            _FgIdSucursal = 0;
            _FgIdTerminal = 0;
            _FgSerie = string.Empty;
            _FgFolio = string.Empty;
            _FgUuid = string.Empty;
            lblGlobal.Text = "FACTURA GLOBAL";
            dgvTickets.Rows.Clear();
            CalcularTotales();
            List<string> misrecibos = new List<string>();
            DataTable dtglobal = new DataTable();
            DataTable dtdetalle = new DataTable();
            bool mybool = default;
            // The dialog runs in select mode and reports back through claseTemporalv.Seleccionado
            // and claseTemporalv.ListaIdsFacturas rather than a return value.
            using (frmCfdisFacturasGlobal facturas = new frmCfdisFacturasGlobal()) {
                facturas._Seleccionar = true;
                facturas.ShowDialog();
            }
            mybool = claseTemporalv.Seleccionado;
            if ((mybool == true)) {
                // Only the first chosen invoice is used; its id string is
                // "sucursal|terminal|corte" and all three pieces must be numeric or Convert
                // throws.
                string myids = claseTemporalv.ListaIdsFacturas[0];
                char[] sep = { '|' };
                // Example: "2|5|10" gives sucursal 2, terminal 5 and corte 10.
                string[] mystrlist = myids.Split(sep);
                myidsucursal = Convert.ToInt32(mystrlist[0]);
                myidterminal = Convert.ToInt32(mystrlist[1]);
                myidcortez = Convert.ToInt32(mystrlist[2]);
                // SetSucursalyFolio receives the terminal piece here, not the sucursal, so the
                // emisor and folio list are loaded for that id.
                SetSucursalyFolio(myidterminal);
                // When the third piece equals this terminal's id the invoice is read from the
                // local tables, otherwise from the remote ones; the same test picks the source for
                // the detail rows.
                bool myloc = ClassO.IdTerminal == myidcortez;
                if ((myloc == true)) {
                    dtglobal = ClassFgLoc.LeerCfdiSingle(myidsucursal);
                } else {
                    dtglobal = ClassFg.LeerCfdiSingle(myidsucursal, myidterminal, myidcortez);
                }
                // An empty result is reported as a connection problem, and mybool false skips the
                // remaining steps.
                mybool = ClassAb.DatatableWhithRows(dtglobal);
                if ((mybool == false)) {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS GLOBALES", "NO HAY CONEXION");
                }
            }
            if ((mybool == true)) {
                // Only the first row of the invoice table is read.
                _FgIdLocal = Convert.ToInt32(dtglobal.Rows[0]["cfd_idlocal"]);
                _FgIdSucursal = Convert.ToInt32(dtglobal.Rows[0]["cfd_idsucursal"]);
                _FgIdTerminal = Convert.ToInt32(dtglobal.Rows[0]["cfd_idterminal"]);
                _FgSerie = dtglobal.Rows[0]["cfd_serie"].ToString();
                _FgFolio = dtglobal.Rows[0]["cfd_folio"].ToString();
                _FgUuid = dtglobal.Rows[0]["cfd_uuidnumero"].ToString();
                MostrarFolioGlobal(_FgSerie + " " + _FgFolio, _FgUuid);
            }
            if ((mybool == true)) {
                bool myloc = ClassO.IdTerminal == myidcortez;
                if ((myloc == true)) {
                    // The detail is read with the same three ids as the invoice, from the same
                    // local or remote side.
                    dtdetalle = ClassFgLoc.LeerDetalleRecibos(myidsucursal, myidterminal, myidcortez);
                } else {
                    dtdetalle = ClassFg.LeerDetalleRecibos(myidsucursal, myidterminal, myidcortez);
                }
                mybool = ClassAb.DatatableWhithRows(dtdetalle);
                if ((mybool == false)) {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS GLOBALES", "NO HAY CONEXION");
                }
            }
            // CargarDevs returns at once on an empty or null table, so a failed lookup just leaves
            // the grid empty.
            CargarDevs(dtdetalle);
        }

        /// <summary>
        /// Example: folio "A 120" gives "FACTURA GLOBAL |   A 120 |   " followed by the UUID.
        /// </summary>
        private void MostrarFolioGlobal(string folio, string uuid) {
            lblGlobal.Text = "FACTURA GLOBAL |   " + folio + " |   " + uuid;
        }

        /// <summary>
        /// Appends to the grid without clearing it, so callers clear dgvTickets first when they
        /// replace its contents.
        /// </summary>
        private void CargarDevs(DataTable dtDetalle) {
            bool mybool = ClassAb.DatatableWhithRows(dtDetalle);
            if ((mybool == false))
                return;
            // Each distinct sucursal|terminal|corte Z triple is queried once; several detail rows
            // from the same cut collapse into one entry here, e.g. rows (2,5,10),(2,5,10),(2,6,11)
            // yield two queries.
            List<string> registrosglobales = new List<string>();

            foreach (DataRow row in dtDetalle.Rows) {
                int idsucursal = Convert.ToInt32(row["det_idsucursal"]);
                int idterminal = Convert.ToInt32(row["det_idterminal"]);
                int idcortez = Convert.ToInt32(row["det_idcortez"]);
                string stringglobal = idsucursal.ToString() + "|" + idterminal.ToString() + "|" + idcortez.ToString();
                var existe = registrosglobales.Contains(stringglobal);
                if ((existe == false)) {
                    registrosglobales.Add(stringglobal);
                }
            }

            foreach (var item in registrosglobales) {
                char[] sep = { '|' };
                string[] mystrlist = item.Split(sep);
                int idsucursal = Convert.ToInt32(mystrlist[0]);
                int idterminal = Convert.ToInt32(mystrlist[1]);
                int idcortez = Convert.ToInt32(mystrlist[2]);
                int basededatosnum = 0;
                string basededatosstr = string.Empty;
                // Conex fills basededatosstr by ref for the source sucursal/terminal, and that
                // string is passed straight into the ticket query; basededatosnum stays 0
                // throughout.
                ClassC.Conex(ClassO.IdSucursal, ClassO.IdTerminal, idsucursal, idterminal, out basededatosstr);
                DataTable tickets = ClassTicLoc.LeerTicketsDevCortez(idsucursal, idterminal, idcortez, basededatosnum, basededatosstr);
                // Each triple's tickets are appended in list order, which is the order in which
                // the triples first appear in dtDetalle.
                LlenarGrid(tickets);
            }
            // Totals are recomputed once, after all triples are loaded.
            CalcularTotales();
        }

        /// <summary>
        /// Adds one grid row per ticket. Nothing is added when ClassAb.DatatableWhithRows reports
        /// no rows.
        /// </summary>
        private void LlenarGrid(DataTable dtTickets) {
            bool mybool = ClassAb.DatatableWhithRows(dtTickets);
            if ((mybool == true)) {
                foreach (DataRow row in dtTickets.Rows) {
                    // The sucursal id is read from the first row of the table rather than the
                    // current row, so every row added in this call gets the same dgvcIdSucursal.
                    int s = Convert.ToInt32(dtTickets.Rows[0]["tic_idsucursal"]);
                    string sn = row["suc_nombreinterno"].ToString();
                    int t = Convert.ToInt32(row["tic_idterminal"]);
                    string tnum = row["suct_numero"].ToString();
                    string tletra = row["suct_letra"].ToString();
                    string tn = tnum + tletra;
                    int i = Convert.ToInt32(row["tic_id"]);
                    DateTime f = Convert.ToDateTime(row["tic_fecha"]);
                    // The sortable ISO form is stored in the hidden column for
                    // TicketsSeleccionados to parse back; the visible column uses the culture's
                    // short "g" form.
                    string r = f.ToString("yyyy-MM-ddTHH:mm:ss");
                    string ff = f.ToString("g");
                    string fp = row["tic_formapagoglobal"].ToString();
                    decimal subtotal = Convert.ToDecimal(row["tic_subtotal"]);
                    decimal iva = Convert.ToDecimal(row["tic_iva"]);
                    decimal impuestos = Convert.ToDecimal(row["tic_impuestos"]);
                    decimal total = Convert.ToDecimal(row["tic_total"]);
                    // The raw subtotal string is kept unformatted in dgvcUnitarioSF because the
                    // visible subtotal column is formatted with thousands separators and left
                    // blank when zero; TicketsSeleccionados sends this raw value as the unit
                    // price.
                    string stringu = row["tic_subtotal"].ToString();
                    // The same tic_facturado value gives the 0/1 flag stored in dgvcFacturadoInt
                    // and the boolean that picks the image and the selectable flag.
                    int fact = Convert.ToInt32(row["tic_facturado"]);
                    bool facth = Convert.ToBoolean(row["tic_facturado"]);
                    int formapago = Convert.ToInt32(row["tic_idformapagoglobal"]);
                    // The ticket label is the terminal number, its letter, a space and the ticket
                    // id; for example "3", "B" and 45 give "3B 45".
                    string fn = tn + " " + i.ToString();
                    // Zero or negative amounts are shown as an empty cell, and CalcularTotales
                    // treats an empty cell as 0.
                    string su = subtotal > 0 ? subtotal.ToString("###,##0.00") : string.Empty;
                    string io = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                    string im = impuestos > 0 ? impuestos.ToString("###,##0.00") : string.Empty;
                    string to = total > 0 ? total.ToString("###,##0.00") : string.Empty;
                    // Rows already marked facturado are shown with the mark image and get
                    // Seleccionable = 0, so Seleccionar, SeleccionarTodos and SeleccionarFormaPago
                    // never tick them and CalcularTotales counts them as ignored.
                    var x = facth == true ? 0 : 1;
                    _facturado = facth == true ? _marca : _blanco;
                    // AllowUserToAddRows is off, so the row just added is the last one and
                    // RowCount - 1 indexes it.
                    dgvTickets.Rows.Add(1);
                    var myrow = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoImg"].Value = _blanco;
                    dgvTickets.Rows[myrow].Cells["dgvcFacturado"].Value = _facturado;
                    dgvTickets.Rows[myrow].Cells["dgvcTicket"].Value = fn;
                    dgvTickets.Rows[myrow].Cells["dgvcFecha"].Value = ff;
                    dgvTickets.Rows[myrow].Cells["dgvcSubtotal"].Value = su;
                    dgvTickets.Rows[myrow].Cells["dgvcIva"].Value = io;
                    dgvTickets.Rows[myrow].Cells["dgvcImpuestos"].Value = im;
                    dgvTickets.Rows[myrow].Cells["dgvcTotal"].Value = to;
                    dgvTickets.Rows[myrow].Cells["dgvcSucursal"].Value = sn;
                    dgvTickets.Rows[myrow].Cells["dgvcTerminal"].Value = tn;
                    dgvTickets.Rows[myrow].Cells["dgvcFormaPago"].Value = fp;
                    dgvTickets.Rows[myrow].Cells["dgvcIdTicket"].Value = i;
                    dgvTickets.Rows[myrow].Cells["dgvcIdSucursal"].Value = s;
                    dgvTickets.Rows[myrow].Cells["dgvcIdTerminal"].Value = t;
                    dgvTickets.Rows[myrow].Cells["dgvcFechaCompleta"].Value = r;
                    dgvTickets.Rows[myrow].Cells["dgvcUnitarioSF"].Value = stringu;
                    // New rows start unselected with the blank image; the user ticks them
                    // afterwards.
                    dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoInt"].Value = 0;
                    dgvTickets.Rows[myrow].Cells["dgvcFacturadoInt"].Value = fact;
                    dgvTickets.Rows[myrow].Cells["dgvcSeleccionable"].Value = x;
                    dgvTickets.Rows[myrow].Cells["dgvcIdFormaPago"].Value = formapago;
                }
            }
        }

        /// <summary>
        /// Rebuilds the three counters and four sums from the hidden flags and the visible text
        /// cells of every row.
        /// </summary>
        private void CalcularTotales() {
            decimal totsubtotal = 0;
            decimal totiva = 0;
            decimal totimpuestos = 0;
            decimal tottotal = 0;
            int totseleccionados = 0;
            int totignorados = 0;
            int totnc = 0;
            txtSubtotal.Clear();
            txtIva.Clear();
            txtImpuestos.Clear();
            txtTotal.Clear();
            btnRecibos.Text = "DEVOLUCIONES";
            // When no rows are reported, the loop is skipped, every total ends as blank text and
            // each counter stays 0.
            bool mybool = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if ((mybool == true)) {
                foreach (DataGridViewRow row in dgvTickets.Rows) {
                    var myselint = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                    var myselable = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                    var myfact = Convert.ToBoolean(row.Cells["dgvcFacturadoInt"].Value);
                    if ((myfact == true)) {
                        totnc++;
                    }
                    // A row counts toward the totals only when both selectable and selected; every
                    // other row, including facturado ones, increments the ignored count, so a
                    // facturado row adds to both totnc and totignorados.
                    if ((myselable == true) & (myselint == true)) {
                        string mysubtotal = row.Cells["dgvcSubtotal"].Value.ToString();
                        string myiva = row.Cells["dgvcIva"].Value.ToString();
                        string myimpuestos = row.Cells["dgvcImpuestos"].Value.ToString();
                        string mytotal = row.Cells["dgvcTotal"].Value.ToString();
                        // The grid cells hold text formatted as "###,##0.00", so they are parsed
                        // back with es-MX to read the comma as a thousands separator, e.g.
                        // "1,234.50" becomes 1234.50.
                        totsubtotal = totsubtotal + (mysubtotal.Length > 0 ? Convert.ToDecimal(mysubtotal, mexico) : 0);
                        totiva = totiva + (myiva.Length > 0 ? Convert.ToDecimal(myiva, mexico) : 0);
                        totimpuestos = totimpuestos + (myimpuestos.Length > 0 ? Convert.ToDecimal(myimpuestos, mexico) : 0);
                        tottotal = tottotal + (mytotal.Length > 0 ? Convert.ToDecimal(mytotal, mexico) : 0);
                        totseleccionados++;
                    } else {
                        totignorados++;
                    }
                }
            }
            // Example: 3 selected rows give "[ 3 seleccionados ]".
            string strseleccionados = "[ " + totseleccionados.ToString("###,##0") + " seleccionados ]";
            string strignorados = "[ " + totignorados.ToString("###,##0") + " ignorados ]";
            string strdevoluciones = "[ " + totnc.ToString("###,##0") + " nota de crédito ]";
            // Zero totals show as blank, as LlenarGrid does with zero amounts; for example, parsed
            // cell values 1000.00 and 250.50 sum to a subtotal of 1250.50.
            txtSubtotal.Text = totsubtotal > 0 ? totsubtotal.ToString("###,##0.00") : string.Empty;
            txtIva.Text = totiva > 0 ? totiva.ToString("###,##0.00") : string.Empty;
            txtImpuestos.Text = totimpuestos > 0 ? totimpuestos.ToString("###,##0.00") : string.Empty;
            txtTotal.Text = tottotal > 0 ? tottotal.ToString("###,##0.00") : string.Empty;
            lblTotal.Text = strseleccionados;
            lblIgnorados.Text = strignorados;
            lblNc.Text = strdevoluciones;
            // The panel header gets the counters only when the selected subtotal is positive;
            // otherwise it stays as the plain "DEVOLUCIONES" set at the start.
            mybool = totsubtotal > 0;
            if (mybool == true) {
                btnRecibos.Text = "DEVOLUCIONES | " + strseleccionados + "  " + strignorados + "  " + strdevoluciones;
            }
        }


        // -----------------------------------


        private void CargarMonedas() {
            // The ids for currency one and currency two are looked up with the default instances,
            // which are then replaced by records loaded for those ids.
            var idmoneda = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmoneda);
            var idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmoneda2);
        }


        // -----------------------------------


        private void LlenarCombos() {
            //---forma
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            // DisplayMember and ValueMember are set before DataSource, and SelectedIndex 0 needs
            // at least one payment form in the list.
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;
            //---metodo
            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetLoc.LeerMetodoDePagoFormateados();
            // Method, use and currency are fixed by catalog key ("PUE", "S01", "MXN") and their
            // combos are disabled in the designer; only the payment form is chosen by the user,
            // starting at the first entry.
            cbMetodoPago.SelectedValue = ClassMetLoc.LeerMetodoIdxClave("PUE");
            //---uso cfdi
            cbUsoCfdi.DisplayMember = "cat_descripcion";
            cbUsoCfdi.ValueMember = "cat_id";
            cbUsoCfdi.DataSource = ClassUsoLoc.LeerUsoCfdiFormateados();
            cbUsoCfdi.SelectedValue = ClassUsoLoc.LeerUsoIdxClave("S01");
            //---monedas
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = ClassMTemp.LeerMonedaIdPorClave("MXN").ToString();
        }
        /// <summary>
        /// Binds cbFolio to the folios found for the sucursal id, showing cfd_folios and using
        /// cfd_id as the value.
        /// </summary>
        private void CargarFolios(int idsucursal) {
            // Folios are read with type 3 for this sucursal; the first one is preselected, and
            // with none the form warns and closes.
            DataTable mydatatable = ClassFolSuc.LeerFoliosDeSuc(idsucursal, 3);
            bool mybool = ClassAb.DatatableWhithRows(mydatatable);
            if ((mybool == true)) {
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = mydatatable;
                cbFolio.SelectedIndex = 0;
            }
            if ((mybool == false)) {
                ClassAv.Alerta(TipoAlerta.Error, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET");
                // Close is called from inside the Shown handler chain, so the remaining
                // Inicializar steps still run after this returns.
                Close();
            }
        }
        /// <summary>
        /// Toggles the selected row when its selectable flag is set. Totals are recomputed even
        /// when the row could not change.
        /// </summary>
        private void Seleccionar() {
            bool mybool = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (mybool == true) {
                // MultiSelect is off and selection is full-row, so SelectedRows[0] is the only
                // selected row.
                int myrow = dgvTickets.SelectedRows[0].Index;
                var myselint = Convert.ToBoolean(dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoInt"].Value);
                var myselable = Convert.ToBoolean(dgvTickets.Rows[myrow].Cells["dgvcSeleccionable"].Value);
                if ((myselable == true)) {
                    if ((myselint == true)) {
                        dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoInt"].Value = 0;
                        dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoImg"].Value = _blanco;
                    } else {
                        dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoInt"].Value = 1;
                        dgvTickets.Rows[myrow].Cells["dgvcSeleccionadoImg"].Value = _marca;
                    }
                }
                CalcularTotales();
            }
        }

        /// <summary>
        /// Acts only on selectable rows, so facturado rows keep their flags on either pass.
        /// </summary>
        private void SeleccionarTodos() {
            this.Cursor = Cursors.WaitCursor;
            if ((_seleccionartodos == true)) {
                foreach (DataGridViewRow row in dgvTickets.Rows) {
                    var myselable = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                    if ((myselable == true)) {
                        row.Cells["dgvcSeleccionadoInt"].Value = 0;
                        row.Cells["dgvcSeleccionadoImg"].Value = _blanco;
                    }
                }
            } else {
                foreach (DataGridViewRow row in dgvTickets.Rows) {
                    var myselable = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                    if ((myselable == true)) {
                        row.Cells["dgvcSeleccionadoInt"].Value = 1;
                        row.Cells["dgvcSeleccionadoImg"].Value = _marca;
                    }
                }
            }
            // The flag toggles after each pass, so the first press selects every selectable row
            // and the next press clears them all.
            _seleccionartodos = !_seleccionartodos;
            CalcularTotales();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens a dialog listing the payment forms present in the grid, then ticks only the
        /// selectable rows whose form id the dialog put in _ListaFormas.
        /// </summary>
        private void SeleccionarFormaPago() {
            var listaformas = ListaIdFormas();
            // With an empty grid, ListaIdFormas returns an empty string and no dialog opens.
            var mycantidad = listaformas.Length > 0 ? true : false;
            if ((mycantidad == true)) {
                _Respuesta = false;
                // The comma-separated list goes in _IdFormas and this form's name goes in
                // _Ventana.
                using (frmFormasDePagoSeleccionar ventana = new frmFormasDePagoSeleccionar()) {
                    AddOwnedForm(ventana);
                    ventana._IdFormas = listaformas;
                    ventana._Ventana = "frmEditarCfdiNotaCreditoGlobal";
                    ventana.ShowDialog();
                    RemoveOwnedForm(ventana);
                }
                // A cancelled dialog leaves _Respuesta false and the grid untouched.
                var myrespuesta = _Respuesta;
                if ((myrespuesta == true)) {
                    this.Cursor = Cursors.WaitCursor;
                    // Selection is reset on every row first, so only rows whose payment form is in
                    // _ListaFormas stay ticked; _ListaFormas and _Respuesta are expected to be
                    // filled by the dialog, since this method only reads them.
                    foreach (DataGridViewRow row in dgvTickets.Rows) {
                        row.Cells["dgvcSeleccionadoInt"].Value = 0;
                        row.Cells["dgvcSeleccionadoImg"].Value = _blanco;
                        int formapago = Convert.ToInt32(row.Cells["dgvcIdFormaPago"].Value);
                        var mysel = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                        var mybool = _ListaFormas.Contains(formapago);
                        if ((mysel == true & mybool == true)) {
                            row.Cells["dgvcSeleccionadoInt"].Value = 1;
                            row.Cells["dgvcSeleccionadoImg"].Value = _marca;
                        }
                    }
                    CalcularTotales();
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private string ListaIdFormas() {
            // The list starts with a "0" placeholder, so with no rows it stays "0" (length 1) and
            // an empty string is returned, which makes the caller skip the dialog; with rows 3 and
            // 4 it becomes "0,3,4".
            string mylistaformas = "0";
            var mybool = ClassAb.GridWhithRows(dgvTickets, 0);
            if ((mybool == true)) {
                List<int> formaspago = new List<int>();
                foreach (DataGridViewRow row in dgvTickets.Rows) {
                    // Payment forms of facturado rows are listed too, because this loop does not
                    // check the selectable flag.
                    int formapago = Convert.ToInt32(row.Cells["dgvcIdFormaPago"].Value);
                    var mycontiene = formaspago.Contains(formapago);
                    if ((mycontiene == false)) {
                        formaspago.Add(formapago);
                        mylistaformas = mylistaformas + "," + formapago.ToString();
                    }
                }
            }
            return mylistaformas.Length > 1 ? mylistaformas : string.Empty;
        }

        /// <summary>
        /// Fails with the same alert when ClassAb.GridWhithRowsSel reports nothing or when no row
        /// has its selected flag set.
        /// </summary>
        private bool ValidarNotaGlobal() {
            bool mybool = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if ((mybool == false)) {
                ClassAv.Alerta(TipoAlerta.Error, "NOTA DE CREDITO GLOBAL", "SELECCIONAR RECIBOS");
            }
            if ((mybool == true)) {
                List<int> listadetickets = new List<int>();
                foreach (DataGridViewRow row in dgvTickets.Rows) {
                    var myticket = Convert.ToInt32(row.Cells["dgvcIdTicket"].Value);
                    var mysel = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                    if ((mysel == true)) {
                        listadetickets.Add(myticket);
                    }
                }
                mybool = listadetickets.Count > 0;
                if ((mybool == false)) {
                    ClassAv.Alerta(TipoAlerta.Error, "NOTA DE CREDITO GLOBAL", "SELECCIONAR RECIBOS");
                }
            }
            return mybool;
        }

        /// <summary>
        /// Returns false and alerts when either file is missing or the certificate has expired.
        /// Near expiry it alerts but still returns true.
        /// </summary>
        private bool ValidarCSD() {
            bool mybool = true;
            // Both the certificate and the private key files must exist; otherwise stamping is
            // blocked.
            if (File.Exists(ClassO.Certificado) & File.Exists(ClassO.LlavePrivada)) {
                // The certificate is read from ClassO.Certificado, and only its ValidoHasta is
                // used.
                claseCertificado certificado = new claseCertificado(ClassO.Certificado);
                // From three months before expiry a warning is shown, but it does not block; on or
                // after the expiry date validation fails. Example: with ValidoHasta 2 June, the
                // warning starts after 2 March.
                System.DateTime mydateporvencer = certificado.ValidoHasta.AddMonths(-3);
                // Dates are compared without time. For example, 80 days before expiry the warning
                // appears, and 120 days before nothing is shown.
                if (DateTime.Now.Date < certificado.ValidoHasta.Date) {
                    if (DateTime.Now.Date > mydateporvencer.Date) {
                        string mymgs = "CERTIFICADO PROXIMO A CADUCAR: " + certificado.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", mymgs);
                    }
                } else {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "RENOVAR CERTIFICADO");
                    mybool = false;
                }
            } else {
                ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                mybool = false;
            }
            return mybool;
        }

        /// <summary>
        /// Returns true only when the folio's busy row was read and its flag is off. When nothing
        /// is read it returns false without an alert of its own.
        /// </summary>
        private bool ValidarOcupado() {
            DataTable dt = default;
            char[] sep = { '|' };
            int myidfolio = Convert.ToInt32(cbFolio.SelectedValue);
            dt = ClassFolSuc.LeerFacturando(myidfolio);
            bool mybool = ClassAb.DatatableWhithRows(dt);
            if (mybool == true) {
                bool ocupado = Convert.ToBoolean(dt.Rows[0]["cfd_facturando"]);
                if (ocupado == true) {
                    // Example: "2|5|<timestamp>" gives sucursal 2, terminal 5, and the date from
                    // the last piece.
                    string[] sepocupando = dt.Rows[0]["cfd_facturandofecha"].ToString().Split(sep);
                    int lastone = sepocupando.Length - 1;
                    int ocupadosucursal = Convert.ToInt32(sepocupando[0]);
                    DateTime ocupadofecha = Convert.ToDateTime(sepocupando[lastone]);
                    int ocupadoterminal = 0;
                    // A missing or non-numeric terminal piece is tolerated and leaves terminal 0,
                    // so older lock strings with only sucursal|date still produce a message.
                    try {
                        ocupadoterminal = Convert.ToInt32(sepocupando[1]);
                    } catch (Exception) {
                    }
                    // The message names the busy sucursal, the terminal as number plus letter, and
                    // the lock time in the short "g" format.
                    claseSucursalesJalmeniaLocal classOcupadoSuc = new claseSucursalesJalmeniaLocal(ocupadosucursal);
                    claseSucursalesTerminalesLocal classOcupadoTerm = new claseSucursalesTerminalesLocal(ocupadoterminal);
                    string mymsg = "SUCURSAL | " + classOcupadoSuc.Nombre + System.Environment.NewLine;
                    mymsg = mymsg + "TERMINAL | " + classOcupadoTerm.Numero.ToString() + classOcupadoTerm.Letra + System.Environment.NewLine;
                    mymsg = mymsg + "FECHA | " + ocupadofecha.ToString("g") + System.Environment.NewLine;
                    ClassAv.Alerta(TipoAlerta.Error, "FOLIO OCUPADO", mymsg);
                    mybool = false;
                }
            }
            return mybool;
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure: selected tickets, cloud sync,
        /// certificate, then the user's confirmation.
        /// </summary>
        private bool ValidarTodo() {
            bool mybool = ValidarNotaGlobal();
            if ((mybool == true)) {
                // The cloud-sync check runs only after tickets are selected, and its result is
                // also stored in claseTemporalv for later use.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                mybool = claseTemporalv.NubeActualizada;
            }
            if ((mybool == true)) {
                mybool = ValidarCSD();
            }
            if ((mybool == true)) {
                // _Respuesta is reset before the question because the alert dialog sets it only on
                // a yes answer.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "NOTA DE CREDITO GLOBAL", "DESEA CONTINUAR ?", this);
                mybool = _Respuesta;
            }
            return mybool;
        }

        /// <summary>
        /// When the read finds no row, the ids and paths keep whatever values they had, and those
        /// are unset before the first stamp.
        /// </summary>
        private void LeerCfdiValoresUltimoTimbrado() {
            // The paths are rebuilt from the most recently inserted local credit note, so this
            // relies on the note just stamped being the last one inserted.
            _idlocal = ClassNcLoc.UltimoCfdiIngresado();
            // Files live in a NOTASCREDITO folder under ClassO.CarpetaLocal; the base-folder
            // helper is called on that path before the file names are built.
            string croot = ClassO.CarpetaLocal + ("\\NOTASCREDITO");
            ClassAb.CrearDirectoriosBase(croot);
            DataTable mydatatable = ClassNcLoc.LeerCfdiSingle(_idlocal);
            bool mybool = ClassAb.DatatableWhithRows(mydatatable);
            if ((mybool == true)) {
                _idsucursal = Convert.ToInt32(mydatatable.Rows[0]["cfd_idsucursal"]);
                _idterminal = Convert.ToInt32(mydatatable.Rows[0]["cfd_idterminal"]);
                _idcliente = Convert.ToInt32(mydatatable.Rows[0]["cfd_idcliente"]);
                string myserie = mydatatable.Rows[0]["cfd_serie"].ToString() + mydatatable.Rows[0]["cfd_folio"].ToString();
                // File name pattern: nc_<serie><folio>s<sucursal>t<terminal>, e.g. serie "NC",
                // folio "15", sucursal 2, terminal 3 gives nc_NC15s2t3.pdf under NOTASCREDITO.
                string myfoliofinal = myserie + "s" + _idsucursal + "t" + _idterminal;
                _pdfruta = croot + ("\\nc_") + myfoliofinal + (".pdf");
                _xmlruta = croot + ("\\nc_") + myfoliofinal + (".xml");
            }
        }

        /// <summary>
        /// Reloads the folio record and its ClassPacs record from the current folio id, then shows
        /// the balance; for example, 31 appears as a normal alert and 30 as an error.
        /// </summary>
        private void ConsultarSaldoTimbres() {
            int myidfoliosucurusal = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFolSuc = new claseCfdiFoliosPorSuc(myidfoliosucurusal);
            ClassPacs = new claseCfdiPacs(ClassFolSuc.IdCfdisPac);
            string mysaldo = ClassPacs.SaldoTimbres.ToString("###,##0");
            string mymsg = "TIMBRES DISPONIBLES: " + mysaldo;
            // A stamp balance of 30 or fewer is shown as an error alert; it is only informational
            // and does not stop anything.
            if ((ClassPacs.SaldoTimbres > 30)) {
                ClassAv.Alerta(TipoAlerta.Noerror, "TIMBRES", mymsg);
            } else {
                ClassAv.Alerta(TipoAlerta.Error, "TIMBRES", mymsg);
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The totals in panRecibos are anchored to the bottom with negative Y at
        /// the 50 px collapsed height, so anchoring keeps their distance to the bottom edge. When
        /// Expandir opens the panel to 600, the subtotal box (Y -2, height 33, 19 px from the
        /// bottom) moves to Y 548.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarCfdiNotaCreditoGlobal));
            this.dgvTickets = new DataGridView();
            this.dgvcSeleccionadoImg = new DataGridViewImageColumn();
            this.dgvcFacturado = new DataGridViewImageColumn();
            this.dgvcTicket = new DataGridViewTextBoxColumn();
            this.dgvcFecha = new DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new DataGridViewTextBoxColumn();
            this.dgvcIva = new DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new DataGridViewTextBoxColumn();
            this.dgvcTotal = new DataGridViewTextBoxColumn();
            this.dgvcSucursal = new DataGridViewTextBoxColumn();
            this.dgvcTerminal = new DataGridViewTextBoxColumn();
            this.dgvcFormaPago = new DataGridViewTextBoxColumn();
            this.dgvcIdTicket = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new DataGridViewTextBoxColumn();
            this.dgvcIdCorteZ = new DataGridViewTextBoxColumn();
            this.dgvcFechaCompleta = new DataGridViewTextBoxColumn();
            this.dgvcUnitarioSF = new DataGridViewTextBoxColumn();
            this.dgvcSeleccionadoInt = new DataGridViewTextBoxColumn();
            this.dgvcFacturadoInt = new DataGridViewTextBoxColumn();
            this.dgvcSeleccionable = new DataGridViewTextBoxColumn();
            this.dgvcIdFormaPago = new DataGridViewTextBoxColumn();
            this.txtTotal = new TextBox();
            this.lblTotal = new Label();
            this.lblIgnorados = new Label();
            this.txtTipoDeCambio = new TextBox();
            this.label14 = new Label();
            this.cbMoneda = new ComboBox();
            this.label8 = new Label();
            this.gbFrame = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panEmisor = new Panel();
            this.txtDireccionEmisor = new TextBox();
            this.label33 = new Label();
            this.txtRegimenFiscalEmisor = new TextBox();
            this.label34 = new Label();
            this.txtRazonSocialEmisor = new TextBox();
            this.label35 = new Label();
            this.txtNombreComercialEmisor = new TextBox();
            this.label36 = new Label();
            this.btnEmisor = new Button();
            this.panReceptor = new Panel();
            this.txtDireccionReceptor = new TextBox();
            this.label32 = new Label();
            this.txtRegimenFiscalReceptor = new TextBox();
            this.label31 = new Label();
            this.txtRazonSocialReceptor = new TextBox();
            this.label23 = new Label();
            this.txtNombreComercialReceptor = new TextBox();
            this.label11 = new Label();
            this.btnReceptor = new Button();
            this.panRecibos = new Panel();
            this.panel8 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.btnSeleccionarFormaPago = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnBuscarFacturaGlobal = new Button();
            this.panel6 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnSeleccionarTodos = new Button();
            this.btnRecibos = new Button();
            this.label7 = new Label();
            this.txtImpuestos = new TextBox();
            this.label6 = new Label();
            this.txtIva = new TextBox();
            this.label4 = new Label();
            this.txtSubtotal = new TextBox();
            this.label3 = new Label();
            this.lblNc = new Label();
            this.panFormaPago = new Panel();
            this.btnFormaPago = new Button();
            this.label25 = new Label();
            this.dtpHora = new DateTimePicker();
            this.label24 = new Label();
            this.dtpFecha = new DateTimePicker();
            this.cbFolio = new ComboBox();
            this.label12 = new Label();
            this.label15 = new Label();
            this.cbFormaPago = new ComboBox();
            this.label17 = new Label();
            this.cbUsoCfdi = new ComboBox();
            this.cbMetodoPago = new ComboBox();
            this.label18 = new Label();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnTimbrar = new Button();
            this.groupBox2 = new GroupBox();
            this.lblGlobal = new Label();
            ((ISupportInitialize)(this.dgvTickets)).BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panRecibos.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panFormaPago.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // dgvTickets
            //
            this.dgvTickets.AllowUserToAddRows = false;
            this.dgvTickets.AllowUserToDeleteRows = false;
            this.dgvTickets.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTickets.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTickets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTickets.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcSeleccionadoImg,
                this.dgvcFacturado,
                this.dgvcTicket,
                this.dgvcFecha,
                this.dgvcSubtotal,
                this.dgvcIva,
                this.dgvcImpuestos,
                this.dgvcTotal,
                this.dgvcSucursal,
                this.dgvcTerminal,
                this.dgvcFormaPago,
                this.dgvcIdTicket,
                this.dgvcIdSucursal,
                this.dgvcIdTerminal,
                this.dgvcIdCorteZ,
                this.dgvcFechaCompleta,
                this.dgvcUnitarioSF,
                this.dgvcSeleccionadoInt,
                this.dgvcFacturadoInt,
                this.dgvcSeleccionable,
                this.dgvcIdFormaPago});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Location = new Point(18, 103);
            this.dgvTickets.MultiSelect = false;
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.ReadOnly = true;
            this.dgvTickets.RowHeadersVisible = false;
            this.dgvTickets.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTickets.Size = new Size(896, 378);
            this.dgvTickets.TabIndex = 2;
            this.dgvTickets.DoubleClick += new EventHandler(this.DgvTickets_DoubleClick);
            this.dgvTickets.KeyDown += new KeyEventHandler(this.DgvTickets_KeyDown);
            //
            // dgvcSeleccionadoImg
            //
            this.dgvcSeleccionadoImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcSeleccionadoImg.HeaderText = "S";
            this.dgvcSeleccionadoImg.MinimumWidth = 40;
            this.dgvcSeleccionadoImg.Name = "dgvcSeleccionadoImg";
            this.dgvcSeleccionadoImg.ReadOnly = true;
            this.dgvcSeleccionadoImg.Width = 40;
            //
            // dgvcFacturado
            //
            this.dgvcFacturado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFacturado.HeaderText = "NC";
            this.dgvcFacturado.MinimumWidth = 40;
            this.dgvcFacturado.Name = "dgvcFacturado";
            this.dgvcFacturado.ReadOnly = true;
            this.dgvcFacturado.Width = 40;
            //
            // dgvcTicket
            //
            this.dgvcTicket.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTicket.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTicket.HeaderText = "DEVOLUCION";
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTicket.Width = 98;
            //
            // dgvcFecha
            //
            this.dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            //
            // dgvcSubtotal
            //
            this.dgvcSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            //
            // dgvcIva
            //
            this.dgvcIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            //
            // dgvcImpuestos
            //
            this.dgvcImpuestos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            //
            // dgvcTotal
            //
            this.dgvcTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = Color.Lavender;
            dataGridViewCellStyle8.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            //
            // dgvcSucursal
            //
            this.dgvcSucursal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
            //
            // dgvcTerminal
            //
            this.dgvcTerminal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTerminal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcTerminal.HeaderText = "TERMINAL";
            this.dgvcTerminal.Name = "dgvcTerminal";
            this.dgvcTerminal.ReadOnly = true;
            this.dgvcTerminal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminal.Width = 79;
            //
            // dgvcFormaPago
            //
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgvcFormaPago.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcFormaPago.HeaderText = "FORMA PAGO";
            this.dgvcFormaPago.MinimumWidth = 200;
            this.dgvcFormaPago.Name = "dgvcFormaPago";
            this.dgvcFormaPago.ReadOnly = true;
            this.dgvcFormaPago.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPago.Width = 200;
            //
            // dgvcIdTicket
            //
            this.dgvcIdTicket.HeaderText = "id ticket";
            this.dgvcIdTicket.Name = "dgvcIdTicket";
            this.dgvcIdTicket.ReadOnly = true;
            this.dgvcIdTicket.Visible = false;
            //
            // dgvcIdSucursal
            //
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            //
            // dgvcIdTerminal
            //
            this.dgvcIdTerminal.HeaderText = "id terminal";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.ReadOnly = true;
            this.dgvcIdTerminal.Visible = false;
            //
            // dgvcIdCorteZ
            //
            this.dgvcIdCorteZ.HeaderText = "id cortez";
            this.dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            this.dgvcIdCorteZ.ReadOnly = true;
            this.dgvcIdCorteZ.Visible = false;
            //
            // dgvcFechaCompleta
            //
            this.dgvcFechaCompleta.HeaderText = "fecha completa";
            this.dgvcFechaCompleta.Name = "dgvcFechaCompleta";
            this.dgvcFechaCompleta.ReadOnly = true;
            this.dgvcFechaCompleta.Visible = false;
            //
            // dgvcUnitarioSF
            //
            this.dgvcUnitarioSF.HeaderText = "unitario sf";
            this.dgvcUnitarioSF.Name = "dgvcUnitarioSF";
            this.dgvcUnitarioSF.ReadOnly = true;
            this.dgvcUnitarioSF.Visible = false;
            //
            // dgvcSeleccionadoInt
            //
            this.dgvcSeleccionadoInt.HeaderText = "seleccionado int";
            this.dgvcSeleccionadoInt.Name = "dgvcSeleccionadoInt";
            this.dgvcSeleccionadoInt.ReadOnly = true;
            this.dgvcSeleccionadoInt.Resizable = DataGridViewTriState.True;
            this.dgvcSeleccionadoInt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSeleccionadoInt.Visible = false;
            //
            // dgvcFacturadoInt
            //
            this.dgvcFacturadoInt.HeaderText = "facturado int";
            this.dgvcFacturadoInt.Name = "dgvcFacturadoInt";
            this.dgvcFacturadoInt.ReadOnly = true;
            this.dgvcFacturadoInt.Visible = false;
            //
            // dgvcSeleccionable
            //
            this.dgvcSeleccionable.HeaderText = "seleccionable";
            this.dgvcSeleccionable.Name = "dgvcSeleccionable";
            this.dgvcSeleccionable.ReadOnly = true;
            this.dgvcSeleccionable.Visible = false;
            //
            // dgvcIdFormaPago
            //
            this.dgvcIdFormaPago.HeaderText = "id forma pago";
            this.dgvcIdFormaPago.Name = "dgvcIdFormaPago";
            this.dgvcIdFormaPago.ReadOnly = true;
            this.dgvcIdFormaPago.Visible = false;
            //
            // txtTotal
            //
            this.txtTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Cursor = Cursors.Default;
            this.txtTotal.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTotal.Location = new Point(536, -2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(200, 33);
            this.txtTotal.TabIndex = 44;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            //
            // lblTotal
            //
            this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotal.Location = new Point(15, -66);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(75, 21);
            this.lblTotal.TabIndex = 45;
            this.lblTotal.Text = "RECIBOS";
            //
            // lblIgnorados
            //
            this.lblIgnorados.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblIgnorados.AutoSize = true;
            this.lblIgnorados.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIgnorados.Location = new Point(220, -66);
            this.lblIgnorados.Name = "lblIgnorados";
            this.lblIgnorados.Size = new Size(105, 21);
            this.lblIgnorados.TabIndex = 46;
            this.lblIgnorados.Text = "IGNORADOS";
            //
            // txtTipoDeCambio
            //
            this.txtTipoDeCambio.BorderStyle = BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Enabled = false;
            this.txtTipoDeCambio.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTipoDeCambio.Location = new Point(208, 281);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new Size(150, 25);
            this.txtTipoDeCambio.TabIndex = 152;
            this.txtTipoDeCambio.Text = "1";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new Point(208, 265);
            this.label14.Name = "label14";
            this.label14.Size = new Size(94, 13);
            this.label14.TabIndex = 157;
            this.label14.Text = "TIPO DE CAMBIO";
            //
            // cbMoneda
            //
            this.cbMoneda.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMoneda.Enabled = false;
            this.cbMoneda.FlatStyle = FlatStyle.Flat;
            this.cbMoneda.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new Point(52, 281);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new Size(150, 25);
            this.cbMoneda.TabIndex = 151;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new Point(52, 265);
            this.label8.Name = "label8";
            this.label8.Size = new Size(54, 13);
            this.label8.TabIndex = 156;
            this.label8.Text = "MONEDA";
            //
            // gbFrame
            //
            this.gbFrame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFrame.Controls.Add(this.flowLayoutPanel1);
            this.gbFrame.Location = new Point(12, 105);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new Size(960, 544);
            this.gbFrame.TabIndex = 48;
            this.gbFrame.TabStop = false;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panEmisor);
            this.flowLayoutPanel1.Controls.Add(this.panReceptor);
            this.flowLayoutPanel1.Controls.Add(this.panRecibos);
            this.flowLayoutPanel1.Controls.Add(this.panFormaPago);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(954, 525);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // panEmisor
            //
            this.panEmisor.BackColor = Color.LightGray;
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.Location = new Point(3, 3);
            this.panEmisor.Name = "panEmisor";
            this.panEmisor.Size = new Size(930, 50);
            this.panEmisor.TabIndex = 3;
            //
            // txtDireccionEmisor
            //
            this.txtDireccionEmisor.BorderStyle = BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDireccionEmisor.Location = new Point(15, 230);
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 216;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label33.Location = new Point(15, 214);
            this.label33.Name = "label33";
            this.label33.Size = new Size(65, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "DIRECCION";
            //
            // txtRegimenFiscalEmisor
            //
            this.txtRegimenFiscalEmisor.BorderStyle = BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRegimenFiscalEmisor.Location = new Point(15, 182);
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 214;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label34.Location = new Point(15, 166);
            this.label34.Name = "label34";
            this.label34.Size = new Size(92, 13);
            this.label34.TabIndex = 215;
            this.label34.Text = "REGIMEN FISCAL";
            //
            // txtRazonSocialEmisor
            //
            this.txtRazonSocialEmisor.BorderStyle = BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRazonSocialEmisor.Location = new Point(15, 134);
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new Size(900, 29);
            this.txtRazonSocialEmisor.TabIndex = 212;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label35.Location = new Point(15, 118);
            this.label35.Name = "label35";
            this.label35.Size = new Size(84, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "RAZON SOCIAL";
            //
            // txtNombreComercialEmisor
            //
            this.txtNombreComercialEmisor.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombreComercialEmisor.Location = new Point(15, 86);
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 210;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label36.Location = new Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new Size(118, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "NOMBRE COMERCIAL";
            //
            // btnEmisor
            //
            this.btnEmisor.Cursor = Cursors.Hand;
            this.btnEmisor.Dock = DockStyle.Top;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = FlatStyle.Flat;
            this.btnEmisor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnEmisor.Image = Resources.abajo25;
            this.btnEmisor.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEmisor.Location = new Point(0, 0);
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Padding = new Padding(10, 0, 0, 0);
            this.btnEmisor.Size = new Size(930, 40);
            this.btnEmisor.TabIndex = 153;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Click += new EventHandler(this.btnEmisor_Click);
            //
            // panReceptor
            //
            this.panReceptor.BackColor = Color.LightGray;
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label11);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.Location = new Point(3, 59);
            this.panReceptor.Name = "panReceptor";
            this.panReceptor.Size = new Size(930, 50);
            this.panReceptor.TabIndex = 4;
            //
            // txtDireccionReceptor
            //
            this.txtDireccionReceptor.BorderStyle = BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDireccionReceptor.Location = new Point(16, 226);
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 162;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label32.Location = new Point(16, 210);
            this.label32.Name = "label32";
            this.label32.Size = new Size(65, 13);
            this.label32.TabIndex = 163;
            this.label32.Text = "DIRECCION";
            //
            // txtRegimenFiscalReceptor
            //
            this.txtRegimenFiscalReceptor.BorderStyle = BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRegimenFiscalReceptor.Location = new Point(16, 178);
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 160;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.Location = new Point(16, 162);
            this.label31.Name = "label31";
            this.label31.Size = new Size(92, 13);
            this.label31.TabIndex = 161;
            this.label31.Text = "REGIMEN FISCAL";
            //
            // txtRazonSocialReceptor
            //
            this.txtRazonSocialReceptor.BorderStyle = BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRazonSocialReceptor.Location = new Point(16, 130);
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new Size(900, 29);
            this.txtRazonSocialReceptor.TabIndex = 158;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label23.Location = new Point(16, 114);
            this.label23.Name = "label23";
            this.label23.Size = new Size(84, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "RAZON SOCIAL";
            //
            // txtNombreComercialReceptor
            //
            this.txtNombreComercialReceptor.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombreComercialReceptor.Location = new Point(16, 82);
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 156;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(16, 66);
            this.label11.Name = "label11";
            this.label11.Size = new Size(118, 13);
            this.label11.TabIndex = 157;
            this.label11.Text = "NOMBRE COMERCIAL";
            //
            // btnReceptor
            //
            this.btnReceptor.Cursor = Cursors.Hand;
            this.btnReceptor.Dock = DockStyle.Top;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = FlatStyle.Flat;
            this.btnReceptor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnReceptor.Image = Resources.abajo25;
            this.btnReceptor.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReceptor.Location = new Point(0, 0);
            this.btnReceptor.Name = "btnReceptor";
            this.btnReceptor.Padding = new Padding(10, 0, 0, 0);
            this.btnReceptor.Size = new Size(930, 40);
            this.btnReceptor.TabIndex = 153;
            this.btnReceptor.Text = "RECEPTOR";
            this.btnReceptor.TextAlign = ContentAlignment.MiddleLeft;
            this.btnReceptor.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnReceptor.UseVisualStyleBackColor = true;
            this.btnReceptor.Click += new EventHandler(this.btnReceptor_Click);
            //
            // panRecibos
            //
            this.panRecibos.BackColor = Color.LightGray;
            this.panRecibos.Controls.Add(this.panel8);
            this.panRecibos.Controls.Add(this.panel7);
            this.panRecibos.Controls.Add(this.panel6);
            this.panRecibos.Controls.Add(this.dgvTickets);
            this.panRecibos.Controls.Add(this.btnRecibos);
            this.panRecibos.Controls.Add(this.label7);
            this.panRecibos.Controls.Add(this.txtImpuestos);
            this.panRecibos.Controls.Add(this.label6);
            this.panRecibos.Controls.Add(this.txtIva);
            this.panRecibos.Controls.Add(this.label4);
            this.panRecibos.Controls.Add(this.txtSubtotal);
            this.panRecibos.Controls.Add(this.label3);
            this.panRecibos.Controls.Add(this.txtTotal);
            this.panRecibos.Controls.Add(this.lblNc);
            this.panRecibos.Controls.Add(this.lblIgnorados);
            this.panRecibos.Controls.Add(this.lblTotal);
            this.panRecibos.Location = new Point(3, 115);
            this.panRecibos.Name = "panRecibos";
            this.panRecibos.Size = new Size(930, 50);
            this.panRecibos.TabIndex = 5;
            //
            // panel8
            //
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnSeleccionarFormaPago);
            this.panel8.ForeColor = Color.Gray;
            this.panel8.Location = new Point(194, 52);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(200, 40);
            this.panel8.TabIndex = 345;
            //
            // pictureBox8
            //
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = Resources.formapago32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            //
            // btnSeleccionarFormaPago
            //
            this.btnSeleccionarFormaPago.Cursor = Cursors.Hand;
            this.btnSeleccionarFormaPago.FlatAppearance.BorderColor = Color.Gray;
            this.btnSeleccionarFormaPago.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarFormaPago.FlatStyle = FlatStyle.Flat;
            this.btnSeleccionarFormaPago.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSeleccionarFormaPago.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSeleccionarFormaPago.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionarFormaPago.Location = new Point(40, 0);
            this.btnSeleccionarFormaPago.Name = "btnSeleccionarFormaPago";
            this.btnSeleccionarFormaPago.Size = new Size(160, 40);
            this.btnSeleccionarFormaPago.TabIndex = 338;
            this.btnSeleccionarFormaPago.Text = "SELECCIONAR\u00A0FORMA\u00A0PAGO";
            this.btnSeleccionarFormaPago.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionarFormaPago.UseVisualStyleBackColor = true;
            this.btnSeleccionarFormaPago.Click += new EventHandler(this.btnSeleccionarFormaPago_Click);
            //
            // panel7
            //
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnBuscarFacturaGlobal);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(400, 52);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(190, 40);
            this.panel7.TabIndex = 344;
            //
            // pictureBox7
            //
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Resources.qrg32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            //
            // btnBuscarFacturaGlobal
            //
            this.btnBuscarFacturaGlobal.Cursor = Cursors.Hand;
            this.btnBuscarFacturaGlobal.FlatAppearance.BorderColor = Color.Gray;
            this.btnBuscarFacturaGlobal.FlatAppearance.BorderSize = 0;
            this.btnBuscarFacturaGlobal.FlatStyle = FlatStyle.Flat;
            this.btnBuscarFacturaGlobal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBuscarFacturaGlobal.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnBuscarFacturaGlobal.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBuscarFacturaGlobal.Location = new Point(40, 0);
            this.btnBuscarFacturaGlobal.Name = "btnBuscarFacturaGlobal";
            this.btnBuscarFacturaGlobal.Size = new Size(150, 40);
            this.btnBuscarFacturaGlobal.TabIndex = 338;
            this.btnBuscarFacturaGlobal.Text = "BUSCAR\u00A0FACTURA\u00A0GLOBAL";
            this.btnBuscarFacturaGlobal.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBuscarFacturaGlobal.UseVisualStyleBackColor = true;
            this.btnBuscarFacturaGlobal.Click += new EventHandler(this.btnBuscarFacturaGlobal_Click);
            //
            // panel6
            //
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnSeleccionarTodos);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(18, 52);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(170, 40);
            this.panel6.TabIndex = 343;
            //
            // pictureBox6
            //
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Resources.check32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            //
            // btnSeleccionarTodos
            //
            this.btnSeleccionarTodos.Cursor = Cursors.Hand;
            this.btnSeleccionarTodos.FlatAppearance.BorderColor = Color.Gray;
            this.btnSeleccionarTodos.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarTodos.FlatStyle = FlatStyle.Flat;
            this.btnSeleccionarTodos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSeleccionarTodos.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSeleccionarTodos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionarTodos.Location = new Point(40, 0);
            this.btnSeleccionarTodos.Name = "btnSeleccionarTodos";
            this.btnSeleccionarTodos.Size = new Size(130, 40);
            this.btnSeleccionarTodos.TabIndex = 338;
            this.btnSeleccionarTodos.Text = "SELECCIONAR\u00A0TODOS";
            this.btnSeleccionarTodos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionarTodos.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodos.Click += new EventHandler(this.btnSeleccionarTodos_Click);
            //
            // btnRecibos
            //
            this.btnRecibos.Cursor = Cursors.Hand;
            this.btnRecibos.Dock = DockStyle.Top;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = FlatStyle.Flat;
            this.btnRecibos.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRecibos.ForeColor = Color.Crimson;
            this.btnRecibos.Image = Resources.abajo25;
            this.btnRecibos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRecibos.Location = new Point(0, 0);
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Padding = new Padding(10, 0, 0, 0);
            this.btnRecibos.Size = new Size(930, 40);
            this.btnRecibos.TabIndex = 153;
            this.btnRecibos.Text = "DEVOLUCIONES";
            this.btnRecibos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRecibos.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Click += new EventHandler(this.btnRecibos_Click);
            //
            // label7
            //
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(380, -18);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 13);
            this.label7.TabIndex = 215;
            this.label7.Text = "IMPUESTOS";
            //
            // txtImpuestos
            //
            this.txtImpuestos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtImpuestos.BorderStyle = BorderStyle.FixedSingle;
            this.txtImpuestos.Cursor = Cursors.Default;
            this.txtImpuestos.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtImpuestos.Location = new Point(380, -2);
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Size = new Size(150, 33);
            this.txtImpuestos.TabIndex = 214;
            this.txtImpuestos.TabStop = false;
            this.txtImpuestos.TextAlign = HorizontalAlignment.Right;
            //
            // label6
            //
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(224, -18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(24, 13);
            this.label6.TabIndex = 213;
            this.label6.Text = "IVA";
            //
            // txtIva
            //
            this.txtIva.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtIva.BorderStyle = BorderStyle.FixedSingle;
            this.txtIva.Cursor = Cursors.Default;
            this.txtIva.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtIva.Location = new Point(224, -2);
            this.txtIva.Name = "txtIva";
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new Size(150, 33);
            this.txtIva.TabIndex = 212;
            this.txtIva.TabStop = false;
            this.txtIva.TextAlign = HorizontalAlignment.Right;
            //
            // label4
            //
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(18, -18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 13);
            this.label4.TabIndex = 211;
            this.label4.Text = "SUBTOTAL";
            //
            // txtSubtotal
            //
            this.txtSubtotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtSubtotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubtotal.Cursor = Cursors.Default;
            this.txtSubtotal.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSubtotal.Location = new Point(18, -2);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new Size(200, 33);
            this.txtSubtotal.TabIndex = 210;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = HorizontalAlignment.Right;
            //
            // label3
            //
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(536, -18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 209;
            this.label3.Text = "TOTAL";
            //
            // lblNc
            //
            this.lblNc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNc.AutoSize = true;
            this.lblNc.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNc.Location = new Point(426, -66);
            this.lblNc.Name = "lblNc";
            this.lblNc.Size = new Size(123, 21);
            this.lblNc.TabIndex = 216;
            this.lblNc.Text = "NOTA CREDITO";
            //
            // panFormaPago
            //
            this.panFormaPago.BackColor = Color.LightGray;
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.txtTipoDeCambio);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label14);
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.label12);
            this.panFormaPago.Controls.Add(this.label15);
            this.panFormaPago.Controls.Add(this.cbMoneda);
            this.panFormaPago.Controls.Add(this.label8);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label17);
            this.panFormaPago.Controls.Add(this.cbUsoCfdi);
            this.panFormaPago.Controls.Add(this.cbMetodoPago);
            this.panFormaPago.Controls.Add(this.label18);
            this.panFormaPago.Location = new Point(3, 171);
            this.panFormaPago.Name = "panFormaPago";
            this.panFormaPago.Size = new Size(930, 50);
            this.panFormaPago.TabIndex = 8;
            //
            // btnFormaPago
            //
            this.btnFormaPago.Cursor = Cursors.Hand;
            this.btnFormaPago.Dock = DockStyle.Top;
            this.btnFormaPago.FlatAppearance.BorderSize = 0;
            this.btnFormaPago.FlatStyle = FlatStyle.Flat;
            this.btnFormaPago.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnFormaPago.Image = Resources.abajo25;
            this.btnFormaPago.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFormaPago.Location = new Point(0, 0);
            this.btnFormaPago.Name = "btnFormaPago";
            this.btnFormaPago.Padding = new Padding(10, 0, 0, 0);
            this.btnFormaPago.Size = new Size(930, 40);
            this.btnFormaPago.TabIndex = 153;
            this.btnFormaPago.Text = "FORMA DE PAGO";
            this.btnFormaPago.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFormaPago.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFormaPago.UseVisualStyleBackColor = true;
            this.btnFormaPago.Click += new EventHandler(this.btnFormaPago_Click);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label25.Location = new Point(714, 67);
            this.label25.Name = "label25";
            this.label25.Size = new Size(38, 13);
            this.label25.TabIndex = 201;
            this.label25.Text = "HORA";
            //
            // dtpHora
            //
            this.dtpHora.CustomFormat = "hh:mm:ss tt";
            this.dtpHora.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpHora.Format = DateTimePickerFormat.Custom;
            this.dtpHora.Location = new Point(714, 83);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new Size(157, 29);
            this.dtpHora.TabIndex = 200;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.Location = new Point(508, 67);
            this.label24.Name = "label24";
            this.label24.Size = new Size(41, 13);
            this.label24.TabIndex = 199;
            this.label24.Text = "FECHA";
            //
            // dtpFecha
            //
            this.dtpFecha.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(508, 83);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(200, 29);
            this.dtpFecha.TabIndex = 198;
            //
            // cbFolio
            //
            this.cbFolio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = FlatStyle.Flat;
            this.cbFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Location = new Point(52, 83);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new Size(450, 29);
            this.cbFolio.TabIndex = 245;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(52, 67);
            this.label12.Name = "label12";
            this.label12.Size = new Size(155, 13);
            this.label12.TabIndex = 246;
            this.label12.Text = "SIGUIENTE NOTA DE CREDITO";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(52, 217);
            this.label15.Name = "label15";
            this.label15.Size = new Size(57, 13);
            this.label15.TabIndex = 160;
            this.label15.Text = "USO CFDI";
            //
            // cbFormaPago
            //
            this.cbFormaPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = FlatStyle.Flat;
            this.cbFormaPago.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new Point(52, 137);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new Size(819, 29);
            this.cbFormaPago.TabIndex = 153;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.Location = new Point(52, 121);
            this.label17.Name = "label17";
            this.label17.Size = new Size(46, 13);
            this.label17.TabIndex = 158;
            this.label17.Text = "FORMA";
            //
            // cbUsoCfdi
            //
            this.cbUsoCfdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUsoCfdi.Enabled = false;
            this.cbUsoCfdi.FlatStyle = FlatStyle.Flat;
            this.cbUsoCfdi.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbUsoCfdi.FormattingEnabled = true;
            this.cbUsoCfdi.Location = new Point(52, 233);
            this.cbUsoCfdi.Name = "cbUsoCfdi";
            this.cbUsoCfdi.Size = new Size(819, 29);
            this.cbUsoCfdi.TabIndex = 159;
            //
            // cbMetodoPago
            //
            this.cbMetodoPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Enabled = false;
            this.cbMetodoPago.FlatStyle = FlatStyle.Flat;
            this.cbMetodoPago.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.Location = new Point(52, 185);
            this.cbMetodoPago.MaxDropDownItems = 3;
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new Size(819, 29);
            this.cbMetodoPago.TabIndex = 149;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.Location = new Point(52, 169);
            this.label18.Name = "label18";
            this.label18.Size = new Size(53, 13);
            this.label18.TabIndex = 154;
            this.label18.Text = "METODO";
            //
            // panel2
            //
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 343;
            //
            // pictureBox2
            //
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            //
            // btnSalir
            //
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            //
            // panel1
            //
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            //
            // pictureBox1
            //
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Resources.timbrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            //
            // btnTimbrar
            //
            this.btnTimbrar.Cursor = Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = FlatStyle.Flat;
            this.btnTimbrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnTimbrar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnTimbrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTimbrar.Location = new Point(40, 0);
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Size = new Size(90, 40);
            this.btnTimbrar.TabIndex = 338;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Click += new EventHandler(this.btnTimbrar_Click);
            //
            // groupBox2
            //
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.lblGlobal);
            this.groupBox2.Location = new Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 40);
            this.groupBox2.TabIndex = 344;
            this.groupBox2.TabStop = false;
            //
            // lblGlobal
            //
            this.lblGlobal.AutoSize = true;
            this.lblGlobal.BackColor = Color.Transparent;
            this.lblGlobal.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGlobal.ForeColor = Color.Green;
            this.lblGlobal.Location = new Point(7, 10);
            this.lblGlobal.Name = "lblGlobal";
            this.lblGlobal.Size = new Size(167, 25);
            this.lblGlobal.TabIndex = 131;
            this.lblGlobal.Text = "FACTURA GLOBAL";
            //
            // frmEditarCfdiNotaCreditoGlobal
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbFrame);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiNotaCreditoGlobal";
            this.Text = "NUEVA NOTA DE CREDITO GLOBAL";
            this.Load += new EventHandler(this.frmEditarCfdiNotaCreditoGlobal_Load);
            this.Shown += new EventHandler(this.frmEditarCfdiNotaCreditoGlobal_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarCfdiNotaCreditoGlobal_KeyDown);
            ((ISupportInitialize)(this.dgvTickets)).EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panEmisor.PerformLayout();
            this.panReceptor.ResumeLayout(false);
            this.panReceptor.PerformLayout();
            this.panRecibos.ResumeLayout(false);
            this.panRecibos.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panFormaPago.ResumeLayout(false);
            this.panFormaPago.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
