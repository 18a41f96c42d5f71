namespace Versatil
{
    partial class frmCortesDetalladoZX
    {
        private void InitializeComponent()
        {
            this.gbMaster = new System.Windows.Forms.GroupBox();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.pbRadMes = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.pbRadFecha = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnExportar = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.dgvCortes = new System.Windows.Forms.DataGridView();
            this.dgvcCerradoimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTotales = new System.Windows.Forms.Button();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.btnArticulosCla2 = new System.Windows.Forms.Button();
            this.btnArticulosUtilidad = new System.Windows.Forms.Button();
            this.btnCla1 = new System.Windows.Forms.Button();
            this.btnCla2 = new System.Windows.Forms.Button();
            this.btnCla1Impuestos = new System.Windows.Forms.Button();
            this.btnCla2Impuestos = new System.Windows.Forms.Button();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnVendedores = new System.Windows.Forms.Button();
            this.btnCajeros = new System.Windows.Forms.Button();
            this.btnFormasDePago = new System.Windows.Forms.Button();
            this.btnResumenDiario = new System.Windows.Forms.Button();
            this.btnDetalles = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvTotales = new System.Windows.Forms.DataGridView();
            this.dgvc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalles = new System.Windows.Forms.DataGridView();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPagado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdeudo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTarjetaCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEntradas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetiros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoDevolucion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDevolucion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbMaster.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortes)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMaster
            // 
            this.gbMaster.Controls.Add(this.lblSucursal);
            this.gbMaster.Controls.Add(this.cbSucursales);
            this.gbMaster.Controls.Add(this.lblTerminal);
            this.gbMaster.Controls.Add(this.cbTerminales);
            this.gbMaster.Controls.Add(this.pbRadMes);
            this.gbMaster.Controls.Add(this.label5);
            this.gbMaster.Controls.Add(this.cbAnio);
            this.gbMaster.Controls.Add(this.label11);
            this.gbMaster.Controls.Add(this.cbMeses);
            this.gbMaster.Controls.Add(this.pbRadFecha);
            this.gbMaster.Controls.Add(this.label1);
            this.gbMaster.Controls.Add(this.dtpInicio);
            this.gbMaster.Controls.Add(this.label2);
            this.gbMaster.Controls.Add(this.dtpFin);
            this.gbMaster.Controls.Add(this.panel2);
            this.gbMaster.Controls.Add(this.panel1);
            this.gbMaster.Controls.Add(this.panel13);
            this.gbMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gbMaster.Location = new System.Drawing.Point(8, 4);
            this.gbMaster.Name = "gbMaster";
            this.gbMaster.Size = new System.Drawing.Size(1000, 104);
            this.gbMaster.TabIndex = 0;
            this.gbMaster.Text = "";
            // 
            // lblSucursal
            // 
            this.lblSucursal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSucursal.Location = new System.Drawing.Point(8, 68);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.TabIndex = 1;
            this.lblSucursal.Text = "SUCURSAL";
            this.lblSucursal.AutoSize = true;
            // 
            // cbSucursales
            // 
            this.cbSucursales.Location = new System.Drawing.Point(70, 64);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(150, 25);
            this.cbSucursales.TabIndex = 2;
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // lblTerminal
            // 
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(228, 68);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.TabIndex = 3;
            this.lblTerminal.Text = "TERMINAL";
            this.lblTerminal.AutoSize = true;
            // 
            // cbTerminales
            // 
            this.cbTerminales.Location = new System.Drawing.Point(290, 64);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(90, 25);
            this.cbTerminales.TabIndex = 4;
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.cbTerminales_SelectedValueChanged);
            // 
            // pbRadMes
            // 
            this.pbRadMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadMes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRadMes.Image = global::Versatil.Properties.Resources.checklleno32;
            this.pbRadMes.Location = new System.Drawing.Point(392, 66);
            this.pbRadMes.Name = "pbRadMes";
            this.pbRadMes.Size = new System.Drawing.Size(20, 20);
            this.pbRadMes.TabIndex = 5;
            this.pbRadMes.TabStop = false;
            this.pbRadMes.Click += new System.EventHandler(this.PbRadMes_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(416, 68);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "AÑO";
            this.label5.AutoSize = true;
            // 
            // cbAnio
            // 
            this.cbAnio.Location = new System.Drawing.Point(450, 64);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(70, 25);
            this.cbAnio.TabIndex = 7;
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(526, 68);
            this.label11.Name = "label11";
            this.label11.TabIndex = 8;
            this.label11.Text = "MES";
            this.label11.AutoSize = true;
            // 
            // cbMeses
            // 
            this.cbMeses.Location = new System.Drawing.Point(560, 64);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(110, 25);
            this.cbMeses.TabIndex = 9;
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.SelectedValueChanged += new System.EventHandler(this.CbMeses_SelectedValueChanged);
            // 
            // pbRadFecha
            // 
            this.pbRadFecha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadFecha.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRadFecha.Image = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRadFecha.Location = new System.Drawing.Point(680, 66);
            this.pbRadFecha.Name = "pbRadFecha";
            this.pbRadFecha.Size = new System.Drawing.Size(20, 20);
            this.pbRadFecha.TabIndex = 10;
            this.pbRadFecha.TabStop = false;
            this.pbRadFecha.Click += new System.EventHandler(this.PbRadFecha_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(704, 68);
            this.label1.Name = "label1";
            this.label1.TabIndex = 11;
            this.label1.Text = "DEL";
            this.label1.AutoSize = true;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Location = new System.Drawing.Point(734, 64);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(110, 25);
            this.dtpInicio.TabIndex = 12;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.ValueChanged += new System.EventHandler(this.DtpInicio_ValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(850, 68);
            this.label2.Name = "label2";
            this.label2.TabIndex = 13;
            this.label2.Text = "AL";
            this.label2.AutoSize = true;
            // 
            // dtpFin
            // 
            this.dtpFin.Location = new System.Drawing.Point(874, 64);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(110, 25);
            this.dtpFin.TabIndex = 14;
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.ValueChanged += new System.EventHandler(this.DtpFin_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnImprimir);
            this.panel2.Location = new System.Drawing.Point(8, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 44);
            this.panel2.TabIndex = 15;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox2.Location = new System.Drawing.Point(2, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 36);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.White;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(40, 2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(108, 40);
            this.btnImprimir.TabIndex = 17;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnExportar);
            this.panel1.Location = new System.Drawing.Point(164, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 44);
            this.panel1.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.exportar32;
            this.pictureBox1.Location = new System.Drawing.Point(2, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 36);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // btnExportar
            // 
            this.btnExportar.BackColor = System.Drawing.Color.White;
            this.btnExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportar.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportar.Location = new System.Drawing.Point(40, 2);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(108, 40);
            this.btnExportar.TabIndex = 20;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.UseVisualStyleBackColor = false;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.pictureBox13);
            this.panel13.Controls.Add(this.btnEnviar);
            this.panel13.Location = new System.Drawing.Point(320, 14);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(150, 44);
            this.panel13.TabIndex = 21;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.correo32;
            this.pictureBox13.Location = new System.Drawing.Point(2, 4);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(36, 36);
            this.pictureBox13.TabIndex = 22;
            this.pictureBox13.TabStop = false;
            // 
            // btnEnviar
            // 
            this.btnEnviar.BackColor = System.Drawing.Color.White;
            this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviar.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviar.Location = new System.Drawing.Point(40, 2);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(108, 40);
            this.btnEnviar.TabIndex = 23;
            this.btnEnviar.Text = "ENVIAR";
            this.btnEnviar.UseVisualStyleBackColor = false;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // dgvCortes
            // 
            this.dgvCortes.AllowUserToAddRows = false;
            this.dgvCortes.AllowUserToDeleteRows = false;
            this.dgvCortes.AllowUserToResizeRows = false;
            this.dgvCortes.BackgroundColor = System.Drawing.Color.White;
            this.dgvCortes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoimg,
            this.dgvcCorte,
            this.dgvcFechaInicio,
            this.dgvcFechaCierre,
            this.dgvcUsuarioInicio,
            this.dgvcUsuarioCierre,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcCerradoint});
            this.dgvCortes.ReadOnly = true;
            this.dgvCortes.RowHeadersVisible = false;
            this.dgvCortes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortes.MultiSelect = false;
            this.dgvCortes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvCortes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCortes.Location = new System.Drawing.Point(8, 112);
            this.dgvCortes.Name = "dgvCortes";
            this.dgvCortes.Size = new System.Drawing.Size(1000, 150);
            this.dgvCortes.TabIndex = 24;
            // 
            // dgvcCerradoimg
            // 
            this.dgvcCerradoimg.HeaderText = "";
            this.dgvcCerradoimg.Name = "dgvcCerradoimg";
            this.dgvcCerradoimg.ReadOnly = true;
            this.dgvcCerradoimg.Width = 30;
            // 
            // dgvcCorte
            // 
            this.dgvcCorte.HeaderText = "CORTE";
            this.dgvcCorte.Name = "dgvcCorte";
            this.dgvcCorte.ReadOnly = true;
            this.dgvcCorte.Width = 80;
            // 
            // dgvcFechaInicio
            // 
            this.dgvcFechaInicio.HeaderText = "INICIO";
            this.dgvcFechaInicio.Name = "dgvcFechaInicio";
            this.dgvcFechaInicio.ReadOnly = true;
            this.dgvcFechaInicio.Width = 140;
            // 
            // dgvcFechaCierre
            // 
            this.dgvcFechaCierre.HeaderText = "CIERRE";
            this.dgvcFechaCierre.Name = "dgvcFechaCierre";
            this.dgvcFechaCierre.ReadOnly = true;
            this.dgvcFechaCierre.Width = 140;
            // 
            // dgvcUsuarioInicio
            // 
            this.dgvcUsuarioInicio.HeaderText = "ABRIO";
            this.dgvcUsuarioInicio.Name = "dgvcUsuarioInicio";
            this.dgvcUsuarioInicio.ReadOnly = true;
            this.dgvcUsuarioInicio.Width = 150;
            // 
            // dgvcUsuarioCierre
            // 
            this.dgvcUsuarioCierre.HeaderText = "CERRO";
            this.dgvcUsuarioCierre.Name = "dgvcUsuarioCierre";
            this.dgvcUsuarioCierre.ReadOnly = true;
            this.dgvcUsuarioCierre.Width = 150;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            this.dgvcIdTerminal.HeaderText = "";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.ReadOnly = true;
            this.dgvcIdTerminal.Visible = false;
            // 
            // dgvcCerradoint
            // 
            this.dgvcCerradoint.HeaderText = "";
            this.dgvcCerradoint.Name = "dgvcCerradoint";
            this.dgvcCerradoint.ReadOnly = true;
            this.dgvcCerradoint.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.groupBox2.Location = new System.Drawing.Point(8, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 440);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.Text = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnTotales);
            this.flowLayoutPanel1.Controls.Add(this.btnArticulos);
            this.flowLayoutPanel1.Controls.Add(this.btnArticulosCla2);
            this.flowLayoutPanel1.Controls.Add(this.btnArticulosUtilidad);
            this.flowLayoutPanel1.Controls.Add(this.btnCla1);
            this.flowLayoutPanel1.Controls.Add(this.btnCla2);
            this.flowLayoutPanel1.Controls.Add(this.btnCla1Impuestos);
            this.flowLayoutPanel1.Controls.Add(this.btnCla2Impuestos);
            this.flowLayoutPanel1.Controls.Add(this.btnClientes);
            this.flowLayoutPanel1.Controls.Add(this.btnVendedores);
            this.flowLayoutPanel1.Controls.Add(this.btnCajeros);
            this.flowLayoutPanel1.Controls.Add(this.btnFormasDePago);
            this.flowLayoutPanel1.Controls.Add(this.btnResumenDiario);
            this.flowLayoutPanel1.Controls.Add(this.btnDetalles);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 420);
            this.flowLayoutPanel1.TabIndex = 26;
            this.flowLayoutPanel1.AutoScroll = true;
            // 
            // btnTotales
            // 
            this.btnTotales.BackColor = System.Drawing.Color.White;
            this.btnTotales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotales.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotales.Name = "btnTotales";
            this.btnTotales.Size = new System.Drawing.Size(150, 40);
            this.btnTotales.TabIndex = 27;
            this.btnTotales.Text = "TOTALES";
            this.btnTotales.UseVisualStyleBackColor = false;
            this.btnTotales.Click += new System.EventHandler(this.BtnTotales_Click);
            // 
            // btnArticulos
            // 
            this.btnArticulos.BackColor = System.Drawing.Color.White;
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(150, 40);
            this.btnArticulos.TabIndex = 28;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.UseVisualStyleBackColor = false;
            this.btnArticulos.Click += new System.EventHandler(this.BtnArticulos_Click);
            // 
            // btnArticulosCla2
            // 
            this.btnArticulosCla2.BackColor = System.Drawing.Color.White;
            this.btnArticulosCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulosCla2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulosCla2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulosCla2.Name = "btnArticulosCla2";
            this.btnArticulosCla2.Size = new System.Drawing.Size(150, 40);
            this.btnArticulosCla2.TabIndex = 29;
            this.btnArticulosCla2.Text = "ARTICULOS CLA 2";
            this.btnArticulosCla2.UseVisualStyleBackColor = false;
            this.btnArticulosCla2.Click += new System.EventHandler(this.BtnArticulosCla2_Click);
            // 
            // btnArticulosUtilidad
            // 
            this.btnArticulosUtilidad.BackColor = System.Drawing.Color.White;
            this.btnArticulosUtilidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulosUtilidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulosUtilidad.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulosUtilidad.Name = "btnArticulosUtilidad";
            this.btnArticulosUtilidad.Size = new System.Drawing.Size(150, 40);
            this.btnArticulosUtilidad.TabIndex = 30;
            this.btnArticulosUtilidad.Text = "UTILIDAD";
            this.btnArticulosUtilidad.UseVisualStyleBackColor = false;
            this.btnArticulosUtilidad.Click += new System.EventHandler(this.BtnArticulosUtilidad_Click);
            // 
            // btnCla1
            // 
            this.btnCla1.BackColor = System.Drawing.Color.White;
            this.btnCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCla1.Name = "btnCla1";
            this.btnCla1.Size = new System.Drawing.Size(150, 40);
            this.btnCla1.TabIndex = 31;
            this.btnCla1.Text = "CLASIFICACION 1";
            this.btnCla1.UseVisualStyleBackColor = false;
            this.btnCla1.Click += new System.EventHandler(this.BtnCla1_Click);
            // 
            // btnCla2
            // 
            this.btnCla2.BackColor = System.Drawing.Color.White;
            this.btnCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCla2.Name = "btnCla2";
            this.btnCla2.Size = new System.Drawing.Size(150, 40);
            this.btnCla2.TabIndex = 32;
            this.btnCla2.Text = "CLASIFICACION 2";
            this.btnCla2.UseVisualStyleBackColor = false;
            this.btnCla2.Click += new System.EventHandler(this.BtnCla2_Click);
            // 
            // btnCla1Impuestos
            // 
            this.btnCla1Impuestos.BackColor = System.Drawing.Color.White;
            this.btnCla1Impuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla1Impuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla1Impuestos.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCla1Impuestos.Name = "btnCla1Impuestos";
            this.btnCla1Impuestos.Size = new System.Drawing.Size(150, 40);
            this.btnCla1Impuestos.TabIndex = 33;
            this.btnCla1Impuestos.Text = "CLA 1 IMPUESTOS";
            this.btnCla1Impuestos.UseVisualStyleBackColor = false;
            this.btnCla1Impuestos.Click += new System.EventHandler(this.BtnCla1Impuestos_Click);
            // 
            // btnCla2Impuestos
            // 
            this.btnCla2Impuestos.BackColor = System.Drawing.Color.White;
            this.btnCla2Impuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla2Impuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla2Impuestos.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCla2Impuestos.Name = "btnCla2Impuestos";
            this.btnCla2Impuestos.Size = new System.Drawing.Size(150, 40);
            this.btnCla2Impuestos.TabIndex = 34;
            this.btnCla2Impuestos.Text = "CLA 2 IMPUESTOS";
            this.btnCla2Impuestos.UseVisualStyleBackColor = false;
            this.btnCla2Impuestos.Click += new System.EventHandler(this.BtnCla2Impuestos_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.BackColor = System.Drawing.Color.White;
            this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClientes.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(150, 40);
            this.btnClientes.TabIndex = 35;
            this.btnClientes.Text = "CLIENTES";
            this.btnClientes.UseVisualStyleBackColor = false;
            this.btnClientes.Click += new System.EventHandler(this.BtnClientes_Click);
            // 
            // btnVendedores
            // 
            this.btnVendedores.BackColor = System.Drawing.Color.White;
            this.btnVendedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVendedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVendedores.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendedores.Name = "btnVendedores";
            this.btnVendedores.Size = new System.Drawing.Size(150, 40);
            this.btnVendedores.TabIndex = 36;
            this.btnVendedores.Text = "VENDEDORES";
            this.btnVendedores.UseVisualStyleBackColor = false;
            this.btnVendedores.Click += new System.EventHandler(this.BtnVendedores_Click);
            // 
            // btnCajeros
            // 
            this.btnCajeros.BackColor = System.Drawing.Color.White;
            this.btnCajeros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCajeros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCajeros.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCajeros.Name = "btnCajeros";
            this.btnCajeros.Size = new System.Drawing.Size(150, 40);
            this.btnCajeros.TabIndex = 37;
            this.btnCajeros.Text = "CAJEROS";
            this.btnCajeros.UseVisualStyleBackColor = false;
            this.btnCajeros.Click += new System.EventHandler(this.BtnCajeros_Click);
            // 
            // btnFormasDePago
            // 
            this.btnFormasDePago.BackColor = System.Drawing.Color.White;
            this.btnFormasDePago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormasDePago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormasDePago.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormasDePago.Name = "btnFormasDePago";
            this.btnFormasDePago.Size = new System.Drawing.Size(150, 40);
            this.btnFormasDePago.TabIndex = 38;
            this.btnFormasDePago.Text = "FORMAS DE PAGO";
            this.btnFormasDePago.UseVisualStyleBackColor = false;
            this.btnFormasDePago.Click += new System.EventHandler(this.BtnFormasDePago_Click);
            // 
            // btnResumenDiario
            // 
            this.btnResumenDiario.BackColor = System.Drawing.Color.White;
            this.btnResumenDiario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResumenDiario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResumenDiario.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumenDiario.Name = "btnResumenDiario";
            this.btnResumenDiario.Size = new System.Drawing.Size(150, 40);
            this.btnResumenDiario.TabIndex = 39;
            this.btnResumenDiario.Text = "RESUMEN DIARIO";
            this.btnResumenDiario.UseVisualStyleBackColor = false;
            this.btnResumenDiario.Click += new System.EventHandler(this.BtnResumenDiario_Click);
            // 
            // btnDetalles
            // 
            this.btnDetalles.BackColor = System.Drawing.Color.White;
            this.btnDetalles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetalles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalles.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalles.Name = "btnDetalles";
            this.btnDetalles.Size = new System.Drawing.Size(150, 40);
            this.btnDetalles.TabIndex = 40;
            this.btnDetalles.Text = "DETALLES";
            this.btnDetalles.UseVisualStyleBackColor = false;
            this.btnDetalles.Click += new System.EventHandler(this.BtnDetalles_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvTotales);
            this.groupBox1.Controls.Add(this.dgvDetalles);
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Location = new System.Drawing.Point(184, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(824, 440);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.Text = "";
            // 
            // dgvTotales
            // 
            this.dgvTotales.AllowUserToAddRows = false;
            this.dgvTotales.AllowUserToDeleteRows = false;
            this.dgvTotales.AllowUserToResizeRows = false;
            this.dgvTotales.BackgroundColor = System.Drawing.Color.White;
            this.dgvTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc1,
            this.dgvc2,
            this.dgvc3,
            this.dgvc4,
            this.dgvc5,
            this.dgvc6});
            this.dgvTotales.ReadOnly = true;
            this.dgvTotales.RowHeadersVisible = false;
            this.dgvTotales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTotales.MultiSelect = false;
            this.dgvTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvTotales.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTotales.Location = new System.Drawing.Point(6, 14);
            this.dgvTotales.Name = "dgvTotales";
            this.dgvTotales.Size = new System.Drawing.Size(812, 420);
            this.dgvTotales.TabIndex = 42;
            // 
            // dgvc1
            // 
            this.dgvc1.HeaderText = "";
            this.dgvc1.Name = "dgvc1";
            this.dgvc1.ReadOnly = true;
            this.dgvc1.Width = 200;
            // 
            // dgvc2
            // 
            this.dgvc2.HeaderText = "";
            this.dgvc2.Name = "dgvc2";
            this.dgvc2.ReadOnly = true;
            this.dgvc2.Width = 120;
            // 
            // dgvc3
            // 
            this.dgvc3.HeaderText = "";
            this.dgvc3.Name = "dgvc3";
            this.dgvc3.ReadOnly = true;
            this.dgvc3.Width = 120;
            // 
            // dgvc4
            // 
            this.dgvc4.HeaderText = "";
            this.dgvc4.Name = "dgvc4";
            this.dgvc4.ReadOnly = true;
            this.dgvc4.Width = 120;
            // 
            // dgvc5
            // 
            this.dgvc5.HeaderText = "";
            this.dgvc5.Name = "dgvc5";
            this.dgvc5.ReadOnly = true;
            this.dgvc5.Width = 120;
            // 
            // dgvc6
            // 
            this.dgvc6.HeaderText = "";
            this.dgvc6.Name = "dgvc6";
            this.dgvc6.ReadOnly = true;
            this.dgvc6.Width = 120;
            // 
            // dgvDetalles
            // 
            this.dgvDetalles.AllowUserToAddRows = false;
            this.dgvDetalles.AllowUserToDeleteRows = false;
            this.dgvDetalles.AllowUserToResizeRows = false;
            this.dgvDetalles.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetalles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCliente,
            this.dgvcTicket,
            this.dgvcPagado,
            this.dgvcAdeudo,
            this.dgvcTarjetaCheque,
            this.dgvcEntradas,
            this.dgvcCantidadEntrada,
            this.dgvcRetiros,
            this.dgvcCantidadRetiro,
            this.dgvcMotivoDevolucion,
            this.dgvcCantidadDevolucion});
            this.dgvDetalles.ReadOnly = true;
            this.dgvDetalles.RowHeadersVisible = false;
            this.dgvDetalles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalles.MultiSelect = false;
            this.dgvDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvDetalles.Location = new System.Drawing.Point(6, 14);
            this.dgvDetalles.Name = "dgvDetalles";
            this.dgvDetalles.Size = new System.Drawing.Size(812, 420);
            this.dgvDetalles.TabIndex = 43;
            this.dgvDetalles.Visible = false;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 180;
            // 
            // dgvcTicket
            // 
            this.dgvcTicket.HeaderText = "TICKET";
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.Width = 70;
            // 
            // dgvcPagado
            // 
            this.dgvcPagado.HeaderText = "PAGADO";
            this.dgvcPagado.Name = "dgvcPagado";
            this.dgvcPagado.ReadOnly = true;
            this.dgvcPagado.Width = 80;
            // 
            // dgvcAdeudo
            // 
            this.dgvcAdeudo.HeaderText = "ADEUDO";
            this.dgvcAdeudo.Name = "dgvcAdeudo";
            this.dgvcAdeudo.ReadOnly = true;
            this.dgvcAdeudo.Width = 80;
            // 
            // dgvcTarjetaCheque
            // 
            this.dgvcTarjetaCheque.HeaderText = "TARJETA/CHEQUE";
            this.dgvcTarjetaCheque.Name = "dgvcTarjetaCheque";
            this.dgvcTarjetaCheque.ReadOnly = true;
            this.dgvcTarjetaCheque.Width = 100;
            // 
            // dgvcEntradas
            // 
            this.dgvcEntradas.HeaderText = "ENTRADAS";
            this.dgvcEntradas.Name = "dgvcEntradas";
            this.dgvcEntradas.ReadOnly = true;
            this.dgvcEntradas.Width = 120;
            // 
            // dgvcCantidadEntrada
            // 
            this.dgvcCantidadEntrada.HeaderText = "CANT. ENTRADA";
            this.dgvcCantidadEntrada.Name = "dgvcCantidadEntrada";
            this.dgvcCantidadEntrada.ReadOnly = true;
            this.dgvcCantidadEntrada.Width = 80;
            // 
            // dgvcRetiros
            // 
            this.dgvcRetiros.HeaderText = "RETIROS";
            this.dgvcRetiros.Name = "dgvcRetiros";
            this.dgvcRetiros.ReadOnly = true;
            this.dgvcRetiros.Width = 120;
            // 
            // dgvcCantidadRetiro
            // 
            this.dgvcCantidadRetiro.HeaderText = "CANT. RETIRO";
            this.dgvcCantidadRetiro.Name = "dgvcCantidadRetiro";
            this.dgvcCantidadRetiro.ReadOnly = true;
            this.dgvcCantidadRetiro.Width = 80;
            // 
            // dgvcMotivoDevolucion
            // 
            this.dgvcMotivoDevolucion.HeaderText = "MOTIVO DEV.";
            this.dgvcMotivoDevolucion.Name = "dgvcMotivoDevolucion";
            this.dgvcMotivoDevolucion.ReadOnly = true;
            this.dgvcMotivoDevolucion.Width = 120;
            // 
            // dgvcCantidadDevolucion
            // 
            this.dgvcCantidadDevolucion.HeaderText = "CANT. DEV.";
            this.dgvcCantidadDevolucion.Name = "dgvcCantidadDevolucion";
            this.dgvcCantidadDevolucion.ReadOnly = true;
            this.dgvcCantidadDevolucion.Width = 80;
            // 
            // frmCortesDetalladoZX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 712);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgvCortes);
            this.Controls.Add(this.gbMaster);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCortesDetalladoZX";
            this.Text = "CORTES DETALLADOS";
            this.Load += new System.EventHandler(this.frmCortesDetalladoZX_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCortesDetalladoZX_KeyDown);
            this.Shown += new System.EventHandler(this.frmCortesDetalladoZX_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortes)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbMaster.ResumeLayout(false);
            this.gbMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
