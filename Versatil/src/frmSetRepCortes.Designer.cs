namespace Versatil
{
    partial class frmSetRepCortes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetRepCortes));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLimpiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFin = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.dgvcSelSucImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpReporte = new System.Windows.Forms.TabPage();
            this.dgvReportes = new System.Windows.Forms.DataGridView();
            this.dgvcRepSelImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcReportes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRepSelInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdReporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbRadMes = new System.Windows.Forms.PictureBox();
            this.pbDia = new System.Windows.Forms.PictureBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.tpSucursales = new System.Windows.Forms.TabPage();
            this.pbTodasLasSucursales = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pbRcTodo = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbRcCancelados = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbRcReem = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbRdReem = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbRdDevoluciones = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbRdTodo = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpReporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            this.tpSucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodasLasSucursales)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcCancelados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcReem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdReem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdTodo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExportar,
            this.toolLimpiar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(239, 53);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolExportar.Size = new System.Drawing.Size(87, 49);
            this.toolExportar.Text = "F1 EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolLimpiar
            // 
            this.toolLimpiar.Image = global::Versatil.Properties.Resources.borrartodo32;
            this.toolLimpiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLimpiar.Name = "toolLimpiar";
            this.toolLimpiar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolLimpiar.Size = new System.Drawing.Size(75, 49);
            this.toolLimpiar.Text = "F4 LIMPIAR";
            this.toolLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLimpiar.Click += new System.EventHandler(this.toolLimpiar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(448, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "INICIO";
            // 
            // dtpFin
            // 
            this.dtpFin.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFin.Location = new System.Drawing.Point(448, 225);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(450, 35);
            this.dtpFin.TabIndex = 2;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInicio.Location = new System.Drawing.Point(448, 166);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(450, 35);
            this.dtpInicio.TabIndex = 0;
            // 
            // lblFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFin.Location = new System.Drawing.Point(448, 209);
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(24, 13);
            this.lblFin.TabIndex = 3;
            this.lblFin.Text = "FIN";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(486, 101);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(30, 17);
            this.label44.TabIndex = 329;
            this.label44.Text = "DIA";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(588, 101);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(54, 17);
            this.label45.TabIndex = 331;
            this.label45.Text = "RANGO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(486, 41);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 334;
            this.cbAnio.SelectedValueChanged += new System.EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(486, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 335;
            this.label5.Text = "AÑO";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(622, 41);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 332;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(622, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 333;
            this.label11.Text = "MES";
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSucursales.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSucursales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSucursales.Location = new System.Drawing.Point(132, 59);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new System.Drawing.Size(600, 364);
            this.dgvSucursales.TabIndex = 994;
            this.dgvSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            this.dgvSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSucursales_KeyDown);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 50;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSucursales.HeaderText = "SUCURSALES";
            this.dgvcSucursales.MinimumWidth = 500;
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            this.dgvcSucursales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursales.Width = 500;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "seleccion int";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(170, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 21);
            this.label15.TabIndex = 993;
            this.label15.Text = "TODAS LAS SUCURSALES";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpReporte);
            this.tabControl1.Controls.Add(this.tpSucursales);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(921, 459);
            this.tabControl1.TabIndex = 995;
            // 
            // tpReporte
            // 
            this.tpReporte.Controls.Add(this.pbRdReem);
            this.tpReporte.Controls.Add(this.label8);
            this.tpReporte.Controls.Add(this.pbRdDevoluciones);
            this.tpReporte.Controls.Add(this.label9);
            this.tpReporte.Controls.Add(this.pbRdTodo);
            this.tpReporte.Controls.Add(this.label10);
            this.tpReporte.Controls.Add(this.pbRcReem);
            this.tpReporte.Controls.Add(this.label7);
            this.tpReporte.Controls.Add(this.pbRcCancelados);
            this.tpReporte.Controls.Add(this.label6);
            this.tpReporte.Controls.Add(this.pbRcTodo);
            this.tpReporte.Controls.Add(this.label4);
            this.tpReporte.Controls.Add(this.label3);
            this.tpReporte.Controls.Add(this.label2);
            this.tpReporte.Controls.Add(this.dgvReportes);
            this.tpReporte.Controls.Add(this.pbRadMes);
            this.tpReporte.Controls.Add(this.cbAnio);
            this.tpReporte.Controls.Add(this.label1);
            this.tpReporte.Controls.Add(this.label5);
            this.tpReporte.Controls.Add(this.dtpFin);
            this.tpReporte.Controls.Add(this.cbMeses);
            this.tpReporte.Controls.Add(this.dtpInicio);
            this.tpReporte.Controls.Add(this.label11);
            this.tpReporte.Controls.Add(this.lblFin);
            this.tpReporte.Controls.Add(this.pbDia);
            this.tpReporte.Controls.Add(this.label44);
            this.tpReporte.Controls.Add(this.label45);
            this.tpReporte.Controls.Add(this.pbRango);
            this.tpReporte.Location = new System.Drawing.Point(4, 29);
            this.tpReporte.Name = "tpReporte";
            this.tpReporte.Padding = new System.Windows.Forms.Padding(3);
            this.tpReporte.Size = new System.Drawing.Size(913, 426);
            this.tpReporte.TabIndex = 0;
            this.tpReporte.Text = "REPORTE";
            this.tpReporte.UseVisualStyleBackColor = true;
            // 
            // dgvReportes
            // 
            this.dgvReportes.AllowUserToAddRows = false;
            this.dgvReportes.AllowUserToDeleteRows = false;
            this.dgvReportes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvReportes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReportes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReportes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReportes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRepSelImg,
            this.dgvcReportes,
            this.dgvcRepSelInt,
            this.dgvcIdReporte});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReportes.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReportes.Location = new System.Drawing.Point(6, 39);
            this.dgvReportes.MultiSelect = false;
            this.dgvReportes.Name = "dgvReportes";
            this.dgvReportes.ReadOnly = true;
            this.dgvReportes.RowHeadersVisible = false;
            this.dgvReportes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReportes.Size = new System.Drawing.Size(425, 381);
            this.dgvReportes.TabIndex = 995;
            this.dgvReportes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReportes_CellClick);
            this.dgvReportes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReportes_KeyDown);
            // 
            // dgvcRepSelImg
            // 
            this.dgvcRepSelImg.HeaderText = "";
            this.dgvcRepSelImg.Name = "dgvcRepSelImg";
            this.dgvcRepSelImg.ReadOnly = true;
            this.dgvcRepSelImg.Width = 50;
            // 
            // dgvcReportes
            // 
            this.dgvcReportes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcReportes.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcReportes.HeaderText = "REPORTES";
            this.dgvcReportes.MinimumWidth = 350;
            this.dgvcReportes.Name = "dgvcReportes";
            this.dgvcReportes.ReadOnly = true;
            this.dgvcReportes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReportes.Width = 350;
            // 
            // dgvcRepSelInt
            // 
            this.dgvcRepSelInt.HeaderText = "seleccion int";
            this.dgvcRepSelInt.Name = "dgvcRepSelInt";
            this.dgvcRepSelInt.ReadOnly = true;
            this.dgvcRepSelInt.Visible = false;
            // 
            // dgvcIdReporte
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcIdReporte.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcIdReporte.HeaderText = "id reporte";
            this.dgvcIdReporte.Name = "dgvcIdReporte";
            this.dgvcIdReporte.ReadOnly = true;
            this.dgvcIdReporte.Visible = false;
            // 
            // pbRadMes
            // 
            this.pbRadMes.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadMes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadMes.ErrorImage = null;
            this.pbRadMes.InitialImage = null;
            this.pbRadMes.Location = new System.Drawing.Point(448, 39);
            this.pbRadMes.Name = "pbRadMes";
            this.pbRadMes.Size = new System.Drawing.Size(32, 32);
            this.pbRadMes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadMes.TabIndex = 336;
            this.pbRadMes.TabStop = false;
            this.pbRadMes.Click += new System.EventHandler(this.pbRadMes_Click);
            // 
            // pbDia
            // 
            this.pbDia.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbDia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDia.ErrorImage = null;
            this.pbDia.InitialImage = null;
            this.pbDia.Location = new System.Drawing.Point(448, 93);
            this.pbDia.Name = "pbDia";
            this.pbDia.Size = new System.Drawing.Size(32, 32);
            this.pbDia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDia.TabIndex = 328;
            this.pbDia.TabStop = false;
            this.pbDia.Click += new System.EventHandler(this.pbDia_Click);
            // 
            // pbRango
            // 
            this.pbRango.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRango.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(550, 93);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRango.TabIndex = 330;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // tpSucursales
            // 
            this.tpSucursales.Controls.Add(this.dgvSucursales);
            this.tpSucursales.Controls.Add(this.label15);
            this.tpSucursales.Controls.Add(this.pbTodasLasSucursales);
            this.tpSucursales.Location = new System.Drawing.Point(4, 29);
            this.tpSucursales.Name = "tpSucursales";
            this.tpSucursales.Size = new System.Drawing.Size(913, 426);
            this.tpSucursales.TabIndex = 3;
            this.tpSucursales.Text = "SUCURSALES";
            this.tpSucursales.UseVisualStyleBackColor = true;
            // 
            // pbTodasLasSucursales
            // 
            this.pbTodasLasSucursales.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTodasLasSucursales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTodasLasSucursales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodasLasSucursales.ErrorImage = null;
            this.pbTodasLasSucursales.InitialImage = null;
            this.pbTodasLasSucursales.Location = new System.Drawing.Point(132, 20);
            this.pbTodasLasSucursales.Name = "pbTodasLasSucursales";
            this.pbTodasLasSucursales.Size = new System.Drawing.Size(32, 32);
            this.pbTodasLasSucursales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTodasLasSucursales.TabIndex = 992;
            this.pbTodasLasSucursales.TabStop = false;
            this.pbTodasLasSucursales.Click += new System.EventHandler(this.pbTodasLasSucursales_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(933, 484);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(448, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 17);
            this.label2.TabIndex = 996;
            this.label2.Text = "RESTAR RECIBOS CANCELADOS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(679, 277);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 17);
            this.label3.TabIndex = 997;
            this.label3.Text = "RESTAR DEVOLUCION DE ARTICULOS";
            // 
            // pbRcTodo
            // 
            this.pbRcTodo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRcTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRcTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRcTodo.ErrorImage = null;
            this.pbRcTodo.InitialImage = null;
            this.pbRcTodo.Location = new System.Drawing.Point(448, 297);
            this.pbRcTodo.Name = "pbRcTodo";
            this.pbRcTodo.Size = new System.Drawing.Size(32, 32);
            this.pbRcTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRcTodo.TabIndex = 998;
            this.pbRcTodo.TabStop = false;
            this.pbRcTodo.Click += new System.EventHandler(this.pbRcTodo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(486, 305);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 999;
            this.label4.Text = "TODO";
            // 
            // pbRcCancelados
            // 
            this.pbRcCancelados.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRcCancelados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRcCancelados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRcCancelados.ErrorImage = null;
            this.pbRcCancelados.InitialImage = null;
            this.pbRcCancelados.Location = new System.Drawing.Point(448, 335);
            this.pbRcCancelados.Name = "pbRcCancelados";
            this.pbRcCancelados.Size = new System.Drawing.Size(32, 32);
            this.pbRcCancelados.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRcCancelados.TabIndex = 1000;
            this.pbRcCancelados.TabStop = false;
            this.pbRcCancelados.Click += new System.EventHandler(this.pbRcCancelados_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(486, 343);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 17);
            this.label6.TabIndex = 1001;
            this.label6.Text = "CANCELADOS";
            // 
            // pbRcReem
            // 
            this.pbRcReem.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRcReem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRcReem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRcReem.ErrorImage = null;
            this.pbRcReem.InitialImage = null;
            this.pbRcReem.Location = new System.Drawing.Point(448, 373);
            this.pbRcReem.Name = "pbRcReem";
            this.pbRcReem.Size = new System.Drawing.Size(32, 32);
            this.pbRcReem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRcReem.TabIndex = 1002;
            this.pbRcReem.TabStop = false;
            this.pbRcReem.Click += new System.EventHandler(this.pbRcReem_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(486, 381);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 17);
            this.label7.TabIndex = 1003;
            this.label7.Text = "REEMBOLSOS";
            // 
            // pbRdReem
            // 
            this.pbRdReem.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRdReem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRdReem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRdReem.ErrorImage = null;
            this.pbRdReem.InitialImage = null;
            this.pbRdReem.Location = new System.Drawing.Point(682, 373);
            this.pbRdReem.Name = "pbRdReem";
            this.pbRdReem.Size = new System.Drawing.Size(32, 32);
            this.pbRdReem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRdReem.TabIndex = 1008;
            this.pbRdReem.TabStop = false;
            this.pbRdReem.Click += new System.EventHandler(this.pbRdReem_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(720, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 17);
            this.label8.TabIndex = 1009;
            this.label8.Text = "REEMBOLSOS";
            // 
            // pbRdDevoluciones
            // 
            this.pbRdDevoluciones.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRdDevoluciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRdDevoluciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRdDevoluciones.ErrorImage = null;
            this.pbRdDevoluciones.InitialImage = null;
            this.pbRdDevoluciones.Location = new System.Drawing.Point(682, 335);
            this.pbRdDevoluciones.Name = "pbRdDevoluciones";
            this.pbRdDevoluciones.Size = new System.Drawing.Size(32, 32);
            this.pbRdDevoluciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRdDevoluciones.TabIndex = 1006;
            this.pbRdDevoluciones.TabStop = false;
            this.pbRdDevoluciones.Click += new System.EventHandler(this.pbRdDevoluciones_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(720, 343);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 17);
            this.label9.TabIndex = 1007;
            this.label9.Text = "DEVOLUCIONES";
            // 
            // pbRdTodo
            // 
            this.pbRdTodo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRdTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRdTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRdTodo.ErrorImage = null;
            this.pbRdTodo.InitialImage = null;
            this.pbRdTodo.Location = new System.Drawing.Point(682, 297);
            this.pbRdTodo.Name = "pbRdTodo";
            this.pbRdTodo.Size = new System.Drawing.Size(32, 32);
            this.pbRdTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRdTodo.TabIndex = 1004;
            this.pbRdTodo.TabStop = false;
            this.pbRdTodo.Click += new System.EventHandler(this.pbRdTodo_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(720, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 17);
            this.label10.TabIndex = 1005;
            this.label10.Text = "TODO";
            // 
            // frmSetRepCortes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetRepCortes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE CORTES";
            this.Shown += new System.EventHandler(this.frmSetRepCortes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetRepCortes_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpReporte.ResumeLayout(false);
            this.tpReporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            this.tpSucursales.ResumeLayout(false);
            this.tpSucursales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodasLasSucursales)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRcTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcCancelados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcReem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdReem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdTodo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolLimpiar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblFin;
        private System.Windows.Forms.PictureBox pbDia;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbRadMes;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbTodasLasSucursales;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpReporte;
        private System.Windows.Forms.TabPage tpSucursales;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridView dgvReportes;
        private System.Windows.Forms.DataGridViewImageColumn dgvcRepSelImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReportes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRepSelInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdReporte;
        private System.Windows.Forms.PictureBox pbRcTodo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbRdReem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbRdDevoluciones;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbRdTodo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbRcReem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbRcCancelados;
        private System.Windows.Forms.Label label6;
    }
}
