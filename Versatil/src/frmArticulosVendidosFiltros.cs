/*
 * Shows per-article sales totals for one branch, restricted to the articles of a user-chosen
 * special filter, either for a calendar month or for a date range, and hands the result to an
 * export dialog. Shown runs Inicializar, which binds the branch, year and month lists, and F1
 * (BuscarFiltros) stores the chosen filter id in _IdFiltroEspecial. A user month pick calls
 * CargarMeses, and Enter on the end date or a click on the search icon calls CargarRango. Each
 * reads the filter's article list, runs the query, fills the grid through LlenarGrid and stores a
 * period label in _FechaReporte. ExportarFiltros copies the grid rows into a string table and
 * passes it with that label to frmExportar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosVendidosFiltros : Form
    {
        /// <summary>
        /// Supplies the combo-box mouse wheel handler and the grid check that gates the export.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// Id of the special filter picked in the selection dialog. It is 0 until one is chosen,
        /// and both query methods do nothing unless it is above zero.
        /// </summary>
        private int _IdFiltroEspecial;

        /// <summary>
        /// Period label for the export, rewritten by CargarMeses or CargarRango after each query.
        /// It stays empty until the first query runs.
        /// </summary>
        private string _FechaReporte;
        /// <summary>
        /// Gives the company and branch ids used to fill and preselect the branch list.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOrLoc;
        /// <summary>
        /// Runs the sold-articles query, with one overload for year and month and one for two
        /// dates.
        /// </summary>
        private claseCortesX ClassCx;
        /// <summary>
        /// Rebuilt for the chosen id in BuscarFiltros. It then supplies the filter's name and its
        /// article list.
        /// </summary>
        private claseArticulosFiltrosEspecialesLocal ClassMatriLoc;
        /// <summary>
        /// Supplies the header text of the alternate-code column.
        /// </summary>
        private claseArticulosCamposLocal ClassCampLoc;
        private claseAssorted ClassAss;
        /// <summary>
        /// Builds the year and month lists bound to the combo boxes.
        /// </summary>
        private ClaseAssortedDataTables ClassDt;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private DataGridView dgvHistorial;
        private MenuStrip menuStrip2;

        private ToolStripMenuItem toolSalir;
        /// <summary>
        /// Opens the filter chooser, with F1 as its shortcut key.
        /// </summary>
        private ToolStripMenuItem toolMatriz;

        private ComboBox cbAnio;
        private Label label5;
        private ComboBox cbSucursales;
        private Label label25;
        private ComboBox cbMeses;
        private Label label11;
        /// <summary>
        /// Start of the range used by CargarRango. Enter here moves focus to the end date.
        /// </summary>
        private DateTimePicker dtpFechaInicio;
        private Label label9;
        private Label label10;
        /// <summary>
        /// End of the range. Enter here runs the range query.
        /// </summary>
        private DateTimePicker dtpFechaFin;
        /// <summary>
        /// Clicking this icon runs the range query.
        /// </summary>
        private PictureBox pbRango;
        /// <summary>
        /// Shows the chosen filter's name and becomes part of the exported report name.
        /// </summary>
        private Label lblFiltro;
        /// <summary>
        /// LlenarGrid and ExportarFiltros look up the grid columns by their Name strings, so
        /// renaming a column means updating those strings too.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUnidad;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcImporte;
        /// <summary>
        /// Exports the current grid contents.
        /// </summary>
        private ToolStripMenuItem toolExportar;

        /// <summary>
        /// Helper objects are built with their default constructors before InitializeComponent
        /// creates the controls. Inicializar later replaces two of them.
        /// </summary>
        public frmArticulosVendidosFiltros()
        {
            _IdFiltroEspecial = 0;

            _FechaReporte = string.Empty;



            ClassO = new claseMireDor();
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
            ClassCx = new claseCortesX();
            ClassMatriLoc = new claseArticulosFiltrosEspecialesLocal();
            ClassCampLoc = new claseArticulosCamposLocal();
            ClassAss = new claseAssorted();
            ClassAb = new claseAssortedBase();
            ClassDt = new ClaseAssortedDataTables();

            // With components left null, Dispose has nothing of its own to release.
            components = null;

            InitializeComponent();
        }

        private void frmArticulosVendidosFiltros_Load(object sender, EventArgs e)
        {
            // The form starts 10 pixels left of the screen edge and is made 20 pixels wider and 10
            // taller than the primary working area, so it covers the area with its borders pushed
            // past the edges.
            Location = new System.Drawing.Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Because KeyPreview is on, the form sees Escape before the focused control, so Escape
        /// closes the form from any field.
        /// </summary>
        private void frmArticulosVendidosFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticulosVendidosFiltros_Shown(object sender, EventArgs e)
        {
            // Setup waits until Shown, so the form is already visible while the lists load.
            Inicializar();
        }

        private void toolMatriz_Click(object sender, EventArgs e)
        {
            BuscarFiltros();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarFiltros();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // These events also fire when code changes the selection (for example while
            // Inicializar binds the data). Checking ActiveControl clears the grid only when the
            // user changes the control.
            if (ActiveControl == cbSucursales)
            {
                dgvHistorial.Rows.Clear();
            }
        }

        /// <summary>
        /// Only a user change of the year clears the grid. No query runs until a month or a range
        /// is chosen again.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbAnio)
            {
                dgvHistorial.Rows.Clear();
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month query runs only on a user change, so setting SelectedIndex in Inicializar
            // or CargarRango does not reload the grid.
            if (ActiveControl == cbMeses)
            {
                // SelectedValue holds the anio_id and mes_id values of the bound lists.
                int Anio = System.Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = System.Convert.ToInt32(cbMeses.SelectedValue);

                CargarMeses(Anio, Mes);
            }
        }

        /// <summary>
        /// Together with dtpFechaFin_KeyDown, this lets a keyboard user type both dates and press
        /// Enter twice to run the range query.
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

        /// <summary>
        /// Editing either date by hand empties the grid until the range is run again, so old rows
        /// are not exported with new dates.
        /// </summary>
        private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == dtpFechaInicio)
            {
                dgvHistorial.Rows.Clear();
            }
        }

        private void dtpFechaFin_ValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == dtpFechaFin)
            {
                dgvHistorial.Rows.Clear();
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before each DataSource, so SelectedValue can
        /// select an item by its id right after binding.
        /// </summary>
        private void Inicializar()
        {
            dgvHistorial.Focus();

            // Both objects are rebuilt with the argument 1 once the form is shown. The
            // alternate-code header and the default branch below read from these new instances.
            ClassO = new claseMireDor(1);
            ClassCampLoc = new claseArticulosCamposLocal(1);

            dgvcCodigoAlterno.HeaderText = ClassCampLoc.Codigoalternonombre;

            // Hooks the shared wheel handler onto all three combo boxes.
            DeshabilitarMouseWheel();

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOrLoc.LeerSucursales(ClassO.IdEmpresa);
            // Preselects the branch given by ClassO.IdSucursal, matched against suc_id.
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // Preselects the current year by matching it against anio_id.
            cbAnio.SelectedValue = System.Convert.ToInt32(DateTime.Now.Year);

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month's number is used as the list index, so January is at index 1 and index 0
            // is left for range mode.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Focus ends on the branch list, so the user starts with the branch.
            cbSucursales.Focus();
        }

        /// <summary>
        /// Adds the handler each time it is called. Inicializar calls it once.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAnio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMeses.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Month query, reached from cbMeses_SelectedIndexChanged with the selected year and month
        /// ids.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            // Nothing loads until a filter is picked with F1 (BuscarFiltros). Until then the month
            // and range queries do nothing.
            if (_IdFiltroEspecial > 0)
            {
                Cursor = Cursors.WaitCursor;

                dgvHistorial.Rows.Clear();

                // The branch is read from the combo box at query time, not cached.
                int IdSucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
                // The article list comes from the current special filter and is read again on
                // every query.
                string ListaArticulos = ClassMatriLoc.LeerListaArticulosDetalle(_IdFiltroEspecial);

                // Returns one row per sold article, which LlenarGrid reads by column name.
                DataTable dtVendidos = ClassCx.LeerArticulosXFiltroEspecial(IdSucursal, Anio, Mes, ListaArticulos);

                LlenarGrid(dtVendidos);

                // Resetting both pickers to today shows the month, not a range, is in effect. The
                // grid stays because ActiveControl is not a picker here.
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;

                // The export receives this text as its period label, for example "MARZO | 2024".
                _FechaReporte = cbMeses.Text + " | " + cbAnio.Text;

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Range query, reached by Enter on the end date or by the search icon.
        /// </summary>
        private void CargarRango()
        {
            if (_IdFiltroEspecial > 0)
            {
                Cursor = Cursors.WaitCursor;

                // Focus leaves cbMeses before its index is reset, so cbMeses_SelectedIndexChanged
                // sees another active control and does not run a month query over this range
                // query.
                dtpFechaFin.Focus();
                // Index 0 marks that the grid shows a date range rather than a month.
                cbMeses.SelectedIndex = 0;

                dgvHistorial.Rows.Clear();

                // As in the month query, the branch and the article list are read fresh on each
                // call.
                int IdSucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
                string ListaArticulos = ClassMatriLoc.LeerListaArticulosDetalle(_IdFiltroEspecial);

                // Same query name as the month version, but with two dates in place of year and
                // month.
                DataTable dtVendidos = ClassCx.LeerArticulosXFiltroEspecial(IdSucursal, dtpFechaInicio.Value, dtpFechaFin.Value, ListaArticulos);

                LlenarGrid(dtVendidos);

                // The label uses the short date format of the current culture.
                _FechaReporte = "INICIO " + dtpFechaInicio.Value.ToShortDateString() + " | FIN " + dtpFechaFin.Value.ToShortDateString();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills one row per sold item and adds quantity and amount into running totals. If the
        /// amount total is above zero, it then adds a blank row and a TOTAL row.
        /// </summary>
        private void LlenarGrid(DataTable dtVendidos)
        {
            // The grid is cleared here as well, so it holds only this result even when LlenarGrid
            // is called on its own.
            dgvHistorial.Rows.Clear();

            // Running totals for the TOTAL row, kept as decimals so no rounding happens while
            // adding.
            decimal Cantidad = 0;
            decimal DImporte = 0;

            // An empty table adds no rows, so the totals stay zero and the total rows are skipped.
            foreach (DataRow FilaRenglon in dtVendidos.Rows)
            {
                // The quantity goes in as a decimal, while the amount goes in as formatted text.
                // Code that reads these cells must handle both types.
                decimal DCantidad = System.Convert.ToDecimal(FilaRenglon["cor_cantidadunidades"]);
                // The cells below are filled by column name from the query's result columns.
                string SUMImpresion = FilaRenglon["cor_umimpresion"].ToString();
                string SCodigo = FilaRenglon["art_codigo"].ToString();
                string SCodigoAlterno = FilaRenglon["art_codigoalterno"].ToString();
                string SNombre = FilaRenglon["cor_nombrearticulo"].ToString();
                decimal DDImporte = System.Convert.ToDecimal(FilaRenglon["cor_importe"]);
                // "###,##0.00" always shows two decimals and group separators: 1234.5 becomes
                // "1,234.50".
                string SImporte = DDImporte.ToString("###,##0.00");

                Cantidad = Cantidad + DCantidad;
                DImporte = DImporte + DDImporte;

                // AllowUserToAddRows is false, so the grid has no placeholder row at the end and
                // the row just added is at index RowCount - 1.
                dgvHistorial.Rows.Add(1);
                int NumeroFila = dgvHistorial.RowCount - 1;

                dgvHistorial.Rows[NumeroFila].Cells["dgvcCantidad"].Value = DCantidad;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcUnidad"].Value = SUMImpresion;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigo"].Value = SCodigo;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigoAlterno"].Value = SCodigoAlterno;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcNombre"].Value = SNombre;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcImporte"].Value = SImporte;
            }

            // An empty result, or one whose amounts add up to zero or less, gets no total rows.
            if (DImporte > 0)
            {
                // Up to three decimals with trailing zeros dropped. For rows with quantities 2.5
                // and 1 and amounts 10.00 and 5.50, this row shows "3.5" and "15.50".
                string SCantidad = Cantidad.ToString("###,##0.###");
                // Uses the same two-decimal format as the per-row amounts.
                string SImporte = DImporte.ToString("###,##0.00");

                //Totales
                dgvHistorial.Rows.Add(1);
                // Blank separator row with every cell set to an empty string.
                int NumeroFila = dgvHistorial.RowCount - 1;

                dgvHistorial.Rows[NumeroFila].Cells["dgvcCantidad"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcUnidad"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigo"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigoAlterno"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcNombre"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcImporte"].Value = string.Empty;

                dgvHistorial.Rows.Add(1);
                // The TOTAL row holds the summed quantity and amount and puts the word TOTAL in
                // the name column.
                NumeroFila = dgvHistorial.RowCount - 1;

                dgvHistorial.Rows[NumeroFila].Cells["dgvcCantidad"].Value = SCantidad;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcUnidad"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigo"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcCodigoAlterno"].Value = string.Empty;
                dgvHistorial.Rows[NumeroFila].Cells["dgvcNombre"].Value = "TOTAL";
                dgvHistorial.Rows[NumeroFila].Cells["dgvcImporte"].Value = SImporte;
            }
        }

        /// <summary>
        /// The dialog runs modally, so claseTemporalv is read only after it closes.
        /// </summary>
        private void BuscarFiltros()
        {
            frmArticulosFiltrosEspeciales fafe = new frmArticulosFiltrosEspeciales();
            // Seleccionar is set to true before the dialog opens, so the dialog is used to pick a
            // filter.
            fafe.Seleccionar = true;
            fafe.ShowDialog();

            // The label is reset before the check and is overwritten only when a filter is chosen.
            lblFiltro.Text = "FILTRO";

            // claseTemporalv carries what was chosen in the dialog. When nothing is chosen, the
            // label shows "FILTRO" again, but _IdFiltroEspecial and the grid keep their earlier
            // values.
            if (claseTemporalv.Seleccionado == true)
            {
                dgvHistorial.Rows.Clear();

                // A new filter id clears the grid and takes effect on the next month or range
                // query.
                _IdFiltroEspecial = claseTemporalv.IdFiltroEspecial;

                // The filter object is rebuilt for the chosen id, and its Nombre becomes the label
                // and part of the report name.
                ClassMatriLoc = new claseArticulosFiltrosEspecialesLocal(_IdFiltroEspecial);

                lblFiltro.Text = ClassMatriLoc.Nombre;
            }
        }

        private void ExportarFiltros()
        {
            // Nothing is exported unless this check on the grid passes.
            bool RowsSel = ClassAb.GridWhithRowsSel(dgvHistorial, 0);

            // Every grid row is exported, including the blank and TOTAL rows.
            if (RowsSel == true)
            {
                // Builds a table of six string columns that mirrors the six grid columns in the
                // same order.
                DataTable dtReporte = new DataTable();

                dtReporte.Columns.Add("rep_cantidad", typeof(string));
                dtReporte.Columns.Add("rep_unidad", typeof(string));
                dtReporte.Columns.Add("rep_codigo", typeof(string));
                dtReporte.Columns.Add("rep_codigoalterno", typeof(string));
                dtReporte.Columns.Add("rep_nombre", typeof(string));
                dtReporte.Columns.Add("rep_importe", typeof(string));

                // Every grid row is copied, including the blank and TOTAL rows, so the exported
                // table already holds the grand total. Every column is a string, so the amounts
                // keep their grouping format.
                foreach (DataGridViewRow DgvRow in dgvHistorial.Rows)
                {
                    dtReporte.Rows.Add(DgvRow.Cells["dgvcCantidad"].Value.ToString(),
                            DgvRow.Cells["dgvcUnidad"].Value.ToString(),
                            DgvRow.Cells["dgvcCodigo"].Value.ToString(),
                            DgvRow.Cells["dgvcCodigoAlterno"].Value.ToString(),
                            DgvRow.Cells["dgvcNombre"].Value.ToString(),
                            DgvRow.Cells["dgvcImporte"].Value.ToString());
                }

                // This key is passed to frmExportar as Mostrar.
                string SMostrar = "ventasfiltrosespecialestotales";

                // The branch name is taken as the combo box displays it.
                string SSucursal = cbSucursales.Text;

                // The report name joins a fixed prefix and the current label text, for example
                // "REPORTE DE VENTAS | " followed by the filter name.
                string SNombreReporte = "REPORTE DE VENTAS | " + lblFiltro.Text;

                // All properties are set before ShowDialog, and this form waits until the export
                // dialog closes.
                frmExportar fe = new frmExportar();
                fe.Mostrar = SMostrar;
                fe.Sucursal = SSucursal;
                fe.NombreReporte = SNombreReporte;
                fe.FechaReporte = _FechaReporte;
                fe.DtReporteVenta = dtReporte;
                fe.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the components container when there is one, then lets the base Form dispose its
        /// controls.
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
        /// Creates the controls and wires their events. It makes the grid read-only with no
        /// user-added rows, sets F1 as the shortcut on toolMatriz and turns on KeyPreview, which
        /// the handlers above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosVendidosFiltros));
            groupBox2 = new GroupBox();
            lblFiltro = new Label();
            cbAnio = new ComboBox();
            label5 = new Label();
            cbSucursales = new ComboBox();
            label25 = new Label();
            cbMeses = new ComboBox();
            label11 = new Label();
            dtpFechaInicio = new DateTimePicker();
            label9 = new Label();
            label10 = new Label();
            dtpFechaFin = new DateTimePicker();
            pbRango = new PictureBox();
            dgvHistorial = new DataGridView();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcUnidad = new DataGridViewTextBoxColumn();
            dgvcCodigo = new DataGridViewTextBoxColumn();
            dgvcCodigoAlterno = new DataGridViewTextBoxColumn();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcImporte = new DataGridViewTextBoxColumn();
            menuStrip2 = new MenuStrip();
            toolMatriz = new ToolStripMenuItem();
            toolExportar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRango).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvHistorial).BeginInit();
            menuStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(lblFiltro);
            groupBox2.Controls.Add(cbAnio);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(cbSucursales);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(cbMeses);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(dtpFechaInicio);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(dtpFechaFin);
            groupBox2.Controls.Add(pbRango);
            groupBox2.Location = new System.Drawing.Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(960, 100);
            groupBox2.TabIndex = 45;
            groupBox2.TabStop = false;
            // 
            // lblFiltro
            // 
            lblFiltro.AutoSize = true;
            lblFiltro.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFiltro.ForeColor = System.Drawing.Color.Green;
            lblFiltro.Location = new System.Drawing.Point(10, 69);
            lblFiltro.Name = "lblFiltro";
            lblFiltro.Size = new System.Drawing.Size(72, 25);
            lblFiltro.TabIndex = 177;
            lblFiltro.Text = "FILTRO";
            // 
            // cbAnio
            // 
            cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAnio.FlatStyle = FlatStyle.Flat;
            cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbAnio.FormattingEnabled = true;
            cbAnio.Location = new System.Drawing.Point(317, 31);
            cbAnio.Name = "cbAnio";
            cbAnio.Size = new System.Drawing.Size(100, 29);
            cbAnio.TabIndex = 175;
            cbAnio.SelectedValueChanged += new EventHandler(cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(317, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(31, 13);
            label5.TabIndex = 176;
            label5.Text = "AÑO";
            // 
            // cbSucursales
            // 
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbSucursales.Location = new System.Drawing.Point(11, 31);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new System.Drawing.Size(300, 29);
            cbSucursales.TabIndex = 174;
            cbSucursales.SelectedValueChanged += new EventHandler(cbSucursales_SelectedValueChanged);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label25.Location = new System.Drawing.Point(11, 15);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(61, 13);
            label25.TabIndex = 173;
            label25.Text = "SUCURSAL";
            // 
            // cbMeses
            // 
            cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = FlatStyle.Flat;
            cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new System.Drawing.Point(423, 31);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new System.Drawing.Size(150, 29);
            cbMeses.TabIndex = 166;
            cbMeses.SelectedIndexChanged += new EventHandler(cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(420, 15);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 13);
            label11.TabIndex = 169;
            label11.Text = "MES";
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFechaInicio.Format = DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new System.Drawing.Point(635, 31);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            dtpFechaInicio.TabIndex = 167;
            dtpFechaInicio.ValueChanged += new EventHandler(dtpFechaInicio_ValueChanged);
            dtpFechaInicio.KeyDown += new KeyEventHandler(dtpFechaInicio_KeyDown);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(632, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(40, 13);
            label9.TabIndex = 170;
            label9.Text = "INICIO";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(778, 15);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(24, 13);
            label10.TabIndex = 171;
            label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFechaFin.Format = DateTimePickerFormat.Short;
            dtpFechaFin.Location = new System.Drawing.Point(781, 31);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            dtpFechaFin.TabIndex = 168;
            dtpFechaFin.ValueChanged += new EventHandler(dtpFechaFin_ValueChanged);
            dtpFechaFin.KeyDown += new KeyEventHandler(dtpFechaFin_KeyDown);
            // 
            // pbRango
            // 
            pbRango.BackColor = System.Drawing.SystemColors.Control;
            pbRango.Cursor = Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new System.Drawing.Point(917, 28);
            pbRango.Name = "pbRango";
            pbRango.Size = new System.Drawing.Size(32, 32);
            pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRango.TabIndex = 172;
            pbRango.TabStop = false;
            pbRango.Click += new EventHandler(pbRango_Click);
            // 
            // dgvHistorial
            // 
            dgvHistorial.AllowUserToAddRows = false;
            dgvHistorial.AllowUserToDeleteRows = false;
            dgvHistorial.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvHistorial.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvHistorial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHistorial.Columns.AddRange(new DataGridViewColumn[] { dgvcCantidad, dgvcUnidad, dgvcCodigo, dgvcCodigoAlterno, dgvcNombre, dgvcImporte });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvHistorial.DefaultCellStyle = dataGridViewCellStyle2;
            dgvHistorial.Location = new System.Drawing.Point(12, 171);
            dgvHistorial.MultiSelect = false;
            dgvHistorial.Name = "dgvHistorial";
            dgvHistorial.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvHistorial.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvHistorial.RowHeadersVisible = false;
            dgvHistorial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvHistorial.Size = new System.Drawing.Size(960, 117);
            dgvHistorial.TabIndex = 5;
            dgvHistorial.TabStop = false;
            // 
            // dgvcCantidad
            // 
            dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.MinimumWidth = 100;
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.ReadOnly = true;
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUnidad
            // 
            dgvcUnidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcUnidad.HeaderText = "UNIDAD";
            dgvcUnidad.Name = "dgvcUnidad";
            dgvcUnidad.ReadOnly = true;
            dgvcUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUnidad.Width = 66;
            // 
            // dgvcCodigo
            // 
            dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcCodigo.HeaderText = "CODIGO";
            dgvcCodigo.Name = "dgvcCodigo";
            dgvcCodigo.ReadOnly = true;
            dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            dgvcCodigoAlterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcCodigoAlterno.HeaderText = "ALTERNO";
            dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            dgvcCodigoAlterno.ReadOnly = true;
            dgvcCodigoAlterno.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoAlterno.Width = 73;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombre.Width = 72;
            // 
            // dgvcImporte
            // 
            dgvcImporte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImporte.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcImporte.HeaderText = "IMPORTE";
            dgvcImporte.Name = "dgvcImporte";
            dgvcImporte.ReadOnly = true;
            dgvcImporte.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImporte.Width = 71;
            // 
            // menuStrip2
            // 
            menuStrip2.BackColor = System.Drawing.Color.Transparent;
            menuStrip2.Dock = DockStyle.None;
            menuStrip2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip2.Items.AddRange(new ToolStripItem[] { toolMatriz, toolExportar, toolSalir });
            menuStrip2.Location = new System.Drawing.Point(9, 9);
            menuStrip2.Name = "menuStrip2";
            menuStrip2.Size = new System.Drawing.Size(354, 53);
            menuStrip2.TabIndex = 50;
            menuStrip2.Text = "menuStrip2";
            // 
            // toolMatriz
            // 
            toolMatriz.Image = Properties.Resources.articulosfiltroespecial32;
            toolMatriz.ImageScaling = ToolStripItemImageScaling.None;
            toolMatriz.Name = "toolMatriz";
            toolMatriz.ShortcutKeys = Keys.F1;
            toolMatriz.Size = new System.Drawing.Size(85, 49);
            toolMatriz.Text = "F1 MATRICES";
            toolMatriz.TextImageRelation = TextImageRelation.ImageAboveText;
            toolMatriz.Click += new EventHandler(toolMatriz_Click);
            // 
            // toolExportar
            // 
            toolExportar.Image = Properties.Resources.exportar32;
            toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            toolExportar.Name = "toolExportar";
            toolExportar.Size = new System.Drawing.Size(72, 49);
            toolExportar.Text = "EXPORTAR";
            toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolExportar.Click += new EventHandler(toolExportar_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new System.Drawing.Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(ToolSalir_Click);
            // 
            // frmArticulosVendidosFiltros
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 300);
            Controls.Add(menuStrip2);
            Controls.Add(dgvHistorial);
            Controls.Add(groupBox2);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArticulosVendidosFiltros";
            Text = "ARTICULOS VENDIDOS";
            Load += new EventHandler(frmArticulosVendidosFiltros_Load);
            Shown += new EventHandler(frmArticulosVendidosFiltros_Shown);
            KeyDown += new KeyEventHandler(frmArticulosVendidosFiltros_KeyDown);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRango).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvHistorial).EndInit();
            menuStrip2.ResumeLayout(false);
            menuStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
