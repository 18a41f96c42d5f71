/*
 * Builds a global invoice from point-of-sale receipts. When the form is shown, it loads this
 * station's branch and folios, the catalog comboboxes and a fixed receptor. The user then picks Z
 * cuts, whose receipts fill dgvTickets, marks which receipts to include, and can add related
 * CFDIs. GenerarCFDI validates, checks and locks the chosen folio, writes the header values to the
 * static claseTemporalv, and passes the marked receipts to a loader dialog. The form and its
 * dialogs exchange results through claseTemporalv fields and the public _Respuesta and
 * _ListaFormas. Hidden grid columns hold the ids and raw values that later steps read back by
 * column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaGlobal : Form
    {
        /// <summary>
        /// Created at field initialization, so it already exists before the constructor runs. It
        /// supplies the grid and table checks, the empty ticket table and the combobox wheel
        /// handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "DECLARACIONES"

        /// <summary>
        /// Branch and terminal of this station, taken from ClassO in Inicializar. They decide
        /// whether the local or the non-local classes read receipts and related CFDIs.
        /// </summary>
        private int _idsuco;
        private int _idtero;

        /// <summary>
        /// Branch of the first Z cut picked in BuscarCortesZ. It stays 0 until a search returns
        /// cuts, and it is what BloquearFolio and claseTemporalv.IdSucursal receive.
        /// </summary>
        private int _idsucursalmaster;
        /// <summary>
        /// Always set to 1 by CargarReceptor. Its razón social is handed to claseTemporalv at
        /// generation time.
        /// </summary>
        private int _idclientemaster;
        private string _razonclientemaster;

        /// <summary>
        /// Toggle state for SeleccionarTodos. While false, the next click marks rows; while true,
        /// it clears them. BuscarCortesZ does not reset it, so after a new search the next click
        /// still does the opposite of the previous click.
        /// </summary>
        private bool _seleccionartodos;
        private Image _blanco;
        private Image _marca;
        private Image _ImgAbajo;
        private Image _ImgArriba;
        /// <summary>
        /// Scratch value overwritten for every row in LlenarGrid. It holds the image for the
        /// invoiced column of the row being built.
        /// </summary>
        private Image _facturado;

        // MONEDA DE MEXICO
        private readonly CultureInfo mexico;
        /// <summary>
        /// Set from outside this class. SeleccionarFormaPago only reads it after the payment-form
        /// dialog closes, to decide which rows to mark.
        /// </summary>
        public List<int> _ListaFormas { get; set; }
        /// <summary>
        /// Answer flag shared with dialogs. This class only ever sets it to false before a dialog
        /// or question, so a true value can only come from the code that was shown that dialog.
        /// </summary>
        public bool _Respuesta { get; set; }

        // CLASES
        private claseCfdiFacturaglobal ClassFG;
        /// <summary>
        /// Replaced in ConsultarSaldoTimbres by an instance built for the chosen folio.
        /// </summary>
        private claseCfdiFoliosPorSuc ClassFolSuc;
        private claseCfdiPacs ClassPacs;
        private claseTicketsa ClassTic;
        private claseMireDor ClassO;

        private claseSucursalesaLocal ClassSucLoc;
        private claseCfdiFacturaglobalLocal ClassFGLoc;
        private claseTicketsaLocal ClassTicLoc;
        private claseClientesaLocal ClassCteLoc;
        private claseClientesDireccionesLocal ClassCteDirLoc;
        private claseCatFormaDePagoLocal ClassForLoc;
        private claseCatMetodoDePagoLocal ClassMetLoc;
        private claseCatUsoCfdiLocal ClassUsoLoc;
        private claseCatTipoRelacionLocal ClassTipoRelLoc;
        private claseCatRegimenFiscalLocal ClassRegFisLoc;
        private claseCatMesesLocal ClassMesLoc;
        private claseCatPeriodicidadLocal ClassPerLoc;
        private claseAmbFacLocal ClassAmbFLoc;
        /// <summary>
        /// ClassM1Loc and ClassM2Loc are reloaded in CargarMonedas with the ids returned by
        /// LeerMonedaUnoId and LeerMonedaDosId. The currency combobox list comes from ClassM1Loc.
        /// </summary>
        private claseMonedasLocal ClassM1Loc;
        private claseMonedasLocal ClassM2Loc;
        private claseMonedasLocal ClassMTemp;
        private claseConexion ClassC;
        private claseSpeculum ClassS;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        #endregion

        /// <summary>
        /// InitializeComponent runs first so the controls exist. Objects that depend on the
        /// station, the branch or a catalog id (ClassO, ClassAmbFLoc, ClassSucLoc, ClassCteLoc,
        /// ClassPacs, ClassTipoRelLoc) are created later in Inicializar and the handlers.
        /// </summary>
        public frmEditarCfdiFacturaGlobal()
        {
            InitializeComponent();
            mexico = CultureInfo.CreateSpecificCulture("es-MX");
            _blanco = Properties.Resources.blanco32;
            _marca = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgArriba = Properties.Resources.arriba32;
            _ListaFormas = new List<int>();
            ClassFG = new claseCfdiFacturaglobal();
            ClassFolSuc = new claseCfdiFoliosPorSuc();
            ClassTic = new claseTicketsa();
            ClassFGLoc = new claseCfdiFacturaglobalLocal();
            ClassTicLoc = new claseTicketsaLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            ClassForLoc = new claseCatFormaDePagoLocal();
            ClassMetLoc = new claseCatMetodoDePagoLocal();
            ClassUsoLoc = new claseCatUsoCfdiLocal();
            ClassRegFisLoc = new claseCatRegimenFiscalLocal();
            ClassMesLoc = new claseCatMesesLocal();
            ClassPerLoc = new claseCatPeriodicidadLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassMTemp = new claseMonedasLocal();
            ClassC = new claseConexion();
            ClassS = new claseSpeculum();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
        }

        /// <summary>
        /// Load only sizes the window. Data loading waits for Shown, so the form is already visible
        /// while Inicializar runs.
        /// </summary>
        private void frmEditarCfdiFacturaGlobal_Load(object sender, EventArgs e)
        {
            InicializarLoad();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control.
        /// Keys.Next (Page Down) starts generation and Escape closes the form.
        /// </summary>
        private void frmEditarCfdiFacturaGlobal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GenerarCFDI();
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarCfdiFacturaGlobal_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnTimbrar_Click(object sender, EventArgs e)
        {
            GenerarCFDI();
        }

        private void btnEmisor_Click(object sender, EventArgs e)
        {
            Expandir("emisor");
        }

        private void btnReceptor_Click(object sender, EventArgs e)
        {
            Expandir("receptor");
        }

        private void btnRecibos_Click(object sender, EventArgs e)
        {
            Expandir("recibos");
        }

        private void btnDevoluciones_Click(object sender, EventArgs e)
        {
            Expandir("devoluciones");
        }

        private void btnFormaPago_Click(object sender, EventArgs e)
        {
            Expandir("formapago");
        }

        private void btnRelacionados_Click(object sender, EventArgs e)
        {
            Expandir("relacionados");
        }

        /// <summary>
        /// The ActiveControl check makes only a user's change react. The SelectedValue = "1"
        /// assignment in LlenarCombos does not fire this while the combobox lacks focus. Ids 1 to 4
        /// load receptor regime "616", id 5 loads "621", and any other id leaves the regime as it
        /// is.
        /// </summary>
        private void cbPeriodicidad_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbPeriodicidad)
            {
                var value = Convert.ToInt32(cbPeriodicidad.SelectedValue);

                switch (value)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        CargarRegimen("616");
                        break;

                    case 5:
                        CargarRegimen("621");
                        break;
                }
            }
        }

        private void btnSeleccionarTodos_Click(object sender, EventArgs e)
        {
            SeleccionarTodos();
        }

        private void btnSeleccionarFormaPago_Click(object sender, EventArgs e)
        {
            SeleccionarFormaPago();
        }

        private void btnBuscarCortesZ_Click(object sender, EventArgs e)
        {
            BuscarCortesZ();
        }

        private void DgvTickets_DoubleClick(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void DgvTickets_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    Seleccionar();
                    break;
            }
        }

        private void btnFacturaGlobalRel_Click(object sender, EventArgs e)
        {
            SeleccionarFacturaRelacionada();
        }

        private void btnBorrarRel_Click(object sender, EventArgs e)
        {
            BorrarRelacionado();
        }

        private void btnTipoRel_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }

        /// <summary>
        /// SuppressKeyPress stops the grid from also handling Delete after the selected related row
        /// has been removed.
        /// </summary>
        private void dgvCfdisRelacionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarRelacionado();
                    break;
            }
        }

        private void InicializarLoad()
        {
            #region "PANTALLA SOBRANTE"

            // Places the form 10 px left of the screen edge and makes it 20 px wider and 10 px
            // taller than the working area.
            Location = new Point(-10, 0);

            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height + 10;

            Width = screenWidth;
            Height = screenHeight;

            // Extra width given to every collapsible panel so they fill the wider form. For a 1366
            // px working area, screenWidth is 1386 and addi is 376, so each 930 px panel becomes
            // 1306 px. A screenWidth of 1000 or less adds nothing.
            var addi = screenWidth > 1000 ? screenWidth - 1010 : 0;

            panEmisor.Width += addi;
            panReceptor.Width += addi;
            panRecibos.Width += addi;
            panDevoluciones.Width += addi;
            panFormaPago.Width += addi;
            panRelacionados.Width += addi;
            #endregion

        }

        /// <summary>
        /// Order matters. ClassO must give the station ids before ClassAmbFLoc and the branch are
        /// loaded. CargarMonedas must run before LlenarCombos, which fills the currency list from
        /// ClassM1Loc. Resetting CFDIGenerado keeps a true value left from an earlier generation
        /// from being read later.
        /// </summary>
        private void Inicializar()
        {
            claseTemporalv.CFDIGenerado = false;

            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbFLoc = new claseAmbFacLocal(_idsuco);
            SetSucursalyFolio(_idsuco);

            DeshabilitarMouseWheel();
            CargarMonedas();
            LlenarCombos();
            CargarReceptor();

            Expandir("recibos");

            dgvTickets.Focus();
        }

        /// <summary>
        /// Adds ClassAb.combobox_MouseWheel to each combobox's MouseWheel event. It runs once per
        /// Shown; calling it again would attach the handler a second time.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbFolio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbFormaPago.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMetodoPago.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUsoCfdi.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAnio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMeses.MouseWheel += ClassAb.combobox_MouseWheel;
            cbPeriodicidad.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Fills the EMISOR section from the branch record. ClassRegFisLoc is replaced here with
        /// the branch's regime, and CargarRegimen replaces it again later for the receptor.
        /// </summary>
        private void CargarEmisor(int idsucursal)
        {
            ClassSucLoc = new claseSucursalesaLocal(idsucursal);

            btnEmisor.Text = "EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;

            ClassRegFisLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);

            txtRegimenFiscalEmisor.Text = ClassRegFisLoc.Clave + " | " + ClassRegFisLoc.Descripcion;
            txtDireccionEmisor.Text = CargarEmisorDirBase();
        }

        /// <summary>
        /// The receptor is always client 1. LeerIdFacturar gives the id of that client's billing
        /// record, whose razón social is kept for the invoice. The receptor regime starts as "616"
        /// and can be changed through cbPeriodicidad.
        /// </summary>
        private void CargarReceptor()
        {
            _idclientemaster = 1;
            ClassCteLoc = new claseClientesaLocal(_idclientemaster);

            int idreceptor = ClassCteDirLoc.LeerIdFacturar(_idclientemaster);
            ClassCteDirLoc = new claseClientesDireccionesLocal(idreceptor);
            _razonclientemaster = ClassCteDirLoc.RazonSocial;

            CargarRegimen("616");

            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
        }

        /// <summary>
        /// Joins the branch's expedition address parts with spaces and appends " CP" plus the
        /// trimmed postal code only when one exists. For example, postal code " 12345 " becomes "
        /// CP12345", and a blank one adds nothing.
        /// </summary>
        private string CargarEmisorDirBase()
        {
            string cpexp = ClassSucLoc.CPExpedicion.Trim();
            cpexp = cpexp.Length > 0 ? " CP" + cpexp : string.Empty;

            return ClassSucLoc.CalleExpedicion + " " + ClassSucLoc.NumExtExpedicion + " " + ClassSucLoc.NumIntExpedicion + " " + ClassSucLoc.ColoniaExpedicion + " " + ClassSucLoc.MunicipioExpedicion + cpexp;
        }

        /// <summary>
        /// Looks up the catalog id for the given regime key, reloads ClassRegFisLoc with it, and
        /// stores the key in claseTemporalv for generation. Only the receptor regime text box is
        /// updated.
        /// </summary>
        private void CargarRegimen(string claveregimen)
        {
            int idreret = ClassRegFisLoc.LeerCatIdxClave(claveregimen);
            ClassRegFisLoc = new claseCatRegimenFiscalLocal(idreret);

            claseTemporalv.RegimenFiscalClave = claveregimen;
            txtRegimenFiscalReceptor.Text = ClassRegFisLoc.Clave + " | " + ClassRegFisLoc.Descripcion;
        }

        /// <summary>
        /// Maps each section name to its panel and open height: 300 for emisor, receptor and
        /// relacionados, 600 for recibos and devoluciones, and 400 for formapago. Unknown names do
        /// nothing.
        /// </summary>
        private void Expandir(string pan)
        {
            switch (pan)
            {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;

                case "receptor":
                    ExpandirPanel(panReceptor, 300, pan);
                    break;

                case "recibos":
                    ExpandirPanel(panRecibos, 600, pan);
                    break;

                case "devoluciones":
                    ExpandirPanel(panDevoluciones, 600, pan);
                    break;

                case "formapago":
                    ExpandirPanel(panFormaPago, 400, pan);
                    break;

                case "relacionados":
                    ExpandirPanel(panRelacionados, 300, pan);
                    break;
            }
        }

        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // A panel not at the given height is collapsed: clicking opens it to that height, and
            // an open one collapses to 50. The designer sizes every panel to 50 (54 after Mono's
            // font scaling), so all start collapsed.
            bool cerrando = pan.Height != altura;
            // Opening sets the header button to the up arrow and collapsing sets the down arrow.
            // The designer's initial image is a different resource from both.
            pan.Height = cerrando ? altura : 50;

            switch (panstr)
            {
                case "emisor":
                    btnEmisor.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;

                case "receptor":
                    btnReceptor.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;

                case "recibos":
                    btnRecibos.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;

                case "devoluciones":
                    btnDevoluciones.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;

                case "formapago":
                    btnFormaPago.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;

                case "relacionados":
                    btnRelacionados.Image = cerrando ? _ImgArriba : _ImgAbajo;
                    break;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: ValidarTodo, then the
        /// busy-folio check, then the folio lock. The lock is taken only after every check and the
        /// user's confirmation have passed. The form closes after the loader dialog whether or not
        /// the CFDI was generated.
        /// </summary>
        private void GenerarCFDI()
        {
            bool continuar = ValidarTodo();
            if (!continuar)
            {
                return;
            }

            continuar = ValidarOcupado();
            if (!continuar)
            {
                return;
            }

            continuar = BloquearFolio();
            if (!continuar)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            // Takes the date part of dtpFecha and the time of day from dtpHora. The emission time
            // sent on is five minutes earlier: a picked 10:30 becomes 10:25.
            var fechalocal = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;

            claseTemporalv.IdCliente = _idclientemaster;
            claseTemporalv.Cliente = _razonclientemaster;
            claseTemporalv.FechaEmision = fechalocal.AddMinutes(-5);
            claseTemporalv.IdSucursal = _idsucursalmaster;

            // For each combobox, the selected id is stored, its catalog record is loaded, and its
            // upper-cased description and key are copied to claseTemporalv for the loader dialog.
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

            claseTemporalv.Anio = Convert.ToInt32(cbAnio.SelectedValue);

            claseTemporalv.IdMes = Convert.ToInt32(cbMeses.SelectedValue);
            ClassMesLoc = new claseCatMesesLocal(claseTemporalv.IdMes);
            claseTemporalv.Mes = ClassMesLoc.Descripcion.ToUpper();
            claseTemporalv.MesClave = ClassMesLoc.Clave;

            claseTemporalv.IdPeriodicidad = Convert.ToInt32(cbPeriodicidad.SelectedValue);
            ClassPerLoc = new claseCatPeriodicidadLocal(claseTemporalv.IdPeriodicidad);
            claseTemporalv.Periodicidad = ClassPerLoc.Descripcion.ToUpper();
            claseTemporalv.PeriodicidadClave = ClassPerLoc.Clave;

            // Clears the station's stored concepts first. ConceptosRelacionados then inserts the
            // related CFDIs through the same ClassS, so rows from an earlier attempt do not carry
            // over.
            ClassS.BorrarConceptosFg(_idsuco, _idtero);

            DataTable dtTrans = TicketsSeleccionados();

            ConceptosRelacionados();

            Cursor = Cursors.Default;

            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);

            using (frmLoaderCfdis loadercfdis = new frmLoaderCfdis())
            {
                loadercfdis._TipoDoc = "facturaglobal";
                loadercfdis.DtTicketsSeleccionados = dtTrans;
                loadercfdis._IdFolios = idfolio;
                loadercfdis.Mensaje = "FACTURA GLOBAL";

                loadercfdis.ShowDialog();
            }

            // claseTemporalv.CFDIGenerado is the loader dialog's only reported result. On failure,
            // its RespuestaAlerta text is shown.
            continuar = claseTemporalv.CFDIGenerado;
            if (!continuar)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "FACTURA GLOBAL", claseTemporalv.RespuestaAlerta);
            }

            ConsultarSaldoTimbres();

            dgvTickets.Rows.Clear();
            Close();
        }

        /// <summary>
        /// Marks the folio as in use and records who took it as "branch|terminal|date", with the
        /// date in the current culture's "g" format. ValidarOcupado parses this same layout. A
        /// false result from the update stops generation.
        /// </summary>
        private bool BloquearFolio()
        {
            int idcfdisfolios = Convert.ToInt32(cbFolio.SelectedValue);
            string facturandofecha = _idsucursalmaster + "|" + _idtero + "|" + DateTime.Now.ToString("g");

            bool actualizado = ClassFolSuc.UpdateCfdiFolios(idcfdisfolios, 1, facturandofecha);
            return actualizado;
        }

        /// <summary>
        /// Reloads the issuer and the folio list for a branch. The receptor address box is also
        /// filled with that branch's expedition address.
        /// </summary>
        private void SetSucursalyFolio(int idsucursal)
        {
            CargarEmisor(idsucursal);
            CargarFolios(idsucursal);

            txtDireccionReceptor.Text = CargarEmisorDirBase();
        }

        /// <summary>
        /// Builds one row per ticket whose hidden selected flag is 1. Each row carries the ticket's
        /// ids, names, full date, currency and rate, a fixed product key, unit and activity,
        /// quantity "1", and the unformatted subtotal as the unit price. Values are added by
        /// position, so their order must match the columns of the table from
        /// ResetTablaFgTicketsSeleccionados.
        /// </summary>
        private DataTable TicketsSeleccionados()
        {
            DataTable dt = ClassAb.ResetTablaFgTicketsSeleccionados();

            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                bool seleccionado = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                if (!seleccionado)
                {
                    continue;
                }

                int idtickets = Convert.ToInt32(row.Cells["dgvcIdTicket"].Value);
                int idsuc = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                string nomsucursal = row.Cells["dgvcSucursal"].Value.ToString();
                int idter = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                int idz = Convert.ToInt32(row.Cells["dgvcIdCorteZ"].Value);

                string nomter = row.Cells["dgvcTerminal"].Value.ToString();
                DateTime fecha = Convert.ToDateTime(row.Cells["dgvcFechaCompleta"].Value);

                string clave = "01010101";
                string unidad = "ACT";
                string unidadnom = "ACTIVIDAD";
                string actividadom = "Venta";

                int idmoneda = Convert.ToInt32(row.Cells["dgvcIdMoneda"].Value);
                string moneda = row.Cells["dgvcMoneda"].Value.ToString();
                string tc = row.Cells["dgvcTipoCambio"].Value.ToString();

                string canti = "1";
                string preciosf = row.Cells["dgvcUnitarioSF"].Value.ToString();

                dt.Rows.Add(idtickets, idsuc, nomsucursal, idter, idz, nomter, fecha, clave, unidad, unidadnom, actividadom, idmoneda, moneda, tc, canti, preciosf);
            }

            return dt;
        }

        /// <summary>
        /// Same shape as TicketsSeleccionados, built from every returns row with a different fixed
        /// product key. Currency comes from ClassM1Loc and the exchange rate from ClassM2Loc.
        /// </summary>
        private DataTable TicketsSeleccionadosDev()
        {
            DataTable dt = ClassAb.ResetTablaFgTicketsSeleccionados();

            foreach (DataGridViewRow row in dgvDevoluciones.Rows)
            {
                int idtickets = Convert.ToInt32(row.Cells["dgvcIdDev"].Value);
                int idsuc = Convert.ToInt32(row.Cells["dgvcIdSucDev"].Value);
                string nomsucursal = row.Cells["dgvcSucursalDev"].Value.ToString();
                int idter = Convert.ToInt32(row.Cells["dgvcIdTerDev"].Value);
                string nomter = row.Cells["dgvcTerminalDev"].Value.ToString();
                DateTime fecha = Convert.ToDateTime(row.Cells["dgvcFechaCompletaDev"].Value);
                string clave = "84111506";
                string unidad = "ACT";
                string unidadnom = "ACTIVIDAD";
                string actividadom = "Venta";
                int idmoneda = ClassM1Loc.IdMoneda;
                string moneda = ClassM1Loc.Descripcion;
                string tc = ClassM2Loc.TipoCambioStr;
                string canti = "1";
                string subtotal = row.Cells["dgvcSubtotalDev"].Value.ToString();

                dt.Rows.Add(idtickets, idsuc, nomsucursal, idter, nomter, fecha, clave, unidad, unidadnom, actividadom, idmoneda, moneda, tc, canti, subtotal);
            }

            return dt;
        }

        /// <summary>
        /// Clears the grid and the shared Z list, then opens the Z-cut picker, which fills
        /// claseTemporalv.ListaZs. If nothing was picked, the grid stays empty. Otherwise the first
        /// cut's branch becomes the master branch, and the issuer and folios reload for it.
        /// </summary>
        private void BuscarCortesZ()
        {
            dgvTickets.Rows.Clear();
            claseTemporalv.ListaZs = new List<claseCortesZselec>();
            DataTable dt = new DataTable();
            bool flag = false;

            using (frmSeleccionarCortesZ formselectz = new frmSeleccionarCortesZ())
            {
                formselectz.ShowDialog();
            }

            Cursor = Cursors.WaitCursor;

            flag = claseTemporalv.ListaZs.Count > 0;
            if (!flag)
            {
                Cursor = Cursors.Default;
                return;
            }

            _idsucursalmaster = claseTemporalv.ListaZs[0].IdSucursal;
            SetSucursalyFolio(_idsucursalmaster);

            // With FacturaGlobalVersatilActivar set, every cut is read through the Fgv local
            // query. Otherwise only cuts from this exact branch and terminal use the local class,
            // and all others go through claseTicketsa.
            flag = claseTemporalv.FacturaGlobalVersatilActivar;
            if (flag)
            {
                foreach (var item in claseTemporalv.ListaZs)
                {
                    dt = ClassTicLoc.LeerTicketsParaGlobalTodosFgv(item.IdSucursal, item.IdTerminal, item.IdCorteZ);

                    LlenarGrid(dt, item.BanderaZ);
                }
            }
            else
            {
                foreach (var item in claseTemporalv.ListaZs)
                {
                    if (_idsuco == item.IdSucursal && _idtero == item.IdTerminal)
                    {
                        dt = ClassTicLoc.LeerTicketsParaGlobalTodos(item.IdSucursal, item.IdTerminal, item.IdCorteZ);
                    }
                    else
                    {
                        dt = ClassTic.LeerTicketsParaGlobalTodos(item.IdSucursal, item.IdTerminal, item.IdCorteZ);
                    }
                    LlenarGrid(dt, item.BanderaZ);
                }
            }
            // Totals are computed after all cuts are loaded. Returns are loaded last because
            // LlenarDevs reads the Z flags from the rows just added.
            CalcularTotales();
            LlenarDevs();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Appends one grid row per receipt, built in an array and added in one AddRange call. A
        /// null or empty table adds nothing. Cells are written by index, so indexes 0 to 27 must
        /// follow the designer's column order in dgvTickets exactly.
        /// </summary>
        private void LlenarGrid(DataTable dt, string banderaz)
        {
            bool nodatosgenerales = !ClassAb.DatatableWhithRows(dt);
            if (nodatosgenerales)
            {
                return;
            }

            dgvTickets.SuspendLayout();
            dgvTickets.RowHeadersVisible = false;
            int tot = dt.Rows.Count;
            DataGridViewRow[] rowsnuevos = new DataGridViewRow[tot];

            for (int x = 0; x < tot; x++)
            {
                int idsucursal = Convert.ToInt32(dt.Rows[x]["tic_idsucursal"]);
                string sucursalnom = dt.Rows[x]["suc_nombreinterno"].ToString();
                int idterminal = Convert.ToInt32(dt.Rows[x]["tic_idterminal"]);
                string numero = dt.Rows[x]["suct_numero"].ToString();
                string letra = dt.Rows[x]["suct_letra"].ToString();
                string terminal = numero + letra;
                int idticket = Convert.ToInt32(dt.Rows[x]["tic_id"]);

                int idz = Convert.ToInt32(dt.Rows[x]["tic_idcortez"]);

                DateTime fechacompleta = Convert.ToDateTime(dt.Rows[x]["tic_fecha"]);
                // Two date forms are kept: the invariant-style text for the hidden full-date
                // column, parsed again later, and the current culture's short "g" form for
                // display.
                string fechast = fechacompleta.ToString("yyyy-MM-ddTHH:mm:ss");
                string fechaformateada = fechacompleta.ToString("g");

                int idmoneda = Convert.ToInt32(dt.Rows[x]["tic_idmoneda"]);
                string monedanom = dt.Rows[x]["tic_moneda"].ToString();
                string tipocambio = dt.Rows[x]["tic_tipocambio"].ToString();
                string tipotickets = dt.Rows[x]["tic_tipoticket"].ToString();
                string formapago = dt.Rows[x]["tic_formapagoglobal"].ToString();

                decimal sub = Convert.ToDecimal(dt.Rows[x]["tic_subtotal"]);
                decimal iva = Convert.ToDecimal(dt.Rows[x]["tic_iva"]);
                decimal imp = Convert.ToDecimal(dt.Rows[x]["tic_impuestos"]);
                decimal tot2 = Convert.ToDecimal(dt.Rows[x]["tic_total"]);
                decimal desc = Convert.ToDecimal(dt.Rows[x]["tic_descuento"]);
                string sf = dt.Rows[x]["tic_subtotal"].ToString();
                int iintticket = Convert.ToInt32(dt.Rows[x]["tic_facturado"]);
                bool flagfacturado = Convert.ToBoolean(dt.Rows[x]["tic_facturado"]);
                int iintstatus = Convert.ToInt32(dt.Rows[x]["tic_status"]);
                bool flagstatus = Convert.ToBoolean(dt.Rows[x]["tic_status"]);
                int idformapago = Convert.ToInt32(dt.Rows[x]["tic_idformapagoglobal"]);

                string colticket = terminal + " " + idticket.ToString();
                // Amounts above zero are shown with thousands separators, for example 1234.5
                // becomes "1,234.50". Zero or lower shows blank, and CalcularTotales adds a blank
                // cell as zero.
                string colsub = sub > decimal.Zero ? sub.ToString("###,##0.00") : string.Empty;
                string coliva = iva > decimal.Zero ? iva.ToString("###,##0.00") : string.Empty;
                string colimp = imp > decimal.Zero ? imp.ToString("###,##0.00") : string.Empty;
                string coltot = tot2 > decimal.Zero ? tot2.ToString("###,##0.00") : string.Empty;
                string coldesc = desc > decimal.Zero ? desc.ToString("###,##0.00") : string.Empty;
                // A row is selectable (1) only if it is not invoiced and its status is true. An
                // invoiced row is 0 whatever its status, and a row with status false is 0. Every
                // row starts unselected: cell 22 is 0 and the image is blank.
                int sinseleccion = flagfacturado ? 0 : flagstatus ? 1 : 0;

                _facturado = flagfacturado ? _marca : _blanco;

                DataGridViewRow rownuevo = new DataGridViewRow();
                rownuevo.CreateCells(dgvTickets);

                rownuevo.Cells[0].Value = _blanco;
                rownuevo.Cells[1].Value = _facturado;
                rownuevo.Cells[2].Value = colticket;
                rownuevo.Cells[3].Value = fechaformateada;
                rownuevo.Cells[4].Value = colsub;
                rownuevo.Cells[5].Value = coliva;
                rownuevo.Cells[6].Value = colimp;
                rownuevo.Cells[7].Value = coltot;
                rownuevo.Cells[8].Value = coldesc;
                rownuevo.Cells[9].Value = sucursalnom;
                rownuevo.Cells[10].Value = terminal;
                rownuevo.Cells[11].Value = monedanom;
                rownuevo.Cells[12].Value = tipotickets;
                rownuevo.Cells[13].Value = formapago;
                rownuevo.Cells[14].Value = idticket;
                rownuevo.Cells[15].Value = idsucursal;
                rownuevo.Cells[16].Value = idterminal;
                rownuevo.Cells[17].Value = idz;
                rownuevo.Cells[18].Value = fechast;
                rownuevo.Cells[19].Value = idmoneda;
                rownuevo.Cells[20].Value = tipocambio;
                rownuevo.Cells[21].Value = sf;
                rownuevo.Cells[22].Value = 0;
                rownuevo.Cells[23].Value = iintticket;
                rownuevo.Cells[24].Value = iintstatus;
                rownuevo.Cells[25].Value = sinseleccion;
                rownuevo.Cells[26].Value = idformapago;
                rownuevo.Cells[27].Value = banderaz;

                rowsnuevos[x] = rownuevo;
            }

            dgvTickets.Rows.AddRange(rowsnuevos);
            dgvTickets.ResumeLayout();
            dgvTickets.Focus();

            // Walks every grid row, not just the new ones, so rows from earlier cuts are styled
            // again. Status 0 turns the row gray. CREDITO, APARTADO and DOMICILIO tickets get a
            // colored ticket cell.
            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                int cstatus = Convert.ToInt32(row.Cells["dgvcStatus"].Value);
                string ctipotickets = Convert.ToString(row.Cells["dgvcTipoTicket"].Value);

                if (cstatus == 0)
                {
                    row.DefaultCellStyle.BackColor = Color.Gray;
                }

                switch (ctipotickets)
                {
                    case "CREDITO":
                        row.Cells["dgvcTicket"].Style.BackColor = Color.LimeGreen;
                        break;

                    case "APARTADO":
                        row.Cells["dgvcTicket"].Style.BackColor = Color.LightSkyBlue;
                        break;

                    case "DOMICILIO":
                        row.Cells["dgvcTicket"].Style.BackColor = Color.MediumPurple;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only when the branch's NotaCreditoPorDevoluciones setting is on. It walks the
        /// distinct Z flags in the receipts grid and loads each cut's returns into dgvDevoluciones,
        /// then updates the returns summary.
        /// </summary>
        private void LlenarDevs()
        {
            List<string> idscortesz = new List<string>();
            dgvDevoluciones.Rows.Clear();

            bool flag = ClassAmbFLoc.NotaCreditoPorDevoluciones;
            if (!flag)
            {
                return;
            }

            idscortesz = GetCortesz();

            flag = idscortesz.Count > 0;
            if (!flag)
            {
                return;
            }

            foreach (string idcortez in idscortesz)
            {
                // Each Z flag is read as "branch|terminal|cut id". All three parts must be
                // integers or Convert.ToInt32 throws.
                string[] efes = idcortez.Split('|');

                int idsucursal = Convert.ToInt32(efes[0]);
                int idterminal = Convert.ToInt32(efes[1]);
                int idz = Convert.ToInt32(efes[2]);
                int idtranscedis = 0;
                string nomprod = string.Empty;

                // Conex receives this station's ids and the cut's ids, and returns nomprod through
                // the out parameter, which the returns query then uses. The idtranscedis passed is
                // always 0 here.
                ClassC.Conex(_idsuco, _idtero, idsucursal, idterminal, out nomprod);
                DataTable dt = ClassTicLoc.LeerTicketsDevCortez(idsucursal, idterminal, idz, idtranscedis, nomprod);
                LlenarGridDev(dt);
            }

            MostrarTotalDev();
        }

        /// <summary>
        /// Adds one row per returned receipt. Display columns get formatted text, blank when zero
        /// or less, while hidden columns keep the raw decimals that MostrarTotalDev sums. An empty
        /// or null table adds nothing.
        /// </summary>
        private void LlenarGridDev(DataTable dtDevoluciones)
        {
            bool nodatos = !ClassAb.DatatableWhithRows(dtDevoluciones);
            if (nodatos)
            {
                return;
            }

            foreach (DataRow row in dtDevoluciones.Rows)
            {
                int idrecibo = Convert.ToInt32(row["tic_id"]);
                int idsucursal = Convert.ToInt32(row["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tic_idterminal"]);

                string sucursalnom = row["suc_nombreinterno"].ToString();
                string numero = row["suct_numero"].ToString();
                string letra = row["suct_letra"].ToString();
                string formapago = row["tic_formapagoglobal"].ToString();

                string terminal = numero + letra;
                string folio = terminal + " " + idrecibo.ToString();

                DateTime fechacompleta = Convert.ToDateTime(row["tic_fecha"]);
                string fechaformateada = fechacompleta.ToString("g");
                string fechast = fechacompleta.ToString("yyyy-MM-ddTHH:mm:ss");

                decimal sub = Convert.ToDecimal(row["tic_subtotal"]);
                decimal iva = Convert.ToDecimal(row["tic_iva"]);
                decimal imp = Convert.ToDecimal(row["tic_impuestos"]);
                decimal tot = Convert.ToDecimal(row["tic_total"]);

                string colsub = sub > decimal.Zero ? sub.ToString("###,##0.00") : string.Empty;
                string coliva = iva > decimal.Zero ? iva.ToString("###,##0.00") : string.Empty;
                string colimp = imp > decimal.Zero ? imp.ToString("###,##0.00") : string.Empty;
                string coltot = tot > decimal.Zero ? tot.ToString("###,##0.00") : string.Empty;

                dgvDevoluciones.Rows.Add(1);
                int rownuevo = dgvDevoluciones.RowCount - 1;

                dgvDevoluciones.Rows[rownuevo].Cells["dgvcFolioDev"].Value = folio;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcFechaDev"].Value = fechaformateada;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcSubtotalDevShow"].Value = colsub;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcIvaDevShow"].Value = coliva;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcImpuestosDevShow"].Value = colimp;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcTotalDevShow"].Value = coltot;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcSucursalDev"].Value = sucursalnom;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcTerminalDev"].Value = terminal;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcFormaPagoDev"].Value = formapago;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcSubtotalDev"].Value = sub;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcIvaDev"].Value = iva;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcImpuestosDev"].Value = imp;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcTotalDev"].Value = tot;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcFechaCompletaDev"].Value = fechast;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcIdDev"].Value = idrecibo;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcIdSucDev"].Value = idsucursal;
                dgvDevoluciones.Rows[rownuevo].Cells["dgvcIdTerDev"].Value = idterminal;
            }
        }

        /// <summary>
        /// Resets the header and totals and hides the panel first. Then, if ClassAb.GridWhithRows
        /// reports rows, it sums the hidden raw columns, writes the totals, warns the user, and
        /// shows the panel again according to NotaCreditoPorDevoluciones.
        /// </summary>
        private void MostrarTotalDev()
        {
            btnDevoluciones.Text = "DEVOLUCIONES";
            txtSubtotalDev.Clear();
            txtIvaDev.Clear();
            txtImpuestosDev.Clear();
            txtTotalDev.Clear();
            panDevoluciones.Visible = false;

            bool flag = ClassAb.GridWhithRows(dgvDevoluciones, 0);
            if (!flag)
            {
                return;
            }

            int cant = 0;
            decimal sub = 0, iva = 0, imp = 0, dev = 0;

            foreach (DataGridViewRow row in dgvDevoluciones.Rows)
            {
                cant++;
                sub += Convert.ToDecimal(row.Cells["dgvcSubtotalDev"].Value);
                iva += Convert.ToDecimal(row.Cells["dgvcIvaDev"].Value);
                imp += Convert.ToDecimal(row.Cells["dgvcImpuestosDev"].Value);
                dev += Convert.ToDecimal(row.Cells["dgvcTotalDev"].Value);
            }

            string subtotal = sub > decimal.Zero ? sub.ToString("###,##0.00") : string.Empty;
            string iva16 = iva > decimal.Zero ? iva.ToString("###,##0.00") : string.Empty;
            string impuestos = imp > decimal.Zero ? imp.ToString("###,##0.00") : string.Empty;
            string total = dev > decimal.Zero ? dev.ToString("###,##0.00") : string.Empty;

            string dev2 = "DEVOLUCIONES [ " + cant.ToString() + " ] $ " + total + "  ( PARA NOTA DE CREDITO GLOBAL )";

            btnDevoluciones.Text = dev2;
            txtSubtotalDev.Text = subtotal;
            txtIvaDev.Text = iva16;
            txtImpuestosDev.Text = impuestos;
            txtTotalDev.Text = total;

            System.Text.StringBuilder mensaje = new System.Text.StringBuilder();
            mensaje.AppendLine("HAY DEVOLUCIONES");
            mensaje.AppendLine("( PARA NOTA DE CREDITO GLOBAL )");
            mensaje.AppendFormat("DEVOLUCIONES [ {0} ] $ {1}", cant, total);
            ClassAv.Alerta(TipoAlerta.Warning, "FACTURA GLOBAL", mensaje.ToString());

            panDevoluciones.Visible = ClassAmbFLoc.NotaCreditoPorDevoluciones;
        }

        /// <summary>
        /// Returns each distinct dgvcBanderaZ value once, in the order first seen. For example,
        /// flags A, B, A give [A, B]. With no rows, the list is empty.
        /// </summary>
        private List<string> GetCortesz()
        {
            List<string> idscorte = new List<string>();

            bool sinfilas = !ClassAb.GridWhithRows(dgvTickets, 0);
            if (sinfilas)
            {
                return idscorte;
            }

            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                string id = row.Cells["dgvcBanderaZ"].Value.ToString();
                bool xincluido = !idscorte.Contains(id);
                if (!xincluido)
                {
                    continue;
                }

                idscorte.Add(id);
            }
            return idscorte;
        }

        /// <summary>
        /// Clears every total and label first, so an empty or unselected grid shows nothing.
        /// Invoiced and cancelled counts cover all rows. A row adds its amounts only when it is
        /// both selectable and selected, and every other row counts as ignored.
        /// </summary>
        private void CalcularTotales()
        {
            decimal subtotal = 0, iva = 0, impuestos = 0, total = 0, descontado = 0;
            int cant = 0, ignorados = 0, facturados = 0, cancelados = 0;

            txtSubtotal.Clear();
            txtDescuento.Clear();
            txtIva.Clear();
            txtImpuestos.Clear();
            txtTotal.Clear();
            btnRecibos.Text = "RECIBOS";
            lblTotal.Text = string.Empty;
            lblIgnorados.Text = string.Empty;
            lblFacturados.Text = string.Empty;
            lblCancelados.Text = string.Empty;

            bool noseleccionados = !ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (noseleccionados)
            {
                return;
            }

            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                bool flagsel = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                bool flagselok = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                bool flaginc = Convert.ToBoolean(row.Cells["dgvcFacturadoInt"].Value);
                if (flaginc)
                {
                    facturados++;
                }

                bool flagstatus = Convert.ToBoolean(row.Cells["dgvcStatus"].Value);
                if (!flagstatus)
                {
                    cancelados++;
                }

                bool inc = flagselok && flagsel;
                if (inc)
                {
                    string sucs = row.Cells["dgvcSubtotal"].Value.ToString();
                    string ivas = row.Cells["dgvcIva"].Value.ToString();
                    string impus = row.Cells["dgvcImpuestos"].Value.ToString();
                    string totals = row.Cells["dgvcTotal"].Value.ToString();
                    string descs = row.Cells["dgvcDescuento"].Value.ToString();

                    // The display text is parsed with es-MX, whose separators match the
                    // "###,##0.00" output, for example "1,234.50" → 1234.50. A blank cell adds
                    // zero.
                    subtotal += sucs.Length > 0 ? Convert.ToDecimal(sucs, mexico) : decimal.Zero;
                    iva += ivas.Length > 0 ? Convert.ToDecimal(ivas, mexico) : decimal.Zero;
                    impuestos += impus.Length > 0 ? Convert.ToDecimal(impus, mexico) : decimal.Zero;
                    total += totals.Length > 0 ? Convert.ToDecimal(totals, mexico) : decimal.Zero;
                    descontado += descs.Length > 0 ? Convert.ToDecimal(descs, mexico) : decimal.Zero;

                    cant++;
                }
                else
                {
                    ignorados++;
                }
            }

            string sel = "[ " + cant.ToString("###,##0") + " seleccionados ]";
            string ign = "[ " + ignorados.ToString("###,##0") + " ignorados ]";
            string fac = "[ " + facturados.ToString("###,##0") + " facturados ]";
            string can = "[ " + cancelados.ToString("###,##0") + " cancelados ]";

            txtSubtotal.Text = subtotal > decimal.Zero ? subtotal.ToString("###,##0.00") : string.Empty;
            txtDescuento.Text = descontado > decimal.Zero ? descontado.ToString("###,##0.00") : string.Empty;
            txtIva.Text = iva > decimal.Zero ? iva.ToString("###,##0.00") : string.Empty;
            txtImpuestos.Text = impuestos > decimal.Zero ? impuestos.ToString("###,##0.00") : string.Empty;
            txtTotal.Text = total > decimal.Zero ? total.ToString("###,##0.00") : string.Empty;
            lblTotal.Text = sel;
            lblIgnorados.Text = ign;
            lblFacturados.Text = fac;
            lblCancelados.Text = can;
            btnRecibos.Text = "RECIBOS | " + sel + "  " + ign + "  " + fac + "  " + can;
        }

        /// <summary>
        /// The instances created in the constructor are used only to find the ids. Each field is
        /// then replaced by an instance loaded with that id.
        /// </summary>
        private void CargarMonedas()
        {
            int idmetro = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmetro);
            int idF = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idF);
        }

        /// <summary>
        /// Binds each combobox to its catalog table and sets defaults: the first payment form,
        /// method "PUE", use "S01", currency "MXN", the current year and month, and periodicity
        /// "1". Method, use and currency are disabled in the designer, so these defaults are what
        /// gets used.
        /// </summary>
        private void LlenarCombos()
        {
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetLoc.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedValue = ClassMetLoc.LeerMetodoIdxClave("PUE"); //PAGO EN UNA SOLA EXHIBICION

            cbUsoCfdi.DisplayMember = "cat_descripcion";
            cbUsoCfdi.ValueMember = "cat_id";
            cbUsoCfdi.DataSource = ClassUsoLoc.LeerUsoCfdiFormateados();
            cbUsoCfdi.SelectedValue = ClassUsoLoc.LeerUsoIdxClave("S01");//GLOBAL

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = ClassMTemp.LeerMonedaIdPorClave("MXN").ToString();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            
            cbMeses.DisplayMember = "cat_descripcion";
            cbMeses.ValueMember = "cat_id";
            cbMeses.DataSource = ClassMesLoc.LeerMesesFormateados();
            cbMeses.SelectedValue = DateTime.Now.Month.ToString();

            cbPeriodicidad.DisplayMember = "cat_descripcion";
            cbPeriodicidad.ValueMember = "cat_id";
            cbPeriodicidad.DataSource = ClassPerLoc.LeerPeriodicidadFormateados();
            cbPeriodicidad.SelectedValue = "1";
        }

        /// <summary>
        /// Loads the branch's folios, passing 2 as the second argument. With no rows, it warns and
        /// closes the form, so generation can't run without a folio.
        /// </summary>
        private void CargarFolios(int idsucursal)
        {
            DataTable dt = ClassFolSuc.LeerFoliosDeSuc(idsucursal, 2);

            bool flag = ClassAb.DatatableWhithRows(dt);
            if (flag)
            {
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = dt;
                cbFolio.SelectedIndex = 0;
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Warning, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                Close();
            }
        }

        /// <summary>
        /// Toggles the highlighted row between selected (1 and check mark) and unselected (0 and
        /// blank). Rows that are not selectable stay as they are. Totals are recalculated either
        /// way.
        /// </summary>
        private void Seleccionar()
        {
            bool haySeleccionados = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!haySeleccionados)
            {
                return;
            }

            var rowIndex = dgvTickets.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionadoInt"].Value);
            bool selec = Convert.ToBoolean(dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionable"].Value);

            if (selec)
            {
                if (sel)
                {
                    dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionadoInt"].Value = 0;
                    dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionadoImg"].Value = _blanco;
                }
                else
                {
                    dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionadoInt"].Value = 1;
                    dgvTickets.Rows[rowIndex].Cells["dgvcSeleccionadoImg"].Value = _marca;
                }
            }

            CalcularTotales();
        }

        /// <summary>
        /// Acts only on selectable rows, setting all of them to unselected or all to selected
        /// depending on _seleccionartodos, then flips the flag. The first click after the form
        /// opens selects.
        /// </summary>
        private void SeleccionarTodos()
        {
            Cursor = Cursors.WaitCursor;

            if (_seleccionartodos)
            {
                foreach (DataGridViewRow row in dgvTickets.Rows)
                {
                    bool flag = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                    if (!flag)
                    {
                        continue;
                    }

                    row.Cells["dgvcSeleccionadoInt"].Value = 0;
                    row.Cells["dgvcSeleccionadoImg"].Value = _blanco;
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvTickets.Rows)
                {
                    bool flag = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                    if (!flag)
                    {
                        continue;
                    }

                    row.Cells["dgvcSeleccionadoInt"].Value = 1;
                    row.Cells["dgvcSeleccionadoImg"].Value = _marca;
                }
            }
            _seleccionartodos = !_seleccionartodos;

            CalcularTotales();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the payment-form picker with the grid's distinct form ids. If the picker answers
        /// yes, every selection is cleared, and only selectable rows whose form id is in
        /// _ListaFormas are marked again. An empty grid skips the picker.
        /// </summary>
        private void SeleccionarFormaPago()
        {
            string idsformas = ListaIdFormas();

            bool flag = idsformas.Length > 0;
            if (!flag)
            {
                return;
            }
            _Respuesta = false;

            using (frmFormasDePagoSeleccionar formpagosel = new frmFormasDePagoSeleccionar())
            {
                AddOwnedForm(formpagosel);
                formpagosel._IdFormas = idsformas;
                formpagosel._Ventana = "frmEditarCfdiFacturaGlobal";
                formpagosel.ShowDialog();
                RemoveOwnedForm(formpagosel);
            }
            flag = _Respuesta;
            if (!flag)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                row.Cells["dgvcSeleccionadoInt"].Value = 0;
                row.Cells["dgvcSeleccionadoImg"].Value = _blanco;

                int idforma = Convert.ToInt32(row.Cells["dgvcIdFormaPago"].Value);
                bool flagsel = Convert.ToBoolean(row.Cells["dgvcSeleccionable"].Value);
                bool flagformas = _ListaFormas.Contains(idforma);

                flag = flagsel && flagformas;
                if (!flag)
                {
                    continue;
                }

                row.Cells["dgvcSeleccionadoInt"].Value = 1;
                row.Cells["dgvcSeleccionadoImg"].Value = _marca;
            }

            CalcularTotales();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a comma list of the distinct payment-form ids in the grid, starting with "0". For
        /// example, rows with forms 3, 3 and 5 give "0,3,5". If ClassAb.GridWhithRowsSel reports
        /// false, it returns an empty string.
        /// </summary>
        private string ListaIdFormas()
        {
            string forc = "0";

            bool ok = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!ok)
            {
                return string.Empty;
            }

            List<int> formaspago = new List<int>();

            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                int idformapago = Convert.ToInt32(row.Cells["dgvcIdFormaPago"].Value);

                bool si = formaspago.Contains(idformapago);
                if (si)
                {
                    continue;
                }

                formaspago.Add(idformapago);
                forc += "," + idformapago.ToString();
            }

            return forc.Length > 1 ? forc : string.Empty;
        }

        /// <summary>
        /// Passes only when at least one grid row has its hidden selected flag set. Otherwise it
        /// shows "BUSCAR RECIBOS" and returns false.
        /// </summary>
        private bool ValidarFactura()
        {
            bool flag = false;
            bool haySeleccionados = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!haySeleccionados)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "FACTURA GLOBAL", "BUSCAR RECIBOS");
                return false;
            }

            List<int> rowsseleccionados = new List<int>();
            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                int idticket = Convert.ToInt32(row.Cells["dgvcIdTicket"].Value);
                bool sel = Convert.ToBoolean(row.Cells["dgvcSeleccionadoInt"].Value);
                if (!sel)
                {
                    continue;
                }

                rowsseleccionados.Add(idticket);
            }

            flag = rowsseleccionados.Count > 0;
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "FACTURA GLOBAL", "BUSCAR RECIBOS");
                return false;
            }
            return flag;
        }

        /// <summary>
        /// Needs both the certificate and the private key files from ClassO. If the certificate
        /// expires on day D, a warning appears on days after D minus three months but before D, and
        /// validation still passes. From D on it fails with "RENOVAR CERTIFICADO".
        /// </summary>
        private bool ValidarCSD()
        {
            bool flag = true;

            if (System.IO.File.Exists(ClassO.Certificado) & System.IO.File.Exists(ClassO.LlavePrivada))
            {
                var certificado = new claseCertificado(ClassO.Certificado);
                DateTime proxcaducidad = certificado.ValidoHasta.AddMonths(-3);

                if (DateTime.Now.Date < certificado.ValidoHasta.Date)
                {
                    if (DateTime.Now.Date > proxcaducidad.Date)
                    {
                        string cerc = "CERTIFICADO PROXIMO A CADUCAR: " + certificado.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", cerc);
                    }
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", "RENOVAR CERTIFICADO");
                    flag = false;
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// An empty related-CFDI grid passes. Otherwise every row needs a non-blank relation type,
        /// and the first blank one stops the loop, warns and focuses the grid. Rows added by
        /// SeleccionarFacturaRelacionada start blank, so ResetTipoRelacion must be used on each
        /// one.
        /// </summary>
        private bool ValidarTipoRelacion()
        {
            bool todosconrelacion = true;

            bool filled = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (filled)
            {
                foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
                {
                    string tiporel = row.Cells["dgvcTipoRelacion"].Value.ToString().Trim();
                    todosconrelacion = tiporel.Length > 0;
                    if (!todosconrelacion)
                    {
                        break;
                    }
                }
            }

            if (!todosconrelacion)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RELACIONADOS", "INGRESAR TIPO DE RELACION");
                dgvCfdisRelacionados.Focus();
            }
            return todosconrelacion;
        }

        /// <summary>
        /// Reads the folio's busy flag. A missing row returns false without any message. When busy,
        /// the stored "branch|terminal|date" text is split on '|': the first part is the branch,
        /// the second is read with Int32v0, and the last is parsed as the date. The user is then
        /// told who holds the folio.
        /// </summary>
        private bool ValidarOcupado()
        {
            char[] sep = { '|' };
            int idfdis = Convert.ToInt32(cbFolio.SelectedValue);

            DataTable dt = ClassFolSuc.LeerFacturando(idfdis);
            bool flag = ClassAb.DatatableWhithRows(dt);
            if (!flag)
            {
                return false;
            }

            bool ocupado = Convert.ToBoolean(dt.Rows[0]["cfd_facturando"]);
            if (ocupado)
            {
                string[] datosuso = dt.Rows[0]["cfd_facturandofecha"].ToString().Split(sep);

                int idx = datosuso.Length - 1;
                int idsuc = Convert.ToInt32(datosuso[0]);
                DateTime fec = Convert.ToDateTime(datosuso[idx]);
                int idter = ClassAb.Int32v0(datosuso[1]);
                claseSucursalesJalmeniaLocal sucloc = new claseSucursalesJalmeniaLocal(idsuc);
                claseSucursalesTerminalesLocal tloc = new claseSucursalesTerminalesLocal(idter);

                string mensaje = "SUCURSAL | " + sucloc.Nombre + Environment.NewLine;
                mensaje += "TERMINAL | " + tloc.Numero + tloc.Letra + Environment.NewLine;
                mensaje += "FECHA | " + fec.ToString("g") + Environment.NewLine;

                ClassAv.Alerta(TipoAlerta.Warning, "FOLIO OCUPADO", mensaje);

                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Each check runs only if every earlier one passed: selected receipts, the cloud-updated
        /// status (also stored in claseTemporalv), relation types, the certificate, and finally a
        /// yes/no question whose answer arrives through _Respuesta.
        /// </summary>
        private bool ValidarTodo()
        {
            bool todook = ValidarFactura();
            if (todook)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                todook = claseTemporalv.NubeActualizada;
            }
            if (todook)
            {
                todook = ValidarTipoRelacion();
            }

            if (todook)
            {
                todook = ValidarCSD();
            }

            if (todook)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "FACTURA GLOBAL", "DESEA CONTINUAR ?", this);
                todook = _Respuesta;
            }
            return todook;
        }

        /// <summary>
        /// Needs a selected related row. If the catalog dialog reports a choice, its description,
        /// key and id are written to the selected row, which then satisfies ValidarTipoRelacion.
        /// </summary>
        private void ResetTipoRelacion()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!ok)
            {
                return;
            }

            using (frmCatCfdis formcat = new frmCatCfdis())
            {
                formcat._Catalogo = "tiporelacion";
                formcat.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                ClassTipoRelLoc = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);
                var rowIndex = dgvCfdisRelacionados.SelectedRows[0].Index;
                dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcTipoRelacion"].Value = ClassTipoRelLoc.Descripcion;
                dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcTipoRelacionClave"].Value = ClassTipoRelLoc.Clave;
                dgvCfdisRelacionados.Rows[rowIndex].Cells["dgvcIdTipoRelacion"].Value = claseTemporalv.IdClave;
            }
        }

        private void BorrarRelacionado()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (ok)
            {
                var rowIndex = dgvCfdisRelacionados.SelectedRows[0].Index;
                dgvCfdisRelacionados.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Each chosen entry is read as "cfdi id|terminal|branch". That order differs from the
        /// folio lock text. The CFDI is read from the local class when its branch is this station's
        /// and from claseCfdiFacturaglobal otherwise. An entry with no row found is skipped.
        /// </summary>
        private void SeleccionarFacturaRelacionada()
        {
            bool flag;
            using (frmCfdisFacturasGlobal formfacsrel = new frmCfdisFacturasGlobal())
            {
                formfacsrel._Seleccionar = true;
                formfacsrel.ShowDialog();
            }
            flag = claseTemporalv.Seleccionado;
            if (!flag)
            {
                return;
            }

            foreach (string idfactura in claseTemporalv.ListaIdsFacturas)
            {
                char[] sep = { '|' };
                string[] datos = idfactura.Split(sep);
                int idcfdi = Convert.ToInt32(datos[0]);
                int idter = Convert.ToInt32(datos[1]);
                int idsuc = Convert.ToInt32(datos[2]);
                DataTable dt = new DataTable();

                bool flagsuc = _idsuco == idsuc;
                if (flagsuc)
                {
                    dt = ClassFGLoc.LeerCfdiSingle(idcfdi);
                }
                else
                {
                    dt = ClassFG.LeerCfdiSingle(idcfdi, idter, idsuc);
                }

                flag = ClassAb.DatatableWhithRows(dt);
                if (!flag)
                {
                    continue;
                }

                string serie = dt.Rows[0]["cfd_serie"].ToString();
                string folio = dt.Rows[0]["cfd_folio"].ToString();
                string uuid = dt.Rows[0]["cfd_uuidnumero"].ToString();

                // Adds a row with an empty relation type and id 0. The user must pick the type
                // before generation is allowed.
                dgvCfdisRelacionados.Rows.Add(1);
                int rownuevo = dgvCfdisRelacionados.RowCount - 1;

                dgvCfdisRelacionados.Rows[rownuevo].Cells["dgvcFolio"].Value = serie + " " + folio;
                dgvCfdisRelacionados.Rows[rownuevo].Cells["dgvcUuidRelacionado"].Value = uuid;
                dgvCfdisRelacionados.Rows[rownuevo].Cells["dgvcTipoRelacion"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[rownuevo].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[rownuevo].Cells["dgvcIdTipoRelacion"].Value = 0;
            }
        }

        /// <summary>
        /// Writes every related-CFDI row to the concepts store after BorrarConceptosFg has cleared
        /// it. An empty grid writes nothing.
        /// </summary>
        private void ConceptosRelacionados()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!ok)
            {
                return;
            }

            foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
            {
                string folio = row.Cells["dgvcFolio"].Value.ToString();
                string uuid = row.Cells["dgvcUuidRelacionado"].Value.ToString();
                int idtr = Convert.ToInt32(row.Cells["dgvcIdTipoRelacion"].Value);
                string rel = row.Cells["dgvcTipoRelacion"].Value.ToString();
                string clrel = row.Cells["dgvcTipoRelacionClave"].Value.ToString();
                ClassS.InsertConceptosFgRelacionados(folio, uuid, idtr, rel, clrel);
            }
        }

        /// <summary>
        /// Reloads the chosen folio to reach its stamping provider's balance. A balance above 30
        /// shows an info message, and 30 or less shows a warning.
        /// </summary>
        private void ConsultarSaldoTimbres()
        {
            int idfol = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFolSuc = new claseCfdiFoliosPorSuc(idfol);
            ClassPacs = new claseCfdiPacs(ClassFolSuc.IdCfdisPac);
            string resta = ClassPacs.SaldoTimbres.ToString("###,##0");
            string mensaje = "TIMBRES DISPONIBLES: " + resta;

            if (ClassPacs.SaldoTimbres > 30)
            {
                ClassAv.Alerta(TipoAlerta.Info, "TIMBRES", mensaje);
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Warning, "TIMBRES", mensaje);
            }
        }
    }
}
