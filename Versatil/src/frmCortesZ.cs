/*
 * Lists Z cash closings for a branch and terminal in a grid and runs actions on the selected
 * closing: close, print, e-mail, show, detail, reprint documents and re-upload. The rows come from
 * a typed search, a year and month, or a date range. Setup waits for the Shown event. There the
 * current terminal's branch and terminal ids are stored in _idsuco and _idtero, and those two
 * fields decide what counts as local, what may be closed or uploaded, and how the stored-procedure
 * names are built. Every query ends in LlenarGrids, which writes visible text plus hidden id and
 * closed-flag columns; each action reads the selected row back by column name, mostly through
 * CorteIds. Actions that change data check permissions, then ask for confirmation by clearing
 * _Respuesta and showing a question alert that receives this form.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;

namespace Versatil {
    public class frmCortesZ : Form {
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Branch id of this terminal, taken from ClassO in Inicializar. It is compared with row
        /// and filter values, passed to the local total and close calls, and used in the names of
        /// the delete and reset procedures.
        /// </summary>
        int _idsuco;
        /// <summary>
        /// Terminal id of this terminal, taken from ClassO in Inicializar. A row whose terminal
        /// differs from it is read or printed through the remote path in several actions.
        /// </summary>
        int _idtero;
        Image _imgblanco;
        Image _imgcheck;
        /// <summary>
        /// Holds only the image picked for the row being added in LlenarGrids; each row overwrites
        /// it.
        /// </summary>
        Image _img;

        /// <summary>
        /// Created in Inicializar with the argument 1, so it is null until the form has been shown.
        /// It supplies the branch, terminal, company, user, permission set and the close-related
        /// settings that the rest of the form reads.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
        /// <summary>
        /// These helpers are built in Inicializar from the branch id (the terminal id for
        /// ClassTermiLoc), so none of them can be used before the Shown event.
        /// </summary>
        ZalviVan.claseAmbCorZLocal ClassAmbCzLoc;
        ZalviVan.claseAmbCorXLocal ClassAmbCxLoc;
        ZalviVan.claseSucursalesaLocal ClassSucLoc;
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        ZalviVan.claseSucursalesTerminalesLocal ClassTermiLoc;
        ZalviVan.claseSucursalesImpresorasLocal ClassImpreLoc;
        /// <summary>
        /// ClassCz and ClassCx supply the statements and reads used against the remote side: the
        /// single-closing read for another terminal and the delete batch in BorrarCorteNube. The
        /// Local classes below read and update this terminal's own data.
        /// </summary>
        ZalviVan.claseCortesZ ClassCz = new ZalviVan.claseCortesZ();
        ZalviVan.claseCortesX ClassCx = new ZalviVan.claseCortesX();
        ZalviVan.claseRestCuentas ClassCuentasServer = new ZalviVan.claseRestCuentas();
        ZalviVan.claseCortesZLocal ClassCzLoc = new ZalviVan.claseCortesZLocal();
        ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        /// <summary>
        /// ClassImprimirCorte prints totals and documents, and ClassImpri80mm builds the text
        /// blocks that make up the e-mail body.
        /// </summary>
        ZalviVan.claseImprimirCortes ClassImprimirCorte = new ZalviVan.claseImprimirCortes();
        ZalviVan.claseImprimir80mmCortes ClassImpri80mm = new ZalviVan.claseImprimir80mmCortes();
        ZalviVan.claseCorreosMonitoresLocal ClassCorrMonLoc = new ZalviVan.claseCorreosMonitoresLocal();
        ZalviVan.claseConsecutivosLocal ClassConsecLoc = new ZalviVan.claseConsecutivosLocal();
        ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();
        ZalviVan.ClaseAssortedDataTables ClassAd = new ZalviVan.ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        IContainer components;
        DataGridView dgvCortesZ;
        GroupBox gbBusqueda;
        PictureBox pbBuscar;
        Label lblFolio;
        TextBox txtBuscar;
        ComboBox cbMeses;
        PictureBox pbRango;
        Label label11;
        DateTimePicker dtpFechaFin;
        Label label10;
        Label label9;
        DateTimePicker dtpFechaInicio;
        Label lblTerminal;
        ComboBox cbTerminales;
        ComboBox cbSucursales;
        Label label1;
        ComboBox cbAnio;
        Label label5;
        DataGridViewImageColumn dgvcCerradoZimg;
        DataGridViewTextBoxColumn dgvcCorteZ;
        DataGridViewTextBoxColumn dgvcFechaInicioZ;
        DataGridViewTextBoxColumn dgvcFechaCierreZ;
        DataGridViewTextBoxColumn dgvcUsuarioInicioZ;
        DataGridViewTextBoxColumn dgvcUsuarioCierreZ;
        DataGridViewTextBoxColumn dgvcTotalRecibosZ;
        DataGridViewTextBoxColumn dgvcIdCorteZ;
        DataGridViewTextBoxColumn dgvcIdSucursalZ;
        DataGridViewTextBoxColumn dgvcIdTerminalZ;
        DataGridViewTextBoxColumn dgvcCerradoZint;
        Panel panel1;
        PictureBox pictureBox1;
        Button btnCerrarZ;
        Panel panel3;
        PictureBox pictureBox3;
        Button btnEnviarZ;
        Panel panel4;
        PictureBox pictureBox4;
        Button btnImprimirZ;
        Panel panel5;
        PictureBox pictureBox5;
        Button btnMostrarZ;
        Panel panel6;
        PictureBox pictureBox6;
        Button btnDetalleZ;
        Panel panel7;
        PictureBox pictureBox7;
        Button btnSubirZ;
        Panel panel15;
        PictureBox pictureBox15;
        Button btnImprimirDocsZ;

        /// <summary>
        /// Answer of the last question alert. Every confirmation in this form sets it to false,
        /// shows the alert with this form as owner, and reads it as soon as the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Set by whoever opens the form. When true, ValidarCuentasAbiertas blocks a Z close while
        /// the server reports open accounts for this branch; left at its default false, that check
        /// is skipped.
        /// </summary>
        public bool _ValidarCuentasAbiertasRestaurant { get; set; }

        /// <summary>
        /// Only builds the controls. No data is read here; loading waits for the Shown handler.
        /// </summary>
        public frmCortesZ()
        {
            InitializeComponent();
        }
        private void frmCortesZ_Load(object sender, EventArgs e) {
            // The window is placed slightly off-screen and made larger than the working area so
            // that its borders fall outside the visible area.
            Location = new Point(-10, 0);
            // The 20 extra pixels of width cover 10 hidden past the left edge and 10 past the
            // right. The height gains 10 with the top at 0, so only the bottom border is pushed
            // out.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is on, so Escape pressed in any child control reaches this handler and closes
        /// the form.
        /// </summary>
        private void frmCortesZ_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Loading in Shown lets the window appear first, with the queries in Inicializar running
        /// once it is visible.
        /// </summary>
        private void frmCortesZ_Shown(object sender, EventArgs e) {
            Inicializar();
        }
        private void btnCerrarZ_Click(object sender, EventArgs e) {
            CerrarCorteZ();
        }
        private void btnEnviarZ_Click(object sender, EventArgs e) {
            // true means the user's viewing permission is checked before sending. The automatic
            // send after a close passes false.
            EnviarCorreoZ(true);
        }
        private void btnImprimirZ_Click(object sender, EventArgs e) {
            ImprimirCorteZ();
        }
        private void btnMostrarZ_Click(object sender, EventArgs e) {
            MostrarCorteZ();
        }
        private void btnDetalleZ_Click(object sender, EventArgs e) {
            MostrarDetalleZ();
        }
        private void btnSubirZ_Click(object sender, EventArgs e) {
            SubirCorteZ();
        }
        private void btnImprimirDocsZ_Click(object sender, EventArgs e) {
            ImprimirDocsZ();
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e) {
            // Only typing by the user triggers a search. Text changes made from code, such as
            // Clear in CargarMeses, do not.
            if (ActiveControl == txtBuscar) {
                BuscarCortesZ();
            }
        }
        /// <summary>
        /// Plain Enter does nothing here; only Ctrl+Enter runs the full search. Down moves focus
        /// into the grid only when it has rows, so arrow keys can pick a closing.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    if (e.Control) {
                        BuscarTodasLasCoincidencias();
                    }
                    break;
                case Keys.Down:
                    if (dgvCortesZ.RowCount > 0) {
                        dgvCortesZ.Focus();
                    }
                    break;
            }
        }
        private void pbBuscar_Click(object sender, EventArgs e) {
            BuscarTodasLasCoincidencias();
        }
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e) {
            // Changing the year only empties the grid. Rows for the new year load once a month is
            // picked or a search runs. Binding the year list in Inicializar raises this too, which
            // only clears the still-empty grid.
            ResetBusqueda();
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e) {
            // Only a change made by the user reloads. Changes made from code, such as in
            // BuscarCortesZ or CargarRango, do not trigger a query.
            if (ActiveControl == cbMeses) {
                // The selected values come from the year and month tables bound in Inicializar,
                // and are turned into the numbers the month query expects.
                int anio = Convert.ToInt32(cbAnio.SelectedValue);
                int mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(anio, mes);
            }
        }
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    // Enter in the start date moves on to the end date, and Enter there runs the
                    // range query, so the two dates can be entered from the keyboard.
                    dtpFechaFin.Focus();
                    break;
            }
        }
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Enter:
                    CargarRango();
                    break;
            }
        }
        private void pbRango_Click(object sender, EventArgs e) {
            CargarRango();
        }
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e) {
            // Changing the branch clears results and rebuilds the terminal list with "TODAS"
            // selected.
            if (ActiveControl == cbSucursales) {
                ResetBusqueda();
                CargarTerminales(false);
            }
        }
        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e) {
            // A terminal change clears the grid but runs no query; the user must search or pick a
            // month again.
            if (ActiveControl == cbTerminales) {
                ResetBusqueda();
            }
        }

        /// <summary>
        /// Runs once per opening of the form. The order matters: ClassO must exist before the id
        /// fields are read, the ids before the branch-scoped helpers are built, and the branch
        /// combo must be bound and selected before CargarTerminales reads its value.
        /// </summary>
        private void Inicializar() {
            txtBuscar.Focus();

            // The shared closing flags in claseTemporalv are cleared each time the form opens.
            claseTemporalv.CorteCerrado = false;
            claseTemporalv.CorteCerradoTipo = string.Empty;

            // All per-terminal settings below come from this object, so it is created first.
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            ClassAmbCzLoc = new ZalviVan.claseAmbCorZLocal(_idsuco);
            ClassAmbCxLoc = new ZalviVan.claseAmbCorXLocal(_idsuco);
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(_idsuco);
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(_idsuco);
            ClassTermiLoc = new ZalviVan.claseSucursalesTerminalesLocal(_idtero);
            ClassImpreLoc = new ZalviVan.claseSucursalesImpresorasLocal(_idsuco);

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The list is for the current company; the true argument is passed on to
            // LeerSucursalesFormateadas as it stands.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = _idsuco.ToString();
            // true preselects this terminal rather than "TODAS", so the first load shows only this
            // terminal's closings.
            CargarTerminales(true);
            CargarPerfilUsuario();

            // When terminal selection is locked, both filters stay on this terminal's own branch
            // and terminal.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;

            // The starting year and month come from ClassCzLoc rather than from the system clock.
            int anio = ClassCzLoc.CorteZAnioActual();
            int mes = ClassCzLoc.CorteZMesActual();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            // Setting the year from code raises cbAnio_SelectedValueChanged, which only clears the
            // grid; the rows come from CargarMeses at the end.
            cbAnio.SelectedValue = anio;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // The index equals the month number. This relies on the month list holding an extra
            // item at index 0.
            cbMeses.SelectedIndex = mes;

            // Called explicitly, because selecting the month from code does not reach the month
            // handler while another control has focus.
            CargarMeses(anio, mes);
        }
        /// <summary>
        /// Attaches the shared mouse-wheel handler to the branch and terminal combos.
        /// </summary>
        private void DeshabilitarMouseWheel() {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Builds its own table instead of binding the query result directly, so that the "TODAS"
        /// row and the joined number-and-letter label can be added. It reads the branch from
        /// cbSucursales, so that combo must already hold a value.
        /// </summary>
        private void CargarTerminales(bool cargarorigo) {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassTermiLoc.LeerTerminales(idsucursal);

            DataTable dtx = new DataTable();
            // suct_id is typed UInt32, so the value later set in SelectedValue has to be a uint
            // for the match to succeed.
            dtx.Columns.Add("suct_id", typeof(System.UInt32));
            dtx.Columns.Add("suct_descripcion", typeof(System.String));

            // Row 0, "TODAS", lets the queries cover every terminal of the branch.
            dtx.Rows.Add(0, "TODAS");

            foreach (DataRow drx in dt.Rows) {
                int idx = Convert.ToInt32(drx["suct_id"]);
                int numx = Convert.ToInt32(drx["suct_numero"]);
                string letx = drx["suct_letra"].ToString();
                // The label joins the terminal number and letter. For example, 2 and "B" give
                // "2B".
                dtx.Rows.Add(idx, numx.ToString() + letx);
            }

            // On first load, this terminal is preselected. After a branch change, the selection
            // goes to "TODAS".
            int idterminal = cargarorigo ? _idtero : 0;

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtx;
            // SelectedValue finds the item by comparing values, and a boxed int is not equal to a
            // boxed uint, so the cast is what lets the preselection work; for example 0 selects
            // "TODAS".
            cbTerminales.SelectedValue = (uint)idterminal;
        }
        /// <summary>
        /// Runs once from Inicializar; the column's visibility is not recomputed later while the
        /// form is open.
        /// </summary>
        private void CargarPerfilUsuario() {
            bool vertotVentas = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            bool viewFechaOld = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);
            bool print = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

            // The receipts total column is shown only when the user holds all three permissions.
            // Missing any one hides it for every row, whatever the date.
            bool vertot = vertotVentas && viewFechaOld && print;
            dgvcTotalRecibosZ.Visible = vertot;
        }
        /// <summary>
        /// Decides from the selected row's start date. With no row selected CorteIds returns
        /// 1900-01-01, which never equals today, so only the older-date permission can pass. When
        /// mostrar is false the warning alert is not shown.
        /// </summary>
        private bool ValidarPerfilUsuario(string tipo, bool mostrar) {
            bool vertotVentas = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            bool viewFechaOld = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);
            // Only the date part is compared, matching the date-only value CorteIds returns.
            DateTime fechaHoy = DateTime.Now.Date;

            int idsucursal = 0, idterminal = 0, idcorte = 0;
            DateTime fechaSel = new DateTime(1900, 1, 1);
            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, tipo);

            // Today's closing needs only "vertotalesdeventa". Any other date, or today without
            // that permission, falls back to "vertotalesdeventafechaanterior". So a user holding
            // only the older-date permission can still open today's closing.
            bool puede = (fechaSel == fechaHoy && vertotVentas);

            // When the first test fails, the result is whatever viewFechaOld holds, so a true
            // value there always grants access.
            if (!puede) { puede = viewFechaOld; }

            if (!puede && mostrar) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "NO TIENE PERMISOS");
            }

            return puede;
        }

        /// <summary>
        /// Runs on every keystroke while the search box has focus.
        /// </summary>
        private void BuscarCortesZ() {
            // The grid, the dates and the month are reset before the length check, so even a
            // one-character entry clears the previous results.
            ResetBusqueda();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            // The month combo's index is the month number, for example index 3 for March. Index 0
            // is what CargarRango sets when a date range is used.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            string txt = txtBuscar.Text.Trim();
            // Incremental search needs at least two characters. Ctrl+Enter or the search icon run
            // the full search with just one.
            bool txtok = txt.Length > 1;
            if (!txtok) { return; }

            // A terminal value of 0 ("TODAS") is passed as it stands, letting the query cover all
            // terminals of the branch.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // The incremental search passes true with 0 and 5, while the full search passes false
            // with 0 and 0.
            DataTable dtCortesZ = ClassCzLoc.LeerCortesZ(idsucursal, idterminal, txt, true, 0, 5, _idsuco, _idtero);
            LlenarGrids(dtCortesZ);
        }
        /// <summary>
        /// Accepts a single character, unlike BuscarCortesZ, and does not touch the month combo or
        /// the date pickers.
        /// </summary>
        private void BuscarTodasLasCoincidencias() {
            ResetBusqueda();
            Cursor = Cursors.WaitCursor;

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string txt = txtBuscar.Text.Trim();
            // An empty or all-space box returns without a query, leaving the grid empty after the
            // reset above.
            bool isok = txt.Length > 0;
            if (!isok) {
                Cursor = Cursors.Default;
                return;
            }

            DataTable dtCortesZ = ClassCzLoc.LeerCortesZ(idsucursal, idterminal, txt, false, 0, 0, _idsuco, _idtero);
            LlenarGrids(dtCortesZ);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Loads one month of closings for the current branch and terminal filters. It is used by
        /// the month handler, by Inicializar and after a close.
        /// </summary>
        private void CargarMeses(int anio, int mes) {
            Cursor = Cursors.WaitCursor;
            // The search text is cleared so that the grid no longer looks as if it were filtered
            // by text.
            txtBuscar.Clear();
            ResetBusqueda();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // The month and year go to LeerCortesZtwice together with this terminal's own ids.
            DataTable dtCortesZ = ClassCzLoc.LeerCortesZtwice(idsucursal, idterminal, anio, mes, _idsuco, _idtero);

            LlenarGrids(dtCortesZ);

            // Both pickers go back to today after the load, so they never show a range that is not
            // the one listed.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists the closings between the two picker dates for the current branch and terminal
        /// filters.
        /// </summary>
        private void CargarRango() {
            Cursor = Cursors.WaitCursor;
            // Focus moves to the end date before the month is changed, so the month handler's
            // focus check fails and the index change below starts no second query.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            // Index 0 is the extra first item of the month list, so no month appears selected
            // while a range is listed.
            cbMeses.SelectedIndex = 0;

            ResetBusqueda();

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // The picker values are passed as they are, time of day included.
            DateTime fi = dtpFechaInicio.Value;
            DateTime ff = dtpFechaFin.Value;

            DataTable dtCortesZ = ClassCzLoc.LeerCortesZ(idsucursal, idterminal, fi, ff, _idsuco, _idtero);

            LlenarGrids(dtCortesZ);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from a query result. Every search path and the month and range loads
        /// end here.
        /// </summary>
        private void LlenarGrids(DataTable dtCortesZ) {
            // The grid is cleared first, so a table without rows leaves the grid empty.
            dgvCortesZ.Rows.Clear();

            bool isok = ClassAb.DatatableWhithRows(dtCortesZ);
            if (!isok) { return; }

            foreach (DataRow row in dtCortesZ.Rows) {
                // The values are read by column name, so the query must return the corz_ columns
                // used below.
                int corte = Convert.ToInt32(row["corz_id"]);
                int idsuco = Convert.ToInt32(row["corz_idsucursal"]);
                int idtero = Convert.ToInt32(row["corz_idterminal"]);
                int cerrado = Convert.ToInt32(row["corz_cerrado"]);
                // The same column feeds both the check image and the hidden integer that later
                // validations read.
                bool cer = Convert.ToBoolean(row["corz_cerrado"]);
                // "g" is the short date and time pattern of the current culture. CorteIds parses
                // this text back, so both must run under the same culture.
                string dtIni = Convert.ToDateTime(row["corz_horainicio"]).ToString("g");
                DateTime dtFin = Convert.ToDateTime(row["corz_horafin"]);
                string userIni = row["corz_cajeroinicio"].ToString();
                string userFin = row["corz_cajerofin"].ToString();
                // For example 1234.5 gives "1,234.50", with the separators of the current culture.
                string total = Convert.ToDecimal(row["corz_totalrecibos"]).ToString("###,##0.00");

                // A new terminal object is built per row to get its number and letter. After the
                // loop, the field refers to the last row's terminal.
                ClassTermiLoc = new ZalviVan.claseSucursalesTerminalesLocal(idtero);
                // For example terminal number 2, letter "B" and closing 15 give "2B 15".
                string cortename = ClassTermiLoc.Numero.ToString() + ClassTermiLoc.Letra + " " + corte.ToString();

                // An end year of 1900 or earlier means the closing has no end time yet, so the
                // cell is left empty.
                string fechafin = (dtFin.Year > 1900) ? dtFin.ToString("g") : string.Empty;
                _img = cer ? _imgcheck : _imgblanco;

                // Rows are added one at a time and filled by column name, so the hidden id columns
                // must keep these names for CorteIds and the validations.
                dgvCortesZ.Rows.Add(1);
                int rowIndex = dgvCortesZ.RowCount - 1;

                dgvCortesZ.Rows[rowIndex].Cells["dgvcCerradoZimg"].Value = _img;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcCorteZ"].Value = cortename;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcFechaInicioZ"].Value = dtIni;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcFechaCierreZ"].Value = fechafin;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcUsuarioInicioZ"].Value = userIni;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcUsuarioCierreZ"].Value = userFin;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcTotalRecibosZ"].Value = total;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcIdCorteZ"].Value = corte;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcIdSucursalZ"].Value = idsuco;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcIdTerminalZ"].Value = idtero;
                dgvCortesZ.Rows[rowIndex].Cells["dgvcCerradoZint"].Value = cerrado;
            }
        }
        /// <summary>
        /// Opens the detailed view for the selected closing after the permission check.
        /// </summary>
        private void MostrarDetalleZ() {
            int idsucursal = 0, idterminal = 0, idcorte = 0;
            DateTime fechaSel = new DateTime(1900, 1, 1);

            bool vperfil = ValidarPerfilUsuario("z", true);
            if (!vperfil) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, "z");
            // A branch id of 0 means CorteIds found no selected row.
            vperfil = idsucursal > 0;
            if (!vperfil) { return; }

            // The dialog is modal and is disposed once it closes.
            using (frmCortesDetalladoZX f = new frmCortesDetalladoZX()) {
                f._IdSucursalCorte = idsucursal;
                f._IdTerminalCorte = idterminal;
                f._IdCorte = idcorte;
                f._TipoCorte = "z";
                f.ShowDialog();
            }
        }
        private void MostrarCorteZ() {
            int idsucursal = 0, idterminal = 0, idcorte = 0;
            DateTime fechaSel = new DateTime(1900, 1, 1);
            // The terminal filter is read at click time, because it takes part in deciding whether
            // the closing is shown as remote.
            int idterminalselected = Convert.ToInt32(cbTerminales.SelectedValue);

            bool vperfil = ValidarPerfilUsuario("z", true);
            if (!vperfil) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, "z");
            vperfil = idsucursal > 0;
            if (!vperfil) { return; }

            // The closing is treated as remote when it belongs to another terminal, or when
            // "TODAS" (value 0) is selected in the terminal filter, even if the row is this
            // terminal's own.
            bool nube = (idterminal != _idtero) || (idterminalselected == 0);

            using (frmCortesMostrar f = new frmCortesMostrar()) {
                f._IdSucursal = idsucursal;
                f._IdTerminal = idterminal;
                f._IdCorte = idcorte;
                f._TipoCorte = "z";
                f._Nube = nube;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Re-sends a closed Z of this terminal: the remote copy is deleted, the local rows are
        /// reset and a sync runs.
        /// </summary>
        private void SubirCorteZ() {
            int idsucursal = 0, idterminal = 0, idcorte = 0;
            DateTime fechaSel = new DateTime(1900, 1, 1);

            // ValidarSubirCorteZ already includes the confirmation question, so when it returns
            // true the user has agreed.
            bool vopt = ValidarSubirCorteZ();
            if (!vopt) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, "z");
            vopt = idsucursal > 0;
            if (!vopt) { return; }

            // A further gate before anything is deleted; a false result stops the upload with
            // nothing changed.
            vopt = ClassA.ValidarImportarDatabasesAutomaticoZZ("SUBIR VENTAS", true);
            if (!vopt) { return; }

            // Order matters: the remote copy is deleted first, then the local rows are reset to 0,
            // then a sync runs. If the delete fails, the local data stays untouched and nothing is
            // re-sent.
            vopt = BorrarCorteNube(idsucursal, idterminal, idcorte);
            if (!vopt) { return; }

            // Local rows are only reset after the remote delete succeeded. If this step fails, the
            // remote copy is already gone and no sync is started.
            vopt = ResetCorteLocal(idcorte);
            if (!vopt) { return; }

            // The sync is the step that sends the reset rows up again. It runs only after both
            // previous steps returned true.
            ClassAv.SincronizarDB("importandonube", "SUBIR VENTAS");
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "CORTES", "CORTE Z SUBIDO");
        }
        /// <summary>
        /// Reprints the documents of the selected closing after the same permission and selection
        /// checks as the other actions.
        /// </summary>
        private void ImprimirDocsZ() {
            int idsucursal = 0, idterminal = 0, idcorte = 0;
            string tipo = "z";
            DateTime fechaSel = new DateTime(1900, 1, 1);

            bool vperfil = ValidarPerfilUsuario(tipo, true);
            if (!vperfil) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, tipo);
            vperfil = idsucursal > 0;
            if (!vperfil) { return; }

            ImprimirDocsZbase(idsucursal, idterminal, idcorte, tipo);
        }
        private void ImprimirDocsZbase(int idsucursal, int idterminal, int idcorte, string tipocorte) {
            // A closing from any terminal other than this one is read through ClassCz. This
            // terminal's own closing is read from the local connection.
            bool isnube = _idtero != idterminal;

            // The ticket title format is read for the closing's own branch, not this terminal's
            // branch.
            DataTable dtTitulosTicket = ClassTicLoc.LeerFormatoTicket(idsucursal);

            DataTable dtCortes = new DataTable();
            if (isnube) {
                dtCortes = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcorte);
            }
            else {
                dtCortes = ClassCzLoc.LeerCorteZSingle(idsucursal, idterminal, idcorte, ClassAb.Clocal);
            }

            // false here, as on every print in this form except the one that follows a close.
            bool primeraimpresion = false;
            // Whether the time is printed comes from the Z settings of this branch.
            bool imprimirhora = ClassAmbCzLoc.Imprimirhora;
            ClassImprimirCorte.ImprimirDocs(primeraimpresion, imprimirhora, idsucursal, idterminal, idcorte, tipocorte, dtCortes, dtTitulosTicket);
        }

        /// <summary>
        /// Returns zeros and the 1900-01-01 date when no row is selected or the type is not "z".
        /// Callers treat an id of 0 for the branch as "nothing selected".
        /// </summary>
        private void CorteIds(out int idsucursal, out int idterminal, out int idcorte, out DateTime fecha, string tipo) {
            // The temporaries start at the "nothing selected" values and are copied to the out
            // parameters at the end, so every path assigns all four.
            int sucursalTemporal = 0, terminalTemporal = 0, corteTemporal = 0;
            DateTime fechaSelTemporal = new DateTime(1900, 1, 1);

            switch (tipo) {
                case "z":
                    // Reading SelectedRows[0] below relies on this check passing.
                    bool ok = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
                    if (ok) {
                        int indexRowSel = dgvCortesZ.SelectedRows[0].Index;
                        corteTemporal = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdCorteZ"].Value);
                        sucursalTemporal = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdSucursalZ"].Value);
                        terminalTemporal = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdTerminalZ"].Value);
                        // The date is read back from the start-date cell, which holds text
                        // formatted with "g". It is parsed with the current culture and only the
                        // date part is kept.
                        fechaSelTemporal = Convert.ToDateTime(dgvCortesZ.Rows[indexRowSel].Cells["dgvcFechaInicioZ"].Value).Date;
                    }
                    break;
            }

            idsucursal = sucursalTemporal;
            idterminal = terminalTemporal;
            idcorte = corteTemporal;
            fecha = fechaSelTemporal;
        }
        /// <summary>
        /// Collects one delete statement for the Z row and one for each related table, all keyed by
        /// the same branch, terminal and Z id, and returns the result of the single call that runs
        /// them.
        /// </summary>
        private bool BorrarCorteNube(int idsucursal, int idterminal, int idcortez) {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassCz.DeleteCorteZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteCorteXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteCorteCaja(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteCR(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteDA(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteFormaPago(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteCRformas(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteDAformas(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteTraslados(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteCRtras(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteDAtras(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteEntradaXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteRetiroXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteRetiroBovedaXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeletePagoaProveedoresXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteValeaEmpleadoXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteEnvaseXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteAbonoCreditoXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteAbonoApartadoXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteAbonoDomicilioXidZ(idsucursal, idterminal, idcortez));
            sb.AppendLine(ClassCx.DeleteAbonoFacturaXidZ(idsucursal, idterminal, idcortez));

            // The procedure name is built from this terminal's branch and terminal, not from the
            // selected row. For example, branch 3 and terminal 2 give "borrcors3t2".
            string functionname = "borrcors" + _idsuco.ToString() + "t" + _idtero.ToString();
            // All the delete statements are concatenated one per line and sent in a single call
            // against "nube". The result is one success flag for the whole batch.
            bool ok = ClassC.LlamarSp(functionname, sb.ToString(), "nube");
            return ok;
        }
        private bool ResetCorteLocal(int idcortez) {
            // The statements come from the local classes and carry the Z id with the value 0.
            StringBuilder sb = new StringBuilder();
            // Every dependent local table is updated with 0 for this closing id, together with the
            // tickets. Together these form the set re-sent by the sync.
            sb.AppendLine(ClassCzLoc.UpdateCorte(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateCorte(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateCortesDeCaja(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateCR(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateDA(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateFormaPago(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateCRformas(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateDAformas(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateTraslados(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateCRtras(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateDAtras(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateAbonoCredito(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateAbonoApartado(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateAbonoDomicilio(idcortez, 0));
            sb.AppendLine(ClassCxLoc.UpdateAbonoFactura(idcortez, 0));
            sb.AppendLine(ClassTicLoc.UpdateTickets(idcortez, 0));

            // Same naming rule as the delete call, run against "local". For example, branch 3 and
            // terminal 2 give "rescors3t2".
            string functionname = "rescors" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool ok = ClassC.LlamarSp(functionname, sb.ToString(), "local");
            return ok;
        }
        /// <summary>
        /// The checks run in this order: permission, filter match, selected row, closed state, then
        /// confirmation. Each failure returns false before the next check.
        /// </summary>
        private bool ValidarSubirCorteZ() {
            // This call passes no third argument, unlike the permission checks with false
            // elsewhere in this form.
            bool isok = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar");
            if (!isok) { return false; }

            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Uploads are allowed only while the filters point exactly at this terminal's own
            // branch and terminal. "TODAS" (0) never matches.
            isok = sucursal == _idsuco && terminal == _idtero;
            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "TERMINAL NO PERMITIDA");
                return false;
            }

            isok = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!isok) { return false; }

            // Only a closed Z can be uploaded.
            isok = Convert.ToBoolean(dgvCortesZ.SelectedRows[0].Cells["dgvcCerradoZint"].Value);
            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "PRIMERO CERRAR CORTE");
                return false;
            }

            // Reset first, so that a dialog closed without answering counts as "no".
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "CORTES", "DESEA CONTINUAR ?", this);
            isok = _Respuesta;
            return isok;
        }
        /// <summary>
        /// Closes the selected Z of this terminal. The steps run in order: close the pending X,
        /// write the Z totals, print, send the e-mail, reset the restaurant folios and the
        /// temporary account, reload the month and sync.
        /// </summary>
        private void CerrarCorteZ() {
            bool vopt = ValidarCerrarCorteZ();
            if (!vopt) { return; }

            Cursor = Cursors.WaitCursor;
            // A single timestamp is taken once and used for both the X and the Z close.
            DateTime fechacierre = DateTime.Now;
            // The cash drawer is opened before any closing is written.
            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);

            // A selected row is guaranteed by ValidarCerrarCorteZ, which also required its branch
            // and terminal to equal _idsuco and _idtero, so the row ids and the field ids are the
            // same here.
            int indexRowSel = dgvCortesZ.SelectedRows[0].Index;
            int idcorte = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdCorteZ"].Value);
            int idsuco = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdSucursalZ"].Value);
            int idtero = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdTerminalZ"].Value);

            // nube stays false because only this terminal's own closing can reach this point.
            bool nube = false;
            bool primeraimpresion = true;

            ///Se cierre el corte X
            DataTable dtCorteX = ClassCxLoc.LeerCortesXdeZ(idsuco, idtero, idcorte, _idsuco, _idtero, 0);
            bool isok = ClassAb.DatatableWhithRows(dtCorteX);
            if (isok) {
                int idcortex = Convert.ToInt32(dtCorteX.Rows[0]["corx_id"]);
                int idsucursalc = Convert.ToInt32(dtCorteX.Rows[0]["corx_idsucursal"]);
                int idterminalc = Convert.ToInt32(dtCorteX.Rows[0]["corx_idterminal"]);

                // Totals are read with this terminal's own branch and terminal ids, not the ids
                // from the selected row.
                decimal ftotales = ClassCxLoc.LeerFormaPagoXTotal(_idsuco, _idtero, idcortex, ClassAb.Clocal);
                decimal crefectivo = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, idcortex, 0, ClassAb.Clocal);
                decimal crreferencia = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, idcortex, 1, ClassAb.Clocal);
                decimal daefectivo = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, idcortex, 0, ClassAb.Clocal);
                decimal darreferencia = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, idcortex, 1, ClassAb.Clocal);

                // Amounts paid by reference are taken out of the total. For example, payments of
                // 1000 with 200 CR by reference and 50 DA by reference give 750.
                ftotales = (ftotales - crreferencia - darreferencia);

                // The X closing is written with the same timestamp and user as the Z, and with its
                // adjusted total.
                ClassCxLoc.CerrarCorteX(_idsuco, _idtero, idcortex, ClassO.IdUsuario, ClassO.Usuario, fechacierre, ftotales, crefectivo, crreferencia, daefectivo, darreferencia, 0, ClassAb.Clocal);
            }

            ///Se cierre el corte Z
            decimal ztotales = ClassCzLoc.LeerFormaPagoZTotal(_idsuco, _idtero, idcorte, ClassAb.Clocal);
            decimal crzefectivo = ClassCzLoc.LeerCRzTotal(_idsuco, _idtero, idcorte, 0, ClassAb.Clocal);
            decimal crzreferencia = ClassCzLoc.LeerCRzTotal(_idsuco, _idtero, idcorte, 1, ClassAb.Clocal);
            decimal dazefectivo = ClassCzLoc.LeerDAzTotal(_idsuco, _idtero, idcorte, 0, ClassAb.Clocal);
            decimal dazreferencia = ClassCzLoc.LeerDAzTotal(_idsuco, _idtero, idcorte, 1, ClassAb.Clocal);

            // Same rule as the X total. For example, 5000 with 300 and 100 by reference gives
            // 4600.
            ztotales = (ztotales - crzreferencia - dazreferencia);

            // The Z is written through the local connection with the adjusted total and the four
            // cash and reference amounts.
            ClassCzLoc.CerrarCorteZ(_idsuco, _idtero, idcorte, ClassO.IdUsuario, ClassO.Usuario, fechacierre, ztotales, crzefectivo, crzreferencia, dazefectivo, dazreferencia, 0, ClassAb.Clocal);

            // Printing happens only when the setting is on. Sales totals appear on the print only
            // with the "cortesimprimirtotalesdeventa" permission.
            if (ClassAmbCzLoc.Imprimircortez) {
                bool vvta = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
                // nube is false and primeraimpresion true, the only print in this form that passes
                // true.
                ClassImprimirCorte.ImprimirTotalesCorteZ(idsuco, idtero, idcorte, nube, primeraimpresion, vvta);
            }

            // Passing false skips the permission check, so the automatic e-mail after a close does
            // not depend on the user's viewing rights.
            EnviarCorreoZ(false);
            // Restaurant folio reset and the temporary account reset run after the e-mail and
            // before the grid reload.
            ResetFoliosRestaurant();
            ClassConsecLoc.ResetCuentaTemporal();

            int anio = ClassCzLoc.CorteZAnioActual();
            int mes = ClassCzLoc.CorteZMesActual();
            // Setting the index from code does not reload by itself, because the month handler
            // only acts when the combo has focus. So the reload is called explicitly.
            cbMeses.SelectedIndex = mes;
            CargarMeses(anio, mes);

            // The sync runs after the local close and the reload, sending the closed Z upward.
            ClassAv.SincronizarDB("importandonube", "SUBIR VENTAS");
            Cursor = Cursors.Default;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "CORTES", "CORTE Z CERRADO");

            // When this setting is on, every running instance is ended. The window-close setting
            // below is then not reached in practice.
            bool killV = ClassO.CerrarVersatilZ;
            if (killV) { ClassAb.KillVersatilAll(); }

            bool kill = ClassO.CerrarVentanaZ;
            if (kill) { Close(); }
        }
        /// <summary>
        /// The checks run in this order: permission, selected row, not already closed, own
        /// terminal, pending X closings, open accounts, then confirmation. Each failure returns
        /// false at once.
        /// </summary>
        private bool ValidarCerrarCorteZ() {
            bool isok = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar");
            if (!isok) { return false; }

            isok = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!isok) { return false; }

            int indexRowSel = dgvCortesZ.SelectedRows[0].Index;
            int idcorte = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdCorteZ"].Value);
            int idsuco = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdSucursalZ"].Value);
            int idtero = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdTerminalZ"].Value);
            // Reads the hidden integer copy of corz_cerrado; non-zero means the closing is already
            // closed.
            bool isClosed = Convert.ToBoolean(dgvCortesZ.Rows[indexRowSel].Cells["dgvcCerradoZint"].Value);
            if (isClosed) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "CORTE CERRADO");
                return false;
            }

            // A closing of another branch or terminal may be viewed here but never closed.
            if (idsuco != _idsuco || idtero != _idtero) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "TERMINAL NO PERMITIDA");
                return false;
            }

            if (ClassO.CerrarxObligatorio) {
                // With mandatory X closing on, any X closing still returned for this Z blocks the
                // Z close.
                DataTable dtcorteX = ClassCxLoc.LeerCortesXdeZ(idsuco, idtero, idcorte, _idsuco, _idtero, 0);
                bool hayx = ClassAb.DatatableWhithRows(dtcorteX);
                if (hayx) {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORTES", "PRIMERO CERRAR CORTE X");
                    return false;
                }
            }

            // Only checked when the form is told to validate restaurant accounts. Any open account
            // for this branch blocks the close.
            isok = ValidarCuentasAbiertas();
            if (!isok) { return false; }

            // _Respuesta is reset before the question. Only the dialog setting it to true lets the
            // action go on; dismissing leaves it false.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "CORTES", "DESEA CONTINUAR ?", this);
            isok = _Respuesta;
            return isok;
        }
        /// <summary>
        /// Returns true without any query unless _ValidarCuentasAbiertasRestaurant is set.
        /// </summary>
        private bool ValidarCuentasAbiertas() {
            bool ret = true;

            if (_ValidarCuentasAbiertasRestaurant) {
                // The open accounts are looked up through ClassCuentasServer for this terminal's
                // branch.
                DataTable dt = ClassCuentasServer.BuscarCuentasTodaCoincidencia(_idsuco);
                bool cer = ClassAb.DatatableWhithRows(dt);
                if (cer) {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CUENTAS", "PRIMERO CERRAR CUENTAS");
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Resets the next account number and the order folio after a Z close, but only for the
        /// restaurant sales window and only after the user agrees.
        /// </summary>
        private void ResetFoliosRestaurant() {
            bool puede = false;
            string tipoVta = ClassO.VentanaVenta;
            // Folios are reset only when the sales window is "RESTAURANTE". Any other value
            // returns before any question is asked.
            switch (tipoVta) {
                case ("RESTAURANTE"):
                    puede = true;
                    break;
            }

            if (!puede) {
                return;
            }

            puede = ValidarResetFoliosRestaurant();
            if (!puede) { return; }

            // Both resets run only after the connection check and the user's "yes" in
            // ValidarResetFoliosRestaurant.
            ClassCuentasServer.ResetSiguienteCuenta();
            ClassCuentasServer.ResetComandaFolio();
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "COMANDAS", "FOLIOS REINICIADOS");
        }
        private bool ValidarResetFoliosRestaurant() {
            // The reset is offered only when the server connection can be opened. Without it, the
            // method returns false and no question appears.
            bool valido = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (valido) {
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "COMANDAS", "REINICIAR FOLIOS ?", this);
                valido = _Respuesta;
            }

            return valido;
        }
        /// <summary>
        /// Only the grid rows are cleared; the search text, dates and filters stay as they are.
        /// </summary>
        private void ResetBusqueda() {
            dgvCortesZ.Rows.Clear();
        }

        /// <summary>
        /// Builds and sends the Z report e-mail for the selected closing. Each gate returns quietly
        /// except those that show their own alert: permission, mail settings and the recipient
        /// list.
        /// </summary>
        private void EnviarCorreoZ(bool validar) {
            int idsucursal = 0, idterminal = 0, idcorte = 0;
            DateTime fechaSel = new DateTime(1900, 1, 1);
            bool valida = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!valida) { return; }

            if (validar) {
                valida = ValidarPerfilUsuario("z", true);
                if (!valida) { return; }
            }

            // Nothing is sent unless at least one of the two report sections is enabled.
            valida = ClassAmbCzLoc.Enviarresumentotal || ClassAmbCzLoc.Enviarvendidoxarticulo;
            if (!valida) { return; }

            CorteIds(out idsucursal, out idterminal, out idcorte, out fechaSel, "z");
            valida = idsucursal > 0;
            if (!valida) { return; }

            // The branch mail settings are checked only after a closing is confirmed selected.
            valida = ValidarCuentaCorreo();
            if (!valida) { return; }

            // Recipients are read from the local list stored under the key "cortesdecaja".
            DataTable dtCorreos = ClassCorrMonLoc.LeerCorreos("cortesdecaja");

            valida = ClassAb.DatatableWhithRows(dtCorreos);
            if (!valida) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORREOS", "NO HAY CORREOS PARA REPORTAR CORTES");
                // This inner test always succeeds when reached, so an empty recipient list always
                // ends here.
                if (!valida) { return; }
            }

            Cursor = Cursors.WaitCursor;

            string br = Environment.NewLine;
            string body = string.Empty;
            // The row index is read from the selection again; CorteIds above already confirmed
            // that a row is selected.
            int indexRowSel = dgvCortesZ.SelectedRows[0].Index;
            // 40 is the line width passed to the 80 mm text builders. The e-mail body uses the
            // same layout as the printed ticket.
            int w = 40;
            bool nube = false;
            bool primeraimpresion = false;
            // The header is built once and reused by both sections.
            string encabezado = ClassImpri80mm.EncabezadoCorte(idsucursal, idterminal, idcorte, "z", w, nube, 0);

            // Each enabled section repeats the header and ends with two separator lines. With both
            // enabled, the body holds the header twice.
            if (ClassAmbCzLoc.Enviarresumentotal) {
                body += encabezado;
                body += ClassImpri80mm.BodyTotales(idsucursal, idterminal, idcorte, "z", w, nube, primeraimpresion);
                body += br + br;
                body += "==================================================" + br;
                body += "==================================================" + br;
            }

            if (ClassAmbCzLoc.Enviarvendidoxarticulo) {
                body += encabezado;
                body += ClassImpri80mm.BodyListaArticulos(idsucursal, idterminal, idcorte, "z", w, nube);
                body += br + br;
                body += "==================================================" + br;
                body += "==================================================" + br;
            }

            MailMessage Correo = new MailMessage();
            // The sender is the branch mail account, shown with the branch's commercial name.
            Correo.From = new MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);

            foreach (DataRow drX in dtCorreos.Rows) {
                // Addresses are trimmed and lower-cased before being added. A blank or malformed
                // entry makes MailAddress throw here.
                string correo = drX["cor_cuenta"].ToString().Trim().ToLower();
                Correo.To.Add(correo);
            }

            // The subject carries the send time, not the closing's date. For example, "… CORTE DE
            // CAJA Z 05 marzo 2024 03:15 PM", with the month name in the current culture.
            Correo.Subject = ClassSucOLoc.Nombre + " CORTE DE CAJA Z " + DateTime.Now.ToString("dd MMMM yyyy hh:mm tt");
            Correo.Body = body;
            Correo.IsBodyHtml = false;
            Correo.Priority = MailPriority.High;
            Correo.SubjectEncoding = Encoding.UTF8;
            Correo.BodyEncoding = Encoding.UTF8;

            // The host, port, credentials and SSL flag all come from the branch settings held in
            // ClassSucLoc.
            SmtpClient SMTP = new SmtpClient();
            SMTP.Host = ClassSucLoc.ServidorCorreo;
            SMTP.Port = ClassSucLoc.PuertoCorreoint;
            // With authentication on, the branch account and password are used; otherwise the
            // credentials of the logged-on user are sent.
            if (ClassSucLoc.AutenticacionCorreo) {
                SMTP.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
            }
            else {
                SMTP.Credentials = CredentialCache.DefaultNetworkCredentials;
            }
            SMTP.DeliveryMethod = SmtpDeliveryMethod.Network;
            SMTP.EnableSsl = ClassSucLoc.SslCorreo;

            // The cursor is restored before the modal loader opens, so the wait cursor does not
            // stay on while the send runs.
            Cursor = Cursors.Default;

            // The loader dialog receives the prepared message and client and does the sending;
            // this method waits until it closes.
            using (frmLoaderEnviarCorreo f = new frmLoaderEnviarCorreo()) {
                f.Correo = Correo;
                f.SMTP = SMTP;
                f.Mensaje = "CORREOS...";
                f.ShowDialog();
            }

            // claseTemporalv.Seleccionado is read after the loader dialog closes and taken as the
            // send result.
            string datostr = claseTemporalv.Seleccionado ? "CORREO ENVIADO" : "CORREO NO ENVIADO";
            ZalviVan.TipoAlerta typealert = claseTemporalv.Seleccionado ? ZalviVan.TipoAlerta.Success : ZalviVan.TipoAlerta.Warning;
            ClassAv.Alerta(typealert, "CORREOS", datostr);

            // The message and client are disposed only after the result has been read and the
            // alert shown.
            Correo.Dispose();
            SMTP.Dispose();
        }
        /// <summary>
        /// Checks stop at the first empty setting, each with its own alert. The port is checked as
        /// text here, while the SMTP client takes PuertoCorreoint.
        /// </summary>
        private bool ValidarCuentaCorreo() {
            // All four settings must be non-empty, including the password, even when
            // authentication is turned off.
            bool isok = ClassSucLoc.CuentaCorreo.Trim().Length > 0;

            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORREO DE SUCURSAL", "CORREO NO CONFIGURADO");
                return false;
            }

            isok = ClassSucLoc.ServidorCorreo.Trim().Length > 0;
            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORREO DE SUCURSAL", "SERVIDOR NO CONFIGURADO");
                return false;
            }

            isok = ClassSucLoc.PuertoCorreo.Trim().Length > 0;
            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORREO DE SUCURSAL", "PUERTO NO CONFIGURADO");
                return false;
            }
            isok = ClassSucLoc.PassCorreo.Trim().Length > 0;
            if (!isok) {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "CORREO DE SUCURSAL", "CONTRASEÑA NO CONFIGURADA");
                return false;
            }
            return isok;
        }
        /// <summary>
        /// Prints the totals of the selected closing without any confirmation question.
        /// </summary>
        private void ImprimirCorteZ() {
            bool valida = ClassAb.GridWhithRowsSel(dgvCortesZ, 0);
            if (!valida) { return; }

            valida = ValidarPerfilUsuario("z", true);
            if (!valida) { return; }

            Cursor = Cursors.WaitCursor;

            // The terminal filter, not the row's terminal, decides the remote flag here.
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Totals are printed as remote when the terminal filter is anything other than this
            // terminal, including "TODAS".
            bool nube = terminal != _idtero;
            bool primeraimpresion = false;
            // Without this permission the totals are still printed, but without the sales figures.
            bool print = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

            int indexRowSel = dgvCortesZ.SelectedRows[0].Index;
            int idcorte = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdCorteZ"].Value);
            int idsuco = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdSucursalZ"].Value);
            int idtero = Convert.ToInt32(dgvCortesZ.Rows[indexRowSel].Cells["dgvcIdTerminalZ"].Value);

            // The print uses the ids from the selected row, so a closing of another terminal
            // prints its own data.
            ClassImprimirCorte.ImprimirTotalesCorteZ(idsuco, idtero, idcorte, nube, primeraimpresion, print);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then the form and its controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires every event handler used above. The Name
        /// values given to the hidden columns are the keys LlenarGrids, CorteIds and the
        /// validations look up, so renaming a column here breaks those lookups.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle corteStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fechaInicioStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fechaCierreStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle usuarioInicioStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle usuarioCierreStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle totalStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCortesZ));
            dgvCortesZ = new DataGridView();
            dgvcCerradoZimg = new DataGridViewImageColumn();
            dgvcCorteZ = new DataGridViewTextBoxColumn();
            dgvcFechaInicioZ = new DataGridViewTextBoxColumn();
            dgvcFechaCierreZ = new DataGridViewTextBoxColumn();
            dgvcUsuarioInicioZ = new DataGridViewTextBoxColumn();
            dgvcUsuarioCierreZ = new DataGridViewTextBoxColumn();
            dgvcTotalRecibosZ = new DataGridViewTextBoxColumn();
            dgvcIdCorteZ = new DataGridViewTextBoxColumn();
            dgvcIdSucursalZ = new DataGridViewTextBoxColumn();
            dgvcIdTerminalZ = new DataGridViewTextBoxColumn();
            dgvcCerradoZint = new DataGridViewTextBoxColumn();
            gbBusqueda = new GroupBox();
            cbAnio = new ComboBox();
            label5 = new Label();
            lblTerminal = new Label();
            cbTerminales = new ComboBox();
            cbSucursales = new ComboBox();
            label1 = new Label();
            pbRango = new PictureBox();
            label11 = new Label();
            pbBuscar = new PictureBox();
            cbMeses = new ComboBox();
            dtpFechaFin = new DateTimePicker();
            label10 = new Label();
            label9 = new Label();
            lblFolio = new Label();
            dtpFechaInicio = new DateTimePicker();
            txtBuscar = new TextBox();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnCerrarZ = new Button();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            btnEnviarZ = new Button();
            panel4 = new Panel();
            pictureBox4 = new PictureBox();
            btnImprimirZ = new Button();
            panel5 = new Panel();
            pictureBox5 = new PictureBox();
            btnMostrarZ = new Button();
            panel6 = new Panel();
            pictureBox6 = new PictureBox();
            btnDetalleZ = new Button();
            panel7 = new Panel();
            pictureBox7 = new PictureBox();
            btnSubirZ = new Button();
            panel15 = new Panel();
            pictureBox15 = new PictureBox();
            btnImprimirDocsZ = new Button();
            ((ISupportInitialize)dgvCortesZ).BeginInit();
            gbBusqueda.SuspendLayout();
            ((ISupportInitialize)pbRango).BeginInit();
            ((ISupportInitialize)pbBuscar).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel4.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            panel5.SuspendLayout();
            ((ISupportInitialize)pictureBox5).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)pictureBox6).BeginInit();
            panel7.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            panel15.SuspendLayout();
            ((ISupportInitialize)pictureBox15).BeginInit();
            SuspendLayout();

            // dgvCortesZ
            dgvCortesZ.AllowUserToAddRows = false;
            dgvCortesZ.AllowUserToDeleteRows = false;
            dgvCortesZ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvCortesZ.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.Padding = new Padding(2);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            dgvCortesZ.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvCortesZ.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCortesZ.Columns.AddRange(new DataGridViewColumn[] {
                dgvcCerradoZimg, dgvcCorteZ, dgvcFechaInicioZ, dgvcFechaCierreZ, dgvcUsuarioInicioZ, dgvcUsuarioCierreZ,
                dgvcTotalRecibosZ, dgvcIdCorteZ, dgvcIdSucursalZ, dgvcIdTerminalZ, dgvcCerradoZint });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.Padding = new Padding(2);
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgvCortesZ.DefaultCellStyle = cellStyle;
            dgvCortesZ.Location = new Point(12, 185);
            dgvCortesZ.MultiSelect = false;
            dgvCortesZ.Name = "dgvCortesZ";
            dgvCortesZ.ReadOnly = true;
            dgvCortesZ.RowHeadersVisible = false;
            dgvCortesZ.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCortesZ.Size = new Size(960, 464);
            dgvCortesZ.TabIndex = 6;
            dgvCortesZ.TabStop = false;

            // dgvcCerradoZimg
            dgvcCerradoZimg.HeaderText = "CERRADO";
            dgvcCerradoZimg.Name = "dgvcCerradoZimg";
            dgvcCerradoZimg.ReadOnly = true;
            dgvcCerradoZimg.Resizable = DataGridViewTriState.True;
            dgvcCerradoZimg.Width = 80;

            // dgvcCorteZ
            dgvcCorteZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            corteStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCorteZ.DefaultCellStyle = corteStyle;
            dgvcCorteZ.HeaderText = "CORTE Z";
            dgvcCorteZ.MinimumWidth = 100;
            dgvcCorteZ.Name = "dgvcCorteZ";
            dgvcCorteZ.ReadOnly = true;
            dgvcCorteZ.SortMode = DataGridViewColumnSortMode.NotSortable;

            // dgvcFechaInicioZ
            dgvcFechaInicioZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fechaInicioStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaInicioZ.DefaultCellStyle = fechaInicioStyle;
            dgvcFechaInicioZ.HeaderText = "FECHA INICIO";
            dgvcFechaInicioZ.Name = "dgvcFechaInicioZ";
            dgvcFechaInicioZ.ReadOnly = true;
            dgvcFechaInicioZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFechaInicioZ.Width = 97;

            // dgvcFechaCierreZ
            dgvcFechaCierreZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fechaCierreStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaCierreZ.DefaultCellStyle = fechaCierreStyle;
            dgvcFechaCierreZ.HeaderText = "FECHA CIERRE";
            dgvcFechaCierreZ.Name = "dgvcFechaCierreZ";
            dgvcFechaCierreZ.ReadOnly = true;
            dgvcFechaCierreZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFechaCierreZ.Width = 101;

            // dgvcUsuarioInicioZ
            dgvcUsuarioInicioZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            usuarioInicioStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuarioInicioZ.DefaultCellStyle = usuarioInicioStyle;
            dgvcUsuarioInicioZ.HeaderText = "USUARIO INICIO";
            dgvcUsuarioInicioZ.Name = "dgvcUsuarioInicioZ";
            dgvcUsuarioInicioZ.ReadOnly = true;
            dgvcUsuarioInicioZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUsuarioInicioZ.Width = 113;

            // dgvcUsuarioCierreZ
            dgvcUsuarioCierreZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            usuarioCierreStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuarioCierreZ.DefaultCellStyle = usuarioCierreStyle;
            dgvcUsuarioCierreZ.HeaderText = "USUARIO CIERRE";
            dgvcUsuarioCierreZ.Name = "dgvcUsuarioCierreZ";
            dgvcUsuarioCierreZ.ReadOnly = true;
            dgvcUsuarioCierreZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUsuarioCierreZ.Width = 117;

            // dgvcTotalRecibosZ
            dgvcTotalRecibosZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            totalStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcTotalRecibosZ.DefaultCellStyle = totalStyle;
            dgvcTotalRecibosZ.HeaderText = "TOTAL RECIBOS";
            dgvcTotalRecibosZ.Name = "dgvcTotalRecibosZ";
            dgvcTotalRecibosZ.ReadOnly = true;
            dgvcTotalRecibosZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTotalRecibosZ.Width = 107;

            // hidden id columns
            dgvcIdCorteZ.HeaderText = "idcortez";
            dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            dgvcIdCorteZ.ReadOnly = true;
            dgvcIdCorteZ.Visible = false;
            dgvcIdSucursalZ.HeaderText = "id sucursal";
            dgvcIdSucursalZ.Name = "dgvcIdSucursalZ";
            dgvcIdSucursalZ.ReadOnly = true;
            dgvcIdSucursalZ.Visible = false;
            dgvcIdTerminalZ.HeaderText = "id terminal";
            dgvcIdTerminalZ.Name = "dgvcIdTerminalZ";
            dgvcIdTerminalZ.ReadOnly = true;
            dgvcIdTerminalZ.Visible = false;
            dgvcCerradoZint.HeaderText = "cerrado int";
            dgvcCerradoZint.Name = "dgvcCerradoZint";
            dgvcCerradoZint.ReadOnly = true;
            dgvcCerradoZint.Visible = false;

            // gbBusqueda
            gbBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBusqueda.Controls.Add(cbAnio);
            gbBusqueda.Controls.Add(label5);
            gbBusqueda.Controls.Add(lblTerminal);
            gbBusqueda.Controls.Add(cbTerminales);
            gbBusqueda.Controls.Add(cbSucursales);
            gbBusqueda.Controls.Add(label1);
            gbBusqueda.Controls.Add(pbRango);
            gbBusqueda.Controls.Add(label11);
            gbBusqueda.Controls.Add(pbBuscar);
            gbBusqueda.Controls.Add(cbMeses);
            gbBusqueda.Controls.Add(dtpFechaFin);
            gbBusqueda.Controls.Add(label10);
            gbBusqueda.Controls.Add(label9);
            gbBusqueda.Controls.Add(lblFolio);
            gbBusqueda.Controls.Add(dtpFechaInicio);
            gbBusqueda.Controls.Add(txtBuscar);
            gbBusqueda.Location = new Point(12, 59);
            gbBusqueda.Name = "gbBusqueda";
            gbBusqueda.Size = new Size(960, 120);
            gbBusqueda.TabIndex = 116;
            gbBusqueda.TabStop = false;

            // cbAnio
            cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAnio.FlatStyle = FlatStyle.Flat;
            cbAnio.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbAnio.FormattingEnabled = true;
            cbAnio.Location = new Point(607, 33);
            cbAnio.Name = "cbAnio";
            cbAnio.Size = new Size(130, 29);
            cbAnio.TabIndex = 195;
            cbAnio.SelectedValueChanged += new EventHandler(cbAnio_SelectedValueChanged);

            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(607, 17);
            label5.Name = "label5";
            label5.Size = new Size(31, 13);
            label5.TabIndex = 196;
            label5.Text = "AÑO";

            // lblTerminal
            lblTerminal.AutoSize = true;
            lblTerminal.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTerminal.Location = new Point(326, 12);
            lblTerminal.Name = "lblTerminal";
            lblTerminal.Size = new Size(58, 13);
            lblTerminal.TabIndex = 192;
            lblTerminal.Text = "TERMINAL";

            // cbTerminales
            cbTerminales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTerminales.FlatStyle = FlatStyle.Flat;
            cbTerminales.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTerminales.FormattingEnabled = true;
            cbTerminales.Location = new Point(326, 28);
            cbTerminales.Name = "cbTerminales";
            cbTerminales.Size = new Size(130, 29);
            cbTerminales.TabIndex = 191;
            cbTerminales.SelectedValueChanged += new EventHandler(cbTerminales_SelectedValueChanged);

            // cbSucursales
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Location = new Point(6, 28);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new Size(314, 29);
            cbSucursales.TabIndex = 190;
            cbSucursales.SelectedValueChanged += new EventHandler(cbSucursales_SelectedValueChanged);

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 12);
            label1.Name = "label1";
            label1.Size = new Size(61, 13);
            label1.TabIndex = 189;
            label1.Text = "SUCURSAL";

            // pbRango
            pbRango.BackColor = SystemColors.Control;
            pbRango.Cursor = Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = Versatil.Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new Point(879, 79);
            pbRango.Name = "pbRango";
            pbRango.Size = new Size(32, 32);
            pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRango.TabIndex = 21;
            pbRango.TabStop = false;
            pbRango.Click += new EventHandler(pbRango_Click);

            // label11
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(743, 17);
            label11.Name = "label11";
            label11.Size = new Size(29, 13);
            label11.TabIndex = 10;
            label11.Text = "MES";

            // pbBuscar
            pbBuscar.BackColor = SystemColors.Control;
            pbBuscar.Cursor = Cursors.Hand;
            pbBuscar.ErrorImage = null;
            pbBuscar.Image = Versatil.Properties.Resources.buscar32;
            pbBuscar.InitialImage = null;
            pbBuscar.Location = new Point(288, 82);
            pbBuscar.Name = "pbBuscar";
            pbBuscar.Size = new Size(32, 32);
            pbBuscar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBuscar.TabIndex = 115;
            pbBuscar.TabStop = false;
            pbBuscar.Click += new EventHandler(pbBuscar_Click);

            // cbMeses
            cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = FlatStyle.Flat;
            cbMeses.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new Point(743, 33);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new Size(200, 29);
            cbMeses.TabIndex = 0;
            cbMeses.SelectedIndexChanged += new EventHandler(cbMeses_SelectedIndexChanged);

            // dtpFechaFin
            dtpFechaFin.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaFin.Format = DateTimePickerFormat.Short;
            dtpFechaFin.Location = new Point(743, 82);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new Size(130, 29);
            dtpFechaFin.TabIndex = 2;
            dtpFechaFin.KeyDown += new KeyEventHandler(dtpFechaFin_KeyDown);

            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(740, 66);
            label10.Name = "label10";
            label10.Size = new Size(24, 13);
            label10.TabIndex = 12;
            label10.Text = "FIN";

            // label9
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(604, 66);
            label9.Name = "label9";
            label9.Size = new Size(40, 13);
            label9.TabIndex = 11;
            label9.Text = "INICIO";

            // lblFolio
            lblFolio.AutoSize = true;
            lblFolio.Cursor = Cursors.Hand;
            lblFolio.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFolio.Location = new Point(6, 69);
            lblFolio.Name = "lblFolio";
            lblFolio.Size = new Size(49, 13);
            lblFolio.TabIndex = 93;
            lblFolio.Text = "BUSCAR";

            // dtpFechaInicio
            dtpFechaInicio.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaInicio.Format = DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new Point(607, 82);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new Size(130, 29);
            dtpFechaInicio.TabIndex = 1;
            dtpFechaInicio.KeyDown += new KeyEventHandler(dtpFechaInicio_KeyDown);

            // txtBuscar
            txtBuscar.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBuscar.Location = new Point(6, 85);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(276, 29);
            txtBuscar.TabIndex = 16;
            txtBuscar.TextChanged += new EventHandler(txtBuscar_TextChanged);
            txtBuscar.KeyDown += new KeyEventHandler(txtBuscar_KeyDown);

            // panel1
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnCerrarZ);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 343;

            // pictureBox1
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Versatil.Properties.Resources.z32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;

            // btnCerrarZ
            btnCerrarZ.Cursor = Cursors.Hand;
            btnCerrarZ.FlatAppearance.BorderColor = Color.Gray;
            btnCerrarZ.FlatAppearance.BorderSize = 0;
            btnCerrarZ.FlatStyle = FlatStyle.Flat;
            btnCerrarZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCerrarZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnCerrarZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnCerrarZ.Location = new Point(40, 0);
            btnCerrarZ.Name = "btnCerrarZ";
            btnCerrarZ.Size = new Size(90, 40);
            btnCerrarZ.TabIndex = 338;
            btnCerrarZ.Text = "CERRAR Z";
            btnCerrarZ.TextAlign = ContentAlignment.MiddleLeft;
            btnCerrarZ.UseVisualStyleBackColor = true;
            btnCerrarZ.Click += new EventHandler(btnCerrarZ_Click);

            // panel3
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(btnEnviarZ);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(149, 12);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 344;

            // pictureBox3
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Versatil.Properties.Resources.correo32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;

            // btnEnviarZ
            btnEnviarZ.Cursor = Cursors.Hand;
            btnEnviarZ.FlatAppearance.BorderColor = Color.Gray;
            btnEnviarZ.FlatAppearance.BorderSize = 0;
            btnEnviarZ.FlatStyle = FlatStyle.Flat;
            btnEnviarZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEnviarZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnEnviarZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnEnviarZ.Location = new Point(40, 0);
            btnEnviarZ.Name = "btnEnviarZ";
            btnEnviarZ.Size = new Size(90, 40);
            btnEnviarZ.TabIndex = 338;
            btnEnviarZ.Text = "ENVIAR Z";
            btnEnviarZ.TextAlign = ContentAlignment.MiddleLeft;
            btnEnviarZ.UseVisualStyleBackColor = true;
            btnEnviarZ.Click += new EventHandler(btnEnviarZ_Click);

            // panel4
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox4);
            panel4.Controls.Add(btnImprimirZ);
            panel4.ForeColor = Color.Gray;
            panel4.Location = new Point(286, 12);
            panel4.Name = "panel4";
            panel4.Size = new Size(130, 40);
            panel4.TabIndex = 345;

            // pictureBox4
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Versatil.Properties.Resources.imprimir32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;

            // btnImprimirZ
            btnImprimirZ.Cursor = Cursors.Hand;
            btnImprimirZ.FlatAppearance.BorderColor = Color.Gray;
            btnImprimirZ.FlatAppearance.BorderSize = 0;
            btnImprimirZ.FlatStyle = FlatStyle.Flat;
            btnImprimirZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnImprimirZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnImprimirZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnImprimirZ.Location = new Point(40, 0);
            btnImprimirZ.Name = "btnImprimirZ";
            btnImprimirZ.Size = new Size(90, 40);
            btnImprimirZ.TabIndex = 338;
            btnImprimirZ.Text = "IMPRIMIR Z";
            btnImprimirZ.TextAlign = ContentAlignment.MiddleLeft;
            btnImprimirZ.UseVisualStyleBackColor = true;
            btnImprimirZ.Click += new EventHandler(btnImprimirZ_Click);

            // panel5
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox5);
            panel5.Controls.Add(btnMostrarZ);
            panel5.ForeColor = Color.Gray;
            panel5.Location = new Point(423, 12);
            panel5.Name = "panel5";
            panel5.Size = new Size(130, 40);
            panel5.TabIndex = 346;

            // pictureBox5
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Versatil.Properties.Resources.buscar32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;

            // btnMostrarZ
            btnMostrarZ.Cursor = Cursors.Hand;
            btnMostrarZ.FlatAppearance.BorderColor = Color.Gray;
            btnMostrarZ.FlatAppearance.BorderSize = 0;
            btnMostrarZ.FlatStyle = FlatStyle.Flat;
            btnMostrarZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMostrarZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnMostrarZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnMostrarZ.Location = new Point(40, 0);
            btnMostrarZ.Name = "btnMostrarZ";
            btnMostrarZ.Size = new Size(90, 40);
            btnMostrarZ.TabIndex = 338;
            btnMostrarZ.Text = "MOSTRAR Z";
            btnMostrarZ.TextAlign = ContentAlignment.MiddleLeft;
            btnMostrarZ.UseVisualStyleBackColor = true;
            btnMostrarZ.Click += new EventHandler(btnMostrarZ_Click);

            // panel6
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox6);
            panel6.Controls.Add(btnDetalleZ);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(560, 12);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 347;

            // pictureBox6
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Versatil.Properties.Resources.lista32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;

            // btnDetalleZ
            btnDetalleZ.Cursor = Cursors.Hand;
            btnDetalleZ.FlatAppearance.BorderColor = Color.Gray;
            btnDetalleZ.FlatAppearance.BorderSize = 0;
            btnDetalleZ.FlatStyle = FlatStyle.Flat;
            btnDetalleZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalleZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetalleZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetalleZ.Location = new Point(40, 0);
            btnDetalleZ.Name = "btnDetalleZ";
            btnDetalleZ.Size = new Size(90, 40);
            btnDetalleZ.TabIndex = 338;
            btnDetalleZ.Text = "DETALLE Z";
            btnDetalleZ.TextAlign = ContentAlignment.MiddleLeft;
            btnDetalleZ.UseVisualStyleBackColor = true;
            btnDetalleZ.Click += new EventHandler(btnDetalleZ_Click);

            // panel7
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox7);
            panel7.Controls.Add(btnSubirZ);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(697, 12);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 348;

            // pictureBox7
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Versatil.Properties.Resources.arriba32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;

            // btnSubirZ
            btnSubirZ.Cursor = Cursors.Hand;
            btnSubirZ.FlatAppearance.BorderColor = Color.Gray;
            btnSubirZ.FlatAppearance.BorderSize = 0;
            btnSubirZ.FlatStyle = FlatStyle.Flat;
            btnSubirZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSubirZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnSubirZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnSubirZ.Location = new Point(40, 0);
            btnSubirZ.Name = "btnSubirZ";
            btnSubirZ.Size = new Size(90, 40);
            btnSubirZ.TabIndex = 338;
            btnSubirZ.Text = "SUBIR Z";
            btnSubirZ.TextAlign = ContentAlignment.MiddleLeft;
            btnSubirZ.UseVisualStyleBackColor = true;
            btnSubirZ.Click += new EventHandler(btnSubirZ_Click);

            // panel15
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(pictureBox15);
            panel15.Controls.Add(btnImprimirDocsZ);
            panel15.ForeColor = Color.Gray;
            panel15.Location = new Point(833, 12);
            panel15.Name = "panel15";
            panel15.Size = new Size(130, 40);
            panel15.TabIndex = 357;

            // pictureBox15
            pictureBox15.ErrorImage = null;
            pictureBox15.Image = Versatil.Properties.Resources.imprimir32;
            pictureBox15.InitialImage = null;
            pictureBox15.Location = new Point(0, 0);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(40, 40);
            pictureBox15.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox15.TabIndex = 338;
            pictureBox15.TabStop = false;

            // btnImprimirDocsZ
            btnImprimirDocsZ.Cursor = Cursors.Hand;
            btnImprimirDocsZ.FlatAppearance.BorderColor = Color.Gray;
            btnImprimirDocsZ.FlatAppearance.BorderSize = 0;
            btnImprimirDocsZ.FlatStyle = FlatStyle.Flat;
            btnImprimirDocsZ.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnImprimirDocsZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnImprimirDocsZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnImprimirDocsZ.Location = new Point(40, 0);
            btnImprimirDocsZ.Name = "btnImprimirDocsZ";
            btnImprimirDocsZ.Size = new Size(90, 40);
            btnImprimirDocsZ.TabIndex = 338;
            btnImprimirDocsZ.Text = "IMPRIMIR DOCUMENTOS";
            btnImprimirDocsZ.TextAlign = ContentAlignment.MiddleLeft;
            btnImprimirDocsZ.UseVisualStyleBackColor = true;
            btnImprimirDocsZ.Click += new EventHandler(btnImprimirDocsZ_Click);

            // frmCortesZ
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(panel15);
            Controls.Add(panel7);
            Controls.Add(panel6);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(dgvCortesZ);
            Controls.Add(gbBusqueda);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCortesZ";
            Text = "CORTE FINANCIERO DEL DIA";
            Load += new EventHandler(frmCortesZ_Load);
            Shown += new EventHandler(frmCortesZ_Shown);
            KeyDown += new KeyEventHandler(frmCortesZ_KeyDown);
            ((ISupportInitialize)dgvCortesZ).EndInit();
            gbBusqueda.ResumeLayout(false);
            gbBusqueda.PerformLayout();
            ((ISupportInitialize)pbRango).EndInit();
            ((ISupportInitialize)pbBuscar).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            panel5.ResumeLayout(false);
            ((ISupportInitialize)pictureBox5).EndInit();
            panel6.ResumeLayout(false);
            ((ISupportInitialize)pictureBox6).EndInit();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            panel15.ResumeLayout(false);
            ((ISupportInitialize)pictureBox15).EndInit();
            ResumeLayout(false);
        }
    }
}
