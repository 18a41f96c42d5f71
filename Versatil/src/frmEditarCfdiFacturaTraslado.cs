/*
 * Builds a transfer-type CFDI from article lines gathered into a temporary concept store, then
 * hands it to a loader dialog for stamping. Lines come from the article catalogue, from selected
 * or pending receipts, and from earlier invoices or transfers. Each source writes rows through
 * ClassS, and RefreshGrid rebuilds dgvDetalle from that store, with a hidden temp id tying each
 * grid row back to its stored line. Related CFDIs live only in dgvCfdisRelacionados until
 * GenerarCFDI copies them into the store. Dialogs report back through the static claseTemporalv
 * and through this form's public _Respuesta and list properties. GenerarCFDI runs the validations,
 * fills claseTemporalv, checks and locks the folio, then opens the loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTraslado : Form
    {
        /// <summary>
        /// Helper whose grid and DataTable row checks gate most actions here; it also supplies the
        /// combo wheel handler and the server name used for pending receipts.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Private fields

        private int _idsucursal;
        /// <summary>
        /// Billing address id set only by SeleccionarCliente from the client's address lookup;
        /// CopiarEmisor and LimpiarReceptor leave it as it was.
        /// </summary>
        private int _iddireccionmaster;
        /// <summary>
        /// es-MX culture used for every Convert.ToDecimal on stored quantities and prices, so
        /// values are read with that culture's separators rather than the machine's.
        /// </summary>
        private System.Globalization.CultureInfo mexico;
        private int _idusuario;
        private string _usuario;
        /// <summary>
        /// Images swapped in at run time: the new/modify pair toggles the carta porte button, the
        /// check marks filled carta porte sections, and the arrow pair shows whether a section
        /// panel is open.
        /// </summary>
        private Image _imgnuevo;
        private Image _imgmodificar;
        private Image _ImgCheck;
        private Image _ImgAbajo;
        private Image _ImgArriba;
        /// <summary>
        /// Folio helper built in the constructor for folio reads and locks; ConsultarSaldoTimbres
        /// replaces it with an instance loaded for the selected folio.
        /// </summary>
        private claseCfdiFoliosPorSuc ClassFolSuc;
        private claseCfdiPacs ClassPacs;
        private claseCfdiFacturaa ClassCfdiFact;
        private claseCfdiFacturaTraslado ClassCfdiTras;
        private claseTicketsa ClassTic;
        /// <summary>
        /// Branch and terminal context, created in Inicializar on Shown rather than in the
        /// constructor, so any code reading IdSucursal or IdTerminal needs the form to have been
        /// shown; CargarSucursal recreates it.
        /// </summary>
        private claseMireDor ClassO;
        private claseSpeculum ClassS;
        /// <summary>
        /// Branch data loaded in Inicializar; CargarEmisor and CopiarEmisor both read it, so it
        /// must exist before either runs.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;
        private claseCfdiFacturaaLocal ClassCfdiFactLoc;
        private claseCfdiFacturaTrasladoLocal ClassCfdiTrasLoc;
        private claseTicketsaLocal ClassTicLoc;
        private claseArticulosaLocal ClassArtLoc;
        private claseClientesaLocal ClassCteLoc;
        private claseClientesDireccionesLocal ClassCteDirLoc;
        private claseCatUsoCfdiLocal ClassCatUsoLoc;
        private claseCatExportacionLocal ClassCatExpLoc;
        private claseCatTipoRelacionLocal ClassCatRelLoc;
        private claseCatRegimenFiscalLocal ClassCatRegiLoc;
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseConexion ClassC;
        private claseAssortedv ClassAv;

        #endregion Private fields

        /// <summary>
        /// Receptor client id: 0 after CopiarEmisor or LimpiarReceptor, otherwise the id picked in
        /// the client dialog; GenerarCFDI copies it into claseTemporalv.IdCliente.
        /// </summary>
        public int IdClienteMaster { get; set; }
        public string RazonClienteMaster { get; set; }
        /// <summary>
        /// Receipts chosen in frmTickets; SeleccionarTicket replaces it with an empty list before
        /// the dialog, and Inicializar loads whatever a caller stored here before the form was
        /// shown.
        /// </summary>
        public List<modRecibosIds> _ListRecibos { get; set; }
        /// <summary>
        /// Pending receipts chosen in frmTicketsPendientes and read by CargarTicketDetPendiente; no
        /// code in this form clears it.
        /// </summary>
        public List<modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }
        /// <summary>
        /// Answer slot for dialogs and question alerts that receive this form; every reader sets it
        /// to false first, so a dialog that closes without answering counts as no.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Only helpers that need no branch context are built here; ClassO, ClassSucLoc and
        /// ClassAmbArtLoc wait for Inicializar, and ClassCteLoc waits for a client choice or for
        /// GenerarCFDI.
        /// </summary>
        public frmEditarCfdiFacturaTraslado()
        {
            InitializeComponent();
            mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-MX");
            _imgnuevo = Properties.Resources.nuevo32;
            _imgmodificar = Properties.Resources.modificar32;
            _ImgCheck = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
            // Both lists start empty, so CargarTickets and CargarTicketDetPendiente have nothing
            // to load until a dialog or a caller fills them.
            _ListRecibos = new List<modRecibosIds>();
            _RecibosPendientesSeleccionados = new List<modRecibosPendientesSeleccionados>();
            ClassFolSuc = new claseCfdiFoliosPorSuc();
            ClassCfdiFact = new claseCfdiFacturaa();
            ClassCfdiTras = new claseCfdiFacturaTraslado();
            ClassTic = new claseTicketsa();
            ClassS = new claseSpeculum();
            ClassCfdiFactLoc = new claseCfdiFacturaaLocal();
            ClassCfdiTrasLoc = new claseCfdiFacturaTrasladoLocal();
            ClassTicLoc = new claseTicketsaLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            ClassCatUsoLoc = new claseCatUsoCfdiLocal();
            ClassCatExpLoc = new claseCatExportacionLocal();
            ClassC = new claseConexion();
            ClassAv = new claseAssortedv();
        }

        #region Load events

        private void frmEditarCfdiFacturaTraslado_Load(object sender, EventArgs e)
        {
            // The window is placed 10 px past the left edge and sized 20 px wider and 10 px taller
            // than the primary screen's working area.
            Location = new Point(-10, 0);
            int w = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int h = Screen.PrimaryScreen.WorkingArea.Height + 10;
            Width = w;
            Height = h;
            // Every section panel grows by the width beyond 1010 px; for a 1366 px working area w
            // is 1386, aumento is 376, and each 930 px panel becomes 1306 px. At w of 1000 or less
            // the panels keep their designer width.
            int aumento = w > 1000 ? w - 1010 : 0;
            panEmisor.Width += aumento;
            panReceptor.Width += aumento;
            panFechaEmision.Width += aumento;
            panArticulos.Width += aumento;
            panRelacionados.Width += aumento;
            panInformacionGeneral.Width += aumento;
            panCartaPorte.Width += aumento;
        }

        private void frmEditarCfdiFacturaTraslado_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys reach the form even when a grid or
            // box has focus; PageDown (Keys.Next) stamps, matching the PD on the TIMBRAR button,
            // and F1 to F4 match the other toolbar buttons.
            switch(e.KeyCode)
            {
                case Keys.Next:
                    GenerarCFDI();
                    break;
                case Keys.F1:
                    SeleccionarTicket();
                    break;
                case Keys.F2:
                    SeleccionarTicketPendiente();
                    break;
                case Keys.F3:
                    SeleccionarFactura();
                    break;
                case Keys.F4:
                    SeleccionarTraslado();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        private void frmEditarCfdiFacturaTraslado_Shown(object sender, EventArgs e)
        {
            // All data loading waits for Shown; Load only sizes the window, so nothing that needs
            // ClassO runs before this point.
            Inicializar();
        }

        private void frmEditarCfdiFacturaTraslado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the detail grid passes ClassAb's row check; otherwise the form closes
            // without a question and without clearing the store. GenerarCFDI empties the grid
            // before its own Close, so a successful stamp skips this question.
            bool hayarts = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if (hayarts) //si esta ocupado mostrar alerta
            {
                _Respuesta = false;
                // The question alert receives this form and answers through _Respuesta, which was
                // set to false just before.
                ClassAv.Alerta(TipoAlerta.pregunta, "TRASLADOS", "DESEA SALIR ?", this);

                if (_Respuesta)
                {
                    // A confirmed exit wipes the temporary concepts and carta porte data, so the
                    // next session starts with an empty store.
                    BorrarConceptos();
                    e.Cancel = false;
                }
                else
                {
                    // A declined exit cancels the close and keeps the store intact.
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Clicks events

        private void btnTimbrar_Click(object sender, EventArgs e)
        {
            GenerarCFDI();
        }

        private void btnRecibos_Click(object sender, EventArgs e)
        {
            SeleccionarTicket();
        }

        private void btnRecibosPendientes_Click(object sender, EventArgs e)
        {
            SeleccionarTicketPendiente();
        }

        private void btnFacturas_Click(object sender, EventArgs e)
        {
            SeleccionarFactura();
        }

        private void btnTraslados_Click(object sender, EventArgs e)
        {
            SeleccionarTraslado();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each section header toggles its own panel; the key string must match a case in both
        /// Expandir and ExpandirPanel.
        /// </summary>
        private void btnEmisor_Click(object sender, EventArgs e)
        {
            Expandir("emisor");
        }

        private void btnReceptor_Click(object sender, EventArgs e)
        {
            Expandir("receptor");
        }

        private void btnFechaEmision_Click(object sender, EventArgs e)
        {
            Expandir("fechaemision");
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            Expandir("articulos");
        }

        private void btnRelacionados_Click(object sender, EventArgs e)
        {
            Expandir("relacionados");
        }

        private void btnInformacionGeneral_Click(object sender, EventArgs e)
        {
            Expandir("informacion");
        }

        private void btnCartaPorte_Click(object sender, EventArgs e)
        {
            Expandir("cartaporte");
        }

        /// <summary>
        /// Resets the receptor to the branch itself and sets IdClienteMaster back to 0.
        /// </summary>
        private void btnCopiarEmisor_Click(object sender, EventArgs e)
        {
            CopiarEmisor();
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        /// <summary>
        /// Keeps the FECHA EMISION header in step with the picked date; changes to dtpHora do not
        /// update it.
        /// </summary>
        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            MostrarFechaEmision();
        }

        private void btnSeleccionarArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void btnModificarArticulos_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void btnBorrarArticulos_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        /// <summary>
        /// A double click and Enter both edit the selected line.
        /// </summary>
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    ModificarDetalle();
                    // Stops the grid's own Enter handling, which would move the selection down a
                    // row after the edit dialog has closed and the edited line was reselected.
                    e.SuppressKeyPress = true;
                    break;
                default:
                    break;
            }
        }

        private void btnFactura_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaRelacionada();
        }

        private void btnTraslado_Click(object sender, EventArgs e)
        {

        }

        private void btnBorrarRelacionado_Click(object sender, EventArgs e)
        {
            BorrarRelacionado();
        }

        private void btnTipoRelacion_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }

        private void dgvCfdisRelacionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Delete:
                    // Delete removes the selected related row through BorrarRelacionado; the grid
                    // itself has AllowUserToDeleteRows off.
                    e.SuppressKeyPress = true;
                    BorrarRelacionado();
                    break;
                default:
                    break;
            }
        }

        private void btnNuevoCartaPorte_Click(object sender, EventArgs e)
        {
            NuevaCartaPorte();
        }

        private void btnBorrarCartaPorte_Click(object sender, EventArgs e)
        {
            BorrarCartaPorte();
        }

        #endregion

        #region Methods

        private void Inicializar()
        {
            // Cleared so that a flag left by an earlier loader run cannot make GenerarCFDI treat
            // this form's CFDI as stamped before its own loader runs.
            claseTemporalv.CFDIGenerado = false;
            // Branch and terminal context comes first, because the remaining steps read IdSucursal
            // and IdTerminal from it.
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            _idsucursal = ClassO.IdSucursal;
            // The second quantity and unit columns show only when the branch's article settings
            // report InventarioBinario.
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;
            // CargarEmisor and CopiarEmisor read ClassSucLoc, assigned a few lines above; the
            // receptor starts as a copy of the branch with IdClienteMaster 0.
            CargarEmisor();
            CopiarEmisor();
            // Binds the folios and the export catalogue; ClassCatExpLoc was built in the
            // constructor.
            LlenarCombos();
            MostrarFechaEmision();
            // Limpiar wipes the temporary store before CargarTickets, so receipts a caller placed
            // in _ListRecibos are loaded into an empty store.
            Limpiar();
            DeshabilitarMouseWheel();
            CargarTickets();
            // Re-reads the branch context and binds cbFolio a second time, selecting the first
            // folio again.
            CargarSucursal();
        }

        private void BorrarConceptos()
        {
            // Both delete scripts are concatenated and run in a single call.
            string qry = ClassS.BorrarConceptosCfdiTodo();
            qry += ClassS.BorrarConceptosCartaPorteTodo();
            // The database name joins branch and terminal; branch 3 on terminal 2 gives
            // "ccfdis3t2", so each terminal works in its own temporary store.
            string basedatos = "ccfdis" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            ClassC.LlamarSp(basedatos, qry, "speculum");
        }

        private void DeshabilitarMouseWheel()
        {
            // Routes wheel events on both drop-downs to ClassAb.combobox_MouseWheel; the handlers
            // are attached on each Inicializar call.
            cbFolio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbExportacion.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        private void Expandir(string pan)
        {
            // Maps each section key to its panel and open height: 300 px for emisor, relacionados,
            // informacion and cartaporte, 350 for receptor, 200 for fechaemision and 450 for
            // articulos. An unknown key does nothing.
            switch(pan)
            {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;
                case "receptor":
                    ExpandirPanel(panReceptor, 350, pan);
                    break;
                case "fechaemision":
                    ExpandirPanel(panFechaEmision, 200, pan);
                    break;
                case "articulos":
                    ExpandirPanel(panArticulos, 450, pan);
                    break;
                case "relacionados":
                    ExpandirPanel(panRelacionados, 300, pan);
                    break;
                case "informacion":
                    ExpandirPanel(panInformacionGeneral, 300, pan);
                    break;
                case "cartaporte":
                    ExpandirPanel(panCartaPorte, 300, pan);
                    break;
            }
        }

        /// <summary>
        /// A panel not at the given height is collapsed (the designer's 50, which Mono's font
        /// scaling makes 54): a click opens it to that height, or collapses an open one back to
        /// 50, and flips the arrow image to match.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // Example: articulos at its collapsed height is not 450, so it opens to 450 with the
            // up arrow; clicked again at 450 it drops to 50 with the down arrow.
            bool hayque_expandir = pan.Height != altura;
            pan.Height = hayque_expandir ? altura : 50;

            // The arrow is picked by the same key, so a key added to Expandir also needs a case
            // here, or its header keeps the old arrow.
            switch(panstr)
            {
                case "emisor":
                    btnEmisor.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "receptor":
                    btnReceptor.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "fechaemision":
                    btnFechaEmision.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "articulos":
                    btnArticulos.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "relacionados":
                    btnRelacionados.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "informacion":
                    btnInformacionGeneral.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
                case "cartaporte":
                    btnCartaPorte.Image = hayque_expandir ? _ImgArriba : _ImgAbajo;
                    break;
            }
        }

        private void GenerarCFDI()
        {
            // Despite the name, hayerrores is true when every check passed; each later step reuses
            // it, so a failing step skips all the steps after it.
            bool hayderrores = ValidarTodo();

            if(hayderrores)
            {
                ClassCteLoc = new claseClientesaLocal(IdClienteMaster);
                // The date comes from dtpFecha and the time of day from dtpHora, because each
                // picker also carries a value for the other part.
                DateTime dt = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;

                claseTemporalv.IdSucursal = _idsucursal;
                claseTemporalv.IdCliente = IdClienteMaster;
                claseTemporalv.Cliente = RazonClienteMaster;
                // The stored emission time is five minutes before the picked one; 10:30:00 becomes
                // 10:25:00, and a pick of 00:03 rolls back to the previous day.
                claseTemporalv.FechaEmision = dt.AddMinutes(-5);
                claseTemporalv.IdEmpleado = _idusuario;
                claseTemporalv.Empleado = _usuario;
                // The use is always looked up by key S01, whatever txtUsoCfdi shows; that text box
                // is display only.
                int clavesat = ClassCatUsoLoc.LeerUsoIdxClave("S01");
                claseTemporalv.IdUso = clavesat;
                ClassCatUsoLoc = new claseCatUsoCfdiLocal(claseTemporalv.IdUso);
                claseTemporalv.UsoCfdi = ClassCatUsoLoc.Descripcion.ToUpper();
                claseTemporalv.UsoCfdiClave = ClassCatUsoLoc.Clave;
                // cbExportacion is bound with cat_id as its value, so SelectedValue is the
                // catalogue id that the local catalogue reloads to get the description and key.
                claseTemporalv.IdExportacion = Convert.ToInt32(cbExportacion.SelectedValue);
                ClassCatExpLoc = new claseCatExportacionLocal(claseTemporalv.IdExportacion);
                claseTemporalv.Exportacion = ClassCatExpLoc.Descripcion.ToUpper();
                claseTemporalv.ExportacionClave = ClassCatExpLoc.Clave;
                // The currency key and the totals are fixed values; no line prices feed a total
                // here.
                claseTemporalv.MonedaClave = "XXX";
                claseTemporalv.Subtotal = 0.00M;
                claseTemporalv.Total = 0.00M;
                claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();
                // Related CFDIs are copied from the grid into the store only at this point, after
                // validation has passed.
                ConceptosRelacionados();
                // Re-checks that the folio is free, then locks it; each step runs only if the one
                // before returned true.
                hayderrores = ValidarOcupado();

                if(hayderrores)
                {
                    hayderrores = BloquearFolio();
                }

                if(hayderrores)
                {
                    // The selected folio's cfd_id goes to the loader, which reports success
                    // through claseTemporalv.CFDIGenerado.
                    int folsuc = Convert.ToInt32(cbFolio.SelectedValue);

                    using(frmLoaderCfdis x = new frmLoaderCfdis())
                    {
                        x._TipoDoc = "traslado";
                        x._IdFolios = folsuc;
                        x.Mensaje = "TRASLADOS";
                        x.ShowDialog();
                    }

                    hayderrores = claseTemporalv.CFDIGenerado;
                }

                if(hayderrores)
                {
                    // On success the stamp balance is shown and the store is wiped; the grid is
                    // emptied before Close so that FormClosing finds no rows and does not ask.
                    ConsultarSaldoTimbres();
                    BorrarConceptos();
                    dgvDetalle.Rows.Clear();
                    Close();
                }
                else
                {
                    // Any step after validation that fails lands here, with
                    // claseTemporalv.RespuestaAlerta as the message, whatever it holds at that
                    // time.
                    ClassAv.Alerta(TipoAlerta.advertencia,
                    "TRASLADOS", claseTemporalv.RespuestaAlerta);
                }
            }
        }

        private bool BloquearFolio()
        {
            int folsuc = Convert.ToInt32(cbFolio.SelectedValue);
            string idtemp = string.Empty;
            // The lock stamp has the form "branch|terminal|yyyy-MM-dd HH:mm:ss"; for branch 3 on
            // terminal 2 it is "3|2|" followed by the local time. ValidarOcupado splits the same
            // text on '|' to report who holds the folio.
            idtemp += _idsucursal.ToString() + "|"; // idsucursal;
            idtemp += ClassO.IdTerminal.ToString() + "|"; // idterminal;
            idtemp += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Passes 1 with the stamp to the folio update and returns that result, so a failed
            // update stops GenerarCFDI before the loader opens.
            bool respuesta = ClassFolSuc.UpdateCfdiFolios(folsuc, 1, idtemp);

            return respuesta;
        }

        private void Limpiar()
        {
            BorrarConceptos();
            dtpFecha.Value = DateTime.Now;
            dtpHora.Value = DateTime.Now;
            // Fixed display text; GenerarCFDI reads the use from the catalogue by key, not from
            // this box.
            txtUsoCfdi.Text = "S01 | Sin Efectos Fiscales";
            dgvCfdisRelacionados.Rows.Clear();
            dgvDetalle.Rows.Clear();
            dgvDetalle.Focus();
        }

        private void ContarArticulos()
        {
            // The header shows the row count, for example "ARTICULOS | 4"; with no rows it goes
            // back to plain "ARTICULOS".
            btnArticulos.Text = "ARTICULOS";
            bool hayarts = ClassAb.GridWhithRows(dgvDetalle, 0);

            if(hayarts)
            {
                btnArticulos.Text = "ARTICULOS | " + dgvDetalle.RowCount.ToString();
            }
        }

        private void CargarEmisor()
        {
            btnEmisor.Text = "EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRfcEmisor.Text = ClassSucLoc.RFC;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;
            // The régimen is shown as "key | description" from the local catalogue.
            ClassCatRegiLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassCatRegiLoc.Clave + " | " + ClassCatRegiLoc.Descripcion;
            string CPExp = string.Empty;
            // The postal code suffix is added only when it is non-blank, so "12345" becomes "
            // CP12345"; blank street parts still leave their separating spaces.
            if(ClassSucLoc.CPExpedicion.Trim().Length > 0)
            {
                CPExp = " CP" + ClassSucLoc.CPExpedicion;
            }

            string direccionEmisor = string.Concat(ClassSucLoc.CalleExpedicion, " ", ClassSucLoc.NumExtExpedicion, " ",
                ClassSucLoc.NumIntExpedicion, " ",
                ClassSucLoc.ColoniaExpedicion, " ", ClassSucLoc.MunicipioExpedicion, CPExp);
            txtDireccionEmisor.Text = direccionEmisor;
        }

        private void CopiarEmisor()
        {
            // Fills the receptor with the branch's own data, using the same fields and address
            // layout as CargarEmisor.
            btnReceptor.Text = "RECEPTOR | " + ClassSucLoc.NombreComercial;

            txtNombreComercialReceptor.Text = ClassSucLoc.NombreComercial;
            txtRfcReceptor.Text = ClassSucLoc.RFC;
            txtRazonSocialReceptor.Text = ClassSucLoc.RazonSocial;
            // 0 marks that no client record is the receptor; RazonClienteMaster still receives the
            // branch's name, which GenerarCFDI sends as the client name.
            IdClienteMaster = 0;
            RazonClienteMaster = ClassSucLoc.RazonSocial;
            ClassCatRegiLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalReceptor.Text = ClassCatRegiLoc.Clave + " | " + ClassCatRegiLoc.Descripcion;
            string CPExp = string.Empty;
            if(ClassSucLoc.CPExpedicion.Trim().Length > 0)
            {
                CPExp = " CP" + ClassSucLoc.CPExpedicion;
            }

            string direccionEmisor = string.Concat(ClassSucLoc.CalleExpedicion, " ", ClassSucLoc.NumExtExpedicion, " ",
                ClassSucLoc.NumIntExpedicion, " ",
                ClassSucLoc.ColoniaExpedicion, " ", ClassSucLoc.MunicipioExpedicion, CPExp);
            txtDireccionReceptor.Text = direccionEmisor;
        }

        private void SeleccionarCliente()
        {
            // The receptor is cleared before the dialog opens, so cancelling leaves it blank
            // rather than restoring the earlier receptor.
            LimpiarReceptor();

            using(frmClientes x = new frmClientes())
            {
                x._Seleccionar = true;
                x.ShowDialog();
            }

            // The client dialog reports through claseTemporalv.Seleccionado and IdCliente.
            if(claseTemporalv.Seleccionado) //SI SE RECIBIO UN ID CLIENTE
            {
                IdClienteMaster = claseTemporalv.IdCliente;
                // Looks up the client's billing address; a positive id fills RFC, razón social,
                // régimen and address, otherwise only the header gets the client name.
                _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdClienteMaster);
                ClassCteLoc = new claseClientesaLocal(IdClienteMaster);

                if(_iddireccionmaster > 0) //CARGAR DIRECCION FORZOSAMENTE
                {
                    CargarDireccion(_iddireccionmaster);
                }
                else //SI NO HAY DIRECCION, SOLO EL NOMBRE
                {
                    btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
                }

                txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
                // Reselects the last detail row; the detail grid itself is not changed.
                SeleccionarRenglon();
            }
        }

        private void CargarDireccion(int iddireccion)
        {
            // The client is reloaded from the address's own IdCliente, so the header name matches
            // the owner of the address.
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            txtRfcReceptor.Text = ClassCteDirLoc.Rfc;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);

            // The phone text is the landline, then a space and the mobile, each only when
            // non-blank; with only a mobile of "555" the text is " 555".
            string tel = string.Empty;
            if(ClassCteLoc.Telefono.Trim().Length > 0)
            {
                tel = ClassCteLoc.Telefono;
            }

            if(ClassCteLoc.Celular.Trim().Length > 0)
            {
                tel += " " + ClassCteLoc.Celular;
            }

            string CPExp = string.Empty;
            if(ClassCteDirLoc.CP.Trim().Length > 0)
            {
                CPExp = " CP" + ClassCteDirLoc.CP;
            }
            // Address parts are joined with single spaces, followed by the postal code and the
            // phone text.
            string direccionEmisor = string.Concat(ClassCteDirLoc.Calle, " ",
                ClassCteDirLoc.Numext, " ", ClassCteDirLoc.Numint, " ",
                ClassCteDirLoc.Colonia, " ", ClassCteDirLoc.Municipio, CPExp, " ",
                tel);
            txtDireccionReceptor.Text = direccionEmisor;
        }

        private void CargarRegimenReceptor(int idregimen)
        {
            ClassCatRegiLoc = new claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscalReceptor.Text = ClassCatRegiLoc.Clave + " | " + ClassCatRegiLoc.Descripcion;
        }

        private void LimpiarReceptor()
        {
            // Clears both the shared claseTemporalv client fields and this form's receptor boxes
            // and ids; _iddireccionmaster is left unchanged.
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            txtNombreComercialReceptor.Text = string.Empty;
            txtRfcReceptor.Text = string.Empty;
            txtRazonSocialReceptor.Text = string.Empty;
            txtRegimenFiscalReceptor.Text = string.Empty;
            txtDireccionReceptor.Text = string.Empty;
            btnReceptor.Text = "RECEPTOR";
            IdClienteMaster = 0;
            RazonClienteMaster = string.Empty;
        }

        private void MostrarFechaEmision()
        {
            // Short date in the current culture; runs on Shown and whenever dtpFecha changes.
            btnFechaEmision.Text = "FECHA EMISION | " + dtpFecha.Value.ToString("d");
        }

        private void LlenarCombos()
        {
            CargarFolios();
            // The display and value members are set before DataSource, so the first binding
            // already uses cat_id as SelectedValue.
            cbExportacion.DisplayMember = "cat_descripcion";
            cbExportacion.ValueMember = "cat_id";
            cbExportacion.DataSource = ClassCatExpLoc.LeerCatalogoFormateado();
            // Requires the export catalogue to have at least one row, since index 0 is out of
            // range on an empty list.
            cbExportacion.SelectedIndex = 0;
        }

        private void CargarFolios()
        {
            // Asks for the branch's folios with 5 as the second argument; when no rows come back
            // the user sees a connection warning and the form is closed.
            DataTable dtfolios = ClassFolSuc.LeerFoliosDeSuc(_idsucursal, 5);
            bool hayfolio = ClassAb.DatatableWhithRows(dtfolios);

            if(!hayfolio)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                Close();
                return;
            }
            // cfd_id is the value that GenerarCFDI, BloquearFolio, ValidarOcupado and
            // ConsultarSaldoTimbres read back from cbFolio.
            cbFolio.DisplayMember = "cfd_folios";
            cbFolio.ValueMember = "cfd_id";
            cbFolio.DataSource = dtfolios;
            cbFolio.SelectedIndex = 0;
        }

        private void CargarSucursal()
        {
            // Rebuilds ClassO and _idsucursal, then binds cbFolio again, which resets the
            // selection to the first folio.
            ClassO = new claseMireDor(1);
            _idsucursal = ClassO.IdSucursal;
            CargarFolios();
        }

        private void SeleccionarArticulos()
        {
            // The article dialog returns the chosen ids in claseTemporalv.ListaIdsArticulos; its
            // send button caption uses non-breaking spaces.
            using(frmArticulos x = new frmArticulos())
            {
                x._Seleccionar = true;
                x._SeleccionarStr = "ENVIAR\u00A0A\u00A0TRASLADO";
                x.ShowDialog();
            }

            // Nothing is stored when the dialog reports no selection.
            if(!claseTemporalv.Seleccionado)
            {
                return;
            }

            //consultar detalle de artículos y graba a speculum
            foreach(int idarticulo in claseTemporalv.ListaIdsArticulos)
            {
                // Each chosen article becomes one line with quantity 1, read from the local
                // catalogue for this branch.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);

                decimal imp1 = ClassArtLoc.PrecioM1;
                decimal precio = ClassArtLoc.PrecioM1;
                decimal cantidad = 1;
                // Each line takes the next temp id from the store as both its id and its origin
                // id; the hidden dgvcIdTemporal column carries that id back for edits and deletes.
                int idtemp = ClassS.LeerSiguienteIdTempDet();

                // Same argument order as the named variables in CargarCfdiBase: taxes and subtotal
                // are 0, and PrecioM1 fills both the plain price and the plain amount, which match
                // for quantity 1 (120.50 gives 120.50 each). Final and discount fields and the
                // branch, terminal and receipt ids are 0; the customs quantity is CantidadAduana
                // rounded to 3 places.
                ClassS.InsertConceptosCfdi("1", "1", ClassArtLoc.Codigo, ClassArtLoc.CodigoAlterno, ClassArtLoc.Nombre,
                    ClassArtLoc.CatClaveProdServ, ClassArtLoc.UmVclave, 1, "01", ClassArtLoc.UmVimpre, ClassArtLoc.UmVimpre2,
                    0M, 0M, 0M, 0M, imp1, precio,
                    0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M,
                    idarticulo, 0, 0, 0, idtemp, idtemp,
                    ClassArtLoc.UmAduanaClave, ClassArtLoc.CatFraccionArancelaria,
                    Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3), 0M, 0M,
                    string.Empty, string.Empty, string.Empty, string.Empty);
            }

            //mostrar en grid
            RefreshGrid();
            // After the rebuild, selects and scrolls to the last grid row, then updates the header
            // count.
            SeleccionarRenglon();
            ContarArticulos();
        }

        private void SeleccionarTicket()
        {
            // Both the answer and the receipt list are reset, so a cancelled dialog loads nothing.
            _Respuesta = false;
            _ListRecibos = new List<modRecibosIds>();
            using(frmTickets x = new frmTickets())
            {
                // The dialog is owned by this form only while it is open; _Ventana passes this
                // form's name, and the results come back through _Respuesta and _ListRecibos.
                AddOwnedForm(x);
                x._Seleccionar = true;
                x._Ventana = "frmEditarCfdiFacturaTraslado";
                x.ShowDialog();
                RemoveOwnedForm(x);
            }

            if(_Respuesta)
            {
                CargarTickets();
                RefreshGrid();
                SeleccionarRenglon();
                ContarArticulos();
            }
        }

        private void CargarTickets()
        {
            // An empty list returns early; otherwise each receipt's lines are stored and the last
            // row is selected.
            bool hayrecibos = _ListRecibos.Count > 0;

            if(!hayrecibos)
                return;

            CargarTicketDetSeleccionado();
            SeleccionarRenglon();
        }

        private void CargarTicketDetSeleccionado()
        {
            foreach(modRecibosIds x in _ListRecibos)
            {
                int idticket = x.IdRecibo;
                int idsucursal = x.IdSucursal;
                int idterminal = x.IdTerminal;

                // A receipt for which the store already holds lines, matched by ticket, branch and
                // terminal, is skipped, so it cannot add the same lines a second time.
                bool verificar = ExisteTicketDetSeleccionado(idticket, idsucursal, idterminal);

                if(!verificar)
                {
                    DataTable dttk = new DataTable();
                    // Receipts from this terminal are read from the local "clocal" source; others
                    // go through the remote ticket class.
                    bool local = ClassO.IdTerminal == idterminal;

                    if(local)
                    {
                        dttk = ClassTicLoc.LeerTicketDet(idsucursal, idterminal, idticket, "clocal");
                    }
                    else
                    {
                        dttk = ClassTic.LeerTicketDet(idsucursal, idterminal, idticket);
                    }

                    bool hayticket = ClassAb.DatatableWhithRows(dttk);

                    if(hayticket)
                    {
                        //consultar detalle de artículos y graba a speculum
                        foreach(DataRow det in dttk.Rows)
                        {
                            // Article data comes from the branch named in the line's
                            // det_idsucursal, not from the current branch.
                            int idarticulo = Convert.ToInt32(det["det_idarticulo"]);
                            int vidsucursal = Convert.ToInt32(det["det_idsucursal"]);
                            ClassArtLoc = new claseArticulosaLocal(idarticulo, vidsucursal, 1, true);

                            // The es-MX decimal is used only for the customs quantity; v_cantidad
                            // and v_cantidad2 are stored as the ToString text of the row values.
                            decimal cantidad = Convert.ToDecimal(det["det_cantidad"], mexico);
                            string v_cantidad = det["det_cantidad"].ToString();
                            string v_cantidad2 = det["det_cantidad2"].ToString();
                            string v_codigo = det["det_codigo"].ToString();
                            string v_codigoalterno = det["det_codigoalterno"].ToString();
                            string v_descripcion = det["det_descripcion"].ToString();
                            string v_claveprodser = ClassArtLoc.CatClaveProdServ;
                            string v_umclave = ClassArtLoc.UmVclave;
                            int v_umvfactor = 1;
                            string v_unidadv = "01";
                            string v_unidad = ClassArtLoc.UmVimpre;
                            string v_unidad2 = ClassArtLoc.UmVimpre2;
                            decimal v_impuesto1 = 0;
                            decimal v_impuesto2 = 0;
                            decimal v_impuesto1tasa = 0;
                            decimal v_subtotaldet = 0;
                            // Only the receipt's det_precioplanom1 and det_importeplanom1 carry
                            // over, as plain price and amount; taxes, discounts and the other
                            // price fields are stored as 0.
                            decimal v_precioplano = Convert.ToDecimal(det["det_precioplanom1"], mexico);
                            decimal v_importeplano = Convert.ToDecimal(det["det_importeplanom1"], mexico);
                            decimal v_precioplanom1 = 0;
                            decimal v_precioplanom2 = 0;
                            decimal v_precio = 0;
                            decimal v_precioplanofinal = 0;
                            decimal v_precioplanofinalm1 = 0;
                            decimal v_precioplanofinalm2 = 0;
                            decimal v_importeplanom1 = 0;
                            decimal v_importeplanom2 = 0;
                            decimal v_importe = 0;
                            decimal v_importefinal = 0;
                            decimal v_importefinalm1 = 0;
                            decimal v_importefinalm2 = 0;
                            decimal v_descuento = 0;
                            decimal v_descuentom1 = 0;
                            int v_idarticulo = Convert.ToInt32(det["det_idarticulo"]);
                            // The branch, terminal and receipt ids are stored as 0 on the new
                            // line.
                            int v_idsucursal = 0;
                            int v_idterminal = 0;
                            int v_idticket = 0;
                            int v_idtemp = ClassS.LeerSiguienteIdTempDet();
                            int v_idtemporigen = v_idtemp;
                            string v_umaduanaclave = ClassArtLoc.UmAduanaClave;
                            string v_fraccionarancelaria = ClassArtLoc.CatFraccionArancelaria;
                            // Customs quantity is the line quantity times the article's
                            // CantidadAduana, rounded to 3 places; 3 × 0.3333 gives 0.9999, which
                            // is stored as 1.000.
                            decimal v_cantidadaduana = Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3);
                            decimal v_valorunitarioaduana = 0;
                            decimal v_valordolares = 0;
                            string det_nomimpuesto1 = string.Empty;
                            string det_nomimpuesto2 = string.Empty;
                            string det_nomimpuesto1abrev = string.Empty;
                            string det_nomimpuesto2abrev = string.Empty;

                            ClassS.InsertConceptosCfdi(v_cantidad, v_cantidad2, v_codigo, v_codigoalterno, v_descripcion,
                                v_claveprodser, v_umclave, v_umvfactor, v_unidadv, v_unidad, v_unidad2, v_impuesto1, v_impuesto2,
                                v_impuesto1tasa, v_subtotaldet, v_precioplano, v_importeplano,
                                v_precioplanom1, v_precioplanom2, v_precio, v_precioplanofinal, v_precioplanofinalm1,
                                v_precioplanofinalm2, v_importeplanom1, v_importeplanom2, v_importe, v_importefinal,
                                v_importefinalm1, v_importefinalm2, v_descuento, v_descuentom1,
                                v_idarticulo, v_idsucursal, v_idterminal, v_idticket, v_idtemp, v_idtemporigen,
                                v_umaduanaclave, v_fraccionarancelaria, v_cantidadaduana, v_valorunitarioaduana, v_valordolares,
                                det_nomimpuesto1, det_nomimpuesto2, det_nomimpuesto1abrev,
                                det_nomimpuesto2abrev);
                        }
                    }

                    // Re-checks the same table; a receipt that returned no lines gets a warning.
                    bool hayseleccionado = ClassAb.DatatableWhithRows(dttk);

                    if(!hayseleccionado)
                    {
                        // The number is formatted with group separators, so 12345 shows as
                        // "12,345" where the current culture groups with commas.
                        string msg = "RECIBO " + idticket.ToString("###,##0") + "  NO ENCONTRADO";
                        ClassAv.Alerta(TipoAlerta.advertencia, "RECIBOS", msg);
                    }
                }
            }
        }

        private bool ExisteTicketDetSeleccionado(int idticket, int idsucursal, int idterminal)
        {
            // True when the store holds any line for that receipt, branch and terminal.
            DataTable dttickets = ClassS.LeerConceptosCfdi(idticket, idsucursal, idterminal);
            return ClassAb.DatatableWhithRows(dttickets);
        }

        private void SeleccionarTicketPendiente()
        {
            // Pending receipts need the server; without a connection the dialog is not opened.
            bool online = ClassC.ValidConnectionSql("servodb", "SERVER", true);

            if(!online)
                return;

            _Respuesta = false;
            using(frmTicketsPendientes x = new frmTicketsPendientes())
            {
                AddOwnedForm(x);
                x._Ventana = "frmEditarCfdiFacturaTraslado";
                x.ShowDialog();
                RemoveOwnedForm(x);
            }

            // Only a positive answer loads lines, refreshes the grid and updates the count.
            if(!_Respuesta)
                return;

            CargarTicketDetPendiente();
            RefreshGrid();
            SeleccionarRenglon();
            ContarArticulos();
        }

        private void CargarTicketDetPendiente()
        {
            foreach(modRecibosPendientesSeleccionados x in _RecibosPendientesSeleccionados)
            {
                // No check against lines already in the store, so loading the same pending receipt
                // twice stores its lines twice.
                int idticket = x.IdRecibo;
                int idterminal = x.IdTerminal;

                // Lines are read from the server named by ClassAb.Cservidor, using detp_ columns.
                DataTable dttk = ClassTicLoc.LeerDetTicPendiente(idticket, idterminal, ClassAb.Cservidor);
                bool hayticket = ClassAb.DatatableWhithRows(dttk);

                // A receipt with no lines is skipped without a warning, unlike in
                // CargarTicketDetSeleccionado.
                if(!hayticket)
                    continue;

                //consultar detalle de artículos y graba a speculum
                foreach(DataRow det in dttk.Rows)
                {
                    int idarticulo = Convert.ToInt32(det["detp_idarticulo"]);
                    // Article data comes from the current branch here, because the pending line
                    // carries no branch of its own.
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1, true);

                    decimal cantidad = Convert.ToDecimal(det["detp_cantidad"], mexico);
                    string v_cantidad = det["detp_cantidad"].ToString();
                    string v_cantidad2 = det["detp_cantidad2"].ToString();
                    string v_codigo = det["detp_codigo"].ToString();
                    string v_codigoalterno = det["detp_codigoalterno"].ToString();
                    string v_descripcion = det["detp_descripcion"].ToString();
                    string v_claveprodser = ClassArtLoc.CatClaveProdServ;
                    string v_umclave = ClassArtLoc.UmVclave;
                    int v_umvfactor = 1;
                    string v_unidadv = "01";
                    string v_unidad = ClassArtLoc.UmVimpre;
                    string v_unidad2 = ClassArtLoc.UmVimpre2;
                    decimal v_impuesto1 = 0;
                    decimal v_impuesto2 = 0;
                    decimal v_impuesto1tasa = 0;
                    decimal v_subtotaldet = 0;
                    decimal v_precioplano = Convert.ToDecimal(det["detp_precioplanom1"], mexico);
                    decimal v_importeplano = Convert.ToDecimal(det["detp_importeplanom1"], mexico);
                    decimal v_precioplanom1 = 0;
                    decimal v_precioplanom2 = 0;
                    decimal v_precio = 0;
                    decimal v_precioplanofinal = 0;
                    decimal v_precioplanofinalm1 = 0;
                    decimal v_precioplanofinalm2 = 0;
                    decimal v_importeplanom1 = 0;
                    decimal v_importeplanom2 = 0;
                    decimal v_importe = 0;
                    decimal v_importefinal = 0;
                    decimal v_importefinalm1 = 0;
                    decimal v_importefinalm2 = 0;
                    decimal v_descuento = 0;
                    decimal v_descuentom1 = 0;
                    int v_idarticulo = idarticulo;
                    int v_idsucursal = 0;
                    int v_idterminal = 0;
                    int v_idticket = 0;
                    int v_idtemp = ClassS.LeerSiguienteIdTempDet();
                    int v_idtemporigen = v_idtemp;
                    string v_umaduanaclave = ClassArtLoc.UmAduanaClave;
                    string v_fraccionarancelaria = ClassArtLoc.CatFraccionArancelaria;
                    decimal v_cantidadaduana = Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3);
                    decimal v_valorunitarioaduana = 0;
                    decimal v_valordolares = 0;
                    string det_nomimpuesto1 = string.Empty;
                    string det_nomimpuesto2 = string.Empty;
                    string det_nomimpuesto1abrev = string.Empty;
                    string det_nomimpuesto2abrev = string.Empty;

                    ClassS.InsertConceptosCfdi(v_cantidad, v_cantidad2, v_codigo, v_codigoalterno, v_descripcion,
                        v_claveprodser, v_umclave, v_umvfactor, v_unidadv, v_unidad, v_unidad2, v_impuesto1, v_impuesto2,
                        v_impuesto1tasa, v_subtotaldet, v_precioplano, v_importeplano,
                        v_precioplanom1, v_precioplanom2, v_precio, v_precioplanofinal, v_precioplanofinalm1,
                        v_precioplanofinalm2, v_importeplanom1, v_importeplanom2, v_importe, v_importefinal,
                        v_importefinalm1, v_importefinalm2, v_descuento, v_descuentom1,
                        v_idarticulo, v_idsucursal, v_idterminal, v_idticket, v_idtemp, v_idtemporigen,
                        v_umaduanaclave, v_fraccionarancelaria, v_cantidadaduana, v_valorunitarioaduana, v_valordolares,
                        det_nomimpuesto1, det_nomimpuesto2, det_nomimpuesto1abrev,
                        det_nomimpuesto2abrev);
                }
            }
        }

        private void RefreshGrid()
        {
            // The grid is rebuilt from scratch each time, so any selection is lost; callers
            // reselect a row afterwards.
            dgvDetalle.Rows.Clear();
            DataTable dt = ClassS.LeerConceptosCfdi();
            // An empty store leaves the grid empty.
            bool hayregistros =  ClassAb.DatatableWhithRows(dt);

            if(!hayregistros)
            {
                return;
            }

            foreach(DataRow r in dt.Rows)
            {
                // Quantities are parsed with the es-MX culture.
                decimal cantidad = Convert.ToDecimal(r["det_cantidad"],
                                mexico);
                string um = r["det_um"].ToString();
                decimal cantidad2 = Convert.ToDecimal(r["det_cantidad2"],
                                mexico);
                string um2 = r["det_um2"].ToString();
                string codigo = r["det_codigo"].ToString();
                string codigoalterno = r["det_codigoalterno"].ToString();
                string clavesat = r["det_claveprodser"].ToString();
                string descripcion = r["det_descripcion"].ToString();
                int articulo = Convert.ToInt32(r["det_idarticulo"]);
                int temporal = Convert.ToInt32(r["det_idtemp"]);
                // Weight and dimensions are read from the current branch's catalogue on each
                // refresh, so the grid shows the present catalogue values rather than values
                // stored with the line.
                ClassArtLoc = new claseArticulosaLocal(articulo, ClassO.IdSucursal, 1);
                // Line weight is quantity times unit kg rounded to 3 places; 2.5 × 1.2 gives
                // 3.000, shown as "3" because the format drops trailing zeros. Zero weights show
                // as blank cells.
                decimal pesoxart = Math.Round(cantidad * ClassArtLoc.PesoEnKg, 3);
                string pesoart = ClassArtLoc.PesoEnKg > 0.00M ? ClassArtLoc.PesoEnKg.ToString("###,##0.###") : string.Empty;
                string pesotot = pesoxart > 0.00M ? pesoxart.ToString("###,##0.###") : string.Empty;
                string dimensiones = ClassArtLoc.Dimensiones;

                // This key is shown as a blank cell; the stored value is unchanged.
                clavesat = clavesat == "01010101" ? string.Empty : clavesat;

                string codigomostrar = codigo;
                // The alternate code, when present, goes on a second line of the same cell, and
                // that column is set to wrap.
                if(codigoalterno.Length > 0)
                {
                    codigomostrar += Environment.NewLine + codigoalterno;
                }
                // One empty row is appended and filled by column name, so the hidden id columns
                // must keep these names.
                dgvDetalle.Rows.Add(1);
                int i = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value = cantidad.ToString("###,##0.###");
                dgvDetalle.Rows[i].Cells["dgvcUM"].Value = um;
                dgvDetalle.Rows[i].Cells["dgvcCantidad2"].Value = cantidad2.ToString("###,##0.###");
                dgvDetalle.Rows[i].Cells["dgvcUM2"].Value = um2;
                dgvDetalle.Rows[i].Cells["dgvcCodigoMostrar"].Value = codigomostrar;
                dgvDetalle.Rows[i].Cells["dgvcClaveProdSer"].Value = clavesat;
                dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value = descripcion;
                dgvDetalle.Rows[i].Cells["dgvcPesoBrutoArt"].Value = pesoart;
                dgvDetalle.Rows[i].Cells["dgvcPesoBrutoTotal"].Value = pesotot;
                dgvDetalle.Rows[i].Cells["dgvcDimensiones"].Value = dimensiones;
                dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value = articulo;
                dgvDetalle.Rows[i].Cells["dgvcIdTemporal"].Value = temporal;
            }
        }

        private void SeleccionarRenglon(int renglon)
        {
            // An index past the last row, or an empty grid, throws inside and is ignored, leaving
            // the selection as it was.
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch(Exception)
            {
            }
        }

        private void SeleccionarRenglon()
        {
            try
            {
                // On an empty grid vultimo is -1, and the resulting failure is ignored.
                int vultimo = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = vultimo;
                dgvDetalle.Rows[vultimo].Selected = true;
            }
            catch(Exception)
            {
            }
        }

        private void SeleccionarFactura()
        {
            // The invoice dialog returns entries of the form "idcfdi|idsucursal|idterminal".
            using(frmCfdisFacturas x = new frmCfdisFacturas())
            {
                x._Seleccionar = true;
                x.ShowDialog();
            }

            if(!claseTemporalv.Seleccionado)
            {
                return;
            }

            foreach(string x in claseTemporalv.ListaIdsFacturas)
            {
                char[] delimiterChars = { '|' };
                // For example, "15|3|2" gives CFDI 15, branch 3, terminal 2.
                string[] arr = x.Split(delimiterChars);
                int idcfdi = Convert.ToInt32(arr[0]);
                int idsucursal = Convert.ToInt32(arr[1]);
                int idterminal = Convert.ToInt32(arr[2]);

                DataTable dtcfd = new DataTable();
                DataTable dtcfdi = new DataTable();

                // CFDIs from this terminal are read from local storage by id alone; others are
                // read by id, branch and terminal.
                bool local = ClassO.IdTerminal == idterminal;

                if(local)
                {
                    dtcfd = ClassCfdiFactLoc.LeerCfdiSingle(idcfdi);
                    dtcfdi = ClassCfdiFactLoc.LeerCfdiDetalle(idcfdi);
                }
                else
                {
                    dtcfd = ClassCfdiFact.LeerCfdiSingle(idcfdi, idsucursal, idterminal);
                    dtcfdi = ClassCfdiFact.LeerCfdiDetalle(idcfdi, idsucursal, idterminal);
                }

                // Lines are loaded only when both the header and the detail pass the row check.
                bool hayregistros = ClassAb.DatatableWhithRows(dtcfd, dtcfdi);

                if(hayregistros)
                {
                    CargarCfdiBase(idsucursal, dtcfd, dtcfdi);
                }
            }

            //mostrar en grid
            RefreshGrid();
            SeleccionarRenglon();
            ContarArticulos();
        }

        private void SeleccionarTraslado()
        {
            // Same flow as SeleccionarFactura, but reads earlier transfer CFDIs through the
            // traslado classes.
            using(frmCfdisFacturasTraslado x = new frmCfdisFacturasTraslado())
            {
                x._Seleccionar = true;
                x.ShowDialog();
            }

            if(!claseTemporalv.Seleccionado)
            {
                return;
            }

            foreach(string x in claseTemporalv.ListaIdsFacturas)
            {
                char[] delimiterChars = { '|' };
                string[] arr = x.Split(delimiterChars);
                int idcfdi = Convert.ToInt32(arr[0]);
                int idsucursal = Convert.ToInt32(arr[1]);
                int idterminal = Convert.ToInt32(arr[2]);

                DataTable dtcfd = new DataTable();
                DataTable dtcfdi = new DataTable();

                bool local = ClassO.IdTerminal == idterminal;

                if(local)
                {
                    dtcfd = ClassCfdiTrasLoc.LeerCfdiSingle(idcfdi);
                    dtcfdi = ClassCfdiTrasLoc.LeerCfdiDetalle(idcfdi);
                }
                else
                {
                    dtcfd = ClassCfdiTras.LeerCfdiSingle(idcfdi, idsucursal, idterminal);
                    dtcfdi = ClassCfdiTras.LeerCfdiDetalle(idcfdi, idsucursal, idterminal);
                }

                bool hayregistros = ClassAb.DatatableWhithRows(dtcfd, dtcfdi);

                if(hayregistros)
                {
                    CargarCfdiBase(idsucursal, dtcfd, dtcfdi);
                }
            }

            //mostrar en grid
            RefreshGrid();
            SeleccionarRenglon();
            ContarArticulos();
        }

        private void CargarCfdiBase(int idsucursal, DataTable dtCfdi, DataTable dtDet)
        {
            //consultar detalle de artículos y graba a speculum
            foreach(DataRow det in dtDet.Rows)
            {
                // Each CFDI line becomes a new concept; code and alternate code come from the
                // catalogue of the line's branch, while quantity and description come from the
                // line itself.
                int idarticulo = Convert.ToInt32(det["det_idarticulo"]);
                int vidsucursal = Convert.ToInt32(det["det_idsucursal"]);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, vidsucursal, 1, true);

                decimal cantidad = Convert.ToDecimal(det["det_cantidad"], mexico);
                string v_cantidad = det["det_cantidad"].ToString();
                string v_cantidad2 = det["det_cantidad2"].ToString();

                string v_codigo = ClassArtLoc.Codigo;
                string v_codigoalterno = ClassArtLoc.CodigoAlterno;

                string v_descripcion = det["det_descripcion"].ToString();
                string v_claveprodser = ClassArtLoc.CatClaveProdServ;
                string v_umclave = ClassArtLoc.UmVclave;
                int v_umvfactor = 1;
                string v_unidadv = "01";
                string v_unidad = ClassArtLoc.UmVimpre;
                string v_unidad2 = ClassArtLoc.UmVimpre2;
                decimal v_impuesto1 = 0;
                decimal v_impuesto2 = 0;
                decimal v_impuesto1tasa = 0;
                decimal v_subtotaldet = 0;
                // Plain price and amount come from det_precioplano and det_importeplano; all tax,
                // discount and final fields are 0.
                decimal v_precioplano = Convert.ToDecimal(det["det_precioplano"], mexico);
                decimal v_importeplano = Convert.ToDecimal(det["det_importeplano"], mexico);
                decimal v_precioplanom1 = 0;
                decimal v_precioplanom2 = 0;
                decimal v_precio = 0;
                decimal v_precioplanofinal = 0;
                decimal v_precioplanofinalm1 = 0;
                decimal v_precioplanofinalm2 = 0;
                decimal v_importeplanom1 = 0;
                decimal v_importeplanom2 = 0;
                decimal v_importe = 0;
                decimal v_importefinal = 0;
                decimal v_importefinalm1 = 0;
                decimal v_importefinalm2 = 0;
                decimal v_descuento = 0;
                decimal v_descuentom1 = 0;
                int v_idarticulo = Convert.ToInt32(det["det_idarticulo"]);
                int v_idsucursal = 0;
                int v_idterminal = 0;
                int v_idticket = 0;
                // Each inserted line gets a fresh temp id, so loading the same CFDI twice adds its
                // lines twice.
                int v_idtemp = ClassS.LeerSiguienteIdTempDet();
                int v_idtemporigen = v_idtemp;
                string v_umaduanaclave = ClassArtLoc.UmAduanaClave;
                string v_fraccionarancelaria = ClassArtLoc.CatFraccionArancelaria;
                decimal v_cantidadaduana = Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3);
                decimal v_valorunitarioaduana = 0;
                decimal v_valordolares = 0;
                string det_nomimpuesto1 = string.Empty;
                string det_nomimpuesto2 = string.Empty;
                string det_nomimpuesto1abrev = string.Empty;
                string det_nomimpuesto2abrev = string.Empty;

                ClassS.InsertConceptosCfdi(v_cantidad, v_cantidad2, v_codigo, v_codigoalterno, v_descripcion,
                    v_claveprodser, v_umclave, v_umvfactor, v_unidadv, v_unidad, v_unidad2, v_impuesto1, v_impuesto2,
                    v_impuesto1tasa,
                    v_subtotaldet, v_precioplano, v_importeplano,
                    v_precioplanom1, v_precioplanom2, v_precio, v_precioplanofinal, v_precioplanofinalm1,
                    v_precioplanofinalm2, v_importeplanom1, v_importeplanom2, v_importe, v_importefinal,
                    v_importefinalm1, v_importefinalm2, v_descuento, v_descuentom1,
                    v_idarticulo, v_idsucursal, v_idterminal, v_idticket, v_idtemp, v_idtemporigen,
                    v_umaduanaclave, v_fraccionarancelaria, v_cantidadaduana, v_valorunitarioaduana, v_valordolares,
                    det_nomimpuesto1, det_nomimpuesto2, det_nomimpuesto1abrev,
                    det_nomimpuesto2abrev);
            }
        }

        private void NuevaCartaPorte()
        {
            // The carta porte editor writes to the same temporary store; Ventana tells it that a
            // transfer is calling.
            using(frmEditarCfdiCartaPorte x = new frmEditarCfdiCartaPorte())
            {
                x.Ventana = "traslados";
                x.ShowDialog();
            }
            // Checkmarks and button captions are refreshed from the store whether or not the
            // editor saved anything.
            RefreshCartaPorte();
        }

        private void RefreshCartaPorte()
        {
            // Each of the six sections counts as filled when its table has rows.
            DataTable dtO = ClassS.LeerConceptosPorteOrigen();
            DataTable dtD = ClassS.LeerConceptosPorteDestino();
            DataTable dtM = ClassS.LeerConceptosPorteMercancia();
            DataTable dtA = ClassS.LeerConceptosPorteVehiculos();
            DataTable dtR = ClassS.LeerConceptosPorteRemolques();
            DataTable dtF = ClassS.LeerConceptosPorteFigura();
            bool hayO = ClassAb.DatatableWhithRows(dtO);
            bool hayD = ClassAb.DatatableWhithRows(dtD);
            bool hayM = ClassAb.DatatableWhithRows(dtM);
            bool hayA = ClassAb.DatatableWhithRows(dtA);
            bool hayR = ClassAb.DatatableWhithRows(dtR);
            bool hayF = ClassAb.DatatableWhithRows(dtF);

            pbUbicacionOrigen.Image = hayO ? _ImgCheck : null;
            pbUbicacionDestino.Image = hayD ? _ImgCheck : null;
            pbMercancias.Image = hayM ? _ImgCheck : null;
            pbAutotransporte.Image = hayA ? _ImgCheck : null;
            pbRemolques.Image = hayR ? _ImgCheck : null;
            pbFiguraTransporte.Image = hayF ? _ImgCheck : null;

            //Text de botones
            List<string> letras = new List<string>();
            // Letters are added in a fixed order: origin, destination, goods, vehicles (V, shown
            // by the autotransporte checkbox), trailers, figure. With origin and goods filled, the
            // header reads "CARTA PORTE | O| M".
            if(hayO)
            {
                letras.Add("O");
            }

            if(hayD)
            {
                letras.Add("D");
            }

            if(hayM)
            {
                letras.Add("M");
            }

            if(hayA)
            {
                letras.Add("V");
            }

            if(hayR)
            {
                letras.Add("R");
            }

            if(hayF)
            {
                letras.Add("F");
            }

            // Captions are reset first, so an emptied store returns the button to NUEVO.
            btnCartaPorte.Text = "CARTA PORTE";
            pbNuevoCartaPorte.Image = _imgnuevo;
            btnNuevoCartaPorte.Text = "NUEVO";
            if(letras.Count > 0)
            {
                string simbolos = string.Empty;
                foreach(string x in letras)
                {
                    simbolos += "| " + x;
                }

                btnCartaPorte.Text = "CARTA PORTE " + simbolos;
                pbNuevoCartaPorte.Image = _imgmodificar;
                btnNuevoCartaPorte.Text = "MODIFICAR";
            }
        }

        private void BorrarCartaPorte()
        {
            // Confirmation comes back through _Respuesta; answering no leaves everything in place.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.pregunta, "CARTA PORTE", "DESEA CONTINUAR ?", this);

            if(!_Respuesta)
            {
                return;
            }

            string qry = ClassS.BorrarConceptosCartaPorteTodo();
            // Uses the same per-terminal database name as BorrarConceptos; the checkmarks and
            // captions are cleared only when the call reports success.
            string basedatos = "ccfdis" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            bool insertado = ClassC.LlamarSp(basedatos, qry, "speculum");

            if(insertado)
            {
                pbUbicacionOrigen.Image = null;
                pbUbicacionDestino.Image = null;
                pbMercancias.Image = null;
                pbAutotransporte.Image = null;
                pbRemolques.Image = null;
                pbFiguraTransporte.Image = null;

                //Text de botones
                btnCartaPorte.Text = "CARTA PORTE";
                pbNuevoCartaPorte.Image = _imgnuevo;
                btnNuevoCartaPorte.Text = "NUEVO";
            }
        }

        private bool ValidarCliente()
        {
            bool hayerrores = IdClienteMaster > 0;

            if(!hayerrores)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "CLIENTES", "SELECCIONAR CLIENTE");
            }

            return hayerrores;
        }

        private bool ValidarDetalle()
        {
            // True when the detail grid passes ClassAb's row check.
            bool hayerrores = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if(!hayerrores)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "FACTURAS", "INGRESAR DETALLE");
            }

            return hayerrores;
        }

        private bool ValidarDireccionFactura()
        {
            bool hayerrores = false;

            hayerrores = _iddireccionmaster > 0;

            if(!hayerrores)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "FACTURAS", "SELECCIONAR DIRECCION");
            }

            return hayerrores;
        }

        private bool ValidarTipoRelacion()
        {
            // Starts as true, so an empty related grid passes.
            bool hayerrores = true;
            if(ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0))
            {
                foreach(DataGridViewRow r in dgvCfdisRelacionados.Rows)
                {
                    // Every row needs a non-blank relation description, and the loop stops at the
                    // first blank one. Rows added by SeleccionarFacturaRelacionada start blank
                    // until ResetTipoRelacion fills them.
                    string tiporel = r.Cells["dgvcTipoRelacion"].Value.ToString().Trim();
                    hayerrores = tiporel.Length > 0;
                    if(!hayerrores)
                        break;
                }
            }

            if(!hayerrores)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "RELACIONADOS", "INGRESAR TIPO DE RELACION");
                dgvCfdisRelacionados.Focus();
            }

            return hayerrores;
        }

        private bool ValidarCSD()
        {
            bool hayerrores = true;
            // The single & evaluates both File.Exists calls; the certificate and the key must both
            // exist.
            if(File.Exists(ClassO.Certificado) &
                File.Exists(ClassO.LlavePrivada))
            {
                claseCertificado ClassCertificad = new claseCertificado(ClassO.Certificado);
                // The warning window starts three months before ValidoHasta.
                DateTime fecha_3meses = ClassCertificad.ValidoHasta.AddMonths(-3);

                // The certificate is accepted only while today is before its expiry date, so the
                // expiry day itself already fails. With two months left it warns but still passes.
                if(DateTime.Now.Date < ClassCertificad.ValidoHasta.Date)
                {
                    if(DateTime.Now.Date > fecha_3meses.Date)
                    {
                        string msg = "CERTIFICADO PROXIMO A CADUCAR: " + ClassCertificad.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.advertencia, "FACTURAS", msg);
                    }
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.advertencia, "FACTURAS",
                "RENOVAR CERTIFICADO");
                    hayerrores = false;
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "FACTURAS",
                "CERTIFICADO NO ENCONTRADO");
                hayerrores = false;
            }
            return hayerrores;
        }

        private bool ValidarOcupado()
        {
            char[] delimitadores = { '|' };

            // Returns true when the folio is free; despite its name, hayocupado ends up meaning
            // usable.
            int folsuc = Convert.ToInt32(cbFolio.SelectedValue);
            DataTable dtocu = ClassFolSuc.LeerFacturando(folsuc);
            bool hayocupado = ClassAb.DatatableWhithRows(dtocu);

            if(hayocupado)
            {
                // A row with cfd_facturando true means another stamp holds the folio.
                bool facturando = Convert.ToBoolean(dtocu.Rows[0]["cfd_facturando"]);

                if(facturando)
                {
                    //sacar division string
                    string[] txtfecha = dtocu.Rows[0]["cfd_facturandofecha"].ToString().Split(delimitadores);
                    // Reads the stamp that BloquearFolio writes: "3|2|<time>" splits into three
                    // parts, where the first is the branch, the last is the time and the second is
                    // the terminal.
                    int fechalenght = txtfecha.Length - 1;
                    int vidsucursal = Convert.ToInt32(txtfecha[0]);
                    DateTime vfecha = Convert.ToDateTime(txtfecha[fechalenght]);
                    int vidterminal = 0;
                    // A terminal part that does not parse leaves the terminal at 0.
                    try
                    {
                        vidterminal = Convert.ToInt32(txtfecha[1]);
                    }
                    catch(Exception)
                    {
                    }
                    claseSucursalesJalmeniaLocal ClassSucOrg = new claseSucursalesJalmeniaLocal(vidsucursal);
                    claseSucursalesTerminalesLocal ClassSucTer = new claseSucursalesTerminalesLocal(vidterminal);

                    string msg = "SUCURSAL | " + ClassSucOrg.Nombre + Environment.NewLine;
                    // The terminal is shown as its number followed by its letter.
                    msg += "TERMINAL | " + ClassSucTer.Numero.ToString() + ClassSucTer.Letra + Environment.NewLine;
                    msg += "FECHA | " + vfecha.ToString("g") + Environment.NewLine;
                    ClassAv.Alerta(TipoAlerta.advertencia, "FOLIO OCUPADO", msg);
                    hayocupado = false;
                }
            }

            return hayocupado;
        }

        private bool ValidarTodo()
        {
            // The cloud check runs first, and its result is also kept in
            // claseTemporalv.NubeActualizada.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);

            bool hayerrores = claseTemporalv.NubeActualizada;

            // Checks run in this order and stop at the first failure, so at most one warning
            // appears before the final question.
            if(hayerrores)
                hayerrores = ValidarDetalle();

            if(hayerrores)
                hayerrores = ValidarTipoRelacion();

            if(hayerrores)
                hayerrores = ValidarCSD();

            if(hayerrores)
            {
                _Respuesta = false;
                // The final yes/no answer becomes the result.
                ClassAv.Alerta(TipoAlerta.pregunta, "TRASLADOS", "DESEA CONTINUAR ?", this);
                hayerrores = _Respuesta;
            }

            return hayerrores;
        }

        private void ModificarDetalle()
        {
            // Without a selected row, focus returns to the grid and nothing opens.
            bool selected = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if(!selected)
            {
                dgvDetalle.Focus();
                return;
            }

            int vrow = dgvDetalle.SelectedRows[0].Index;

            // The hidden temp id, not the row index, locates the stored line.
            int vtemp = Convert.ToInt32(dgvDetalle.Rows[vrow].Cells["dgvcIdTemporal"].Value);

            // Requires the store to still hold that line; Rows[0] throws on an empty result.
            DataTable dtlee = ClassS.LeerConceptosCfdi(vtemp);
            int v_idarticulo = Convert.ToInt32(dtlee.Rows[0]["det_idarticulo"],
                mexico);
            decimal v_cantidad = Convert.ToDecimal(dtlee.Rows[0]["det_cantidad"],
                mexico);
            string v_descripcion = dtlee.Rows[0]["det_descripcion"].ToString();

            // The concepts dialog edits the quantity for this article; afterwards this method
            // reads claseTemporalv.Seleccionado and Cantidad.
            using(frmEditarCfdiCartaPorteConceptos x = new frmEditarCfdiCartaPorteConceptos())
            {
                x._QuienLLama = "articulos";
                x._IdArticulo = v_idarticulo;
                x._CantidadArt = v_cantidad;
                x._Titulo = v_descripcion;
                x.ShowDialog();
            }

            if(claseTemporalv.Seleccionado)
            {
                ClassArtLoc = new claseArticulosaLocal(v_idarticulo, ClassO.IdSucursal, 1);

                // The quantity changes only for this temp id, but the SAT key update is keyed by
                // article id, so every line of that article takes the catalogue's current key.
                ClassS.UpdateConceptosCfdiModificarDet(vtemp, claseTemporalv.Cantidad);
                ClassS.UpdateConceptosCfdiModificarDetClaveSatArt(v_idarticulo,
                    ClassArtLoc.CatClaveProdServ);

                // After the rebuild the same index is selected again.
                RefreshGrid();
                SeleccionarRenglon(vrow);
            }

            dgvDetalle.Focus();
        }

        private void BorrarDetalle()
        {
            bool selected = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if(!selected)
            {
                return;
            }

            int vrow = dgvDetalle.SelectedRows[0].Index;
            int vtemp = Convert.ToInt32(dgvDetalle.Rows[vrow].Cells["dgvcIdTemporal"].Value);
            // The line is removed by temp id from the concept table and its four related tables,
            // then removed from the grid without a full refresh.
            ClassS.BorrarConceptosCfdi(vtemp);
            ClassS.BorrarConceptosCfdiTraslados(vtemp);
            ClassS.BorrarConceptosCfdiRetenciones(vtemp);
            ClassS.BorrarConceptosCfdiIvasImpuestos(vtemp);
            ClassS.BorrarConceptosCfdiPedimentos(vtemp);
            dgvDetalle.Rows.RemoveAt(vrow);

            // Selection moves to the row above: deleting row 3 selects row 2, while deleting row 0
            // leaves nothing selected by this code.
            if(dgvDetalle.RowCount > 0 && vrow > 0)
            {
                dgvDetalle.Rows[vrow - 1].Selected = true;
            }

            ContarArticulos();
        }

        private void ResetTipoRelacion()
        {
            // Needs a selected related row; the catalogue dialog is then opened with
            // "tiporelacion".
            bool hayrel = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);

            if(!hayrel)
            {
                return;
            }

            using(frmCatCfdis x = new frmCatCfdis())
            {
                x._Catalogo = "tiporelacion";
                x.ShowDialog();
            }

            if(!claseTemporalv.Seleccionado)
            {
                return;
            }

            // The chosen id loads the description and key; all three values go into the selected
            // row's visible and hidden relation cells, which ConceptosRelacionados reads later.
            ClassCatRelLoc = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);

            int vrow = dgvCfdisRelacionados.SelectedRows[0].Index;

            dgvCfdisRelacionados.Rows[vrow].Cells["dgvcTipoRelacion"].Value =
                ClassCatRelLoc.Descripcion;
            dgvCfdisRelacionados.Rows[vrow].Cells["dgvcTipoRelacionClave"].Value =
                ClassCatRelLoc.Clave;
            dgvCfdisRelacionados.Rows[vrow].Cells["dgvcIdTipoRelacion"].Value =
                claseTemporalv.IdClave;
        }

        private void BorrarRelacionado()
        {
            bool hayrel = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);

            if(!hayrel)
            {
                return;
            }

            // Removes only the grid row; relations reach the store only in ConceptosRelacionados,
            // so nothing stored needs deleting.
            int vrow = dgvCfdisRelacionados.SelectedRows[0].Index;
            dgvCfdisRelacionados.Rows.RemoveAt(vrow);
        }

        private void SeleccionarFacturaRelacionada()
        {
            // Opens the transfer CFDI list; its entries use the same "id|branch|terminal" layout
            // as in SeleccionarFactura.
            using(frmCfdisFacturasTraslado x = new frmCfdisFacturasTraslado())
            {
                x._Seleccionar = true;
                x.ShowDialog();
            }

            if(!claseTemporalv.Seleccionado)
            {
                return;
            }

            foreach(string x in claseTemporalv.ListaIdsFacturas)
            {
                char[] delimiterChars = { '|' };
                string[] arr = x.Split(delimiterChars);
                int idcfdi = Convert.ToInt32(arr[0]);
                int idsucursal = Convert.ToInt32(arr[1]);
                int idterminal = Convert.ToInt32(arr[2]);

                DataTable dtcfd = new DataTable();

                bool local = ClassO.IdTerminal == idterminal;

                if(local)
                {
                    dtcfd = ClassCfdiTrasLoc.LeerCfdiSingle(idcfdi);
                }
                else
                {
                    dtcfd = ClassCfdiTras.LeerCfdiSingle(idcfdi, idsucursal, idterminal);
                }

                bool hayregistros = ClassAb.DatatableWhithRows(dtcfd);

                if(hayregistros)
                {
                    // Only the header is read; the row shows "serie folio", such as "A 120", plus
                    // the UUID.
                    string serie = dtcfd.Rows[0]["cfd_serie"].ToString();
                    string folio = dtcfd.Rows[0]["cfd_folio"].ToString();
                    string uuid = dtcfd.Rows[0]["cfd_uuidnumero"].ToString();

                    // The relation cells start empty with id 0, and ValidarTipoRelacion blocks
                    // stamping until each one is set. The same CFDI can be added more than once.
                    dgvCfdisRelacionados.Rows.Add(new object[]
                    {
                        serie + " " + folio, //folio
                        uuid, //uuid
                        string.Empty, //tipo relacion
                        string.Empty, //tipo relacion clave
                        0 // idtiporelacion
                    });
                }
            }
        }

        private void ConceptosRelacionados()
        {
            // Stored relations are deleted first, so repeated stamp attempts replace them rather
            // than appending.
            ClassS.BorrarConceptosCfdiRelacionados();

            bool hayrel = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);

            if(!hayrel)
            {
                return;
            }

            foreach(DataGridViewRow r in dgvCfdisRelacionados.Rows)
            {
                // Each cell is read as text; the id cell goes through Convert.ToInt32 and is 0
                // until a relation type is picked.
                string folio = r.Cells["dgvcFolio"].Value.ToString();
                string uuid = r.Cells["dgvcUuidRelacionado"].Value.ToString();
                int idtiporelacion = Convert.ToInt32(r.Cells["dgvcIdTipoRelacion"].Value);
                string tporestr = r.Cells["dgvcTipoRelacion"].Value.ToString();
                string tporeclavestr = r.Cells["dgvcTipoRelacionClave"].Value.ToString();

                ClassS.InsertConceptosCfdiRelacionados(folio, uuid, idtiporelacion, tporestr, tporeclavestr);
            }
        }

        private void ConsultarSaldoTimbres()
        {
            // The folio record leads to its PAC, whose SaldoTimbres is shown with the "###,##0"
            // format.
            int folsuc = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFolSuc = new claseCfdiFoliosPorSuc(folsuc);
            ClassPacs = new claseCfdiPacs(ClassFolSuc.IdCfdisPac);
            string timbres = ClassPacs.SaldoTimbres.ToString("###,##0");
            string txttimbres = "TIMBRES DISPONIBLES: " + timbres;
            // A balance above 30 is informational and 30 or fewer is a warning, so 31 informs and
            // 30 warns.
            TipoAlerta tp = ClassPacs.SaldoTimbres > 30 ? TipoAlerta.informacion : TipoAlerta.advertencia;

            ClassAv.Alerta(tp, "TIMBRES", txttimbres);
        }

        #endregion Methods
    }
}
