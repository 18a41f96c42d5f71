namespace Versatil
{
    partial class frmCortesX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesX));
            this.dgvCortesX = new System.Windows.Forms.DataGridView();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnDetalleX = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnMostrarX = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnImprimirX = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnEnviarX = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnCerrarX = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnImprimirConteo = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnImprimirDocsX = new System.Windows.Forms.Button();
            this.dgvcCerradoXimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalRecibosX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoXint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcTotalRecibosX,
            this.dgvcIdCorteX,
            this.dgvcIdCorteZ,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCortesX.Location = new System.Drawing.Point(12, 226);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new System.Drawing.Size(960, 423);
            this.dgvCortesX.TabIndex = 7;
            this.dgvCortesX.TabStop = false;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 100);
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
            this.cbAnio.Location = new System.Drawing.Point(607, 33);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 195;
            this.cbAnio.SelectedValueChanged += new System.EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(607, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 196;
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
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(326, 28);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(130, 29);
            this.cbTerminales.TabIndex = 191;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.cbTerminales_SelectedValueChanged);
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
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(879, 79);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(743, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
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
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(743, 33);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(743, 82);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(740, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(604, 66);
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
            this.dtpFechaInicio.Location = new System.Drawing.Point(607, 82);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 40);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoEllipsis = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(947, 25);
            this.label2.TabIndex = 131;
            this.label2.Text = "CORTES POR TURNO INCLUIDOS EN EL CORTE DEL DIA";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnDetalleX);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(560, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(130, 40);
            this.panel8.TabIndex = 353;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnDetalleX
            // 
            this.btnDetalleX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetalleX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDetalleX.FlatAppearance.BorderSize = 0;
            this.btnDetalleX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalleX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalleX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDetalleX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalleX.Location = new System.Drawing.Point(40, 0);
            this.btnDetalleX.Name = "btnDetalleX";
            this.btnDetalleX.Size = new System.Drawing.Size(90, 40);
            this.btnDetalleX.TabIndex = 338;
            this.btnDetalleX.Text = "DETALLE X";
            this.btnDetalleX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalleX.UseVisualStyleBackColor = true;
            this.btnDetalleX.Click += new System.EventHandler(this.btnDetalleX_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox9);
            this.panel9.Controls.Add(this.btnMostrarX);
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(423, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 352;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.buscar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 338;
            this.pictureBox9.TabStop = false;
            // 
            // btnMostrarX
            // 
            this.btnMostrarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMostrarX.FlatAppearance.BorderSize = 0;
            this.btnMostrarX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnMostrarX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrarX.Location = new System.Drawing.Point(40, 0);
            this.btnMostrarX.Name = "btnMostrarX";
            this.btnMostrarX.Size = new System.Drawing.Size(90, 40);
            this.btnMostrarX.TabIndex = 338;
            this.btnMostrarX.Text = "MOSTRAR X";
            this.btnMostrarX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrarX.UseVisualStyleBackColor = true;
            this.btnMostrarX.Click += new System.EventHandler(this.btnMostrarX_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Controls.Add(this.btnImprimirX);
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(286, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(130, 40);
            this.panel10.TabIndex = 351;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 338;
            this.pictureBox10.TabStop = false;
            // 
            // btnImprimirX
            // 
            this.btnImprimirX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImprimirX.FlatAppearance.BorderSize = 0;
            this.btnImprimirX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImprimirX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirX.Location = new System.Drawing.Point(40, 0);
            this.btnImprimirX.Name = "btnImprimirX";
            this.btnImprimirX.Size = new System.Drawing.Size(90, 40);
            this.btnImprimirX.TabIndex = 338;
            this.btnImprimirX.Text = "IMPRIMIR X";
            this.btnImprimirX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirX.UseVisualStyleBackColor = true;
            this.btnImprimirX.Click += new System.EventHandler(this.btnImprimirX_Click);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox11);
            this.panel11.Controls.Add(this.btnEnviarX);
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(149, 12);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(130, 40);
            this.panel11.TabIndex = 350;
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.correo32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 338;
            this.pictureBox11.TabStop = false;
            // 
            // btnEnviarX
            // 
            this.btnEnviarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEnviarX.FlatAppearance.BorderSize = 0;
            this.btnEnviarX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviarX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEnviarX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarX.Location = new System.Drawing.Point(40, 0);
            this.btnEnviarX.Name = "btnEnviarX";
            this.btnEnviarX.Size = new System.Drawing.Size(90, 40);
            this.btnEnviarX.TabIndex = 338;
            this.btnEnviarX.Text = "ENVIAR X";
            this.btnEnviarX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarX.UseVisualStyleBackColor = true;
            this.btnEnviarX.Click += new System.EventHandler(this.btnEnviarX_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox12);
            this.panel12.Controls.Add(this.btnCerrarX);
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Location = new System.Drawing.Point(12, 12);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(130, 40);
            this.panel12.TabIndex = 349;
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.x32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 338;
            this.pictureBox12.TabStop = false;
            // 
            // btnCerrarX
            // 
            this.btnCerrarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCerrarX.FlatAppearance.BorderSize = 0;
            this.btnCerrarX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrarX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCerrarX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrarX.Location = new System.Drawing.Point(40, 0);
            this.btnCerrarX.Name = "btnCerrarX";
            this.btnCerrarX.Size = new System.Drawing.Size(90, 40);
            this.btnCerrarX.TabIndex = 338;
            this.btnCerrarX.Text = "CERRAR X";
            this.btnCerrarX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrarX.UseVisualStyleBackColor = true;
            this.btnCerrarX.Click += new System.EventHandler(this.btnCerrarX_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnImprimirConteo);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(696, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 355;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnImprimirConteo
            // 
            this.btnImprimirConteo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirConteo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImprimirConteo.FlatAppearance.BorderSize = 0;
            this.btnImprimirConteo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirConteo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirConteo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImprimirConteo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirConteo.Location = new System.Drawing.Point(40, 0);
            this.btnImprimirConteo.Name = "btnImprimirConteo";
            this.btnImprimirConteo.Size = new System.Drawing.Size(90, 40);
            this.btnImprimirConteo.TabIndex = 338;
            this.btnImprimirConteo.Text = "IMPRIMIR CONTEO X";
            this.btnImprimirConteo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirConteo.UseVisualStyleBackColor = true;
            this.btnImprimirConteo.Click += new System.EventHandler(this.btnImprimirConteo_Click);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.pictureBox14);
            this.panel14.Controls.Add(this.btnImprimirDocsX);
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Location = new System.Drawing.Point(833, 12);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 40);
            this.panel14.TabIndex = 356;
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 338;
            this.pictureBox14.TabStop = false;
            // 
            // btnImprimirDocsX
            // 
            this.btnImprimirDocsX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirDocsX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImprimirDocsX.FlatAppearance.BorderSize = 0;
            this.btnImprimirDocsX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirDocsX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimirDocsX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImprimirDocsX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirDocsX.Location = new System.Drawing.Point(40, 0);
            this.btnImprimirDocsX.Name = "btnImprimirDocsX";
            this.btnImprimirDocsX.Size = new System.Drawing.Size(90, 40);
            this.btnImprimirDocsX.TabIndex = 338;
            this.btnImprimirDocsX.Text = "IMPRIMIR DOCUMENTOS";
            this.btnImprimirDocsX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirDocsX.UseVisualStyleBackColor = true;
            this.btnImprimirDocsX.Click += new System.EventHandler(this.btnImprimirDocsX_Click);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.MinimumWidth = 100;
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFechaInicioX
            // 
            this.dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            this.dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            this.dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            this.dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreX.Width = 117;
            // 
            // dgvcTotalRecibosX
            // 
            this.dgvcTotalRecibosX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTotalRecibosX.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotalRecibosX.HeaderText = "TOTAL RECIBOS";
            this.dgvcTotalRecibosX.Name = "dgvcTotalRecibosX";
            this.dgvcTotalRecibosX.ReadOnly = true;
            this.dgvcTotalRecibosX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotalRecibosX.Width = 107;
            // 
            // dgvcIdCorteX
            // 
            this.dgvcIdCorteX.HeaderText = "idcortex";
            this.dgvcIdCorteX.Name = "dgvcIdCorteX";
            this.dgvcIdCorteX.ReadOnly = true;
            this.dgvcIdCorteX.Visible = false;
            // 
            // dgvcIdCorteZ
            // 
            this.dgvcIdCorteZ.HeaderText = "idcortez";
            this.dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            this.dgvcIdCorteZ.ReadOnly = true;
            this.dgvcIdCorteZ.Visible = false;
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
            // frmCortesX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.gbBusqueda);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesX";
            this.Text = "CORTES POR CAJERO O TURNO";
            this.Load += new System.EventHandler(this.frmCortesX_Load);
            this.Shown += new System.EventHandler(this.frmCortesX_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCortesX_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnDetalleX;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnMostrarX;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnImprimirX;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnEnviarX;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnCerrarX;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnImprimirConteo;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnImprimirDocsX;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoXimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalRecibosX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoXint;
    }
}
