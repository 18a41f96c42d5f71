/*
 * Lists CFDI records for a chosen branch and terminal, read from the local store or the remote one
 * depending on whether the LOCAL picture box shows its check image. It lets the user open, e-mail,
 * print, cancel, comment, mark and pick those records. The text search, full search, month load
 * and date-range load each query with the status list built by StatusSeleccionados and hand the
 * resulting DataTable to LlenarGrids. LlenarGrids fills dgvGeneradas and then refreshes the detail
 * grid and the footer label. Row actions read the hidden id, branch and terminal cells of the
 * selected row, and the file actions build PDF and XML paths from the folio, downloading the files
 * when they are absent. Picks and dialog results pass through claseTemporalv, and Inicializar, run
 * on Shown, must create ClassO before anything else touches it.
 */
namespace Versatil
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using ZalviVan;

    public partial class frmCfdisFacturasTraslado : Form
    {
        /// <summary>
        /// Helper whose GridWhithRowsSel and DatatableWhithRows checks gate the row actions below;
        /// the code indexes SelectedRows[0] only after GridWhithRowsSel(dgvGeneradas, 0) has
        /// returned true.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// These three ids name the CFDI whose file paths are held in the fields below;
        /// LeerCfdiValores or LeerCfdiValoresUltimoTimbrado fill them, and ResetCfdiValores sets
        /// them back to 0.
        /// </summary>
        int _idlocal;
        int _idsucursal;
        int _idterminal;

        /// <summary>
        /// Each file has a plain path and a .7z path; the 7z paths are handed to the download call
        /// and deleted afterwards in PrepararCfdiInfo.
        /// </summary>
        string _pdfruta;
        string _pdf7z;

        /// <summary>
        /// ImprimirReciboCfdi prints the _80 PDF; the _58 pair is only built here and passed on to
        /// the download.
        /// </summary>
        string _pdfruta80;
        string _pdf7z80;

        string _pdfruta58;
        string _pdf7z58;

        string _xmlruta;
        string _xml7z;

        /// <summary>
        /// False by default, so the detail grid stays covered by dgvGeneradas and CargarDetalle
        /// fills nothing until BtnDetalle_Click sets this flag.
        /// </summary>
        bool _Detalle;

        /// <summary>
        /// Comma list of status codes passed to every LeerCFDIs query; StatusSeleccionados rebuilds
        /// it from the three status toggles.
        /// </summary>
        string _Statuss;
        /// <summary>
        /// Carries the record read by ValidarCancelacion into CancelarCFDI, so it only holds the
        /// right record right after a successful validation.
        /// </summary>
        DataTable _dtCfdi;

        /// <summary>
        /// Holds "id|sucursal|terminal" strings for the marked rows; SeleccionarCFDI hands the list
        /// to claseTemporalv.
        /// </summary>
        List<string> _ListaIdsFacturas;

        /// <summary>
        /// _ImgCheck also serves as the "on" state of the picture-box toggles: a toggle counts as
        /// checked when its Image is non-null, with the empty-box picture shown as its
        /// BackgroundImage.
        /// </summary>
        Image _ImgBlanco;
        Image _ImgCheck;
        Image _ImgArriba;
        Image _ImgAbajo;
        Image _ImgCancelada;
        Image _ImgProceso;
        Image _ImgFull;
        Image _ImgMedium;
        Image _ImgLow;
        Image _Img;

        /// <summary>
        /// Set by the caller before the form is shown; it makes the SELECCIONAR item visible and
        /// makes plain Enter in the search box select a record instead of opening its PDF.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Cleared before each confirmation alert and read after it, so an alert that leaves it
        /// untouched counts as a no.
        /// </summary>
        public bool _Respuesta { get; set; }

        private claseVersatile ClassV;
        private claseCfdiFacturaTraslado ClassFt;
        private claseCfdiPacs ClassPacs;
        private claseCfdiFoliosPorSuc ClassFoliosSuc;
        /// <summary>
        /// Stays null until Inicializar creates it; the combo and search handlers that reach it
        /// only act when their control holds focus, and that happens after the form is shown.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseSucursalesTerminalesLocal ClassTermiLoc;
        private claseCfdiFacturaTrasladoLocal ClassFtLoc;
        private claseImprimirTickets ClassImpRec;
        private claseArticulosCamposLocal ClassCampLoc;
        private claseArticulosaLocal ClassArtLoc;
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Builds the controls, images and data helpers only; no data is queried here, because
        /// loading waits for the Shown event.
        /// </summary>
        public frmCfdisFacturasTraslado()
        {
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgCheck = Properties.Resources.check32;
            _ImgArriba = Properties.Resources.arriba32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgCancelada = Properties.Resources.canceladas32;
            _ImgProceso = Properties.Resources.ticketspendientes32;
            _ImgFull = Properties.Resources.timbresfull32;
            // The medium and low images come from the same resource as the full one, so the three
            // bands in MostrarSaldoTimbres all show the same icon.
            _ImgMedium = Properties.Resources.timbresfull32;
            _ImgLow = Properties.Resources.timbresfull32;
            ClassV = new claseVersatile();
            ClassFt = new claseCfdiFacturaTraslado();
            ClassPacs = new claseCfdiPacs();
            ClassFoliosSuc = new claseCfdiFoliosPorSuc();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTermiLoc = new claseSucursalesTerminalesLocal();
            ClassFtLoc = new claseCfdiFacturaTrasladoLocal();
            ClassImpRec = new claseImprimirTickets();
            ClassCampLoc = new claseArticulosCamposLocal();
            ClassArtLoc = new claseArticulosaLocal();
            ClassAmbArtLoc = new claseAmbArtLocal();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
        }


        #region EVENTOS DE FORMA

        /// <summary>
        /// Moves the window 10 px past the left edge and makes it 20 px wider and 10 px taller than
        /// the primary working area, so its borders overhang the visible region on the left, right
        /// and bottom.
        /// </summary>
        private void frmCfdisFacturasTraslado_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = (Screen.PrimaryScreen.WorkingArea.Width + 20);
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height + 10);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does; of the
        /// listed keys only Escape has an effect, closing the form from any control.
        /// </summary>
        private void frmCfdisFacturasTraslado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    {
                        break;
                    }
                case Keys.F1:
                    {
                        break;
                    }
                case Keys.F2:
                    {
                        break;
                    }
                case Keys.F3:
                    {
                        break;
                    }

                case Keys.Escape:
                    {
                        Close();
                        break;
                    }

            }
        }

        /// <summary>
        /// Shown fires the first time the form is displayed, so the loading in Inicializar happens
        /// once, with the window already on screen.
        /// </summary>
        private void frmCfdisFacturasTraslado_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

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

        private void ToolTimbres_Click(object sender, EventArgs e)
        {
            ConsultarSaldoTimbres();
        }

        private void toolNube_Click(object sender, EventArgs e)
        {
            ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
        }


        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Live search: the active-control check stops the Clear() calls in CargarRango and
        /// CargarMeses from starting a search, so only typing in the box does.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtBuscar)
            {
                BuscarCfdis();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Ctrl+Enter runs the full search; plain Enter selects when the form was
                        // opened for picking, and otherwise opens the selected row's PDF.
                        if (e.Control)
                        {
                            BuscarTodasLasCoincidencias();
                        }
                        else if (_Seleccionar)
                        {
                            SeleccionarCFDI();
                        }
                        else
                        {
                            ExportarCFDI();
                        }

                        break;
                    }

                case Keys.Down:
                    {
                        // Focus moves to the grid only when it has rows, so an empty grid never
                        // takes focus.
                        if (dgvGeneradas.RowCount > 0)
                        {
                            dgvGeneradas.Focus();
                        }

                        break;
                    }
            }
        }



        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        /// <summary>
        /// Switches between local and remote without reloading; the new choice applies to the next
        /// search, month or range load and to the file, detail and comment actions.
        /// </summary>
        private void pbLocal_Click(object sender, EventArgs e)
        {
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
            // The focus check keeps the DataSource and SelectedValue assignments in Inicializar
            // from firing here; a user change rebuilds the branch settings and reloads the
            // terminal list with value 0 selected.
            if (this.ActiveControl == cbSucursales)
            {
                int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(pIdSucursal);
                CargarTerminales(false);
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a pick made by the user loads a month; the SelectedIndex changes made in code
            // by BuscarCfdis, CargarRango and Inicializar are filtered out by this check. The year
            // combo has no handler, so a new year takes effect on the next month pick.
            if (this.ActiveControl == cbMeses)
            {
                int pAnio = Convert.ToInt32(cbAnio.SelectedValue);
                int pMes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(pAnio, pMes);
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the start date moves to the end date, where a second Enter runs the
                // range query.
                case Keys.Return:
                    {
                        dtpFechaFin.Focus();
                        break;
                    }

            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        CargarRango();
                        break;
                    }
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        /// <summary>
        /// Each status toggle flips its check image and rebuilds _Statuss but does not reload; the
        /// new filter applies to the next query.
        /// </summary>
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
            if (dgvGeneradas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        {
                            ExportarCFDI();
                            // SuppressKeyPress keeps the grid from also handling the key: without
                            // it, Enter would move the current row down after opening the PDF.
                            e.SuppressKeyPress = true;
                            break;
                        }

                    case Keys.Space:
                        {
                            MarcarFactura();
                            e.SuppressKeyPress = true;
                            break;
                        }

                    // Up on the first row and Down on the last row send focus back to the search
                    // box, so the arrow keys leave the grid at either end.
                    case Keys.Up:
                        {
                            if (dgvGeneradas.SelectedRows[0].Index == 0)
                            {
                                txtBuscar.Focus();
                            }

                            break;
                        }

                    case Keys.Down:
                        {
                            if (dgvGeneradas.SelectedRows[0].Index == dgvGeneradas.RowCount - 1)
                            {
                                txtBuscar.Focus();
                            }

                            break;
                        }
                }
            }
        }

        private void dgvGeneradas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored unless the grid has focus. LlenarGrids also detaches this handler while it
            // fills the grid, so rows added in bulk do not each start a detail query.
            if (this.ActiveControl == dgvGeneradas)
            {
                this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// In the designer, dgvGeneradas sits at y=221 with height 299 (bottom 520) and dgvDetalle
        /// at y=320 with height 200. Because dgvGeneradas is added to Controls first, it is in
        /// front and covers the detail grid. Opening the panel shrinks it by 206 to height 93
        /// (bottom 314), which uncovers dgvDetalle; closing restores the height to 299 and empties
        /// the detail rows.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvGeneradas.Height += 206;
                _Detalle = false;
                this.dgvDetalle.Rows.Clear();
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

        #endregion


        #region METODOS

        /// <summary>
        /// Order matters here. ClassO must exist before CargarAmbiente and the branch list read its
        /// branch and company. The branch combo must be bound before CargarTerminales reads its
        /// value. All four toggles are checked before StatusSeleccionados runs, so the first range
        /// load asks for "-1,1,0,2" from the local source.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassCampLoc = new claseArticulosCamposLocal(1);

            txtBuscar.Focus();

            // The designer hides this item; it is shown only when the caller set _Seleccionar.
            toolSeleccionar.Visible = _Seleccionar;

            // Clears any earlier pick, so a caller sees Seleccionado false unless SeleccionarCFDI
            // completes.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.ListaIdsFacturas.Clear();
            _ListaIdsFacturas = new List<string>();

            DeshabilitarMouseWheel();
            CargarAmbiente(ClassO.IdSucursal);

            dgvcCodigoAlternoDet.HeaderText = ClassCampLoc.Codigoalternonombre;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // SelectedValue matching compares boxed values, so this int year selects an entry only
            // if anio_id holds int values.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month number is used as an index, so in March index 3 is selected. ListaMeses
            // therefore needs an entry before January at index 0, which CargarRango selects, and
            // at least 13 rows for December to work.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // The branch id is passed as a string, so it matches only if the suc_id values are
            // strings too.
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();

            CargarTerminales(true);

            pbActivas.Image = _ImgCheck;
            pbCanceladas.Image = _ImgCheck;
            pbEnProceso.Image = _ImgCheck;
            pbLocal.Image = _ImgCheck;

            MostrarSaldoTimbres();
            StatusSeleccionados();
            CargarRango();
        }

        /// <summary>
        /// Reads the terminals of the branch currently shown in cbSucursales. With cargarorigo true
        /// it selects ClassO's terminal; with false it selects value 0. The cast to uint matters
        /// because a boxed int never equals a boxed uint, so the value matches only if suct_id
        /// holds uint values.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtTerminales = ClassTermiLoc.LeerTerminalesFormateadas(pIdSucursal, true);

            int pSeleccionarTerminal = 0;
            if (cargarorigo)
            {
                pSeleccionarTerminal = ClassO.IdTerminal;
            }

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTerminales;
            cbTerminales.SelectedValue = (uint)pSeleccionarTerminal;
        }

        /// <summary>
        /// Attaches the same shared handler to the four combos; Inicializar calls this once, and a
        /// second call would attach the handler twice.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbTerminales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAnio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMeses.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Rebuilds the settings object for the given branch. The second quantity and unit columns
        /// of the detail grid show only when InventarioBinario is true, and both combos are
        /// disabled when ClassO.BloquearSeleccionarTerminal is set.
        /// </summary>
        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            dgvcCantidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUMDet2.Visible = ClassAmbArtLoc.InventarioBinario;

            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;
        }

        /// <summary>
        /// Returns a pick to the calling form through claseTemporalv as "id|sucursal|terminal"
        /// strings, for example "57|3|2", and then closes the form. Marked rows take priority; when
        /// none is marked, the current row is sent alone. If GridWhithRowsSel fails, nothing is
        /// sent and the form stays open with Seleccionado false.
        /// </summary>
        private void SeleccionarCFDI()
        {
            claseTemporalv.ListaIdsFacturas.Clear();
            claseTemporalv.Seleccionado = false;
            _ListaIdsFacturas.Clear();

            bool pSelValidar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (pSelValidar)
            {
                foreach (DataGridViewRow row in this.dgvGeneradas.Rows)
                {
                    // The hidden cell holds 0 or 1, which Convert.ToBoolean maps to false or true.
                    bool pSelec = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
                    if (pSelec)
                    {
                        int pId = Convert.ToInt32(row.Cells["dgvcIdCfdi"].Value);
                        int pIdSucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                        int pIdTerminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                        string cadena = pId + "|" + pIdSucursal + "|" + pIdTerminal;
                        _ListaIdsFacturas.Add(cadena);
                    }
                }

                pSelValidar = _ListaIdsFacturas.Count > 0;
                if (pSelValidar)
                {
                    claseTemporalv.ListaIdsFacturas = _ListaIdsFacturas;
                    claseTemporalv.Seleccionado = true;
                    Close();
                }
                else
                {
                    int pIndex = dgvGeneradas.SelectedRows[0].Index;
                    int pId = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdCfdi"].Value);
                    int pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdSucursal"].Value);
                    int pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdTerminal"].Value);
                    string cadena = pId + "|" + pIdSucursal + "|" + pIdTerminal;
                    claseTemporalv.ListaIdsFacturas.Add(cadena);
                    claseTemporalv.Seleccionado = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// After the editor dialog closes, claseTemporalv.CFDIGenerado tells whether a new CFDI was
        /// produced. If one was, the paths of the newest local CFDI are built and the user may
        /// e-mail it. The list then reloads, the flag is cleared so the next run starts from false,
        /// the balance icon is refreshed and the PDF is opened.
        /// </summary>
        private void NuevoCfdi()
        {
            bool pEnviar = false;
            bool pGenerado;
            using (frmEditarCfdiFacturaTraslado frme = new frmEditarCfdiFacturaTraslado())
            {
                frme.ShowDialog();
            }

            pGenerado = claseTemporalv.CFDIGenerado;
            if (pGenerado)
            {
                LeerCfdiValoresUltimoTimbrado();
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.confirmacion, "TRASLADOS", "ENVIAR POR CORREO ?", this);
                pEnviar = _Respuesta;
                if (pEnviar)
                {
                    ClassAv.EnviarCorreos(_idlocal, "cfdifacturatraslado", _idsucursal, _idterminal, 0, _pdfruta, _xmlruta);
                }
            }

            if (pGenerado)
            {
                CargarRango();
                claseTemporalv.CFDIGenerado = false;
                MostrarSaldoTimbres();
                ClassAb.AbrirPdfSumatra(_pdfruta);
            }
        }

        /// <summary>
        /// Clears the ids and paths, so a failed lookup in PrepararCfdiInfo cannot reuse the
        /// previous row's files.
        /// </summary>
        private void ResetCfdiValores()
        {
            _idlocal = 0;
            _idsucursal = 0;
            _idterminal = 0;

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
        /// Reads the row's ids and builds every file path under ClassO.CarpetaLocal\FACTURAST,
        /// creating that folder if needed. The folio cell holds serie, a space and folio, so the
        /// spaces are stripped: "FT 125" in branch 3, terminal 2 gives ft_FT125s3t2.pdf,
        /// ft_FT125s3t2pdf.7z, ft_FT125s3t2_80.pdf and so on. When the id cell is 0 or less, it
        /// returns false and builds nothing.
        /// </summary>
        private bool LeerCfdiValores(int renglon)
        {
            _idlocal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
            bool pSeleccionado = _idlocal > 0;
            if (pSeleccionado)
            {
                _idsucursal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                _idterminal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                string nfolio = dgvGeneradas.Rows[renglon].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string archivo = nfolio + "s" + _idsucursal + "t" + _idterminal;

                string pCarpeta = ClassO.CarpetaLocal + @"\FACTURAST";
                if (!Directory.Exists(pCarpeta))
                {
                    Directory.CreateDirectory(pCarpeta);
                }

                _pdfruta = pCarpeta + @"\ft_" + archivo + ".pdf";
                _pdf7z = pCarpeta + @"\ft_" + archivo + "pdf.7z";

                _pdfruta80 = pCarpeta + @"\ft_" + archivo + "_80.pdf";
                _pdf7z80 = pCarpeta + @"\ft_" + archivo + "_80pdf.7z";

                _pdfruta58 = pCarpeta + @"\ft_" + archivo + "_58.pdf";
                _pdf7z58 = pCarpeta + @"\ft_" + archivo + "_58pdf.7z";

                _xmlruta = pCarpeta + @"\ft_" + archivo + ".xml";
                _xml7z = pCarpeta + @"\ft_" + archivo + "xml.7z";
            }

            return pSeleccionado;
        }

        /// <summary>
        /// Builds the PDF and XML paths for the last CFDI entered locally. Serie and folio are
        /// joined without a space, which gives the same names LeerCfdiValores builds. Only those
        /// two paths are set, and if the record is not found they keep whatever values they had.
        /// </summary>
        private void LeerCfdiValoresUltimoTimbrado()
        {
            _idlocal = ClassFtLoc.UltimoCfdiIngresado();

            string pCarpetaBase = ClassO.CarpetaLocal + @"\FACTURAST";
            if (!Directory.Exists(pCarpetaBase))
            {
                Directory.CreateDirectory(pCarpetaBase);
            }

            DataTable dtCfdi = ClassFtLoc.LeerCfdiSingle(_idlocal);
            bool pPasa = ClassAb.DatatableWhithRows(dtCfdi);
            if (pPasa)
            {
                _idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
                _idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

                string serie = dtCfdi.Rows[0]["cfd_serie"].ToString() + dtCfdi.Rows[0]["cfd_folio"].ToString();
                string archivo = serie + "s" + _idsucursal + "t" + _idterminal;
                _pdfruta = pCarpetaBase + @"\ft_" + archivo + ".pdf";
                _xmlruta = pCarpetaBase + @"\ft_" + archivo + ".xml";
            }
        }

        /// <summary>
        /// Succeeds only when both the PDF and the XML of the selected row exist on disk. If either
        /// is missing and the id is positive, the download helper is called with every path and the
        /// LOCAL toggle state, existence is checked again, and the four 7z files are deleted
        /// whether or not the download worked.
        /// </summary>
        private bool PrepararCfdiInfo()
        {
            ResetCfdiValores();
            bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (pPasa)
            {
                int pSelectedIndex = dgvGeneradas.SelectedRows[0].Index;
                pPasa = LeerCfdiValores(pSelectedIndex);
            }

            if (pPasa)
            {
                pPasa = File.Exists(_pdfruta) & File.Exists(_xmlruta);
            }

            // The _idlocal > 0 test keeps a row without an id, or the case with no selection after
            // ResetCfdiValores, from starting a download.
            if (!pPasa & _idlocal > 0)
            {
                bool pIslocal = pbLocal.Image != (null);
                ClassFt.Descargar7zCfdis(_idlocal, _idsucursal, _idterminal, _pdfruta, _pdf7z, _pdfruta80, _pdf7z80, _pdfruta58, _pdf7z58, _xmlruta, _xml7z, pIslocal);

                pPasa = File.Exists(_pdfruta) & File.Exists(_xmlruta);

                ClassAb.BorrarArchivo(_pdf7z);
                ClassAb.BorrarArchivo(_pdf7z80);
                ClassAb.BorrarArchivo(_pdf7z58);
                ClassAb.BorrarArchivo(_xml7z);
            }
            return pPasa;
        }

        /// <summary>
        /// E-mails the selected CFDI only after PrepararCfdiInfo has found both files; focus then
        /// returns to the search box with the caret at the end, so typing can go on.
        /// </summary>
        private void EnviarCFDI()
        {
            bool pGenerado = PrepararCfdiInfo();
            if (pGenerado)
            {
                ClassAv.EnviarCorreos(_idlocal, "cfdifacturatraslado", _idsucursal, _idterminal, 0, _pdfruta, _xmlruta);
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Opens the PDF only when PrepararCfdiInfo has found or downloaded both the PDF and the
        /// XML.
        /// </summary>
        private void ExportarCFDI()
        {
            bool pGenerado = PrepararCfdiInfo();
            if (pGenerado)
            {
                ClassAb.AbrirPdfSumatra(_pdfruta);
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        private void CancelarCFDI()
        {
            // ValidarCancelacion must run first: it loads _dtCfdi and shows the information
            // dialog, after which the folio, substitution UUID, reason and comments are read here
            // from claseTemporalv.
            bool pPasa = ValidarCancelacion();
            if (pPasa)
            {
                int pIndex = dgvGeneradas.SelectedRows[0].Index;
                int pId = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdCfdi"].Value);
                int pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdSucursal"].Value);
                int pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdTerminal"].Value);
                string nfolio = dgvGeneradas.Rows[pIndex].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                string archivo = nfolio + "s" + pIdSucursal + "t" + pIdTerminal;
                // Cancellation receipts go to FACTURAST_CANCELADAS with an Acu_ prefix, the same
                // name ObtenerAcuse builds, for example Acu_FT125s3t2.pdf.
                string pCarpeta = ClassO.CarpetaLocal + @"\FACTURAST_CANCELADAS";

                ClassAb.CrearDirectoriosBase(pCarpeta);
                bool pIslocal = pbLocal.Image != (null);
                string pAcuse = pCarpeta + @"\Acu_" + archivo + ".pdf";

                using (frmLoaderCfdisCancelar frm = new frmLoaderCfdisCancelar())
                {
                    frm.IdLocal = pId;
                    frm.IdSucursal = pIdSucursal;
                    frm.IdTerminal = pIdTerminal;

                    frm.DtCfdi = _dtCfdi;

                    frm.IdFolios = claseTemporalv.IdFolio;
                    frm.UuidSustitucion = claseTemporalv.UuidSustitucion;
                    frm.IdMotivoCancelacion = claseTemporalv.IdMotivo;
                    frm.ComentariosCancelacion = claseTemporalv.ComentariosCancelacion;

                    frm.Localh = pIslocal;
                    frm.TipoDoc = "facturatraslado";
                    frm.Mensaje = "CANCELAR TRASLADO...";
                    frm.ShowDialog();
                }

                // claseTemporalv.Seleccionado is read as the loader's result: true opens the
                // receipt PDF and false shows a warning. The list reloads in both cases, so the
                // row shows its new status.
                if (claseTemporalv.Seleccionado)
                {
                    ClassAb.AbrirPdfSumatra(pAcuse);
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.advertencia, "TRASLADOS", "TRASLADO NO CANCELADO");
                }

                CargarRango();
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// A chain of checks, each run only if the one before passed: the "cobrar" permission, a
        /// selected row, a status other than 0 (already cancelled), a positive id, and the record
        /// found through ClassFt, whatever the LOCAL toggle says, with a connection warning
        /// otherwise. Then come the information dialog reporting success through
        /// claseTemporalv.VentaCobrada and a final yes/no confirmation.
        /// </summary>
        private bool ValidarCancelacion()
        {
            int pIndex = 0;
            int pId = 0;
            int pIdSucursal = 0;
            int pIdTerminal = 0;

            bool pPasa = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (pPasa)
            {
                pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            }

            if (pPasa)
            {
                pIndex = dgvGeneradas.SelectedRows[0].Index;
                int pStatus = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcStatusInt"].Value);
                pPasa = pStatus != 0;
            }

            if (pPasa)
            {
                pId = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdCfdi"].Value);
                pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdSucursal"].Value);
                pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pIndex].Cells["dgvcIdTerminal"].Value);
                pPasa = pId > 0;
                if (!pPasa)
                {
                    ClassAv.Alerta(TipoAlerta.advertencia, "TRASLADOS", "SELECCIONAR TRASLADO");
                }
            }

            if (pPasa)
            {
                _dtCfdi = ClassFt.LeerCfdiSingle(pId, pIdSucursal, pIdTerminal);
                pPasa = ClassAb.DatatableWhithRows(_dtCfdi);
                if (!pPasa)
                {
                    string msg = "TRASLADO NO ENCONTRADO" + Environment.NewLine + "VALIDAR CONEXION A INTERNET";
                    ClassAv.Alerta(TipoAlerta.advertencia, "TRASLADOS", msg);
                }
            }

            if (pPasa)
            {
                using (frmPedirInfoCancelacion frm = new frmPedirInfoCancelacion())
                {
                    frm.CfdiDoc = true;
                    frm.IdDoc = 5;
                    frm.IdSucursal = pIdSucursal;
                    frm.ShowDialog();
                }
                // The flag is read and then reset, so a later dialog starts from false.
                pPasa = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }

            if (pPasa)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.confirmacion, "TRASLADOS", "DESEA CONTINUAR ?", this);
                pPasa = _Respuesta;
            }
            return pPasa;
        }

        /// <summary>
        /// Besides the two files PrepararCfdiInfo checks, the _80 PDF must exist; it is printed for
        /// ClassO's branch, not for the branch of the row.
        /// </summary>
        private void ImprimirReciboCfdi()
        {
            bool pPasa = PrepararCfdiInfo();
            if (pPasa)
            {
                pPasa = File.Exists(_pdfruta80);
            }

            if (pPasa)
            {
                ClassImpRec.ImprimirTicketFactura(ClassO.IdSucursal, _pdfruta80);
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// The balance is read for the id that LeerIdPac returns for ClassO's branch. A balance of
        /// 150 picks the full image, 75 the medium image and 59 the low one.
        /// </summary>
        private void MostrarSaldoTimbres()
        {
            int pIdpac = ClassFoliosSuc.LeerIdPac(ClassO.IdSucursal);
            int pTimbresActuales = ClassPacs.LeerSaldoTimbres(pIdpac);

            if (pTimbresActuales >= 100)
            {
                toolTimbres.Image = _ImgFull;
            }
            else if (pTimbresActuales >= 60)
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
            using (frmCfdisPacs frm = new frmCfdisPacs())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the cancellation receipt of the selected row from FACTURAST_CANCELADAS. The PDF
        /// and XML are downloaded through Descargar7zAcuse only when the PDF is missing and the id
        /// is positive, always through ClassFt whatever the LOCAL toggle says.
        /// </summary>
        private void ObtenerAcuse()
        {
            int pSelReng = 0;
            int pId = 0;
            int pIdSucursal = 0;
            int pIdTerminal = 0;
            string nfolio = string.Empty;
            string pCarpeta = ClassO.CarpetaLocal + @"\FACTURAST_CANCELADAS";
            ClassAb.CrearDirectoriosBase(pCarpeta);

            string pAcusePdf = string.Empty;
            string pAcuseZip = string.Empty;
            string pAcuseXml = string.Empty;
            string pAcuseXmlZip = string.Empty;

            bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (pPasa)
            {
                pSelReng = dgvGeneradas.SelectedRows[0].Index;
                pId = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdCfdi"].Value);
                pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdSucursal"].Value);
                pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdTerminal"].Value);
                nfolio = dgvGeneradas.Rows[pSelReng].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
                pPasa = pId > 0;
            }

            if (pPasa)
            {
                string archivo = nfolio + "s" + pIdSucursal + "t" + pIdTerminal;
                pAcusePdf = pCarpeta + @"\Acu_" + archivo + ".pdf";
                pAcuseZip = pCarpeta + @"\Acu_" + archivo + "pdf.7z";
                pAcuseXml = pCarpeta + @"\Acu_" + archivo + ".xml";
                pAcuseXmlZip = pCarpeta + @"\Acu_" + archivo + "xml.7z";
                pPasa = File.Exists(pAcusePdf);
            }

            if (!pPasa & pId > 0)
            {
                ClassFt.Descargar7zAcuse(pId, pIdSucursal, pIdTerminal, pAcusePdf, pAcuseZip, pAcuseXml, pAcuseXmlZip);
                pPasa = File.Exists(pAcusePdf);
            }

            if (pPasa)
            {
                ClassAb.AbrirPdfSumatra(pAcusePdf);
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// After the edit dialog closes, the record is read again from the source the LOCAL toggle
        /// selects, and its cfd_comentarios value is written into the row's cell, so the grid
        /// updates without reloading the list.
        /// </summary>
        private void ComentariosCFDI()
        {
            int pSelReng = 0;
            int pId = 0;
            int pIdSucursal = 0;
            int pIdTerminal = 0;
            string pComentarios = string.Empty;
            DataTable dtComentarios = new DataTable();
            bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (pPasa)
            {
                pSelReng = dgvGeneradas.SelectedRows[0].Index;
                pId = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdCfdi"].Value);
                pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdSucursal"].Value);
                pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdTerminal"].Value);
                pComentarios = dgvGeneradas.Rows[pSelReng].Cells["dgvcComentarios"].Value.ToString();
                pPasa = pId > 0;
            }

            if (pPasa)
            {
                bool pIslocal = pbLocal.Image != (null);
                using (frmEditarComentarios frm = new frmEditarComentarios())
                {
                    frm._Ventana = "facturastraslado";
                    frm._Id = pId;
                    frm._IdSucursal = pIdSucursal;
                    frm._IdTerminal = pIdTerminal;
                    frm._Comentarios = pComentarios;
                    frm._Localh = pIslocal;
                    frm.ShowDialog();
                }

                if (pIslocal)
                {
                    dtComentarios = ClassFtLoc.LeerCfdiSingle(pId);
                }
                else
                {
                    dtComentarios = ClassFt.LeerCfdiSingle(pId, pIdSucursal, pIdTerminal);
                }

                pPasa = ClassAb.DatatableWhithRows(dtComentarios);
                if (pPasa)
                {
                    pComentarios = dtComentarios.Rows[0]["cfd_comentarios"].ToString();
                    dgvGeneradas.Rows[pSelReng].Cells["dgvcComentarios"].Value = pComentarios;
                }
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Runs on every keystroke. It clears both grids, resets both dates to today and the month
        /// combo to the current month, and queries only when the trimmed text has at least two
        /// characters; with one character or none, the grid stays empty.
        /// </summary>
        private void BuscarCfdis()
        {
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;
            if (txtBuscar.Text.Trim().Length > 1)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing
                // selected queries with id 0.
                int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int pIdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtGenerados = new DataTable();

                bool pIslocal = pbLocal.Image != (null);
                if (pIslocal)
                {
                    // Passes true, 0, 5 where the full search passes false, 0, 0.
                    dtGenerados = ClassFtLoc.LeerCFDIs(pIdSucursal, pIdTerminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }
                else
                {
                    dtGenerados = ClassFt.LeerCFDIs(pIdSucursal, pIdTerminal, txtBuscar.Text.Trim(), _Statuss, true, 0, 5);
                }

                LlenarGrids(dtGenerados);
            }
        }

        /// <summary>
        /// Runs on Ctrl+Enter or the search icon for any non-empty text and shows a wait cursor
        /// meanwhile; unlike BuscarCfdis, it leaves the date and month controls alone.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            bool pBuscar = txtBuscar.Text.Trim().Length > 0;
            if (pBuscar)
            {
                this.Cursor = Cursors.WaitCursor;
                dgvGeneradas.Rows.Clear();
                dgvDetalle.Rows.Clear();

                int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int pIdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtGenerados = new DataTable();

                bool pIslocal = pbLocal.Image != (null);
                if (pIslocal)
                {
                    dtGenerados = ClassFtLoc.LeerCFDIs(pIdSucursal, pIdTerminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }
                else
                {
                    dtGenerados = ClassFt.LeerCFDIs(pIdSucursal, pIdTerminal, txtBuscar.Text.Trim(), _Statuss, false, 0, 0);
                }

                LlenarGrids(dtGenerados);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads one month of the given year. Clearing the search box here starts no search,
        /// because the month combo holds focus; both dates are reset to today afterwards.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int pIdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();

            bool pIslocal = pbLocal.Image != (null);
            if (pIslocal)
            {
                dtGenerados = ClassFtLoc.LeerCFDIs(pIdSucursal, pIdTerminal, Anio, Mes, _Statuss);
            }
            else
            {
                dtGenerados = ClassFt.LeerCFDIs(pIdSucursal, pIdTerminal, Anio, Mes, _Statuss);
            }

            LlenarGrids(dtGenerados);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Focus moves to the end-date picker before txtBuscar.Clear(), so the TextChanged check
        /// sees another active control and no text search runs. The month combo goes back to index
        /// 0, and only the .Date part of each picker is passed, so the time of day is dropped.
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            dgvGeneradas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            int pIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int pIdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtGenerados = new DataTable();

            bool pIslocal = pbLocal.Image != (null);
            if (pIslocal)
            {
                dtGenerados = ClassFtLoc.LeerCFDIs(pIdSucursal, pIdTerminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _Statuss);
            }
            else
            {
                dtGenerados = ClassFt.LeerCFDIs(pIdSucursal, pIdTerminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _Statuss);
            }

            LlenarGrids(dtGenerados);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills dgvGeneradas with one row per record. RowEnter is detached during the fill and
        /// attached again at the end, after which the detail grid and footer are refreshed once for
        /// whatever row is selected. The hidden cells keep the ids, status and mark flag that the
        /// actions above read.
        /// </summary>
        private void LlenarGrids(DataTable dtGenerados)
        {
            bool pPasa = false;

            dgvGeneradas.RowEnter -= dgvGeneradas_RowEnter;
            dgvGeneradas.Rows.Clear();
            pPasa = ClassAb.DatatableWhithRows(dtGenerados);

            if (pPasa)
            {
                foreach (DataRow drow in dtGenerados.Rows)
                {
                    int Id = Convert.ToInt32(drow["cfd_idlocal"]);
                    int IdSucursal = Convert.ToInt32(drow["cfd_idsucursal"]);
                    int IdTerminal = Convert.ToInt32(drow["cfd_idterminal"]);
                    string sucursal = drow["suc_nombreinterno"].ToString();
                    string serie = drow["cfd_serie"].ToString();
                    string folio = drow["cfd_folio"].ToString();
                    // Shown as "FT 125"; LeerCfdiValores and the other path builders strip the
                    // space out again.
                    string nfolio = serie + " " + folio;
                    string fecha = Convert.ToDateTime(drow["cfd_fechaemision"]).ToShortDateString();
                    // 1900-01-01 means "no date": a null or unreadable value makes
                    // Convert.ToDateTime throw, the empty catch keeps the default, and the Year >
                    // 1900 test below turns it into an empty cell.
                    DateTime fechacancelacion = new DateTime(1900, 1, 1);
                    try
                    {
                        fechacancelacion = Convert.ToDateTime(drow["cfd_fechacancelacion"]);
                    }
                    catch (Exception) { }

                    string motivocancelacion = drow["cfd_motivocancelacion"].ToString();
                    DateTime fechaproceso = new DateTime(1900, 1, 1);
                    try
                    {
                        fechaproceso = Convert.ToDateTime(drow["cfd_fechaprocesocancelacion"]);
                    }
                    catch (Exception) { }

                    string statusproceso = drow["cfd_statusprocesocancelacion"].ToString();
                    string cancelable = drow["cfd_cancelable"].ToString();
                    string comentarios = drow["cfd_comentarios"].ToString();
                    string uuid = drow["cfd_uuidnumero"].ToString();
                    int stat = Convert.ToInt32(drow["cfd_status"]);

                    // Format "g" gives the short date and short time of the current culture; any
                    // date in 1900 or earlier shows as blank.
                    string canceldate = fechacancelacion.Year > 1900 ? fechacancelacion.ToString("g") : string.Empty;
                    string procesodate = fechaproceso.Year > 1900 ? fechaproceso.ToString("g") : string.Empty;

                    // Rows.Add(1) appends one empty row; its index is RowCount - 1 because the
                    // grid has no row for adding new entries.
                    dgvGeneradas.Rows.Add(1);
                    int pIndex = dgvGeneradas.RowCount - 1;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcSucursal"].Value = sucursal;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcFolio"].Value = nfolio;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcFecha"].Value = fecha;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcUuid"].Value = uuid;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcFechaCancelacion"].Value = canceldate;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcCancelacionMotivo"].Value = motivocancelacion;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcProcesoFecha"].Value = procesodate;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcProcesoStatus"].Value = statusproceso;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcProcesoCancelable"].Value = cancelable;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcComentarios"].Value = comentarios;
                    // Each row starts unmarked, with 0 and a blank image; MarcarFactura always
                    // changes these two cells together.
                    dgvGeneradas.Rows[pIndex].Cells["dgvcSeleccionInt"].Value = 0;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcIdSucursal"].Value = IdSucursal;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcIdTerminal"].Value = IdTerminal;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcStatusInt"].Value = stat;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcIdCliente"].Value = 0;
                    dgvGeneradas.Rows[pIndex].Cells["dgvcIdCfdi"].Value = Id;

                    // Status 1 keeps the blank image, 0 paints the cell IndianRed with the
                    // cancelled icon, and 2 paints it SteelBlue with the pending icon. Other
                    // values keep the blank image with no colour.
                    switch (stat)
                    {
                        case 0: // cancelada
                            {
                                dgvGeneradas.Rows[pIndex].Cells["dgvcStatusImg"].Style.BackColor = Color.IndianRed;
                                dgvGeneradas.Rows[pIndex].Cells["dgvcStatusImg"].Value = _ImgCancelada;
                                break;
                            }

                        case 1: // activa
                            {
                                break;
                            }

                        case 2: // proceso
                            {
                                dgvGeneradas.Rows[pIndex].Cells["dgvcStatusImg"].Style.BackColor = Color.SteelBlue;
                                dgvGeneradas.Rows[pIndex].Cells["dgvcStatusImg"].Value = _ImgProceso;
                                break;
                            }
                    }
                }
            }

            dgvGeneradas.RowEnter += dgvGeneradas_RowEnter;
            CargarDetalle();
            CargarDetallePie();
        }

        /// <summary>
        /// Always empties the detail grid and fills it only while the panel is open. The lines come
        /// from the source the LOCAL toggle selects, and the code and alternate code are looked up
        /// one line at a time through claseArticulosaLocal for the row's branch.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            if (_Detalle)
            {
                int pIdSucursal = 0;
                DataTable dtDetalle = new DataTable();
                bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
                if (pPasa)
                {
                    int pSelReng = dgvGeneradas.SelectedRows[0].Index;
                    int pId = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdCfdi"].Value);
                    pIdSucursal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdSucursal"].Value);
                    int pIdTerminal = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcIdTerminal"].Value);

                    bool pIslocal = pbLocal.Image != (null);
                    if (pIslocal)
                    {
                        dtDetalle = ClassFtLoc.LeerCfdiDetalle(pId);
                    }
                    else
                    {
                        dtDetalle = ClassFt.LeerCfdiDetalle(pId, pIdSucursal, pIdTerminal);
                    }

                    pPasa = ClassAb.DatatableWhithRows(dtDetalle);
                }

                if (pPasa)
                {
                    foreach (DataRow row in dtDetalle.Rows)
                    {
                        int pIdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                        // The format drops trailing zeros and keeps up to three decimals: with a
                        // period as decimal point, 1234.5 shows as 1,234.5, 3 as 3 and 0.25 as
                        // 0.25.
                        string cantidad = Convert.ToDecimal(row["det_cantidad"]).ToString("###,##0.###");
                        string um = row["det_um"].ToString();
                        string cantidad2 = row["det_cantidad2"].ToString();
                        string um2 = row["det_um2"].ToString();
                        string descripcion = row["det_descripcion"].ToString();

                        ClassArtLoc = new claseArticulosaLocal(pIdArticulo, pIdSucursal, 1);

                        dgvDetalle.Rows.Add(1);
                        int pIndex = dgvDetalle.RowCount - 1;
                        dgvDetalle.Rows[pIndex].Cells["dgvcCantidadDet"].Value = cantidad;
                        dgvDetalle.Rows[pIndex].Cells["dgvcUMDet"].Value = um;
                        dgvDetalle.Rows[pIndex].Cells["dgvcCantidadDet2"].Value = cantidad2;
                        dgvDetalle.Rows[pIndex].Cells["dgvcUMDet2"].Value = um2;
                        dgvDetalle.Rows[pIndex].Cells["dgvcCodigoDet"].Value = ClassArtLoc.Codigo;
                        dgvDetalle.Rows[pIndex].Cells["dgvcCodigoAlternoDet"].Value = ClassArtLoc.CodigoAlterno;
                        dgvDetalle.Rows[pIndex].Cells["dgvcDescripcionDet"].Value = descripcion;
                    }
                }


            }
        }

        /// <summary>
        /// Writes the status and folio of the selected row, for example "ACTIVA | FT 125". The
        /// label is cleared first and stays empty when no row is selected or the folio is blank.
        /// </summary>
        private void CargarDetallePie()
        {
            string pStatusTraslado = string.Empty;
            string nfolio = string.Empty;
            lblTraslado.Text = string.Empty;

            bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (pPasa)
            {
                int pSelReng = dgvGeneradas.SelectedRows[0].Index;
                nfolio = dgvGeneradas.Rows[pSelReng].Cells["dgvcFolio"].Value.ToString();
                int pStatusInt = Convert.ToInt32(dgvGeneradas.Rows[pSelReng].Cells["dgvcStatusInt"].Value);

                switch (pStatusInt)
                {
                    case 0:
                        {
                            pStatusTraslado = "CANCELADA";
                            break;
                        }

                    case 1:
                        {
                            pStatusTraslado = "ACTIVA";
                            break;
                        }

                    case 2:
                        {
                            pStatusTraslado = "EN PROCESO";
                            break;
                        }
                }
            }

            pPasa = nfolio.Length > 0;
            if (pPasa)
            {
                lblTraslado.Text = $"{pStatusTraslado} | {nfolio}";
            }
        }

        /// <summary>
        /// Toggles the mark of the selected row: a row holding 1 returns to 0 with the blank image,
        /// and a row holding 0 gets 1 with the check image. Rows with a blank folio are left alone.
        /// Apart from this toggle, only SeleccionarCFDI reads the mark.
        /// </summary>
        private void MarcarFactura()
        {
            bool pPasa = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (pPasa)
            {
                int pSelReng = dgvGeneradas.SelectedRows[0].Index;
                string pFolio = dgvGeneradas.Rows[pSelReng].Cells["dgvcFolio"].Value.ToString().Trim();
                if (pFolio.Length > 0)
                {
                    bool pMarcar = Convert.ToBoolean(dgvGeneradas.Rows[pSelReng].Cells["dgvcSeleccionInt"].Value);
                    dgvGeneradas.Rows[pSelReng].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvGeneradas.Rows[pSelReng].Cells["dgvcSeleccionInt"].Value = 0;
                    if (!pMarcar)
                    {
                        dgvGeneradas.Rows[pSelReng].Cells["dgvcSeleccionImg"].Value = _ImgCheck;
                        dgvGeneradas.Rows[pSelReng].Cells["dgvcSeleccionInt"].Value = 1;
                    }
                }
            }
        }



        /// <summary>
        /// Builds the status list from the three toggles. The fixed "-1" start lets each checked
        /// toggle append ",code", so Activas and EnProceso checked gives "-1,1,2". With all three
        /// unchecked, the list becomes "1" and Activas is checked again, so a query never runs with
        /// no status chosen.
        /// </summary>
        private void StatusSeleccionados()
        {
            _Statuss = "-1";
            if (pbActivas.Image != (null))
            {
                _Statuss += ",1";
            }

            if (pbCanceladas.Image != (null))
            {
                _Statuss += ",0";
            }

            if (pbEnProceso.Image != (null))
            {
                _Statuss += ",2";
            }

            if (pbActivas.Image == (null) & pbCanceladas.Image == (null) & pbEnProceso.Image == (null))
            {
                _Statuss = "1";
                pbActivas.Image = _ImgCheck;
            }
        }
        #endregion

    }
}
