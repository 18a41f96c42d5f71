/*
 * Lists the shift (X) cash cuts of a branch and terminal in a grid and acts on the selected one:
 * closing it, printing its totals, count or documents, showing it or its detail, and emailing a
 * summary. Inicializar runs on Shown. It reads the local branch and terminal from ClassO, fills
 * the branch, terminal, year and month combos, and loads the current month. The grid is then
 * refilled by text search, by month or by date range, always through LlenarGrids. Each action
 * takes the selected row's hidden id cells and compares that row's terminal with the local one
 * (_idtero) to choose local or cloud data. Combo and text handlers reload only when their own
 * control has focus, so code that sets those controls does not start a reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCortesX: Form
    {
        /// <summary>
        /// Helper shared by grid, combo and data-table checks (GridWhithRowsSel,
        /// DatatableWhithRows), by the Clocal/Cnube catalogue names and by KillVersatilAll.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region (DECLARACIONES)
        //============================================================================
        // CLASSES
        //============================================================================
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Per-terminal objects, all built in Inicializar from _idsuco or _idtero. ClassTermiLoc is
        /// also rebuilt for every row in LlenarGrids.
        /// </summary>
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseAmbCorZLocal ClassAmbCzLoc;
        claseAmbCorXLocal ClassAmbCxLoc;
        claseSucursalesaLocal ClassSucLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesTerminalesLocal ClassTermiLoc;
        claseSucursalesImpresorasLocal ClassImpreLoc;
        /// <summary>
        /// ClassCz and ClassCx are used for cuts of other terminals. The Loc variants read the
        /// local catalogue, or the one named in their catalogue argument.
        /// </summary>
        claseCortesZ ClassCz = new claseCortesZ();
        claseCortesX ClassCx = new claseCortesX();
        claseRestCuentas ClassCuentasServer = new claseRestCuentas();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseImprimirCortes ClassImprimirCorte = new claseImprimirCortes();
        claseImprimir80mmCortes ClassImpri80mm = new claseImprimir80mmCortes();
        claseCorreosMonitoresLocal ClassCorrMonLoc = new claseCorreosMonitoresLocal();
        claseConsecutivosLocal ClassConsecLoc = new claseConsecutivosLocal();
        claseAssorted ClassA = new claseAssorted();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        //============================================================================

        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Answer to the "DESEA CONTINUAR ?" question in ValidarCerrarCorteX. It is cleared before
        /// the question is shown and read right after it.
        /// </summary>
        public bool _Respuesta { get; set; }
        public bool _ValidarCuentasAbiertasRestaurant { get; set; }
        /// <summary>
        /// Pictures placed in the CERRADO image column: _imgcheck for closed cuts and _imgblanco
        /// for open ones. _img holds the picture for the row being added.
        /// </summary>
        private Image _imgblanco;
        private Image _imgcheck;
        Image _img;
        #endregion

        #region (FORM)
        public frmCortesX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the window 10 px to the left of the screen and makes it 20 px wider and 10 px
        /// taller than the primary working area, so it spreads past the screen's left, right and
        /// bottom edges.
        /// </summary>
        private void frmCortesX_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmCortesX_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading is done on Shown rather than Load, so the combos and grid are filled once the
        /// window is visible.
        /// </summary>
        private void frmCortesX_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnCerrarX_Click(object sender, EventArgs e)
        {
            CerrarCorteX();
        }

        private void btnEnviarX_Click(object sender, EventArgs e)
        {
            EnviarCorreoX();
        }

        private void btnImprimirX_Click(object sender, EventArgs e)
        {
            ImprimirCorteX();
        }

        private void btnMostrarX_Click(object sender, EventArgs e)
        {
            MostrarCorteX();
        }

        private void btnDetalleX_Click(object sender, EventArgs e)
        {
            MostrarDetalleX();
        }

        private void btnImprimirConteo_Click(object sender, EventArgs e)
        {
            ImprimirConteoX();
        }

        private void btnImprimirDocsX_Click(object sender, EventArgs e)
        {
            ImprimirDocsX();
        }

        /// <summary>
        /// The focus guard stops the search from running when code clears or sets the box.
        /// CargarMeses and CargarRango both clear it while another control holds focus.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtBuscar) { return; }

            BuscarCortesX();
        }

        /// <summary>
        /// Ctrl+Enter runs the unlimited search. The Down arrow moves focus into the grid, but only
        /// when it has rows.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    if (!e.Control) { break; }

                    BuscarTodasLasCoincidencias();

                    break;
                case Keys.Down:

                    if (dgvCortesX.RowCount <= 0) { break; }

                    dgvCortesX.Focus();

                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        /// <summary>
        /// This handler has no focus guard, so every change of year clears the grid, including the
        /// one made in Inicializar. The grid is filled later by CargarMeses, and also when a month
        /// is picked.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
        }

        /// <summary>
        /// Reloads only when the user picks the month. Inicializar, BuscarCortesX and CargarRango
        /// set SelectedIndex while another control has focus, so those changes do not reload.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbMeses)
            {
                int anio = Convert.ToInt32(cbAnio.SelectedValue);
                int mes = Convert.ToInt32(cbMeses.SelectedValue);

                CargarMeses(anio, mes);
            }
        }

        /// <summary>
        /// Enter on the start date moves to the end date. Enter on the end date then runs the range
        /// search.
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
        /// A branch the user picks clears the grid and reloads its terminals with "TODAS" (0)
        /// selected. CargarTerminales(false) does not restore the local terminal.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                ResetBusqueda();

                CargarTerminales(false);
            }
        }

        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbTerminales)
            {
                ResetBusqueda();
            }
        }
        #endregion

        #region (METODOS)
        /// <summary>
        /// Order matters here. Focusing txtBuscar first keeps the guarded combo handlers from
        /// reacting to the values set below. CorteCerrado is reset so that a value left from an
        /// earlier dialog is not read. CargarMeses runs last, because setting cbAnio clears the
        /// grid.
        /// </summary>
        private void Inicializar()
        {
            txtBuscar.Focus();

            claseTemporalv.CorteCerrado = false;
            claseTemporalv.CorteCerradoTipo = string.Empty;

            // ClassO is rebuilt each time the form is shown, so the branch, terminal, permissions
            // and flags read below are current.
            ClassO = new claseMireDor(1);

            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            ClassAmbCzLoc = new claseAmbCorZLocal(_idsuco);
            ClassAmbCxLoc = new claseAmbCorXLocal(_idsuco);
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassTermiLoc = new claseSucursalesTerminalesLocal(_idtero);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = _idsuco.ToString();

            CargarTerminales(true);
            CargarPerfilUsuario();

            // When ClassO.BloquearSeleccionarTerminal is set, the user stays on the local branch
            // and terminal.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;

            int anio = ClassCzLoc.CorteZAnioActual();
            int mes = ClassCzLoc.CorteZMesActual();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            cbAnio.SelectedValue = anio;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // The month is set by index. The value from CorteZMesActual is used as the index, so
            // index n is taken to be month n.
            cbMeses.SelectedIndex = mes;

            CargarMeses(anio, mes);
        }

        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Builds the terminal list as an id and a label, with "TODAS" and id 0 first. For example,
        /// a row with suct_numero 2 and suct_letra "A" shows as "2A". If cargarorigo is true, the
        /// local terminal (_idtero) is selected; otherwise "TODAS" is.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtt = ClassTermiLoc.LeerTerminales(idsucursal);
            DataTable dt = new DataTable();

            dt.Columns.Add("suct_id", typeof(uint));
            dt.Columns.Add("suct_descripcion", typeof(string));

            dt.Rows.Add(0, "TODAS");

            foreach (DataRow dr in dtt.Rows)
            {
                int idterminal = Convert.ToInt32(dr["suct_id"]);
                int numero = Convert.ToInt32(dr["suct_numero"]);
                string letra = dr["suct_letra"].ToString();

                dt.Rows.Add(idterminal, numero.ToString() + letra);
            }

            int idt = cargarorigo ? _idtero : 0;

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dt;
            // The cast to uint matches the suct_id column type. A boxed int does not equal a boxed
            // uint, so the selection would not match and nothing would be selected.
            cbTerminales.SelectedValue = (uint)idt;
        }

        /// <summary>
        /// The TOTAL RECIBOS column is shown only if the user holds all three permissions: current
        /// totals, totals of earlier dates, and printing totals.
        /// </summary>
        private void CargarPerfilUsuario()
        {
            bool ver = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            bool vef = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);
            bool imp = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

            bool vert = (ver && vef && imp);

            dgvcTotalRecibosX.Visible = vert;
        }

        /// <summary>
        /// Decides whether the user may see the selected cut. Today's cuts need
        /// "vertotalesdeventa". Cuts from any other date, or no selection at all (fecha stays
        /// 1/1/1900), need "vertotalesdeventafechaanterior". For example, a cut started yesterday
        /// is allowed only through the second permission. If mostrar is true, a refusal shows an
        /// error alert.
        /// </summary>
        private bool ValidarPerfilUsuario(string tipo, bool mostrar)
        {
            bool ver = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            bool vef = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);
            DateTime datenow = DateTime.Now.Date;

            int idsucursal = 0;
            int idterminal = 0;
            int idcorte = 0;
            DateTime fechacorte = new DateTime(1900, 1, 1);

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechacorte, tipo);
            // fechacorte is the date part of the row's start time, so any hour of today matches
            // datenow.
            bool b = fechacorte == datenow && ver;

            if (!b)
            {
                b = vef;
            }

            if (!b && mostrar)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", "NO TIENE PERMISOS");
            }

            return b;
        }

        /// <summary>
        /// The live search runs on each keystroke. It clears the grid, resets the dates to today
        /// and the month to the current month, and searches only when the trimmed text has at least
        /// two characters. For example, "a" leaves the grid empty and "ab" searches. It passes
        /// true, 0 and 5, where the full search passes false, 0 and 0.
        /// </summary>
        private void BuscarCortesX()
        {
            ResetBusqueda();

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            cbMeses.SelectedIndex = DateTime.Now.Month;

            string texto = txtBuscar.Text.Trim();
            bool b = texto.Length > 1;

            if (!b) { return; }

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            DataTable dt = ClassCxLoc.LeerCortesX(idsucursal, idterminal, texto, true, 0, 5, _idsuco, _idtero);
            LlenarGrids(dt);
        }

        /// <summary>
        /// The full search runs from Ctrl+Enter or the search icon. It accepts text of a single
        /// character, and with empty text it restores the cursor and leaves the grid empty.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            ResetBusqueda();

            Cursor = Cursors.WaitCursor;

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string texto = txtBuscar.Text.Trim();
            bool b = texto.Length > 0;

            if (!b) { Cursor = Cursors.Default; return; }

            DataTable dt = ClassCxLoc.LeerCortesX(idsucursal, idterminal, texto, false, 0, 0, _idsuco, _idtero);
            LlenarGrids(dt);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the cuts of one year and month for the selected branch and terminal. The search
        /// text is cleared first. This runs from the focused month combo, so the guarded
        /// TextChanged handler does not search again.
        /// </summary>
        private void CargarMeses(int anio, int mes)
        {
            Cursor = Cursors.WaitCursor;

            txtBuscar.Clear();
            ResetBusqueda();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            DataTable dt = ClassCxLoc.LeerCortesXtwice(idsucursal, idterminal, anio, mes, _idsuco, _idtero);
            LlenarGrids(dt);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the cuts between the two picked dates. Focus moves to the end date first, so
        /// clearing the text and setting the month index to 0 do not start their own guarded
        /// handlers.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;

            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            ResetBusqueda();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime fechainicio = dtpFechaInicio.Value;
            DateTime fechafin = dtpFechaFin.Value;

            DataTable dt = ClassCxLoc.LeerCortesX(idsucursal, idterminal, fechainicio, fechafin, _idsuco, _idtero);
            LlenarGrids(dt);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Refills the grid from a cuts table. Visible cells get the formatted values, and hidden
        /// cells keep the ids and the closed flag that CorteIds, CerrarCorteX and ImprimirCorteX
        /// read back. An empty or missing table leaves the grid empty.
        /// </summary>
        private void LlenarGrids(DataTable dtcortes)
        {
            dgvCortesX.Rows.Clear();

            bool b = ClassAb.DatatableWhithRows(dtcortes);
            if (!b) { return; }
            foreach (DataRow dr in dtcortes.Rows)
            {
                int idcx = Convert.ToInt32(dr["corx_id"]);
                int idcz = Convert.ToInt32(dr["corx_idcortez"]);
                int idsucursal = Convert.ToInt32(dr["corx_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["corx_idterminal"]);
                int cerrado = Convert.ToInt32(dr["corx_cerrado"]);
                bool bcerrado = Convert.ToBoolean(dr["corx_cerrado"]);
                string fi = Convert.ToDateTime(dr["corx_horainicio"]).ToString("g");
                DateTime ffdate = Convert.ToDateTime(dr["corx_horafin"]);
                string uic = dr["corx_cajeroinicio"].ToString();
                string ufc = dr["corx_cajerofin"].ToString();
                // The format gives two decimals and a thousands group separator, using the current
                // culture's symbols. For example, 1234.5 becomes "1,234.50".
                string totalrec = Convert.ToDecimal(dr["corx_totalrecibos"]).ToString("###,##0.00");

                // ClassTermiLoc is replaced for each row so the label can use that row's terminal
                // number and letter. After the loop it describes the last row's terminal.
                ClassTermiLoc = new claseSucursalesTerminalesLocal(idterminal);

                // For example, terminal number 3, letter "B" and cut id 45 give the label "3B 45".
                string corte = ClassTermiLoc.Numero.ToString() + ClassTermiLoc.Letra + " " + idcx.ToString();
                // An end time in or before 1900 means the cut has no end time, so the cell is left
                // blank.
                string ff = ffdate.Year <= 1900 ? string.Empty : ffdate.ToString("g");

                _img = bcerrado ? _imgcheck : _imgblanco;

                dgvCortesX.Rows.Add(1);

                // AllowUserToAddRows is false, so the row just added is always the last one.
                int rowcrt = dgvCortesX.RowCount - 1;

                dgvCortesX.Rows[rowcrt].Cells["dgvcCerradoXimg"].Value = _img;
                dgvCortesX.Rows[rowcrt].Cells["dgvcCorteX"].Value = corte;
                dgvCortesX.Rows[rowcrt].Cells["dgvcFechaInicioX"].Value = fi;
                dgvCortesX.Rows[rowcrt].Cells["dgvcFechaCierreX"].Value = ff;
                dgvCortesX.Rows[rowcrt].Cells["dgvcUsuarioInicioX"].Value = uic;
                dgvCortesX.Rows[rowcrt].Cells["dgvcUsuarioCierreX"].Value = ufc;
                dgvCortesX.Rows[rowcrt].Cells["dgvcTotalRecibosX"].Value = totalrec;
                dgvCortesX.Rows[rowcrt].Cells["dgvcIdCorteX"].Value = idcx;
                dgvCortesX.Rows[rowcrt].Cells["dgvcIdCorteZ"].Value = idcz;
                dgvCortesX.Rows[rowcrt].Cells["dgvcIdSucursalX"].Value = idsucursal;
                dgvCortesX.Rows[rowcrt].Cells["dgvcIdTerminalX"].Value = idterminal;
                dgvCortesX.Rows[rowcrt].Cells["dgvcCerradoXint"].Value = cerrado;
            }
        }

        /// <summary>
        /// Opens the detail dialog for the selected X cut, after the date-permission check. If
        /// nothing is selected, CorteIds returns branch 0 and the method stops.
        /// </summary>
        private void MostrarDetalleX()
        {
            int idsucursal = 0;
            int idterminal = 0;
            int idcorte = 0;
            DateTime fecha = new DateTime(1900, 1, 1);
            string tipocorte = "x";

            if (!ValidarPerfilUsuario(tipocorte, true)) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fecha, tipocorte);

            if (idsucursal <= 0) { return; }

            using (frmCortesDetalladoZX frmcd = new frmCortesDetalladoZX())
            {
                frmcd._IdSucursalCorte = idsucursal;
                frmcd._IdTerminalCorte = idterminal;
                frmcd._IdCorte = idcorte;
                frmcd._TipoCorte = tipocorte;
                frmcd.ShowDialog();
            }
        }

        private void ImprimirConteoX()
        {
            int idsucursal = 0;
            int idterminal = 0;
            int idcorte = 0;
            DateTime fecha = new DateTime(1900, 1, 1);
            string tipocorte = "x";

            if (!ValidarPerfilUsuario(tipocorte, true)) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fecha, tipocorte);

            if (idsucursal <= 0) { return; }

            ImprimirConteo(idsucursal, idterminal, idcorte);
        }

        /// <summary>
        /// Reads the cut, its cash breakdown, its other-payment breakdown and the ticket format,
        /// then prints the entered count. The local catalogue is used when the cut belongs to this
        /// terminal; otherwise the cloud catalogue is used. It passes true as the first argument;
        /// ImprimirDocsXbase passes false.
        /// </summary>
        private void ImprimirConteo(int idsucursal, int idterminal, int idcx)
        {
            string catalogo = _idtero == idterminal ? ClassAb.Clocal : ClassAb.Cnube;

            DataTable dtcx = ClassCxLoc.LeerCorteXSingle(idsucursal, idterminal, idcx, catalogo);
            DataTable dtefectivo = ClassCxLoc.LeerDistribucionEfectivoX(idsucursal, idterminal, idcx, catalogo);
            DataTable dtotros = ClassCxLoc.LeerDistribucionOtrosX(idsucursal, idterminal, idcx, catalogo);
            DataTable dtformato = ClassTicLoc.LeerFormatoTicket(idsucursal);
            bool vista = true;

            bool vert = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            bool ImprimirHora = ClassAmbCxLoc.Imprimirhora;
            ClassImprimirCorte.ImprimirConteoIngresadoCx(vista, vert, ImprimirHora, dtcx, dtefectivo, dtotros, dtformato);
        }

        private void ImprimirDocsX()
        {
            int idsucursal = 0;
            int idterminal = 0;
            int idcorte = 0;
            string tipocorte = "x";
            DateTime fecha = new DateTime(1900, 1, 1);

            if (!ValidarPerfilUsuario(tipocorte, true)) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fecha, tipocorte);

            if (idsucursal <= 0) { return; }

            ImprimirDocsXbase(idsucursal, idterminal, idcorte, tipocorte);
        }

        /// <summary>
        /// Reads a cut of another terminal through ClassCx, and a cut of this terminal from the
        /// local catalogue. The result is then passed to ImprimirDocs together with the ticket
        /// format.
        /// </summary>
        private void ImprimirDocsXbase(int idsucursal, int idterminal, int idcorte, string tipocorte)
        {
            bool catremoto = _idtero == idterminal ? false : true; ;
            DataTable dtformato = ClassTicLoc.LeerFormatoTicket(idsucursal);
            DataTable dtcx = new DataTable();

            if (catremoto)
            {
                dtcx = ClassCx.LeerCorteXSingle(idsucursal, idterminal, idcorte);
            }
            else
            {
                dtcx = ClassCxLoc.LeerCorteXSingle(idsucursal, idterminal, idcorte, ClassAb.Clocal);
            }

            bool vista = false;
            bool ImprimirHora = ClassAmbCxLoc.Imprimirhora;
            ClassImprimirCorte.ImprimirDocs(vista, ImprimirHora, idsucursal, idterminal, idcorte, tipocorte, dtcx, dtformato);
        }

        /// <summary>
        /// nube is true when the cut belongs to another terminal or when "TODAS" is selected in the
        /// terminal combo. With "TODAS", even a local cut is shown from the cloud.
        /// </summary>
        private void MostrarCorteX()
        {
            int idsucursal = 0;
            int idterminal = 0;
            int idcorte = 0;
            DateTime fecha = new DateTime(1900, 1, 1);
            int idterminalsele = Convert.ToInt32(cbTerminales.SelectedValue);
            string tipocorte = "x";

            if (!ValidarPerfilUsuario(tipocorte, true)) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fecha, tipocorte);

            if (idsucursal <= 0) { return; }

            bool nube = idterminal != _idtero || idterminalsele == 0 ? true : false;

            using (frmCortesMostrar frmcm = new frmCortesMostrar())
            {
                frmcm._IdSucursal = idsucursal;
                frmcm._IdTerminal = idterminal;
                frmcm._IdCorte = idcorte;
                frmcm._TipoCorte = tipocorte;
                frmcm._Nube = nube;
                frmcm.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the Z cut through ClassCz or ClassCzLoc depending on catremoto, then prints its
        /// documents with the Z setting for the hour.
        /// </summary>
        private void ImprimirDocsZbase(int idsucursal, int idterminal, int idcorte, string tipocorte)
        {
            bool catremoto = _idsuco == idterminal ? false : true; ;
            DataTable dtformato = ClassTicLoc.LeerFormatoTicket(idsucursal);
            DataTable dtcz = new DataTable();

            if (catremoto)
            {
                dtcz = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcorte);
            }
            else
            {
                dtcz = ClassCzLoc.LeerCorteZSingle(idsucursal, idterminal, idcorte, ClassAb.Clocal);
            }

            bool vista = false;
            bool ImprimirHora = ClassAmbCzLoc.Imprimirhora;
            ClassImprimirCorte.ImprimirDocs(vista, ImprimirHora, idsucursal, idterminal, idcorte, tipocorte, dtcz, dtformato);
        }

        /// <summary>
        /// Returns the hidden ids and the start date of the selected row. Only tipo "x" is handled.
        /// For any other tipo, or when no row is selected, the outputs stay at 0 and 1/1/1900, and
        /// callers check idsucursal &lt;= 0 to stop.
        /// </summary>
        private void CorteIds(out int idsucursal, out int idterminal, out int idcorte, out DateTime fecha, string tipo)
        {
            int idsx = 0;
            int idtx = 0;
            int idx = 0;
            DateTime fx = new DateTime(1900, 1, 1);

            switch (tipo)
            {
                case "x":

                    bool b = ClassAb.GridWhithRowsSel(dgvCortesX, 0);

                    if (b)
                    {
                        int rowindex = dgvCortesX.SelectedRows[0].Index;

                        idx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdCorteX"].Value);
                        idsx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdSucursalX"].Value);
                        idtx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdTerminalX"].Value);
                        // The start date is parsed back from the text written with the "g" format,
                        // using the current culture. Only the date part is kept.
                        fx = Convert.ToDateTime(dgvCortesX.Rows[rowindex].Cells["dgvcFechaInicioX"].Value).Date;
                    }

                    break;
            }

            idsucursal = idsx;
            idterminal = idtx;
            idcorte = idx;
            fecha = fx;
        }

        /// <summary>
        /// Closes the selected open X cut. The cash drawer opens first. Then either the count
        /// dialog (frmCortesArqueo) does the close and reports it through
        /// claseTemporalv.CorteCerrado, or the totals are computed and the cut is closed here,
        /// printed, emailed and synced. Afterwards the form either closes or marks the row as
        /// closed.
        /// </summary>
        private void CerrarCorteX()
        {
            // Cleared so that a true value left by an earlier dialog is not taken as this cut's
            // result.
            claseTemporalv.CorteCerrado = false;
            claseTemporalv.CorteCerradoTipo = string.Empty;

            // CerrarVersatilX leads to KillVersatilAll after a close. CerrarVentanaX decides
            // between closing this form and only marking the row.
            bool versa = ClassO.CerrarVersatilX;
            bool validar = ClassO.CerrarVentanaX;
            bool b = ValidarCerrarCorteX();
            if (!b) { return; }

            DateTime ffcorte = DateTime.Now;
            // ValidarCerrarCorteX has already confirmed a selected row, so SelectedRows[0] exists.
            // The row index is kept so the same row can be marked after the dialogs.
            int rowindex = dgvCortesX.SelectedRows[0].Index;
            int idcx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdCorteX"].Value);
            int idcz = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdCorteZ"].Value);
            int idsx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdSucursalX"].Value);
            int idtx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdTerminalX"].Value);
            bool indicador = false; // false solo imprime totales x en monitor // true imprime monitor y ticket
            bool indicadortkt = true;
            bool verTotales = ValidarPerfilUsuario("x", false);

            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);

            b = ClassO.ArqueoObligatorio;

            if (b)
            {
                using (frmCortesArqueo frmca = new frmCortesArqueo()) 
                {
                    frmca._IdCorteX = idcx;
                    frmca._IdCorteZ = idcz;
                    frmca._IdSucursalX = idsx;
                    frmca._IdTerminalX = idtx;
                    frmca._VerTotales = verTotales;
                    frmca.ShowDialog();
                }

                b = claseTemporalv.CorteCerrado;

                if (b)
                {
                    if (versa) { ClassAb.KillVersatilAll(); }
                    if (validar)
                    {
                        Close();
                    }
                    else
                    {
                        dgvCortesX.Rows[rowindex].Cells["dgvcCerradoXimg"].Value = _imgcheck;
                        dgvCortesX.Rows[rowindex].Cells["dgvcCerradoXint"].Value = 1;
                    }
                }
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                decimal fptotal = ClassCxLoc.LeerFormaPagoXTotal(idsx, idtx, idcx, ClassAb.Clocal);
                decimal cortrecib = ClassCxLoc.LeerCRxTotal(idsx, idtx, idcx, 0, ClassAb.Clocal);
                decimal cortrecibcancelados = ClassCxLoc.LeerCRxTotal(idsx, idtx, idcx, 1, ClassAb.Clocal);
                decimal devolarticu = ClassCxLoc.LeerDAxTotal(idsx, idtx, idcx, 0, ClassAb.Clocal);
                decimal devolarticucan = ClassCxLoc.LeerDAxTotal(idsx, idtx, idcx, 1, ClassAb.Clocal);

                // Subtracts cancelled receipts and cancelled returns from the payment-form total.
                // For example, 1000 - 50 - 20 gives a stored total of 930.
                fptotal = fptotal - cortrecibcancelados - devolarticucan;

                b = ClassCxLoc.CerrarCorteX(idsx, idtx, idcx, ClassO.IdUsuario, ClassO.Usuario,
                    ffcorte, fptotal, cortrecib, cortrecibcancelados, devolarticu, devolarticucan, 0, ClassAb.Clocal);

                if (b)
                {
                    b = ClassAmbCxLoc.Imprimircortex;

                    if (b)
                    {
                        bool verTotal = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

                        ClassImprimirCorte.ImprimirTotalesCorteX(idsx, idtx, idcx, indicador, indicadortkt, verTotal);
                    }

                    // These tables are read with the local branch and terminal (_idsuco, _idtero)
                    // and the closed cut's id. They feed the conteo section of the email.
                    DataTable dtcx = ClassCxLoc.LeerCorteXSingle(_idsuco, _idtero, idcx, ClassAb.Clocal);
                    DataTable dtefectivo = ClassCxLoc.LeerDistribucionEfectivoX(_idsuco, _idtero, idcx, ClassAb.Clocal);
                    DataTable dtdocumentos = ClassCxLoc.LeerDistribucionOtrosX(_idsuco, _idtero, idcx, ClassAb.Clocal);
                    DataTable dtformato = ClassTicLoc.LeerFormatoTicket(_idsuco);

                    EnviarCorreoX(dtcx, dtefectivo, dtdocumentos);
                    ClassAv.SincronizarDB("importandonube", "SUBIR VENTAS");

                    Cursor = Cursors.Default;

                    ClassAv.Alerta(TipoAlerta.Correcto, "CORTES", "CORTE X CERRADO");

                    if (versa) { ClassAb.KillVersatilAll(); }

                    if (validar)
                    {
                        Close();
                    }
                    else
                    {
                        dgvCortesX.Rows[rowindex].Cells["dgvcCerradoXimg"].Value = _imgcheck;
                        dgvCortesX.Rows[rowindex].Cells["dgvcCerradoXint"].Value = 1;
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    ClassAv.Alerta(TipoAlerta.Error, "CORTES", "CORTE X NO CERRADO");
                }
            }
        }

        /// <summary>
        /// Checks, in this order: the "cortesxprocesar" permission, a selected row, and a row that
        /// is not already closed. Confirmation is asked only when a count is not mandatory. When
        /// the count is mandatory, b keeps the true value from the selection check.
        /// </summary>
        private bool ValidarCerrarCorteX()
        {
            bool b = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar");
            if (!b) { return false; }

            b = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (!b) { return false; }

            bool cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);

            if (cerrado)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", "CORTE CERRADO");
                return false;
            }

            if (!ClassO.ArqueoObligatorio)
            {
                _Respuesta = false;

                // The form is passed to the alert, and the answer is read back from _Respuesta
                // once the question closes.
                ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);

                b = _Respuesta;
            }

            return b;
        }

        private void ResetBusqueda()
        {
            dgvCortesX.Rows.Clear();
        }

        /// <summary>
        /// Emails the selected cut from the button. It requires a selected row, the date
        /// permission, at least one section enabled in ClassAmbCxLoc, a configured branch mail
        /// account and at least one recipient for "cortesdecaja". The body is plain text built from
        /// the enabled sections in a fixed order: totals, count, then items sold.
        /// </summary>
        private void EnviarCorreoX()
        {
            int idsucursal = 0;
            int idterminal = 0;
            int id = 0;
            DateTime fecha = new DateTime(1900, 1, 1);

            bool b = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (!b) { return; }

            if (!ValidarPerfilUsuario("x", true)) { return; }

            b = ClassAmbCxLoc.Enviarresumentotal || ClassAmbCxLoc.Enviarconteoingresado || ClassAmbCxLoc.Enviarvendidoxarticulo;
            if (!b) { return; }

            CorteIds(out idsucursal, out idterminal, out id, out fecha, "x");

            if (idsucursal <= 0) { return; }
            if (!ValidarCuentaCorreo()) { return; }

            DataTable dtcorreos = ClassCorrMonLoc.LeerCorreos("cortesdecaja");
            b = ClassAb.DatatableWhithRows(dtcorreos);
            // The inner check repeats the outer one, so the method returns right after the alert.
            if (!b) { ClassAv.Alerta(TipoAlerta.Error, "CORREOS", "NO HAY CORREOS PARA REPORTAR CORTES"); if (!b) { return; } }

            Cursor = Cursors.WaitCursor;

            string body = Environment.NewLine;
            string emsj = string.Empty;
            int rowindex = dgvCortesX.SelectedRows[0].Index;
            // anchomax sets the text width, 40 characters, used by the section builders.
            int anchomax = 40;
            // bool80mm is true for a cut of another terminal. It is passed to the 80 mm formatter
            // and also selects the cloud catalogue for the count section.
            bool bool80mm = _idtero == idterminal ? false : true;
            bool verTotal = false;
            bool ImprimirHoraEnviar = ClassAmbCxLoc.Imprimirhora;
            string ecabecero = ClassImpri80mm.EncabezadoCorte(idsucursal, idterminal, id, "x", anchomax, bool80mm, 0);

            if (ClassAmbCxLoc.Enviarresumentotal)
            {
                emsj += ecabecero;
                emsj += ClassImpri80mm.BodyTotales(idsucursal, idterminal, id, "x", anchomax, bool80mm, verTotal);
                emsj += body + body;
                emsj += "==================================================" + body;
                emsj += "==================================================" + body;
            }

            if (ClassAmbCxLoc.Enviarconteoingresado)
            {
                string catalogo = bool80mm ? ClassAb.Cnube : ClassAb.Clocal;
                DataTable dtcx = ClassCxLoc.LeerCorteXSingle(idsucursal, idterminal, id, catalogo);
                DataTable dtefectivo = ClassCxLoc.LeerDistribucionEfectivoX(idsucursal, idterminal, id, catalogo);
                DataTable dtdocumentos = ClassCxLoc.LeerDistribucionOtrosX(idsucursal, idterminal, id, catalogo);
                DataTable dtformato = ClassTicLoc.LeerFormatoTicket(_idsuco);

                emsj += ClassImpri80mm.BodyDistribucionCorteX(dtcx, dtefectivo, dtdocumentos, ImprimirHoraEnviar, anchomax);
                emsj += body + body;
                emsj += "===================================" + body;
                emsj += "===================================" + body;
            }

            if (ClassAmbCxLoc.Enviarvendidoxarticulo)
            {
                emsj += ecabecero;
                emsj += ClassImpri80mm.BodyListaArticulos(idsucursal, idterminal, id, "x", anchomax, bool80mm);
                emsj += body + body;
                emsj += "==================================================" + body;
                emsj += "==================================================" + body;
            }

            // The sender is the branch account shown with its trade name. Each recipient address
            // is trimmed and lower-cased.
            MailMessage cmail = new MailMessage();
            cmail.From = new MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);

            foreach (DataRow dr in dtcorreos.Rows)
            {
                string _cuenta = dr["cor_cuenta"].ToString().Trim().ToLower();
                cmail.To.Add(_cuenta);
            }

            cmail.Subject = ClassSucOLoc.Nombre + " CORTE DE CAJA X " + DateTime.Now.ToString("dd MMMM yyyy hh:mm tt");
            cmail.Body = emsj;
            cmail.IsBodyHtml = false;
            cmail.Priority = MailPriority.High;
            cmail.SubjectEncoding = Encoding.UTF8;
            cmail.BodyEncoding = Encoding.UTF8;

            SmtpClient xMailSmtp = new SmtpClient();
            xMailSmtp.Host = ClassSucLoc.ServidorCorreo;
            xMailSmtp.Port = ClassSucLoc.PuertoCorreoint;

            // With authentication on, the branch account and its password are used; otherwise the
            // process's default network credentials are used.
            if (ClassSucLoc.AutenticacionCorreo)
            {
                xMailSmtp.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
            }
            else
            {
                xMailSmtp.Credentials = CredentialCache.DefaultNetworkCredentials;
            }

            xMailSmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            xMailSmtp.EnableSsl = ClassSucLoc.SslCorreo;

            Cursor = Cursors.Default;

            // The send happens inside frmLoaderEnviarCorreo. Its result comes back through
            // claseTemporalv.Seleccionado, which decides the alert shown below.
            using (frmLoaderEnviarCorreo frmLec = new frmLoaderEnviarCorreo())
            {
                frmLec.Correo = cmail;
                frmLec.SMTP = xMailSmtp;
                frmLec.Mensaje = "CORREOS...";
                frmLec.ShowDialog();
            }

            string resp = claseTemporalv.Seleccionado ? "CORREO ENVIADO" : "CORREO NO ENVIADO";
            TipoAlerta tipo = claseTemporalv.Seleccionado ? TipoAlerta.Correcto : TipoAlerta.Error;

            ClassAv.Alerta(tipo, "CORREOS", resp);

            // The message and client are disposed only here, after the dialog has returned.
            cmail.Dispose();
            xMailSmtp.Dispose();
        }

        /// <summary>
        /// Variant called from CerrarCorteX after a close. It takes the count tables already read
        /// there and skips the date-permission check. It always uses false for bool80mm, and
        /// otherwise builds and sends the same email as the button version.
        /// </summary>
        private void EnviarCorreoX(DataTable dtcx, DataTable dtefectivo, DataTable dtdocumentos)
        {
            int idsucursal = 0;
            int idterminal = 0;
            int id = 0;
            DateTime fecha = new DateTime(1900, 1, 1);

            bool b = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (!b) { return; }

            b = ClassAmbCxLoc.Enviarresumentotal || ClassAmbCxLoc.Enviarconteoingresado || ClassAmbCxLoc.Enviarvendidoxarticulo;
            if (!b) { return; }

            CorteIds(out idsucursal, out idterminal, out id, out fecha, "x");

            if (idsucursal <= 0) { return; }
            if (!ValidarCuentaCorreo()) { return; }

            DataTable dtcorreos = ClassCorrMonLoc.LeerCorreos("cortesdecaja");
            b = ClassAb.DatatableWhithRows(dtcorreos);
            if (!b) { ClassAv.Alerta(TipoAlerta.Error, "CORREOS", "NO HAY CORREOS PARA REPORTAR CORTES"); if (!b) { return; } }

            Cursor = Cursors.WaitCursor;

            string body = Environment.NewLine;
            string emsj = string.Empty;
            int rowindex = dgvCortesX.SelectedRows[0].Index;
            int anchomax = 40;
            bool bool80mm = false;
            bool verTotal = false;
            bool ImprimirHoraEnviar = ClassAmbCxLoc.Imprimirhora;
            string ecabecero = ClassImpri80mm.EncabezadoCorte(idsucursal, idterminal, id, "x", anchomax, bool80mm, 0);

            if (ClassAmbCxLoc.Enviarresumentotal)
            {
                emsj += ecabecero;
                emsj += ClassImpri80mm.BodyTotales(idsucursal, idterminal, id, "x", anchomax, bool80mm, verTotal);
                emsj += body + body;
                emsj += "==================================================" + body;
                emsj += "==================================================" + body;
            }

            if (ClassAmbCxLoc.Enviarconteoingresado)
            {
                emsj += ClassImpri80mm.BodyDistribucionCorteX(dtcx, dtefectivo, dtdocumentos, ImprimirHoraEnviar, anchomax);
                emsj += body + body;
                emsj += "===================================" + body;
                emsj += "===================================" + body;
            }

            if (ClassAmbCxLoc.Enviarvendidoxarticulo)
            {
                emsj += ecabecero;
                emsj += ClassImpri80mm.BodyListaArticulos(idsucursal, idterminal, id, "x", anchomax, bool80mm);
                emsj += body + body;
                emsj += "==================================================" + body;
                emsj += "==================================================" + body;
            }

            MailMessage cmail = new MailMessage();
            cmail.From = new MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);

            foreach (DataRow dr in dtcorreos.Rows)
            {
                string _cuenta = dr["cor_cuenta"].ToString().Trim().ToLower();
                cmail.To.Add(_cuenta);
            }

            cmail.Subject = ClassSucOLoc.Nombre + " CORTE DE CAJA X " + DateTime.Now.ToString("dd MMMM yyyy hh:mm tt");
            cmail.Body = emsj;
            cmail.IsBodyHtml = false;
            cmail.Priority = MailPriority.High;
            cmail.SubjectEncoding = Encoding.UTF8;
            cmail.BodyEncoding = Encoding.UTF8;

            SmtpClient xMailSmtp = new SmtpClient();
            xMailSmtp.Host = ClassSucLoc.ServidorCorreo;
            xMailSmtp.Port = ClassSucLoc.PuertoCorreoint;

            if (ClassSucLoc.AutenticacionCorreo)
            {
                xMailSmtp.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
            }
            else
            {
                xMailSmtp.Credentials = CredentialCache.DefaultNetworkCredentials;
            }

            xMailSmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            xMailSmtp.EnableSsl = ClassSucLoc.SslCorreo;

            Cursor = Cursors.Default;

            using (frmLoaderEnviarCorreo frmLec = new frmLoaderEnviarCorreo())
            {
                frmLec.Correo = cmail;
                frmLec.SMTP = xMailSmtp;
                frmLec.Mensaje = "CORREOS...";
                frmLec.ShowDialog();
            }

            string resp = claseTemporalv.Seleccionado ? "CORREO ENVIADO" : "CORREO NO ENVIADO";
            TipoAlerta tipo = claseTemporalv.Seleccionado ? TipoAlerta.Correcto : TipoAlerta.Error;

            ClassAv.Alerta(tipo, "CORREOS", resp);

            cmail.Dispose();
            xMailSmtp.Dispose();
        }

        /// <summary>
        /// Checks the branch account, server, port and password in that order. It alerts on the
        /// first one that is blank after trimming and returns false. It returns true only when all
        /// four are present.
        /// </summary>
        private bool ValidarCuentaCorreo()
        {
            bool b = ClassSucLoc.CuentaCorreo.Trim().Length > 0;

            if (!b)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO DE SUCURSAL", "CORREO NO CONFIGURADO");
                return false;
            }

            b = ClassSucLoc.ServidorCorreo.Trim().Length > 0;

            if (!b)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO DE SUCURSAL", "SERVIDOR NO CONFIGURADO");
                return false;
            }

            b = ClassSucLoc.PuertoCorreo.Trim().Length > 0;

            if (!b)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO DE SUCURSAL", "PUERTO NO CONFIGURADO");
                return false;
            }

            b = ClassSucLoc.PassCorreo.Trim().Length > 0;

            if (!b)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREO DE SUCURSAL", "CONTRASEÑA NO CONFIGURADA");
                return false;
            }

            return b;
        }

        /// <summary>
        /// Prints the totals of the selected X cut after the date-permission check. The nube value
        /// comes from the terminal combo, not from the row. It is true whenever the combo shows
        /// another terminal or "TODAS" (0).
        /// </summary>
        private void ImprimirCorteX()
        {
            bool b = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (!b) { return; }

            if (!ValidarPerfilUsuario("x", true)) { return; }

            Cursor = Cursors.WaitCursor;

            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool nube = idterminal == _idtero ? false : true;
            bool indicador = false; // false solo imprime totales x en monitor // true imprime monitor y ticket
            bool verTotal = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            int rowindex = dgvCortesX.SelectedRows[0].Index;
            int idcx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdCorteX"].Value);
            int idsx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdSucursalX"].Value);
            int idtx = Convert.ToInt32(dgvCortesX.Rows[rowindex].Cells["dgvcIdTerminalX"].Value);

            ClassImprimirCorte.ImprimirTotalesCorteX(idsx, idtx, idcx, nube, indicador, verTotal);

            Cursor = Cursors.Default;
        }
        #endregion
    }
}
