/*
 * A Windows Forms screen lists X cuts for a chosen month or date range in an upper grid and shows
 * the container detail rows of one cut in a lower grid, from which a ticket can be printed. Shown
 * calls Inicializar, which binds the year and month combos and calls CargarMeses. CargarMeses and
 * CargarRango each read a DataTable through ClassCxLoc and hand it to CargarCortesX. CargarCortesX
 * fills dgvCortesX and then calls CargarEnvases for the selected cut. Afterwards, moving to
 * another row of the cuts grid reloads the lower grid, but only while that grid has focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    public class frmCortesEnvases : Form
    {
        /// <summary>
        /// Blank and check images placed in the CERRADO column; each cut row gets one of the two,
        /// depending on its closed flag.
        /// </summary>
        Image _ImgBlanco = Resources.blanco32;
        Image _ImgMarca = Resources.check32;

        /// <summary>
        /// Scratch field reused by CargarCortesX; it keeps the image of the last row filled.
        /// </summary>
        private Image _Img;

        /// <summary>
        /// Helper instances created once per form; they serve the data reads, the printing and the
        /// row checks.
        /// </summary>
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseImprimirTickets ClassImprimir = new claseImprimirTickets();
        claseAssortedBase ClassAb = new claseAssortedBase();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolImprimir;
        private DataGridView dgvEnvases;
        private ImageList imageList1;
        private GroupBox groupBox2;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private ComboBox cbMeses;
        private Label label4;
        private Label label2;
        private Label label3;
        private DataGridView dgvCortesX;
        private DataGridViewImageColumn dgvcCerradoXimg;
        private DataGridViewTextBoxColumn dgvcCorteX;
        private DataGridViewTextBoxColumn dgvcFechaInicioX;
        private DataGridViewTextBoxColumn dgvcFechaCierreX;
        private DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private DataGridViewTextBoxColumn dgvcIdSucursalX;
        private DataGridViewTextBoxColumn dgvcIdTerminalX;
        private DataGridViewTextBoxColumn dgvcCerradoXint;
        private ToolStripMenuItem toolSalir;
        private DataGridViewTextBoxColumn dgvcFolioEnvase;
        private DataGridViewTextBoxColumn dgvcMotivoEnvase;
        private DataGridViewTextBoxColumn dgvcFechaEnvase;
        private DataGridViewTextBoxColumn dgvcCantidadEnvase;
        private DataGridViewTextBoxColumn dgvcArticuloEnvase;
        private DataGridViewTextBoxColumn dgvcImporteEnvase;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdEnvase;
        private ComboBox cbAnio;
        private Label label5;

        public frmCortesEnvases()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Places the form 10 px left of the screen edge and makes it 20 px wider and 10 px taller
        /// than the working area. On a 1366 px wide area the form is 1386 px wide, so 10 px hang
        /// off each side.
        /// </summary>
        private void FrmCortesEnvases_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is true, so Escape closes the form whichever control has focus.
        /// </summary>
        private void FrmCortesEnvases_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Escape:

                    this.Close();
                    break;
            }

        }


        /// <summary>
        /// Runs on Shown rather than Load, so the Focus calls in Inicializar act on controls that
        /// are already visible.
        /// </summary>
        private void FrmCortesEnvases_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirTicket();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the data source or SelectedIndex in code also raises this event. The
            // ActiveControl check reloads only when the user changes the month in the focused
            // combo.
            if (this.ActiveControl == cbMeses)
            {
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }

        /// <summary>
        /// Enter reloads the month even when the selection has not changed.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(Anio, Mes);
                    break;
            }
        }

        /// <summary>
        /// Enter moves from the start date to the end date; Enter on the end date runs the range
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

        private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while CargarCortesX adds rows. The focus check limits the reload
            // to user navigation, and the entered row index is passed explicitly instead of
            // relying on the selection.
            if (this.ActiveControl == dgvCortesX)
            {
                CargarEnvases(e.RowIndex);
            }
        }

        /// <summary>
        /// The start date picker takes focus first, so cbMeses is not the active control while its
        /// source and index are set and its handler does not load. CargarMeses then loads the
        /// current month explicitly.
        /// </summary>
        void Inicializar()
        {

            dtpFechaInicio.Focus();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // Selects by value, so this works only if ListaAniosAbajo contains a row whose anio_id
            // equals the current year.
            cbAnio.SelectedValue = DateTime.Now.Year;


            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month is chosen by position, so for March index 3 is selected. Which month that
            // shows depends on the row order of ListaMeses.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            CargarMeses(DateTime.Now.Year,DateTime.Now.Month);

            cbMeses.Focus();
        }

        /// <summary>
        /// Rebuilds the cuts grid, one row per DataRow, and then loads the containers of the
        /// selected cut. On an empty table the cuts grid is left empty, CargarEnvases is not called
        /// and the container grid keeps its previous rows.
        /// </summary>
        private void CargarCortesX(DataTable dtCortesX)
        {

            dgvCortesX.Rows.Clear();

            if (dtCortesX.Rows.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;

                // Any conversion error ends the loop. Rows added so far stay, the container load
                // is skipped and the cursor is still restored below.
                try
                {
                    foreach (DataRow dr in dtCortesX.Rows)
                    {
                        int Corte = Convert.ToInt32(dr["corx_id"]);
                        int Sucursal = Convert.ToInt32(dr["corx_idsucursal"]);
                        int Terminal = Convert.ToInt32(dr["corx_idterminal"]);
                        int CerradoInt = Convert.ToInt32(dr["corx_cerrado"]);
                        // The same column is read as an int for the hidden column and as a bool
                        // for the image. Any nonzero value, for example 1, converts to true and
                        // shows the check image.
                        bool Cerrado = Convert.ToBoolean(dr["corx_cerrado"]);
                        DateTime FechaIni = Convert.ToDateTime(dr["corx_horainicio"]);
                        string FechaInicio = FechaIni.ToShortDateString() + " " + FechaIni.ToShortTimeString();
                        DateTime FechaFin = Convert.ToDateTime(dr["corx_horafin"]);
                        string UsuarioIni = dr["corx_cajeroinicio"].ToString();
                        string UsuarioFin = dr["corx_cajerofin"].ToString();
                        string FechaCierre = String.Empty;
                        // A close time whose year is 1900 or earlier is shown as an empty cell
                        // instead of a date.
                        if (FechaFin.Year > 1900)
                        {
                            FechaCierre = FechaFin.ToShortDateString() + " " + FechaFin.ToShortTimeString();
                        }
                        _Img = _ImgBlanco;
                        if (Cerrado)
                        {
                            _Img = _ImgMarca;
                        }

                        // AllowUserToAddRows is false, so after adding one blank row, RowCount - 1
                        // is that new row.
                        dgvCortesX.Rows.Add(1);
                        int r = dgvCortesX.RowCount - 1;

                        // Cells are addressed by the column Name set in InitializeComponent, so
                        // renaming a column breaks these lookups.
                        dgvCortesX.Rows[r].Cells["dgvcCerradoXimg"].Value = _Img;
                        dgvCortesX.Rows[r].Cells["dgvcCorteX"].Value = Corte;
                        dgvCortesX.Rows[r].Cells["dgvcFechaInicioX"].Value = FechaInicio;
                        dgvCortesX.Rows[r].Cells["dgvcFechaCierreX"].Value = FechaCierre;
                        dgvCortesX.Rows[r].Cells["dgvcUsuarioInicioX"].Value = UsuarioIni;
                        dgvCortesX.Rows[r].Cells["dgvcUsuarioCierreX"].Value = UsuarioFin;
                        dgvCortesX.Rows[r].Cells["dgvcIdSucursalX"].Value = Sucursal;
                        dgvCortesX.Rows[r].Cells["dgvcIdTerminalX"].Value = Terminal;
                        dgvCortesX.Rows[r].Cells["dgvcCerradoXint"].Value = CerradoInt;

                    }

                    // Called without an index, so the cut comes from the grid's current selection.
                    CargarEnvases();
                }
                catch (Exception)
                {

                }

                this.Cursor = Cursors.Default;
            
            }

        }

        /// <summary>
        /// Fila below zero means take the first selected row of the cuts grid, which must exist or
        /// SelectedRows[0] throws. The hidden branch, terminal and container id columns keep the
        /// keys ImprimirTicket needs.
        /// </summary>
        private void CargarEnvases(int Fila = -1)
        {

            dgvEnvases.Rows.Clear();

            if (dgvCortesX.RowCount > 0)
            {
                // Example: a RowEnter on row 4 passes 4 and ignores the selection; the default -1
                // falls back to SelectedRows[0].
                int Indice = Fila >= 0 ? Fila : dgvCortesX.SelectedRows[0].Index;
                int Corte = Convert.ToInt32(dgvCortesX.Rows[Indice].Cells["dgvcCorteX"].Value);
                DataTable dt = ClassCxLoc.LeerEnvasesDetalleForm(Corte);

                foreach (DataRow dr in dt.Rows)
                {
                    int IdEnvase = Convert.ToInt32(dr["esd_id"]);
                    int IdSucursal = Convert.ToInt32(dr["esd_idsucursal"]);
                    int IdTerminal = Convert.ToInt32(dr["esd_idterminal"]);
                    int Folio = Convert.ToInt32(dr["esd_folio"]);
                    string Motivo = dr["esd_motivo"].ToString();
                    DateTime Fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    string FechaEnvase = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                    string Cantidad = dr["esdd_cantidad"].ToString();
                    string Articulo = dr["esdd_articulo"].ToString();
                    // Formats with the current culture, so 1234.5 becomes "1,234.50" and 0 becomes
                    // "0.00" under en-US separators.
                    string Importe = Convert.ToDecimal(dr["esdd_importem1"]).ToString("###,##0.00");

                    dgvEnvases.Rows.Add(1);
                    int r = dgvEnvases.RowCount - 1;

                    dgvEnvases.Rows[r].Cells["dgvcFolioEnvase"].Value = Folio;
                    dgvEnvases.Rows[r].Cells["dgvcMotivoEnvase"].Value = Motivo;
                    dgvEnvases.Rows[r].Cells["dgvcFechaEnvase"].Value = FechaEnvase;
                    dgvEnvases.Rows[r].Cells["dgvcCantidadEnvase"].Value = Cantidad;
                    dgvEnvases.Rows[r].Cells["dgvcArticuloEnvase"].Value = Articulo;
                    dgvEnvases.Rows[r].Cells["dgvcImporteEnvase"].Value = Importe;
                    dgvEnvases.Rows[r].Cells["dgvcIdSucursal"].Value = IdSucursal;
                    dgvEnvases.Rows[r].Cells["dgvcIdTerminal"].Value = IdTerminal;
                    dgvEnvases.Rows[r].Cells["dgvcIdEnvase"].Value = IdEnvase;


                }
            
            }


        
        }

        /// <summary>
        /// Returns without a message unless GridWhithRowsSel accepts the container grid. It then
        /// reads the hidden ids of the first selected row and prints with the duplicate flag set to
        /// false.
        /// </summary>
        private void ImprimirTicket()
        {

            bool selrow = ClassAb.GridWhithRowsSel(dgvEnvases);

            if (!selrow)
            {
                return;
            }

            int rowIndex = dgvEnvases.SelectedRows[0].Index;

            int IdEnvase = Convert.ToInt32(dgvEnvases.Rows[rowIndex].Cells["dgvcIdEnvase"].Value);
            int Sucursal = Convert.ToInt32(dgvEnvases.Rows[rowIndex].Cells["dgvcIdSucursal"].Value);
            int Terminal = Convert.ToInt32(dgvEnvases.Rows[rowIndex].Cells["dgvcIdTerminal"].Value);

            bool Duplicado = false;

            ClassImprimir.ImprimirTicketEnvaseDev(Sucursal, Terminal, IdEnvase, Duplicado);


        }

        /// <summary>
        /// When the month has no cuts, it shows the single cut whose number comes from
        /// ClassOf.ActualCorteX(1), so the grid is not left empty. Both date pickers are reset to
        /// today.
        /// </summary>
        void CargarMeses(int Anio, int Mes)
        {

            this.Cursor = Cursors.WaitCursor;

            DataTable dt = ClassCxLoc.LeerCortesX(Anio, Mes);

            bool hasrows = ClassAb.DatatableWhithRows(dt);

            if (!hasrows)
            {
                int CorteX = ClassOf.ActualCorteX(1);
                dt = ClassCxLoc.LeerCorteXSingle(CorteX);
            }

            CargarCortesX(dt);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;

            // Returns focus to the month combo, so a later index change there counts as user input
            // for cbMeses_SelectedIndexChanged.
            cbMeses.Focus();

        }

        /// <summary>
        /// Uses only the date parts of both pickers and has no fallback when the range has no cuts.
        /// Afterwards it resets the month combo to index 0, and the ActiveControl check there skips
        /// a reload unless that combo is active.
        /// </summary>
        void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable dt = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);

            CargarCortesX(dt);

            this.Cursor = Cursors.Default;

            cbMeses.SelectedIndex = 0;

        }

        /// <summary>
        /// Standard designer disposal of the components container, which owns imageList1.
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
        /// Designer-built layout. The column Name values set here are the keys the grid-filling
        /// code uses, and the id and flag columns are hidden.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCortesEnvases));
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.toolImprimir = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.dgvEnvases = new DataGridView();
            this.dgvcFolioEnvase = new DataGridViewTextBoxColumn();
            this.dgvcMotivoEnvase = new DataGridViewTextBoxColumn();
            this.dgvcFechaEnvase = new DataGridViewTextBoxColumn();
            this.dgvcCantidadEnvase = new DataGridViewTextBoxColumn();
            this.dgvcArticuloEnvase = new DataGridViewTextBoxColumn();
            this.dgvcImporteEnvase = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new DataGridViewTextBoxColumn();
            this.dgvcIdEnvase = new DataGridViewTextBoxColumn();
            this.imageList1 = new ImageList(this.components);
            this.groupBox2 = new GroupBox();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.pbRango = new PictureBox();
            this.dtpFechaFin = new DateTimePicker();
            this.dtpFechaInicio = new DateTimePicker();
            this.cbMeses = new ComboBox();
            this.dgvCortesX = new DataGridView();
            this.dgvcCerradoXimg = new DataGridViewImageColumn();
            this.dgvcCorteX = new DataGridViewTextBoxColumn();
            this.dgvcFechaInicioX = new DataGridViewTextBoxColumn();
            this.dgvcFechaCierreX = new DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioX = new DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreX = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new DataGridViewTextBoxColumn();
            this.dgvcCerradoXint = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgvEnvases)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            ((ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(123, 53);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = Resources.imprimir32;
            this.toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new EventHandler(this.toolImprimir_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // dgvEnvases
            // 
            this.dgvEnvases.AllowUserToAddRows = false;
            this.dgvEnvases.AllowUserToDeleteRows = false;
            this.dgvEnvases.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvEnvases.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvEnvases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEnvases.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnvases.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFolioEnvase,
            this.dgvcMotivoEnvase,
            this.dgvcFechaEnvase,
            this.dgvcCantidadEnvase,
            this.dgvcArticuloEnvase,
            this.dgvcImporteEnvase,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcIdEnvase});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvEnvases.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEnvases.Location = new Point(12, 399);
            this.dgvEnvases.MultiSelect = false;
            this.dgvEnvases.Name = "dgvEnvases";
            this.dgvEnvases.ReadOnly = true;
            this.dgvEnvases.RowHeadersVisible = false;
            this.dgvEnvases.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnvases.Size = new Size(960, 200);
            this.dgvEnvases.TabIndex = 14;
            // 
            // dgvcFolioEnvase
            // 
            this.dgvcFolioEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolioEnvase.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolioEnvase.HeaderText = "FOLIO";
            this.dgvcFolioEnvase.Name = "dgvcFolioEnvase";
            this.dgvcFolioEnvase.ReadOnly = true;
            this.dgvcFolioEnvase.Width = 72;
            // 
            // dgvcMotivoEnvase
            // 
            this.dgvcMotivoEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoEnvase.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcMotivoEnvase.HeaderText = "MOTIVO";
            this.dgvcMotivoEnvase.Name = "dgvcMotivoEnvase";
            this.dgvcMotivoEnvase.ReadOnly = true;
            this.dgvcMotivoEnvase.Width = 86;
            // 
            // dgvcFechaEnvase
            // 
            this.dgvcFechaEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaEnvase.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaEnvase.HeaderText = "FECHA";
            this.dgvcFechaEnvase.Name = "dgvcFechaEnvase";
            this.dgvcFechaEnvase.ReadOnly = true;
            this.dgvcFechaEnvase.Width = 75;
            // 
            // dgvcCantidadEnvase
            // 
            this.dgvcCantidadEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCantidadEnvase.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCantidadEnvase.HeaderText = "CANTIDAD";
            this.dgvcCantidadEnvase.Name = "dgvcCantidadEnvase";
            this.dgvcCantidadEnvase.ReadOnly = true;
            this.dgvcCantidadEnvase.Width = 99;
            // 
            // dgvcArticuloEnvase
            // 
            this.dgvcArticuloEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcArticuloEnvase.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcArticuloEnvase.HeaderText = "ARTICULO";
            this.dgvcArticuloEnvase.Name = "dgvcArticuloEnvase";
            this.dgvcArticuloEnvase.ReadOnly = true;
            this.dgvcArticuloEnvase.Width = 95;
            // 
            // dgvcImporteEnvase
            // 
            this.dgvcImporteEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteEnvase.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcImporteEnvase.HeaderText = "IMPORTE";
            this.dgvcImporteEnvase.Name = "dgvcImporteEnvase";
            this.dgvcImporteEnvase.ReadOnly = true;
            this.dgvcImporteEnvase.Width = 90;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            this.dgvcIdTerminal.HeaderText = "id terminal";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.ReadOnly = true;
            this.dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdEnvase
            // 
            this.dgvcIdEnvase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcIdEnvase.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcIdEnvase.HeaderText = "id envase";
            this.dgvcIdEnvase.Name = "dgvcIdEnvase";
            this.dgvcIdEnvase.ReadOnly = true;
            this.dgvcIdEnvase.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "salidas32.png");
            this.imageList1.Images.SetKeyName(1, "entradas32.png");
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbAnio);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pbRango);
            this.groupBox2.Controls.Add(this.dtpFechaFin);
            this.groupBox2.Controls.Add(this.dtpFechaInicio);
            this.groupBox2.Controls.Add(this.cbMeses);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 80);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(6, 37);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(100, 29);
            this.cbAnio.TabIndex = 166;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "AÑO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(461, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "FIN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(285, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "INICIO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(112, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "MES";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(637, 34);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 97;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(461, 37);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(170, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(285, 37);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(170, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(112, 37);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(150, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvCortesX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCortesX.Location = new Point(12, 151);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new Size(960, 242);
            this.dgvCortesX.TabIndex = 9;
            this.dgvCortesX.TabStop = false;
            this.dgvCortesX.RowEnter += new DataGridViewCellEventHandler(this.DgvCortesX_RowEnter);
            // 
            // dgvcCerradoXimg
            // 
            this.dgvcCerradoXimg.HeaderText = "CERRADO";
            this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            this.dgvcCerradoXimg.ReadOnly = true;
            this.dgvcCerradoXimg.Resizable = DataGridViewTriState.False;
            this.dgvcCerradoXimg.Width = 80;
            // 
            // dgvcCorteX
            // 
            this.dgvcCorteX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCorteX.Width = 69;
            // 
            // dgvcFechaInicioX
            // 
            this.dgvcFechaInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            this.dgvcFechaCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            this.dgvcUsuarioInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            this.dgvcUsuarioCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreX.Width = 117;
            // 
            // dgvcIdSucursalX
            // 
            this.dgvcIdSucursalX.HeaderText = "id sucursal";
            this.dgvcIdSucursalX.Name = "dgvcIdSucursalX";
            this.dgvcIdSucursalX.ReadOnly = true;
            this.dgvcIdSucursalX.Visible = false;
            // 
            // dgvcIdTerminalX
            // 
            this.dgvcIdTerminalX.HeaderText = "id terminal";
            this.dgvcIdTerminalX.Name = "dgvcIdTerminalX";
            this.dgvcIdTerminalX.ReadOnly = true;
            this.dgvcIdTerminalX.Visible = false;
            // 
            // dgvcCerradoXint
            // 
            this.dgvcCerradoXint.HeaderText = "cerrado int";
            this.dgvcCerradoXint.Name = "dgvcCerradoXint";
            this.dgvcCerradoXint.ReadOnly = true;
            this.dgvcCerradoXint.Visible = false;
            // 
            // frmCortesEnvases
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 611);
            this.Controls.Add(this.dgvEnvases);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesEnvases";
            this.ShowInTaskbar = false;
            this.Text = "ENVASES CORTE X";
            this.Load += new EventHandler(this.FrmCortesEnvases_Load);
            this.Shown += new EventHandler(this.FrmCortesEnvases_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmCortesEnvases_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgvEnvases)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            ((ISupportInitialize)(this.dgvCortesX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
