/*
 * Windows Forms screen that lists credit-note records for a branch and terminal and acts on the
 * selected one. Data comes from the local store (ClassNcLoc) or the remote one (ClassNc),
 * depending on the pbLocal toggle. Users search by text, by month or by date range and filter by
 * status, and each load that runs a query ends in LlenarGrids, which fills dgvGeneradas, adds bold
 * per-currency summary rows and refreshes the detail grids and footer label. Row actions (open
 * PDF, email, cancel, fetch the cancellation receipt, edit comments) first look for files under
 * ClassO.CarpetaLocal and download them when missing. Results from child dialogs and from picker
 * mode pass through static members of claseTemporalv, and Inicializar, run from Shown, creates
 * ClassO and ClassCampLoc, which most other methods read.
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
    public partial class frmCfdisNotaDeCredito : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region DECLARACION VARIABLES DE VENTANA
        /// <summary>
        /// _idlocal through _xml7z describe the one note currently being acted on. ResetCfdiValores
        /// clears them and LeerCfdiValores or LeerCfdiValoresTimbrado fill them, so they hold
        /// meaningful values only right after one of those calls.
        /// </summary>
        private int _idlocal;
        private int _idsucursal;
        private int _idterminal;
        private int _idcliente;
        private string _pdfruta;
        private string _pdf7z;
        private string _pdfruta80;
        private string _pdf7z80;
        private string _pdfruta58;
        private string _pdf7z58;
        private string _xmlruta;
        private string _xml7z;
        /// <summary>
        /// True while the detail panel under the grid is open; BtnDetalle_Click flips it, and
        /// CargarDetalle loads nothing while it is false.
        /// </summary>
        private bool _Detalle;
        /// <summary>
        /// Comma-separated status filter passed to every LeerCFDIs call and rebuilt by
        /// StatusSeleccionados; it stays null until Inicializar calls that method.
        /// </summary>
        private string _Statuss;
        /// <summary>
        /// Record fetched by ValidarCancelacion and handed to the cancellation loader by
        /// CancelarCFDI, so it matches the grid only right after a successful validation.
        /// </summary>
        private DataTable _dtCfdi;
        /// <summary>
        /// Marked rows as "idcfdi|idsucursal|idterminal" strings. SeleccionarCFDI hands this same
        /// list object to claseTemporalv.ListaIdsFacturas, so clearing one of them clears the
        /// other.
        /// </summary>
        private List<string> _ListaIdsFacturas;
        /// <summary>
        /// Images used as cell values and toggle states; the filter toggles (pbLocal, pbActivas,
        /// pbCanceladas, pbEnProceso) count as on whenever their Image is not null.
        /// </summary>
        private Image _ImgBlanco;
        private Image _ImgCheck;
        private Image _ImgArriba;
        private Image _ImgAbajo;
        private Image _ImgCancelada;
        private Image _ImgProceso;
        private Image _ImgFull;
        private Image _ImgMedium;
        private Image _ImgLow;
        /// <summary>
        /// Public switch for picker mode: when true, toolSeleccionar is shown and plain Enter in
        /// the search box returns the selection through claseTemporalv instead of opening the PDF.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Answer slot for question alerts. Callers set it to false, show ClassAv.Alerta with this
        /// form, then read it, so an action goes ahead only if the answer has been written back as
        /// true by then.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion
        #region CLASES E INSTANCIAS
        claseVersatile ClassV = new claseVersatile();
        claseCfdiNotacredito ClassNc = new claseCfdiNotacredito();
        claseCfdiPacs ClassPacs = new claseCfdiPacs();
        claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseSucursalesTerminalesLocal ClassTermiLoc = new claseSucursalesTerminalesLocal();
        claseCfdiNotacreditoLocal ClassNcLoc = new claseCfdiNotacreditoLocal();
        claseArticulosCamposLocal ClassCampLoc;
        claseArticulosaLocal ClassArtLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Two currency holders. CargarMonedas replaces both with the configured first and second
        /// currency, and LlenarGrids compares each row's mon_descripcion with their Descripcion to
        /// choose which totals the row joins.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        #endregion
        public frmCfdisNotaDeCredito()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the window slightly past the left edge and makes it 20 pixels wider and 10 pixels
        /// taller than the primary screen's working area.
        /// </summary>
        private void frmCfdisNotaDeCredito_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmCfdisNotaDeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown, when the form is visible. Inicializar's txtBuscar.Focus call makes
        /// the search box the active control, and that keeps the combo handlers' ActiveControl
        /// guards from reacting to the combo values Inicializar assigns.
        /// </summary>
        private void frmCfdisNotaDeCredito_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarCFDI();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoCFDI();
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

        private void ToolTimbres_Click(object sender, EventArgs e)
        {
            ConsultarSaldoTimbres();
        }

        private void toolNube_Click(object sender, EventArgs e)
        {
            // Passes the two fixed strings straight to ClassAv.SincronizarDB; nothing on this form
            // is reloaded afterwards.
            ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // The incremental search runs only for typing in the box. CargarMeses and CargarRango
            // call txtBuscar.Clear while another control is active, so those calls do not start a
            // search.
            if (ActiveControl == txtBuscar)
            {
                BuscarCfdis();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Ctrl+Enter runs the full search. Plain Enter returns the selection in picker
                    // mode and opens the selected note's PDF otherwise.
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
                    // Down moves focus into the grid only when it has rows; otherwise the key is
                    // left alone.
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
            // pbLocal works as a checkbox: a non-null Image means queries go to ClassNcLoc, and
            // null means they go to ClassNc. Toggling does not reload; the next search, month or
            // range load uses the new source.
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
            // Only user changes reload anything, because Inicializar assigns DataSource and
            // SelectedValue while txtBuscar is active. A new branch rebuilds the article
            // environment and the terminal list with terminal 0 selected, without reloading the
            // grid.
            if (ActiveControl == cbSucursales)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(idsucursal);
                CargarTerminales(false);
            }
        }

        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbAnio)
            {
                // Both year and month are read because CargarMeses queries by the pair; changing
                // only the year keeps the month already shown.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter moves from the start date to the end date, and Enter on the end date
                    // loads the range.
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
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
            if (pbActivas.Image == null)
            {
                pbActivas.Image = _ImgCheck;
            }
            else
            {
                pbActivas.Image = null;
            }
            // Each status toggle rebuilds _Statuss at once, but the grid is filtered only on the
            // next load.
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
            ExportarCFDI();
        }

        private void dgvGeneradas_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only when the grid has rows.
            if (dgvGeneradas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        ExportarCFDI();
                        // SuppressKeyPress stops the grid's own handling of the key, such as Enter
                        // moving to the next row, after the action has run.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Space:
                        MarcarFactura();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row and Down on the last row hand focus back to the
                        // search box instead of stopping at the edge of the grid.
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
            // The guard keeps selection changes made in code from reloading details. The row is
            // marked selected first because RowEnter fires before the grid updates its selection,
            // and CargarDetalle and CargarDetallePie read SelectedRows[0].
            if (ActiveControl == dgvGeneradas)
            {
                this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // The 206-pixel change to the grid's height is applied with opposite signs in the two
            // branches, so an open and close pair returns the grid to its starting height. Closing
            // clears dgvDetalleCliente, and opening loads the detail for the current row.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvGeneradas.Height = dgvGeneradas.Height + 206;
                _Detalle = false;
                dgvDetalleCliente.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvGeneradas.Height = dgvGeneradas.Height - 206;
                _Detalle = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// Order matters here. ClassO and ClassCampLoc are created before anything reads them,
        /// currencies are loaded before any grid fill, and branches are bound before
        /// CargarTerminales reads cbSucursales.SelectedValue. StatusSeleccionados runs last, after
        /// all three status toggles are on, which gives _Statuss "-1,1,0,2". Inicializar itself
        /// runs no query.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassCampLoc = new claseArticulosCamposLocal(1);
            txtBuscar.Focus();
            toolSeleccionar.Visible = _Seleccionar;
            // Clearing the shared picker result here means a caller sees Seleccionado false unless
            // SeleccionarCFDI later sets it.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.ListaIdsFacturas.Clear();
            _ListaIdsFacturas = new List<string>();
            DeshabilitarMouseWheel();
            CargarMonedas();
            CargarAmbiente(ClassO.IdSucursal);
            dgvcCodigoAlternoDet.HeaderText = ClassCampLoc.Codigoalternonombre;
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // SelectedIndex, not SelectedValue, is set to the month number, so in March index 3 is
            // selected.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            CargarTerminales(true);
            pbLocal.Image = _ImgCheck;
            pbActivas.Image = _ImgCheck;
            pbCanceladas.Image = _ImgCheck;
            pbEnProceso.Image = _ImgCheck;
            MostrarSaldoTimbres();
            StatusSeleccionados();
        }

        private void CargarTerminales(bool cargarorigo)
        {
            // Terminals are read for whatever branch the combo shows at this moment, so
            // cbSucursales must already be bound. With cargarorigo true the session terminal from
            // ClassO is selected; with false, terminal 0 is selected.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtTerminales = ClassTermiLoc.LeerTerminalesFormateadas(idsucursal, true);
            int terminal = 0;
            if (cargarorigo)
            {
                terminal = ClassO.IdTerminal;
            }
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTerminales;
            cbTerminales.SelectedValue = (uint)terminal;
        }

        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the four filter combos. It is called once, from
        /// Inicializar, so each handler is attached a single time.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAnio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMeses.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        private void CargarAmbiente(int idsucursal)
        {
            // Rebuilt for each branch. The second quantity and unit columns of the client detail
            // grid appear only when that branch's InventarioBinario is true, and both location
            // combos are locked while ClassO.BloquearSeleccionarTerminal is set.
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            dgvcCantidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUMDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;
        }

        /// <summary>
        /// Picker result: if any rows are marked, all marked rows are returned; otherwise the
        /// single selected row is. Each entry is "idcfdi|idsucursal|idterminal", for example
        /// "15|2|1". The form then closes so the caller can read claseTemporalv.ListaIdsFacturas
        /// and Seleccionado. With no mark and no selection, nothing is set and the form stays open.
        /// </summary>
        private void SeleccionarCFDI()
        {
            claseTemporalv.ListaIdsFacturas.Clear();
            claseTemporalv.Seleccionado = false;
            _ListaIdsFacturas.Clear();
            bool gridseleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (gridseleccionado)
            {
                foreach (DataGridViewRow row in dgvGeneradas.Rows)
                {
                    bool seleccionado = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
                    if (seleccionado)
                    {
                        int idcfdi = Convert.ToInt32(row.Cells["dgvcIdCfdi"].Value);
                        int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                        int idterminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                        string ids = idcfdi + "|" + idsucursal + "|" + idterminal;
                        _ListaIdsFacturas.Add(ids);
                    }
                }
                // GridWhithRowsSel alone is not enough; the marked path is taken only when at
                // least one row carries dgvcSeleccionInt 1.
                gridseleccionado = _ListaIdsFacturas.Count > 0;
            }
            if (gridseleccionado)
            {
                claseTemporalv.ListaIdsFacturas = _ListaIdsFacturas;
                claseTemporalv.Seleccionado = true;
                Close();
            }
            else if (dgvGeneradas.SelectedRows.Count > 0)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                int idcfdi = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                int idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                int idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                string ids = idcfdi + "|" + idsucursal + "|" + idterminal;
                claseTemporalv.ListaIdsFacturas.Add(ids);
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }

        /// <summary>
        /// The editor dialog reports success through claseTemporalv.CFDIGenerado. On success the
        /// user may email the new note. The date range is then reloaded, the stamp icon refreshed
        /// and the flag reset so a later call starts clean, and the new PDF is opened.
        /// </summary>
        private void NuevoCFDI()
        {
            bool facturado;
            using (frmEditarCfdiNotaCredito frm = new frmEditarCfdiNotaCredito())
            {
                frm.ShowDialog();
            }
            facturado = claseTemporalv.CFDIGenerado;
            if (facturado)
            {
                // Reads the last inserted local note, not the grid selection, because the new note
                // is not in the grid yet.
                LeerCfdiValoresTimbrado();
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "NOTAS DE CREDITO", "ENVIAR POR CORREO ?", this);
                if (_Respuesta)
                {
                    ClassAv.EnviarCorreos(_idlocal, "cfdinotacredito", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
                }
            }
            if (facturado)
            {
                CargarRango();
                MostrarSaldoTimbres();
                claseTemporalv.CFDIGenerado = false;
                ClassAb.AbrirPdfSumatra(_pdfruta);
            }
        }

        /// <summary>
        /// Clearing first means that when no row is selected, _idlocal stays 0. PrepararCfdiInfo
        /// then skips the download and returns false instead of reusing an earlier note's paths.
        /// </summary>
        private void ResetCfdiValores()
        {
            _idlocal = 0;
            _idsucursal = 0;
            _idterminal = 0;
            _idcliente = 0;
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
        /// File names come from the grid folio with its spaces removed, plus branch and terminal.
        /// Folio "NC 125", branch 2 and terminal 1 give "NC125s2t1", so the files are
        /// CarpetaLocal\NOTASCREDITO\nc_NC125s2t1.pdf, nc_NC125s2t1_80.pdf, nc_NC125s2t1_58.pdf and
        /// nc_NC125s2t1.xml, each with a matching .7z name. Returns false for rows whose dgvcIdCfdi
        /// is 0, such as separator and summary rows, and leaves the other fields at their reset
        /// values.
        /// </summary>
        private bool LeerCfdiValores(int renglon)
        {
            _idlocal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
            bool seleccionado = _idlocal > 0;
            if (seleccionado)
            {
                _idsucursal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                _idterminal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                _idcliente = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCliente"].Value);
                string folio = dgvGeneradas.Rows[renglon].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string temporal = folio + "s" + _idsucursal + "t" + _idterminal;
                string carpeta = ClassO.CarpetaLocal + "\\NOTASCREDITO";
                // The folder is created on demand so the later file checks and the download point
                // at a folder that exists.
                if (!Directory.Exists(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }
                _pdfruta = carpeta + "\\nc_" + temporal + ".pdf";
                _pdf7z = carpeta + "\\nc_" + temporal + "pdf.7z";
                _pdfruta80 = carpeta + "\\nc_" + temporal + "_80.pdf";
                _pdf7z80 = carpeta + "\\nc_" + temporal + "_80pdf.7z";
                _pdfruta58 = carpeta + "\\nc_" + temporal + "_58.pdf";
                _pdf7z58 = carpeta + "\\nc_" + temporal + "_58pdf.7z";
                _xmlruta = carpeta + "\\nc_" + temporal + ".xml";
                _xml7z = carpeta + "\\nc_" + temporal + "xml.7z";
            }
            return seleccionado;
        }

        /// <summary>
        /// Builds the same name as LeerCfdiValores from cfd_serie + cfd_folio with no space between
        /// them. This matches the grid folio "serie folio" once its spaces are removed, so both
        /// methods point at the same file. Only the PDF and XML paths are set here, and if no
        /// record is found the ids and paths keep their previous values.
        /// </summary>
        private void LeerCfdiValoresTimbrado()
        {
            _idlocal = ClassNcLoc.UltimoCfdiIngresado();
            string carpeta = ClassO.CarpetaLocal + "\\NOTASCREDITO";
            ClassAb.CrearDirectoriosBase(carpeta);
            DataTable dtcfdi = ClassNcLoc.LeerCfdiSingle(_idlocal);
            bool hayRows = ClassAb.DatatableWhithRows(dtcfdi);
            if (hayRows)
            {
                _idsucursal = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idsucursal"]);
                _idterminal = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idterminal"]);
                _idcliente = Convert.ToInt32(dtcfdi.Rows[0]["cfd_idcliente"]);
                string folio = dtcfdi.Rows[0]["cfd_serie"].ToString() + dtcfdi.Rows[0]["cfd_folio"].ToString();
                string temporal = folio + "s" + _idsucursal + "t" + _idterminal;
                _pdfruta = carpeta + "\\nc_" + temporal + ".pdf";
                _xmlruta = carpeta + "\\nc_" + temporal + ".xml";
            }
        }

        /// <summary>
        /// Returns true only when both the PDF and the XML of the selected note exist. Local copies
        /// are used first. If either file is missing and a real id was read,
        /// ClassNc.Descargar7zCfdis is called with every path, the two files are checked again, and
        /// the four .7z paths are deleted whatever the result.
        /// </summary>
        private bool PrepararCfdiInfo()
        {
            ResetCfdiValores();
            bool gridseleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (gridseleccionado)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                gridseleccionado = LeerCfdiValores(index);
            }
            if (gridseleccionado)
            {
                gridseleccionado = File.Exists(_pdfruta) & File.Exists(_xmlruta);
            }
            if (!gridseleccionado & _idlocal > 0)
            {
                ClassNc.Descargar7zCfdis(_idlocal, _idsucursal, _idterminal, _pdfruta, _pdf7z, _pdfruta80, _pdf7z80, _pdfruta58, _pdf7z58, _xmlruta, _xml7z);
                gridseleccionado = File.Exists(_pdfruta) & File.Exists(_xmlruta);
                ClassAb.BorrarArchivo(_pdf7z);
                ClassAb.BorrarArchivo(_pdf7z80);
                ClassAb.BorrarArchivo(_pdf7z58);
                ClassAb.BorrarArchivo(_xml7z);
            }
            return gridseleccionado;
        }

        /// <summary>
        /// Emails the selected note's PDF and XML through ClassAv.EnviarCorreos once
        /// PrepararCfdiInfo has them on disk. Focus then returns to the search box with the caret
        /// at the end, so typing continues the current search.
        /// </summary>
        private void EnviarCFDI()
        {
            bool gridseleccionado = PrepararCfdiInfo();
            if (gridseleccionado)
            {
                ClassAv.EnviarCorreos(_idlocal, "cfdinotacredito", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Same preparation as EnviarCFDI, but the PDF is opened with ClassAb.AbrirPdfSumatra;
        /// Enter, double-click and the toolbar button all end up here.
        /// </summary>
        private void ExportarCFDI()
        {
            bool gridseleccionado = PrepararCfdiInfo();
            if (gridseleccionado)
            {
                ClassAb.AbrirPdfSumatra(_pdfruta);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// ValidarCancelacion must pass first, because it fetches _dtCfdi and shows the dialog that
        /// runs just before the claseTemporalv values are read below. The receipt path uses the
        /// same folio-branch-terminal name as the note files, under NOTASCREDITO_CANCELADAS with an
        /// Acu_ prefix, for example Acu_NC125s2t1.pdf.
        /// </summary>
        private void CancelarCFDI()
        {
            if (ValidarCancelacion())
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                int idcfdi = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                int idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                int idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                string folio = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string temporal = folio + "s" + idsucursal + "t" + idterminal;
                string carpeta = ClassO.CarpetaLocal + "\\NOTASCREDITO_CANCELADAS";
                ClassAb.CrearDirectoriosBase(carpeta);
                bool localh = pbLocal.Image != null;
                string acuseruta = carpeta + "\\Acu_" + temporal + ".pdf";
                using (frmLoaderCfdisCancelar frm = new frmLoaderCfdisCancelar())
                {
                    frm.IdLocal = idcfdi;
                    frm.IdSucursal = idsucursal;
                    frm.IdTerminal = idterminal;
                    frm.DtCfdi = _dtCfdi;
                    // Folio, replacement UUID, reason and comments are taken from claseTemporalv
                    // as they stand after the cancellation-info dialog in ValidarCancelacion.
                    frm.IdFolios = claseTemporalv.IdFolio;
                    frm.UuidSustitucion = claseTemporalv.UuidSustitucion;
                    frm.IdMotivoCancelacion = claseTemporalv.IdMotivo;
                    frm.ComentariosCancelacion = claseTemporalv.ComentariosCancelacion;
                    frm.Localh = localh;
                    frm.TipoDoc = "notacredito";
                    frm.Mensaje = "CANCELAR NOTA DE CREDITO...";
                    frm.ShowDialog();
                }
                // The loader reports through claseTemporalv.Seleccionado, the same static flag the
                // picker uses, and the receipt PDF is opened when it is set. The grid is reloaded
                // by date range either way, which also clears the search box.
                if (claseTemporalv.Seleccionado)
                {
                    ClassAb.AbrirPdfSumatra(acuseruta);
                }
                CargarRango();
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Each step runs only if the previous one passed: the "cobrar" permission, a selected row,
        /// a status other than 0, an id above 0, the record found through ClassNc, the
        /// cancellation-info dialog accepted, and a final yes. Status 0 covers cancelled notes and
        /// the summary rows. ClassNc is used even when pbLocal is on. Only the id and
        /// missing-record steps show an error message.
        /// </summary>
        private bool ValidarCancelacion()
        {
            int index = 0;
            int idcfdi = 0;
            int idsucursal = 0;
            int idterminal = 0;
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (respuesta)
            {
                respuesta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }
            if (respuesta)
            {
                index = dgvGeneradas.SelectedRows[0].Index;
                int statusint = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcStatusInt"].Value);
                respuesta = statusint != 0;
            }
            if (respuesta)
            {
                idcfdi = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                respuesta = idcfdi > 0;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "NOTA DE CREDITO", "SELECCIONAR NOTA DE CREDITO");
                }
            }
            if (respuesta)
            {
                // Fetched through ClassNc and kept in _dtCfdi so CancelarCFDI can hand the same
                // record to the loader.
                _dtCfdi = ClassNc.LeerCfdiSingle(idcfdi, idsucursal, idterminal);
                respuesta = ClassAb.DatatableWhithRows(_dtCfdi);
                if (!respuesta)
                {
                    string mensaje = "NOTA NO ENCONTRADA" + Environment.NewLine + "VALIDAR CONEXION A INTERNET";
                    ClassAv.Alerta(TipoAlerta.Error, "NOTA DE CREDITO", mensaje);
                }
            }
            if (respuesta)
            {
                using (frmPedirInfoCancelacion frm = new frmPedirInfoCancelacion())
                {
                    frm.CfdiDoc = true;
                    frm.IdDoc = 3;
                    frm.IdSucursal = idsucursal;
                    frm.ShowDialog();
                }
                // VentaCobrada is read and then set back to false, so the next dialog that reports
                // through it starts from false.
                respuesta = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }
            if (respuesta)
            {
                // Set to false before asking, so the answer is no unless the alert sets it to
                // true.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "NOTA DE CREDITO", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }
            return respuesta;
        }

        /// <summary>
        /// Brings the selected note's files to disk through PrepararCfdiInfo, which also passes the
        /// _80 and _58 paths to the download, and then checks for the _80 PDF.
        /// </summary>
        private void ImprimirReciboCfdi()
        {
            bool gridseleccionado = PrepararCfdiInfo();
            if (gridseleccionado)
            {
                gridseleccionado = File.Exists(_pdfruta80);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Picks the stamp icon from the balance of the provider configured for the session branch
        /// (ClassO.IdSucursal, not the combo). A balance of 100 or more shows _ImgFull, 60 to 99
        /// shows _ImgMedium, and below 60 shows _ImgLow; for example, 75 shows _ImgMedium.
        /// </summary>
        private void MostrarSaldoTimbres()
        {
            int idpac = ClassFolSuc.LeerIdPac(ClassO.IdSucursal);
            int saldo = ClassPacs.LeerSaldoTimbres(idpac);
            if (saldo >= 100)
            {
                toolTimbres.Image = _ImgFull;
            }
            else if (saldo >= 60)
            {
                toolTimbres.Image = _ImgMedium;
            }
            else
            {
                toolTimbres.Image = _ImgLow;
            }
        }

        private void ConsultarSaldoTimbres()
        {
            frmCfdisPacs frm = new frmCfdisPacs();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the cancellation receipt Acu_&lt;folio&gt;s&lt;branch&gt;t&lt;terminal&gt;.pdf
        /// from NOTASCREDITO_CANCELADAS. The folio has its spaces removed, as in LeerCfdiValores.
        /// </summary>
        private void ObtenerAcuse()
        {
            int idcfdi = 0;
            int idsucursal = 0;
            int idterminal = 0;
            string folio = string.Empty;
            string carpeta = ClassO.CarpetaLocal + "\\NOTASCREDITO_CANCELADAS";
            ClassAb.CrearDirectoriosBase(carpeta);
            string acuseruta = string.Empty;
            string acusezruta = string.Empty;
            string xmlruta = string.Empty;
            string xmlczruta = string.Empty;
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (seleccionado)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                idcfdi = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                folio = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                seleccionado = idcfdi > 0;
            }
            if (seleccionado)
            {
                string temporal = folio + "s" + idsucursal + "t" + idterminal;
                acuseruta = carpeta + "\\Acu_" + temporal + ".pdf";
                acusezruta = carpeta + "\\Acu_" + temporal + "pdf.7z";
                xmlruta = carpeta + "\\Acu_" + temporal + ".xml";
                xmlczruta = carpeta + "\\Acu_" + temporal + "xml.7z";
                seleccionado = File.Exists(acuseruta);
            }
            // The download is tried only for a real note (id above 0) whose receipt is missing
            // locally, and the file is checked again afterwards; selecting a summary row skips it.
            if (!seleccionado & idcfdi > 0)
            {
                ClassNc.Descargar7zAcuse(idcfdi, idsucursal, idterminal, acuseruta, acusezruta, xmlruta, xmlczruta);
                seleccionado = File.Exists(acuseruta);
            }
            if (seleccionado)
            {
                ClassAb.AbrirPdfSumatra(acuseruta);
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Needs the "cobrar" permission and a real note row. After the editor closes, the note is
        /// read again through ClassNc and only that row's comment cell is updated, so the grid is
        /// not reloaded and the selection is kept.
        /// </summary>
        private void ComentariosCFDI()
        {
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (respuesta)
            {
                int index = 0;
                int idcfdi = 0;
                int idsucursal = 0;
                int idterminal = 0;
                string comentarios = string.Empty;
                respuesta = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
                if (respuesta)
                {
                    index = dgvGeneradas.SelectedRows[0].Index;
                    idcfdi = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
                    idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
                    idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
                    // The current comment is taken from the grid so the editor opens with the text
                    // the user sees.
                    comentarios = dgvGeneradas.Rows[index].Cells["dgvcComentarios"].Value.ToString();
                    respuesta = idcfdi > 0;
                }
                if (respuesta)
                {
                    using (frmEditarComentarios frm = new frmEditarComentarios())
                    {
                        frm._Ventana = "notasdecredito";
                        frm._Id = idcfdi;
                        frm._IdSucursal = idsucursal;
                        frm._IdTerminal = idterminal;
                        frm._Comentarios = comentarios;
                        frm.ShowDialog();
                    }
                    DataTable dt = ClassNc.LeerCfdiSingle(idcfdi, idsucursal, idterminal);
                    respuesta = ClassAb.DatatableWhithRows(dt);
                    if (respuesta)
                    {
                        string newcoment = dt.Rows[0]["cfd_comentarios"].ToString();
                        dgvGeneradas.Rows[index].Cells["dgvcComentarios"].Value = newcoment;
                    }
                }
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// The first instance of each holder is used only to look up the configured currency id,
        /// and is then replaced by one built from that id. LlenarGrids relies on their Descripcion
        /// values, so this must run before any load.
        /// </summary>
        private void CargarMonedas()
        {
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idm1);
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idm2);
        }

        /// <summary>
        /// Typing search. It clears both grids and resets the date pickers and the month combo to
        /// today, then queries only when the trimmed text has at least 2 characters, passing (true,
        /// 0, 5) to LeerCFDIs; a single character leaves the grid empty. Setting cbMeses here does
        /// not reload by month because txtBuscar is the active control.
        /// </summary>
        private void BuscarCfdis()
        {
            dgvGeneradas.Rows.Clear();
            dgvDetalleCliente.Rows.Clear();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;
            if (txtBuscar.Text.Trim().Length > 1)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtGenerados = new DataTable();
                bool localh = pbLocal.Image != null;
                if (localh)
                {
                    // Both stores get the same arguments; only pbLocal decides which class is
                    // queried.
                    dtGenerados = ClassNcLoc.LeerCFDIs(idsucursal, idterminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }
                else
                {
                    dtGenerados = ClassNc.LeerCFDIs(idsucursal, idterminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }
                LlenarGrids(dtGenerados);
            }
        }

        /// <summary>
        /// Explicit search from Ctrl+Enter or the search icon. It accepts any non-empty trimmed
        /// text and passes (false, 0, 0) to LeerCFDIs, and unlike BuscarCfdis it leaves the date
        /// and month controls as they are.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            bool buscando = txtBuscar.Text.Trim().Length > 0;
            if (buscando)
            {
                this.Cursor = Cursors.WaitCursor;
                dgvGeneradas.Rows.Clear();
                dgvDetalleCliente.Rows.Clear();
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtGenerados = new DataTable();
                bool localh = pbLocal.Image != null;
                if (localh)
                {
                    dtGenerados = ClassNcLoc.LeerCFDIs(idsucursal, idterminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
                else
                {
                    dtGenerados = ClassNc.LeerCFDIs(idsucursal, idterminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
                LlenarGrids(dtGenerados);
                this.Cursor = Cursors.Default;
            }
        }

        private void CargarMeses(int Anio, int Mes)
        {
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            dgvGeneradas.Rows.Clear();
            dgvDetalleCliente.Rows.Clear();
            string busqueda = "todo";
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();
            bool localh = pbLocal.Image != null;
            if (localh)
            {
                dtGenerados = ClassNcLoc.LeerCFDIs(idsucursal, idterminal, Anio, Mes, busqueda, _Statuss);
            }
            else
            {
                dtGenerados = ClassNc.LeerCFDIs(idsucursal, idterminal, Anio, Mes, busqueda, _Statuss);
            }
            LlenarGrids(dtGenerados);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Focusing dtpFechaFin first keeps ActiveControl off cbMeses and txtBuscar. Because of
        /// that, setting cbMeses to index 0 and clearing the search box do not trigger CargarMeses
        /// or BuscarCfdis. Only the Date parts of both pickers are passed, so the time of day is
        /// dropped.
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            dgvGeneradas.Rows.Clear();
            dgvDetalleCliente.Rows.Clear();
            string busqueda = "todo";
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();
            bool localh = pbLocal.Image != null;
            if (localh)
            {
                dtGenerados = ClassNcLoc.LeerCFDIs(idsucursal, idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, busqueda, _Statuss);
            }
            else
            {
                dtGenerados = ClassNc.LeerCFDIs(idsucursal, idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, busqueda, _Statuss);
            }
            LlenarGrids(dtGenerados);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds dgvGeneradas from a query result. RowEnter is unhooked while rows are added so
        /// CargarDetalle does not run for each row. Amounts are summed per currency for every row,
        /// whatever its status, and rows in a third currency are listed but not totaled.
        /// </summary>
        private void LlenarGrids(DataTable dtGenerados)
        {
            decimal totgenSubtotal1 = 0;
            decimal totgenIva1 = 0;
            decimal totgenImpuestos1 = 0;
            decimal totgenTotal1 = 0;
            int numgen1 = 0;
            decimal totgenSubtotal2 = 0;
            decimal totgenIva2 = 0;
            decimal totgenImpuestos2 = 0;
            decimal totgenTotal2 = 0;
            int numgen2 = 0;
            decimal decsubtotal = 0;
            decimal deciva = 0;
            decimal decieps = 0;
            decimal dectotal = 0;
            bool hayRows = false;
            dgvGeneradas.RowEnter -= new DataGridViewCellEventHandler(dgvGeneradas_RowEnter);
            dgvGeneradas.Rows.Clear();
            hayRows = ClassAb.DatatableWhithRows(dtGenerados);
            if (hayRows)
            {
                foreach (DataRow wrow in dtGenerados.Rows)
                {
                    int idlocal = Convert.ToInt32(wrow["cfd_idlocal"]);
                    int idsucursal = Convert.ToInt32(wrow["cfd_idsucursal"]);
                    int idterminal = Convert.ToInt32(wrow["cfd_idterminal"]);
                    int idcliente = Convert.ToInt32(wrow["cfd_idcliente"]);
                    string nombresucursal = wrow["suc_nombreinterno"].ToString();
                    string seriedoc = wrow["cfd_serie"].ToString();
                    string foliodoc = wrow["cfd_folio"].ToString();
                    string folio = seriedoc + " " + foliodoc;
                    string seriedocfg = wrow["cfd_seriefg"].ToString();
                    string folioglobal = wrow["cfd_foliofg"].ToString();
                    string foliodocfg = seriedocfg + " " + folioglobal;
                    string fechacfdi = Convert.ToDateTime(wrow["cfd_fechaemision"]).ToShortDateString();
                    string razonsocial = wrow["cfd_razonsocialcliente"].ToString();
                    string moneda = wrow["mon_descripcion"].ToString();
                    DateTime fcanceladoDt = ClassAb.DateTimev(wrow, "cfd_fechacancelacion");
                    string motivocancelado = wrow["cfd_motivocancelacion"].ToString();
                    DateTime fprocesoDt = ClassAb.DateTimev(wrow, "cfd_fechaprocesocancelacion");
                    string procesoestatus = wrow["cfd_statusprocesocancelacion"].ToString();
                    string procesocancelable = wrow["cfd_cancelable"].ToString();
                    string comentarios = wrow["cfd_comentarios"].ToString();
                    string tiponota = wrow["cfd_tiponota"].ToString();
                    int status = Convert.ToInt32(wrow["cfd_status"]);
                    decsubtotal = Convert.ToDecimal(wrow["cfd_subtotal"]);
                    deciva = Convert.ToDecimal(wrow["cfd_totaliva"]);
                    decieps = Convert.ToDecimal(wrow["cfd_totalieps"]);
                    dectotal = Convert.ToDecimal(wrow["cfd_total"]);
                    // Example: three rows in the first currency with totals 100, 200 and 50 give
                    // totgenTotal1 350 and numgen1 3. The summary row later shows these as "3
                    // FACTURAS" followed by the currency description.
                    if (moneda == ClassM1Loc.Descripcion)
                    {
                        totgenSubtotal1 += decsubtotal;
                        totgenIva1 += deciva;
                        totgenImpuestos1 += decieps;
                        totgenTotal1 += dectotal;
                        numgen1++;
                    }
                    else if (moneda == ClassM2Loc.Descripcion)
                    {
                        totgenSubtotal2 += decsubtotal;
                        totgenIva2 += deciva;
                        totgenImpuestos2 += decieps;
                        totgenTotal2 += dectotal;
                        numgen2++;
                    }
                    // Zero or negative amounts show as blank cells. Positive ones use ###,##0.00,
                    // so 1234.5 shows as 1,234.50 where the culture groups with commas.
                    string grdSubtotal = decsubtotal > 0 ? decsubtotal.ToString("###,##0.00") : string.Empty;
                    string grdIva = deciva > 0 ? deciva.ToString("###,##0.00") : string.Empty;
                    string grdImpuestos = decieps > 0 ? decieps.ToString("###,##0.00") : string.Empty;
                    string grdTotal = dectotal > 0 ? dectotal.ToString("###,##0.00") : string.Empty;
                    // Dates in year 1900 or earlier, as returned by ClassAb.DateTimev, are treated
                    // as no date and left blank.
                    string fcancelado = fcanceladoDt.Year > 1900 ? fcanceladoDt.ToString("g") : string.Empty;
                    string fproceso = fprocesoDt.Year > 1900 ? fprocesoDt.ToString("g") : string.Empty;
                    dgvGeneradas.Rows.Add(1);
                    int rowindex = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcTipoNota"].Value = tiponota;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSucursal"].Value = nombresucursal;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFolio"].Value = folio;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFecha"].Value = fechacfdi;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcRazonSocial"].Value = razonsocial;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSubtotal"].Value = grdSubtotal;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIva"].Value = grdIva;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcImpuestos"].Value = grdImpuestos;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcTotal"].Value = grdTotal;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcMoneda"].Value = moneda;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFolioGlobal"].Value = foliodocfg;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFechaCancelacion"].Value = fcancelado;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcCancelacionMotivo"].Value = motivocancelado;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoFecha"].Value = fproceso;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoStatus"].Value = procesoestatus;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoCancelable"].Value = procesocancelable;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcComentarios"].Value = comentarios;
                    // The hidden columns carry the keys every action reads back: the 0/1 mark,
                    // branch, terminal, status number, client and dgvcIdCfdi.
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionInt"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdSucursal"].Value = idsucursal;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdTerminal"].Value = idterminal;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcStatusInt"].Value = status;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdCliente"].Value = idcliente;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdCfdi"].Value = idlocal;
                    // Rows in the second currency get green text in the currency column.
                    if (moneda == ClassM2Loc.Descripcion)
                    {
                        dgvGeneradas.Rows[rowindex].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                    }
                    // Status 0 gets an IndianRed cell with _ImgCancelada, and 2 a SteelBlue one
                    // with _ImgProceso; 1 and any other value keep the blank image.
                    switch (status)
                    {
                        case 0:
                            dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Style.BackColor = Color.IndianRed;
                            dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgCancelada;
                            break;
                        case 1:
                            break;
                        case 2:
                            dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Style.BackColor = Color.SteelBlue;
                            dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgProceso;
                            break;
                    }
                }
            }
            // The first currency's summary block is added only when its total is positive: a blank
            // separator row, then a bold row with count, subtotal and total, plus IVA and the
            // Impuestos column when positive. Both rows carry id 0, status 0 and an empty folio.
            // That makes export, email, marking, cancellation, detail and the footer label skip or
            // reject them.
            if (totgenTotal1 > 0)
            {
                string t1iva = totgenIva1 > 0 ? totgenIva1.ToString("###,##0.00") : string.Empty;
                string t1ieps = totgenImpuestos1 > 0 ? totgenImpuestos1.ToString("###,##0.00") : string.Empty;
                dgvGeneradas.Rows.Add(1);
                int rowindex = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex].Cells["dgvcTipoNota"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcRazonSocial"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIva"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcTotal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFolioGlobal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdCfdi"].Value = 0;
                dgvGeneradas.Rows.Add(1);
                rowindex = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex].Cells["dgvcTipoNota"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcRazonSocial"].Value = numgen1.ToString() + " FACTURAS " + ClassM1Loc.Descripcion;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSubtotal"].Value = totgenSubtotal1.ToString("###,##0.00");
                dgvGeneradas.Rows[rowindex].Cells["dgvcIva"].Value = t1iva;
                dgvGeneradas.Rows[rowindex].Cells["dgvcImpuestos"].Value = t1ieps;
                dgvGeneradas.Rows[rowindex].Cells["dgvcTotal"].Value = totgenTotal1.ToString("###,##0.00");
                dgvGeneradas.Rows[rowindex].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFolioGlobal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[rowindex].Cells["dgvcIdCfdi"].Value = 0;
                // The bold style goes on the last row, which is the summary row just added.
                DataGridViewCellStyle cstyle = new DataGridViewCellStyle();
                cstyle.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = cstyle;
            }
            if (totgenTotal2 > 0)
            {
                string t2iva = totgenIva2 > 0 ? totgenIva2.ToString("###,##0.00") : string.Empty;
                string t2ieps = totgenImpuestos2 > 0 ? totgenImpuestos2.ToString("###,##0.00") : string.Empty;
                // The separator is added here only when there was no first-currency block;
                // otherwise the second summary follows the first one's bold row directly.
                if (totgenTotal1 == 0)
                {
                    dgvGeneradas.Rows.Add(1);
                    int rowindex = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcTipoNota"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSucursal"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFolio"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcRazonSocial"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSubtotal"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIva"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcImpuestos"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcTotal"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcMoneda"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFolioGlobal"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoFecha"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoStatus"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcComentarios"].Value = string.Empty;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcSeleccionInt"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdSucursal"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdTerminal"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcStatusInt"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdCliente"].Value = 0;
                    dgvGeneradas.Rows[rowindex].Cells["dgvcIdCfdi"].Value = 0;
                }
                dgvGeneradas.Rows.Add(1);
                int rowindex2 = dgvGeneradas.RowCount - 1;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcTipoNota"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcSucursal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcFolio"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcRazonSocial"].Value = numgen2.ToString() + " FACTURAS " + ClassM2Loc.Descripcion;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcSubtotal"].Value = totgenSubtotal2.ToString("###,##0.00");
                dgvGeneradas.Rows[rowindex2].Cells["dgvcIva"].Value = t2iva;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcImpuestos"].Value = t2ieps;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcTotal"].Value = totgenTotal2.ToString("###,##0.00");
                dgvGeneradas.Rows[rowindex2].Cells["dgvcMoneda"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcFolioGlobal"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcFechaCancelacion"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcProcesoFecha"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcProcesoStatus"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcProcesoCancelable"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcComentarios"].Value = string.Empty;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcSeleccionInt"].Value = 0;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcIdSucursal"].Value = 0;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcIdTerminal"].Value = 0;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcStatusInt"].Value = 0;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcIdCliente"].Value = 0;
                dgvGeneradas.Rows[rowindex2].Cells["dgvcIdCfdi"].Value = 0;
                DataGridViewCellStyle cstyle = new DataGridViewCellStyle();
                cstyle.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
                dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = cstyle;
            }
            // Rehooked before the final refresh so that later navigation by the user reloads the
            // details again; the detail and footer then reflect whatever row ended up selected.
            dgvGeneradas.RowEnter += new DataGridViewCellEventHandler(dgvGeneradas_RowEnter);
            CargarDetalle();
            CargarDetallePie();
        }

        /// <summary>
        /// Clears both detail grids and refills one only while the panel is open. The detail is
        /// read through ClassNc regardless of pbLocal.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalleCliente.Rows.Clear();
            dgvDetalleGlobal.Rows.Clear();
            if (_Detalle)
            {
                bool seleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
                if (seleccionado)
                {
                    int renglon = dgvGeneradas.SelectedRows[0].Index;
                    int idcfdi = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
                    int idsucursal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                    int idterminal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                    string tiponota = dgvGeneradas.Rows[renglon].Cells["dgvcTipoNota"].Value.ToString();
                    DataTable dtDetalle = ClassNc.LeerCfdiDetalle(idcfdi, idsucursal, idterminal, tiponota);
                    CargarDetalle(idsucursal, tiponota, dtDetalle);
                }
            }
        }

        /// <summary>
        /// Type "CLIENTE" shows the item-line grid and "GLOBAL" shows the per-receipt grid. Any
        /// other value, including the empty type of summary rows, leaves visibility as it was and
        /// both grids empty.
        /// </summary>
        private void CargarDetalle(int idsucursal, string tiponota, DataTable dtDetalle)
        {
            switch (tiponota)
            {
                case "CLIENTE":
                    dgvDetalleCliente.Visible = true;
                    dgvDetalleGlobal.Visible = false;
                    CargarDetalleCliente(idsucursal, dtDetalle);
                    break;
                case "GLOBAL":
                    dgvDetalleCliente.Visible = false;
                    dgvDetalleGlobal.Visible = true;
                    CargarDetalleGlobal(idsucursal, dtDetalle);
                    break;
            }
        }

        private void CargarDetalleCliente(int idsucursal, DataTable dtDetalle)
        {
            bool hayRows = ClassAb.DatatableWhithRows(dtDetalle);
            if (hayRows)
            {
                foreach (DataRow wrow in dtDetalle.Rows)
                {
                    int idarticulo = Convert.ToInt32(wrow["det_idarticulo"]);
                    string cantidad1 = wrow["det_cantidad"].ToString();
                    string um1 = wrow["det_um"].ToString();
                    string cantidad2 = wrow["det_cantidad2"].ToString();
                    string um2 = wrow["det_um2"].ToString();
                    string descripcion = wrow["det_descripcion"].ToString();
                    string precio = Convert.ToDecimal(wrow["det_precio"]).ToString("###,##0.00");
                    string total = Convert.ToDecimal(wrow["det_importe"]).ToString("###,##0.00");
                    // A claseArticulosaLocal is built for each detail line to get the code and
                    // alternate code for that branch, so the lookups grow with the number of
                    // lines.
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                    dgvDetalleCliente.Rows.Add(1);
                    int rowindex = dgvDetalleCliente.RowCount - 1;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcCantidadDet"].Value = cantidad1;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcUMDet"].Value = um1;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcCantidadDet2"].Value = cantidad2;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcUMDet2"].Value = um2;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcCodigoDet"].Value = ClassArtLoc.Codigo;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcCodigoAlternoDet"].Value = ClassArtLoc.CodigoAlterno;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcDescripcionDet"].Value = descripcion;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcPrecioDet"].Value = precio;
                    dgvDetalleCliente.Rows[rowindex].Cells["dgvcImporteDet"].Value = total;
                }
            }
        }

        private void CargarDetalleGlobal(int idsucursal, DataTable dtDetalle)
        {
            bool hayRows = ClassAb.DatatableWhithRows(dtDetalle);
            if (hayRows)
            {
                foreach (DataRow wrow in dtDetalle.Rows)
                {
                    int idcomanda = Convert.ToInt32(wrow["det_idticket"]);
                    string iniciofolio = wrow["det_iniciofolio"].ToString();
                    DateTime fechaventa = Convert.ToDateTime(wrow["det_fecha"]);
                    string fecha = fechaventa.ToString("g");
                    string cantidad = wrow["det_cantidad"].ToString();
                    string um = wrow["det_unidaddemedida"].ToString();
                    string sat = wrow["det_claveprodser"].ToString();
                    // The receipt label joins det_iniciofolio and det_idticket with a space; "A"
                    // and 1520 give "A 1520".
                    string comanda = iniciofolio + " " + idcomanda;
                    string descripcion = wrow["det_descripcion"].ToString();
                    string precio = Convert.ToDecimal(wrow["det_preciounitario"]).ToString("###,##0.00");
                    string total = Convert.ToDecimal(wrow["det_importeunitario"]).ToString("###,##0.00");
                    dgvDetalleGlobal.Rows.Add(1);
                    int rowindex = dgvDetalleGlobal.RowCount - 1;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcFechaG"].Value = fecha;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcCantidadG"].Value = cantidad;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcUmG"].Value = um;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcClaveSatG"].Value = sat;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcReciboG"].Value = comanda;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcDescripcionG"].Value = descripcion;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcUnitarioG"].Value = precio;
                    dgvDetalleGlobal.Rows[rowindex].Cells["dgvcImporteG"].Value = total;
                }
            }
        }

        /// <summary>
        /// The footer label reads "status | folio | name", for example "ACTIVA | NC 125 | "
        /// followed by the client name. It stays empty when nothing is selected or when the
        /// selected row has an empty folio, as separator and summary rows do, and a status outside
        /// 0 to 2 gives an empty status part.
        /// </summary>
        private void CargarDetallePie()
        {
            string estatus = string.Empty;
            string folio = string.Empty;
            string razonsocial = string.Empty;
            lblFactura.Text = string.Empty;
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (seleccionado)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                folio = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString();
                razonsocial = dgvGeneradas.Rows[index].Cells["dgvcRazonSocial"].Value.ToString();
                int status = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcStatusInt"].Value);
                switch (status)
                {
                    case 0:
                        estatus = "CANCELADA";
                        break;
                    case 1:
                        estatus = "ACTIVA";
                        break;
                    case 2:
                        estatus = "EN PROCESO";
                        break;
                }
            }
            seleccionado = folio.Length > 0;
            if (seleccionado)
            {
                lblFactura.Text = estatus + " | " + folio + " | " + razonsocial;
            }
        }

        /// <summary>
        /// Toggles the picker mark on the selected row. The mark is cleared first and set again
        /// only if it was off, so 0 becomes 1 with _ImgCheck and 1 becomes 0 with _ImgBlanco. Rows
        /// with an empty folio cannot be marked.
        /// </summary>
        private void MarcarFactura()
        {
            bool gridseleccionado = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (gridseleccionado)
            {
                int index = dgvGeneradas.SelectedRows[0].Index;
                string folio = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString().Trim();
                if (folio.Length > 0)
                {
                    bool seleccionado = Convert.ToBoolean(dgvGeneradas.Rows[index].Cells["dgvcSeleccionInt"].Value);
                    dgvGeneradas.Rows[index].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[index].Cells["dgvcSeleccionInt"].Value = 0;
                    if (!seleccionado)
                    {
                        dgvGeneradas.Rows[index].Cells["dgvcSeleccionImg"].Value = _ImgCheck;
                        dgvGeneradas.Rows[index].Cells["dgvcSeleccionInt"].Value = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the status list for LeerCFDIs: "-1" followed by ",1" for active, ",0" for
        /// cancelled and ",2" for in process. For example, active and cancelled on gives "-1,1,0".
        /// </summary>
        private void StatusSeleccionados()
        {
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
                _Statuss += ",2";
            }
            // When all three toggles are off, the filter falls back to "1" and the active toggle
            // is switched back on, so at least one status always stays selected.
            if (pbActivas.Image == null & pbCanceladas.Image == null & pbEnProceso.Image == null)
            {
                _Statuss = "1";
                pbActivas.Image = _ImgCheck;
            }
        }
    }
}
