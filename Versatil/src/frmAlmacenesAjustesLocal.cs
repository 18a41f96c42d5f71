/*
 * Lists a branch's locally stored inventory adjustments, one page of 50 at a time, chosen by year
 * and month or by a date range, and shows the lines of the selected adjustment in a second grid
 * when the detail panel is open. A search first reads the whole set to count pages, then reads the
 * first page, and LlenarGrid writes it into the master grid before refreshing the footer and the
 * detail. The paging fields, _Paginar and _Detalle hold the state that the search, paging, footer
 * and detail methods share. Inicializar must run before any search, because every query and action
 * reads the branch, terminal and permissions from ClassO, which it creates. The selected
 * adjustment can be edited, exported or uploaded, and an upload removes its row from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmAlmacenesAjustesLocal : Form
    {
        /// <summary>
        /// Helper used for every row check on tables and grids, and for formatting quantities in
        /// the detail grid.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds the answer to the last Alerta box. ValidarSubirAjuste reads it right after Alerta
        /// returns.
        /// </summary>
        public bool Respuesta { get; set; }
        /// <summary>
        /// Holds "mes", "rango" or empty, and decides which query BuscarPaginacion repeats for
        /// another page. CargarRango sets it when the form is first shown.
        /// </summary>
        private string _Paginar;
        /// <summary>
        /// Row offset passed to LeerAjustes for the current page. It starts at 0 and moves in steps
        /// of _PaginaTamano, so page 3 starts at 100.
        /// </summary>
        private int _LimiteInicio;
        /// <summary>
        /// Page count from the last search's unpaged read, or 0 when that read had no rows.
        /// </summary>
        private int _PaginaTotales;
        /// <summary>
        /// Rows per page. It is used both as the divisor for the page count and as the row limit of
        /// each paged read.
        /// </summary>
        private int _PaginaTamano = 50;
        /// <summary>
        /// Current page, counted from 1, kept between 1 and _PaginaTotales by BuscarPaginacion.
        /// </summary>
        private int _PaginaActual;
        /// <summary>
        /// True while the detail panel is open. It starts false, and only btnDetalle_Click changes
        /// it.
        /// </summary>
        public bool _Detalle;
        /// <summary>
        /// Culture passed to Convert when reading ids from grid cells and quantities from the
        /// detail table.
        /// </summary>
        private System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Button images swapped onto btnDetalle as the detail panel is closed or opened.
        /// </summary>
        private Image _ImgArriba;
        private Image _ImgAbajo;
        /// <summary>
        /// Created only in Inicializar. It supplies the branch id, terminal id and permissions used
        /// by queries, uploads and permission checks.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseInventarios ClassInv;
        /// <summary>
        /// Source of every adjustment read and of the local upload mark.
        /// </summary>
        private ZalviVan.claseInventariosLocal ClassInvLoc;
        /// <summary>
        /// Per-branch settings. Only InventarioBinario is read here, to show or hide the second
        /// quantity columns.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Used only after a successful upload, to push the branch's pending adjustment uploads.
        /// </summary>
        private ZalviVan.claseAssorted ClassA;
        /// <summary>
        /// Checks the named permissions for modify and upload against ClassO.Permisos.
        /// </summary>
        private claseAssortedv ClassAv;
        /// <summary>
        /// Supplies the year and month lists bound to the two combo boxes.
        /// </summary>
        private ZalviVan.ClaseAssortedDataTables ClassDt;
        /// <summary>
        /// Runs the cloud-update check that is the last step of upload validation.
        /// </summary>
        private ZalviVan.claseConexion ClassC;

        /// <summary>
        /// Only objects that need nothing from the current session are built here. ClassO and
        /// ClassAmbArtLoc wait for Inicializar, so nothing that reads them may run before the form
        /// is shown.
        /// </summary>
        public frmAlmacenesAjustesLocal()
        {
            InitializeComponent();
            mexico = new System.Globalization.CultureInfo("es-MX");
            _ImgArriba = Properties.Resources.arriba32;
            _ImgAbajo = Properties.Resources.abajo32;
            ClassInv = new ZalviVan.claseInventarios();
            ClassInvLoc = new ZalviVan.claseInventariosLocal();
            ClassA = new ZalviVan.claseAssorted();
            ClassAv = new claseAssortedv();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            ClassC = new ZalviVan.claseConexion();
        }
        private void frmAlmacenesAjustesLocal_Load(object sender, EventArgs e)
        {
            // The form starts slightly off-screen and is sized a little larger than the working
            // area, so its borders fall outside the visible screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so this handler sees each key before
        /// the focused control does, wherever focus is.
        /// </summary>
        private void frmAlmacenesAjustesLocal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: break;
                case Keys.F2: break;
                case Keys.F3: break;
                // F1, F2 and F3 are caught here but do nothing. The button labels show those keys,
                // but only Escape acts, by closing the form.
                case Keys.Escape: Close(); break;
            }
        }
        /// <summary>
        /// Inicializar runs on Shown rather than Load because it calls Focus, which only works on
        /// controls that are already visible.
        /// </summary>
        private void frmAlmacenesAjustesLocal_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarAjuste();
        }
        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarAjuste();
        }
        private void btnSubir_Click(object sender, EventArgs e)
        {
            SubirAjuste();
        }
        /// <summary>
        /// Enter in the month list runs the same month search as the search picture next to it,
        /// using the current year and month values.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    // SelectedValue comes from the anio_id column named as ValueMember.
                    // Convert.ToInt32 turns a null value into 0.
                    int anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int mes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(anio, mes);

                    break;
            }
        }
        private void pbMeses_Click(object sender, EventArgs e)
        {
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            CargarMeses(anio, mes);
        }
        /// <summary>
        /// Enter in the start picker moves to the end picker, and Enter there runs the range
        /// search, so a range can be entered and searched from the keyboard alone.
        /// </summary>
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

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
        /// <summary>
        /// Both paging pictures pass the direction word that BuscarPaginacion switches on. Any
        /// other word moves no page.
        /// </summary>
        private void PbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }
        private void PbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }

        /// <summary>
        /// The master grid's TabStop is false, so it gets focus mainly when clicked. Keyboard row
        /// moves then count only after the user has entered the grid.
        /// </summary>
        private void dgvMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Row entry reloads the detail only when the grid itself has focus. This avoids
            // reloads while the grid is being filled or rewritten from code.
            if (ActiveControl == dgvMaster)
            {
                // The row is selected explicitly because CargarDetallePie and CargarDetalle read
                // SelectedRows rather than e.RowIndex, and this makes them see the entered row.
                this.dgvMaster.Rows[e.RowIndex].Selected = true;
                CargarDetallePie();
                CargarDetalle();
            }
        }
        /// <summary>
        /// A double click on the master grid opens the same export dialog as the export button and
        /// the Enter key.
        /// </summary>
        private void dgvMaster_DoubleClick(object sender, EventArgs e)
        {
            ExportarAjuste();
        }
        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ExportarAjuste();
                    // SuppressKeyPress stops Enter from also moving the selection down a row after
                    // the export dialog closes.
                    e.SuppressKeyPress = true;

                    break;
            }
        }
        /// <summary>
        /// The master grid gives up or takes back 206 pixels to make room for the detail grid. Both
        /// branches must use the same amount, or the grid drifts in height with each toggle.
        /// </summary>
        private void btnDetalle_Click(object sender, EventArgs e)
        {
            // The current _Detalle value decides the direction. Each click flips it, so the two
            // branches alternate.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvMaster.Height += 206;
                _Detalle = false;

                // Closing the panel only clears the detail grid. CargarDetalle is not called,
                // because it would load nothing while _Detalle is false.
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvMaster.Height -= 206;
                _Detalle = true;

                // Opening the panel loads the lines of the currently selected adjustment straight
                // away, without waiting for a row change.
                CargarDetalle();
            }
        }
        /// <summary>
        /// The order matters here. The shared temporary selection is reset first, then ClassO is
        /// built because everything after reads its branch id, then the combos are bound, and only
        /// then does the first search run.
        /// </summary>
        private void Inicializar()
        {
            dtpFechaInicio.Focus();

            // The shared temporary selection is cleared when the screen opens.
            claseTemporalv.IdInventario = 0;
            claseTemporalv.Seleccionado = false;

            // Every query on this form uses the branch from this object, and every permission
            // check and the upload use its terminal and permissions.
            ClassO = new ZalviVan.claseMireDor(1);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);
            // The second quantity and unit columns are shown only when the branch uses binary
            // inventory.
            dgvcAjuste2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUm2.Visible = ClassAmbArtLoc.InventarioBinario;
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            // DisplayMember and ValueMember are set before DataSource, so the binding shows the
            // name columns and returns the id columns from the start.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // SelectedIndex is set from the month number itself, not the month number minus one.
            // Which month this selects depends on how the ListaMeses rows are ordered.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // DateTimePicker values default to the moment the control was created, so this first
            // range search covers the current day unless the pickers were changed.
            CargarRango();
            CargarDetalle();
            cbMeses.Focus();
        }
        /// <summary>
        /// A month search with no rows leaves both grids and the paging text empty but keeps
        /// _Paginar set to "mes". With 1 page current and 0 in total, neither paging button can
        /// move.
        /// </summary>
        private void CargarMeses(int anio, int mes)
        {
            // The wait cursor set here is reset at the end of the method whether or not rows were
            // found.
            Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = "mes";

            // The first read passes false and 0, 0 to get the whole month's set, which is used
            // only to count pages. The second read passes true, offset 0 and the page size to
            // fetch just page one for the grid.
            DataTable dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, anio, mes, false, 0, 0);
            bool TieneFilas = ClassAb.DatatableWhithRows(dtAjustes);
            if (TieneFilas)
            {
                // Ceiling division of the row count by the page size. For example, 45 rows with a
                // page size of 20 give 45 / 20 = 2 with a remainder of 5, so the total becomes 3
                // pages.
                _PaginaTotales = dtAjustes.Rows.Count / _PaginaTamano;
                if (dtAjustes.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                // The first page's text reads "1 | 3 pag" for three pages.
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, anio, mes, true, 0, _PaginaTamano);
                LlenarGrid(dtAjustes);
            }

            Cursor = Cursors.Default;
            cbMeses.Focus();
        }
        /// <summary>
        /// A range search is the same as a month search except for the query overload and the value
        /// of _Paginar. A search with no rows leaves the same empty state, with "rango" kept.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = "rango";

            // Same two-step read as the month search: an unpaged read to count rows, then a paged
            // read of the first page. Only the date parts of both pickers are passed, so the time
            // of day set in them has no effect.
            DataTable dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, false, 0, 0);
            bool TieneFilas = ClassAb.DatatableWhithRows(dtAjustes);
            if (TieneFilas)
            {
                // Ceiling division, as in the month search. For example, 40 rows with a page size
                // of 20 give exactly 2 pages, with no extra page for a zero remainder.
                _PaginaTotales = dtAjustes.Rows.Count / _PaginaTamano;
                if (dtAjustes.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, true, 0, _PaginaTamano);
                LlenarGrid(dtAjustes);
            }

            Cursor = Cursors.Default;
            cbMeses.Focus();
        }
        /// <summary>
        /// With an empty or missing table, only the clear runs, and the footer then shows "0 | 0"
        /// and the detail grid is emptied.
        /// </summary>
        private void LlenarGrid(DataTable dtAjustes)
        {
            // RowEnter is detached while rows are added, so filling the grid does not load the
            // footer and detail once per added row. It is attached again below, and the footer and
            // detail are then loaded once for the final selection.
            dgvMaster.RowEnter -= dgvMaster_RowEnter;
            dgvMaster.Rows.Clear();
            bool TieneFilas = ClassAb.DatatableWhithRows(dtAjustes);
            if (TieneFilas)
            {
                foreach (DataRow item in dtAjustes.Rows)
                {
                    int almaju_id = Convert.ToInt32(item["almaju_id"]);
                    // Folio is the record id with thousands grouping, for example 12345 becomes
                    // "12,345". The raw id is kept separately in the hidden dgvcIdAjuste column,
                    // and every action reads the id from there rather than from this text.
                    string almaju_folio = almaju_id.ToString("###,###");
                    string almaju_tipoajuste = item["almaju_tipoajuste"].ToString().ToUpper();
                    // "g" and ToShortDateString format with the current thread culture, not the
                    // mexico field, so the date text follows the machine's regional settings.
                    string almaju_fecha = Convert.ToDateTime(item["almaju_fecha"]).ToString("g");
                    string prov_nombre = item["prov_nombre"].ToString();
                    string empl_nombre = item["empl_nombre"].ToString();
                    string suc_nombre = item["suc_nombre"].ToString();
                    string alm_nombre = item["alm_nombre"].ToString();
                    string almaju_serie = item["almaju_serie"].ToString();
                    string almaju_folio2 = item["almaju_folio"].ToString();
                    string almaju_fechadoc_numerico = Convert.ToDateTime(item["almaju_fechadoc"]).ToShortDateString();
                    string mon_descripcion = item["mon_descripcion"].ToString();
                    int almaju_idsucursal = Convert.ToInt32(item["almaju_idsucursal"]);

                    // AllowUserToAddRows is false, so the grid has no trailing new-row
                    // placeholder, and RowCount - 1 is the index of the row just added.
                    dgvMaster.Rows.Add(1);
                    int renglon = dgvMaster.RowCount - 1;
                    dgvMaster.Rows[renglon].Cells["dgvcFolio"].Value = almaju_folio;
                    dgvMaster.Rows[renglon].Cells["dgvcTipo"].Value = almaju_tipoajuste;
                    dgvMaster.Rows[renglon].Cells["dgvcFecha"].Value = almaju_fecha;
                    dgvMaster.Rows[renglon].Cells["dgvcProveedor"].Value = prov_nombre;
                    dgvMaster.Rows[renglon].Cells["dgvcUsuario"].Value = empl_nombre;
                    dgvMaster.Rows[renglon].Cells["dgvcSucursal"].Value = suc_nombre;
                    dgvMaster.Rows[renglon].Cells["dgvcAlmacen"].Value = alm_nombre;
                    dgvMaster.Rows[renglon].Cells["dgvcSerieDoc"].Value = almaju_serie;
                    dgvMaster.Rows[renglon].Cells["dgvcFolioDoc"].Value = almaju_folio2;
                    dgvMaster.Rows[renglon].Cells["dgvcFechaDoc"].Value = almaju_fechadoc_numerico;
                    dgvMaster.Rows[renglon].Cells["dgvcMonedaDoc"].Value = mon_descripcion;
                    dgvMaster.Rows[renglon].Cells["dgvcIdSucursal"].Value = almaju_idsucursal;
                    // The branch id stored here is what ExportarAjuste passes on. Each row keeps
                    // its own branch even though every search filters by ClassO.IdSucursal.
                    dgvMaster.Rows[renglon].Cells["dgvcIdAjuste"].Value = almaju_id;
                }
            }
            // This must stay paired with the removal above. Skipping it would leave the master
            // grid deaf to row changes, and adding it twice would run every row change twice.
            dgvMaster.RowEnter += dgvMaster_RowEnter;
            CargarDetallePie();
            CargarDetalle();
        }

        /// <summary>
        /// The detail is rebuilt from scratch on every call. The hidden id of the selected master
        /// row is read, and its lines are fetched with LeerAjusteDetalleResumen.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();

            DataTable dtAjuste = new DataTable();
            // Lines are loaded only while the detail panel is open. Otherwise dtAjuste stays an
            // empty table, and the grid is just cleared.
            if (_Detalle)
            {
                if (ClassAb.GridWhithRowsSel(dgvMaster))
                {
                    int desc_renglon = dgvMaster.SelectedRows[0].Index;
                    // The id comes from the hidden dgvcIdAjuste cell. dgvcFolio cannot be used for
                    // this, because it holds grouped text.
                    int almaju_id = Convert.ToInt32(dgvMaster.Rows[desc_renglon].Cells["dgvcIdAjuste"].Value, mexico);
                    dtAjuste = ClassInvLoc.LeerAjusteDetalleResumen(almaju_id);
                }
            }

            if (ClassAb.DatatableWhithRows(dtAjuste))
            {
                Cursor = Cursors.WaitCursor;
                // This appends to the text that CargarDetallePie just set. CargarDetallePie must
                // therefore run first, or the count keeps piling onto the label.
                lblAjuste.Text += " | " + dtAjuste.Rows.Count.ToString() + " registros";

                foreach (DataRow item in dtAjuste.Rows)
                {
                    string det_codigo = item["det_codigo"].ToString();
                    // This stays an empty string for each line, so the CODIGO INGRESADO column is
                    // always blank.
                    string det_codigo_ingresado = string.Empty;
                    decimal det_ajuste = Convert.ToDecimal(item["det_cantidad"], mexico);
                    string det_ajuste_um = item["um_impresion"].ToString();
                    // The second quantity and unit are read and written for each line even when
                    // their columns are hidden, so they appear as soon as the columns are shown.
                    decimal det_ajuste2 = Convert.ToDecimal(item["det_cantidad2"], mexico);
                    string det_ajuste_um2 = item["um_impresion2"].ToString();
                    string art_nombre = item["art_nombre"].ToString();
                    // Both quantities go through the same helper with the same argument of 3, so
                    // the two columns are formatted alike.
                    string ajuste = ClassAb.DecimalToStr(det_ajuste, 3);
                    string ajuste2 = ClassAb.DecimalToStr(det_ajuste2, 3);

                    //DETALLE
                    dgvDetalle.Rows.Add(1);
                    int dcg_renglon = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcCodigo"].Value = det_codigo;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcCodigoIngresado"].Value = det_codigo_ingresado;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcAjuste"].Value = ajuste;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcUm"].Value = det_ajuste_um;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcAjuste2"].Value = ajuste2;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcUm2"].Value = det_ajuste_um2;
                    dgvDetalle.Rows[dcg_renglon].Cells["dgvcNombre"].Value = art_nombre;
                }

                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// When nothing is selected, only the counter is reset to "0 | 0", and lblAjuste keeps
        /// whatever text it had before.
        /// </summary>
        private void CargarDetallePie()
        {
            // "0 | 0" is shown when no row is selected. Otherwise the text is the selected
            // position, counted from 1, against the rows on this page, for example "3 | 20".
            txtContador.Text = "0 | 0";
            if (ClassAb.GridWhithRowsSel(dgvMaster))
            {
                int desc_renglon = dgvMaster.SelectedRows[0].Index;
                string almaju_folio = dgvMaster.Rows[desc_renglon].Cells["dgvcFolio"].Value.ToString();
                string empl_nombre = dgvMaster.Rows[desc_renglon].Cells["dgvcUsuario"].Value.ToString();
                lblAjuste.Text = "FOLIO " + almaju_folio + " | " + empl_nombre;

                // The position is counted within the current page only. The first row of page 2
                // shows "1 | 50", and "###,##0" writes 1234 as "1,234" and zero as "0".
                string count = (desc_renglon + 1).ToString("###,##0") + " | ";
                count += dgvMaster.RowCount.ToString("###,##0");
                txtContador.Text = count;
            }
        }
        /// <summary>
        /// The caller must pass the index the adjustment still has in the grid. Nothing is looked
        /// up by id, and the folio cell is left as it is because the id does not change.
        /// </summary>
        private void RefreshAjuste(int idajuste, int renglon)
        {
            // Same detach-and-reattach of RowEnter as in LlenarGrid. Only the one row at this
            // index is rewritten, in place, and its position in the grid does not change.
            dgvMaster.RowEnter -= dgvMaster_RowEnter;
            // The whole header is read again by id, not just the fields the editor might have
            // changed.
            DataTable dtAjuste = ClassInvLoc.LeerAjuste(idajuste);
            // If the adjustment no longer reads back, the row keeps its old values, but the footer
            // and detail are still reloaded below.
            if (ClassAb.DatatableWhithRows(dtAjuste))
            {
                string almaju_tipoajuste = dtAjuste.Rows[0]["almaju_tipoajuste"].ToString().ToUpper();
                string almaju_fecha = Convert.ToDateTime(dtAjuste.Rows[0]["almaju_fecha"]).ToString("g");
                string prov_nombre = dtAjuste.Rows[0]["prov_nombre"].ToString();
                string empl_nombre = dtAjuste.Rows[0]["empl_nombre"].ToString();
                string suc_nombre = dtAjuste.Rows[0]["suc_nombre"].ToString();
                string alm_nombre = dtAjuste.Rows[0]["alm_nombre"].ToString();
                string almaju_serie = dtAjuste.Rows[0]["almaju_serie"].ToString();
                string almaju_folio2 = dtAjuste.Rows[0]["almaju_folio"].ToString();
                string almaju_fechadoc_numerico = Convert.ToDateTime(dtAjuste.Rows[0]["almaju_fechadoc"]).ToShortDateString();
                string mon_descripcion = dtAjuste.Rows[0]["mon_descripcion"].ToString();
                int almaju_idsucursal = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idsucursal"]);

                dgvMaster.Rows[renglon].Cells["dgvcTipo"].Value = almaju_tipoajuste;
                dgvMaster.Rows[renglon].Cells["dgvcFecha"].Value = almaju_fecha;
                dgvMaster.Rows[renglon].Cells["dgvcProveedor"].Value = prov_nombre;
                dgvMaster.Rows[renglon].Cells["dgvcUsuario"].Value = empl_nombre;
                dgvMaster.Rows[renglon].Cells["dgvcSucursal"].Value = suc_nombre;
                dgvMaster.Rows[renglon].Cells["dgvcAlmacen"].Value = alm_nombre;
                dgvMaster.Rows[renglon].Cells["dgvcSerieDoc"].Value = almaju_serie;
                dgvMaster.Rows[renglon].Cells["dgvcFolioDoc"].Value = almaju_folio2;
                dgvMaster.Rows[renglon].Cells["dgvcFechaDoc"].Value = almaju_fechadoc_numerico;
                dgvMaster.Rows[renglon].Cells["dgvcMonedaDoc"].Value = mon_descripcion;
                dgvMaster.Rows[renglon].Cells["dgvcIdSucursal"].Value = almaju_idsucursal;
                dgvMaster.Rows[renglon].Cells["dgvcIdAjuste"].Value = idajuste;
            }
            dgvMaster.RowEnter += dgvMaster_RowEnter;
            CargarDetallePie();
            CargarDetalle();
        }

        /// <summary>
        /// This puts paging back at page 1 with offset 0 and totals 0, and empties both grids. The
        /// callers set _Paginar again straight after.
        /// </summary>
        private void ResetBusqueda()
        {
            _Paginar = string.Empty;
            txtContador.Clear();
            txtPaginacion.Clear();
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;
            dgvMaster.Rows.Clear();
            dgvDetalle.Rows.Clear();
        }
        /// <summary>
        /// Only the page number and offset change here. The new page is then written through
        /// LlenarGrid, which also refreshes the footer and detail.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            // _Paginar is empty until a month or range search sets it to "mes" or "rango". Until
            // then, the previous and next buttons do nothing.
            if (_Paginar.Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                bool pagina = false;
                DataTable dtAjustes = new DataTable();
                switch (Movimiento)
                {
                    case "anterior":

                        // Moving back is allowed only from page 2 or later. The offset drops by
                        // one page, for example from 40 to 20 with a page size of 20.
                        if (_PaginaActual > 1)
                        {
                            pagina = true;
                            _PaginaActual -= 1;
                            _LimiteInicio -= _PaginaTamano;
                            // After a move, the text uses a slash and no space before "pag", for
                            // example "2 / 3pag".
                            txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        }

                        break;
                    case "siguiente":

                        // Moving forward is allowed only while the current page is below the
                        // total. The offset grows by one page, so page n starts at (n - 1) * page
                        // size.
                        if (_PaginaActual < _PaginaTotales)
                        {
                            pagina = true;
                            _PaginaActual += 1;
                            _LimiteInicio += _PaginaTamano;
                            txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        }

                        break;
                }
                // At the first or last page, pagina stays false, and the grid is left as it was
                // with no reread.
                if (pagina)
                {
                    // The page is read again from the current year and month selectors or date
                    // pickers, not from the values used in the original search. Changing a
                    // selector without searching again therefore pages through the new criteria,
                    // using the old page count.
                    switch (_Paginar)
                    {
                        case "mes":

                            int anio = Convert.ToInt32(cbAnio.SelectedValue);
                            int mes = Convert.ToInt32(cbMeses.SelectedValue);
                            // _LimiteInicio is the offset for the page just chosen. For example,
                            // page 3 with a page size of 50 reads rows starting at offset 100.
                            dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, anio, mes, true, _LimiteInicio, _PaginaTamano);

                            break;
                        case "rango":

                            dtAjustes = ClassInvLoc.LeerAjustes(ClassO.IdSucursal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, true, _LimiteInicio, _PaginaTamano);

                            break;
                    }
                    LlenarGrid(dtAjustes);
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A selected row and the modify permission are required. The editor is then opened modally
        /// on the selected adjustment in local mode.
        /// </summary>
        private void ModificarAjuste()
        {
            // A true value here means the step passed: a row is selected
            // and, after the next check, the permission is granted.
            bool exito = ClassAb.GridWhithRowsSel(dgvMaster);
            if (exito)
            {
                exito = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciamodificar");
            }
            if (exito)
            {
                int desc_renglon = dgvMaster.SelectedRows[0].Index;
                int almaju_id = Convert.ToInt32(dgvMaster.Rows[desc_renglon].Cells["dgvcIdAjuste"].Value, mexico);
                int idsucursal = Convert.ToInt32(dgvMaster.Rows[desc_renglon].Cells["dgvcIdSucursal"].Value);
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it once the dialog returns.
                using (frmEditarCompraPre frm = new frmEditarCompraPre())
                {
                    frm._IdPreCompra = almaju_id;
                    frm._NubeLocal = "local";
                    frm.ShowDialog();
                }

                // After the editor closes, the row is reread whether or not anything was saved, so
                // the grid reflects the stored record.
                RefreshAjuste(almaju_id, desc_renglon);
            }
        }
        /// <summary>
        /// A selected row is the only condition here, and no permission is checked before the
        /// export dialog opens. Both ids come from the hidden cells of that row.
        /// </summary>
        private void ExportarAjuste()
        {
            if (ClassAb.GridWhithRowsSel(dgvMaster))
            {
                int desc_renglon = dgvMaster.SelectedRows[0].Index;
                int Almaju_id = Convert.ToInt32(dgvMaster.Rows[desc_renglon].Cells["dgvcIdAjuste"].Value, mexico);
                int idsucursal = Convert.ToInt32(dgvMaster.Rows[desc_renglon].Cells["dgvcIdSucursal"].Value);
                using (frmExportar frm = new frmExportar())
                {
                    // The dialog is told which kind of document to export, along with the
                    // adjustment and the branch it belongs to.
                    frm.Mostrar = "almacenesajusteslocal";
                    frm.IdAlmacenAjuste = Almaju_id;
                    frm.IdSucursal = idsucursal;
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// The upload runs only after ValidarSubirAjuste passes. If the local mark fails, respuesta
        /// becomes false, and no message is shown and the row stays.
        /// </summary>
        private void SubirAjuste()
        {
            // The row index is kept outside the if, so it can be used for the removal below. That
            // removal is reached only when validation and the update both succeeded.
            int renglon = 0;
            bool respuesta = ValidarSubirAjuste();
            if (respuesta)
            {
                renglon = dgvMaster.SelectedRows[0].Index;
                int Almaju_id = Convert.ToInt32(dgvMaster.Rows[renglon].Cells["dgvcIdAjuste"].Value, mexico);

                Cursor = Cursors.WaitCursor;

                // The adjustment is marked as uploaded locally first. Pending adjustment uploads
                // for the branch and terminal are pushed only if that update succeeded.
                respuesta = ClassInvLoc.UpdateAjusteSubir(Almaju_id);
                if (respuesta)
                {
                    // The result of this push is not checked. The success message and the row
                    // removal depend only on UpdateAjusteSubir.
                    ClassA.ResubirAjustesaDeExistencias(ClassO.IdSucursal, ClassO.IdTerminal);
                }

                Cursor = Cursors.Default;
            }
            if (respuesta)
            {
                // The message box is shown and closed before the row is removed, so the grid still
                // shows the uploaded row while the message is open.
                Alerta(ZalviVan.TipoAlerta.Informacion, "AJUSTES", "AJUSTE SUBIDO");
                // The uploaded adjustment leaves the grid without a reload, so the page and row
                // counts in the footer now describe one row less.
                dgvMaster.Rows.RemoveAt(renglon);

                // After the removal, the footer and detail follow whatever row the grid now has
                // selected, or show "0 | 0" if none remains.
                CargarDetallePie();
                CargarDetalle();
            }
        }
        /// <summary>
        /// The checks run in order, and each runs only if the one before passed: a selected row,
        /// the upload permission, the user's confirmation, and then a cloud-update check. The
        /// result of that last check is also stored in claseTemporalv.NubeActualizada.
        /// </summary>
        private bool ValidarSubirAjuste()
        {
            bool respuesta = ClassAb.GridWhithRowsSel(dgvMaster);
            if (respuesta)
            {
                respuesta = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciasubir");
            }
            if (respuesta)
            {
                string mensaje = "EL AJUSTE SERA BLOQUEADO" + Environment.NewLine;
                mensaje += "DESEA CONTINUAR ?";
                Alerta(ZalviVan.TipoAlerta.Advertencia, "AJUSTES", mensaje);
                // The confirmation answer comes back through the Respuesta property, which Alerta
                // resets to false before showing the box. Closing the box without confirming
                // therefore counts as a no.
                respuesta = Respuesta;
            }
            if (respuesta)
            {
                respuesta = ClassC.NubeActualizadaNube(true);
                claseTemporalv.NubeActualizada = respuesta;
            }
            return respuesta;
        }

        /// <summary>
        /// Each alert is modal, so control returns here only after the box closes. That lets
        /// callers read Respuesta on the very next line.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The box is owned by this form while shown, then released, so ownership does not
                // outlive the dialog.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmAlmacenesAjustesLocal";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Container for designer components that need disposing. imageList1 is created with it, so
        /// Dispose also frees the image list.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The standard designer Dispose. It disposes the component container before the base form
        /// releases its controls.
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
        /// dgvMaster allows no multi-select and uses full-row selection, so SelectedRows[0] is the
        /// only selected adjustment. Its id and branch columns are hidden, and each action reads
        /// its ids from those cells. The master grid spans from 191 to 511, and the detail grid
        /// sits behind it from 311 to 511. Shrinking the master grid by 206 to 114 pixels ends it
        /// at 305, which leaves a 6-pixel gap above the detail grid. The master grid is added to
        /// Controls before the detail grid, so it lies on top and hides the detail grid while it is
        /// at full height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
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
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlmacenesAjustesLocal));
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            this.dgvMaster = new DataGridView();
            this.dgvcFolio = new DataGridViewTextBoxColumn();
            this.dgvcTipo = new DataGridViewTextBoxColumn();
            this.dgvcFecha = new DataGridViewTextBoxColumn();
            this.dgvcProveedor = new DataGridViewTextBoxColumn();
            this.dgvcUsuario = new DataGridViewTextBoxColumn();
            this.dgvcSucursal = new DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new DataGridViewTextBoxColumn();
            this.dgvcSerieDoc = new DataGridViewTextBoxColumn();
            this.dgvcFolioDoc = new DataGridViewTextBoxColumn();
            this.dgvcFechaDoc = new DataGridViewTextBoxColumn();
            this.dgvcMonedaDoc = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new DataGridViewTextBoxColumn();
            this.dgvcIdAjuste = new DataGridViewTextBoxColumn();
            this.imageList1 = new ImageList(this.components);
            this.dgvDetalle = new DataGridView();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcCodigoIngresado = new DataGridViewTextBoxColumn();
            this.dgvcAjuste = new DataGridViewTextBoxColumn();
            this.dgvcUm = new DataGridViewTextBoxColumn();
            this.dgvcAjuste2 = new DataGridViewTextBoxColumn();
            this.dgvcUm2 = new DataGridViewTextBoxColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.groupBox3 = new GroupBox();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.pbSiguiente = new PictureBox();
            this.txtContador = new TextBox();
            this.txtPaginacion = new TextBox();
            this.pbAnterior = new PictureBox();
            this.dtpFechaInicio = new DateTimePicker();
            this.label2 = new Label();
            this.pbRango = new PictureBox();
            this.pbMeses = new PictureBox();
            this.cbMeses = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dtpFechaFin = new DateTimePicker();
            this.btnDetalle = new Button();
            this.lblAjuste = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnModificar = new Button();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnExportar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnSubir = new Button();
            ((ISupportInitialize)(this.dgvMaster)).BeginInit();
            ((ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.pbSiguiente)).BeginInit();
            ((ISupportInitialize)(this.pbAnterior)).BeginInit();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            ((ISupportInitialize)(this.pbMeses)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMaster.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvMaster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcTipo,
            this.dgvcFecha,
            this.dgvcProveedor,
            this.dgvcUsuario,
            this.dgvcSucursal,
            this.dgvcAlmacen,
            this.dgvcSerieDoc,
            this.dgvcFolioDoc,
            this.dgvcFechaDoc,
            this.dgvcMonedaDoc,
            this.dgvcIdSucursal,
            this.dgvcIdAjuste});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaster.Location = new Point(12, 191);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new Size(960, 320);
            this.dgvMaster.TabIndex = 6;
            this.dgvMaster.TabStop = false;
            this.dgvMaster.RowEnter += new DataGridViewCellEventHandler(this.dgvMaster_RowEnter);
            this.dgvMaster.DoubleClick += new EventHandler(this.dgvMaster_DoubleClick);
            this.dgvMaster.KeyDown += new KeyEventHandler(this.dgvMaster_KeyDown);
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.MinimumWidth = 100;
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTipo
            // 
            this.dgvcTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTipo.HeaderText = "TIPO";
            this.dgvcTipo.Name = "dgvcTipo";
            this.dgvcTipo.ReadOnly = true;
            this.dgvcTipo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipo.Width = 45;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcProveedor
            // 
            this.dgvcProveedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProveedor.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcProveedor.HeaderText = "PROVEEDOR";
            this.dgvcProveedor.Name = "dgvcProveedor";
            this.dgvcProveedor.ReadOnly = true;
            this.dgvcProveedor.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcProveedor.Width = 92;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAlmacen.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAlmacen.Width = 77;
            // 
            // dgvcSerieDoc
            // 
            this.dgvcSerieDoc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSerieDoc.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSerieDoc.HeaderText = "SERIE DOC";
            this.dgvcSerieDoc.Name = "dgvcSerieDoc";
            this.dgvcSerieDoc.ReadOnly = true;
            this.dgvcSerieDoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSerieDoc.Width = 81;
            // 
            // dgvcFolioDoc
            // 
            this.dgvcFolioDoc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolioDoc.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcFolioDoc.HeaderText = "FOLIO DOC";
            this.dgvcFolioDoc.Name = "dgvcFolioDoc";
            this.dgvcFolioDoc.ReadOnly = true;
            this.dgvcFolioDoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolioDoc.Width = 84;
            // 
            // dgvcFechaDoc
            // 
            this.dgvcFechaDoc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaDoc.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcFechaDoc.HeaderText = "FECHA DOC";
            this.dgvcFechaDoc.Name = "dgvcFechaDoc";
            this.dgvcFechaDoc.ReadOnly = true;
            this.dgvcFechaDoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaDoc.Width = 87;
            // 
            // dgvcMonedaDoc
            // 
            this.dgvcMonedaDoc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaDoc.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcMonedaDoc.HeaderText = "MONEDA DOC";
            this.dgvcMonedaDoc.Name = "dgvcMonedaDoc";
            this.dgvcMonedaDoc.ReadOnly = true;
            this.dgvcMonedaDoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaDoc.Width = 105;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdAjuste
            // 
            this.dgvcIdAjuste.HeaderText = "id ajuste";
            this.dgvcIdAjuste.Name = "dgvcIdAjuste";
            this.dgvcIdAjuste.ReadOnly = true;
            this.dgvcIdAjuste.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "inventarios32.png");
            this.imageList1.Images.SetKeyName(1, "inventarioajuste32.png");
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcCodigoIngresado,
            this.dgvcAjuste,
            this.dgvcUm,
            this.dgvcAjuste2,
            this.dgvcUm2,
            this.dgvcNombre});
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = SystemColors.Window;
            dataGridViewCellStyle15.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.Padding = new Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvDetalle.Location = new Point(12, 311);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dgvDetalle.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new Size(960, 200);
            this.dgvDetalle.TabIndex = 6;
            this.dgvDetalle.TabStop = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.MinimumWidth = 80;
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 80;
            // 
            // dgvcCodigoIngresado
            // 
            this.dgvcCodigoIngresado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dgvcCodigoIngresado.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcCodigoIngresado.HeaderText = "CODIGO INGRESADO";
            this.dgvcCodigoIngresado.Name = "dgvcCodigoIngresado";
            this.dgvcCodigoIngresado.ReadOnly = true;
            this.dgvcCodigoIngresado.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoIngresado.Width = 142;
            // 
            // dgvcAjuste
            // 
            this.dgvcAjuste.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAjuste.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcAjuste.HeaderText = "AJUSTE";
            this.dgvcAjuste.MinimumWidth = 80;
            this.dgvcAjuste.Name = "dgvcAjuste";
            this.dgvcAjuste.ReadOnly = true;
            this.dgvcAjuste.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjuste.Width = 80;
            // 
            // dgvcUm
            // 
            this.dgvcUm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUm.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcUm.HeaderText = "UM";
            this.dgvcUm.Name = "dgvcUm";
            this.dgvcUm.ReadOnly = true;
            this.dgvcUm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUm.Width = 39;
            // 
            // dgvcAjuste2
            // 
            this.dgvcAjuste2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = Color.Lavender;
            this.dgvcAjuste2.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcAjuste2.HeaderText = "AJUSTE 2";
            this.dgvcAjuste2.Name = "dgvcAjuste2";
            this.dgvcAjuste2.ReadOnly = true;
            this.dgvcAjuste2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjuste2.Width = 73;
            // 
            // dgvcUm2
            // 
            this.dgvcUm2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.Lavender;
            this.dgvcUm2.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcUm2.HeaderText = "UM 2";
            this.dgvcUm2.Name = "dgvcUm2";
            this.dgvcUm2.ReadOnly = true;
            this.dgvcUm2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUm2.Width = 50;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.cbAnio);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.pbSiguiente);
            this.groupBox3.Controls.Add(this.txtContador);
            this.groupBox3.Controls.Add(this.txtPaginacion);
            this.groupBox3.Controls.Add(this.pbAnterior);
            this.groupBox3.Controls.Add(this.dtpFechaInicio);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.pbRango);
            this.groupBox3.Controls.Add(this.pbMeses);
            this.groupBox3.Controls.Add(this.cbMeses);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dtpFechaFin);
            this.groupBox3.Location = new Point(12, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(960, 120);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(6, 84);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(130, 29);
            this.cbAnio.TabIndex = 166;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 68);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "AÑO";
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Cursor = Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new Point(898, 26);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new Size(32, 32);
            this.pbSiguiente.TabIndex = 164;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new EventHandler(this.PbSiguiente_Click);
            // 
            // txtContador
            // 
            this.txtContador.BorderStyle = BorderStyle.FixedSingle;
            this.txtContador.Cursor = Cursors.Default;
            this.txtContador.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContador.Location = new Point(445, 29);
            this.txtContador.Name = "txtContador";
            this.txtContador.ReadOnly = true;
            this.txtContador.Size = new Size(191, 29);
            this.txtContador.TabIndex = 161;
            this.txtContador.TabStop = false;
            this.txtContador.TextAlign = HorizontalAlignment.Center;
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaginacion.Cursor = Cursors.Default;
            this.txtPaginacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPaginacion.Location = new Point(680, 29);
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Size = new Size(212, 29);
            this.txtPaginacion.TabIndex = 163;
            this.txtPaginacion.TabStop = false;
            this.txtPaginacion.TextAlign = HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Cursor = Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new Point(642, 26);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new Size(32, 32);
            this.pbAnterior.TabIndex = 162;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new EventHandler(this.PbAnterior_Click);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(445, 84);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(150, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(445, 68);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "INICIO";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(757, 81);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.TabIndex = 7;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // pbMeses
            // 
            this.pbMeses.Cursor = Cursors.Hand;
            this.pbMeses.ErrorImage = null;
            this.pbMeses.Image = Properties.Resources.buscar32;
            this.pbMeses.InitialImage = null;
            this.pbMeses.Location = new Point(316, 81);
            this.pbMeses.Name = "pbMeses";
            this.pbMeses.Size = new Size(32, 32);
            this.pbMeses.TabIndex = 9;
            this.pbMeses.TabStop = false;
            this.pbMeses.Click += new EventHandler(this.pbMeses_Click);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(142, 84);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(168, 29);
            this.cbMeses.TabIndex = 8;
            this.cbMeses.KeyDown += new KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(601, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "FIN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(142, 68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "MES";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(601, 84);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(150, 29);
            this.dtpFechaFin.TabIndex = 3;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDetalle.FlatStyle = FlatStyle.Flat;
            this.btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new Point(12, 517);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new Size(91, 32);
            this.btnDetalle.TabIndex = 141;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new EventHandler(this.btnDetalle_Click);
            // 
            // lblAjuste
            // 
            this.lblAjuste.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblAjuste.AutoSize = true;
            this.lblAjuste.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAjuste.ForeColor = Color.Green;
            this.lblAjuste.Location = new Point(109, 521);
            this.lblAjuste.Name = "lblAjuste";
            this.lblAjuste.Size = new Size(77, 25);
            this.lblAjuste.TabIndex = 140;
            this.lblAjuste.Text = "AJUSTE";
            this.lblAjuste.UseMnemonic = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnModificar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.modificar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnModificar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "F1      MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnExportar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(149, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.exportar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnExportar
            // 
            this.btnExportar.Cursor = Cursors.Hand;
            this.btnExportar.FlatAppearance.BorderColor = Color.Gray;
            this.btnExportar.FlatAppearance.BorderSize = 0;
            this.btnExportar.FlatStyle = FlatStyle.Flat;
            this.btnExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExportar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExportar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.Location = new Point(40, 0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new Size(90, 40);
            this.btnExportar.TabIndex = 338;
            this.btnExportar.Text = "F2    EXPORTAR";
            this.btnExportar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new EventHandler(this.btnExportar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnSubir);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(285, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Properties.Resources.arriba32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnSubir
            // 
            this.btnSubir.Cursor = Cursors.Hand;
            this.btnSubir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSubir.FlatAppearance.BorderSize = 0;
            this.btnSubir.FlatStyle = FlatStyle.Flat;
            this.btnSubir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSubir.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSubir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSubir.Location = new Point(40, 0);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new Size(90, 40);
            this.btnSubir.TabIndex = 338;
            this.btnSubir.Text = "F3            SUBIR";
            this.btnSubir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSubir.UseVisualStyleBackColor = true;
            this.btnSubir.Click += new EventHandler(this.btnSubir_Click);
            // 
            // frmAlmacenesAjustesLocal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvMaster);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblAjuste);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacenesAjustesLocal";
            this.ShowInTaskbar = false;
            this.Text = "ALMACENES AJUSTES LOCAL";
            this.Load += new EventHandler(this.frmAlmacenesAjustesLocal_Load);
            this.Shown += new EventHandler(this.frmAlmacenesAjustesLocal_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAlmacenesAjustesLocal_KeyDown);
            ((ISupportInitialize)(this.dgvMaster)).EndInit();
            ((ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.pbSiguiente)).EndInit();
            ((ISupportInitialize)(this.pbAnterior)).EndInit();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            ((ISupportInitialize)(this.pbMeses)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The master grid holds one page of adjustments, and the detail grid holds the lines of
        /// the selected one.
        /// </summary>
        private DataGridView dgvMaster;
        private DataGridView dgvDetalle;
        private GroupBox groupBox3;
        private DateTimePicker dtpFechaInicio;
        private Label label2;
        private DateTimePicker dtpFechaFin;
        private Label label3;
        private Label label4;
        private PictureBox pbRango;
        private ComboBox cbMeses;
        private PictureBox pbMeses;
        private ImageList imageList1;
        private Button btnDetalle;
        private Label lblAjuste;
        private PictureBox pbSiguiente;
        /// <summary>
        /// Shows the selected position against the rows on this page, and is written by
        /// CargarDetallePie.
        /// </summary>
        private TextBox txtContador;
        /// <summary>
        /// Shows the current page against the total, and is written by the searches and by
        /// BuscarPaginacion.
        /// </summary>
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcTipo;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcProveedor;
        private DataGridViewTextBoxColumn dgvcUsuario;
        private DataGridViewTextBoxColumn dgvcSucursal;
        private DataGridViewTextBoxColumn dgvcAlmacen;
        private DataGridViewTextBoxColumn dgvcSerieDoc;
        private DataGridViewTextBoxColumn dgvcFolioDoc;
        private DataGridViewTextBoxColumn dgvcFechaDoc;
        private DataGridViewTextBoxColumn dgvcMonedaDoc;
        /// <summary>
        /// These two hidden columns are where modify, export, upload and detail loading all read
        /// their ids.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdAjuste;
        private ComboBox cbAnio;
        private Label label5;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnModificar;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnExportar;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnSubir;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoIngresado;
        private DataGridViewTextBoxColumn dgvcAjuste;
        private DataGridViewTextBoxColumn dgvcUm;
        /// <summary>
        /// The second quantity column and the second unit column are shown or hidden together in
        /// Inicializar, from the branch's InventarioBinario setting.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcAjuste2;
        private DataGridViewTextBoxColumn dgvcUm2;
        private DataGridViewTextBoxColumn dgvcNombre;
    }
}
