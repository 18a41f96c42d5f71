namespace Versatil
{
	partial class frmRelojChecadorAdmin
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelojChecadorAdmin));
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dgvEmpleados = new System.Windows.Forms.DataGridView();
			this.dgvcImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcNombreDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdEmpleado = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolEmpleados = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblMoneda2 = new System.Windows.Forms.Label();
			this.pbSemanaAnterior = new System.Windows.Forms.PictureBox();
			this.lblMoneda1 = new System.Windows.Forms.Label();
			this.pbSemanaActual = new System.Windows.Forms.PictureBox();
			this.pbBuscar = new System.Windows.Forms.PictureBox();
			this.lblFolio = new System.Windows.Forms.Label();
			this.txtBuscar = new System.Windows.Forms.TextBox();
			this.pbRango = new System.Windows.Forms.PictureBox();
			this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
			this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.cbMeses = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblNombreEmpleado = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEmpleados)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSemanaAnterior)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSemanaActual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox3.Controls.Add(this.dgvEmpleados);
			this.groupBox3.Location = new System.Drawing.Point(12, 260);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(960, 158);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			// 
			// dgvEmpleados
			// 
			this.dgvEmpleados.AllowUserToAddRows = false;
			this.dgvEmpleados.AllowUserToDeleteRows = false;
			this.dgvEmpleados.Anchor = ((System.Windows.Forms.AnchorStyles)((((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvEmpleados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEmpleados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvEmpleados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEmpleados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcImg,
            this.dgvcHora,
            this.dgvcNombreDia,
            this.dgvcFecha,
            this.dgvcIdEmpleado,
            this.dgvcNombre,
            this.dgvcTipo});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEmpleados.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvEmpleados.Location = new System.Drawing.Point(6, 19);
			this.dgvEmpleados.MultiSelect = false;
			this.dgvEmpleados.Name = "dgvEmpleados";
			this.dgvEmpleados.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEmpleados.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvEmpleados.RowHeadersVisible = false;
			this.dgvEmpleados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvEmpleados.Size = new System.Drawing.Size(948, 133);
			this.dgvEmpleados.TabIndex = 6;
			this.dgvEmpleados.TabStop = false;
			this.dgvEmpleados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEmpleados_KeyDown);
			// 
			// dgvcImg
			// 
			this.dgvcImg.HeaderText = "";
			this.dgvcImg.Name = "dgvcImg";
			this.dgvcImg.ReadOnly = true;
			this.dgvcImg.Width = 50;
			// 
			// dgvcHora
			// 
			this.dgvcHora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcHora.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcHora.HeaderText = "HORA";
			this.dgvcHora.Name = "dgvcHora";
			this.dgvcHora.ReadOnly = true;
			this.dgvcHora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcHora.Width = 53;
			// 
			// dgvcNombreDia
			// 
			this.dgvcNombreDia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcNombreDia.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcNombreDia.HeaderText = "DIA";
			this.dgvcNombreDia.Name = "dgvcNombreDia";
			this.dgvcNombreDia.ReadOnly = true;
			this.dgvcNombreDia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcNombreDia.Width = 38;
			// 
			// dgvcFecha
			// 
			this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcFecha.HeaderText = "FECHA";
			this.dgvcFecha.Name = "dgvcFecha";
			this.dgvcFecha.ReadOnly = true;
			this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFecha.Width = 56;
			// 
			// dgvcIdEmpleado
			// 
			this.dgvcIdEmpleado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcIdEmpleado.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcIdEmpleado.HeaderText = "NUMERO";
			this.dgvcIdEmpleado.Name = "dgvcIdEmpleado";
			this.dgvcIdEmpleado.ReadOnly = true;
			this.dgvcIdEmpleado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcIdEmpleado.Width = 74;
			// 
			// dgvcNombre
			// 
			this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcNombre.HeaderText = "NOMBRE";
			this.dgvcNombre.Name = "dgvcNombre";
			this.dgvcNombre.ReadOnly = true;
			this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcNombre.Width = 72;
			// 
			// dgvcTipo
			// 
			this.dgvcTipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcTipo.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcTipo.HeaderText = "TIPO";
			this.dgvcTipo.Name = "dgvcTipo";
			this.dgvcTipo.ReadOnly = true;
			this.dgvcTipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcTipo.Width = 45;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolBorrar,
            this.toolEmpleados,
            this.toolSalir});
			this.menuStrip1.Location = new System.Drawing.Point(9, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(256, 53);
			this.menuStrip1.TabIndex = 46;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolNuevo
			// 
			this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
			this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolNuevo.Name = "toolNuevo";
			this.toolNuevo.Size = new System.Drawing.Size(57, 49);
			this.toolNuevo.Text = "NUEVO";
			this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
			// 
			// toolBorrar
			// 
			this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
			this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBorrar.Name = "toolBorrar";
			this.toolBorrar.Size = new System.Drawing.Size(62, 49);
			this.toolBorrar.Text = "BORRAR";
			this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
			// 
			// toolEmpleados
			// 
			this.toolEmpleados.Image = global::Versatil.Properties.Resources.vendedor32;
			this.toolEmpleados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolEmpleados.Name = "toolEmpleados";
			this.toolEmpleados.Size = new System.Drawing.Size(82, 49);
			this.toolEmpleados.Text = "EMPLEADOS";
			this.toolEmpleados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolEmpleados.Click += new System.EventHandler(this.toolEmpleados_Click);
			// 
			// toolSalir
			// 
			this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
			this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolSalir.Name = "toolSalir";
			this.toolSalir.Size = new System.Drawing.Size(47, 49);
			this.toolSalir.Text = "SALIR";
			this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBox5.Controls.Add(this.lblMoneda2);
			this.groupBox5.Controls.Add(this.pbSemanaAnterior);
			this.groupBox5.Controls.Add(this.lblMoneda1);
			this.groupBox5.Controls.Add(this.pbSemanaActual);
			this.groupBox5.Controls.Add(this.pbBuscar);
			this.groupBox5.Controls.Add(this.lblFolio);
			this.groupBox5.Controls.Add(this.txtBuscar);
			this.groupBox5.Controls.Add(this.pbRango);
			this.groupBox5.Controls.Add(this.dtpFechaFin);
			this.groupBox5.Controls.Add(this.dtpFechaInicio);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.cbMeses);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Location = new System.Drawing.Point(12, 121);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(960, 133);
			this.groupBox5.TabIndex = 115;
			this.groupBox5.TabStop = false;
			// 
			// lblMoneda2
			// 
			this.lblMoneda2.AutoSize = true;
			this.lblMoneda2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblMoneda2.Location = new System.Drawing.Point(44, 103);
			this.lblMoneda2.Name = "lblMoneda2";
			this.lblMoneda2.Size = new System.Drawing.Size(125, 17);
			this.lblMoneda2.TabIndex = 121;
			this.lblMoneda2.Text = "SEMANA ANTERIOR";
			// 
			// pbSemanaAnterior
			// 
			this.pbSemanaAnterior.BackgroundImage = global::Versatil.Properties.Resources.rad32;
			this.pbSemanaAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSemanaAnterior.ErrorImage = null;
			this.pbSemanaAnterior.InitialImage = null;
			this.pbSemanaAnterior.Location = new System.Drawing.Point(6, 95);
			this.pbSemanaAnterior.Name = "pbSemanaAnterior";
			this.pbSemanaAnterior.Size = new System.Drawing.Size(32, 32);
			this.pbSemanaAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSemanaAnterior.TabIndex = 120;
			this.pbSemanaAnterior.TabStop = false;
			this.pbSemanaAnterior.Click += new System.EventHandler(this.pbSemanaAnterior_Click);
			// 
			// lblMoneda1
			// 
			this.lblMoneda1.AutoSize = true;
			this.lblMoneda1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lblMoneda1.Location = new System.Drawing.Point(44, 65);
			this.lblMoneda1.Name = "lblMoneda1";
			this.lblMoneda1.Size = new System.Drawing.Size(110, 17);
			this.lblMoneda1.TabIndex = 119;
			this.lblMoneda1.Text = "SEMANA ACTUAL";
			// 
			// pbSemanaActual
			// 
			this.pbSemanaActual.BackgroundImage = global::Versatil.Properties.Resources.rad32;
			this.pbSemanaActual.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSemanaActual.ErrorImage = null;
			this.pbSemanaActual.InitialImage = null;
			this.pbSemanaActual.Location = new System.Drawing.Point(6, 57);
			this.pbSemanaActual.Name = "pbSemanaActual";
			this.pbSemanaActual.Size = new System.Drawing.Size(32, 32);
			this.pbSemanaActual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSemanaActual.TabIndex = 118;
			this.pbSemanaActual.TabStop = false;
			this.pbSemanaActual.Click += new System.EventHandler(this.pbSemanaActual_Click);
			// 
			// pbBuscar
			// 
			this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
			this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBuscar.ErrorImage = null;
			this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbBuscar.InitialImage = null;
			this.pbBuscar.Location = new System.Drawing.Point(891, 29);
			this.pbBuscar.Name = "pbBuscar";
			this.pbBuscar.Size = new System.Drawing.Size(32, 32);
			this.pbBuscar.TabIndex = 115;
			this.pbBuscar.TabStop = false;
			this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
			// 
			// lblFolio
			// 
			this.lblFolio.AutoSize = true;
			this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lblFolio.Location = new System.Drawing.Point(227, 16);
			this.lblFolio.Name = "lblFolio";
			this.lblFolio.Size = new System.Drawing.Size(48, 13);
			this.lblFolio.TabIndex = 93;
			this.lblFolio.Text = "BUSCAR";
			// 
			// txtBuscar
			// 
			this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtBuscar.Location = new System.Drawing.Point(230, 32);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new System.Drawing.Size(655, 29);
			this.txtBuscar.TabIndex = 16;
			this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
			this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
			// 
			// pbRango
			// 
			this.pbRango.BackColor = System.Drawing.SystemColors.Control;
			this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRango.ErrorImage = null;
			this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbRango.InitialImage = null;
			this.pbRango.Location = new System.Drawing.Point(891, 89);
			this.pbRango.Name = "pbRango";
			this.pbRango.Size = new System.Drawing.Size(32, 32);
			this.pbRango.TabIndex = 21;
			this.pbRango.TabStop = false;
			this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
			// 
			// dtpFechaFin
			// 
			this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaFin.Location = new System.Drawing.Point(715, 92);
			this.dtpFechaFin.Name = "dtpFechaFin";
			this.dtpFechaFin.Size = new System.Drawing.Size(170, 29);
			this.dtpFechaFin.TabIndex = 2;
			this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
			// 
			// dtpFechaInicio
			// 
			this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaInicio.Location = new System.Drawing.Point(539, 92);
			this.dtpFechaInicio.Name = "dtpFechaInicio";
			this.dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
			this.dtpFechaInicio.TabIndex = 1;
			this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.label9.Location = new System.Drawing.Point(536, 76);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "INICIO";
			// 
			// cbMeses
			// 
			this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.cbMeses.FormattingEnabled = true;
			this.cbMeses.Location = new System.Drawing.Point(230, 92);
			this.cbMeses.Name = "cbMeses";
			this.cbMeses.Size = new System.Drawing.Size(200, 29);
			this.cbMeses.TabIndex = 0;
			this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
			this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.label10.Location = new System.Drawing.Point(712, 76);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(24, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "FIN";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.label11.Location = new System.Drawing.Point(227, 76);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 13);
			this.label11.TabIndex = 10;
			this.label11.Text = "MES";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBox1.Controls.Add(this.lblNombreEmpleado);
			this.groupBox1.Location = new System.Drawing.Point(12, 65);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 50);
			this.groupBox1.TabIndex = 114;
			this.groupBox1.TabStop = false;
			// 
			// lblNombreEmpleado
			// 
			this.lblNombreEmpleado.AutoSize = true;
			this.lblNombreEmpleado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
			this.lblNombreEmpleado.ForeColor = System.Drawing.Color.Green;
			this.lblNombreEmpleado.Location = new System.Drawing.Point(7, 16);
			this.lblNombreEmpleado.Name = "lblNombreEmpleado";
			this.lblNombreEmpleado.Size = new System.Drawing.Size(111, 25);
			this.lblNombreEmpleado.TabIndex = 9;
			this.lblNombreEmpleado.Text = "EMPLEADO";
			// 
			// frmRelojChecadorAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 430);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox3);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRelojChecadorAdmin";
			this.ShowInTaskbar = false;
			this.Text = "RELOJ CHECADOR ADMIN";
			this.Load += new System.EventHandler(this.frmRelojChecadorAdmin_Load);
			this.Shown += new System.EventHandler(this.frmRelojChecadorAdmin_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRelojChecadorAdmin_KeyDown);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEmpleados)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSemanaAnterior)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSemanaActual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DataGridView dgvEmpleados;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolNuevo;
		private System.Windows.Forms.ToolStripMenuItem toolBorrar;
		private System.Windows.Forms.ToolStripMenuItem toolEmpleados;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.PictureBox pbBuscar;
		private System.Windows.Forms.Label lblFolio;
		private System.Windows.Forms.TextBox txtBuscar;
		private System.Windows.Forms.PictureBox pbRango;
		private System.Windows.Forms.DateTimePicker dtpFechaFin;
		private System.Windows.Forms.DateTimePicker dtpFechaInicio;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbMeses;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblNombreEmpleado;
		private System.Windows.Forms.Label lblMoneda2;
		private System.Windows.Forms.PictureBox pbSemanaAnterior;
		private System.Windows.Forms.Label lblMoneda1;
		private System.Windows.Forms.PictureBox pbSemanaActual;
		private System.Windows.Forms.ToolStripMenuItem toolSalir;
		private System.Windows.Forms.DataGridViewImageColumn dgvcImg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHora;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreDia;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEmpleado;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipo;
	}
}
