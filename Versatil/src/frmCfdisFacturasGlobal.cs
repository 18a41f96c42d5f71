/*
 * Lists global invoices for a branch and terminal and runs actions on the row selected in
 * dgvGeneradas. Data comes from a local source (ClassFgLoc) or a remote one (ClassFg), and
 * Inicializar sets the form up on Shown. Text searches, month queries and date-range queries all
 * end in LlenarGrids, which rebuilds the grid: one row per invoice, then a spacer and a bold
 * totals row for each currency. Every action reads ids from hidden columns of the selected row,
 * and most of them work with PDF and XML files under CarpetaLocal, downloading those files when
 * they are missing. The local/remote choice and the status filter are picture boxes whose non-null
 * Image means checked, and _Statuss carries the status choice into every query. Child dialogs
 * report back through static claseTemporalv fields or through this form's _Respuesta and Exportar
 * properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCfdisFacturasGlobal : Form
    {
        /// <summary>
        /// Shared helper, ready before the constructor body runs. It checks grid selections and
        /// tables, deletes files, creates folders, opens PDFs and handles combo wheel events
        /// throughout the form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables.
        /// <summary>
        /// Controls only whether panSeleccionar is visible, read once in Inicializar; the PageDown
        /// key still calls SeleccionarCFDI whatever this holds. A caller must set it before the
        /// form is shown.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Answer slot for yes/no questions: each question sets it to false, calls ClassAv.Alerta
        /// with this form as the last argument, and then reads it back as the user's answer.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Export choice read after frmPedirInfoCfdiGlobal closes. It is cleared before each
        /// dialog, so a value left unchanged matches none of the "resumen", "detalle" or "recibos"
        /// cases.
        /// </summary>
        public string Exportar { get; set; }

        /// <summary>
        /// Branch and terminal of ClassO, copied in Inicializar.
        /// </summary>
        private int _idsuco = 0;
        private int _idtero = 0;
        /// <summary>
        /// _idlocal and the fields down to _xml7z describe the invoice currently being acted on.
        /// LeerCfdiValores or LeerCfdiValoresTimbrado fill them, and ResetCfdiValores clears them.
        /// </summary>
        private int _idlocal = 0;
        private int _idsucfg = 0;
        private int _idterfg = 0;
        private int _idctefg = 0;
        /// <summary>
        /// Paths for the detail PDF, the summary PDF, two further PDF variants and the XML, each
        /// paired with the .7z path it is downloaded into, all under CarpetaLocal\FACTURASG.
        /// </summary>
        private string _pdfruta = string.Empty;
        private string _pdf7z = string.Empty;
        private string _pdfrutares = string.Empty;
        private string _pdf7zres = string.Empty;
        private string _pdfruta80 = string.Empty;
        private string _pdf7z80 = string.Empty;
        private string _pdfruta58 = string.Empty;
        private string _pdf7z58 = string.Empty;
        private string _xmlruta = string.Empty;
        private string _xml7z = string.Empty;
        /// <summary>
        /// True while the side panel is open, that is, while dgvGeneradas is narrowed and
        /// dgvResumen shows the terminals text of the selected row.
        /// </summary>
        private bool _mostrarinformacion = false;
        /// <summary>
        /// Comma-separated status codes sent with every LeerCFDIs query; only StatusSeleccionados
        /// builds it.
        /// </summary>
        private string _Statuss = string.Empty;
        /// <summary>
        /// Invoice record that ValidarCancelacion reads from ClassFg and CancelarCFDI hands to the
        /// cancellation loader.
        /// </summary>
        private DataTable _dtCfdi = null;

        /// <summary>
        /// Cell images for the grid status column and the stamp-balance icon, all assigned in the
        /// constructor.
        /// </summary>
        private Image _ImgBlanco = null;
        /// <summary>
        /// Besides being a cell image, _ImgCheck is the checked mark of the picture-box toggles; an
        /// empty Image on those boxes means unchecked.
        /// </summary>
        private Image _ImgCheck = null;
        private Image _ImgCancelada = null;
        private Image _ImgProceso = null;
        private Image _ImgFull = null;
        private Image _ImgMedium = null;
        private Image _ImgLow = null;

        /// <summary>
        /// Created in Inicializar rather than in the constructor. Anything that reads its ids,
        /// folder or permissions therefore works only after the form has been shown.
        /// </summary>
        private claseMireDor ClassO = null;
        private claseVersatile ClassV = null;
        private claseCfdiFacturaglobal ClassFg = null;
        private claseCfdiFacturaglobalLocal ClassFgLoc = null;
        private claseCfdiPacs ClassPacs = null;
        private claseCfdiFoliosPorSuc ClassFolSuc = null;
        /// <summary>
        /// Branch settings for the email options and the credit-note switch. Inicializar creates it
        /// for ClassO's branch, and NotaCreditoGlobal replaces it with the selected row's branch.
        /// </summary>
        private claseAmbFacLocal ClassAmbFLoc = null;
        private claseSucursalesJalmeniaLocal ClassSucOLoc = null;
        private claseSucursalesTerminalesLocal ClassTermiLoc = null;
        private claseTicketsaLocal ClassTicLoc = null;
        /// <summary>
        /// Both currency helpers are replaced in CargarMonedas. Their Descripcion values decide
        /// which total each invoice joins in LlenarGrids.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = null;
        private claseMonedasLocal ClassM2Loc = null;
        private claseConexion ClassC = null;
        private ClaseAssortedDataTables ClassAd = null;
        private claseAssortedv ClassAv = null;
        #endregion

        /// <summary>
        /// Loads the images and creates most helpers; ClassO and ClassAmbFLoc wait for Inicializar
        /// because they need the session data.
        /// </summary>
        public frmCfdisFacturasGlobal()
        {
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgCheck = Properties.Resources.check32;
            _ImgCancelada = Properties.Resources.canceladas32;
            _ImgProceso = Properties.Resources.ticketspendientes32;
            _ImgFull = Properties.Resources.timbresfull32;
            _ImgMedium = Properties.Resources.timbresfull32;
            _ImgLow = Properties.Resources.timbresfull32;
            ClassV = new claseVersatile();
            ClassFg = new claseCfdiFacturaglobal();
            ClassFgLoc = new claseCfdiFacturaglobalLocal();
            ClassPacs = new claseCfdiPacs();
            ClassFolSuc = new claseCfdiFoliosPorSuc();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTermiLoc = new claseSucursalesTerminalesLocal();
            ClassTicLoc = new claseTicketsaLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassC = new claseConexion();
            ClassAd = new ClaseAssortedDataTables();
            ClassAv = new claseAssortedv();
        }

        #region Eventos Principales.
        /// <summary>
        /// Places the form just past the left screen edge and sizes it 20 pixels wider and 10
        /// taller than the primary working area. A 1920x1040 area gives a 1940x1050 form at x =
        /// -10.
        /// </summary>
        private void frmCfdisFacturas_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys before the focused control
        /// and the shortcuts work from any field. The toolbar buttons call the same methods.
        /// </summary>
        private void frmCfdisFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the PageDown key.
                case Keys.Next:
                    #region Pagedown -> Seleccionar Cfdi
                    SeleccionarCFDI();
                    break;
                #endregion
                case Keys.F1:
                    #region F1 -> Nuevo Cfdi
                    NuevoCfdi();
                    break;
                #endregion
                case Keys.F2:
                    #region F2 -> Enviar Cfdi
                    EnviarCfdiMenu();
                    break;
                #endregion
                case Keys.F3:
                    #region F3 -> Exportar Cfdi
                    ExportarCFDI();
                    break;
                #endregion
                case Keys.F4:
                    #region F4 -> Cancelar Cfdi
                    CancelarCFDI();
                    break;
                #endregion
                case Keys.F5:
                    #region F5 -> Obtener Acuse
                    ObtenerAcuse();
                    break;
                #endregion
                case Keys.F6:
                    #region F6 -> Comentarios Cfdi
                    ComentariosCFDI();
                    break;
                #endregion
                case Keys.F7:
                    #region F7 -> Saldo de Timbres
                    ConsultarSaldoTimbres();
                    break;
                #endregion
                case Keys.F8:
                    #region F8 -> Importar Cfdi
                    // F8 and btnNube_Click make the same sync call with the same fixed arguments.
                    ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
                    break;
                #endregion
                case Keys.F9:
                    #region F9 -> Mostrar Panel Lateral
                    MostrarMenuLateral();
                    break;
                #endregion
                case Keys.F10:
                    #region F10 -> LIBERAR RECIBOS
                    LiberarRecibos();
                    break;
                #endregion
                case Keys.F11:
                    #region F11 -> Nota de Credito Global
                    NotaCreditoGlobal();
                    break;
                #endregion
                case Keys.Escape:
                    #region Cerrar Busqueda.
                    Close();
                    break;
                    #endregion
            }
        }
        /// <summary>
        /// Setup runs on Shown rather than Load, after Load has sized the form.
        /// </summary>
        private void frmCfdisFacturas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        //Botones
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            // Each toolbar button calls the same method as its function key in
            // frmCfdisFacturas_KeyDown, so the two paths cannot drift apart.
            SeleccionarCFDI();
        }
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoCfdi();
        }
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            EnviarCfdiMenu();
        }
        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarCFDI();
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            CancelarCFDI();
        }
        private void btnAcuse_Click(object sender, EventArgs e)
        {
            ObtenerAcuse();
        }
        private void btnComentarios_Click(object sender, EventArgs e)
        {
            ComentariosCFDI();
        }
        private void btnTimbres_Click(object sender, EventArgs e)
        {
            ConsultarSaldoTimbres();
        }
        private void btnNube_Click(object sender, EventArgs e)
        {
            ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
        }
        private void btnLateral_Click(object sender, EventArgs e)
        {
            MostrarMenuLateral();
        }
        private void btnLiberarRecibos_Click(object sender, EventArgs e)
        {
            LiberarRecibos();
        }
        private void btnNotaGlobal_Click(object sender, EventArgs e)
        {
            NotaCreditoGlobal();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        //TextBox
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // The focus guard skips searches when code changes the text, for example
            // txtBuscar.Clear in CargarMeses and CargarRango, which run while another control
            // holds focus.
            if (ActiveControl == txtBuscar)
            {
                BuscarCfdis();
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Ctrl+Enter runs the unlimited search over all matches; plain Enter exports
                    // the selected row instead.
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        ExportarCFDI();
                    }
                    break;
                case Keys.Down:
                    // Down moves into the grid only when it has rows, so focus never lands on an
                    // empty grid.
                    if (dgvGeneradas.RowCount > 0)
                    {
                        dgvGeneradas.Focus();
                    }
                    break;
            }
        }

        //PictureBox
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            // This search icon runs the unlimited search, the same as Ctrl+Enter in the box.
            BuscarTodasLasCoincidencias();
        }
        private void pbLocal_Click(object sender, EventArgs e)
        {
            // Toggles local mode. Every later query reads the state as pbLocal.Image != null, but
            // the grid is not reloaded until the next search.
            if (pbLocal.Image == null)
            {
                pbLocal.Image = _ImgCheck;
            }
            else
            {
                pbLocal.Image = null;
            }
        }
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reacts only to a user choice: Inicializar sets the data source and value while
            // txtBuscar has focus, so this does not fire a query then.
            if (ActiveControl == cbSucursales)
            {
                // Terminals are reloaded without preselecting ClassO's terminal, then the date
                // range is queried for the new branch.
                CargarTerminales(false);
                CargarRango();
            }
        }

        // ComboBox
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard keeps Inicializar, BuscarCfdis and CargarRango, which set SelectedIndex
            // from code, from triggering a month query.
            if (ActiveControl == cbMeses)
            {
                // These are the anio_id and mes_id values of the chosen items, not their positions
                // in the lists.
                int anio = Convert.ToInt32(cbAnio.SelectedValue);
                int mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(anio, mes);
            }
        } 

        //DateTimePicker
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter on the start date moves to the end date, and Enter on the end date
                    // loads the range, so the range can be entered from the keyboard alone.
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
            // This search icon beside the date pickers loads the range.
            CargarRango();
        }

        //StatusFiltro
        private void pbActivas_Click(object sender, EventArgs e)
        {
            // Each status toggle flips its check and rebuilds _Statuss. The grid keeps its rows
            // until the next search or load.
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

        //DataGridViewGeneradas
        private void dgvGeneradas_DoubleClick(object sender, EventArgs e)
        {
            // A double-click exports the selected row, the same as Enter.
            ExportarCFDI();
        }
        private void dgvGeneradas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only when the grid has rows, because the cases below read
            // SelectedRows[0].
            if (dgvGeneradas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        #region
                        ExportarCFDI();
                        // Suppressing the key stops the grid from also moving to the next row on
                        // Enter.
                        e.SuppressKeyPress = true;
                        break;
                    #endregion
                    case Keys.Up:
                        #region Up + Seleccionar
                        // At the first row, Up sends focus back to the search box.
                        if (dgvGeneradas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                    #endregion
                    case Keys.Down:
                        #region Down + Seleccionar
                        // At the last row, Down also returns focus to the search box, so the box
                        // and the grid form a keyboard loop.
                        if (dgvGeneradas.SelectedRows[0].Index == (dgvGeneradas.RowCount - 1))
                        {
                            txtBuscar.Focus();
                        }
                        break;
                        #endregion
                }
            }
        }
        private void dgvGeneradas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the grid has focus; LlenarGrids also detaches this handler while it
            // adds rows.
            if (ActiveControl == dgvGeneradas)
            {
                // The entered row is selected at once so that CargarInfo, which reads
                // SelectedRows[0], sees this row.
                this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
                CargarInfo();
            }
        }
        #endregion

        #region Procedimientos Principales.
        #region Inicializar.
        private void Inicializar()
        {
            // ClassO supplies the branch, terminal, company, folder and permission data used by
            // the rest of the form.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbFLoc = new claseAmbFacLocal(_idsuco);

            txtBuscar.Focus();

            // Clears any selection left in the static list from an earlier use, before this form
            // can add one.
            claseTemporalv.ListaIdsFacturas.Clear();
            claseTemporalv.Seleccionado = false;

            panSeleccionar.Visible = _Seleccionar;

            CargarMonedas();
            DeshabilitarMouseWheel();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            // Selects the current year by its value in the anio_id column.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // The month is chosen by index equal to the month number, so March selects index 3.
            // CargarRango later sets index 0.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            // Selects ClassO's branch by id. The change handler ignores this because txtBuscar has
            // focus.
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            // Must follow the branch selection, because CargarTerminales lists the terminals of
            // cbSucursales.SelectedValue; true preselects ClassO's terminal.
            CargarTerminales(true);
            // When ClassO blocks terminal selection, both combos stay fixed at ClassO's branch and
            // terminal.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            // Local mode starts checked, so the first queries read ClassFgLoc.
            pbLocal.Image = _ImgCheck;
            MostrarSaldoTimbres();
            // No status is checked yet, so this sets _Statuss to "1" and checks Activas. The grid
            // stays empty until the first search or load.
            StatusSeleccionados();
        }
        private void CargarTerminales(bool cargarorigo)
        {
            // Lists the terminals of whichever branch the combo currently holds.
            int idsucu = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtTerminales = ClassTermiLoc.LeerTerminalesFormateadas(idsucu, true);
            int idterminal = 0;

            // Only the first load preselects ClassO's terminal; after a branch change the id stays
            // 0.
            if (cargarorigo)
            {
                idterminal = ClassO.IdTerminal;
            }

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTerminales;
            // SelectedValue is set after DataSource so that the value is looked up in the new
            // list.
            cbTerminales.SelectedValue = (uint)idterminal;
        }
        private void DeshabilitarMouseWheel()
        {
            // Attaches ClassAb.combobox_MouseWheel to the wheel event of each of the four filter
            // combos.
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbTerminales.MouseWheel += ClassAb.combobox_MouseWheel;

            cbAnio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMeses.MouseWheel += ClassAb.combobox_MouseWheel;
        }
        #endregion

        #region Dinamicos.
        private void SeleccionarCFDI()
        {
            // The static selection is cleared first, so a failed selection reports nothing to the
            // caller.
            claseTemporalv.ListaIdsFacturas.Clear();
            claseTemporalv.Seleccionado = false;
            int index = 0;
            int idcfd = 0;
            int idsuc = 0;
            int idter = 0;

            // Selection is checked with ClassAb.GridWhithRowsSel, and the id reads below depend on
            // it.
            bool validarseleccionar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (validarseleccionar)
            {
                index = dgvGeneradas.SelectedRows[0].Index;
                idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
            }

            if (validarseleccionar)
            {
                // Packs the selection as "cfdi|branch|terminal": ids 15, 2 and 5 give "15|2|5".
                string ids = idcfd.ToString() + "|" + idsuc.ToString() + "|" + idter.ToString();
                claseTemporalv.ListaIdsFacturas.Add(ids);
                claseTemporalv.Seleccionado = true;
                // Closing the form is how the selection reaches the caller, through
                // claseTemporalv.
                Close();
            }
        }
        private void NuevoCfdi()
        {
            using (frmEditarCfdiFacturaGlobal editar = new frmEditarCfdiFacturaGlobal())
            {
                editar.ShowDialog();
            }

            // The editor reports success only through the static claseTemporalv.CFDIGenerado. It
            // is cleared once the email question is answered, so a later F1 does not act on a stale
            // invoice.
            bool generado = claseTemporalv.CFDIGenerado;
            if (!generado) { return; }

            // Fills ids and paths from the record ClassFgLoc.UltimoCfdiIngresado reports. The
            // email call and the PDF opening below use them.
            LeerCfdiValoresTimbrado();

            _Respuesta = false;
            // The answer comes back through _Respuesta, which was set to false just before the
            // question.
            ClassAv.Alerta(TipoAlerta.Question, "FACTURAS", "ENVIAR POR CORREO ?", this);
            generado = _Respuesta;
            claseTemporalv.CFDIGenerado = false;

            if (!generado) { CargarRango(); MostrarSaldoTimbres(); return; }
            // Each PDF joins the email only if the branch setting asks for it; otherwise an empty
            // path is passed in its place.
            string pdfres = ClassAmbFLoc.EnviarCorreoPdfResumen ? _pdfrutares : string.Empty;
            string pdfdet = ClassAmbFLoc.EnviarCorreoPdfDetalle ? _pdfruta : string.Empty;

            ClassAv.EnviarCorreos(_idlocal, "cfdifacturaglobal", _idsucfg, _idterfg, _idctefg, pdfres, pdfdet, _xmlruta);

            CargarRango();
            MostrarSaldoTimbres();
            claseTemporalv.CFDIGenerado = false;
            // The summary PDF opens after sending. If the user answers no to email, the grid and
            // balance are still refreshed and the flag cleared, but the PDF does not open.
            ClassAb.AbrirPdfSumatra(_pdfrutares);
        }  

        //Procedimientos de Datatable Cfdi.
        private void ResetCfdiValores()
        {
            // Clears every per-invoice id and path, so a PrepararCfdiInfo that fails keeps nothing
            // from an earlier row.
            _idlocal = 0;
            _idsucfg = 0;
            _idterfg = 0;
            _idctefg = 0;
            _pdfruta = string.Empty;
            _pdf7z = string.Empty;
            _pdfrutares = string.Empty;
            _pdf7zres = string.Empty;
            _pdfruta80 = string.Empty;
            _pdf7z80 = string.Empty;
            _pdfruta58 = string.Empty;
            _pdf7z58 = string.Empty;
            _xmlruta = string.Empty;
            _xml7z = string.Empty;
        }
        private bool LeerCfdiValores(int renglon)
        {
            // An id of 0 marks a spacer or totals row. It stops the read before any path or folder
            // is touched.
            _idlocal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
            bool validar = _idlocal > 0;

            if (!validar) { return false; }

            _idsucfg = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
            _idterfg = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
            _idctefg = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCliente"].Value);
            // The shown folio is "serie folio"; removing spaces turns "A 123" into "A123".
            string folio = dgvGeneradas.Rows[renglon].Cells["dgvcFolioShow"].Value.ToString().Replace(" ", string.Empty);

            // Suffix example: folio A123, branch 2 and terminal 5 give "A123s2t5", so the detail
            // PDF becomes fg_A123s2t5.pdf and the summary becomes fgr_A123s2t5.pdf.
            string sufijo = folio + "s" + _idsucfg.ToString() + "t" + _idterfg.ToString();

            string carpetax = ClassO.CarpetaLocal + "\\FACTURASG";
            // Creates the folder on first use so the download has somewhere to write.
            if (!System.IO.Directory.Exists(carpetax)) { System.IO.Directory.CreateDirectory(carpetax); }

            // fg_ names hold the detail PDF and its _80 and _58 variants, and fgr_ names hold the
            // summary. Each .7z file sits beside its file with the type in its name, such as
            // fg_A123s2t5pdf.7z.
            _pdfruta = carpetax + "\\fg_" + sufijo + ".pdf";
            _pdf7z = carpetax + "\\fg_" + sufijo + "pdf.7z";
            _pdfrutares = carpetax + "\\fgr_" + sufijo + ".pdf";
            _pdf7zres = carpetax + "\\fgr_" + sufijo + "pdf.7z";
            _pdfruta80 = carpetax + "\\fg_" + sufijo + "_80.pdf";
            _pdf7z80 = carpetax + "\\fg_" + sufijo + "_80pdf.7z";
            _pdfruta58 = carpetax + "\\fg_" + sufijo + "_58.pdf";
            _pdf7z58 = carpetax + "\\fg_" + sufijo + "_58pdf.7z";
            _xmlruta = carpetax + "\\fg_" + sufijo + ".xml";
            _xml7z = carpetax + "\\fg_" + sufijo + "xml.7z";

            return validar;            
        }
        private void LeerCfdiValoresTimbrado()
        {
            // The last invoice inserted in the local store becomes the one to act on.
            _idlocal = ClassFgLoc.UltimoCfdiIngresado();

            string carpetax = ClassO.CarpetaLocal + "\\FACTURASG";
            ClassAb.CrearDirectoriosBase(carpetax);

            DataTable dtFinal = ClassFgLoc.LeerCfdiSingle(_idlocal);
            bool validar = ClassAb.DatatableWhithRows(dtFinal);
            // With no record, the method returns with _idlocal set and the other fields left as
            // they were.
            if (!validar) { return; }

            _idsucfg = Convert.ToInt32(dtFinal.Rows[0]["cfd_idsucursal"]);
            _idterfg = Convert.ToInt32(dtFinal.Rows[0]["cfd_idterminal"]);
            _idctefg = Convert.ToInt32(dtFinal.Rows[0]["cfd_idcliente"]);

            // Serie and folio are joined with no space. This matches the space-stripped folio in
            // LeerCfdiValores, so both methods name the same files.
            string folio = dtFinal.Rows[0]["cfd_serie"].ToString() + dtFinal.Rows[0]["cfd_folio"].ToString();
            string sufijo = folio + "s" + _idsucfg.ToString() + "t" + _idterfg.ToString();

            // Only the detail PDF, XML and summary PDF paths are set here, which are the paths
            // NuevoCfdi reads.
            _pdfruta = carpetax + "\\fg_" + sufijo + ".pdf";
            _xmlruta = carpetax + "\\fg_" + sufijo + ".xml";
            _pdfrutares = carpetax + "\\fgr_" + sufijo + ".pdf";
        }
        private bool PrepararCfdiInfo()
        {
            #region Reset
            // Starts from cleared values, so any false return leaves no paths from another row.
            ResetCfdiValores();
            #endregion

            #region Validar
            bool validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (!validar) { return false; }
            #endregion

            #region Obtener Valores
            int index = dgvGeneradas.SelectedRows[0].Index;
            validar = LeerCfdiValores(index);
            if (!validar) { return false; }

            validar = _idlocal > 0;
            if (!validar) { return false; }
            #endregion

            #region Descargar PDF's y XML y resetear 7z
            // If any of the detail PDF, summary PDF or XML is missing, the whole set is downloaded
            // again through ClassFg.Descargar7zCfdis.
            validar = System.IO.File.Exists(_pdfruta) & System.IO.File.Exists(_pdfrutares) & System.IO.File.Exists(_xmlruta);

            if (!validar)
            {
                ClassFg.Descargar7zCfdis(_idlocal, _idsucfg, _idterfg, _pdfruta, _pdf7z, _pdfrutares, _pdf7zres, _pdfruta80, _pdf7z80, _pdfruta58, _pdf7z58, _xmlruta, _xml7z);
            }

            // The files are checked again after the download; a failed download ends here with
            // false.
            validar = System.IO.File.Exists(_pdfruta) & System.IO.File.Exists(_pdfrutares) & System.IO.File.Exists(_xmlruta);
            if (!validar) { return false; }

            // The .7z paths are deleted on every successful call, whether or not a download just
            // happened.
            ClassAb.BorrarArchivo(_pdf7z);
            ClassAb.BorrarArchivo(_pdf7zres);
            ClassAb.BorrarArchivo(_pdf7z80);
            ClassAb.BorrarArchivo(_pdf7z58);
            ClassAb.BorrarArchivo(_xml7z);
            #endregion

            return validar;
        }
        #endregion

        private void EnviarCfdiMenu()
        {
            // Focus returns to the search box with the caret at the end of its text before any
            // dialog opens.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            // Stops without a message when no row is selected, the id is 0, or the files could not
            // be obtained.
            bool validar = PrepararCfdiInfo();
            if (!validar) { return; }

            #region Exportar Directo PDF
            Exportar = string.Empty;

            // The dialog is an owned form while it is open, so its Owner property refers to this
            // form.
            using (frmPedirInfoCfdiGlobal pedir = new frmPedirInfoCfdiGlobal())
            {
                AddOwnedForm(pedir);
                pedir.ShowDialog();
                RemoveOwnedForm(pedir);
            }

            // For "resumen" the summary PDF takes the place of the detail path in the send; any
            // other value keeps the detail PDF.
            switch (Exportar)
            {
                case "resumen":
                    _pdfruta = _pdfrutares;
                    break;
                case "detalle":
                    break;
            }
            #endregion

            // Sends one PDF and the XML, using the ids that PrepararCfdiInfo read from the row.
            ClassAv.EnviarCorreos(_idlocal, "cfdifacturaglobal", _idsucfg, _idterfg, _idctefg, _pdfruta, _xmlruta);
        }
        private void ExportarCFDI()
        {
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            bool validar = PrepararCfdiInfo();
            if (!validar) { return; }

            #region Exportar
            Exportar = string.Empty;

            using (frmPedirInfoCfdiGlobal pedir = new frmPedirInfoCfdiGlobal())
            {
                AddOwnedForm(pedir);
                pedir.ShowDialog();
                RemoveOwnedForm(pedir);
            }

            // Any other value, including the empty one left when the dialog closes without a
            // choice, does nothing.
            switch (Exportar)
            {
                case "resumen":
                    ClassAb.AbrirPdfSumatra(_pdfrutares);
                    break;
                case "detalle":
                    ClassAb.AbrirPdfSumatra(_pdfruta);
                    break;
                // The receipts report goes to frmExportar with the invoice ids, and TipoReporte
                // receives "recibos".
                case "recibos":
                    using (frmExportar exportar = new frmExportar())
                    {
                        exportar.Mostrar = "cfdifacturaglobal";
                        exportar.IdCfdi = _idlocal;
                        exportar.IdSucursal = _idsucfg;
                        exportar.IdTerminal = _idterfg;
                        exportar.TipoReporte = Exportar;
                        exportar.ShowDialog();
                    }
                    break;
            }
            #endregion
        }
        private void CancelarCFDI()
        {
            // All checks and the user's confirmation happen in ValidarCancelacion, which also
            // loads _dtCfdi for the loader.
            bool validar = ValidarCancelacion();
            if (validar)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                int idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                int idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                int idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                string folio = dgvGeneradas.Rows[index].Cells["dgvcFolioShow"].Value.ToString().Replace(" ", string.Empty);

                // Uses the same suffix scheme as LeerCfdiValores, such as A123s2t5, to name the
                // cancellation receipt Acu_A123s2t5.pdf in FACTURASG_CANCELADAS.
                string sufijo = folio + "s" + idsuc.ToString() + "t" + idter.ToString();

                string carpeta = ClassO.CarpetaLocal + "\\FACTURASG_CANCELADAS";
                ClassAb.CrearDirectoriosBase(carpeta);
                // Tells the loader whether local mode is checked.
                bool localcargado = pbLocal.Image != null;

                string acuse = carpeta + "\\Acu_" + sufijo + ".pdf";

                using (frmLoaderCfdisCancelar cancelar = new frmLoaderCfdisCancelar())
                {
                    cancelar.IdLocal = idcfd;
                    cancelar.IdSucursal = idsuc;
                    cancelar.IdTerminal = idter;
                    cancelar.DtCfdi = _dtCfdi;
                    // The cancellation details are read from static claseTemporalv fields as they
                    // stand after the frmPedirInfoCancelacion dialog in ValidarCancelacion.
                    cancelar.IdFolios = claseTemporalv.IdFolio;
                    cancelar.UuidSustitucion = claseTemporalv.UuidSustitucion;
                    cancelar.IdMotivoCancelacion = claseTemporalv.IdMotivo;
                    cancelar.ComentariosCancelacion = claseTemporalv.ComentariosCancelacion;
                    cancelar.Localh = localcargado;
                    cancelar.TipoDoc = "facturaglobal";
                    cancelar.Mensaje = "CANCELAR FACTURA GLOBAL...";
                    cancelar.ShowDialog();
                }

                // The receipt PDF opens only if claseTemporalv.Seleccionado is true after the
                // loader closes. The grid is reloaded by date range either way.
                if (claseTemporalv.Seleccionado) { ClassAb.AbrirPdfSumatra(acuse); }
                CargarRango();
            }
            // Focus returns to the search box whether or not the cancellation went ahead.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        private bool ValidarCancelacion()
        {
            int renglon = 0;
            int idcfd = 0;
            int idsuc = 0;
            int idter = 0;

            // Each step runs only if all earlier steps passed, and the first failure carries false
            // to the end. The first step requires the "cobrar" permission.
            bool validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (validar)
            {
                validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (validar)
            {
                renglon = dgvGeneradas.SelectedRows[0].Index;
                int idstatus = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcStatusInt"].Value);
                // Rows with status 0, which the grid shows as cancelled, are refused; spacer and
                // totals rows also carry status 0.
                validar = idstatus != 0;
            }

            if (validar)
            {
                idcfd = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
                idsuc = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                idter = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);

                // A zero id warns the user to select an invoice.
                validar = idcfd > 0;
                if (!validar)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", "SELECCIONAR FACTURA");
                }
            }
            if (validar)
            {
                // Reads from ClassFg, not the local store, so a missing record is reported as a
                // connection problem.
                _dtCfdi = ClassFg.LeerCfdiSingle(idcfd, idsuc, idter);
                validar = ClassAb.DatatableWhithRows(_dtCfdi);
                if (!validar)
                {
                    string alerta = "FACTURA NO ENCONTRADA" + Environment.NewLine + "VALIDAR CONEXION A INTERNET";
                    ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", alerta);
                }
            }

            if (validar)
            {
                using (frmPedirInfoCancelacion pedir = new frmPedirInfoCancelacion())
                {
                    pedir.CfdiDoc = true;
                    // The dialog receives the row's branch and document type 2.
                    pedir.IdDoc = 2;
                    pedir.IdSucursal = idsuc;
                    pedir.ShowDialog();
                }

                // The dialog's result is the static VentaCobrada flag. It is cleared right after
                // reading so it cannot carry over into a later check.
                validar = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }
            if (validar)
            {
                // Final yes/no confirmation through _Respuesta.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "FACTURAS", "DESEA CONTINUAR ?", this);
                validar = _Respuesta;
            }

            return validar;
        }
        private void LiberarRecibos()
        {
            // The wait cursor covers validation, confirmation and the stored-procedure calls, and
            // is reset before the final alert.
            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            string consulta = string.Empty;

            // ValidarBase checks permission, selection and id, then asks for confirmation.
            bool validar = ValidarBase();
            if (validar)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                int idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                int idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                int idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);

                // Reads the invoice's receipt lines from ClassFg.
                dt = ClassFg.LeerDetalleRecibos(idcfd, idsuc, idter);
                validar = ClassAb.DatatableWhithRows(dt);
            }

            if (validar)
            {
                foreach (DataRow drw in dt.Rows)
                {
                    int idtick = Convert.ToInt32(drw["det_idticket"]);
                    int idsuco = Convert.ToInt32(drw["det_idsucursal"]);
                    int idtero = Convert.ToInt32(drw["det_idterminal"]);

                    // Appends one update per line to a single batch, so three lines give three
                    // concatenated statements, each with 0, 0 as the last two arguments.
                    consulta += ClassTicLoc.UpdateTicketMarcarFacturado(idtick, idsuco, idtero, 0, 0);
                }

                // An empty batch stops here, before any stored procedure is called.
                validar = consulta.Length > 0;
            }

            if (validar)
            {
                // The name is built from ClassO's branch and terminal: branch 2 and terminal 5
                // give "liberarrecibs2t5".
                string nomsp = "liberarrecibs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                // The same batch goes first to "nube", then to "local". validar keeps only the
                // local result, and that result alone decides the success alert.
                validar = ClassC.LlamarSp(nomsp, consulta, "nube");
                validar = ClassC.LlamarSp(nomsp, consulta, "local");
            }
            Cursor = Cursors.Default;

            if (validar)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "FACTURA GLOBAL", "RECIBOS LIBERADOS");
            }
        }
        private void NotaCreditoGlobal()
        {
            int idcfd = 0;
            int idsuc = 0;
            int idter = 0;
            string serie = string.Empty;
            string folio = string.Empty;
            string uuid = string.Empty;

            DataTable dt = new DataTable();

            //Seleccionar Factura Global
            bool validar = ClassAb.GridWhithCellsSel(dgvGeneradas, 0);
            if (validar)
            {
                // Reads the ids plus serie, folio and UUID from the hidden columns of the selected
                // row.
                int index = dgvGeneradas.SelectedRows[0].Index;
                idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                serie = dgvGeneradas.Rows[index].Cells["dgvcSerie"].Value.ToString();
                folio = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString();
                uuid = dgvGeneradas.Rows[index].Cells["dgvcUuid"].Value.ToString();

                // Spacer and totals rows, whose id is 0, are rejected here.
                validar = idcfd > 0;
            }
            if (validar)
            {
                // Branch settings are reloaded for the row's branch and stay in ClassAmbFLoc after
                // this method, where NuevoCfdi reads its email options.
                ClassAmbFLoc = new claseAmbFacLocal(idsuc);
                // The NotaCreditoPorDevoluciones setting switches the whole feature on or off.
                validar = ClassAmbFLoc.NotaCreditoPorDevoluciones;

                if (!validar) { ClassAv.Alerta(TipoAlerta.Warning, "NOTA DE CREDITO GLOBAL", "OPCION APAGADA"); }
            }
            if (validar)
            {
                // Receipt lines come from the store chosen by the local toggle, the same one the
                // grid queries use.
                bool local = pbLocal.Image != null;
                if (local)
                {
                    dt = ClassFgLoc.LeerDetalleRecibos(idcfd, idsuc, idter);
                }
                else
                {
                    dt = ClassFg.LeerDetalleRecibos(idcfd, idsuc, idter);
                }
                
                validar = ClassAb.DatatableWhithRows(dt);

                // An empty result is reported as no connection.
                if (!validar) { ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS GLOBALES", "NO HAY CONEXION"); }
            }
            if (validar)
            {
                using (frmEditarCfdiNotaCreditoGlobal nota = new frmEditarCfdiNotaCreditoGlobal())
                {
                    nota._FgIdLocal = idcfd;
                    nota._FgIdSucursal = idsuc;
                    nota._FgIdTerminal = idter;
                    nota._FgSerie = serie;
                    nota._FgFolio = folio;
                    nota._FgUuid = uuid;
                    // The editor receives the invoice's identity and the receipt lines read above.
                    nota._dtDetalleGlobal = dt;
                    nota.ShowDialog();
                }
            }
        }

        //Procedimientos CFDI PACS
        private void MostrarSaldoTimbres()
        {
            // Balance of the stamp provider configured for ClassO's branch, not for the branch
            // chosen in the combo.
            int idpac = ClassFolSuc.LeerIdPac(ClassO.IdSucursal);
            int saldo = ClassPacs.LeerSaldoTimbres(idpac);

            // Thresholds: 100 or more picks _ImgFull, 60 to 99 picks _ImgMedium, and below 60
            // picks _ImgLow, so a balance of 75 picks _ImgMedium.
            if (saldo >= 100) { pbTimbres.Image = _ImgFull; }
            else if (saldo >= 60) { pbTimbres.Image = _ImgMedium; }
            else { pbTimbres.Image = _ImgLow; }
        }
        private void ConsultarSaldoTimbres()
        {
            // Opens the provider balance window modally; this form is not refreshed afterwards.
            using (frmCfdisPacs frm = new frmCfdisPacs())
            {
                frm.ShowDialog();
            }
        }
        private void ObtenerAcuse()
        {
            int idcfd = 0;
            int idsuc = 0;
            int idter = 0;
            string folio = string.Empty;

            // The folder is created before any row check, so it exists even when no row is
            // selected.
            string carpeta = ClassO.CarpetaLocal + "\\FACTURASG_CANCELADAS";
            ClassAb.CrearDirectoriosBase(carpeta);
            string acu = string.Empty;
            string acu7z = string.Empty;
            string acuxml = string.Empty;
            string acuxml7z = string.Empty;

            //Seleccionar Factura.
            bool validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (validar)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                // The same space-stripped folio that the other file names use.
                folio = dgvGeneradas.Rows[index].Cells["dgvcFolioShow"].Value.ToString().Replace(" ", string.Empty);

                validar = idcfd > 0;
            }
            if (validar)
            {
                // Suffix A123s2t5 gives Acu_A123s2t5.pdf, with Acu_A123s2t5pdf.7z,
                // Acu_A123s2t5.xml and Acu_A123s2t5xml.7z beside it.
                string sufijo = folio + "s" + idsuc.ToString() + "t" + idter.ToString();
                acu = carpeta + "\\Acu_" + sufijo + ".pdf";
                acu7z = carpeta + "\\Acu_" + sufijo + "pdf.7z";
                acuxml = carpeta + "\\Acu_" + sufijo + ".xml";
                acuxml7z = carpeta + "\\Acu_" + sufijo + "xml.7z";
                //Validar si Archivo Existe.
                validar = System.IO.File.Exists(acu);
            }
            // Downloads only when the PDF is missing and the row has a real id.
            if (!validar & idcfd > 0)
            {
                ClassFg.Descargar7zAcuse(idcfd, idsuc, idter, acu, acu7z, acuxml, acuxml7z);
                // The PDF opens only if it exists after the download.
                validar = System.IO.File.Exists(acu);
            }
            if (validar)
            {
                ClassAb.AbrirPdfSumatra(acu);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }
        private void ComentariosCFDI()
        {
            // Requires the "cobrar" permission; without it, only the focus reset below runs.
            bool bderecho = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (bderecho)
            {
                int index = 0;
                int idcfd = 0;
                int idsuc = 0;
                int idter = 0;
                string comentarios = string.Empty;

                bool validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
                if (validar)
                {
                    index = dgvGeneradas.SelectedRows[0].Index;
                    idcfd = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                    idsuc = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                    idter = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                    comentarios = dgvGeneradas.Rows[index].Cells["dgvcComentarios"].Value.ToString();

                    validar = idcfd > 0;
                }
                if (validar)
                {
                    // Confirms the invoice exists in ClassFg before the editor opens.
                    DataTable dtf = ClassFg.LeerCfdiSingle(idcfd, idsuc, idter);
                    validar = ClassAb.DatatableWhithRows(dtf);
                }
                if (validar)
                {
                    using (frmEditarComentarios editar = new frmEditarComentarios())
                    {
                        editar._Ventana = "facturaglobal";
                        editar._Id = idcfd;
                        editar._IdSucursal = idsuc;
                        editar._IdTerminal = idter;
                        editar._Comentarios = comentarios;
                        editar.ShowDialog();
                    }
                    // Re-reads the record after the editor closes and writes its comments into the
                    // row, so the grid shows the saved text without a full reload.
                    DataTable dt = ClassFg.LeerCfdiSingle(idcfd, idsuc, idter);
                    validar = ClassAb.DatatableWhithRows(dt);
                    if (validar)
                    {
                        string comentar = dt.Rows[0]["cfd_comentarios"].ToString();
                        dgvGeneradas.Rows[index].Cells["dgvcComentarios"].Value = comentar;
                    }
                }
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        //Procedimientos de Facturas.
        private void CargarMonedas()
        {
            //**Tickets
            //Moneda 1
            int idmo1 = ClassM1Loc.LeerMonedaUnoId();
            // The instance from the constructor only supplies the currency id. It is then replaced
            // by one built for that id, whose Descripcion LlenarGrids compares against.
            ClassM1Loc = new claseMonedasLocal(idmo1);

            //Moneda 2
            int idmo2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmo2);
        }
        private void BuscarCfdis()
        {
            // Every keystroke clears the grid and resets both dates to today and the month to the
            // current one, even when the text is too short to search.
            dgvGeneradas.Rows.Clear();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Searching starts at two non-space characters: "A" only clears the grid, while "A1"
            // runs a query.
            if (txtBuscar.Text.Trim().Length > 1)
            {
                int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
                int idter = Convert.ToInt32(cbTerminales.SelectedValue);

                DataTable dt = new DataTable();

                // Local mode reads ClassFgLoc, otherwise ClassFg, with the same arguments.
                bool local = pbLocal.Image != null;
                if (local)
                {
                    // This typed search passes true, 0, 5, where BuscarTodasLasCoincidencias
                    // passes false, 0, 0.
                    dt = ClassFgLoc.LeerCFDIs(idsuc, idter, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }
                else
                {
                    dt = ClassFg.LeerCFDIs(idsuc, idter, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }

                LlenarGrids(dt);
            }
        }
        private void BuscarTodasLasCoincidencias()
        {
            // Runs with one or more characters, unlike the two-character threshold of the typed
            // search.
            bool bBuscar = txtBuscar.Text.Trim().Length > 0;
            if (bBuscar)
            {
                Cursor = Cursors.WaitCursor;
                dgvGeneradas.Rows.Clear();
                int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
                int idter = Convert.ToInt32(cbTerminales.SelectedValue);

                DataTable dt = new DataTable();

                bool local = pbLocal.Image != null;
                if (local)
                {
                    dt = ClassFgLoc.LeerCFDIs(idsuc, idter, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
                else
                {
                    dt = ClassFg.LeerCFDIs(idsuc, idter, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }

                LlenarGrids(dt);
                Cursor = Cursors.Default;
            }
        }
        private void CargarMeses(int Anio, int Mes)
        {
            Cursor = Cursors.WaitCursor;
            // Clearing the box does not start a text search, because cbMeses holds focus.
            txtBuscar.Clear();
            dgvGeneradas.Rows.Clear();

            int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
            int idter = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dt = new DataTable();

            bool local = pbLocal.Image != null;
            if (local)
            {
                dt = ClassFgLoc.LeerCFDIs(idsuc, idter, Anio, Mes, _Statuss);
            }
            else
            {
                dt = ClassFg.LeerCFDIs(idsuc, idter, Anio, Mes, _Statuss);
            }

            LlenarGrids(dt);
            // Dates are reset to today after the month query; they play no part in it.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
        }
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            // Focus moves to the end date before the box is cleared, so txtBuscar_TextChanged does
            // not start a search.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            // Sets the month combo to index 0; cbMeses_SelectedIndexChanged ignores this because
            // cbMeses lacks focus.
            cbMeses.SelectedIndex = 0;
            dgvGeneradas.Rows.Clear();

            int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
            int idter = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dt = new DataTable();

            bool local = pbLocal.Image != null;
            if (local)
            {
                // Only the date parts are sent, so the time of day held in the pickers is dropped.
                dt = ClassFgLoc.LeerCFDIs(idsuc, idter, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _Statuss);
            }
            else
            {
                dt = ClassFg.LeerCFDIs(idsuc, idter, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _Statuss);
            }

            LlenarGrids(dt);
            Cursor = Cursors.Default;
        }
        private void LlenarGrids(DataTable dtGenerados)
        {
            // Running sums and an invoice count for the first currency; the m2 fields do the same
            // for the second.
            decimal m1subtotal = 0;
            decimal m1iva = 0;
            decimal m1ieps = 0;
            decimal m1total = 0;
            int m1fac = 0;

            decimal m2subtotal = 0;
            decimal m2iva = 0;
            decimal m2ieps = 0;
            decimal m2total = 0;
            int m2fac = 0;

            // Per-row amounts, shared by the grid strings and the currency sums.
            decimal subtotal = 0;
            decimal iva = 0;
            decimal ieps = 0;
            decimal total = 0;

            dgvGeneradas.RowEnter -= dgvGeneradas_RowEnter; //Evento para evitar que cargue información se agrega y elimina

            dgvGeneradas.Rows.Clear();

            #region Agregar A La Table
            // A null or empty table skips to the totals, which add nothing, so the grid is left
            // empty.
            bool validar = ClassAb.DatatableWhithRows(dtGenerados);
            if (validar)
            {
                foreach (DataRow rEx in dtGenerados.Rows)
                {
                    // These four accumulators are reset for each row. Without this, a row whose
                    // conversion failed would carry the previous row's amounts.
                    subtotal = 0;
                    iva = 0;
                    ieps = 0;
                    total = 0;

                    int dgvcIdCfdi = Convert.ToInt32(rEx["cfd_idlocal"]);
                    int dgvcIdSucursal = Convert.ToInt32(rEx["cfd_idsucursal"]);
                    int dgvcIdTerminal = Convert.ToInt32(rEx["cfd_idterminal"]);
                    int dgvcIdCliente = Convert.ToInt32(rEx["cfd_idcliente"]);
                    string dgvcSucursal = rEx["suc_nombreinterno"].ToString();
                    string dgvcSerie = rEx["cfd_serie"].ToString();
                    string dgvcFolio = rEx["cfd_folio"].ToString();
                    string dgvcUuid = rEx["cfd_uuidnumero"].ToString();
                    string dgvcFolioShow = dgvcSerie + " " + dgvcFolio;
                    // Format "g" is the culture's short date with short time.
                    string dgvcFecha = Convert.ToDateTime(rEx["cfd_fechaemision"]).ToString("g");
                    string dgvcTerminales = rEx["cfd_resumendetallado"].ToString();
                    string dgvcMoneda = rEx["mon_descripcion"].ToString();
                    // Cancellation and process dates come through ClassAb.DateTimev, and years up
                    // to 1900 are later shown blank.
                    DateTime dgvcFechaCancelacion = ClassAb.DateTimev(rEx, "cfd_fechacancelacion");
                    string dgvcCancelacionMotivo = rEx["cfd_motivocancelacion"].ToString();
                    DateTime dgvcProcesoFecha = ClassAb.DateTimev(rEx, "cfd_fechaprocesocancelacion");
                    string dgvcProcesoStatus = rEx["cfd_statusprocesocancelacion"].ToString();
                    string dgvcProcesoCancelable = rEx["cfd_cancelable"].ToString();
                    string dgvcComentarios = rEx["cfd_comentarios"].ToString();
                    int dgvcStatusInt = Convert.ToInt32(rEx["cfd_status"]);

                    try
                    {
                        // A failed conversion leaves this row's remaining amounts at 0 and is
                        // otherwise ignored.
                        subtotal = Convert.ToDecimal(rEx["cfd_subtotal"]);
                        iva = Convert.ToDecimal(rEx["cfd_totaliva"]);
                        ieps = Convert.ToDecimal(rEx["cfd_totalieps"]);
                        total = Convert.ToDecimal(rEx["cfd_total"]);
                    }
                    catch (Exception) { }

                    #region Metricas
                    // Currency is matched by description text, so a row in neither currency is
                    // listed but left out of every total.
                    if (dgvcMoneda == ClassM1Loc.Descripcion)
                    {
                        m1subtotal += subtotal;
                        m1iva += iva;
                        m1ieps += ieps;
                        m1total += total;
                        m1fac++;
                    }
                    else if (dgvcMoneda == ClassM2Loc.Descripcion)
                    {
                        m2subtotal += subtotal;
                        m2iva += iva;
                        m2ieps += ieps;
                        m2total += total;
                        m2fac++;
                    }
                    #endregion

                    #region String para Mostrar en Grids
                    // Zero and negative amounts show as blank. 1234.5 shows as 1,234.50 under a
                    // culture with comma grouping.
                    string S_dgvcSubtotal = subtotal > 0 ? subtotal.ToString("###,##0.00") : string.Empty;
                    string S_dgvcIva = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                    string S_dgvcImpuestos = ieps > 0 ? ieps.ToString("###,##0.00") : string.Empty;
                    string S_dgvcTotal = total > 0 ? total.ToString("###,##0.00") : string.Empty;
                    // Dates with a year of 1900 or earlier show as blank.
                    string S_dgvcFechaCancelacion = dgvcFechaCancelacion.Year > 1900 ? dgvcFechaCancelacion.ToString("g") : string.Empty;
                    string S_dgvcProcesoFecha = dgvcProcesoFecha.Year > 1900 ? dgvcProcesoFecha.ToString("g") : string.Empty;
                    #endregion

                    #region Grid Show
                    // Adds one row and fills it by column name; i is the index of the new last
                    // row.
                    dgvGeneradas.Rows.Add(1);
                    int i = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[i].Cells["dgvcSucursal"].Value = dgvcSucursal;
                    dgvGeneradas.Rows[i].Cells["dgvcFolioShow"].Value = dgvcFolioShow;
                    dgvGeneradas.Rows[i].Cells["dgvcFecha"].Value = dgvcFecha;
                    dgvGeneradas.Rows[i].Cells["dgvcTerminales"].Value = dgvcTerminales;
                    dgvGeneradas.Rows[i].Cells["dgvcSubtotal"].Value = S_dgvcSubtotal;
                    dgvGeneradas.Rows[i].Cells["dgvcIva"].Value = S_dgvcIva;
                    dgvGeneradas.Rows[i].Cells["dgvcImpuestos"].Value = S_dgvcImpuestos;
                    dgvGeneradas.Rows[i].Cells["dgvcTotal"].Value = S_dgvcTotal;
                    dgvGeneradas.Rows[i].Cells["dgvcMoneda"].Value = dgvcMoneda;
                    dgvGeneradas.Rows[i].Cells["dgvcComentarios"].Value = dgvcComentarios;
                    dgvGeneradas.Rows[i].Cells["dgvcFechaCancelacion"].Value = S_dgvcFechaCancelacion;
                    dgvGeneradas.Rows[i].Cells["dgvcCancelacionMotivo"].Value = dgvcCancelacionMotivo;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoFecha"].Value = S_dgvcProcesoFecha;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoStatus"].Value = dgvcProcesoStatus;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoCancelable"].Value = dgvcProcesoCancelable;
                    dgvGeneradas.Rows[i].Cells["dgvcSerie"].Value = dgvcSerie;
                    dgvGeneradas.Rows[i].Cells["dgvcFolio"].Value = dgvcFolio;
                    dgvGeneradas.Rows[i].Cells["dgvcUuid"].Value = dgvcUuid;
                    dgvGeneradas.Rows[i].Cells["dgvcIdSucursal"].Value = dgvcIdSucursal;
                    dgvGeneradas.Rows[i].Cells["dgvcIdTerminal"].Value = dgvcIdTerminal;
                    dgvGeneradas.Rows[i].Cells["dgvcStatusInt"].Value = dgvcStatusInt;
                    dgvGeneradas.Rows[i].Cells["dgvcIdCliente"].Value = dgvcIdCliente;
                    dgvGeneradas.Rows[i].Cells["dgvcIdCfdi"].Value = dgvcIdCfdi;

                    //Pintar Moneda2
                    if (dgvcMoneda == ClassM2Loc.Descripcion)
                    {
                        // Rows in the second currency get a light blue currency cell.
                        dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].Cells["dgvcMoneda"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }

                    //Mostrar Status.
                    switch (dgvcStatusInt)
                    {
                        // Status 0 shows the cancelled image on red, and 2 shows the in-process
                        // image on blue. Status 1 keeps the blank image, and so does any other
                        // value.
                        case 0:
                            dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Style.BackColor = System.Drawing.Color.IndianRed;
                            dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgCancelada;
                            break;
                        case 1:
                            break;
                        case 2:
                            dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Style.BackColor = System.Drawing.Color.SteelBlue;
                            dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgProceso;
                            break;
                    }
                    #endregion
                } 
            }
            #endregion
           
            #region Grids Total
            // Totals appear only for a currency whose total is above 0: first a blank spacer row,
            // then a bold row with the count and the sums.
            if (m1total > 0)
            {
                string S_dgvcIva = m1iva > 0 ? m1iva.ToString("###,##0.00") : string.Empty;
                string S_dgvcImpuestos = m1ieps > 0 ? m1ieps.ToString("###,##0.00") : string.Empty;

                // Spacer row; its ids and status are 0, so every action rejects it.
                dgvGeneradas.Rows.Add(1);
                int i = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[i].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFolioShow"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcTerminales"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcIva"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcTotal"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcSerie"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcUuid"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdCfdi"].Value = 0;

                // Two invoices of 100.00 subtotal, 16.00 IVA and 116.00 total give "2 FACTURAS"
                // plus the currency description, then 200.00, 32.00 and 232.00.
                dgvGeneradas.Rows.Add(1);
                i = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[i].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFolioShow"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcTerminales"].Value = m1fac.ToString() + " FACTURAS " + ClassM1Loc.Descripcion;
                dgvGeneradas.Rows[i].Cells["dgvcSubtotal"].Value = m1subtotal.ToString("###,##0.00");
                dgvGeneradas.Rows[i].Cells["dgvcIva"].Value = S_dgvcIva;
                dgvGeneradas.Rows[i].Cells["dgvcImpuestos"].Value = S_dgvcImpuestos;
                dgvGeneradas.Rows[i].Cells["dgvcTotal"].Value = m1total.ToString("###,##0.00");
                dgvGeneradas.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcSerie"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcUuid"].Value = string.Empty;
                dgvGeneradas.Rows[i].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[i].Cells["dgvcIdCfdi"].Value = 0;

                // Bold is applied to the whole totals row through a new style built from the
                // grid's font.
                System.Windows.Forms.DataGridViewCellStyle semibold = new System.Windows.Forms.DataGridViewCellStyle();
                semibold.Font = new System.Drawing.Font(dgvGeneradas.Font, System.Drawing.FontStyle.Bold);
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = semibold;
            }
            if (m2total > 0)
            {
                string S_dgvcIva = m2iva > 0 ? m2iva.ToString("###,##0.00") : string.Empty;
                string S_dgvcImpuestos = m2ieps > 0 ? m2ieps.ToString("###,##0.00") : string.Empty;

                // The second currency gets its own spacer only when no first-currency block
                // exists; otherwise its totals row sits directly below the first.
                if (m1total == 0)
                {
                    dgvGeneradas.Rows.Add(1);
                    int i = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[i].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[i].Cells["dgvcSucursal"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcFolioShow"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcTerminales"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcSubtotal"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcIva"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcImpuestos"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcTotal"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcComentarios"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoStatus"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcSerie"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcUuid"].Value = string.Empty;
                    dgvGeneradas.Rows[i].Cells["dgvcIdSucursal"].Value = 0;
                    dgvGeneradas.Rows[i].Cells["dgvcIdTerminal"].Value = 0;
                    dgvGeneradas.Rows[i].Cells["dgvcStatusInt"].Value = 0;
                    dgvGeneradas.Rows[i].Cells["dgvcIdCliente"].Value = 0;
                    dgvGeneradas.Rows[i].Cells["dgvcIdCfdi"].Value = 0;
                }

                dgvGeneradas.Rows.Add(1);
                int j = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[j].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[j].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcFolioShow"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcTerminales"].Value = m2fac + " FACTURAS " + ClassM2Loc.Descripcion;
                dgvGeneradas.Rows[j].Cells["dgvcSubtotal"].Value = m2subtotal.ToString("###,##0.00");
                dgvGeneradas.Rows[j].Cells["dgvcIva"].Value = S_dgvcIva;
                dgvGeneradas.Rows[j].Cells["dgvcImpuestos"].Value = S_dgvcImpuestos;
                dgvGeneradas.Rows[j].Cells["dgvcTotal"].Value = m2total.ToString("###,##0.00");
                dgvGeneradas.Rows[j].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcSerie"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcUuid"].Value = string.Empty;
                dgvGeneradas.Rows[j].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[j].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[j].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[j].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[j].Cells["dgvcIdCfdi"].Value = 0;

                System.Windows.Forms.DataGridViewCellStyle semibold = new System.Windows.Forms.DataGridViewCellStyle();
                semibold.Font = new System.Drawing.Font(dgvGeneradas.Font, System.Drawing.FontStyle.Bold);
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = semibold;
            }
            #endregion

            dgvGeneradas.RowEnter += dgvGeneradas_RowEnter; //Evento para evitar que cargue información se agrega y elimina
        }
        private void StatusSeleccionados()
        {
            // The list starts with -1 so each checked status can be appended with a leading comma;
            // checking Activas and EnProceso gives "-1,1,2".
            _Statuss = "-1";

            if (pbActivas.Image != null) { _Statuss += ",1"; }
            // Cancelled maps to 0 and in process to 2, the same codes that pick the status images
            // in LlenarGrids.
            if (pbCanceladas.Image != null) { _Statuss += ",0"; }
            if (pbEnProceso.Image != null) { _Statuss += ",2"; }
            // With nothing checked, the filter falls back to active only and Activas is checked
            // again, so one status stays selected.
            if (pbActivas.Image == null & pbCanceladas.Image == null & pbEnProceso.Image == null)
            {
                _Statuss = "1";
                pbActivas.Image = _ImgCheck;
            }
        }
        private void MostrarMenuLateral()
        {
            if (_mostrarinformacion)
            {
                // The width changes by 406 in each direction. At the designer size the grid
                // narrows from 960 to 554 and ends at x 566, just left of dgvResumen at x 572.
                dgvGeneradas.Width = dgvGeneradas.Width + 406;
                _mostrarinformacion = false;
                // The terminals column is hidden while the side panel shows the same text for the
                // selected row.
                dgvcTerminales.Visible = true;
            }
            else
            {
                dgvGeneradas.Width = dgvGeneradas.Width - 406;
                _mostrarinformacion = true;
                dgvcTerminales.Visible = false;
                // Fills the panel for the current row right away instead of waiting for the next
                // row change.
                CargarInfo();
            }
        }
        private void CargarInfo()
        {
            // Cleared on every call, so a closed panel or a missing selection leaves it empty.
            dgvResumen.Rows.Clear();
            bool validar = _mostrarinformacion;

            if (validar)
            {
                validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (validar)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                // Copies the selected row's terminals text into a single row of dgvResumen.
                string terminales = dgvGeneradas.Rows[index].Cells["dgvcTerminales"].Value.ToString();
                dgvResumen.Rows.Add(1);
                index = dgvResumen.RowCount - 1;
                dgvResumen.Rows[index].Cells["dgvcTerminalesD"].Value = terminales;
            }
        }
        private bool ValidarBase()
        {
            // Starts at -2 so a failed index read cannot pass the >= 0 check.
            int renglon = -2;
            bool validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");

            if (validar)
            {
                validar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (validar)
            {
                // Reading SelectedRows[0] is wrapped, so a missing selection becomes false rather
                // than an exception.
                try
                {
                    renglon = dgvGeneradas.SelectedRows[0].Index;
                    validar = renglon >= 0;
                }
                catch (Exception)
                {
                    validar = false;
                }
            }
            if (validar)
            {
                int dgvcIdCfdi = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);

                // Rejects spacer and totals rows, whose id is 0, with a warning.
                validar = dgvcIdCfdi > 0;
                if (!validar)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "FACTURAS", "SELECCIONAR FACTURA");
                }
            }

            if (validar)
            {
                // The confirmation comes last, after every other check has passed.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "FACTURAS", "DESEA CONTINUAR ?", this);
                validar = _Respuesta;
            }

            return validar;
        }
        #endregion
    }
}
