/*
 * Lists records with a date, an employee's short name and a reason for a chosen branch and
 * terminal, either for a year and month or for a date range. After the form is shown, Inicializar
 * reads this machine's own branch and terminal ids, fills the branch, terminal, year and month
 * combos, and runs a first month search. Both searches, CargarMeses and CargarRango, pass their
 * query result to LlenarGrids, which rebuilds the grid. User changes to the combos clear the grid
 * through ResetBusqueda. The handlers compare ActiveControl so that changes made in code are
 * ignored. The stored terminal id decides whether a search reads the local area or the cloud area.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmAperturasCajon : Form
    {
        public frmAperturasCajon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the local and cloud area names and the row check that LlenarGrids uses.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Set once in Inicializar and never changed afterwards.
        /// </summary>
        int _idsuco;
        /// <summary>
        /// Also set once in Inicializar. Both searches compare against it to choose the area, and
        /// the first terminal load preselects it.
        /// </summary>
        int _idtero;
        /// <summary>
        /// These three stay null until Inicializar runs from Shown.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesTerminalesLocal ClassTermiLoc;
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();

        private void frmAperturasCajon_Load(object sender, EventArgs e)
        {
            // The form overhangs the working area by 10 px on each side and 10 px below, so its
            // fixed border sits off-screen.
            Location = new Point(-10, 0);
            // For example, a working area 1366 px wide gives a width of 1386, which spans x from
            // -10 to 1376.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmAperturasCajon_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Escape reaches this handler even while a combo or picker has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown so the form is already visible while the first month query runs.
        /// </summary>
        private void frmAperturasCajon_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnPeriodo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has no focus guard, so it also fires while Inicializar binds and sets the
        /// year. That happens before CargarMeses fills the grid, so no loaded rows are lost.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user picks reset the grid. Values set in code while the form is filling
            // (Inicializar, CargarRango) are ignored here because focus is elsewhere.
            if (ActiveControl != cbMeses) return;
            ResetBusqueda();
        }

        private void pbMes_Click(object sender, EventArgs e)
        {
            // Both values come from the ValueMember columns (anio_id, mes_id), not from the list
            // positions.
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);

            CargarMeses(anio, mes);
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves from the start date to the end date. Enter on the end date runs the
                // range search.
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
                default:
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
                default:
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Without this guard, binding the DataSource and setting SelectedValue in Inicializar
            // would reload terminals with cargarorigo false and lose the own-terminal
            // preselection.
            if (ActiveControl != cbSucursales) return;
            ResetBusqueda();
            CargarTerminales(false);
        }

        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores the change raised when CargarTerminales rebinds this combo.
            if (ActiveControl != cbTerminales) return;
            ResetBusqueda();
        }

        private void Inicializar()
        {
            // Every id read here comes from ClassO, so the form keeps the same own branch and
            // terminal for its whole lifetime.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassTermiLoc = new claseSucursalesTerminalesLocal(_idtero);

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // Must be set before CargarTerminales, which reads this selection to choose whose
            // terminals to list.
            cbSucursales.SelectedValue = _idsuco.ToString();
            CargarTerminales(true);

            int anio = DateTime.Now.Year;
            int mes = DateTime.Now.Month;
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            // Years start from the current one, and the current year is then selected.
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            cbAnio.SelectedValue = anio;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // This sets an index, not a value. Month 1 lands on index 1, so the list is expected
            // to hold one entry ahead of January. CargarRango selects that entry.
            cbMeses.SelectedIndex = mes;

            // The first search uses the current year and month, the same values just selected in
            // the combos.
            CargarMeses(anio, mes);
        }

        private void CargarTerminales(bool cargarorigo)
        {
            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Only terminals of the currently selected branch are listed.
            DataTable dtTerminales = ClassTermiLoc.LeerTerminales(sucursal);
            DataTable dtDisplay = new DataTable();
            // The id column is uint, so the selection further down is cast to uint to match this
            // column type.
            dtDisplay.Columns.Add("suct_id", typeof(uint));
            dtDisplay.Columns.Add("suct_descripcion", typeof(string));
            // Value 0 stands for all terminals of the branch. CargarTerminales(false) falls back
            // to it.
            dtDisplay.Rows.Add(0, "TODAS");
            foreach (DataRow row in dtTerminales.Rows)
            {
                //----- Recuperar campos -----
                int terminal = Convert.ToInt32(row["suct_id"]);
                int idregistro = Convert.ToInt32(row["suct_numero"]);
                string letra = row["suct_letra"].ToString();
                // The display text joins number and letter, e.g. 3 and "A" give "3A".
                dtDisplay.Rows.Add(terminal, idregistro + letra);
            }

            // Defaults to 0, which selects the "TODAS" entry added above.
            int idterminal = 0;
            // Only the first load preselects this form's own terminal. A branch change selects
            // "TODAS".
            if (cargarorigo) { idterminal = _idtero; }
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtDisplay;
            cbTerminales.SelectedValue = (uint)idterminal;
        }

        private void CargarMeses(int anio, int mes)
        {
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            // Both ids are read from the combos as they stand, so terminal 0 asks for all
            // terminals of the branch.
            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Only the terminal this form runs on is read locally. Any other terminal, including 0
            // ("TODAS"), is read from the cloud area.
            string area = _idtero == terminal ? ClassAb.Clocal : ClassAb.Cnube;
            // This is the year-and-month overload. CargarRango calls the date-range overload.
            DataTable dtCortesZ = ClassCxLoc.LeerAperturaCajonX(sucursal, terminal, anio, mes, area);
            LlenarGrids(dtCortesZ);
            // After a month search, both pickers go back to today, so a later range search starts
            // from the current date.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
        }

        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            // Clears the month choice so a range search does not look like a month search. Focus
            // has moved to dtpFechaFin, so the cbMeses handler skips its reset.
            cbMeses.SelectedIndex = 0;
            ResetBusqueda();
            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime fechainicio = dtpFechaInicio.Value;
            // Both dates are passed as the pickers hold them, time of day included.
            DateTime fechafinal = dtpFechaFin.Value;
            // Same source rule as in CargarMeses: local only for this form's own terminal.
            string area = _idtero == terminal ? ClassAb.Clocal : ClassAb.Cnube;
            DataTable dtCortesZ = ClassCxLoc.LeerAperturaCajonX(sucursal, terminal, fechainicio, fechafinal, area);
            LlenarGrids(dtCortesZ);
            this.Cursor = Cursors.Default;
        }

        private void LlenarGrids(DataTable dtCortesZ)
        {
            // The grid is emptied first, so each call fully replaces the earlier results and never
            // appends to them.
            dgvAperturas.Rows.Clear();

            // An empty or missing table leaves the grid cleared.
            if (!ClassAb.DatatableWhithRows(dtCortesZ)) return;
            foreach (DataRow row in dtCortesZ.Rows)
            {
                // "g" is the current culture's short date plus short time.
                string fecha = Convert.ToDateTime(row["ape_fecha"]).ToString("g");
                string empleado = row["empl_nombrecorto"].ToString();
                string motivo = row["ape_motivo"].ToString();
                // Adds exactly one empty row, whose cells are then filled by column name.
                dgvAperturas.Rows.Add(1);
                // The row just added is the last one, because user-added rows are disabled.
                int i = dgvAperturas.RowCount - 1;
                dgvAperturas.Rows[i].Cells["dgvcFecha"].Value = fecha;
                dgvAperturas.Rows[i].Cells["dgvcUsuario"].Value = empleado;
                dgvAperturas.Rows[i].Cells["dgvcMotivo"].Value = motivo;
            }
        }

        /// <summary>
        /// Only the grid is cleared. The combos and date pickers keep their values.
        /// </summary>
        private void ResetBusqueda()
        {
            dgvAperturas.Rows.Clear();
        }

        private IContainer components = null;

        /// <summary>
        /// Releases the designer container when the form is disposed, then lets the base Form
        /// dispose its controls.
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
        /// Creates and lays out every control and connects each event handler used above. The grid
        /// is read-only and does not allow adding rows, which LlenarGrids relies on to find the
        /// last row. KeyPreview is set here so the form's KeyDown handler sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAperturasCajon));
            this.dgvAperturas = new DataGridView();
            this.dgvcFecha = new DataGridViewTextBoxColumn();
            this.dgvcUsuario = new DataGridViewTextBoxColumn();
            this.dgvcMotivo = new DataGridViewTextBoxColumn();
            this.gbBusqueda = new GroupBox();
            this.pbMes = new PictureBox();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.lblTerminal = new Label();
            this.cbTerminales = new ComboBox();
            this.cbSucursales = new ComboBox();
            this.label1 = new Label();
            this.pbRango = new PictureBox();
            this.label11 = new Label();
            this.cbMeses = new ComboBox();
            this.dtpFechaFin = new DateTimePicker();
            this.label10 = new Label();
            this.label9 = new Label();
            this.dtpFechaInicio = new DateTimePicker();
            this.panel13 = new Panel();
            this.pictureBox13 = new PictureBox();
            this.btnPeriodo = new Button();
            ((ISupportInitialize)(this.dgvAperturas)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((ISupportInitialize)(this.pbMes)).BeginInit();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            this.panel13.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAperturas
            // 
            this.dgvAperturas.AllowUserToAddRows = false;
            this.dgvAperturas.AllowUserToDeleteRows = false;
            this.dgvAperturas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAperturas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvAperturas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAperturas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAperturas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFecha,
            this.dgvcUsuario,
            this.dgvcMotivo});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvAperturas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAperturas.Location = new Point(12, 185);
            this.dgvAperturas.MultiSelect = false;
            this.dgvAperturas.Name = "dgvAperturas";
            this.dgvAperturas.ReadOnly = true;
            this.dgvAperturas.RowHeadersVisible = false;
            this.dgvAperturas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAperturas.Size = new Size(960, 264);
            this.dgvAperturas.TabIndex = 6;
            this.dgvAperturas.TabStop = false;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.MinimumWidth = 100;
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcMotivo
            // 
            this.dgvcMotivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcMotivo.HeaderText = "MOTIVO";
            this.dgvcMotivo.MinimumWidth = 300;
            this.dgvcMotivo.Name = "dgvcMotivo";
            this.dgvcMotivo.ReadOnly = true;
            this.dgvcMotivo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMotivo.Width = 300;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbBusqueda.Controls.Add(this.pbMes);
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Location = new Point(12, 59);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new Size(960, 120);
            this.gbBusqueda.TabIndex = 116;
            this.gbBusqueda.TabStop = false;
            // 
            // pbMes
            // 
            this.pbMes.BackColor = SystemColors.Control;
            this.pbMes.Cursor = Cursors.Hand;
            this.pbMes.ErrorImage = null;
            this.pbMes.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbMes.InitialImage = null;
            this.pbMes.Location = new Point(881, 28);
            this.pbMes.Name = "pbMes";
            this.pbMes.Size = new Size(32, 32);
            this.pbMes.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMes.TabIndex = 197;
            this.pbMes.TabStop = false;
            this.pbMes.Click += new EventHandler(this.pbMes_Click);
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(539, 33);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(130, 29);
            this.cbAnio.TabIndex = 195;
            this.cbAnio.SelectedValueChanged += new EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(539, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 196;
            this.label5.Text = "AÑO";
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new Point(326, 12);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new Size(58, 13);
            this.lblTerminal.TabIndex = 192;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = FlatStyle.Flat;
            this.cbTerminales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new Point(326, 28);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new Size(130, 29);
            this.cbTerminales.TabIndex = 191;
            this.cbTerminales.SelectedValueChanged += new EventHandler(this.cbTerminales_SelectedValueChanged);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(6, 28);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(314, 29);
            this.cbSucursales.TabIndex = 190;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 13);
            this.label1.TabIndex = 189;
            this.label1.Text = "SUCURSAL";
            // 
            // pbRango
            // 
            this.pbRango.BackColor = SystemColors.Control;
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(881, 79);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(675, 17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(675, 33);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(675, 82);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(200, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(672, 66);
            this.label10.Name = "label10";
            this.label10.Size = new Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(536, 66);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(539, 82);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.pictureBox13);
            this.panel13.Controls.Add(this.btnPeriodo);
            this.panel13.ForeColor = Color.Gray;
            this.panel13.Location = new Point(12, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(130, 40);
            this.panel13.TabIndex = 354;
            this.panel13.Visible = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.citas32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(40, 40);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 338;
            this.pictureBox13.TabStop = false;
            // 
            // btnPeriodo
            // 
            this.btnPeriodo.Cursor = Cursors.Hand;
            this.btnPeriodo.FlatAppearance.BorderColor = Color.Gray;
            this.btnPeriodo.FlatAppearance.BorderSize = 0;
            this.btnPeriodo.FlatStyle = FlatStyle.Flat;
            this.btnPeriodo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriodo.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPeriodo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPeriodo.Location = new Point(40, 0);
            this.btnPeriodo.Name = "btnPeriodo";
            this.btnPeriodo.Size = new Size(90, 40);
            this.btnPeriodo.TabIndex = 338;
            this.btnPeriodo.Text = "PD     PERIODO";
            this.btnPeriodo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPeriodo.UseVisualStyleBackColor = true;
            this.btnPeriodo.Click += new EventHandler(this.btnPeriodo_Click);
            // 
            // frmAperturasCajon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 461);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.dgvAperturas);
            this.Controls.Add(this.gbBusqueda);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAperturasCajon";
            this.Text = "APERTURAS DE CAJON";
            this.Load += new EventHandler(this.frmAperturasCajon_Load);
            this.Shown += new EventHandler(this.frmAperturasCajon_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAperturasCajon_KeyDown);
            ((ISupportInitialize)(this.dgvAperturas)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((ISupportInitialize)(this.pbMes)).EndInit();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            this.panel13.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox13)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each control field is assigned in InitializeComponent, which the constructor runs before
        /// any handler can fire.
        /// </summary>
        private DataGridView dgvAperturas;
        private GroupBox gbBusqueda;
        private ComboBox cbMeses;
        private PictureBox pbRango;
        private Label label11;
        private DateTimePicker dtpFechaFin;
        private Label label10;
        private Label label9;
        private DateTimePicker dtpFechaInicio;
        private Label lblTerminal;
        private ComboBox cbTerminales;
        private ComboBox cbSucursales;
        private Label label1;
        private ComboBox cbAnio;
        private Label label5;
        private Panel panel13;
        private PictureBox pictureBox13;
        private Button btnPeriodo;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcUsuario;
        private DataGridViewTextBoxColumn dgvcMotivo;
        private PictureBox pbMes;
    }
}
