/*
 * Windows Forms screen that lists stamped invoices from either a local store or a remote source,
 * filtered by branch, terminal, date range, month, search text and status, and runs actions on the
 * selected row. The query paths (BuscarCfdis, BuscarTodasLasCoincidencias, CargarMeses,
 * CargarRango) all end in LlenarGrids, which rebuilds the main grid, appends per-currency total
 * rows and then refreshes the detail grid and footer. Row actions read ids from hidden grid cells
 * into shared fields, through PrepararCfdiInfo when files are needed, before they open, mail,
 * print or cancel. Outcomes from dialogs and the returned selection pass through static
 * claseTemporalv members, which are cleared before or after use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    public partial class frmCfdisFacturas : Form
    {
        /// <summary>
        /// Helper instance used across the form for grid and table row checks, folder creation,
        /// file deletion, PDF opening, typed reads from DataRows and the combo mouse-wheel handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Ids and status of the invoice being acted on. LeerCfdiValores,
        /// LeerCfdiValoresUltimoTimbrado and ResetCfdiValores write them, and NuevoCfdi and
        /// EnviarCFDI read them afterwards, so they always reflect whichever of those three ran
        /// last.
        /// </summary>
        private int _idlocal;
        private int _idsucursal;
        private int _idterminal;
        private int _idcliente;
        private int _statussint;
        /// <summary>
        /// Local file paths for the current invoice: the main PDF, its 80 and 58 variants and the
        /// XML, each with a .7z counterpart. LeerCfdiValores fills all eight, ResetCfdiValores
        /// empties them, and LeerCfdiValoresUltimoTimbrado rewrites only the main PDF and XML.
        /// </summary>
        private string _pdfruta;
        private string _pdf7z;
        private string _pdfruta80;
        private string _pdf7z80;
        private string _pdfruta58;
        private string _pdf7z58;
        private string _xmlruta;
        private string _xml7z;
        /// <summary>
        /// True while the detail panel is expanded. It starts false, so detail rows are loaded only
        /// after the first BtnDetalle_Click, and every later CargarDetalle call checks it.
        /// </summary>
        private bool _Detalle;
        /// <summary>
        /// Comma-separated status filter built by StatusSeleccionados and passed unchanged to every
        /// LeerCFDIs call, both local and remote.
        /// </summary>
        private string _Statuss;
        /// <summary>
        /// Remote record of the invoice being cancelled. ValidarCancelacion loads it and
        /// CancelarCFDI hands it to the cancel loader, so the two must run in that order for the
        /// same row.
        /// </summary>
        private DataTable _dtCfdi;
        /// <summary>
        /// Tuples of marked invoices gathered by SeleccionarCFDI. It is created in Inicializar,
        /// which runs before any selection can be made.
        /// </summary>
        private List<string> _ListaIdsFacturas;
        /// <summary>
        /// _ImgCheck also serves as the "on" state of the picture-box toggles: pbLocal, pbActivas,
        /// pbCanceladas and pbEnProceso count as ticked whenever their Image is not null, and every
        /// reader of those toggles tests only for null.
        /// </summary>
        private Image _ImgBlanco;
        private Image _ImgCheck;
        private Image _ImgArriba;
        private Image _ImgAbajo;
        /// <summary>
        /// Status cell icons: LlenarGrids uses _ImgCancelada for status 0 and _ImgProceso for
        /// statuses 2 and 3.
        /// </summary>
        private Image _ImgCancelada;
        private Image _ImgProceso;
        /// <summary>
        /// Stamp balance icons that MostrarSaldoTimbres picks from for toolTimbres.
        /// </summary>
        private Image _ImgFull;
        private Image _ImgMedium;
        private Image _ImgLow;
        /// <summary>
        /// Scratch field for the paid icon of the row being written. LlenarGrids and
        /// ComentariosCFDI overwrite it just before each use.
        /// </summary>
        private Image _imgpagada;
        /// <summary>
        /// Scratch field for the credit icon of the row LlenarGrids is writing.
        /// </summary>
        private Image _Img;
        private claseVersatile ClassV = new claseVersatile();
        /// <summary>
        /// ClassF reads and downloads invoices from the remote source, and ClassFLoc reads the
        /// local store. Most readers choose between them by the pbLocal toggle, while
        /// payment-search mode, cancellation checks and balance resets always use ClassF.
        /// </summary>
        private claseCfdiFacturaa ClassF = new claseCfdiFacturaa();
        private claseCfdiPacs ClassPacs = new claseCfdiPacs();
        private claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();
        private claseImprimirTickets ClassImpRec = new claseImprimirTickets();
        /// <summary>
        /// Replaced in Inicializar by an instance built with argument 1. Its branch, terminal,
        /// company, local folder, permissions and terminal-lock flag drive most of the screen.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        private claseCfdiFacturaaLocal ClassFLoc = new claseCfdiFacturaaLocal();
        private claseArticulosCamposLocal ClassCampLoc = new claseArticulosCamposLocal();
        /// <summary>
        /// Rebuilt for every detail line in CargarDetalle to read that article's code and alternate
        /// code.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        /// <summary>
        /// Both start as default instances. CargarMonedas uses them only to read the configured
        /// currency ids, then replaces each with an instance for its id, whose Descripcion
        /// LlenarGrids compares against each row's currency text.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// Used only by RegresarSaldoFacturas to send the balance-reset SQL.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        public frmCfdisFacturas()
        {
            InitializeComponent();
        }        
        /// <summary>
        /// Set by the caller before the form is shown. True shows the select button and makes plain
        /// Enter in the search box return a selection instead of opening the PDF.
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// Set by the caller before the form is shown. True sends every list and detail query to
        /// the remote source, starts the local toggle off and makes clicks on it do nothing.
        /// </summary>
        public bool _BuscarParaPago { get; set; } = false;
        /// <summary>
        /// Answer of the last question dialog. Each ClassAv.Alerta call that passes this form is
        /// preceded by setting it to false and followed by reading it, so a value left over from an
        /// earlier question never counts as a yes.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        private void frmCFDIs_Load(object sender, EventArgs e)
        {
            // The form is pushed 10 px left and sized 20 px wider and 10 px taller than the
            // working area so the border falls off-screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }       
        /// <summary>
        /// Escape closes the form without returning a selection, so claseTemporalv.Seleccionado
        /// stays false as Inicializar or SeleccionarCFDI left it.
        /// </summary>
        private void frmCFDIs_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }        
        /// <summary>
        /// Setup runs on Shown, after Load has sized the window, so the initial stamp-balance
        /// lookup and date-range query run once the form is visible.
        /// </summary>
        private void frmCFDIs_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        /// <summary>
        /// The toolbar handlers only delegate. Each action reads the grid selection itself and
        /// checks its own preconditions.
        /// </summary>
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarCFDI();
        }
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoCfdi();
        }
        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarCFDI();
        }
        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarCFDI();
        }
        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirReciboCfdi();
        }
        private void toolCancelar_Click(object sender, EventArgs e)
        {
            CancelarCFDI();
        }
        private void toolAcuse_Click(object sender, EventArgs e)
        {
            ObtenerAcuse();
        }
        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosCFDI();
        }
        private void toolMarcar_Click(object sender, EventArgs e)
        {
            MarcarFactura();
        }        
        /// <summary>
        /// This query does not change the toolTimbres icon. Only MostrarSaldoTimbres, called on
        /// open and after a new invoice, updates it.
        /// </summary>
        private void ToolTimbres_Click(object sender, EventArgs e)
        {
            ClassAv.ConsultarSaldoTimbres();
        }
        private void toolNube_Click(object sender, EventArgs e)
        {
            // The sync is not followed by a reload, so the grid keeps its current rows until the
            // next search or date load.
            ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
        }
        private void toolBorrarAbonos_Click(object sender, EventArgs e)
        {
            RegresarSaldoFacturas();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }        
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only keystrokes typed by the user trigger the search. Programmatic Clear() calls in
            // CargarMeses and CargarRango fire TextChanged while focus is elsewhere, and this
            // check skips them.
            if (ActiveControl == txtBuscar)
            {
                BuscarCfdis();
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts on the current grid row even while focus is in the search box: Ctrl+Enter
            // runs the full search, and plain Enter selects (in select mode) or opens the row's
            // PDF.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (e.Control)
                    {                       
                        BuscarTodasLasCoincidencias();                        
                    }
                    else
                    {                        
                        if (_Seleccionar)
                        {
                            SeleccionarCFDI();
                        }
                        else
                        {
                            ExportarCFDI();
                        }
                    }
                    break;
                case Keys.Down:
                    // Down moves to the results grid only when it has rows.
                    if (dgvGeneradas.RowCount > 0)
                    {
                        dgvGeneradas.Focus();
                    }
                    break;
            }
        }
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        private void pbLocal_Click(object sender, EventArgs e)
        {
            // When the screen is opened to search for payment, the local toggle is locked. The
            // queries for that mode always use the remote source.
            if (_BuscarParaPago)
            {
            }
            else
            {
                // Toggling does not rerun any query. The grid keeps rows from the previous source
                // until the next search, month or range load, while row actions already use the
                // new setting.
                if (pbLocal.Image == null)
                {
                    pbLocal.Image = _ImgCheck;
                }
                else
                {
                    pbLocal.Image = null;
                }
            }
        }        
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // The ActiveControl guard stops Inicializar's DataSource and SelectedValue assignments
            // from reloading the environment and terminals.
            if(ActiveControl == cbSucursales)
            {
                // This local hides the _idsucursal field of the same name, so the field that
                // invoice actions rely on is not changed here.
                int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(_idsucursal);
                // false requests terminal 0 rather than the station's own terminal.
                CargarTerminales(false);
            }            
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard: BuscarCfdis and CargarRango set SelectedIndex in code, and without this
            // check each would start a month query.
            if (ActiveControl == cbMeses)
            {
                // Year and month come from the ValueMember columns anio_id and mes_id bound in
                // Inicializar. The year combo has no handler here, so a new year takes effect only
                // when the user next changes the month.
                int _anio = Convert.ToInt32(cbAnio.SelectedValue);
                int _mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(_anio, _mes);
            }
        }
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the start date to the end date, and Enter on the end date loads the
            // range, giving a keyboard-only path through the range controls.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
            }
        }
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }
        private void pbActivas_Click(object sender, EventArgs e)
        {
            // Each status toggle flips its icon and rebuilds _Statuss but does not reload. The new
            // filter applies to the next search, month or range query.
            if (pbActivas.Image == null)
            {
                pbActivas.Image = _ImgCheck;
            }
            else
            {
                pbActivas.Image = null;
            }
            StatusSeleccionados();
        }
        private void pbCanceladas_Click(object sender, EventArgs e)
        {
            if (pbCanceladas.Image == null)
            {
                pbCanceladas.Image = _ImgCheck;
            }
            else
            {
                pbCanceladas.Image = null;
            }
            StatusSeleccionados();
        }
        private void pbEnProceso_Click(object sender, EventArgs e)
        {
            if (pbEnProceso.Image == null)
            {
                pbEnProceso.Image = _ImgCheck;
            }
            else
            {
                pbEnProceso.Image = null;                
            }
            StatusSeleccionados();
        }
        private void dgvGeneradas_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the current row's PDF in both normal and select mode; selection
            // is made only through Enter, the toolbar button or SeleccionarCFDI.
            ExportarCFDI();
        }
        private void dgvGeneradas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored when the grid has no rows, so SelectedRows[0] is never read on an
            // empty grid.
            bool _EncontreRegistros = ClassAb.GridWhithRows(dgvGeneradas, 0);
            if (_EncontreRegistros)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        ExportarCFDI();
                        // SuppressKeyPress marks Enter and Space as consumed here after the action
                        // has run.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Space:
                        MarcarFactura();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row and Down on the last row return focus to the search
                        // box.
                        if (dgvGeneradas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                    case Keys.Down:
                        if (dgvGeneradas.SelectedRows[0].Index == dgvGeneradas.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;                    
                }
            }
        }
        private void dgvGeneradas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only row changes made while the grid has focus load the detail. Changes made by code
            // while focus is elsewhere are skipped, and LlenarGrids also detaches this handler
            // while rebuilding.
            if (ActiveControl == dgvGeneradas)
            {
                // Selecting the entered row first lets CargarDetalle and CargarDetallePie find it
                // through SelectedRows.
                this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // The invoice grid gives up or takes back 206 px for the detail panel. The detail rows
            // are cleared when it is hidden, so CargarDetalle runs only while _Detalle is true.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                // Both branches move the same 206 px, so any number of toggles returns the grid to
                // its original height.
                dgvGeneradas.Height += 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvGeneradas.Height -= 206;
                _Detalle = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }        
        private void Inicializar()
        {
            // Order matters in this setup: ClassO must be rebuilt before anything reads its
            // branch, terminal or company, the combos must be bound before CargarTerminales and
            // the queries read their SelectedValue, the status toggles must be ticked before
            // StatusSeleccionados builds the filter, and CargarRango runs last to fill the grid.
            ClassO = new claseMireDor(1);
            ClassCampLoc = new claseArticulosCamposLocal(1);
            txtBuscar.Focus();
            toolSeleccionar.Visible = _Seleccionar;

            // The claseTemporalv selection state is cleared on open so a caller never sees the
            // result of an earlier session.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.ListaIdsFacturas.Clear();
            _ListaIdsFacturas = new List<string>();
            DeshabilitarMouseWheel();
            // Currencies are loaded before any query because LlenarGrids groups totals and colours
            // rows by their descriptions.
            CargarMonedas();
            CargarAmbiente(ClassO.IdSucursal);

            // The alternate-code column header takes its caption from the article field settings
            // read through ClassCampLoc.
            dgvcCodigoAlternoDet.HeaderText = ClassCampLoc.Codigoalternonombre;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // The year defaults to the current year. Example: the form opened in any month of a
            // given year selects that year here and that month just below.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // SelectedIndex is set to the month number, not Month - 1, so index 0 of ListaMeses
            // must be an entry before January. CargarRango selects that entry for "no month".
            cbMeses.SelectedIndex = DateTime.Now.Month;

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // The station's branch is preselected. The ActiveControl check in
            // cbSucursales_SelectedValueChanged keeps this assignment from reloading the
            // environment and terminals a second time.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();

            // true selects the station's own terminal, ClassO.IdTerminal.
            CargarTerminales(true);

            // In payment-search mode the local toggle starts off, matching the remote-only reads
            // in that mode.
            pbLocal.Image = _BuscarParaPago ? null : _ImgCheck;
            pbActivas.Image = _ImgCheck;
            pbCanceladas.Image = _ImgCheck;
            pbEnProceso.Image = _ImgCheck;

            // The stamp icon is set once on open. Later it changes only after NuevoCfdi stamps a
            // non-status-3 invoice.
            MostrarSaldoTimbres();
            StatusSeleccionados();
            CargarRango();
        }
        /// <summary>
        /// Rebinds the terminal combo to the terminals of the branch currently shown in
        /// cbSucursales and chooses the one to select: the station's terminal when cargarorigo is
        /// true, 0 otherwise. The branch id is a local copy, so the _idsucursal field is not
        /// touched.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtTerminales = ClassTLoc.LeerTerminalesFormateadas(_idsucursal, true);
            int _TerminalASeleccionar = 0;
            if (cargarorigo)
            {
                _TerminalASeleccionar = ClassO.IdTerminal;
            }
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTerminales;
            // With cargarorigo false the value is set to 0, so this only selects something if the
            // terminal list has an entry with id 0.
            cbTerminales.SelectedValue = (uint)_TerminalASeleccionar;
        }
        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the MouseWheel event of the four combos. Each
        /// call adds another subscription, and Inicializar calls it once per open.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAnio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMeses.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Applies settings that depend on the branch: visibility of the second quantity and unit
        /// columns, and whether branch and terminal may be chosen.
        /// </summary>
        private void CargarAmbiente(int idsucursal)
        {
            // A new instance replaces the previous one on every branch change, so the visibility
            // below always reflects the branch passed in.
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            // The second quantity and UoM columns are shown only when the branch uses binary
            // inventory.
            dgvcCantidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUMDet2.Visible = ClassAmbArtLoc.InventarioBinario;

            // When ClassO.BloquearSeleccionarTerminal is set, both combos stay disabled and the
            // screen stays on the branch and terminal Inicializar selected.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;
        }
        /// <summary>
        /// Returns the marked invoices, or the current row when none are marked, to the caller
        /// through claseTemporalv and closes the form.
        /// </summary>
        private void SeleccionarCFDI()
        {
            // Earlier results are cleared first, so if the grid check fails the caller sees
            // Seleccionado false and an empty list, and the form stays open.
            claseTemporalv.ListaIdsFacturas.Clear();
            claseTemporalv.Seleccionado = false;
            _ListaIdsFacturas.Clear();
            bool _EncontreRegistros = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (_EncontreRegistros)
            {
                // Every row is scanned, total rows included. Those always carry dgvcSeleccionInt 0
                // and MarcarFactura refuses to mark them, so only invoice rows can produce tuples.
                foreach (DataGridViewRow row in dgvGeneradas.Rows)
                {
                    bool _Seleccionado = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
                    if (_Seleccionado)
                    {
                        int _IdCfdi = Convert.ToInt32(row.Cells["dgvcIdCfdi"].Value);
                        int _IdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                        int _IdTerminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                        // Each selection is "idcfdi|idsucursal|idterminal". Example: "45|2|3".
                        string _Tupla = _IdCfdi.ToString() + "|" + _IdSucursal.ToString() + "|" + _IdTerminal.ToString();
                        _ListaIdsFacturas.Add(_Tupla);
                    }
                }

                // If nothing is marked, the currently selected row alone is returned. A total row
                // selected here would return id 0.
                _EncontreRegistros = _ListaIdsFacturas.Count > 0;
                if (_EncontreRegistros)
                {
                    claseTemporalv.ListaIdsFacturas = _ListaIdsFacturas;
                    claseTemporalv.Seleccionado = true;
                    // Closing the form is what hands control back to the caller, which then reads
                    // claseTemporalv.
                    this.Close();
                }
                else
                {
                    int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                    int _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                    int _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                    int _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);
                    string _Tupla = _IdCfdi.ToString() + "|" + _IdSucursal.ToString() + "|" + _IdTerminal.ToString();
                    claseTemporalv.ListaIdsFacturas.Add(_Tupla);
                    claseTemporalv.Seleccionado = true;
                    this.Close();
                }             
            }                        
        }

        /// <summary>
        /// Opens the new-invoice editor when the permission allows, and for an invoice the editor
        /// reports as generated, reloads its data from the local store, offers to mail it,
        /// refreshes the stamp icon, reloads the date range and opens its PDF. _HayTimbres first
        /// holds the permission result and then the editor's outcome.
        /// </summary>
        private void NuevoCfdi()
        {
            bool _Finalizar = false;
            bool _RefrescarFecha = false;
            // The "facturarlibre" permission gates opening the new-invoice editor.
            bool _HayTimbres = ClassAv.Permisos(ClassO.Permisos, "facturarlibre");
            if (_HayTimbres)
            {
                using (frmEditarCfdiFactura ClassBEditar = new frmEditarCfdiFactura())
                {
                    ClassBEditar.ShowDialog();
                }
                // The edit dialog reports success through claseTemporalv.CFDIGenerado. The flag is
                // cleared below after use so the next run starts from false.
                _HayTimbres = claseTemporalv.CFDIGenerado;
            }
            if (_HayTimbres)
            {
                // The fields come from the last stored invoice, not from the grid, so _pdfruta and
                // _xmlruta point at the new invoice's files.
                LeerCfdiValoresUltimoTimbrado();
                // Status 3 skips the e-mail prompt and the stamp-balance refresh, but the grid is
                // still reloaded and the PDF still opened.
                _Finalizar = _statussint != 3;
                _RefrescarFecha = _statussint != 3;
            }
            if (_Finalizar)
            {
                _Respuesta = false;
                // Passing this form to Alerta goes with reading _Respuesta afterwards. The Alerta
                // calls that pass no form here read nothing back.
                ClassAv.Alerta(TipoAlerta.Interrogacion, "FACTURAS", "ENVIAR POR CORREO ?", this);
                _Finalizar = _Respuesta;
                if (_Finalizar)
                {
                    ClassAv.EnviarCorreos(_idlocal, "cfdifactura", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
                }
            }
            if (_RefrescarFecha)
            {
                MostrarSaldoTimbres();
            }
            if (_HayTimbres)
            {
                // CargarRango clears the search text and reloads by the current date pickers, so
                // whether the new invoice appears in the list depends on that range.
                CargarRango();
                claseTemporalv.CFDIGenerado = false;
                ClassAb.AbrirPdfSumatra(_pdfruta);
            }
        }
        /// <summary>
        /// Clears every shared id, status and path field, so a failed step in PrepararCfdiInfo
        /// leaves zeros and empty paths rather than the previous invoice's values.
        /// </summary>
        private void ResetCfdiValores()
        {
            _idlocal = 0;
            _idsucursal = 0;
            _idterminal = 0;
            _idcliente = 0;
            _statussint = 0;
            _pdfruta = string.Empty;
            _pdf7z = string.Empty;
            _pdfruta80 = string.Empty;
            _pdf7z80 = string.Empty;
            _pdfruta58 = string.Empty;
            _pdf7z58 = string.Empty;
            _xmlruta = string.Empty;
            _xml7z = string.Empty;
        }
        /// <summary>
        /// Loads the ids and status of the given grid row into the shared fields and builds every
        /// local PDF, XML and 7z path for it. Returns false for id 0.
        /// </summary>
        private bool LeerCfdiValores(int renglon)
        {
            // renglon must be a valid row index; the callers pass the selected row. Total and
            // spacer rows hold 0 in every id cell.
            _idlocal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
            // The total rows have id 0, so selecting one yields false here and no paths are built.
            bool _Respuesta = _idlocal > 0;
            if (_Respuesta)
            {
                _idsucursal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                _idterminal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                _idcliente = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCliente"].Value);
                _statussint = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcStatusInt"].Value);

                // Spaces are stripped from the displayed "serie folio" so the file name matches
                // the one LeerCfdiValoresUltimoTimbrado builds from serie+folio. Example: "A 120"
                // at branch 2, terminal 3 gives "fa_A120s2t3.pdf".
                string _Folio = dgvGeneradas.Rows[renglon].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string _Completo = _Folio + "s" + _idsucursal.ToString() + "t" + _idterminal.ToString();

                // Files live under CarpetaLocal\FACTURAS, and CrearDirectoriosBase is called on
                // that folder before any path is built.
                string _FacturasFolder = ClassO.CarpetaLocal + @"\FACTURAS";
                ClassAb.CrearDirectoriosBase(_FacturasFolder);
                _pdfruta = _FacturasFolder + @"\fa_" + _Completo + ".pdf";
                // Archive names put the file type before .7z without a dot. Continuing the example
                // above: fa_A120s2t3pdf.7z, fa_A120s2t3_80.pdf, fa_A120s2t3_80pdf.7z,
                // fa_A120s2t3_58.pdf, fa_A120s2t3_58pdf.7z, fa_A120s2t3.xml and fa_A120s2t3xml.7z.
                _pdf7z = _FacturasFolder + @"\fa_" + _Completo + "pdf.7z";
                _pdfruta80 = _FacturasFolder + @"\fa_" + _Completo + "_80.pdf";
                _pdf7z80 = _FacturasFolder + @"\fa_" + _Completo + "_80pdf.7z";
                _pdfruta58 = _FacturasFolder + @"\fa_" + _Completo + "_58.pdf";
                _pdf7z58 = _FacturasFolder + @"\fa_" + _Completo + "_58pdf.7z";
                _xmlruta = _FacturasFolder + @"\fa_" + _Completo + ".xml";
                _xml7z = _FacturasFolder + @"\fa_" + _Completo + "xml.7z";
            }
            return _Respuesta;
        }
        /// <summary>
        /// Fills the shared fields from the most recently stored invoice, read from the local
        /// store, after a new invoice is stamped. Only the main PDF and XML paths are built here,
        /// not the 80 and 58 or 7z variants.
        /// </summary>
        private void LeerCfdiValoresUltimoTimbrado()
        {
            // The id is stored in _idlocal before the lookup, so _idlocal changes even when the
            // record is then not found and the other fields keep their earlier values.
            _idlocal = ClassFLoc.UltimoCfdiIngresado();
            string _FacturasFolder = ClassO.CarpetaLocal + @"\FACTURAS";
            ClassAb.CrearDirectoriosBase(_FacturasFolder);

            DataTable dtcfdi = ClassFLoc.LeerCfdiSingle(_idlocal);
            bool _EncontreRegistros = ClassAb.DatatableWhithRows(dtcfdi);
            // If the record is not found, the earlier ids, status and paths stay in the fields.
            // Callers should not assume they were refreshed.
            if (!_EncontreRegistros)
            {
                return;
            }
            _idsucursal = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idsucursal"]);
            _idterminal = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idterminal"]);
            _idcliente = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idcliente"]);
            _statussint = Convert.ToInt32(dtcfdi.Rows[0]["cfd_status"]);

            string _folio = dtcfdi.Rows[0]["cfd_serie"].ToString() + dtcfdi.Rows[0]["cfd_folio"].ToString();
            string _Completo = _folio + "s" + _idsucursal.ToString() + "t" + _idterminal.ToString();

            _pdfruta = _FacturasFolder + @"\fa_" + _Completo + ".pdf";
            _xmlruta = _FacturasFolder + @"\fa_" + _Completo + ".xml";
        }
        /// <summary>
        /// Resets the shared fields, reads the selected row and makes sure its PDF and XML exist
        /// locally, downloading them if needed. Returns true only when both files are present
        /// afterwards.
        /// </summary>
        private bool PrepararCfdiInfo()
        {
            // Reset comes first, so any early false leaves no ids from a previous invoice for
            // EnviarCFDI or ImprimirReciboCfdi to use.
            ResetCfdiValores();
            bool _Respuesta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (!_Respuesta)
            {
                return false;
            }
            // Only the first selected row is used.
            int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
            _Respuesta = LeerCfdiValores(_FilaSeleccionada);
            if (!_Respuesta)
            {
                return false;
            }

            // Files are downloaded only when either the PDF or the XML is missing locally. The
            // existence check is repeated afterwards because the download may fail silently.
            _Respuesta = File.Exists(_pdfruta) & File.Exists(_xmlruta);
            if (!_Respuesta & _idlocal > 0)
            {
                // pbLocal having an image means "local" is ticked. Many methods read that image
                // state as the data-source flag.
                bool _Localh = pbLocal.Image != null;
                // The local flag is passed through to the download together with every target and
                // archive path, including the 80 and 58 variants that ImprimirReciboCfdi needs
                // later.
                ClassF.Descargar7zCfdis(_idlocal, _idsucursal, _idterminal, _pdfruta, _pdf7z, _pdfruta80, _pdf7z80, _pdfruta58, _pdf7z58, _xmlruta, _xml7z, _Localh);
            }

            _Respuesta = File.Exists(_pdfruta) & File.Exists(_xmlruta);
            if (!_Respuesta)
            {
                return false;
            }

            // The .7z archives are removed once both extracted files exist, so only the PDF and
            // XML remain in the invoices folder.
            ClassAb.BorrarArchivo(_pdf7z);
            ClassAb.BorrarArchivo(_pdf7z80);
            ClassAb.BorrarArchivo(_pdf7z58);
            ClassAb.BorrarArchivo(_xml7z);

            // Reaching this point means both files exist and the archives were deleted. Every
            // failing path returns false earlier without deleting anything.
            return _Respuesta;
        }
        /// <summary>
        /// Mails the selected invoice's PDF and XML once PrepararCfdiInfo has them on disk. Focus
        /// returns to the search box with the caret at the end whether or not anything was sent.
        /// </summary>
        private void EnviarCFDI()
        {
            bool _Finalizar = PrepararCfdiInfo();
            if (_Finalizar)
            {
                // Status 3 invoices are not e-mailed.
                _Finalizar = _statussint != 3;
            }
            if (_Finalizar)
            {
                ClassAv.EnviarCorreos(_idlocal, "cfdifactura", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;            
        }
        /// <summary>
        /// Opens the selected invoice's PDF. Focus moves to the search box before the files are
        /// prepared, whereas EnviarCFDI moves it afterwards; the grid selection is kept either way.
        /// </summary>
        private void ExportarCFDI()
        {
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            bool _Finalizar = PrepararCfdiInfo();
            if (!_Finalizar)
            {
                return;
            }

            ClassAb.AbrirPdfSumatra(_pdfruta);
        }
        /// <summary>
        /// Cancels the selected invoice. ValidarCancelacion runs every check and dialog first, then
        /// the cancel loader runs with ids read again from the row and the dialog answers from
        /// claseTemporalv, and the grid is reloaded whatever the result.
        /// </summary>
        private void CancelarCFDI()
        {
            bool _ValidarCancelacion = ValidarCancelacion();
            if (_ValidarCancelacion)
            {             
                // The row is read again after the dialogs. It is the row ValidarCancelacion
                // checked, since modal dialogs keep the grid from changing in between.
                int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                int _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                int _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                int _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);
                string _Folio = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string _Completo = _Folio + "s" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
                string _FacturasCanceladasFolder = ClassO.CarpetaLocal + @"\FACTURAS_CANCELADAS";
                ClassAb.CrearDirectoriosBase(_FacturasCanceladasFolder);
                bool _Localh = pbLocal.Image != null;

                // Receipt path: CarpetaLocal\FACTURAS_CANCELADAS\Acu_ followed by the folio,
                // branch and terminal. ObtenerAcuse builds the same name. Example: "A 120" at
                // branch 2, terminal 3 gives Acu_A120s2t3.pdf.
                string _AcuseCancelacionRuta = _FacturasCanceladasFolder + @"\Acu_" + _Completo + ".pdf";

                using (frmLoaderCfdisCancelar ClassBCancelar = new frmLoaderCfdisCancelar())
                {
                    ClassBCancelar.IdLocal = _IdCfdi;
                    ClassBCancelar.IdSucursal = _IdSucursal;
                    ClassBCancelar.IdTerminal = _IdTerminal;
                    ClassBCancelar.DtCfdi = _dtCfdi;
                    // The folio id, replacement UUID, reason and comments come from
                    // claseTemporalv, which frmPedirInfoCancelacion filled during
                    // ValidarCancelacion.
                    ClassBCancelar.IdFolios = claseTemporalv.IdFolio;
                    ClassBCancelar.UuidSustitucion = claseTemporalv.UuidSustitucion;
                    ClassBCancelar.IdMotivoCancelacion = claseTemporalv.IdMotivo;
                    ClassBCancelar.ComentariosCancelacion = claseTemporalv.ComentariosCancelacion;
                    ClassBCancelar.Localh = _Localh;
                    ClassBCancelar.TipoDoc = "factura";
                    ClassBCancelar.Mensaje = "CANCELAR FACTURA...";
                    ClassBCancelar.ShowDialog();
                }

                // The cancel loader reports success through Seleccionado. The receipt PDF is
                // opened only then, from the path built before the dialog.
                if (claseTemporalv.Seleccionado)
                {
                    ClassAb.AbrirPdfSumatra(_AcuseCancelacionRuta);
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Precaucion, "FACTURAS", "FACTURA NO CANCELADA");
                }
                // The reload runs after success and failure alike, and it clears the search text.
                CargarRango();
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        /// <summary>
        /// Checks permission, selection, status and the remote record, asks for the cancellation
        /// reason, then asks for confirmation. _dtCfdi keeps the remote record for CancelarCFDI.
        /// </summary>
        private bool ValidarCancelacion()
        {
            // Each step runs only if all earlier ones passed. The first failure skips the rest and
            // the method returns false, showing a message only at the id and remote-record steps.
            int _FilaSeleccionada = 0;
            int _IdCfdi = 0;
            int _IdSucursal = 0;
            int _IdTerminal = 0;

            // Cancellation uses the "cobrar" permission.
            bool _Validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (_Validar)
            {
                _Validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (_Validar)
            {
                _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                int _StatussInt = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcStatusInt"].Value);
                // Status 0 (already canceled) cannot be canceled again.
                _Validar = _StatussInt != 0;
            }
            if (_Validar)
            {
                _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);
                // Total and spacer rows carry status 0, so they already fail the status check
                // above and never reach this alert.
                _Validar = _IdCfdi > 0;
                if (!_Validar)
                {
                    ClassAv.Alerta(TipoAlerta.Precaucion, "FACTURAS", "SELECCIONAR FACTURA");
                }
            }
            if (_Validar)
            {
                // The row is always re-read from the remote source, whatever the local toggle
                // says. A missing result is reported as a possible connection problem.
                _dtCfdi = ClassF.LeerCfdiSingle(_IdCfdi, _IdSucursal, _IdTerminal);
                _Validar = ClassAb.DatatableWhithRows(_dtCfdi);
                if (!_Validar)
                {
                    string _Mensaje = "FACTURAS NO ENCONTRADA" + Environment.NewLine + "VALIDAR CONEXION A INTERNET";
                    ClassAv.Alerta(TipoAlerta.Precaucion, "FACTURAS", _Mensaje);
                }
            }
            if (_Validar)
            {
                using (frmPedirInfoCancelacion ClassA = new frmPedirInfoCancelacion())
                {
                    ClassA.CfdiDoc = true;
                    // CfdiDoc true and IdDoc 1 are fixed here for invoices, together with the
                    // invoice's own branch.
                    ClassA.IdDoc = 1;
                    ClassA.IdSucursal = _IdSucursal;
                    ClassA.ShowDialog();
                }
                // The reason dialog signals acceptance through VentaCobrada. It is reset here so a
                // stale true does not skip the dialog next time.
                _Validar = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }
            if (_Validar)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Interrogacion, "FACTURAS", "DESEA CONTINUAR ?", this);
                _Validar = _Respuesta;
            }
            return _Validar;
        }
        /// <summary>
        /// Prints the selected invoice's 80 mm PDF through ClassImpRec. The printer is chosen by
        /// the station's branch, ClassO.IdSucursal, not by the invoice's branch, so a different
        /// branch picked in the combo does not change the printer.
        /// </summary>
        private void ImprimirReciboCfdi()
        {
            bool _Finalizar = PrepararCfdiInfo();
            if (_Finalizar)
            {
                // Only the 80 mm PDF is printed, and only if it came down with the rest. If it is
                // missing, nothing is printed and no message is shown.
                _Finalizar = File.Exists(_pdfruta80);
            }
            if (_Finalizar)
            {
                ClassImpRec.ImprimirTicketFactura(ClassO.IdSucursal, _pdfruta80);
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        /// <summary>
        /// Looks up the stamp provider configured for the station's branch and its balance, then
        /// sets the toolbar icon. Example: 75 stamps is at least 60 but below 100, so the medium
        /// icon shows; 59 shows the low icon.
        /// </summary>
        private void MostrarSaldoTimbres()
        {
            int _idpac = ClassFolSuc.LeerIdPac(ClassO.IdSucursal);
            int _timbres = ClassPacs.LeerSaldoTimbres(_idpac);
            // Stamp balance icon: 100 or more shows full, 60 to 99 shows medium, and below 60
            // shows low.
            if (_timbres >= 100)
            {
                toolTimbres.Image = _ImgFull;
            }
            else if (_timbres >= 60)
            {
                toolTimbres.Image = _ImgMedium;
            }
            else
            {
                toolTimbres.Image = _ImgLow;
            }
        }
        /// <summary>
        /// Opens the cancellation receipt PDF of the selected invoice, downloading the PDF and XML
        /// receipt archives first when the PDF is not found in FACTURAS_CANCELADAS.
        /// </summary>
        private void ObtenerAcuse()
        {
            int _IdCfdi = 0;
            int _IdSucursal = 0;
            int _IdTerminal = 0;
            string _FolioAcuse = string.Empty;

            // The folder is prepared first, even when no usable row turns out to be selected.
            string _FacturasCanceladasFolder = ClassO.CarpetaLocal + @"\FACTURAS_CANCELADAS";
            ClassAb.CrearDirectoriosBase(_FacturasCanceladasFolder);
            string _AcuseCancelacionRuta = string.Empty;
            string _AcuseCancelacionRuta7z = string.Empty;
            string _AcuseCancelacionRutaXML = string.Empty;
            string _AcuseCancelacionRutaXML7z = string.Empty;
            // _ExisteRuta first means "a usable invoice row is selected" and later "the receipt
            // PDF is on disk".
            bool _ExisteRuta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (_ExisteRuta)
            {
                int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);
                _FolioAcuse = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                _ExisteRuta = _IdCfdi > 0;
            }
            if (_ExisteRuta)
            {
                string _Completo = _FolioAcuse + "s" + _IdSucursal.ToString() + "t" + _IdTerminal.ToString();
                _AcuseCancelacionRuta = _FacturasCanceladasFolder + @"\Acu_" + _Completo + ".pdf";
                _AcuseCancelacionRuta7z = _FacturasCanceladasFolder + @"\Acu_" + _Completo + "pdf.7z";
                _AcuseCancelacionRutaXML = _FacturasCanceladasFolder + @"\Acu_" + _Completo + ".xml";
                _AcuseCancelacionRutaXML7z = _FacturasCanceladasFolder + @"\Acu_" + _Completo + "xml.7z";

                _ExisteRuta = File.Exists(_AcuseCancelacionRuta);
            }
            // The receipt is downloaded only when it is not already on disk and a real invoice row
            // is selected.
            if (!_ExisteRuta)
            {
                // Without a row id nothing is downloaded, so for a total row or an empty selection
                // nothing opens and no message is shown.
                if (_IdCfdi > 0)
                {
                    ClassF.Descargar7zAcuse(_IdCfdi, _IdSucursal, _IdTerminal, _AcuseCancelacionRuta, _AcuseCancelacionRuta7z, _AcuseCancelacionRutaXML, _AcuseCancelacionRutaXML7z);
                    // Existence is checked again after the download, and the PDF is opened only if
                    // it is now present.
                    _ExisteRuta = File.Exists(_AcuseCancelacionRuta);
                }
            }
            if (_ExisteRuta)
            {
                ClassAb.AbrirPdfSumatra(_AcuseCancelacionRuta);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        /// <summary>
        /// Comments-only variant without the paid fields. No handler shown calls it; the button
        /// calls ComentariosCFDI.
        /// </summary>
        private void ComentariosCFDIzz()
        {
            int _FilaSeleccionada = 0;
            int _IdCfdi = 0;
            int _IdSucursal = 0;
            int _IdTerminal = 0;
            string _Comentarios = String.Empty;
           
            // Editing comments needs the "cobrar" permission, the same one ComentariosCFDI and
            // cancellation use.
            bool _ExisteRuta = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (_ExisteRuta)
            {
                _ExisteRuta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (_ExisteRuta)
            {
                _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);

                _Comentarios = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcComentarios"].Value.ToString();
                _ExisteRuta = _IdCfdi > 0;
            }
            if(_ExisteRuta)
            {
                using (frmEditarComentarios ClassA = new frmEditarComentarios())
                {
                    ClassA._Ventana = "facturas";
                    ClassA._Id = _IdCfdi;
                    ClassA._IdSucursal = _IdSucursal;
                    ClassA._IdTerminal = _IdTerminal;
                    ClassA._Comentarios = _Comentarios;
                    ClassA.ShowDialog();
                }

                // After the dialog only the comments cell is refreshed, from the source chosen by
                // the local toggle. The paid cells are left as they were.
                DataTable dtDatos = new DataTable();
                bool _Localh = pbLocal.Image != null;
                if (_Localh)
                {
                    dtDatos = ClassFLoc.LeerCfdiSingle(_IdCfdi);
                }
                else
                {
                    dtDatos = ClassF.LeerCfdiSingle(_IdCfdi, _IdSucursal, _IdTerminal);
                }
                _ExisteRuta = ClassAb.DatatableWhithRows(dtDatos);
                if(_ExisteRuta)
                {
                    string _ComentariosBD = dtDatos.Rows[0]["cfd_comentarios"].ToString();
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcComentarios"].Value = _ComentariosBD;
                }
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        /// <summary>
        /// Edits comments and the paid flag of the selected invoice, then refreshes those three
        /// cells in place without reloading the grid.
        /// </summary>
        private void ComentariosCFDI()
        {
            int _FilaSeleccionada = 0;
            int _IdCfdi = 0;
            int _IdSucursal = 0;
            int _IdTerminal = 0;
            string _Comentarios = string.Empty;           
            DataTable dtDatos = new DataTable();

            // Same "cobrar" permission check as cancellation.
            bool _ExisteRuta = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (_ExisteRuta)
            {
                _ExisteRuta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (_ExisteRuta)
            {
                _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);

                _Comentarios = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcComentarios"].Value.ToString();
                _ExisteRuta = _IdCfdi > 0;
            }
            // Paid status and date are read from the chosen source so the dialog starts with the
            // stored values and not with grid text.
            if (_ExisteRuta)
            {
                bool _Pagado = false;
                // If the record is not found, the dialog still opens with _Pagado false and the
                // date at DateTime's default, year 1, which the Year > 1900 test later treats as
                // no date.
                DateTime _PagadoFecha = new DateTime();

                bool _Localh = pbLocal.Image != null;
                if (_Localh)
                {
                    dtDatos = ClassFLoc.LeerCfdiSingle(_IdCfdi);
                }
                else
                {
                    dtDatos = ClassF.LeerCfdiSingle(_IdCfdi, _IdSucursal, _IdTerminal);
                }
                _ExisteRuta = ClassAb.DatatableWhithRows(dtDatos);
                if (_ExisteRuta)
                {
                    // Both columns are converted directly, so cfd_pagado and cfd_fechapagado must
                    // hold convertible values in the record read here.
                    _Pagado = Convert.ToBoolean(dtDatos.Rows[0]["cfd_pagado"]);
                    _PagadoFecha = Convert.ToDateTime(dtDatos.Rows[0]["cfd_fechapagado"]);
                }

                 using (frmEditarComentarios ClassA = new frmEditarComentarios())
                {
                    ClassA._Ventana = "facturas";
                    ClassA._Id = _IdCfdi;
                    ClassA._IdSucursal = _IdSucursal;
                    ClassA._IdTerminal = _IdTerminal;
                    ClassA._Comentarios = _Comentarios;
                    ClassA._MostrarPagado = true;
                    ClassA._Pagado = _Pagado;
                    ClassA._PagadoFecha = _PagadoFecha;                    
                    ClassA.ShowDialog();
                }

                // The record is re-read after the dialog, so the grid row shows what was actually
                // saved, including the paid mark and date.
                if (_Localh)
                {
                    dtDatos = ClassFLoc.LeerCfdiSingle(_IdCfdi);
                }
                else
                {
                    dtDatos = ClassF.LeerCfdiSingle(_IdCfdi, _IdSucursal, _IdTerminal);
                }
                _ExisteRuta = ClassAb.DatatableWhithRows(dtDatos);
                if (_ExisteRuta)
                {
                    //COMENTARIOS
                    _Comentarios = dtDatos.Rows[0]["cfd_comentarios"].ToString();
                    //PAGADO
                    _Pagado = Convert.ToBoolean(dtDatos.Rows[0]["cfd_pagado"]);
                    _PagadoFecha = Convert.ToDateTime(dtDatos.Rows[0]["cfd_fechapagado"]);

                    _imgpagada = _Pagado ? _ImgCheck : _ImgBlanco;
                    string _PagadoStr = _PagadoFecha.Year > 1900 ? _PagadoFecha.ToString("g") : string.Empty;
                    // Only these three cells change. The other columns and the total rows keep
                    // their values from the last load, even if the edit affects them.
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcComentarios"].Value = _Comentarios;
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcPagada"].Value = _imgpagada;
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcPagadaFecha"].Value = _PagadoStr;

                }
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }       
        /// <summary>
        /// Reads the ids of currency one and two and replaces each default instance with one built
        /// for that id. LlenarGrids compares each row's currency text with their Descripcion
        /// values.
        /// </summary>
        private void CargarMonedas()
        {
            int _idmon1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(_idmon1);
            int _idmon2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(_idmon2);            
        }
        /// <summary>
        /// Quick search run on each keystroke in the search box. Both grids are cleared and the
        /// date and month controls reset, then for at least two non-blank characters the chosen
        /// source is queried and the grid refilled.
        /// </summary>
        private void BuscarCfdis()
        {
            // Clearing happens even when the text is too short, so deleting the search down to one
            // character leaves an empty list.
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            // Typing a search resets the date pickers and the month selector, so the grid never
            // looks filtered by a date that was not used.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // The quick search runs from two characters on and passes limit values 0 and 5.
            // Ctrl+Enter or the search icon calls BuscarTodasLasCoincidencias, which accepts a
            // single character and passes 0, 0.
            if (txtBuscar.Text.Trim().Length > 1)
            {
                // Branch and terminal come from the combos as displayed, which can differ from the
                // station's own.
                int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtGenerados = new DataTable();
                if (_BuscarParaPago)
                {
                    dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }
                else
                {
                    bool _LeerLocal = pbLocal.Image != null;
                    if (_LeerLocal)
                    {
                        dtGenerados = ClassFLoc.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                    }
                    else
                    {
                        dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                    }
                }
                LlenarGrids(dtGenerados);
            }
        }
        /// <summary>
        /// Full search on demand. One non-blank character is enough, the date controls are left as
        /// they are, and the wait cursor is shown while the query runs.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            bool _EncontreLetras = txtBuscar.Text.Trim().Length > 0;
            if (!_EncontreLetras)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();
            if (_BuscarParaPago)
            {
                // false with limits 0, 0 is what sets this apart from the keystroke search, which
                // passes true, 0, 5.
                dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
            }
            else
            {
                bool _LeerLocal = pbLocal.Image != null;
                if (_LeerLocal)
                {
                    dtGenerados = ClassFLoc.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
                else
                {
                    dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
            }
            LlenarGrids(dtGenerados);
            Cursor = Cursors.Default;
        }

        private void CargarMeses(int anio, int mes)
        {
            Cursor = Cursors.WaitCursor;

            txtBuscar.Clear();
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();            

            string _mostrar = "todo";
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();
            if (_BuscarParaPago)
            {
                dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, anio, mes, _mostrar, _Statuss);
            }
            else
            {
                bool _LeerLocal = pbLocal.Image != null;
                if (_LeerLocal)
                {
                    dtGenerados = ClassFLoc.LeerCFDIs(_idsucursal, _idterminal, anio, mes, _mostrar, _Statuss);
                }
                else
                {
                    dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, anio, mes, _mostrar, _Statuss);
                }
            }
            LlenarGrids(dtGenerados);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Loads invoices between the two pickers' dates. .Date drops the time part, so both ends
        /// are passed as whole days.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;

            // Focus is moved to the end-date picker before cbMeses is changed, so the month
            // handler's ActiveControl check stays false.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            // Index 0 of the month list is selected so the month combo no longer shows a month
            // once a date range is in effect. The ActiveControl check in
            // cbMeses_SelectedIndexChanged keeps this from firing a month query.
            cbMeses.SelectedIndex = 0;
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            string _mostrar = "todo";
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();
            if (_BuscarParaPago)
            {
                dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _mostrar, _Statuss);
            }
            else
            {
                bool _LeerLocal = pbLocal.Image != null;
                if (_LeerLocal)
                {
                    dtGenerados = ClassFLoc.LeerCFDIs(_idsucursal, _idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _mostrar, _Statuss);                 
                }
                else
                {
                    dtGenerados = ClassF.LeerCFDIs(_idsucursal, _idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _mostrar, _Statuss);                   
                }
            }

            LlenarGrids(dtGenerados);

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the invoice grid from a result table. Each row becomes a grid row with display
        /// text, icons and hidden ids, and active rows add to per-currency sums. A spacer and a
        /// bold total row are then appended for each currency with a positive total, and the detail
        /// grid and footer are refreshed for the new selection.
        /// </summary>
        private void LlenarGrids(DataTable dtGenerados)
        {
            // Suffix 1 and 2 are the running sums for currency one and two. The unsuffixed _Total,
            // _Descuento and the rest hold the current row's values only.
            decimal _Total1 = 0;
            decimal _Descuento1 = 0;
            decimal _Subtotal1 = 0;
            decimal _Iva1 = 0;
            decimal _Impuestos1 = 0;
            int _Cantidad1 = 0;                
            decimal _Total2 = 0;
            decimal _Descuento2 = 0;
            decimal _Subtotal2 = 0;
            decimal _Iva2 = 0;
            decimal _Impuestos2 = 0;
            int _Cantidad2 = 0;
            decimal _Total = 0;
            decimal _Descuento = 0;
            decimal _Subtotal = 0;
            decimal _Iva = 0;
            decimal _Impuestos = 0;
            bool _Valido = false;

            // RowEnter is detached while rows are cleared and re-added, so CargarDetalle does not
            // run once per added row. It is reattached before the final detail load.
            dgvGeneradas.RowEnter -= new DataGridViewCellEventHandler(dgvGeneradas_RowEnter);
            dgvGeneradas.Rows.Clear();
            // An empty or missing table skips the loop. The sums stay 0, no total rows are added,
            // and the detail grid and footer are still refreshed, which empties them.
            _Valido = ClassAb.DatatableWhithRows(dtGenerados);
            if (_Valido)
            {
                foreach (DataRow row in dtGenerados.Rows)
                {
                    int _Id = Convert.ToInt32(row["cfd_idlocal"]);
                    int _IdSucursal = Convert.ToInt32(row["cfd_idsucursal"]);
                    int _IdTerminal = Convert.ToInt32(row["cfd_idterminal"]);
                    int _IdCliente = Convert.ToInt32(row["cfd_idcliente"]);
                    // cfd_credito is read twice: as an int for the hidden dgvcCreditoInt cell that
                    // RegresarSaldoFacturas checks, and as a bool for the credit icon.
                    int _Credito = Convert.ToInt32(row["cfd_credito"]);
                    bool _CreditoInt = Convert.ToBoolean(row["cfd_credito"]);
                    string _sucursal = row["suc_nombreinterno"].ToString();
                    string _Serie = row["cfd_serie"].ToString();
                    string _FolioTexto = row["cfd_folio"].ToString();
                    // Serie and folio are joined with a space for display. Actions strip the
                    // spaces again to rebuild file names.
                    string _Folio = _Serie + " " + _FolioTexto;
                    string _Fecha = Convert.ToDateTime(row["cfd_fechaemision"]).ToShortDateString();
                    int _IdTicket = Convert.ToInt32(row["cfd_idticket"]);
                    string _FolioTicket = row["cfd_iniciofolioticket"].ToString();                        
                    string _Vehiculo = row["cfd_descripcionvehiculo"].ToString();
                    string _Cotizacion = row["cfd_cotizacion"].ToString();
                    string _Cliente = row["cfd_razonsocialcliente"].ToString();                    
                    string _Moneda = row["mon_descripcion"].ToString();
                    // Cancellation, process and paid dates go through ClassAb helpers, while the
                    // ticket date below uses Convert directly and is read only for rows with a
                    // ticket.
                    DateTime _CanceladaFecha = ClassAb.DateTimev(row, "cfd_fechacancelacion");
                    string _CanceladaMotivo = row["cfd_motivocancelacion"].ToString();
                    DateTime _ProcesoFecha = ClassAb.DateTimev(row, "cfd_fechaprocesocancelacion");
                    bool _Pagado = ClassAb.Boolv(row, "cfd_pagado");
                    DateTime _PagadoFecha = ClassAb.DateTimev(row, "cfd_fechapagado");
                    string _Proceso = row["cfd_statusprocesocancelacion"].ToString();
                    string _Cancelable = row["cfd_cancelable"].ToString();
                    string _Comentarios = row["cfd_comentarios"].ToString();
                    string _UUID = row["cfd_uuidnumero"].ToString();
                    int _Status = Convert.ToInt32(row["cfd_status"]);
                    _Total = Convert.ToDecimal(row["cfd_total"]);
                    _Descuento = Convert.ToDecimal(row["cfd_descuento"]);
                    _Subtotal = Convert.ToDecimal(row["cfd_subtotal"]);
                    _Iva = Convert.ToDecimal(row["cfd_totaliva"]);
                    _Impuestos = Convert.ToDecimal(row["cfd_totalieps"]);

                    // Only status 1 (active) feeds the per-currency totals. Canceled and
                    // in-process invoices are still listed but are not summed.
                    bool _IsActive = _Status == 1;
                    if (_IsActive)
                    {
                        // Currency is matched by description text against the two configured
                        // currencies. A row in any third currency is shown but counted in neither
                        // total.
                        if (_Moneda == ClassM1Loc.Descripcion)
                        {
                            _Total1 += _Total;
                            _Descuento1 += _Descuento;
                            _Subtotal1 += _Subtotal;
                            _Iva1 += _Iva;
                            _Impuestos1 += _Impuestos;
                            _Cantidad1++;
                        }
                        else if (_Moneda == ClassM2Loc.Descripcion)
                        {
                            _Total2 += _Total;
                            _Descuento2 += _Descuento;
                            _Subtotal2 += _Subtotal;
                            _Iva2 += _Iva;
                            _Impuestos2 += _Impuestos;
                            _Cantidad2++;
                        }
                    }

                    // Zero discount, VAT and tax values are left blank rather than shown as 0.00.
                    // Total and subtotal are always shown.
                    string _Dsct = _Descuento > 0 ? _Descuento.ToString("###,##0.00") : string.Empty;
                    string _Ivaa = _Iva > 0 ? _Iva.ToString("###,##0.00") : string.Empty;
                    string _Imps = _Impuestos > 0 ? _Impuestos.ToString("###,##0.00") : string.Empty;

                    _Img = _CreditoInt ? _ImgCheck : _ImgBlanco;
                    // "SELECCIONAR" is the placeholder value for no vehicle, so it is shown as
                    // blank.
                    _Vehiculo = _Vehiculo != "SELECCIONAR" ? _Vehiculo : string.Empty;
                    

                    string _FolioTicketCompleto = string.Empty;
                    string _FechaTicket = string.Empty;
                    // Ticket folio and ticket date are filled in only when the invoice came from a
                    // ticket (id > 0). cfd_fechaticket is read only in that case.
                    if(_IdTicket>0)
                    {
                        // Example: ticket folio start "T" and ticket id 58 gives "T 58".
                        _FolioTicketCompleto = _FolioTicket + " " + _IdTicket.ToString();
                        DateTime _FechaTkt = Convert.ToDateTime(row["cfd_fechaticket"]);
                        _FechaTicket = _FechaTkt.Year > 1900 ? _FechaTkt.ToString("g") : string.Empty;
                    }

                    // A year of 1900 or earlier is treated as "no date", which covers
                    // DateTime.MinValue and database placeholder dates; these show as an empty
                    // cell.
                    string _CanceladaFechaForStr = _CanceladaFecha.Year > 1900 ? _CanceladaFecha.ToString("g") : string.Empty;
                    string _ProcesoFechaForStr = _ProcesoFecha.Year > 1900 ? _ProcesoFecha.ToString("g") : string.Empty;
                    _imgpagada = _Pagado ? _ImgCheck : _ImgBlanco;
                    string _PagadoStr = _PagadoFecha.Year > 1900 ? _PagadoFecha.ToString("g") : string.Empty;

                    // Rows are added one at a time and filled by column name, with RowCount - 1
                    // taken as the row just added.
                    dgvGeneradas.Rows.Add(1);
                    int _renglon = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCredito"].Value = _Img;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSucursal"].Value = _sucursal;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFolio"].Value = _Folio;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFecha"].Value = _Fecha;
                                                                    
                    dgvGeneradas.Rows[_renglon].Cells["dgvcTicket"].Value = _FolioTicketCompleto;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFechaTicket"].Value = _FechaTicket;

                    dgvGeneradas.Rows[_renglon].Cells["dgvcVehiculo"].Value = _Vehiculo;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCotizacion"].Value = _Cotizacion;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcRazonSocial"].Value = _Cliente;                                      
                    // Format ###,##0.00 gives two decimals with group separators. Example: 1234.5
                    // shows as 1,234.50, with separators from the current culture.
                    dgvGeneradas.Rows[_renglon].Cells["dgvcTotal"].Value = _Total.ToString("###,##0.00");
                    dgvGeneradas.Rows[_renglon].Cells["dgvcDescuento"].Value = _Dsct;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSubtotal"].Value = _Subtotal.ToString("###,##0.00");
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIva"].Value = _Ivaa;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcImpuestos"].Value = _Imps;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcMoneda"].Value = _Moneda;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcUuid"].Value = _UUID;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFechaCancelacion"].Value = _CanceladaFechaForStr;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCancelacionMotivo"].Value = _CanceladaMotivo;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoFecha"].Value = _ProcesoFechaForStr;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoStatus"].Value = _Proceso;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoCancelable"].Value = _Cancelable;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcComentarios"].Value = _Comentarios;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcPagada"].Value = _imgpagada;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcPagadaFecha"].Value = _PagadoStr;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCreditoInt"].Value = _Credito;
                    // Every row starts unmarked. MarcarFactura toggles this hidden 0/1 flag
                    // together with the check image.
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionInt"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdSucursal"].Value = _IdSucursal;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdTerminal"].Value = _IdTerminal;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcStatusInt"].Value = _Status;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdCliente"].Value = _IdCliente;
                    // dgvcIdCfdi is the value actions test against 0 to tell invoice rows from
                    // spacer and total rows.
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdCfdi"].Value = _Id;

                    // Rows in the second currency are shown in green so the two currencies can be
                    // told apart.
                    if (_Moneda == ClassM2Loc.Descripcion)
                    {
                        dgvGeneradas.Rows[_renglon].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                    }
                    // Status 0 is shown as canceled (red) and 2 and 3 as in process (blue). Status
                    // 1 keeps the blank image.
                    switch (_Status)
                    {
                        case 0:
                            dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Style.BackColor = Color.IndianRed;
                            dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgCancelada;
                            break;
                        case 1:
                            break;
                        case 2:
                        case 3:
                            dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Style.BackColor = Color.SteelBlue;
                            dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgProceso;                            
                            break;
                    }
                }
            }

            // The total rows carry dgvcIdCfdi 0 and an empty folio. Actions that require IdCfdi >
            // 0 or a non-empty folio therefore ignore them when one is selected.
            if (_Total1 > 0)
            {
                // Only a positive total gets a block, so a currency whose active invoices sum to 0
                // shows no total row. Zero discount, VAT and tax sums are left blank as in the
                // data rows.
                string _Dsct = _Descuento1 > 0 ? _Descuento1.ToString("###,##0.00") : string.Empty;
                string _Ivaa = _Iva1 > 0 ? _Iva1.ToString("###,##0.00") : string.Empty;
                string _Imps = _Impuestos1 > 0 ? _Impuestos1.ToString("###,##0.00") : string.Empty;

                // A blank spacer row goes before the first currency's total row.
                dgvGeneradas.Rows.Add(1);
                int _renglon = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCredito"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFecha"].Value = string.Empty;

                dgvGeneradas.Rows[_renglon].Cells["dgvcTicket"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFechaTicket"].Value = string.Empty;

                dgvGeneradas.Rows[_renglon].Cells["dgvcVehiculo"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCotizacion"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcRazonSocial"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcTotal"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcDescuento"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIva"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcPagada"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcPagadaFecha"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCreditoInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdCfdi"].Value = 0;

                dgvGeneradas.Rows.Add(1);
                _renglon = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCredito"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFecha"].Value = string.Empty;

                dgvGeneradas.Rows[_renglon].Cells["dgvcTicket"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFechaTicket"].Value = string.Empty;

                dgvGeneradas.Rows[_renglon].Cells["dgvcVehiculo"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCotizacion"].Value = string.Empty;
                // Caption example: 3 active invoices in currency one with description D gives "3
                // FACTURAS D".
                dgvGeneradas.Rows[_renglon].Cells["dgvcRazonSocial"].Value = _Cantidad1.ToString() + " FACTURAS " + ClassM1Loc.Descripcion;
                dgvGeneradas.Rows[_renglon].Cells["dgvcTotal"].Value = _Total1.ToString("###,##0.00");
                dgvGeneradas.Rows[_renglon].Cells["dgvcDescuento"].Value = _Dsct;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSubtotal"].Value = _Subtotal1.ToString("###,##0.00");
                dgvGeneradas.Rows[_renglon].Cells["dgvcIva"].Value = _Ivaa;
                dgvGeneradas.Rows[_renglon].Cells["dgvcImpuestos"].Value = _Imps;
                dgvGeneradas.Rows[_renglon].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcPagada"].Value = _ImgBlanco;
                dgvGeneradas.Rows[_renglon].Cells["dgvcPagadaFecha"].Value = string.Empty;
                dgvGeneradas.Rows[_renglon].Cells["dgvcCreditoInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[_renglon].Cells["dgvcIdCfdi"].Value = 0;
                DataGridViewCellStyle _Estilo = new DataGridViewCellStyle();
                _Estilo.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
                // Bold is applied to the last row added, which is this total row and not the
                // spacer.
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = _Estilo;
            }

            if (_Total2 > 0)
            {
                string _Dscts = _Descuento2 > 0 ? _Descuento2.ToString("###,##0.00") : string.Empty;
                string _Ivas = _Iva2 > 0 ? _Iva2.ToString("###,##0.00") : string.Empty;
                string _Imp = _Impuestos2 > 0 ? _Impuestos2.ToString("###,##0.00") : string.Empty;

                // A spacer is added here only when no first-currency block was written, so exactly
                // one blank row separates the invoices from the totals.
                if (_Total1 == 0)
                {
                    dgvGeneradas.Rows.Add(1);
                    int _renglon = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCredito"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSucursal"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFolio"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFecha"].Value = string.Empty;

                    dgvGeneradas.Rows[_renglon].Cells["dgvcTicket"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFechaTicket"].Value = string.Empty;

                    dgvGeneradas.Rows[_renglon].Cells["dgvcVehiculo"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCotizacion"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcRazonSocial"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcTotal"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcDescuento"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSubtotal"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIva"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcImpuestos"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcMoneda"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoStatus"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcComentarios"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcPagada"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcPagadaFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcCreditoInt"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcSeleccionInt"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdSucursal"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdTerminal"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcStatusInt"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdCliente"].Value = 0;
                    dgvGeneradas.Rows[_renglon].Cells["dgvcIdCfdi"].Value = 0;
                }

                // Second-currency total row, bold like the first. With both currencies present the
                // order is spacer, total one, total two.
                dgvGeneradas.Rows.Add(1);
                int renglon = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[renglon].Cells["dgvcCredito"].Value = _ImgBlanco;
                dgvGeneradas.Rows[renglon].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[renglon].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcFecha"].Value = string.Empty;

                dgvGeneradas.Rows[renglon].Cells["dgvcTicket"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcFechaTicket"].Value = string.Empty;

                dgvGeneradas.Rows[renglon].Cells["dgvcVehiculo"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcCotizacion"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcRazonSocial"].Value = _Cantidad2 + " FACTURAS " + ClassM2Loc.Descripcion;
                dgvGeneradas.Rows[renglon].Cells["dgvcTotal"].Value = _Total2.ToString("###,##0.00");
                dgvGeneradas.Rows[renglon].Cells["dgvcDescuento"].Value = _Dscts;
                dgvGeneradas.Rows[renglon].Cells["dgvcSubtotal"].Value = _Subtotal2.ToString("###,##0.00");
                dgvGeneradas.Rows[renglon].Cells["dgvcIva"].Value = _Ivas;
                dgvGeneradas.Rows[renglon].Cells["dgvcImpuestos"].Value = _Imp;
                dgvGeneradas.Rows[renglon].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcPagada"].Value = _ImgBlanco;
                dgvGeneradas.Rows[renglon].Cells["dgvcPagadaFecha"].Value = string.Empty;
                dgvGeneradas.Rows[renglon].Cells["dgvcCreditoInt"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value = 0;
                DataGridViewCellStyle estilo = new DataGridViewCellStyle();
                estilo.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = estilo;
            }
             
            // Reattached only after all data and total rows exist. A return placed before this
            // line would leave the grid without its RowEnter handler.
            dgvGeneradas.RowEnter += new DataGridViewCellEventHandler(dgvGeneradas_RowEnter);
            // With RowEnter reattached, these read whatever row the grid now has selected after
            // the rebuild.
            CargarDetalle();
            CargarDetallePie();
        }
        /// <summary>
        /// Fills the detail grid for the selected invoice, choosing local or remote by the same
        /// rules as the list queries. When the panel is collapsed the grid is only cleared.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            // The detail grid is filled only while the panel is expanded. Otherwise it is just
            // cleared.
            if (_Detalle)
            {
                int _IdSucursal = 0;
                DataTable dtDetalle = new DataTable();
                bool _EncontreRegistros = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
                if (_EncontreRegistros)
                {
                    int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                    int _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                    _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                    int _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);

                    if (_BuscarParaPago)
                    {
                        dtDetalle = ClassF.LeerCfdiDetalle(_IdCfdi, _IdSucursal, _IdTerminal);
                    }
                    else
                    {
                        bool _LeerLocal = pbLocal.Image != null;
                        if (_LeerLocal)
                        {
                            dtDetalle = ClassFLoc.LeerCfdiDetalle(_IdCfdi);
                        }
                        else
                        {
                            dtDetalle = ClassF.LeerCfdiDetalle(_IdCfdi, _IdSucursal, _IdTerminal);
                        }
                    }
                    // Only a non-empty detail table is read. For a total row the query runs with
                    // id 0 and the grid stays empty unless that query returns rows.
                    _EncontreRegistros = ClassAb.DatatableWhithRows(dtDetalle);
                }
                if (_EncontreRegistros)
                {
                    foreach (DataRow row in dtDetalle.Rows)
                    {
                        int _IdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                        // Format ###,##0.### shows up to three decimals without trailing zeros.
                        // Example: 2.500 shows as 2.5 and 3 as 3.
                        string _Cantidad1 = Convert.ToDecimal(row["det_cantidad"]).ToString("###,##0.###");
                        string _Um1 = row["det_um"].ToString();
                        // The second quantity is shown exactly as stored, without formatting. Its
                        // column is visible only for binary-inventory branches, as set in
                        // CargarAmbiente.
                        string _Cantidad2 = row["det_cantidad2"].ToString();
                        string _Um2 = row["det_um2"].ToString();
                        string _Descripcion = row["det_descripcion"].ToString();
                        string _Precio = Convert.ToDecimal(row["det_precio"]).ToString("###,##0.00");
                        string _Importe = Convert.ToDecimal(row["det_importe"]).ToString("###,##0.00");
                        decimal _Desc = Convert.ToDecimal(row["det_descuentoimporte"]);
                        string _Descuento = _Desc > 0 ? _Desc.ToString("###,##0.00") : string.Empty;

                        // A new article object is built for each line to read its code and
                        // alternate code, which is one lookup per detail line.
                        ClassArtLoc = new claseArticulosaLocal(_IdArticulo, _IdSucursal, 1);
                        dgvDetalle.Rows.Add(1);
                        int _renglon = dgvDetalle.RowCount - 1;
                        dgvDetalle.Rows[_renglon].Cells["dgvcCantidadDet"].Value = _Cantidad1;
                        dgvDetalle.Rows[_renglon].Cells["dgvcUMDet"].Value = _Um1;
                        dgvDetalle.Rows[_renglon].Cells["dgvcCantidadDet2"].Value = _Cantidad2;
                        dgvDetalle.Rows[_renglon].Cells["dgvcUMDet2"].Value = _Um2;
                        dgvDetalle.Rows[_renglon].Cells["dgvcCodigoDet"].Value = ClassArtLoc.Codigo;
                        dgvDetalle.Rows[_renglon].Cells["dgvcCodigoAlternoDet"].Value = ClassArtLoc.CodigoAlterno;
                        dgvDetalle.Rows[_renglon].Cells["dgvcDescripcionDet"].Value = _Descripcion;
                        dgvDetalle.Rows[_renglon].Cells["dgvcPrecioDet"].Value = _Precio;
                        dgvDetalle.Rows[_renglon].Cells["dgvcImporteDet"].Value = _Importe;
                        dgvDetalle.Rows[_renglon].Cells["dgvcDescuentoDet"].Value = _Descuento;
                    }
                }
            }
        }
        /// <summary>
        /// Writes "status | folio | client" for the selected row to lblFactura, or clears the
        /// label. Example: an active invoice "A 120" for client C shows "ACTIVA | A 120 | C".
        /// </summary>
        private void CargarDetallePie()
        {
            string _Status = string.Empty;
            string _Factura = string.Empty;
            string _Cliente = string.Empty;
            lblFactura.Text = string.Empty;
            bool _EncontreRegistros = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (_EncontreRegistros)
            {
                int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                _Factura = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcFolio"].Value.ToString();
                _Cliente = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcRazonSocial"].Value.ToString();
                int _StatussInt = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcStatusInt"].Value);
                // Status 3 has no label here, so the footer line starts with an empty status.
                switch (_StatussInt)
                {
                    case 0:
                        _Status = "CANCELADA";
                        break;
                    case 1:
                        _Status = "ACTIVA";
                        break;
                    case 2:
                        _Status = "EN PROCESO";
                        break;
                }
            }
            // Total and spacer rows have an empty folio, so the label stays empty for them even
            // though a total row's client cell holds the count caption.
            _EncontreRegistros = _Factura.Length > 0;
            if (_EncontreRegistros)
            {
                lblFactura.Text = _Status + " | " + _Factura + " | " + _Cliente;
            }
        }       
        /// <summary>
        /// Resets recorded payments on the selected credit invoice in the cloud database after
        /// confirmation, restoring invoice and line balances to their full amounts.
        /// </summary>
        private void RegresarSaldoFacturas()
        {
            // -2 marks "no row read". The check below needs a non-negative index before any cell
            // is touched.
            int _FilaSeleccionada = -2;
            int _IdCfdi = 0;
            int _IdSucursal = 0;
            int _IdTerminal = 0;
            int _IdCredito = 0;
            DataTable dtCfdi = new DataTable();
            DataTable dtCfdiDet = new DataTable();
            string _FuncionSql = string.Empty;

            bool _Finalizar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (_Finalizar)
            {
                _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                _Finalizar = _FilaSeleccionada >= 0;
            }
            if (_Finalizar)
            {
                _IdCfdi = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdCfdi"].Value);
                _IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdSucursal"].Value);
                _IdTerminal = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcIdTerminal"].Value);
                _IdCredito = Convert.ToInt32(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcCreditoInt"].Value);
                // Payments can only be reset for a credit invoice, that is, one whose hidden
                // credit flag is above 0.
                _Finalizar = _IdCfdi > 0 && _IdCredito > 0;
            }
            if (_Finalizar)
            {
                // Both the invoice header and its detail lines come from the remote source, and
                // the combined check on the two tables must pass before the question is asked.
                dtCfdi = ClassF.LeerCfdiSingle(_IdCfdi, _IdSucursal, _IdTerminal);
                dtCfdiDet = ClassF.LeerCfdiDetalle(_IdCfdi, _IdSucursal, _IdTerminal);
                _Finalizar = ClassAb.DatatableWhithRows(dtCfdi, dtCfdiDet);               
            }
            if (_Finalizar)
            {
                string _Folio = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcFolio"].Value.ToString();
                string _Message2 = "¿ DESEA BORRAR ABONOS ?" + Environment.NewLine;
                _Message2 = _Message2 + "FACTURA | " + _Folio + Environment.NewLine;
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Interrogacion, "FACTURAS", _Message2, this);
                _Finalizar = _Respuesta;
            }

            // The wait cursor is set even when the user declined, so the negative message after it
            // also shows when nothing was attempted.
            Cursor = Cursors.WaitCursor;
            if (_Finalizar)
            {
                // Dec0 reads cfd_total from the remote header row fetched above, not from the grid
                // text.
                decimal _SaldoFactura = ClassAb.Dec0(dtCfdi.Rows[0], "cfd_total");
                // The balance is reset to the invoice total, and each detail line's balance to its
                // amount. The SQL is built up as one string and sent in a single call.
                _FuncionSql += ClassFLoc.UpdateSaldoCfdiReset(_IdCfdi, _IdSucursal, _IdTerminal, _SaldoFactura);

                foreach (DataRow row in dtCfdiDet.Rows)
                {
                    int _IdTemp = Convert.ToInt32(row["det_idtemp"]);
                    decimal _ImporteTemp = Convert.ToDecimal(row["det_importe"]);                    
                    _FuncionSql += ClassFLoc.UpdateCfdiDetSaldoReset(_IdCfdi, _IdSucursal, _IdTerminal, _IdTemp, _ImporteTemp);
                }

                // The call name includes the current station's branch and terminal, not the
                // invoice's. Example: branch 2, terminal 3 gives "resetcfdpagos2t3".
                string _Consulta = "resetcfdpagos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();                
                // LlamarSp sends the combined SQL under that name to the "nube" target, and its
                // bool result alone decides which closing message appears.
                _Finalizar = ClassC.LlamarSp(_Consulta, _FuncionSql, "nube");                
            }            
            Cursor = Cursors.Default;
            // No reload follows, so the grid keeps showing the values from before the reset.
            if (_Finalizar)
            {
                ClassAv.Alerta(TipoAlerta.Afirmacion, "FACTURAS", "ABONOS BORRADOS");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Precaucion, "FACTURAS", "ABONOS NO BORRADOS");
            }
        }
        /// <summary>
        /// Toggles the mark on the selected invoice row. Marks feed SeleccionarCFDI and are lost
        /// whenever LlenarGrids rebuilds the grid, since every row starts unmarked.
        /// </summary>
        private void MarcarFactura()
        {
            bool _EncontreRegistros = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (_EncontreRegistros)
            {
                int _FilaSeleccionada = dgvGeneradas.SelectedRows[0].Index;
                string _Factura = dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcFolio"].Value.ToString().Trim();
                // Total and spacer rows have an empty folio and cannot be marked.
                _EncontreRegistros = _Factura.Length > 0;
                if (_EncontreRegistros)
                {
                    // The flag is cleared first and set again only if it was off, which makes this
                    // a toggle.
                    bool _Seleccionado = Convert.ToBoolean(dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcSeleccionInt"].Value);
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcSeleccionInt"].Value = 0;
                    if (!_Seleccionado)
                    {
                        dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcSeleccionImg"].Value = _ImgCheck;
                        dgvGeneradas.Rows[_FilaSeleccionada].Cells["dgvcSeleccionInt"].Value = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds _Statuss from the three status toggles, and is called on open and after each
        /// toggle click. It never queries; the next load uses the result.
        /// </summary>
        private void StatusSeleccionados()
        {
            // The filter is a comma list that always starts with "-1", so appending ",1", ",0" or
            // ",2,3" never yields a leading comma. Example: Activas and EnProceso ticked gives
            // "-1,1,2,3".
            _Statuss = "-1";
            if (pbActivas.Image != null)
            {
                _Statuss += ",1";
            }
            if (pbCanceladas.Image != null)
            {
                _Statuss += ",0";
            }
            if (pbEnProceso.Image != null)
            {
                // EnProceso covers two status codes, 2 and 3. LlenarGrids draws both the same way,
                // but the footer label only names 2.
                _Statuss += ",2,3";
            }
            // If all three status filters are off, fall back to active-only ("1") and re-tick
            // Activas so the UI matches the filter; otherwise every query would run with just the
            // "-1" placeholder.
            if (pbActivas.Image == null & pbCanceladas.Image == null & pbEnProceso.Image == null)
            {
                _Statuss = "1";
                pbActivas.Image = _ImgCheck;
            }
        }
    }
}
