namespace Versatil
{
    partial class frmUsuariosHorarios
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolMostrar;
        private System.Windows.Forms.ToolStripMenuItem toolDescanso;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblEmpleado;
        private System.Windows.Forms.DataGridView dgvHorarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDia;
        private System.Windows.Forms.DataGridViewImageColumn dgvcAgenda;
        private System.Windows.Forms.DataGridViewImageColumn dgvcDescanso;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComidaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComidaFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDiaValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEntradaValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSalidaValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComidaInicioValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComidaFinValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAgendaint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescansoint;
        private System.Windows.Forms.ComboBox cbEntrada;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbSalida;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cbComidaFin;
        private System.Windows.Forms.ComboBox cbComidaInicio;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuariosHorarios));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMostrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDescanso = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.dgvHorarios = new System.Windows.Forms.DataGridView();
            this.dgvcDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAgenda = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDescanso = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComidaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComidaFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDiaValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEntradaValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSalidaValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComidaInicioValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComidaFinValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAgendaint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescansoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbEntrada = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cbSalida = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cbComidaFin = new System.Windows.Forms.ComboBox();
            this.cbComidaInicio = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorarios)).BeginInit();
            this.SuspendLayout();
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolGuardar, this.toolModificar, this.toolMostrar, this.toolDescanso, this.toolSalir });
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(399, 53);
            this.menuStrip1.TabIndex = 46;
            this.menuStrip1.Text = "menuStrip1";

            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.ToolGuardar_Click);

            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.ToolModificar_Click);

            this.toolMostrar.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolMostrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolMostrar.Name = "toolMostrar";
            this.toolMostrar.Size = new System.Drawing.Size(118, 49);
            this.toolMostrar.Text = "MOSTRAR AGENDA";
            this.toolMostrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMostrar.Click += new System.EventHandler(this.ToolMostrar_Click);

            this.toolDescanso.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolDescanso.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDescanso.Name = "toolDescanso";
            this.toolDescanso.Size = new System.Drawing.Size(76, 49);
            this.toolDescanso.Text = "DESCANSO";
            this.toolDescanso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDescanso.Click += new System.EventHandler(this.ToolDescanso_Click);

            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);

            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblEmpleado);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 50);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpleado.ForeColor = System.Drawing.Color.Green;
            this.lblEmpleado.Location = new System.Drawing.Point(80, 19);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(92, 21);
            this.lblEmpleado.TabIndex = 39;
            this.lblEmpleado.Text = "EMPLEADO";

            this.dgvHorarios.AllowUserToAddRows = false;
            this.dgvHorarios.AllowUserToDeleteRows = false;
            this.dgvHorarios.AllowUserToResizeColumns = false;
            this.dgvHorarios.AllowUserToResizeRows = false;
            this.dgvHorarios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHorarios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHorarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvHorarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHorarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcDia, this.dgvcAgenda, this.dgvcDescanso, this.dgvcEntrada, this.dgvcSalida, this.dgvcComidaInicio, this.dgvcComidaFin, this.dgvcIdDia, this.dgvcDiaValue, this.dgvcEntradaValue, this.dgvcSalidaValue, this.dgvcComidaInicioValue, this.dgvcComidaFinValue, this.dgvcAgendaint, this.dgvcDescansoint });
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHorarios.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvHorarios.Location = new System.Drawing.Point(12, 121);
            this.dgvHorarios.MultiSelect = false;
            this.dgvHorarios.Name = "dgvHorarios";
            this.dgvHorarios.ReadOnly = true;
            this.dgvHorarios.RowHeadersVisible = false;
            this.dgvHorarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHorarios.Size = new System.Drawing.Size(960, 328);
            this.dgvHorarios.TabIndex = 7;
            this.dgvHorarios.TabStop = false;
            this.dgvHorarios.DoubleClick += new System.EventHandler(this.DgvHorarios_DoubleClick);
            this.dgvHorarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvHorarios_KeyDown);

            this.dgvcDia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDia.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcDia.HeaderText = "DIA";
            this.dgvcDia.Name = "dgvcDia";
            this.dgvcDia.ReadOnly = true;
            this.dgvcDia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDia.Width = 38;

            this.dgvcAgenda.HeaderText = "AGENDA";
            this.dgvcAgenda.Name = "dgvcAgenda";
            this.dgvcAgenda.ReadOnly = true;
            this.dgvcAgenda.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.dgvcDescanso.HeaderText = "DESCANSO";
            this.dgvcDescanso.Name = "dgvcDescanso";
            this.dgvcDescanso.ReadOnly = true;

            this.dgvcEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEntrada.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcEntrada.HeaderText = "ENTRADA";
            this.dgvcEntrada.Name = "dgvcEntrada";
            this.dgvcEntrada.ReadOnly = true;
            this.dgvcEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEntrada.Width = 75;

            this.dgvcSalida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSalida.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcSalida.HeaderText = "SALIDA";
            this.dgvcSalida.Name = "dgvcSalida";
            this.dgvcSalida.ReadOnly = true;
            this.dgvcSalida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSalida.Width = 59;

            this.dgvcComidaInicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComidaInicio.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcComidaInicio.HeaderText = "COMIDA INICIO";
            this.dgvcComidaInicio.Name = "dgvcComidaInicio";
            this.dgvcComidaInicio.ReadOnly = true;
            this.dgvcComidaInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComidaInicio.Width = 109;

            this.dgvcComidaFin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComidaFin.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcComidaFin.HeaderText = "COMIDA FIN";
            this.dgvcComidaFin.Name = "dgvcComidaFin";
            this.dgvcComidaFin.ReadOnly = true;
            this.dgvcComidaFin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComidaFin.Width = 91;

            this.dgvcIdDia.HeaderText = "iddia";
            this.dgvcIdDia.Name = "dgvcIdDia";
            this.dgvcIdDia.ReadOnly = true;
            this.dgvcIdDia.Visible = false;

            this.dgvcDiaValue.HeaderText = "dia value";
            this.dgvcDiaValue.Name = "dgvcDiaValue";
            this.dgvcDiaValue.ReadOnly = true;
            this.dgvcDiaValue.Visible = false;

            this.dgvcEntradaValue.HeaderText = "entrada value";
            this.dgvcEntradaValue.Name = "dgvcEntradaValue";
            this.dgvcEntradaValue.ReadOnly = true;
            this.dgvcEntradaValue.Visible = false;

            this.dgvcSalidaValue.HeaderText = "salida value";
            this.dgvcSalidaValue.Name = "dgvcSalidaValue";
            this.dgvcSalidaValue.ReadOnly = true;
            this.dgvcSalidaValue.Visible = false;

            this.dgvcComidaInicioValue.HeaderText = "comida inicio value";
            this.dgvcComidaInicioValue.Name = "dgvcComidaInicioValue";
            this.dgvcComidaInicioValue.ReadOnly = true;
            this.dgvcComidaInicioValue.Visible = false;

            this.dgvcComidaFinValue.HeaderText = "comida fin value";
            this.dgvcComidaFinValue.Name = "dgvcComidaFinValue";
            this.dgvcComidaFinValue.ReadOnly = true;
            this.dgvcComidaFinValue.Visible = false;

            this.dgvcAgendaint.HeaderText = "agenda int";
            this.dgvcAgendaint.Name = "dgvcAgendaint";
            this.dgvcAgendaint.ReadOnly = true;
            this.dgvcAgendaint.Visible = false;

            this.dgvcDescansoint.HeaderText = "descanso int";
            this.dgvcDescansoint.Name = "dgvcDescansoint";
            this.dgvcDescansoint.ReadOnly = true;
            this.dgvcDescansoint.Visible = false;

            this.cbEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.cbEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEntrada.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEntrada.FormattingEnabled = true;
            this.cbEntrada.Location = new System.Drawing.Point(253, 237);
            this.cbEntrada.Name = "cbEntrada";
            this.cbEntrada.Size = new System.Drawing.Size(138, 33);
            this.cbEntrada.TabIndex = 120;
            this.cbEntrada.TabStop = false;

            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(253, 221);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(56, 13);
            this.label51.TabIndex = 116;
            this.label51.Text = "ENTRADA";

            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(515, 221);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(87, 13);
            this.label52.TabIndex = 117;
            this.label52.Text = "COMIDA INICIO";

            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(515, 276);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(71, 13);
            this.label60.TabIndex = 118;
            this.label60.Text = "COMIDA FIN";

            this.cbSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSalida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSalida.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSalida.FormattingEnabled = true;
            this.cbSalida.Location = new System.Drawing.Point(253, 295);
            this.cbSalida.Name = "cbSalida";
            this.cbSalida.Size = new System.Drawing.Size(138, 33);
            this.cbSalida.TabIndex = 123;
            this.cbSalida.TabStop = false;

            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(253, 279);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 13);
            this.label61.TabIndex = 119;
            this.label61.Text = "SALIDA";

            this.cbComidaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbComidaFin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComidaFin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbComidaFin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbComidaFin.FormattingEnabled = true;
            this.cbComidaFin.Location = new System.Drawing.Point(515, 292);
            this.cbComidaFin.Name = "cbComidaFin";
            this.cbComidaFin.Size = new System.Drawing.Size(138, 33);
            this.cbComidaFin.TabIndex = 122;
            this.cbComidaFin.TabStop = false;

            this.cbComidaInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbComidaInicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComidaInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbComidaInicio.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbComidaInicio.FormattingEnabled = true;
            this.cbComidaInicio.Location = new System.Drawing.Point(515, 237);
            this.cbComidaInicio.Name = "cbComidaInicio";
            this.cbComidaInicio.Size = new System.Drawing.Size(138, 33);
            this.cbComidaInicio.TabIndex = 121;
            this.cbComidaInicio.TabStop = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.dgvHorarios);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cbEntrada);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.cbSalida);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.cbComidaFin);
            this.Controls.Add(this.cbComidaInicio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsuariosHorarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUARIOS HORARIOS";
            this.Shown += new System.EventHandler(this.FrmUsuariosHorarios_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmUsuariosHorarios_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
