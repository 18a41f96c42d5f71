namespace Versatil
{
    partial class frmPVTouch
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panMaster = new System.Windows.Forms.Panel();
            this.pbInicio = new System.Windows.Forms.PictureBox();
            this.pbFrame = new System.Windows.Forms.PictureBox();
            this.pbRecibos = new System.Windows.Forms.PictureBox();
            this.pbClientes = new System.Windows.Forms.PictureBox();
            this.pbVendedores = new System.Windows.Forms.PictureBox();
            this.pbAgregarArticulo = new System.Windows.Forms.PictureBox();
            this.pbCortes = new System.Windows.Forms.PictureBox();
            this.pbBloquear = new System.Windows.Forms.PictureBox();
            this.pbChecador = new System.Windows.Forms.PictureBox();
            this.pbNube = new System.Windows.Forms.PictureBox();
            this.pbMonedaM1 = new System.Windows.Forms.PictureBox();
            this.pbAyuda = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbMinimizar = new System.Windows.Forms.PictureBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCobrarr = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnDevolucionn = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnBorrarr = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnDiversos = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pbPendientes = new System.Windows.Forms.PictureBox();
            this.btnPendientes = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnDescuentoo = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnLimpiarr = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnPrecios = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnCantidad = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnRestarr = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnSumarr = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnComentarioss = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnComentarioArticulo = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pbComedor = new System.Windows.Forms.PictureBox();
            this.btnComedor = new System.Windows.Forms.Button();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblBascula = new System.Windows.Forms.Label();
            this.gpClientes = new System.Windows.Forms.GroupBox();
            this.panClientes = new System.Windows.Forms.Panel();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtSaldoCredito = new System.Windows.Forms.TextBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnReimprimir = new System.Windows.Forms.Button();
            this.panVendedores = new System.Windows.Forms.Panel();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.panBorrarVendedor = new System.Windows.Forms.Panel();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.btnBorrarVendedor = new System.Windows.Forms.Button();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadsf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2sf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLotesInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRecetaMedicaInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTalla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.lblCambioUno = new System.Windows.Forms.Label();
            this.lblCambioM1 = new System.Windows.Forms.Label();
            this.lblCambioDos = new System.Windows.Forms.Label();
            this.lblCambioM2 = new System.Windows.Forms.Label();
            this.flowA = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.flowB = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.flowArticulos = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panMaster.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.gpClientes.SuspendLayout();
            this.panClientes.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panVendedores.SuspendLayout();
            this.panBorrarVendedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.gbTotal.SuspendLayout();
            this.flowA.SuspendLayout();
            this.flowB.SuspendLayout();
            this.flowArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgregarArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCortes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonedaM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.SuspendLayout();
            // 
            // panMaster
            // 
            this.panMaster.BackColor = System.Drawing.Color.White;
            this.panMaster.Controls.Add(this.pbInicio);
            this.panMaster.Controls.Add(this.pbFrame);
            this.panMaster.Controls.Add(this.pbRecibos);
            this.panMaster.Controls.Add(this.pbClientes);
            this.panMaster.Controls.Add(this.pbVendedores);
            this.panMaster.Controls.Add(this.pbAgregarArticulo);
            this.panMaster.Controls.Add(this.pbCortes);
            this.panMaster.Controls.Add(this.pbBloquear);
            this.panMaster.Controls.Add(this.pbChecador);
            this.panMaster.Controls.Add(this.pbNube);
            this.panMaster.Controls.Add(this.pbMonedaM1);
            this.panMaster.Controls.Add(this.pbAyuda);
            this.panMaster.Controls.Add(this.pictureBox1);
            this.panMaster.Controls.Add(this.pbMinimizar);
            this.panMaster.Controls.Add(this.pbClose);
            this.panMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMaster.Name = "panMaster";
            this.panMaster.Size = new System.Drawing.Size(1024, 56);
            this.panMaster.TabIndex = 0;
            this.panMaster.Click += new System.EventHandler(this.panMaster_Click);
            // 
            // pbInicio
            // 
            this.pbInicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInicio.Image = global::Versatil.Properties.Resources.arribainicio32;
            this.pbInicio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbInicio.Location = new System.Drawing.Point(8, 8);
            this.pbInicio.Name = "pbInicio";
            this.pbInicio.Size = new System.Drawing.Size(40, 40);
            this.pbInicio.TabIndex = 1;
            this.pbInicio.TabStop = false;
            this.pbInicio.Click += new System.EventHandler(this.pbInicio_Click);
            // 
            // pbFrame
            // 
            this.pbFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFrame.Image = global::Versatil.Properties.Resources.menu32;
            this.pbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbFrame.Location = new System.Drawing.Point(56, 8);
            this.pbFrame.Name = "pbFrame";
            this.pbFrame.Size = new System.Drawing.Size(40, 40);
            this.pbFrame.TabIndex = 2;
            this.pbFrame.TabStop = false;
            this.pbFrame.Click += new System.EventHandler(this.pbFrame_Click);
            // 
            // pbRecibos
            // 
            this.pbRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRecibos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRecibos.Image = global::Versatil.Properties.Resources.tickets32;
            this.pbRecibos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbRecibos.Location = new System.Drawing.Point(104, 8);
            this.pbRecibos.Name = "pbRecibos";
            this.pbRecibos.Size = new System.Drawing.Size(40, 40);
            this.pbRecibos.TabIndex = 3;
            this.pbRecibos.TabStop = false;
            this.pbRecibos.Click += new System.EventHandler(this.pbRecibos_Click);
            // 
            // pbClientes
            // 
            this.pbClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.pbClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbClientes.Location = new System.Drawing.Point(152, 8);
            this.pbClientes.Name = "pbClientes";
            this.pbClientes.Size = new System.Drawing.Size(40, 40);
            this.pbClientes.TabIndex = 4;
            this.pbClientes.TabStop = false;
            this.pbClientes.Click += new System.EventHandler(this.pbClientes_Click);
            // 
            // pbVendedores
            // 
            this.pbVendedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVendedores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVendedores.Image = global::Versatil.Properties.Resources.vendedor32;
            this.pbVendedores.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbVendedores.Location = new System.Drawing.Point(200, 8);
            this.pbVendedores.Name = "pbVendedores";
            this.pbVendedores.Size = new System.Drawing.Size(40, 40);
            this.pbVendedores.TabIndex = 5;
            this.pbVendedores.TabStop = false;
            this.pbVendedores.Click += new System.EventHandler(this.pbVendedores_Click);
            // 
            // pbAgregarArticulo
            // 
            this.pbAgregarArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAgregarArticulo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAgregarArticulo.Image = global::Versatil.Properties.Resources.productos32;
            this.pbAgregarArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbAgregarArticulo.Location = new System.Drawing.Point(248, 8);
            this.pbAgregarArticulo.Name = "pbAgregarArticulo";
            this.pbAgregarArticulo.Size = new System.Drawing.Size(40, 40);
            this.pbAgregarArticulo.TabIndex = 6;
            this.pbAgregarArticulo.TabStop = false;
            this.pbAgregarArticulo.Click += new System.EventHandler(this.pbAgregarArticulo_Click);
            // 
            // pbCortes
            // 
            this.pbCortes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCortes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCortes.Image = global::Versatil.Properties.Resources.cortes32;
            this.pbCortes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbCortes.Location = new System.Drawing.Point(296, 8);
            this.pbCortes.Name = "pbCortes";
            this.pbCortes.Size = new System.Drawing.Size(40, 40);
            this.pbCortes.TabIndex = 7;
            this.pbCortes.TabStop = false;
            this.pbCortes.Click += new System.EventHandler(this.pbCortes_Click);
            // 
            // pbBloquear
            // 
            this.pbBloquear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBloquear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBloquear.Image = global::Versatil.Properties.Resources.candadobloquear32;
            this.pbBloquear.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbBloquear.Location = new System.Drawing.Point(344, 8);
            this.pbBloquear.Name = "pbBloquear";
            this.pbBloquear.Size = new System.Drawing.Size(40, 40);
            this.pbBloquear.TabIndex = 8;
            this.pbBloquear.TabStop = false;
            this.pbBloquear.Click += new System.EventHandler(this.pbBloquear_Click);
            // 
            // pbChecador
            // 
            this.pbChecador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChecador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbChecador.Image = global::Versatil.Properties.Resources.clock32;
            this.pbChecador.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbChecador.Location = new System.Drawing.Point(392, 8);
            this.pbChecador.Name = "pbChecador";
            this.pbChecador.Size = new System.Drawing.Size(40, 40);
            this.pbChecador.TabIndex = 9;
            this.pbChecador.TabStop = false;
            this.pbChecador.Click += new System.EventHandler(this.pbChecador_Click);
            // 
            // pbNube
            // 
            this.pbNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNube.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pbNube.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbNube.Location = new System.Drawing.Point(440, 8);
            this.pbNube.Name = "pbNube";
            this.pbNube.Size = new System.Drawing.Size(40, 40);
            this.pbNube.TabIndex = 10;
            this.pbNube.TabStop = false;
            this.pbNube.Click += new System.EventHandler(this.pbNube_Click);
            // 
            // pbMonedaM1
            // 
            this.pbMonedaM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMonedaM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMonedaM1.Image = global::Versatil.Properties.Resources.dolar32;
            this.pbMonedaM1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbMonedaM1.Location = new System.Drawing.Point(488, 8);
            this.pbMonedaM1.Name = "pbMonedaM1";
            this.pbMonedaM1.Size = new System.Drawing.Size(40, 40);
            this.pbMonedaM1.TabIndex = 11;
            this.pbMonedaM1.TabStop = false;
            this.pbMonedaM1.Click += new System.EventHandler(this.pbMonedaM1_Click);
            // 
            // pbAyuda
            // 
            this.pbAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAyuda.Image = global::Versatil.Properties.Resources.question32;
            this.pbAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbAyuda.Location = new System.Drawing.Point(536, 8);
            this.pbAyuda.Name = "pbAyuda";
            this.pbAyuda.Size = new System.Drawing.Size(40, 40);
            this.pbAyuda.TabIndex = 12;
            this.pbAyuda.TabStop = false;
            this.pbAyuda.Click += new System.EventHandler(this.pbAyuda_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.VersatilLogo45;
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox1.Location = new System.Drawing.Point(760, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 48);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // pbMinimizar
            // 
            this.pbMinimizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMinimizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMinimizar.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbMinimizar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pbMinimizar.Location = new System.Drawing.Point(930, 8);
            this.pbMinimizar.Name = "pbMinimizar";
            this.pbMinimizar.Size = new System.Drawing.Size(40, 40);
            this.pbMinimizar.TabIndex = 14;
            this.pbMinimizar.TabStop = false;
            this.pbMinimizar.Click += new System.EventHandler(this.pbMinimizar_Click);
            // 
            // pbClose
            // 
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbClose.Image = global::Versatil.Properties.Resources.cerrar32;
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pbClose.Location = new System.Drawing.Point(976, 8);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(40, 40);
            this.pbClose.TabIndex = 15;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panel11);
            this.flowLayoutPanel1.Controls.Add(this.panel13);
            this.flowLayoutPanel1.Controls.Add(this.panel15);
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(152, 712);
            this.flowLayoutPanel1.TabIndex = 16;
            this.flowLayoutPanel1.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.btnCobrarr);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 52);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.cobrar32;
            this.pictureBox2.Location = new System.Drawing.Point(2, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // btnCobrarr
            // 
            this.btnCobrarr.BackColor = System.Drawing.Color.White;
            this.btnCobrarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCobrarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCobrarr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCobrarr.Location = new System.Drawing.Point(44, 2);
            this.btnCobrarr.Name = "btnCobrarr";
            this.btnCobrarr.Size = new System.Drawing.Size(100, 48);
            this.btnCobrarr.TabIndex = 19;
            this.btnCobrarr.Text = "COBRAR";
            this.btnCobrarr.UseVisualStyleBackColor = false;
            this.btnCobrarr.Click += new System.EventHandler(this.btnCobrarr_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.btnDevolucionn);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(146, 52);
            this.panel2.TabIndex = 20;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pictureBox3.Location = new System.Drawing.Point(2, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // btnDevolucionn
            // 
            this.btnDevolucionn.BackColor = System.Drawing.Color.White;
            this.btnDevolucionn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDevolucionn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDevolucionn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevolucionn.Location = new System.Drawing.Point(44, 2);
            this.btnDevolucionn.Name = "btnDevolucionn";
            this.btnDevolucionn.Size = new System.Drawing.Size(100, 48);
            this.btnDevolucionn.TabIndex = 22;
            this.btnDevolucionn.Text = "DEVOLUCION";
            this.btnDevolucionn.UseVisualStyleBackColor = false;
            this.btnDevolucionn.Click += new System.EventHandler(this.btnDevolucionn_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.btnBorrarr);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(146, 52);
            this.panel3.TabIndex = 23;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.Location = new System.Drawing.Point(2, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.TabIndex = 24;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrarr
            // 
            this.btnBorrarr.BackColor = System.Drawing.Color.White;
            this.btnBorrarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarr.Location = new System.Drawing.Point(44, 2);
            this.btnBorrarr.Name = "btnBorrarr";
            this.btnBorrarr.Size = new System.Drawing.Size(100, 48);
            this.btnBorrarr.TabIndex = 25;
            this.btnBorrarr.Text = "BORRAR";
            this.btnBorrarr.UseVisualStyleBackColor = false;
            this.btnBorrarr.Click += new System.EventHandler(this.btnBorrarr_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.btnDiversos);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 52);
            this.panel4.TabIndex = 26;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.diversos32;
            this.pictureBox5.Location = new System.Drawing.Point(2, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 27;
            this.pictureBox5.TabStop = false;
            // 
            // btnDiversos
            // 
            this.btnDiversos.BackColor = System.Drawing.Color.White;
            this.btnDiversos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiversos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiversos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiversos.Location = new System.Drawing.Point(44, 2);
            this.btnDiversos.Name = "btnDiversos";
            this.btnDiversos.Size = new System.Drawing.Size(100, 48);
            this.btnDiversos.TabIndex = 28;
            this.btnDiversos.Text = "DIVERSOS";
            this.btnDiversos.UseVisualStyleBackColor = false;
            this.btnDiversos.Click += new System.EventHandler(this.btnDiversos_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.pbPendientes);
            this.panel5.Controls.Add(this.btnPendientes);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(146, 52);
            this.panel5.TabIndex = 29;
            // 
            // pbPendientes
            // 
            this.pbPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPendientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPendientes.Image = global::Versatil.Properties.Resources.ticketspendientes32;
            this.pbPendientes.Location = new System.Drawing.Point(2, 6);
            this.pbPendientes.Name = "pbPendientes";
            this.pbPendientes.Size = new System.Drawing.Size(40, 40);
            this.pbPendientes.TabIndex = 30;
            this.pbPendientes.TabStop = false;
            // 
            // btnPendientes
            // 
            this.btnPendientes.BackColor = System.Drawing.Color.White;
            this.btnPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPendientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendientes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendientes.Location = new System.Drawing.Point(44, 2);
            this.btnPendientes.Name = "btnPendientes";
            this.btnPendientes.Size = new System.Drawing.Size(100, 48);
            this.btnPendientes.TabIndex = 31;
            this.btnPendientes.Text = "PENDIENTES";
            this.btnPendientes.UseVisualStyleBackColor = false;
            this.btnPendientes.Click += new System.EventHandler(this.btnPendientes_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pictureBox7);
            this.panel6.Controls.Add(this.btnDescuentoo);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(146, 52);
            this.panel6.TabIndex = 32;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.descuentos32;
            this.pictureBox7.Location = new System.Drawing.Point(2, 6);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.TabIndex = 33;
            this.pictureBox7.TabStop = false;
            // 
            // btnDescuentoo
            // 
            this.btnDescuentoo.BackColor = System.Drawing.Color.White;
            this.btnDescuentoo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDescuentoo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescuentoo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDescuentoo.Location = new System.Drawing.Point(44, 2);
            this.btnDescuentoo.Name = "btnDescuentoo";
            this.btnDescuentoo.Size = new System.Drawing.Size(100, 48);
            this.btnDescuentoo.TabIndex = 34;
            this.btnDescuentoo.Text = "DESCUENTO";
            this.btnDescuentoo.UseVisualStyleBackColor = false;
            this.btnDescuentoo.Click += new System.EventHandler(this.btnDescuentoo_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.pictureBox8);
            this.panel7.Controls.Add(this.btnLimpiarr);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(146, 52);
            this.panel7.TabIndex = 35;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.limpiar32;
            this.pictureBox8.Location = new System.Drawing.Point(2, 6);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.TabIndex = 36;
            this.pictureBox8.TabStop = false;
            // 
            // btnLimpiarr
            // 
            this.btnLimpiarr.BackColor = System.Drawing.Color.White;
            this.btnLimpiarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiarr.Location = new System.Drawing.Point(44, 2);
            this.btnLimpiarr.Name = "btnLimpiarr";
            this.btnLimpiarr.Size = new System.Drawing.Size(100, 48);
            this.btnLimpiarr.TabIndex = 37;
            this.btnLimpiarr.Text = "LIMPIAR";
            this.btnLimpiarr.UseVisualStyleBackColor = false;
            this.btnLimpiarr.Click += new System.EventHandler(this.btnLimpiarr_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.btnPrecios);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(146, 52);
            this.panel8.TabIndex = 38;
            // 
            // btnPrecios
            // 
            this.btnPrecios.BackColor = System.Drawing.Color.White;
            this.btnPrecios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrecios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrecios.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecios.Location = new System.Drawing.Point(2, 2);
            this.btnPrecios.Name = "btnPrecios";
            this.btnPrecios.Size = new System.Drawing.Size(142, 48);
            this.btnPrecios.TabIndex = 39;
            this.btnPrecios.Text = "PRECIOS";
            this.btnPrecios.UseVisualStyleBackColor = false;
            this.btnPrecios.Click += new System.EventHandler(this.btnPrecios_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.pictureBox10);
            this.panel9.Controls.Add(this.btnCantidad);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(146, 52);
            this.panel9.TabIndex = 40;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.cantidad32;
            this.pictureBox10.Location = new System.Drawing.Point(2, 6);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.TabIndex = 41;
            this.pictureBox10.TabStop = false;
            // 
            // btnCantidad
            // 
            this.btnCantidad.BackColor = System.Drawing.Color.White;
            this.btnCantidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCantidad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCantidad.Location = new System.Drawing.Point(44, 2);
            this.btnCantidad.Name = "btnCantidad";
            this.btnCantidad.Size = new System.Drawing.Size(100, 48);
            this.btnCantidad.TabIndex = 42;
            this.btnCantidad.Text = "CANTIDAD";
            this.btnCantidad.UseVisualStyleBackColor = false;
            this.btnCantidad.Click += new System.EventHandler(this.btnCantidad_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.pictureBox11);
            this.panel10.Controls.Add(this.btnRestarr);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(146, 52);
            this.panel10.TabIndex = 43;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.menos32;
            this.pictureBox11.Location = new System.Drawing.Point(2, 6);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.TabIndex = 44;
            this.pictureBox11.TabStop = false;
            // 
            // btnRestarr
            // 
            this.btnRestarr.BackColor = System.Drawing.Color.White;
            this.btnRestarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestarr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestarr.Location = new System.Drawing.Point(44, 2);
            this.btnRestarr.Name = "btnRestarr";
            this.btnRestarr.Size = new System.Drawing.Size(100, 48);
            this.btnRestarr.TabIndex = 45;
            this.btnRestarr.Text = "RESTAR";
            this.btnRestarr.UseVisualStyleBackColor = false;
            this.btnRestarr.Click += new System.EventHandler(this.btnRestarr_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.pictureBox13);
            this.panel11.Controls.Add(this.btnSumarr);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(146, 52);
            this.panel11.TabIndex = 46;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.mas32;
            this.pictureBox13.Location = new System.Drawing.Point(2, 6);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.TabIndex = 47;
            this.pictureBox13.TabStop = false;
            // 
            // btnSumarr
            // 
            this.btnSumarr.BackColor = System.Drawing.Color.White;
            this.btnSumarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSumarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSumarr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSumarr.Location = new System.Drawing.Point(44, 2);
            this.btnSumarr.Name = "btnSumarr";
            this.btnSumarr.Size = new System.Drawing.Size(100, 48);
            this.btnSumarr.TabIndex = 48;
            this.btnSumarr.Text = "SUMAR";
            this.btnSumarr.UseVisualStyleBackColor = false;
            this.btnSumarr.Click += new System.EventHandler(this.btnSumarr_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.pictureBox14);
            this.panel13.Controls.Add(this.btnComentarioss);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(146, 52);
            this.panel13.TabIndex = 49;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.comentarios32;
            this.pictureBox14.Location = new System.Drawing.Point(2, 6);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.TabIndex = 50;
            this.pictureBox14.TabStop = false;
            // 
            // btnComentarioss
            // 
            this.btnComentarioss.BackColor = System.Drawing.Color.White;
            this.btnComentarioss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentarioss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentarioss.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentarioss.Location = new System.Drawing.Point(44, 2);
            this.btnComentarioss.Name = "btnComentarioss";
            this.btnComentarioss.Size = new System.Drawing.Size(100, 48);
            this.btnComentarioss.TabIndex = 51;
            this.btnComentarioss.Text = "COMENTARIOS";
            this.btnComentarioss.UseVisualStyleBackColor = false;
            this.btnComentarioss.Click += new System.EventHandler(this.btnComentarioss_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.pictureBox6);
            this.panel15.Controls.Add(this.btnComentarioArticulo);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(146, 52);
            this.panel15.TabIndex = 52;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.comentarios32;
            this.pictureBox6.Location = new System.Drawing.Point(2, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.TabIndex = 53;
            this.pictureBox6.TabStop = false;
            // 
            // btnComentarioArticulo
            // 
            this.btnComentarioArticulo.BackColor = System.Drawing.Color.White;
            this.btnComentarioArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentarioArticulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentarioArticulo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentarioArticulo.Location = new System.Drawing.Point(44, 2);
            this.btnComentarioArticulo.Name = "btnComentarioArticulo";
            this.btnComentarioArticulo.Size = new System.Drawing.Size(100, 48);
            this.btnComentarioArticulo.TabIndex = 54;
            this.btnComentarioArticulo.Text = "NOTA ARTICULO";
            this.btnComentarioArticulo.UseVisualStyleBackColor = false;
            this.btnComentarioArticulo.Click += new System.EventHandler(this.btnComentarioArticulo_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Controls.Add(this.pbComedor);
            this.panel14.Controls.Add(this.btnComedor);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(146, 52);
            this.panel14.TabIndex = 55;
            // 
            // pbComedor
            // 
            this.pbComedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbComedor.Image = global::Versatil.Properties.Resources.mesa32;
            this.pbComedor.Location = new System.Drawing.Point(2, 6);
            this.pbComedor.Name = "pbComedor";
            this.pbComedor.Size = new System.Drawing.Size(40, 40);
            this.pbComedor.TabIndex = 56;
            this.pbComedor.TabStop = false;
            // 
            // btnComedor
            // 
            this.btnComedor.BackColor = System.Drawing.Color.White;
            this.btnComedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComedor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComedor.Location = new System.Drawing.Point(44, 2);
            this.btnComedor.Name = "btnComedor";
            this.btnComedor.Size = new System.Drawing.Size(100, 48);
            this.btnComedor.TabIndex = 57;
            this.btnComedor.Text = "COMEDOR";
            this.btnComedor.UseVisualStyleBackColor = false;
            this.btnComedor.Click += new System.EventHandler(this.btnComedor_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(8, 64);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(430, 36);
            this.txtCodigo.TabIndex = 58;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblBascula
            // 
            this.lblBascula.ForeColor = System.Drawing.Color.Blue;
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(446, 72);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.TabIndex = 59;
            this.lblBascula.Text = "";
            this.lblBascula.AutoSize = true;
            // 
            // gpClientes
            // 
            this.gpClientes.Controls.Add(this.panClientes);
            this.gpClientes.Controls.Add(this.panVendedores);
            this.gpClientes.Location = new System.Drawing.Point(8, 104);
            this.gpClientes.Name = "gpClientes";
            this.gpClientes.Size = new System.Drawing.Size(430, 96);
            this.gpClientes.TabIndex = 60;
            this.gpClientes.Text = "";
            // 
            // panClientes
            // 
            this.panClientes.Controls.Add(this.txtNumero);
            this.panClientes.Controls.Add(this.txtCliente);
            this.panClientes.Controls.Add(this.txtSaldoCredito);
            this.panClientes.Controls.Add(this.txtDireccion);
            this.panClientes.Controls.Add(this.panel12);
            this.panClientes.Location = new System.Drawing.Point(3, 12);
            this.panClientes.Name = "panClientes";
            this.panClientes.Size = new System.Drawing.Size(424, 80);
            this.panClientes.TabIndex = 61;
            // 
            // txtNumero
            // 
            this.txtNumero.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(2, 2);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 25);
            this.txtNumero.TabIndex = 62;
            this.txtNumero.TextChanged += new System.EventHandler(this.txtNumero_TextChanged);
            // 
            // txtCliente
            // 
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(96, 2);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(214, 25);
            this.txtCliente.TabIndex = 63;
            this.txtCliente.ReadOnly = true;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // txtSaldoCredito
            // 
            this.txtSaldoCredito.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldoCredito.Location = new System.Drawing.Point(314, 2);
            this.txtSaldoCredito.Name = "txtSaldoCredito";
            this.txtSaldoCredito.Size = new System.Drawing.Size(106, 25);
            this.txtSaldoCredito.TabIndex = 64;
            this.txtSaldoCredito.ReadOnly = true;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccion.Location = new System.Drawing.Point(2, 32);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(340, 44);
            this.txtDireccion.TabIndex = 65;
            this.txtDireccion.Multiline = true;
            this.txtDireccion.ReadOnly = true;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox12);
            this.panel12.Controls.Add(this.btnReimprimir);
            this.panel12.Location = new System.Drawing.Point(346, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(74, 44);
            this.panel12.TabIndex = 66;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox12.Location = new System.Drawing.Point(0, 6);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            this.pictureBox12.TabIndex = 67;
            this.pictureBox12.TabStop = false;
            // 
            // btnReimprimir
            // 
            this.btnReimprimir.BackColor = System.Drawing.Color.White;
            this.btnReimprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReimprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReimprimir.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReimprimir.Location = new System.Drawing.Point(32, 0);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new System.Drawing.Size(42, 44);
            this.btnReimprimir.TabIndex = 68;
            this.btnReimprimir.Text = "RE";
            this.btnReimprimir.UseVisualStyleBackColor = false;
            this.btnReimprimir.Click += new System.EventHandler(this.btnReimprimir_Click);
            // 
            // panVendedores
            // 
            this.panVendedores.Controls.Add(this.txtVendedor);
            this.panVendedores.Controls.Add(this.panBorrarVendedor);
            this.panVendedores.Location = new System.Drawing.Point(3, 12);
            this.panVendedores.Name = "panVendedores";
            this.panVendedores.Size = new System.Drawing.Size(424, 80);
            this.panVendedores.TabIndex = 69;
            this.panVendedores.Visible = false;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Location = new System.Drawing.Point(2, 2);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(300, 25);
            this.txtVendedor.TabIndex = 70;
            this.txtVendedor.ReadOnly = true;
            // 
            // panBorrarVendedor
            // 
            this.panBorrarVendedor.Controls.Add(this.pictureBox22);
            this.panBorrarVendedor.Controls.Add(this.btnBorrarVendedor);
            this.panBorrarVendedor.Location = new System.Drawing.Point(310, 0);
            this.panBorrarVendedor.Name = "panBorrarVendedor";
            this.panBorrarVendedor.Size = new System.Drawing.Size(110, 44);
            this.panBorrarVendedor.TabIndex = 71;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox22.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox22.Location = new System.Drawing.Point(0, 6);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(32, 32);
            this.pictureBox22.TabIndex = 72;
            this.pictureBox22.TabStop = false;
            // 
            // btnBorrarVendedor
            // 
            this.btnBorrarVendedor.BackColor = System.Drawing.Color.White;
            this.btnBorrarVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarVendedor.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarVendedor.Location = new System.Drawing.Point(34, 0);
            this.btnBorrarVendedor.Name = "btnBorrarVendedor";
            this.btnBorrarVendedor.Size = new System.Drawing.Size(76, 44);
            this.btnBorrarVendedor.TabIndex = 73;
            this.btnBorrarVendedor.Text = "QUITAR";
            this.btnBorrarVendedor.UseVisualStyleBackColor = false;
            this.btnBorrarVendedor.Click += new System.EventHandler(this.btnBorrarVendedor_Click);
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcCantidad,
            this.dgvcCantidad2,
            this.dgvcDescripcion,
            this.dgvcPrecio,
            this.dgvcDescuento,
            this.dgvcSubtotal,
            this.dgvcImporte,
            this.dgvcEscala,
            this.dgvcExistencia,
            this.dgvcCantidadsf,
            this.dgvcCantidad2sf,
            this.dgvcIdTemp,
            this.dgvcPosicion,
            this.dgvcSubPosicion,
            this.dgvcLotesInt,
            this.dgvcRecetaMedicaInt,
            this.dgvcIdTalla,
            this.dgvcIdArticulo});
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dgvDetalle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetalle.Location = new System.Drawing.Point(8, 206);
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.Size = new System.Drawing.Size(430, 370);
            this.dgvDetalle.TabIndex = 74;
            this.dgvDetalle.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.DataPropertyName = "codigo";
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 80;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.DataPropertyName = "cantidad";
            this.dgvcCantidad.HeaderText = "CANT";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 60;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.DataPropertyName = "cantidad2";
            this.dgvcCantidad2.HeaderText = "CANT 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.Width = 60;
            this.dgvcCantidad2.Visible = false;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.DataPropertyName = "descripcion";
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 170;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.DataPropertyName = "precio";
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 70;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.DataPropertyName = "descuento";
            this.dgvcDescuento.HeaderText = "DESC";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.Width = 55;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.DataPropertyName = "subtotal";
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.Width = 70;
            this.dgvcSubtotal.Visible = false;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.DataPropertyName = "importe";
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.Width = 80;
            // 
            // dgvcEscala
            // 
            this.dgvcEscala.DataPropertyName = "escala";
            this.dgvcEscala.HeaderText = "ESCALA";
            this.dgvcEscala.Name = "dgvcEscala";
            this.dgvcEscala.ReadOnly = true;
            this.dgvcEscala.Width = 70;
            this.dgvcEscala.Visible = false;
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.DataPropertyName = "existencia";
            this.dgvcExistencia.HeaderText = "EXIST";
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.Width = 55;
            // 
            // dgvcCantidadsf
            // 
            this.dgvcCantidadsf.DataPropertyName = "cantidadsf";
            this.dgvcCantidadsf.HeaderText = "";
            this.dgvcCantidadsf.Name = "dgvcCantidadsf";
            this.dgvcCantidadsf.ReadOnly = true;
            this.dgvcCantidadsf.Visible = false;
            // 
            // dgvcCantidad2sf
            // 
            this.dgvcCantidad2sf.DataPropertyName = "cantidad2sf";
            this.dgvcCantidad2sf.HeaderText = "";
            this.dgvcCantidad2sf.Name = "dgvcCantidad2sf";
            this.dgvcCantidad2sf.ReadOnly = true;
            this.dgvcCantidad2sf.Visible = false;
            // 
            // dgvcIdTemp
            // 
            this.dgvcIdTemp.DataPropertyName = "idtemp";
            this.dgvcIdTemp.HeaderText = "";
            this.dgvcIdTemp.Name = "dgvcIdTemp";
            this.dgvcIdTemp.ReadOnly = true;
            this.dgvcIdTemp.Visible = false;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.DataPropertyName = "posicion";
            this.dgvcPosicion.HeaderText = "";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcSubPosicion
            // 
            this.dgvcSubPosicion.DataPropertyName = "subposicion";
            this.dgvcSubPosicion.HeaderText = "";
            this.dgvcSubPosicion.Name = "dgvcSubPosicion";
            this.dgvcSubPosicion.ReadOnly = true;
            this.dgvcSubPosicion.Visible = false;
            // 
            // dgvcLotesInt
            // 
            this.dgvcLotesInt.DataPropertyName = "lotes";
            this.dgvcLotesInt.HeaderText = "";
            this.dgvcLotesInt.Name = "dgvcLotesInt";
            this.dgvcLotesInt.ReadOnly = true;
            this.dgvcLotesInt.Visible = false;
            // 
            // dgvcRecetaMedicaInt
            // 
            this.dgvcRecetaMedicaInt.DataPropertyName = "recetamedica";
            this.dgvcRecetaMedicaInt.HeaderText = "";
            this.dgvcRecetaMedicaInt.Name = "dgvcRecetaMedicaInt";
            this.dgvcRecetaMedicaInt.ReadOnly = true;
            this.dgvcRecetaMedicaInt.Visible = false;
            // 
            // dgvcIdTalla
            // 
            this.dgvcIdTalla.DataPropertyName = "idtalla";
            this.dgvcIdTalla.HeaderText = "";
            this.dgvcIdTalla.Name = "dgvcIdTalla";
            this.dgvcIdTalla.ReadOnly = true;
            this.dgvcIdTalla.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.DataPropertyName = "idarticulo";
            this.dgvcIdArticulo.HeaderText = "";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.lblTotalM1);
            this.gbTotal.Controls.Add(this.lblTotalM2);
            this.gbTotal.Controls.Add(this.lblTipoCambio);
            this.gbTotal.Controls.Add(this.lblCambioUno);
            this.gbTotal.Controls.Add(this.lblCambioM1);
            this.gbTotal.Controls.Add(this.lblCambioDos);
            this.gbTotal.Controls.Add(this.lblCambioM2);
            this.gbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.gbTotal.Location = new System.Drawing.Point(8, 580);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(430, 130);
            this.gbTotal.TabIndex = 75;
            this.gbTotal.Text = "";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.ForeColor = System.Drawing.Color.Green;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.Location = new System.Drawing.Point(8, 12);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.TabIndex = 76;
            this.lblTotalM1.Text = "$ 0.00";
            this.lblTotalM1.AutoSize = true;
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.Location = new System.Drawing.Point(8, 62);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.TabIndex = 77;
            this.lblTotalM2.Text = "";
            this.lblTotalM2.AutoSize = true;
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCambio.Location = new System.Drawing.Point(8, 94);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.TabIndex = 78;
            this.lblTipoCambio.Text = "";
            this.lblTipoCambio.AutoSize = true;
            // 
            // lblCambioUno
            // 
            this.lblCambioUno.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioUno.Location = new System.Drawing.Point(250, 14);
            this.lblCambioUno.Name = "lblCambioUno";
            this.lblCambioUno.TabIndex = 79;
            this.lblCambioUno.Text = "CAMBIO";
            this.lblCambioUno.AutoSize = true;
            // 
            // lblCambioM1
            // 
            this.lblCambioM1.ForeColor = System.Drawing.Color.Blue;
            this.lblCambioM1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioM1.Location = new System.Drawing.Point(250, 34);
            this.lblCambioM1.Name = "lblCambioM1";
            this.lblCambioM1.TabIndex = 80;
            this.lblCambioM1.Text = "";
            this.lblCambioM1.AutoSize = true;
            // 
            // lblCambioDos
            // 
            this.lblCambioDos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioDos.Location = new System.Drawing.Point(250, 64);
            this.lblCambioDos.Name = "lblCambioDos";
            this.lblCambioDos.TabIndex = 81;
            this.lblCambioDos.Text = "";
            this.lblCambioDos.AutoSize = true;
            // 
            // lblCambioM2
            // 
            this.lblCambioM2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioM2.Location = new System.Drawing.Point(250, 84);
            this.lblCambioM2.Name = "lblCambioM2";
            this.lblCambioM2.TabIndex = 82;
            this.lblCambioM2.Text = "";
            this.lblCambioM2.AutoSize = true;
            // 
            // flowA
            // 
            this.flowA.Controls.Add(this.button1);
            this.flowA.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowA.Location = new System.Drawing.Point(446, 104);
            this.flowA.Name = "flowA";
            this.flowA.Size = new System.Drawing.Size(418, 120);
            this.flowA.TabIndex = 83;
            this.flowA.AutoScroll = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 50);
            this.button1.TabIndex = 84;
            this.button1.Text = "VERSATIL";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // flowB
            // 
            this.flowB.Controls.Add(this.button2);
            this.flowB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowB.Location = new System.Drawing.Point(446, 228);
            this.flowB.Name = "flowB";
            this.flowB.Size = new System.Drawing.Size(418, 120);
            this.flowB.TabIndex = 85;
            this.flowB.AutoScroll = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 50);
            this.button2.TabIndex = 86;
            this.button2.Text = "VERSATIL";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // flowArticulos
            // 
            this.flowArticulos.Controls.Add(this.label1);
            this.flowArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowArticulos.Location = new System.Drawing.Point(446, 352);
            this.flowArticulos.Name = "flowArticulos";
            this.flowArticulos.Size = new System.Drawing.Size(418, 358);
            this.flowArticulos.TabIndex = 87;
            this.flowArticulos.AutoScroll = true;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.TabIndex = 88;
            this.label1.Text = "";
            this.label1.AutoSize = true;
            this.label1.Visible = false;
            // 
            // toolTip1
            // 
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmPVTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.flowArticulos);
            this.Controls.Add(this.flowB);
            this.Controls.Add(this.flowA);
            this.Controls.Add(this.gbTotal);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.gpClientes);
            this.Controls.Add(this.lblBascula);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panMaster);
            this.BackColor = System.Drawing.Color.FromArgb(229, 239, 241);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "frmPVTouch";
            this.Text = "PUNTO DE VENTA";
            this.Load += new System.EventHandler(this.frmPVTouch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVTouch_KeyDown);
            this.Shown += new System.EventHandler(this.frmPVTouch_Shown);
            this.flowArticulos.ResumeLayout(false);
            this.flowArticulos.PerformLayout();
            this.flowB.ResumeLayout(false);
            this.flowB.PerformLayout();
            this.flowA.ResumeLayout(false);
            this.flowA.PerformLayout();
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.panBorrarVendedor.ResumeLayout(false);
            this.panBorrarVendedor.PerformLayout();
            this.panVendedores.ResumeLayout(false);
            this.panVendedores.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panClientes.ResumeLayout(false);
            this.panClientes.PerformLayout();
            this.gpClientes.ResumeLayout(false);
            this.gpClientes.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panMaster.ResumeLayout(false);
            this.panMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgregarArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCortes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonedaM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
