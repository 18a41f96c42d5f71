namespace Versatil
{
    partial class frmCfdisFacturasGlobal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfdisFacturasGlobal));
            this.dgvGeneradas = new System.Windows.Forms.DataGridView();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbLocal = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbEnProceso = new System.Windows.Forms.PictureBox();
            this.pbCanceladas = new System.Windows.Forms.PictureBox();
            this.pbActivas = new System.Windows.Forms.PictureBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dgvResumen = new System.Windows.Forms.DataGridView();
            this.dgvcTerminalesD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panSeleccionar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnExportar = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnAcuse = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnComentarios = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pbTimbres = new System.Windows.Forms.PictureBox();
            this.btnTimbres = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnNube = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnLateral = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnLiberarRecibos = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnNotaGlobal = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvcStatusImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolioShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCancelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCancelacionMotivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoCancelable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatusInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCfdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnProceso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCanceladas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResumen)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panSeleccionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimbres)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvGeneradas
            // 
            this.dgvGeneradas.AllowUserToAddRows = false;
            this.dgvGeneradas.AllowUserToDeleteRows = false;
            this.dgvGeneradas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGeneradas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeneradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGeneradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGeneradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStatusImg,
            this.dgvcSucursal,
            this.dgvcFolioShow,
            this.dgvcFecha,
            this.dgvcTerminales,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcTotal,
            this.dgvcMoneda,
            this.dgvcComentarios,
            this.dgvcFechaCancelacion,
            this.dgvcCancelacionMotivo,
            this.dgvcProcesoFecha,
            this.dgvcProcesoStatus,
            this.dgvcProcesoCancelable,
            this.dgvcSerie,
            this.dgvcFolio,
            this.dgvcUuid,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcStatusInt,
            this.dgvcIdCliente,
            this.dgvcIdCfdi});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeneradas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGeneradas.Location = new System.Drawing.Point(12, 264);
            this.dgvGeneradas.MultiSelect = false;
            this.dgvGeneradas.Name = "dgvGeneradas";
            this.dgvGeneradas.ReadOnly = true;
            this.dgvGeneradas.RowHeadersVisible = false;
            this.dgvGeneradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGeneradas.Size = new System.Drawing.Size(960, 285);
            this.dgvGeneradas.TabIndex = 4;
            this.dgvGeneradas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGeneradas_RowEnter);
            this.dgvGeneradas.DoubleClick += new System.EventHandler(this.dgvGeneradas_DoubleClick);
            this.dgvGeneradas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGeneradas_KeyDown);
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.label4);
            this.gbBusqueda.Controls.Add(this.pbLocal);
            this.gbBusqueda.Controls.Add(this.label3);
            this.gbBusqueda.Controls.Add(this.label2);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbEnProceso);
            this.gbBusqueda.Controls.Add(this.pbCanceladas);
            this.gbBusqueda.Controls.Add(this.pbActivas);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.label25);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 108);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 150);
            this.gbBusqueda.TabIndex = 53;
            this.gbBusqueda.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(358, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 17);
            this.label4.TabIndex = 200;
            this.label4.Text = "LOCAL";
            // 
            // pbLocal
            // 
            this.pbLocal.BackColor = System.Drawing.SystemColors.Control;
            this.pbLocal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLocal.ErrorImage = null;
            this.pbLocal.InitialImage = null;
            this.pbLocal.Location = new System.Drawing.Point(320, 102);
            this.pbLocal.Name = "pbLocal";
            this.pbLocal.Size = new System.Drawing.Size(32, 32);
            this.pbLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLocal.TabIndex = 199;
            this.pbLocal.TabStop = false;
            this.pbLocal.Click += new System.EventHandler(this.pbLocal_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(852, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 198;
            this.label3.Text = "EN PROCESO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(852, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 17);
            this.label2.TabIndex = 197;
            this.label2.Text = "CANCELADAS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(852, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 196;
            this.label1.Text = "ACTIVAS";
            // 
            // pbEnProceso
            // 
            this.pbEnProceso.BackColor = System.Drawing.SystemColors.Control;
            this.pbEnProceso.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnProceso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnProceso.ErrorImage = null;
            this.pbEnProceso.InitialImage = null;
            this.pbEnProceso.Location = new System.Drawing.Point(814, 102);
            this.pbEnProceso.Name = "pbEnProceso";
            this.pbEnProceso.Size = new System.Drawing.Size(32, 32);
            this.pbEnProceso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEnProceso.TabIndex = 195;
            this.pbEnProceso.TabStop = false;
            this.pbEnProceso.Click += new System.EventHandler(this.pbEnProceso_Click);
            // 
            // pbCanceladas
            // 
            this.pbCanceladas.BackColor = System.Drawing.SystemColors.Control;
            this.pbCanceladas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCanceladas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCanceladas.ErrorImage = null;
            this.pbCanceladas.InitialImage = null;
            this.pbCanceladas.Location = new System.Drawing.Point(814, 64);
            this.pbCanceladas.Name = "pbCanceladas";
            this.pbCanceladas.Size = new System.Drawing.Size(32, 32);
            this.pbCanceladas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCanceladas.TabIndex = 194;
            this.pbCanceladas.TabStop = false;
            this.pbCanceladas.Click += new System.EventHandler(this.pbCanceladas_Click);
            // 
            // pbActivas
            // 
            this.pbActivas.BackColor = System.Drawing.SystemColors.Control;
            this.pbActivas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbActivas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActivas.ErrorImage = null;
            this.pbActivas.InitialImage = null;
            this.pbActivas.Location = new System.Drawing.Point(814, 26);
            this.pbActivas.Name = "pbActivas";
            this.pbActivas.Size = new System.Drawing.Size(32, 32);
            this.pbActivas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbActivas.TabIndex = 193;
            this.pbActivas.TabStop = false;
            this.pbActivas.Click += new System.EventHandler(this.pbActivas_Click);
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(320, 13);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(59, 13);
            this.lblTerminal.TabIndex = 192;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(320, 29);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(127, 29);
            this.cbTerminales.TabIndex = 191;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(473, 29);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 168;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(473, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 169;
            this.label5.Text = "AÑO";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(282, 102);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 115;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(3, 89);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(48, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(473, 105);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(473, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new System.Drawing.Point(6, 29);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(308, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(609, 105);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(6, 105);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(270, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(609, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(609, 29);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(168, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(745, 102);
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
            this.label11.Location = new System.Drawing.Point(609, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // dgvResumen
            // 
            this.dgvResumen.AllowUserToAddRows = false;
            this.dgvResumen.AllowUserToDeleteRows = false;
            this.dgvResumen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResumen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResumen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResumen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTerminalesD});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResumen.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResumen.Location = new System.Drawing.Point(572, 264);
            this.dgvResumen.MultiSelect = false;
            this.dgvResumen.Name = "dgvResumen";
            this.dgvResumen.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResumen.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvResumen.RowHeadersVisible = false;
            this.dgvResumen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResumen.Size = new System.Drawing.Size(400, 285);
            this.dgvResumen.TabIndex = 54;
            this.dgvResumen.TabStop = false;
            // 
            // dgvcTerminalesD
            // 
            this.dgvcTerminalesD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTerminalesD.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTerminalesD.HeaderText = "TERMINALES";
            this.dgvcTerminalesD.MinimumWidth = 250;
            this.dgvcTerminalesD.Name = "dgvcTerminalesD";
            this.dgvcTerminalesD.ReadOnly = true;
            this.dgvcTerminalesD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminalesD.Width = 250;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(703, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(70, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panSeleccionar
            // 
            this.panSeleccionar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSeleccionar.Controls.Add(this.pictureBox1);
            this.panSeleccionar.Controls.Add(this.btnSeleccionar);
            this.panSeleccionar.ForeColor = System.Drawing.Color.Gray;
            this.panSeleccionar.Location = new System.Drawing.Point(3, 3);
            this.panSeleccionar.Name = "panSeleccionar";
            this.panSeleccionar.Size = new System.Drawing.Size(130, 40);
            this.panSeleccionar.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionar.FlatAppearance.BorderSize = 0;
            this.btnSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSeleccionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionar.TabIndex = 338;
            this.btnSeleccionar.Text = "PD SELECCIONAR";
            this.btnSeleccionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnNuevo);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(139, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(120, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.Location = new System.Drawing.Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 40);
            this.btnNuevo.TabIndex = 338;
            this.btnNuevo.Text = "F1         NUEVO";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnEnviar);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(265, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.correo32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnEnviar
            // 
            this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviar.Location = new System.Drawing.Point(40, 0);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(90, 40);
            this.btnEnviar.TabIndex = 338;
            this.btnEnviar.Text = "F2         ENVIAR";
            this.btnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnExportar);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(401, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.exportar32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnExportar
            // 
            this.btnExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnExportar.FlatAppearance.BorderSize = 0;
            this.btnExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportar.Location = new System.Drawing.Point(40, 0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(90, 40);
            this.btnExportar.TabIndex = 338;
            this.btnExportar.Text = "F3    EXPORTAR";
            this.btnExportar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnCancelar);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(537, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.canceladas32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(40, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 40);
            this.btnCancelar.TabIndex = 338;
            this.btnCancelar.Text = "F4    CANCELAR";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnAcuse);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(673, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 348;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.acuse32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnAcuse
            // 
            this.btnAcuse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAcuse.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAcuse.FlatAppearance.BorderSize = 0;
            this.btnAcuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAcuse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcuse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAcuse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcuse.Location = new System.Drawing.Point(40, 0);
            this.btnAcuse.Name = "btnAcuse";
            this.btnAcuse.Size = new System.Drawing.Size(90, 40);
            this.btnAcuse.TabIndex = 338;
            this.btnAcuse.Text = "F5          ACUSE";
            this.btnAcuse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcuse.UseVisualStyleBackColor = true;
            this.btnAcuse.Click += new System.EventHandler(this.btnAcuse_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnComentarios);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(809, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 40);
            this.panel8.TabIndex = 349;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.comentarios32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnComentarios
            // 
            this.btnComentarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentarios.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnComentarios.FlatAppearance.BorderSize = 0;
            this.btnComentarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentarios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnComentarios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComentarios.Location = new System.Drawing.Point(40, 0);
            this.btnComentarios.Name = "btnComentarios";
            this.btnComentarios.Size = new System.Drawing.Size(100, 40);
            this.btnComentarios.TabIndex = 338;
            this.btnComentarios.Text = "F6 COMENTARIOS";
            this.btnComentarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComentarios.UseVisualStyleBackColor = true;
            this.btnComentarios.Click += new System.EventHandler(this.btnComentarios_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pbTimbres);
            this.panel9.Controls.Add(this.btnTimbres);
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(3, 49);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 350;
            // 
            // pbTimbres
            // 
            this.pbTimbres.ErrorImage = null;
            this.pbTimbres.Image = global::Versatil.Properties.Resources.timbresfull32;
            this.pbTimbres.InitialImage = null;
            this.pbTimbres.Location = new System.Drawing.Point(0, 0);
            this.pbTimbres.Name = "pbTimbres";
            this.pbTimbres.Size = new System.Drawing.Size(40, 40);
            this.pbTimbres.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTimbres.TabIndex = 338;
            this.pbTimbres.TabStop = false;
            // 
            // btnTimbres
            // 
            this.btnTimbres.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbres.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbres.FlatAppearance.BorderSize = 0;
            this.btnTimbres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbres.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimbres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTimbres.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbres.Location = new System.Drawing.Point(40, 0);
            this.btnTimbres.Name = "btnTimbres";
            this.btnTimbres.Size = new System.Drawing.Size(90, 40);
            this.btnTimbres.TabIndex = 338;
            this.btnTimbres.Text = "F7       TIMBRES";
            this.btnTimbres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbres.UseVisualStyleBackColor = true;
            this.btnTimbres.Click += new System.EventHandler(this.btnTimbres_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox10);
            this.panel1.Controls.Add(this.btnNube);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(139, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 351;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 338;
            this.pictureBox10.TabStop = false;
            // 
            // btnNube
            // 
            this.btnNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNube.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNube.FlatAppearance.BorderSize = 0;
            this.btnNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNube.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNube.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNube.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNube.Location = new System.Drawing.Point(40, 0);
            this.btnNube.Name = "btnNube";
            this.btnNube.Size = new System.Drawing.Size(90, 40);
            this.btnNube.TabIndex = 338;
            this.btnNube.Text = "F8            NUBE";
            this.btnNube.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNube.UseVisualStyleBackColor = true;
            this.btnNube.Click += new System.EventHandler(this.btnNube_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox11);
            this.panel10.Controls.Add(this.btnLateral);
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(275, 49);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(130, 40);
            this.panel10.TabIndex = 352;
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.menu32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 338;
            this.pictureBox11.TabStop = false;
            // 
            // btnLateral
            // 
            this.btnLateral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLateral.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLateral.FlatAppearance.BorderSize = 0;
            this.btnLateral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLateral.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLateral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnLateral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLateral.Location = new System.Drawing.Point(40, 0);
            this.btnLateral.Name = "btnLateral";
            this.btnLateral.Size = new System.Drawing.Size(90, 40);
            this.btnLateral.TabIndex = 338;
            this.btnLateral.Text = "F9        LATERAL";
            this.btnLateral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLateral.UseVisualStyleBackColor = true;
            this.btnLateral.Click += new System.EventHandler(this.btnLateral_Click);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox12);
            this.panel11.Controls.Add(this.btnLiberarRecibos);
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(411, 49);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(150, 40);
            this.panel11.TabIndex = 353;
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.arriba32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 338;
            this.pictureBox12.TabStop = false;
            // 
            // btnLiberarRecibos
            // 
            this.btnLiberarRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLiberarRecibos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLiberarRecibos.FlatAppearance.BorderSize = 0;
            this.btnLiberarRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLiberarRecibos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiberarRecibos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnLiberarRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberarRecibos.Location = new System.Drawing.Point(40, 0);
            this.btnLiberarRecibos.Name = "btnLiberarRecibos";
            this.btnLiberarRecibos.Size = new System.Drawing.Size(110, 40);
            this.btnLiberarRecibos.TabIndex = 338;
            this.btnLiberarRecibos.Text = "F10 LIBERAR\u00A0RECIBOS";
            this.btnLiberarRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiberarRecibos.UseVisualStyleBackColor = true;
            this.btnLiberarRecibos.Click += new System.EventHandler(this.btnLiberarRecibos_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox13);
            this.panel12.Controls.Add(this.btnNotaGlobal);
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Location = new System.Drawing.Point(567, 49);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(130, 40);
            this.panel12.TabIndex = 354;
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.qrncg32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 338;
            this.pictureBox13.TabStop = false;
            // 
            // btnNotaGlobal
            // 
            this.btnNotaGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaGlobal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNotaGlobal.FlatAppearance.BorderSize = 0;
            this.btnNotaGlobal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotaGlobal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNotaGlobal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNotaGlobal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNotaGlobal.Location = new System.Drawing.Point(40, 0);
            this.btnNotaGlobal.Name = "btnNotaGlobal";
            this.btnNotaGlobal.Size = new System.Drawing.Size(90, 40);
            this.btnNotaGlobal.TabIndex = 338;
            this.btnNotaGlobal.Text = "F11  NOTA\u00A0GLOBAL";
            this.btnNotaGlobal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNotaGlobal.UseVisualStyleBackColor = true;
            this.btnNotaGlobal.Click += new System.EventHandler(this.btnNotaGlobal_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.panSeleccionar);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panel11);
            this.flowLayoutPanel1.Controls.Add(this.panel12);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(960, 90);
            this.flowLayoutPanel1.TabIndex = 355;
            // 
            // dgvcStatusImg
            // 
            this.dgvcStatusImg.HeaderText = "STATUS";
            this.dgvcStatusImg.MinimumWidth = 75;
            this.dgvcStatusImg.Name = "dgvcStatusImg";
            this.dgvcStatusImg.ReadOnly = true;
            this.dgvcStatusImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStatusImg.Width = 75;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 99;
            // 
            // dgvcFolioShow
            // 
            this.dgvcFolioShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolioShow.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcFolioShow.HeaderText = "FOLIO";
            this.dgvcFolioShow.Name = "dgvcFolioShow";
            this.dgvcFolioShow.ReadOnly = true;
            this.dgvcFolioShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolioShow.Width = 53;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcTerminales
            // 
            this.dgvcTerminales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTerminales.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcTerminales.HeaderText = "TERMINALES";
            this.dgvcTerminales.MinimumWidth = 250;
            this.dgvcTerminales.Name = "dgvcTerminales";
            this.dgvcTerminales.ReadOnly = true;
            this.dgvcTerminales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminales.Width = 250;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            this.dgvcComentarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentarios.Width = 107;
            // 
            // dgvcFechaCancelacion
            // 
            this.dgvcFechaCancelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCancelacion.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcFechaCancelacion.HeaderText = "FECHA CANCELACION";
            this.dgvcFechaCancelacion.Name = "dgvcFechaCancelacion";
            this.dgvcFechaCancelacion.ReadOnly = true;
            this.dgvcFechaCancelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCancelacion.Width = 146;
            // 
            // dgvcCancelacionMotivo
            // 
            this.dgvcCancelacionMotivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCancelacionMotivo.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcCancelacionMotivo.HeaderText = "MOTIVO";
            this.dgvcCancelacionMotivo.Name = "dgvcCancelacionMotivo";
            this.dgvcCancelacionMotivo.ReadOnly = true;
            this.dgvcCancelacionMotivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCancelacionMotivo.Width = 67;
            // 
            // dgvcProcesoFecha
            // 
            this.dgvcProcesoFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoFecha.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcProcesoFecha.HeaderText = "PROCESO FECHA";
            this.dgvcProcesoFecha.Name = "dgvcProcesoFecha";
            this.dgvcProcesoFecha.ReadOnly = true;
            this.dgvcProcesoFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoFecha.Width = 117;
            // 
            // dgvcProcesoStatus
            // 
            this.dgvcProcesoStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoStatus.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcProcesoStatus.HeaderText = "PROCESO STATUS";
            this.dgvcProcesoStatus.Name = "dgvcProcesoStatus";
            this.dgvcProcesoStatus.ReadOnly = true;
            this.dgvcProcesoStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoStatus.Width = 122;
            // 
            // dgvcProcesoCancelable
            // 
            this.dgvcProcesoCancelable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoCancelable.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcProcesoCancelable.HeaderText = "PROCESO CANCELABLE";
            this.dgvcProcesoCancelable.Name = "dgvcProcesoCancelable";
            this.dgvcProcesoCancelable.ReadOnly = true;
            this.dgvcProcesoCancelable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoCancelable.Width = 154;
            // 
            // dgvcSerie
            // 
            this.dgvcSerie.HeaderText = "serie";
            this.dgvcSerie.Name = "dgvcSerie";
            this.dgvcSerie.ReadOnly = true;
            this.dgvcSerie.Visible = false;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "folio";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Visible = false;
            // 
            // dgvcUuid
            // 
            this.dgvcUuid.HeaderText = "uuid";
            this.dgvcUuid.Name = "dgvcUuid";
            this.dgvcUuid.ReadOnly = true;
            this.dgvcUuid.Visible = false;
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
            // dgvcStatusInt
            // 
            this.dgvcStatusInt.HeaderText = "status int";
            this.dgvcStatusInt.Name = "dgvcStatusInt";
            this.dgvcStatusInt.ReadOnly = true;
            this.dgvcStatusInt.Visible = false;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "id cliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvcIdCfdi
            // 
            this.dgvcIdCfdi.HeaderText = "id cfdi";
            this.dgvcIdCfdi.Name = "dgvcIdCfdi";
            this.dgvcIdCfdi.ReadOnly = true;
            this.dgvcIdCfdi.Visible = false;
            // 
            // frmCfdisFacturasGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvGeneradas);
            this.Controls.Add(this.dgvResumen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCfdisFacturasGlobal";
            this.Text = "FACTURAS GLOBAL";
            this.Load += new System.EventHandler(this.frmCfdisFacturas_Load);
            this.Shown += new System.EventHandler(this.frmCfdisFacturas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCfdisFacturas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnProceso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCanceladas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResumen)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTimbres)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvGeneradas;
        private System.Windows.Forms.GroupBox gbBusqueda;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbBuscar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbEnProceso;
        private System.Windows.Forms.PictureBox pbCanceladas;
        private System.Windows.Forms.PictureBox pbActivas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbLocal;
        private System.Windows.Forms.DataGridView dgvResumen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminalesD;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panSeleccionar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnAcuse;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnComentarios;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pbTimbres;
        private System.Windows.Forms.Button btnTimbres;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnNube;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnLateral;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnLiberarRecibos;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnNotaGlobal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridViewImageColumn dgvcStatusImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCancelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCancelacionMotivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoCancelable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCfdi;
    }
}
