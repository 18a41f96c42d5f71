namespace Versatil
{
    partial class frmPVTouchDinamico
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panMaster = new System.Windows.Forms.Panel();
            this.pbFrame = new System.Windows.Forms.PictureBox();
            this.pbRecibos = new System.Windows.Forms.PictureBox();
            this.pbCliente = new System.Windows.Forms.PictureBox();
            this.pbVendedor = new System.Windows.Forms.PictureBox();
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnDiversos = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pbPendientes = new System.Windows.Forms.PictureBox();
            this.btnPendientes = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnCapturar = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pbComedor = new System.Windows.Forms.PictureBox();
            this.btnComedor = new System.Windows.Forms.Button();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblBascula = new System.Windows.Forms.Label();
            this.gpClientes = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtSaldoCredito = new System.Windows.Forms.TextBox();
            this.pbModificarCliente = new System.Windows.Forms.PictureBox();
            this.pbBorrarCliente = new System.Windows.Forms.PictureBox();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.pbDireccion = new System.Windows.Forms.PictureBox();
            this.pbModificarDireccion = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVendedor = new System.Windows.Forms.TextBox();
            this.pbBorrarVendedor = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.lblCambioUno = new System.Windows.Forms.Label();
            this.lblCambioM1 = new System.Windows.Forms.Label();
            this.lblCambioDos = new System.Windows.Forms.Label();
            this.lblCambioM2 = new System.Windows.Forms.Label();
            this.flowArticulos = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panMaster.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel14.SuspendLayout();
            this.gpClientes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbTotal.SuspendLayout();
            this.flowArticulos.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedor)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.SuspendLayout();
            // 
            // panMaster
            // 
            this.panMaster.BackColor = System.Drawing.Color.White;
            this.panMaster.Controls.Add(this.pbFrame);
            this.panMaster.Controls.Add(this.pbRecibos);
            this.panMaster.Controls.Add(this.pbCliente);
            this.panMaster.Controls.Add(this.pbVendedor);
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
            // pbFrame
            // 
            this.pbFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFrame.Image = global::Versatil.Properties.Resources.menu32;
            this.pbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbFrame.Location = new System.Drawing.Point(8, 8);
            this.pbFrame.Name = "pbFrame";
            this.pbFrame.Size = new System.Drawing.Size(40, 40);
            this.pbFrame.TabIndex = 1;
            this.pbFrame.TabStop = false;
            this.pbFrame.Click += new System.EventHandler(this.pbFrame_Click);
            // 
            // pbRecibos
            // 
            this.pbRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRecibos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRecibos.Image = global::Versatil.Properties.Resources.tickets32;
            this.pbRecibos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbRecibos.Location = new System.Drawing.Point(56, 8);
            this.pbRecibos.Name = "pbRecibos";
            this.pbRecibos.Size = new System.Drawing.Size(40, 40);
            this.pbRecibos.TabIndex = 2;
            this.pbRecibos.TabStop = false;
            this.pbRecibos.Click += new System.EventHandler(this.pbRecibos_Click);
            // 
            // pbCliente
            // 
            this.pbCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCliente.Image = global::Versatil.Properties.Resources.cliente32;
            this.pbCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbCliente.Location = new System.Drawing.Point(104, 8);
            this.pbCliente.Name = "pbCliente";
            this.pbCliente.Size = new System.Drawing.Size(40, 40);
            this.pbCliente.TabIndex = 3;
            this.pbCliente.TabStop = false;
            this.pbCliente.Click += new System.EventHandler(this.pbCliente_Click);
            // 
            // pbVendedor
            // 
            this.pbVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVendedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVendedor.Image = global::Versatil.Properties.Resources.vendedor32;
            this.pbVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbVendedor.Location = new System.Drawing.Point(152, 8);
            this.pbVendedor.Name = "pbVendedor";
            this.pbVendedor.Size = new System.Drawing.Size(40, 40);
            this.pbVendedor.TabIndex = 4;
            this.pbVendedor.TabStop = false;
            this.pbVendedor.Click += new System.EventHandler(this.pbVendedor_Click);
            // 
            // pbCortes
            // 
            this.pbCortes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCortes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCortes.Image = global::Versatil.Properties.Resources.cortes32;
            this.pbCortes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbCortes.Location = new System.Drawing.Point(200, 8);
            this.pbCortes.Name = "pbCortes";
            this.pbCortes.Size = new System.Drawing.Size(40, 40);
            this.pbCortes.TabIndex = 5;
            this.pbCortes.TabStop = false;
            this.pbCortes.Click += new System.EventHandler(this.pbCortes_Click);
            // 
            // pbBloquear
            // 
            this.pbBloquear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBloquear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBloquear.Image = global::Versatil.Properties.Resources.candadobloquear32;
            this.pbBloquear.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbBloquear.Location = new System.Drawing.Point(248, 8);
            this.pbBloquear.Name = "pbBloquear";
            this.pbBloquear.Size = new System.Drawing.Size(40, 40);
            this.pbBloquear.TabIndex = 6;
            this.pbBloquear.TabStop = false;
            this.pbBloquear.Click += new System.EventHandler(this.pbBloquear_Click);
            // 
            // pbChecador
            // 
            this.pbChecador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChecador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbChecador.Image = global::Versatil.Properties.Resources.clock32;
            this.pbChecador.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbChecador.Location = new System.Drawing.Point(296, 8);
            this.pbChecador.Name = "pbChecador";
            this.pbChecador.Size = new System.Drawing.Size(40, 40);
            this.pbChecador.TabIndex = 7;
            this.pbChecador.TabStop = false;
            this.pbChecador.Click += new System.EventHandler(this.pbChecador_Click);
            // 
            // pbNube
            // 
            this.pbNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNube.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pbNube.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbNube.Location = new System.Drawing.Point(344, 8);
            this.pbNube.Name = "pbNube";
            this.pbNube.Size = new System.Drawing.Size(40, 40);
            this.pbNube.TabIndex = 8;
            this.pbNube.TabStop = false;
            this.pbNube.Click += new System.EventHandler(this.pbNube_Click);
            // 
            // pbMonedaM1
            // 
            this.pbMonedaM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMonedaM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMonedaM1.Image = global::Versatil.Properties.Resources.dolar32;
            this.pbMonedaM1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbMonedaM1.Location = new System.Drawing.Point(392, 8);
            this.pbMonedaM1.Name = "pbMonedaM1";
            this.pbMonedaM1.Size = new System.Drawing.Size(40, 40);
            this.pbMonedaM1.TabIndex = 9;
            this.pbMonedaM1.TabStop = false;
            this.pbMonedaM1.Click += new System.EventHandler(this.pbMonedaM1_Click);
            // 
            // pbAyuda
            // 
            this.pbAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAyuda.Image = global::Versatil.Properties.Resources.question32;
            this.pbAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.pbAyuda.Location = new System.Drawing.Point(440, 8);
            this.pbAyuda.Name = "pbAyuda";
            this.pbAyuda.Size = new System.Drawing.Size(40, 40);
            this.pbAyuda.TabIndex = 10;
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
            this.pictureBox1.TabIndex = 11;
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
            this.pbMinimizar.TabIndex = 12;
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
            this.pbClose.TabIndex = 13;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(152, 712);
            this.flowLayoutPanel1.TabIndex = 14;
            this.flowLayoutPanel1.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.btnCobrarr);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 52);
            this.panel1.TabIndex = 15;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.cobrar32;
            this.pictureBox2.Location = new System.Drawing.Point(2, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.TabIndex = 16;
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
            this.btnCobrarr.TabIndex = 17;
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
            this.panel2.TabIndex = 18;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pictureBox3.Location = new System.Drawing.Point(2, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.TabIndex = 19;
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
            this.btnDevolucionn.TabIndex = 20;
            this.btnDevolucionn.Text = "DEVOLUCION";
            this.btnDevolucionn.UseVisualStyleBackColor = false;
            this.btnDevolucionn.Click += new System.EventHandler(this.btnDevolucionn_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.btnDiversos);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 52);
            this.panel4.TabIndex = 21;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.diversos32;
            this.pictureBox5.Location = new System.Drawing.Point(2, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 22;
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
            this.btnDiversos.TabIndex = 23;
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
            this.panel5.TabIndex = 24;
            // 
            // pbPendientes
            // 
            this.pbPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPendientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPendientes.Image = global::Versatil.Properties.Resources.ticketspendientes32;
            this.pbPendientes.Location = new System.Drawing.Point(2, 6);
            this.pbPendientes.Name = "pbPendientes";
            this.pbPendientes.Size = new System.Drawing.Size(40, 40);
            this.pbPendientes.TabIndex = 25;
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
            this.btnPendientes.TabIndex = 26;
            this.btnPendientes.Text = "PENDIENTES";
            this.btnPendientes.UseVisualStyleBackColor = false;
            this.btnPendientes.Click += new System.EventHandler(this.btnPendientes_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnCapturar);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(146, 52);
            this.panel7.TabIndex = 27;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.productos32;
            this.pictureBox7.Location = new System.Drawing.Point(2, 6);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.TabIndex = 28;
            this.pictureBox7.TabStop = false;
            // 
            // btnCapturar
            // 
            this.btnCapturar.BackColor = System.Drawing.Color.White;
            this.btnCapturar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapturar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapturar.Location = new System.Drawing.Point(44, 2);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new System.Drawing.Size(100, 48);
            this.btnCapturar.TabIndex = 29;
            this.btnCapturar.Text = "CAPTURAR";
            this.btnCapturar.UseVisualStyleBackColor = false;
            this.btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pictureBox9);
            this.panel6.Controls.Add(this.btnLimpiar);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(146, 52);
            this.panel6.TabIndex = 30;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.limpiar32;
            this.pictureBox9.Location = new System.Drawing.Point(2, 6);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.TabIndex = 31;
            this.pictureBox9.TabStop = false;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.BackColor = System.Drawing.Color.White;
            this.btnLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiar.Location = new System.Drawing.Point(44, 2);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(100, 48);
            this.btnLimpiar.TabIndex = 32;
            this.btnLimpiar.Text = "LIMPIAR";
            this.btnLimpiar.UseVisualStyleBackColor = false;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Controls.Add(this.pbComedor);
            this.panel14.Controls.Add(this.btnComedor);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(146, 52);
            this.panel14.TabIndex = 33;
            // 
            // pbComedor
            // 
            this.pbComedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbComedor.Image = global::Versatil.Properties.Resources.mesa32;
            this.pbComedor.Location = new System.Drawing.Point(2, 6);
            this.pbComedor.Name = "pbComedor";
            this.pbComedor.Size = new System.Drawing.Size(40, 40);
            this.pbComedor.TabIndex = 34;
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
            this.btnComedor.TabIndex = 35;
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
            this.txtCodigo.TabIndex = 36;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblBascula
            // 
            this.lblBascula.ForeColor = System.Drawing.Color.Blue;
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(446, 72);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.TabIndex = 37;
            this.lblBascula.Text = "";
            this.lblBascula.AutoSize = true;
            // 
            // gpClientes
            // 
            this.gpClientes.Controls.Add(this.label2);
            this.gpClientes.Controls.Add(this.txtNumero);
            this.gpClientes.Controls.Add(this.txtCliente);
            this.gpClientes.Controls.Add(this.txtSaldoCredito);
            this.gpClientes.Controls.Add(this.pbModificarCliente);
            this.gpClientes.Controls.Add(this.pbBorrarCliente);
            this.gpClientes.Controls.Add(this.txtDireccion);
            this.gpClientes.Controls.Add(this.pbDireccion);
            this.gpClientes.Controls.Add(this.pbModificarDireccion);
            this.gpClientes.Controls.Add(this.label3);
            this.gpClientes.Controls.Add(this.txtVendedor);
            this.gpClientes.Controls.Add(this.pbBorrarVendedor);
            this.gpClientes.Location = new System.Drawing.Point(8, 104);
            this.gpClientes.Name = "gpClientes";
            this.gpClientes.Size = new System.Drawing.Size(430, 150);
            this.gpClientes.TabIndex = 38;
            this.gpClientes.Text = "";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.TabIndex = 39;
            this.label2.Text = "CLIENTE";
            this.label2.AutoSize = true;
            // 
            // txtNumero
            // 
            this.txtNumero.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(6, 34);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 25);
            this.txtNumero.TabIndex = 40;
            this.txtNumero.TextChanged += new System.EventHandler(this.txtNumero_TextChanged);
            // 
            // txtCliente
            // 
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(90, 34);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(200, 25);
            this.txtCliente.TabIndex = 41;
            this.txtCliente.ReadOnly = true;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // txtSaldoCredito
            // 
            this.txtSaldoCredito.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldoCredito.Location = new System.Drawing.Point(294, 34);
            this.txtSaldoCredito.Name = "txtSaldoCredito";
            this.txtSaldoCredito.Size = new System.Drawing.Size(90, 25);
            this.txtSaldoCredito.TabIndex = 42;
            this.txtSaldoCredito.ReadOnly = true;
            // 
            // pbModificarCliente
            // 
            this.pbModificarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbModificarCliente.Image = global::Versatil.Properties.Resources.modificar32;
            this.pbModificarCliente.Location = new System.Drawing.Point(388, 34);
            this.pbModificarCliente.Name = "pbModificarCliente";
            this.pbModificarCliente.Size = new System.Drawing.Size(16, 16);
            this.pbModificarCliente.TabIndex = 43;
            this.pbModificarCliente.TabStop = false;
            // 
            // pbBorrarCliente
            // 
            this.pbBorrarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBorrarCliente.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarCliente.Location = new System.Drawing.Point(408, 34);
            this.pbBorrarCliente.Name = "pbBorrarCliente";
            this.pbBorrarCliente.Size = new System.Drawing.Size(16, 16);
            this.pbBorrarCliente.TabIndex = 44;
            this.pbBorrarCliente.TabStop = false;
            this.pbBorrarCliente.Click += new System.EventHandler(this.pbBorrarCliente_Click);
            // 
            // txtDireccion
            // 
            this.txtDireccion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccion.Location = new System.Drawing.Point(6, 64);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(378, 40);
            this.txtDireccion.TabIndex = 45;
            this.txtDireccion.Multiline = true;
            this.txtDireccion.ReadOnly = true;
            // 
            // pbDireccion
            // 
            this.pbDireccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDireccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDireccion.Image = global::Versatil.Properties.Resources.direccion32;
            this.pbDireccion.Location = new System.Drawing.Point(388, 64);
            this.pbDireccion.Name = "pbDireccion";
            this.pbDireccion.Size = new System.Drawing.Size(16, 16);
            this.pbDireccion.TabIndex = 46;
            this.pbDireccion.TabStop = false;
            this.pbDireccion.Click += new System.EventHandler(this.pbDireccion_Click);
            // 
            // pbModificarDireccion
            // 
            this.pbModificarDireccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarDireccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbModificarDireccion.Image = global::Versatil.Properties.Resources.modificar32;
            this.pbModificarDireccion.Location = new System.Drawing.Point(408, 64);
            this.pbModificarDireccion.Name = "pbModificarDireccion";
            this.pbModificarDireccion.Size = new System.Drawing.Size(16, 16);
            this.pbModificarDireccion.TabIndex = 47;
            this.pbModificarDireccion.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 110);
            this.label3.Name = "label3";
            this.label3.TabIndex = 48;
            this.label3.Text = "VENDEDOR";
            this.label3.AutoSize = true;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Location = new System.Drawing.Point(90, 110);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new System.Drawing.Size(294, 25);
            this.txtVendedor.TabIndex = 49;
            this.txtVendedor.ReadOnly = true;
            // 
            // pbBorrarVendedor
            // 
            this.pbBorrarVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarVendedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBorrarVendedor.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarVendedor.Location = new System.Drawing.Point(388, 110);
            this.pbBorrarVendedor.Name = "pbBorrarVendedor";
            this.pbBorrarVendedor.Size = new System.Drawing.Size(16, 16);
            this.pbBorrarVendedor.TabIndex = 50;
            this.pbBorrarVendedor.TabStop = false;
            this.pbBorrarVendedor.Click += new System.EventHandler(this.pbBorrarVendedor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 260);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 40);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.Text = "";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.TabIndex = 52;
            this.label1.Text = "";
            this.label1.AutoSize = true;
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
            this.gbTotal.TabIndex = 53;
            this.gbTotal.Text = "";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.ForeColor = System.Drawing.Color.Green;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.Location = new System.Drawing.Point(8, 12);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.TabIndex = 54;
            this.lblTotalM1.Text = "$ 0.00";
            this.lblTotalM1.AutoSize = true;
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.Location = new System.Drawing.Point(8, 62);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.TabIndex = 55;
            this.lblTotalM2.Text = "";
            this.lblTotalM2.AutoSize = true;
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCambio.Location = new System.Drawing.Point(8, 94);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.TabIndex = 56;
            this.lblTipoCambio.Text = "";
            this.lblTipoCambio.AutoSize = true;
            // 
            // lblCambioUno
            // 
            this.lblCambioUno.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioUno.Location = new System.Drawing.Point(250, 14);
            this.lblCambioUno.Name = "lblCambioUno";
            this.lblCambioUno.TabIndex = 57;
            this.lblCambioUno.Text = "CAMBIO";
            this.lblCambioUno.AutoSize = true;
            // 
            // lblCambioM1
            // 
            this.lblCambioM1.ForeColor = System.Drawing.Color.Blue;
            this.lblCambioM1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioM1.Location = new System.Drawing.Point(250, 34);
            this.lblCambioM1.Name = "lblCambioM1";
            this.lblCambioM1.TabIndex = 58;
            this.lblCambioM1.Text = "";
            this.lblCambioM1.AutoSize = true;
            // 
            // lblCambioDos
            // 
            this.lblCambioDos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioDos.Location = new System.Drawing.Point(250, 64);
            this.lblCambioDos.Name = "lblCambioDos";
            this.lblCambioDos.TabIndex = 59;
            this.lblCambioDos.Text = "";
            this.lblCambioDos.AutoSize = true;
            // 
            // lblCambioM2
            // 
            this.lblCambioM2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambioM2.Location = new System.Drawing.Point(250, 84);
            this.lblCambioM2.Name = "lblCambioM2";
            this.lblCambioM2.TabIndex = 60;
            this.lblCambioM2.Text = "";
            this.lblCambioM2.AutoSize = true;
            // 
            // flowArticulos
            // 
            this.flowArticulos.Controls.Add(this.panel3);
            this.flowArticulos.Controls.Add(this.panel8);
            this.flowArticulos.Controls.Add(this.panel9);
            this.flowArticulos.Controls.Add(this.panel10);
            this.flowArticulos.Controls.Add(this.panel11);
            this.flowArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowArticulos.Location = new System.Drawing.Point(446, 104);
            this.flowArticulos.Name = "flowArticulos";
            this.flowArticulos.Size = new System.Drawing.Size(418, 606);
            this.flowArticulos.TabIndex = 61;
            this.flowArticulos.AutoScroll = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.pictureBox8);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 44);
            this.panel3.TabIndex = 62;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.Location = new System.Drawing.Point(2, 2);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.TabIndex = 63;
            this.pictureBox6.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(48, 4);
            this.label4.Name = "label4";
            this.label4.TabIndex = 64;
            this.label4.Text = "";
            this.label4.AutoSize = true;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.Location = new System.Drawing.Point(300, 6);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.TabIndex = 65;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.Location = new System.Drawing.Point(340, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 66;
            this.pictureBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(48, 24);
            this.label5.Name = "label5";
            this.label5.TabIndex = 67;
            this.label5.Text = "";
            this.label5.AutoSize = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.pictureBox10);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.pictureBox11);
            this.panel8.Controls.Add(this.pictureBox12);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 44);
            this.panel8.TabIndex = 68;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.Location = new System.Drawing.Point(2, 2);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.TabIndex = 69;
            this.pictureBox10.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(48, 4);
            this.label6.Name = "label6";
            this.label6.TabIndex = 70;
            this.label6.Text = "";
            this.label6.AutoSize = true;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.Location = new System.Drawing.Point(300, 6);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(32, 32);
            this.pictureBox11.TabIndex = 71;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.Location = new System.Drawing.Point(340, 6);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            this.pictureBox12.TabIndex = 72;
            this.pictureBox12.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(48, 24);
            this.label7.Name = "label7";
            this.label7.TabIndex = 73;
            this.label7.Text = "";
            this.label7.AutoSize = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.pictureBox13);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.pictureBox14);
            this.panel9.Controls.Add(this.pictureBox15);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(400, 44);
            this.panel9.TabIndex = 74;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.Location = new System.Drawing.Point(2, 2);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.TabIndex = 75;
            this.pictureBox13.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(48, 4);
            this.label8.Name = "label8";
            this.label8.TabIndex = 76;
            this.label8.Text = "";
            this.label8.AutoSize = true;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.Location = new System.Drawing.Point(300, 6);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.TabIndex = 77;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.Location = new System.Drawing.Point(340, 6);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(32, 32);
            this.pictureBox15.TabIndex = 78;
            this.pictureBox15.TabStop = false;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(48, 24);
            this.label9.Name = "label9";
            this.label9.TabIndex = 79;
            this.label9.Text = "";
            this.label9.AutoSize = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.pictureBox16);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.pictureBox17);
            this.panel10.Controls.Add(this.pictureBox18);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(400, 44);
            this.panel10.TabIndex = 80;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.Location = new System.Drawing.Point(2, 2);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.TabIndex = 81;
            this.pictureBox16.TabStop = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(48, 4);
            this.label10.Name = "label10";
            this.label10.TabIndex = 82;
            this.label10.Text = "";
            this.label10.AutoSize = true;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.Location = new System.Drawing.Point(300, 6);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(32, 32);
            this.pictureBox17.TabIndex = 83;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.Location = new System.Drawing.Point(340, 6);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(32, 32);
            this.pictureBox18.TabIndex = 84;
            this.pictureBox18.TabStop = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(48, 24);
            this.label11.Name = "label11";
            this.label11.TabIndex = 85;
            this.label11.Text = "";
            this.label11.AutoSize = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.pictureBox19);
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.pictureBox20);
            this.panel11.Controls.Add(this.pictureBox21);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(400, 44);
            this.panel11.TabIndex = 86;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.Location = new System.Drawing.Point(2, 2);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(40, 40);
            this.pictureBox19.TabIndex = 87;
            this.pictureBox19.TabStop = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(48, 4);
            this.label12.Name = "label12";
            this.label12.TabIndex = 88;
            this.label12.Text = "";
            this.label12.AutoSize = true;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.Location = new System.Drawing.Point(300, 6);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(32, 32);
            this.pictureBox20.TabIndex = 89;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21.Location = new System.Drawing.Point(340, 6);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(32, 32);
            this.pictureBox21.TabIndex = 90;
            this.pictureBox21.TabStop = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(48, 24);
            this.label13.Name = "label13";
            this.label13.TabIndex = 91;
            this.label13.Text = "";
            this.label13.AutoSize = true;
            // 
            // toolTip1
            // 
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmPVTouchDinamico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.flowArticulos);
            this.Controls.Add(this.gbTotal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpClientes);
            this.Controls.Add(this.lblBascula);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panMaster);
            this.BackColor = System.Drawing.Color.FromArgb(229, 239, 241);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Name = "frmPVTouchDinamico";
            this.Text = "PUNTO DE VENTA";
            this.Load += new System.EventHandler(this.frmPVTouchDinamico_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVTouchDinamico_KeyDown);
            this.Shown += new System.EventHandler(this.frmPVTouchDinamico_Shown);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.flowArticulos.ResumeLayout(false);
            this.flowArticulos.PerformLayout();
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpClientes.ResumeLayout(false);
            this.gpClientes.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panMaster.ResumeLayout(false);
            this.panMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedor)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
