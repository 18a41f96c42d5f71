namespace Versatil
{
    partial class frmSeleccionarCortesZ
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionarCortesZ));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolIncluirTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pbBuscarRango = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.dgvCortesZ = new System.Windows.Forms.DataGridView();
            this.dgvcCerradoZimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorteZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierreZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoZint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCortesSeleccionados = new System.Windows.Forms.DataGridView();
            this.dgvcCorteSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminalSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursalSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteSel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNombreCliente = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesSeleccionados)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolBuscar,
            this.toolIncluir,
            this.toolBorrar,
            this.toolIncluirTodos,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(526, 53);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(107, 49);
            this.toolSeleccionar.Text = "PD SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Click += new System.EventHandler(this.ToolSeleccionar_Click);
            // 
            // toolBuscar
            // 
            this.toolBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.toolBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBuscar.Name = "toolBuscar";
            this.toolBuscar.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolBuscar.Size = new System.Drawing.Size(75, 49);
            this.toolBuscar.Text = "F1 BUSCAR";
            this.toolBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuscar.Click += new System.EventHandler(this.ToolBuscar_Click);
            // 
            // toolIncluir
            // 
            this.toolIncluir.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolIncluir.Name = "toolIncluir";
            this.toolIncluir.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolIncluir.Size = new System.Drawing.Size(75, 49);
            this.toolIncluir.Text = "F2 INCLUIR";
            this.toolIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolIncluir.Click += new System.EventHandler(this.ToolIncluir_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolBorrar.Size = new System.Drawing.Size(77, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.ToolBorrar_Click);
            // 
            // toolIncluirTodos
            // 
            this.toolIncluirTodos.Image = global::Versatil.Properties.Resources.refresh32;
            this.toolIncluirTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolIncluirTodos.Name = "toolIncluirTodos";
            this.toolIncluirTodos.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolIncluirTodos.Size = new System.Drawing.Size(115, 49);
            this.toolIncluirTodos.Text = "F4 INCLUIR TODOS";
            this.toolIncluirTodos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolIncluirTodos.Click += new System.EventHandler(this.toolIncluirTodos_Click);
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
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.pbBuscarRango);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.dtpFechaFin);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.dtpFechaInicio);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cbTerminales);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.cbSucursales);
            this.groupBox4.Location = new System.Drawing.Point(12, 65);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(960, 70);
            this.groupBox4.TabIndex = 48;
            this.groupBox4.TabStop = false;
            // 
            // pbBuscarRango
            // 
            this.pbBuscarRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarRango.ErrorImage = null;
            this.pbBuscarRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarRango.InitialImage = null;
            this.pbBuscarRango.Location = new System.Drawing.Point(922, 28);
            this.pbBuscarRango.Name = "pbBuscarRango";
            this.pbBuscarRango.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarRango.TabIndex = 191;
            this.pbBuscarRango.TabStop = false;
            this.pbBuscarRango.Click += new System.EventHandler(this.PbBuscarRango_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(786, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 190;
            this.label5.Text = "FECHA FIN";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(786, 31);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 189;
            this.dtpFechaFin.ValueChanged += new System.EventHandler(this.DtpFechaFin_ValueChanged);
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtpFechaFin_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(650, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 188;
            this.label6.Text = "FECHA INICIO";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(650, 31);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 187;
            this.dtpFechaInicio.ValueChanged += new System.EventHandler(this.DtpFechaInicio_ValueChanged);
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtpFechaInicio_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(541, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 184;
            this.label3.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(541, 27);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(100, 33);
            this.cbTerminales.TabIndex = 182;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.CbTerminales_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 183;
            this.label4.Text = "SUCURSAL";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(9, 27);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(526, 33);
            this.cbSucursales.TabIndex = 181;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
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
            this.dgvcTerminal,
            this.dgvcFechaInicioZ,
            this.dgvcFechaCierreZ,
            this.dgvcUsuarioInicioZ,
            this.dgvcUsuarioCierreZ,
            this.dgvcSucursal,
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
            this.dgvCortesZ.Location = new System.Drawing.Point(12, 141);
            this.dgvCortesZ.MultiSelect = false;
            this.dgvCortesZ.Name = "dgvCortesZ";
            this.dgvCortesZ.ReadOnly = true;
            this.dgvCortesZ.RowHeadersVisible = false;
            this.dgvCortesZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesZ.Size = new System.Drawing.Size(960, 173);
            this.dgvCortesZ.TabIndex = 49;
            this.dgvCortesZ.TabStop = false;
            this.dgvCortesZ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCortesZ_CellDoubleClick);
            this.dgvCortesZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCortesZ_KeyDown);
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
            // dgvcTerminal
            // 
            this.dgvcTerminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTerminal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTerminal.HeaderText = "TERMINAL";
            this.dgvcTerminal.Name = "dgvcTerminal";
            this.dgvcTerminal.ReadOnly = true;
            this.dgvcTerminal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminal.Width = 79;
            // 
            // dgvcFechaInicioZ
            // 
            this.dgvcFechaInicioZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioZ.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaInicioZ.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioZ.Name = "dgvcFechaInicioZ";
            this.dgvcFechaInicioZ.ReadOnly = true;
            this.dgvcFechaInicioZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioZ.Width = 97;
            // 
            // dgvcFechaCierreZ
            // 
            this.dgvcFechaCierreZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreZ.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFechaCierreZ.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreZ.Name = "dgvcFechaCierreZ";
            this.dgvcFechaCierreZ.ReadOnly = true;
            this.dgvcFechaCierreZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreZ.Width = 101;
            // 
            // dgvcUsuarioInicioZ
            // 
            this.dgvcUsuarioInicioZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioZ.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsuarioInicioZ.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioZ.Name = "dgvcUsuarioInicioZ";
            this.dgvcUsuarioInicioZ.ReadOnly = true;
            this.dgvcUsuarioInicioZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioZ.Width = 113;
            // 
            // dgvcUsuarioCierreZ
            // 
            this.dgvcUsuarioCierreZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreZ.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcUsuarioCierreZ.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreZ.Name = "dgvcUsuarioCierreZ";
            this.dgvcUsuarioCierreZ.ReadOnly = true;
            this.dgvcUsuarioCierreZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreZ.Width = 117;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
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
            // dgvCortesSeleccionados
            // 
            this.dgvCortesSeleccionados.AllowUserToAddRows = false;
            this.dgvCortesSeleccionados.AllowUserToDeleteRows = false;
            this.dgvCortesSeleccionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCortesSeleccionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesSeleccionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCortesSeleccionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesSeleccionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCorteSel,
            this.dgvcTerminalSel,
            this.dgvcFechaInicioSel,
            this.dgvcSucursalSel,
            this.dgvcIdSucursalSel,
            this.dgvcIdTerminalSel,
            this.dgvcIdCorteSel});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesSeleccionados.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCortesSeleccionados.Location = new System.Drawing.Point(12, 361);
            this.dgvCortesSeleccionados.MultiSelect = false;
            this.dgvCortesSeleccionados.Name = "dgvCortesSeleccionados";
            this.dgvCortesSeleccionados.ReadOnly = true;
            this.dgvCortesSeleccionados.RowHeadersVisible = false;
            this.dgvCortesSeleccionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesSeleccionados.Size = new System.Drawing.Size(960, 200);
            this.dgvCortesSeleccionados.TabIndex = 76;
            this.dgvCortesSeleccionados.TabStop = false;
            this.dgvCortesSeleccionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCortesSeleccionados_KeyDown);
            // 
            // dgvcCorteSel
            // 
            this.dgvcCorteSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCorteSel.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCorteSel.HeaderText = "CORTE Z";
            this.dgvcCorteSel.MinimumWidth = 100;
            this.dgvcCorteSel.Name = "dgvcCorteSel";
            this.dgvcCorteSel.ReadOnly = true;
            this.dgvcCorteSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTerminalSel
            // 
            this.dgvcTerminalSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTerminalSel.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcTerminalSel.HeaderText = "TERMINAL";
            this.dgvcTerminalSel.Name = "dgvcTerminalSel";
            this.dgvcTerminalSel.ReadOnly = true;
            this.dgvcTerminalSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminalSel.Width = 79;
            // 
            // dgvcFechaInicioSel
            // 
            this.dgvcFechaInicioSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioSel.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcFechaInicioSel.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioSel.Name = "dgvcFechaInicioSel";
            this.dgvcFechaInicioSel.ReadOnly = true;
            this.dgvcFechaInicioSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioSel.Width = 97;
            // 
            // dgvcSucursalSel
            // 
            this.dgvcSucursalSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursalSel.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcSucursalSel.HeaderText = "SUCURSAL";
            this.dgvcSucursalSel.Name = "dgvcSucursalSel";
            this.dgvcSucursalSel.ReadOnly = true;
            this.dgvcSucursalSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursalSel.Width = 80;
            // 
            // dgvcIdSucursalSel
            // 
            this.dgvcIdSucursalSel.HeaderText = "id sucursal";
            this.dgvcIdSucursalSel.Name = "dgvcIdSucursalSel";
            this.dgvcIdSucursalSel.ReadOnly = true;
            this.dgvcIdSucursalSel.Visible = false;
            // 
            // dgvcIdTerminalSel
            // 
            this.dgvcIdTerminalSel.HeaderText = "id terminal";
            this.dgvcIdTerminalSel.Name = "dgvcIdTerminalSel";
            this.dgvcIdTerminalSel.ReadOnly = true;
            this.dgvcIdTerminalSel.Visible = false;
            // 
            // dgvcIdCorteSel
            // 
            this.dgvcIdCorteSel.HeaderText = "id corte";
            this.dgvcIdCorteSel.Name = "dgvcIdCorteSel";
            this.dgvcIdCorteSel.ReadOnly = true;
            this.dgvcIdCorteSel.Visible = false;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.ForeColor = System.Drawing.Color.Green;
            this.lblNombreCliente.Location = new System.Drawing.Point(12, 333);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(960, 25);
            this.lblNombreCliente.TabIndex = 77;
            this.lblNombreCliente.Text = "LISTA DE CORTES Z QUE SE VAN A FACTURAR";
            // 
            // frmSeleccionarCortesZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 573);
            this.Controls.Add(this.lblNombreCliente);
            this.Controls.Add(this.dgvCortesSeleccionados);
            this.Controls.Add(this.dgvCortesZ);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeleccionarCortesZ";
            this.Text = "SELECCIONAR CORTES Z";
            this.Load += new System.EventHandler(this.FrmSeleccionarCortesZ_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionarCortesZ_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionarCortesZ_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesSeleccionados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pbBuscarRango;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.DataGridView dgvCortesZ;
        private System.Windows.Forms.ToolStripMenuItem toolBuscar;
        private System.Windows.Forms.DataGridView dgvCortesSeleccionados;
        private System.Windows.Forms.ToolStripMenuItem toolIncluir;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminalSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteSel;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoZimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoZint;
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.ToolStripMenuItem toolIncluirTodos;
    }
}
