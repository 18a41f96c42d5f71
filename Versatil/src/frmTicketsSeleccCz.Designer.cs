namespace Versatil
{
    partial class frmTicketsSeleccCz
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsSeleccCz));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionarZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeleccionarX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvCortesZ = new System.Windows.Forms.DataGridView();
            this.dgvcCerradoZimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorteZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierreZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoZint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCortesX = new System.Windows.Forms.DataGridView();
            this.dgvcCerradoXimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoXint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionarZ,
            this.toolSeleccionarX,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(305, 53);
            this.menuStrip1.TabIndex = 45;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionarZ
            // 
            this.toolSeleccionarZ.Image = global::Versatil.Properties.Resources.z32;
            this.toolSeleccionarZ.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionarZ.Name = "toolSeleccionarZ";
            this.toolSeleccionarZ.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolSeleccionarZ.Size = new System.Drawing.Size(114, 49);
            this.toolSeleccionarZ.Text = "F1 SELECCIONAR Z";
            this.toolSeleccionarZ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionarZ.Click += new System.EventHandler(this.toolSeleccionarZ_Click);
            // 
            // toolSeleccionarX
            // 
            this.toolSeleccionarX.Image = global::Versatil.Properties.Resources.x32;
            this.toolSeleccionarX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionarX.Name = "toolSeleccionarX";
            this.toolSeleccionarX.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolSeleccionarX.Size = new System.Drawing.Size(114, 49);
            this.toolSeleccionarX.Text = "F2 SELECCIONAR X";
            this.toolSeleccionarX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionarX.Click += new System.EventHandler(this.toolSeleccionarX_Click);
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
            // dgvCortesZ
            // 
            this.dgvCortesZ.AllowUserToAddRows = false;
            this.dgvCortesZ.AllowUserToDeleteRows = false;
            this.dgvCortesZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCortesZ.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCortesZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoZimg,
            this.dgvcCorteZ,
            this.dgvcFechaInicioZ,
            this.dgvcFechaCierreZ,
            this.dgvcUsuarioInicioZ,
            this.dgvcUsuarioCierreZ,
            this.dgvcIdSucursalZ,
            this.dgvcIdTerminalZ,
            this.dgvcCerradoZint});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCortesZ.Location = new System.Drawing.Point(12, 191);
            this.dgvCortesZ.MultiSelect = false;
            this.dgvCortesZ.Name = "dgvCortesZ";
            this.dgvCortesZ.ReadOnly = true;
            this.dgvCortesZ.RowHeadersVisible = false;
            this.dgvCortesZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesZ.Size = new System.Drawing.Size(960, 252);
            this.dgvCortesZ.TabIndex = 6;
            this.dgvCortesZ.TabStop = false;
            this.dgvCortesZ.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCortesZ_CellClick);
            // 
            // dgvcCerradoZimg
            // 
            this.dgvcCerradoZimg.HeaderText = "CERRADO";
            this.dgvcCerradoZimg.Name = "dgvcCerradoZimg";
            this.dgvcCerradoZimg.ReadOnly = true;
            this.dgvcCerradoZimg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCerradoZimg.Width = 80;
            // 
            // dgvcCorteZ
            // 
            this.dgvcCorteZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCorteZ.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCorteZ.HeaderText = "CORTE Z";
            this.dgvcCorteZ.MinimumWidth = 100;
            this.dgvcCorteZ.Name = "dgvcCorteZ";
            this.dgvcCorteZ.ReadOnly = true;
            this.dgvcCorteZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFechaInicioZ
            // 
            this.dgvcFechaInicioZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioZ.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFechaInicioZ.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioZ.Name = "dgvcFechaInicioZ";
            this.dgvcFechaInicioZ.ReadOnly = true;
            this.dgvcFechaInicioZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioZ.Width = 97;
            // 
            // dgvcFechaCierreZ
            // 
            this.dgvcFechaCierreZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreZ.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaCierreZ.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreZ.Name = "dgvcFechaCierreZ";
            this.dgvcFechaCierreZ.ReadOnly = true;
            this.dgvcFechaCierreZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreZ.Width = 101;
            // 
            // dgvcUsuarioInicioZ
            // 
            this.dgvcUsuarioInicioZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioZ.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUsuarioInicioZ.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioZ.Name = "dgvcUsuarioInicioZ";
            this.dgvcUsuarioInicioZ.ReadOnly = true;
            this.dgvcUsuarioInicioZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioZ.Width = 113;
            // 
            // dgvcUsuarioCierreZ
            // 
            this.dgvcUsuarioCierreZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreZ.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsuarioCierreZ.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreZ.Name = "dgvcUsuarioCierreZ";
            this.dgvcUsuarioCierreZ.ReadOnly = true;
            this.dgvcUsuarioCierreZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreZ.Width = 117;
            // 
            // dgvcIdSucursalZ
            // 
            this.dgvcIdSucursalZ.HeaderText = "id sucursal";
            this.dgvcIdSucursalZ.Name = "dgvcIdSucursalZ";
            this.dgvcIdSucursalZ.ReadOnly = true;
            this.dgvcIdSucursalZ.Visible = false;
            // 
            // dgvcIdTerminalZ
            // 
            this.dgvcIdTerminalZ.HeaderText = "id terminal";
            this.dgvcIdTerminalZ.Name = "dgvcIdTerminalZ";
            this.dgvcIdTerminalZ.ReadOnly = true;
            this.dgvcIdTerminalZ.Visible = false;
            // 
            // dgvcCerradoZint
            // 
            this.dgvcCerradoZint.HeaderText = "cerrado int";
            this.dgvcCerradoZint.Name = "dgvcCerradoZint";
            this.dgvcCerradoZint.ReadOnly = true;
            this.dgvcCerradoZint.Visible = false;
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvCortesX.Location = new System.Drawing.Point(12, 449);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new System.Drawing.Size(960, 200);
            this.dgvCortesX.TabIndex = 7;
            this.dgvCortesX.TabStop = false;
            this.dgvCortesX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCortesX_CellClick);
            // 
            // dgvcCerradoXimg
            // 
            this.dgvcCerradoXimg.HeaderText = "CERRADO";
            this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            this.dgvcCerradoXimg.ReadOnly = true;
            this.dgvcCerradoXimg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCerradoXimg.Width = 80;
            // 
            // dgvcCorteX
            // 
            this.dgvcCorteX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCorteX.Width = 69;
            // 
            // dgvcFechaInicioX
            // 
            this.dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            this.dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            this.dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            this.dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 65);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 120);
            this.gbBusqueda.TabIndex = 116;
            this.gbBusqueda.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(514, 82);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 193;
            this.cbAnio.SelectedValueChanged += new System.EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(514, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 194;
            this.label5.Text = "AÑO";
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(326, 12);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(58, 13);
            this.lblTerminal.TabIndex = 192;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(650, 82);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(650, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(326, 28);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(133, 29);
            this.cbTerminales.TabIndex = 191;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.cbTerminales_SelectedValueChanged);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(786, 25);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(288, 82);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 115;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(6, 28);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(314, 29);
            this.cbSucursales.TabIndex = 190;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 189;
            this.label1.Text = "SUCURSAL";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(650, 28);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(647, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(511, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(6, 69);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(49, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(514, 28);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(6, 85);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(276, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmTicketsSeleccCz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.dgvCortesZ);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbBusqueda);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTicketsSeleccCz";
            this.Text = "CORTES";
            this.Load += new System.EventHandler(this.frmTicketsSeleccCz_Load);
            this.Shown += new System.EventHandler(this.frmTicketsSeleccCz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTicketsSeleccCz_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionarZ;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionarX;
        private System.Windows.Forms.DataGridView dgvCortesZ;
        private System.Windows.Forms.DataGridView dgvCortesX;
        private System.Windows.Forms.GroupBox gbBusqueda;
        private System.Windows.Forms.PictureBox pbBuscar;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoZimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoZint;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoXimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoXint;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
    }
}
