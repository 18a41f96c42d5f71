namespace Versatil
{
    partial class frmAmbienteRestaurant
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbienteRestaurant));
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.pbMostrarPrecuentaEnRecibo = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pbComCantarComandas = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbSerCantarComandas = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblM2 = new System.Windows.Forms.Label();
            this.pbComMostrarM2 = new System.Windows.Forms.PictureBox();
            this.pbComMostrarM1 = new System.Windows.Forms.PictureBox();
            this.lblM1 = new System.Windows.Forms.Label();
            this.pbComMostrarPrecios = new System.Windows.Forms.PictureBox();
            this.lblReembolso = new System.Windows.Forms.Label();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.txtServicios = new System.Windows.Forms.TextBox();
            this.pbEnvios = new System.Windows.Forms.PictureBox();
            this.pbServicio = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbBorrarCargo = new System.Windows.Forms.PictureBox();
            this.pbCargos = new System.Windows.Forms.PictureBox();
            this.txtEnvios = new System.Windows.Forms.TextBox();
            this.pbBorrarConsumo = new System.Windows.Forms.PictureBox();
            this.pbBorrarEnvio = new System.Windows.Forms.PictureBox();
            this.txtCargos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtConsumo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbBorrarServicio = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbConsumo = new System.Windows.Forms.PictureBox();
            this.tpMonitor = new System.Windows.Forms.TabPage();
            this.dgvAreasProduccion = new System.Windows.Forms.DataGridView();
            this.dgvcMostrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcAreas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMostrarInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLetraCol = new System.Windows.Forms.TextBox();
            this.lblMinimo = new System.Windows.Forms.Label();
            this.txtLetraRow = new System.Windows.Forms.TextBox();
            this.lblMaximo = new System.Windows.Forms.Label();
            this.tpMenuTouch = new System.Windows.Forms.TabPage();
            this.cbMenuTouchLetra = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnMenuTouch = new System.Windows.Forms.Button();
            this.txtMenuTouchBase = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMenuTouchAltura = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tpImagenComandera = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.radCenter = new System.Windows.Forms.PictureBox();
            this.radStretch = new System.Windows.Forms.PictureBox();
            this.pbLogotipo = new System.Windows.Forms.PictureBox();
            this.pbDeleteLogo = new System.Windows.Forms.PictureBox();
            this.tpConexiones = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnNuevoCon = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrarCon = new System.Windows.Forms.Button();
            this.dgvConexiones = new System.Windows.Forms.DataGridView();
            this.dgvcPrioridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdConexion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarPrecuentaEnRecibo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComCantarComandas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSerCantarComandas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarPrecios)).BeginInit();
            this.tpArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarCargo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarConsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarEnvio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConsumo)).BeginInit();
            this.tpMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreasProduccion)).BeginInit();
            this.tpMenuTouch.SuspendLayout();
            this.tpImagenComandera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStretch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogotipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogo)).BeginInit();
            this.tpConexiones.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConexiones)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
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
            this.cbSucursales.Location = new System.Drawing.Point(51, 47);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(51, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 384);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpMonitor);
            this.tabControl1.Controls.Add(this.tpMenuTouch);
            this.tabControl1.Controls.Add(this.tpImagenComandera);
            this.tabControl1.Controls.Add(this.tpConexiones);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(848, 359);
            this.tabControl1.TabIndex = 6;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.label17);
            this.tpGeneral.Controls.Add(this.pbMostrarPrecuentaEnRecibo);
            this.tpGeneral.Controls.Add(this.label18);
            this.tpGeneral.Controls.Add(this.label16);
            this.tpGeneral.Controls.Add(this.pbComCantarComandas);
            this.tpGeneral.Controls.Add(this.label13);
            this.tpGeneral.Controls.Add(this.pbSerCantarComandas);
            this.tpGeneral.Controls.Add(this.label14);
            this.tpGeneral.Controls.Add(this.label15);
            this.tpGeneral.Controls.Add(this.lblM2);
            this.tpGeneral.Controls.Add(this.pbComMostrarM2);
            this.tpGeneral.Controls.Add(this.pbComMostrarM1);
            this.tpGeneral.Controls.Add(this.lblM1);
            this.tpGeneral.Controls.Add(this.pbComMostrarPrecios);
            this.tpGeneral.Controls.Add(this.lblReembolso);
            this.tpGeneral.Controls.Add(this.label25);
            this.tpGeneral.Controls.Add(this.cbSucursales);
            this.tpGeneral.Location = new System.Drawing.Point(4, 29);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(840, 326);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "GENERAL";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(89, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(210, 17);
            this.label17.TabIndex = 275;
            this.label17.Text = "MOSTRAR PRECUENTA EN RECIBO";
            // 
            // pbMostrarPrecuentaEnRecibo
            // 
            this.pbMostrarPrecuentaEnRecibo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarPrecuentaEnRecibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarPrecuentaEnRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarPrecuentaEnRecibo.ErrorImage = null;
            this.pbMostrarPrecuentaEnRecibo.InitialImage = null;
            this.pbMostrarPrecuentaEnRecibo.Location = new System.Drawing.Point(51, 119);
            this.pbMostrarPrecuentaEnRecibo.Name = "pbMostrarPrecuentaEnRecibo";
            this.pbMostrarPrecuentaEnRecibo.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarPrecuentaEnRecibo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMostrarPrecuentaEnRecibo.TabIndex = 274;
            this.pbMostrarPrecuentaEnRecibo.TabStop = false;
            this.pbMostrarPrecuentaEnRecibo.Click += new System.EventHandler(this.pbMostrarPrecuentaEnRecibo_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(51, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 17);
            this.label18.TabIndex = 273;
            this.label18.Text = "PUNTO DE VENTA";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(372, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 17);
            this.label16.TabIndex = 272;
            this.label16.Text = "CANTAR COMANDAS";
            // 
            // pbComCantarComandas
            // 
            this.pbComCantarComandas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComCantarComandas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComCantarComandas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComCantarComandas.ErrorImage = null;
            this.pbComCantarComandas.InitialImage = null;
            this.pbComCantarComandas.Location = new System.Drawing.Point(334, 119);
            this.pbComCantarComandas.Name = "pbComCantarComandas";
            this.pbComCantarComandas.Size = new System.Drawing.Size(32, 32);
            this.pbComCantarComandas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComCantarComandas.TabIndex = 271;
            this.pbComCantarComandas.TabStop = false;
            this.pbComCantarComandas.Click += new System.EventHandler(this.pbComCantarComandas_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(554, 99);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 17);
            this.label13.TabIndex = 270;
            this.label13.Text = "SERVIDOR";
            // 
            // pbSerCantarComandas
            // 
            this.pbSerCantarComandas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSerCantarComandas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSerCantarComandas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSerCantarComandas.ErrorImage = null;
            this.pbSerCantarComandas.InitialImage = null;
            this.pbSerCantarComandas.Location = new System.Drawing.Point(554, 119);
            this.pbSerCantarComandas.Name = "pbSerCantarComandas";
            this.pbSerCantarComandas.Size = new System.Drawing.Size(32, 32);
            this.pbSerCantarComandas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSerCantarComandas.TabIndex = 268;
            this.pbSerCantarComandas.TabStop = false;
            this.pbSerCantarComandas.Click += new System.EventHandler(this.pbSerCantarComandas_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(592, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(132, 17);
            this.label14.TabIndex = 269;
            this.label14.Text = "CANTAR COMANDAS";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(334, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 17);
            this.label15.TabIndex = 267;
            this.label15.Text = "COMANDERA";
            // 
            // lblM2
            // 
            this.lblM2.AutoSize = true;
            this.lblM2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblM2.Location = new System.Drawing.Point(372, 241);
            this.lblM2.Name = "lblM2";
            this.lblM2.Size = new System.Drawing.Size(130, 17);
            this.lblM2.TabIndex = 266;
            this.lblM2.Text = "MOSTRAR TOTAL M2";
            // 
            // pbComMostrarM2
            // 
            this.pbComMostrarM2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComMostrarM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComMostrarM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComMostrarM2.ErrorImage = null;
            this.pbComMostrarM2.InitialImage = null;
            this.pbComMostrarM2.Location = new System.Drawing.Point(334, 233);
            this.pbComMostrarM2.Name = "pbComMostrarM2";
            this.pbComMostrarM2.Size = new System.Drawing.Size(32, 32);
            this.pbComMostrarM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComMostrarM2.TabIndex = 265;
            this.pbComMostrarM2.TabStop = false;
            this.pbComMostrarM2.Click += new System.EventHandler(this.pbComMostrarM2_Click);
            // 
            // pbComMostrarM1
            // 
            this.pbComMostrarM1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComMostrarM1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComMostrarM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComMostrarM1.ErrorImage = null;
            this.pbComMostrarM1.InitialImage = null;
            this.pbComMostrarM1.Location = new System.Drawing.Point(334, 195);
            this.pbComMostrarM1.Name = "pbComMostrarM1";
            this.pbComMostrarM1.Size = new System.Drawing.Size(32, 32);
            this.pbComMostrarM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComMostrarM1.TabIndex = 263;
            this.pbComMostrarM1.TabStop = false;
            this.pbComMostrarM1.Click += new System.EventHandler(this.pbComMostrarM1_Click);
            // 
            // lblM1
            // 
            this.lblM1.AutoSize = true;
            this.lblM1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblM1.Location = new System.Drawing.Point(372, 203);
            this.lblM1.Name = "lblM1";
            this.lblM1.Size = new System.Drawing.Size(130, 17);
            this.lblM1.TabIndex = 264;
            this.lblM1.Text = "MOSTRAR TOTAL M1";
            // 
            // pbComMostrarPrecios
            // 
            this.pbComMostrarPrecios.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComMostrarPrecios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComMostrarPrecios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComMostrarPrecios.ErrorImage = null;
            this.pbComMostrarPrecios.InitialImage = null;
            this.pbComMostrarPrecios.Location = new System.Drawing.Point(334, 157);
            this.pbComMostrarPrecios.Name = "pbComMostrarPrecios";
            this.pbComMostrarPrecios.Size = new System.Drawing.Size(32, 32);
            this.pbComMostrarPrecios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComMostrarPrecios.TabIndex = 261;
            this.pbComMostrarPrecios.TabStop = false;
            this.pbComMostrarPrecios.Click += new System.EventHandler(this.pbComMostrarPrecios_Click);
            // 
            // lblReembolso
            // 
            this.lblReembolso.AutoSize = true;
            this.lblReembolso.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReembolso.Location = new System.Drawing.Point(372, 165);
            this.lblReembolso.Name = "lblReembolso";
            this.lblReembolso.Size = new System.Drawing.Size(122, 17);
            this.lblReembolso.TabIndex = 262;
            this.lblReembolso.Text = "MOSTRAR PRECIOS";
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.txtServicios);
            this.tpArticulos.Controls.Add(this.pbEnvios);
            this.tpArticulos.Controls.Add(this.pbServicio);
            this.tpArticulos.Controls.Add(this.label3);
            this.tpArticulos.Controls.Add(this.pbBorrarCargo);
            this.tpArticulos.Controls.Add(this.pbCargos);
            this.tpArticulos.Controls.Add(this.txtEnvios);
            this.tpArticulos.Controls.Add(this.pbBorrarConsumo);
            this.tpArticulos.Controls.Add(this.pbBorrarEnvio);
            this.tpArticulos.Controls.Add(this.txtCargos);
            this.tpArticulos.Controls.Add(this.label7);
            this.tpArticulos.Controls.Add(this.txtConsumo);
            this.tpArticulos.Controls.Add(this.label2);
            this.tpArticulos.Controls.Add(this.pbBorrarServicio);
            this.tpArticulos.Controls.Add(this.label1);
            this.tpArticulos.Controls.Add(this.pbConsumo);
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Size = new System.Drawing.Size(840, 326);
            this.tpArticulos.TabIndex = 6;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // txtServicios
            // 
            this.txtServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtServicios.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicios.Location = new System.Drawing.Point(51, 80);
            this.txtServicios.Name = "txtServicios";
            this.txtServicios.ReadOnly = true;
            this.txtServicios.Size = new System.Drawing.Size(630, 29);
            this.txtServicios.TabIndex = 0;
            this.txtServicios.Click += new System.EventHandler(this.TxtServicios_Click);
            // 
            // pbEnvios
            // 
            this.pbEnvios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnvios.ErrorImage = null;
            this.pbEnvios.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbEnvios.InitialImage = null;
            this.pbEnvios.Location = new System.Drawing.Point(687, 135);
            this.pbEnvios.Name = "pbEnvios";
            this.pbEnvios.Size = new System.Drawing.Size(32, 32);
            this.pbEnvios.TabIndex = 131;
            this.pbEnvios.TabStop = false;
            this.pbEnvios.Click += new System.EventHandler(this.PbEnvios_Click);
            // 
            // pbServicio
            // 
            this.pbServicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServicio.ErrorImage = null;
            this.pbServicio.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbServicio.InitialImage = null;
            this.pbServicio.Location = new System.Drawing.Point(687, 77);
            this.pbServicio.Name = "pbServicio";
            this.pbServicio.Size = new System.Drawing.Size(32, 32);
            this.pbServicio.TabIndex = 130;
            this.pbServicio.TabStop = false;
            this.pbServicio.Click += new System.EventHandler(this.PbServicio_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(51, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 129;
            this.label3.Text = "ARTICULO CARGOS";
            // 
            // pbBorrarCargo
            // 
            this.pbBorrarCargo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarCargo.ErrorImage = null;
            this.pbBorrarCargo.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarCargo.InitialImage = null;
            this.pbBorrarCargo.Location = new System.Drawing.Point(725, 193);
            this.pbBorrarCargo.Name = "pbBorrarCargo";
            this.pbBorrarCargo.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarCargo.TabIndex = 135;
            this.pbBorrarCargo.TabStop = false;
            this.pbBorrarCargo.Click += new System.EventHandler(this.PbBorrarCargo_Click);
            // 
            // pbCargos
            // 
            this.pbCargos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCargos.ErrorImage = null;
            this.pbCargos.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbCargos.InitialImage = null;
            this.pbCargos.Location = new System.Drawing.Point(687, 193);
            this.pbCargos.Name = "pbCargos";
            this.pbCargos.Size = new System.Drawing.Size(32, 32);
            this.pbCargos.TabIndex = 132;
            this.pbCargos.TabStop = false;
            this.pbCargos.Click += new System.EventHandler(this.PbCargos_Click);
            // 
            // txtEnvios
            // 
            this.txtEnvios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtEnvios.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnvios.Location = new System.Drawing.Point(51, 138);
            this.txtEnvios.Name = "txtEnvios";
            this.txtEnvios.ReadOnly = true;
            this.txtEnvios.Size = new System.Drawing.Size(630, 29);
            this.txtEnvios.TabIndex = 126;
            this.txtEnvios.Click += new System.EventHandler(this.TxtEnvios_Click);
            // 
            // pbBorrarConsumo
            // 
            this.pbBorrarConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarConsumo.ErrorImage = null;
            this.pbBorrarConsumo.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarConsumo.InitialImage = null;
            this.pbBorrarConsumo.Location = new System.Drawing.Point(725, 245);
            this.pbBorrarConsumo.Name = "pbBorrarConsumo";
            this.pbBorrarConsumo.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarConsumo.TabIndex = 139;
            this.pbBorrarConsumo.TabStop = false;
            this.pbBorrarConsumo.Click += new System.EventHandler(this.pbBorrarConsumo_Click);
            // 
            // pbBorrarEnvio
            // 
            this.pbBorrarEnvio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarEnvio.ErrorImage = null;
            this.pbBorrarEnvio.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarEnvio.InitialImage = null;
            this.pbBorrarEnvio.Location = new System.Drawing.Point(725, 135);
            this.pbBorrarEnvio.Name = "pbBorrarEnvio";
            this.pbBorrarEnvio.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarEnvio.TabIndex = 134;
            this.pbBorrarEnvio.TabStop = false;
            this.pbBorrarEnvio.Click += new System.EventHandler(this.PbBorrarEnvio_Click);
            // 
            // txtCargos
            // 
            this.txtCargos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCargos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCargos.Location = new System.Drawing.Point(51, 196);
            this.txtCargos.Name = "txtCargos";
            this.txtCargos.ReadOnly = true;
            this.txtCargos.Size = new System.Drawing.Size(630, 29);
            this.txtCargos.TabIndex = 128;
            this.txtCargos.Click += new System.EventHandler(this.TxtCargos_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(51, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 137;
            this.label7.Text = "ARTICULO CONSUMO";
            // 
            // txtConsumo
            // 
            this.txtConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtConsumo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsumo.Location = new System.Drawing.Point(51, 248);
            this.txtConsumo.Name = "txtConsumo";
            this.txtConsumo.ReadOnly = true;
            this.txtConsumo.Size = new System.Drawing.Size(630, 29);
            this.txtConsumo.TabIndex = 136;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(51, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "ARTICULO ENVIOS";
            // 
            // pbBorrarServicio
            // 
            this.pbBorrarServicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarServicio.ErrorImage = null;
            this.pbBorrarServicio.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarServicio.InitialImage = null;
            this.pbBorrarServicio.Location = new System.Drawing.Point(725, 77);
            this.pbBorrarServicio.Name = "pbBorrarServicio";
            this.pbBorrarServicio.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarServicio.TabIndex = 133;
            this.pbBorrarServicio.TabStop = false;
            this.pbBorrarServicio.Click += new System.EventHandler(this.PbBorrarServicio_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 13);
            this.label1.TabIndex = 125;
            this.label1.Text = "ARTICULO SERVICIO ( PROPINAS )";
            // 
            // pbConsumo
            // 
            this.pbConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbConsumo.ErrorImage = null;
            this.pbConsumo.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbConsumo.InitialImage = null;
            this.pbConsumo.Location = new System.Drawing.Point(687, 245);
            this.pbConsumo.Name = "pbConsumo";
            this.pbConsumo.Size = new System.Drawing.Size(32, 32);
            this.pbConsumo.TabIndex = 138;
            this.pbConsumo.TabStop = false;
            this.pbConsumo.Click += new System.EventHandler(this.pbConsumo_Click);
            // 
            // tpMonitor
            // 
            this.tpMonitor.Controls.Add(this.dgvAreasProduccion);
            this.tpMonitor.Controls.Add(this.txtLetraCol);
            this.tpMonitor.Controls.Add(this.lblMinimo);
            this.tpMonitor.Controls.Add(this.txtLetraRow);
            this.tpMonitor.Controls.Add(this.lblMaximo);
            this.tpMonitor.Location = new System.Drawing.Point(4, 29);
            this.tpMonitor.Name = "tpMonitor";
            this.tpMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tpMonitor.Size = new System.Drawing.Size(840, 326);
            this.tpMonitor.TabIndex = 1;
            this.tpMonitor.Text = "MONITOR";
            this.tpMonitor.UseVisualStyleBackColor = true;
            // 
            // dgvAreasProduccion
            // 
            this.dgvAreasProduccion.AllowUserToAddRows = false;
            this.dgvAreasProduccion.AllowUserToDeleteRows = false;
            this.dgvAreasProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAreasProduccion.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAreasProduccion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAreasProduccion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreasProduccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMostrar,
            this.dgvcAreas,
            this.dgvcMostrarInt,
            this.dgvcIdArea});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAreasProduccion.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAreasProduccion.Location = new System.Drawing.Point(195, 48);
            this.dgvAreasProduccion.MultiSelect = false;
            this.dgvAreasProduccion.Name = "dgvAreasProduccion";
            this.dgvAreasProduccion.ReadOnly = true;
            this.dgvAreasProduccion.RowHeadersVisible = false;
            this.dgvAreasProduccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAreasProduccion.Size = new System.Drawing.Size(639, 272);
            this.dgvAreasProduccion.TabIndex = 140;
            this.dgvAreasProduccion.TabStop = false;
            this.dgvAreasProduccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAreasProduccion_CellClick);
            // 
            // dgvcMostrar
            // 
            this.dgvcMostrar.HeaderText = "MOSTRAR";
            this.dgvcMostrar.Name = "dgvcMostrar";
            this.dgvcMostrar.ReadOnly = true;
            this.dgvcMostrar.Width = 90;
            // 
            // dgvcAreas
            // 
            this.dgvcAreas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAreas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAreas.HeaderText = "AREAS DE PRODUCCION";
            this.dgvcAreas.MinimumWidth = 200;
            this.dgvcAreas.Name = "dgvcAreas";
            this.dgvcAreas.ReadOnly = true;
            this.dgvcAreas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAreas.Width = 200;
            // 
            // dgvcMostrarInt
            // 
            this.dgvcMostrarInt.HeaderText = "mostrar int";
            this.dgvcMostrarInt.Name = "dgvcMostrarInt";
            this.dgvcMostrarInt.ReadOnly = true;
            this.dgvcMostrarInt.Visible = false;
            // 
            // dgvcIdArea
            // 
            this.dgvcIdArea.HeaderText = "id area";
            this.dgvcIdArea.Name = "dgvcIdArea";
            this.dgvcIdArea.ReadOnly = true;
            this.dgvcIdArea.Visible = false;
            // 
            // txtLetraCol
            // 
            this.txtLetraCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLetraCol.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLetraCol.Location = new System.Drawing.Point(22, 48);
            this.txtLetraCol.Name = "txtLetraCol";
            this.txtLetraCol.Size = new System.Drawing.Size(150, 29);
            this.txtLetraCol.TabIndex = 136;
            this.txtLetraCol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLetraCol_KeyDown);
            // 
            // lblMinimo
            // 
            this.lblMinimo.AutoSize = true;
            this.lblMinimo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimo.Location = new System.Drawing.Point(22, 32);
            this.lblMinimo.Name = "lblMinimo";
            this.lblMinimo.Size = new System.Drawing.Size(142, 13);
            this.lblMinimo.TabIndex = 137;
            this.lblMinimo.Text = "TAMAÑO LETRA COLUMNA";
            // 
            // txtLetraRow
            // 
            this.txtLetraRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLetraRow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLetraRow.Location = new System.Drawing.Point(22, 119);
            this.txtLetraRow.Name = "txtLetraRow";
            this.txtLetraRow.Size = new System.Drawing.Size(150, 29);
            this.txtLetraRow.TabIndex = 138;
            this.txtLetraRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLetraRow_KeyDown);
            // 
            // lblMaximo
            // 
            this.lblMaximo.AutoSize = true;
            this.lblMaximo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximo.Location = new System.Drawing.Point(22, 103);
            this.lblMaximo.Name = "lblMaximo";
            this.lblMaximo.Size = new System.Drawing.Size(151, 13);
            this.lblMaximo.TabIndex = 139;
            this.lblMaximo.Text = "TAMAÑO LETRA RENGLONES";
            // 
            // tpMenuTouch
            // 
            this.tpMenuTouch.Controls.Add(this.cbMenuTouchLetra);
            this.tpMenuTouch.Controls.Add(this.label19);
            this.tpMenuTouch.Controls.Add(this.btnMenuTouch);
            this.tpMenuTouch.Controls.Add(this.txtMenuTouchBase);
            this.tpMenuTouch.Controls.Add(this.label4);
            this.tpMenuTouch.Controls.Add(this.txtMenuTouchAltura);
            this.tpMenuTouch.Controls.Add(this.label5);
            this.tpMenuTouch.Location = new System.Drawing.Point(4, 29);
            this.tpMenuTouch.Name = "tpMenuTouch";
            this.tpMenuTouch.Size = new System.Drawing.Size(840, 326);
            this.tpMenuTouch.TabIndex = 2;
            this.tpMenuTouch.Text = "MENU TOUCH";
            this.tpMenuTouch.UseVisualStyleBackColor = true;
            // 
            // cbMenuTouchLetra
            // 
            this.cbMenuTouchLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuTouchLetra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMenuTouchLetra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuTouchLetra.FormattingEnabled = true;
            this.cbMenuTouchLetra.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "24",
            "36"});
            this.cbMenuTouchLetra.Location = new System.Drawing.Point(22, 183);
            this.cbMenuTouchLetra.Name = "cbMenuTouchLetra";
            this.cbMenuTouchLetra.Size = new System.Drawing.Size(150, 29);
            this.cbMenuTouchLetra.TabIndex = 958;
            this.cbMenuTouchLetra.SelectedIndexChanged += new System.EventHandler(this.cbMenuTouchLetra_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 167);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 13);
            this.label19.TabIndex = 957;
            this.label19.Text = "TAMAÑO LETRA";
            // 
            // btnMenuTouch
            // 
            this.btnMenuTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenuTouch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenuTouch.Location = new System.Drawing.Point(195, 48);
            this.btnMenuTouch.Name = "btnMenuTouch";
            this.btnMenuTouch.Size = new System.Drawing.Size(100, 100);
            this.btnMenuTouch.TabIndex = 144;
            this.btnMenuTouch.Text = "VERSATIL";
            this.btnMenuTouch.UseVisualStyleBackColor = true;
            // 
            // txtMenuTouchBase
            // 
            this.txtMenuTouchBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMenuTouchBase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuTouchBase.Location = new System.Drawing.Point(22, 48);
            this.txtMenuTouchBase.Name = "txtMenuTouchBase";
            this.txtMenuTouchBase.Size = new System.Drawing.Size(150, 29);
            this.txtMenuTouchBase.TabIndex = 140;
            this.txtMenuTouchBase.TextChanged += new System.EventHandler(this.txtMenuTouchBase_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(22, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 141;
            this.label4.Text = "TAMAÑO BASE";
            // 
            // txtMenuTouchAltura
            // 
            this.txtMenuTouchAltura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMenuTouchAltura.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuTouchAltura.Location = new System.Drawing.Point(22, 119);
            this.txtMenuTouchAltura.Name = "txtMenuTouchAltura";
            this.txtMenuTouchAltura.Size = new System.Drawing.Size(150, 29);
            this.txtMenuTouchAltura.TabIndex = 142;
            this.txtMenuTouchAltura.TextChanged += new System.EventHandler(this.txtMenuTouchAltura_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(22, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 143;
            this.label5.Text = "TAMAÑO ALTURA";
            // 
            // tpImagenComandera
            // 
            this.tpImagenComandera.Controls.Add(this.label8);
            this.tpImagenComandera.Controls.Add(this.label6);
            this.tpImagenComandera.Controls.Add(this.label9);
            this.tpImagenComandera.Controls.Add(this.radCenter);
            this.tpImagenComandera.Controls.Add(this.radStretch);
            this.tpImagenComandera.Controls.Add(this.pbLogotipo);
            this.tpImagenComandera.Controls.Add(this.pbDeleteLogo);
            this.tpImagenComandera.Location = new System.Drawing.Point(4, 29);
            this.tpImagenComandera.Name = "tpImagenComandera";
            this.tpImagenComandera.Size = new System.Drawing.Size(840, 326);
            this.tpImagenComandera.TabIndex = 3;
            this.tpImagenComandera.Text = "IMAGEN EN COMANDERAS";
            this.tpImagenComandera.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(46, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 17);
            this.label8.TabIndex = 977;
            this.label8.Text = "TIPO DE AJUSTE";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(84, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 17);
            this.label6.TabIndex = 974;
            this.label6.Text = "CENTRADO";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(84, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 17);
            this.label9.TabIndex = 976;
            this.label9.Text = "ESTIRAR";
            // 
            // radCenter
            // 
            this.radCenter.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radCenter.ErrorImage = null;
            this.radCenter.InitialImage = null;
            this.radCenter.Location = new System.Drawing.Point(46, 50);
            this.radCenter.Name = "radCenter";
            this.radCenter.Size = new System.Drawing.Size(32, 32);
            this.radCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.radCenter.TabIndex = 973;
            this.radCenter.TabStop = false;
            this.radCenter.Click += new System.EventHandler(this.radCenter_Click);
            // 
            // radStretch
            // 
            this.radStretch.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radStretch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radStretch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radStretch.ErrorImage = null;
            this.radStretch.InitialImage = null;
            this.radStretch.Location = new System.Drawing.Point(46, 88);
            this.radStretch.Name = "radStretch";
            this.radStretch.Size = new System.Drawing.Size(32, 32);
            this.radStretch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.radStretch.TabIndex = 975;
            this.radStretch.TabStop = false;
            this.radStretch.Click += new System.EventHandler(this.radStretch_Click);
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pbLogotipo.BackgroundImage = global::Versatil.Properties.Resources.imagendefault32;
            this.pbLogotipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLogotipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogotipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogotipo.ErrorImage = null;
            this.pbLogotipo.InitialImage = null;
            this.pbLogotipo.Location = new System.Drawing.Point(314, 30);
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new System.Drawing.Size(300, 200);
            this.pbLogotipo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogotipo.TabIndex = 301;
            this.pbLogotipo.TabStop = false;
            this.pbLogotipo.Click += new System.EventHandler(this.pbLogotipo_Click);
            // 
            // pbDeleteLogo
            // 
            this.pbDeleteLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pbDeleteLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteLogo.ErrorImage = null;
            this.pbDeleteLogo.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteLogo.InitialImage = null;
            this.pbDeleteLogo.Location = new System.Drawing.Point(620, 30);
            this.pbDeleteLogo.Name = "pbDeleteLogo";
            this.pbDeleteLogo.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeleteLogo.TabIndex = 303;
            this.pbDeleteLogo.TabStop = false;
            this.pbDeleteLogo.Click += new System.EventHandler(this.pbDeleteLogo_Click);
            // 
            // tpConexiones
            // 
            this.tpConexiones.Controls.Add(this.panel6);
            this.tpConexiones.Controls.Add(this.panel8);
            this.tpConexiones.Controls.Add(this.dgvConexiones);
            this.tpConexiones.Location = new System.Drawing.Point(4, 29);
            this.tpConexiones.Name = "tpConexiones";
            this.tpConexiones.Size = new System.Drawing.Size(840, 326);
            this.tpConexiones.TabIndex = 5;
            this.tpConexiones.Text = "CONEXIONES";
            this.tpConexiones.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.btnNuevoCon);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(3, 15);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 352;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnNuevoCon
            // 
            this.btnNuevoCon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoCon.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoCon.FlatAppearance.BorderSize = 0;
            this.btnNuevoCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoCon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoCon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevoCon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCon.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoCon.Name = "btnNuevoCon";
            this.btnNuevoCon.Size = new System.Drawing.Size(90, 40);
            this.btnNuevoCon.TabIndex = 338;
            this.btnNuevoCon.Text = "NUEVO";
            this.btnNuevoCon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCon.UseVisualStyleBackColor = true;
            this.btnNuevoCon.Click += new System.EventHandler(this.btnNuevoCon_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox6);
            this.panel8.Controls.Add(this.btnBorrarCon);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(140, 15);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(130, 40);
            this.panel8.TabIndex = 354;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrarCon
            // 
            this.btnBorrarCon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarCon.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarCon.FlatAppearance.BorderSize = 0;
            this.btnBorrarCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarCon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarCon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarCon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCon.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarCon.Name = "btnBorrarCon";
            this.btnBorrarCon.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarCon.TabIndex = 338;
            this.btnBorrarCon.Text = "BORRAR";
            this.btnBorrarCon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCon.UseVisualStyleBackColor = true;
            this.btnBorrarCon.Click += new System.EventHandler(this.btnBorrarCon_Click);
            // 
            // dgvConexiones
            // 
            this.dgvConexiones.AllowUserToAddRows = false;
            this.dgvConexiones.AllowUserToDeleteRows = false;
            this.dgvConexiones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvConexiones.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConexiones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvConexiones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConexiones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPrioridad,
            this.dgvcNombre,
            this.dgvcDb,
            this.dgvcIdConexion});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConexiones.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvConexiones.Location = new System.Drawing.Point(3, 62);
            this.dgvConexiones.MultiSelect = false;
            this.dgvConexiones.Name = "dgvConexiones";
            this.dgvConexiones.ReadOnly = true;
            this.dgvConexiones.RowHeadersVisible = false;
            this.dgvConexiones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConexiones.Size = new System.Drawing.Size(934, 361);
            this.dgvConexiones.TabIndex = 6;
            this.dgvConexiones.TabStop = false;
            // 
            // dgvcPrioridad
            // 
            this.dgvcPrioridad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcPrioridad.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcPrioridad.HeaderText = "PRIORIDAD";
            this.dgvcPrioridad.MinimumWidth = 100;
            this.dgvcPrioridad.Name = "dgvcPrioridad";
            this.dgvcPrioridad.ReadOnly = true;
            this.dgvcPrioridad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcDb
            // 
            this.dgvcDb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDb.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcDb.HeaderText = "DB";
            this.dgvcDb.Name = "dgvcDb";
            this.dgvcDb.ReadOnly = true;
            this.dgvcDb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDb.Width = 34;
            // 
            // dgvcIdConexion
            // 
            this.dgvcIdConexion.HeaderText = "idconexion";
            this.dgvcIdConexion.Name = "dgvcIdConexion";
            this.dgvcIdConexion.ReadOnly = true;
            this.dgvcIdConexion.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAmbienteRestaurant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteRestaurant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE RESTAURANT";
            this.Shown += new System.EventHandler(this.FrmAmbienteRestaurant_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAmbienteRestaurant_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarPrecuentaEnRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComCantarComandas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSerCantarComandas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComMostrarPrecios)).EndInit();
            this.tpArticulos.ResumeLayout(false);
            this.tpArticulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarCargo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarConsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarEnvio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConsumo)).EndInit();
            this.tpMonitor.ResumeLayout(false);
            this.tpMonitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreasProduccion)).EndInit();
            this.tpMenuTouch.ResumeLayout(false);
            this.tpMenuTouch.PerformLayout();
            this.tpImagenComandera.ResumeLayout(false);
            this.tpImagenComandera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStretch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogotipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogo)).EndInit();
            this.tpConexiones.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConexiones)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtServicios;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCargos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEnvios;
        private System.Windows.Forms.PictureBox pbCargos;
        private System.Windows.Forms.PictureBox pbEnvios;
        private System.Windows.Forms.PictureBox pbServicio;
        private System.Windows.Forms.PictureBox pbBorrarCargo;
        private System.Windows.Forms.PictureBox pbBorrarEnvio;
        private System.Windows.Forms.PictureBox pbBorrarServicio;
        private System.Windows.Forms.TextBox txtLetraCol;
        private System.Windows.Forms.Label lblMaximo;
        private System.Windows.Forms.TextBox txtLetraRow;
        private System.Windows.Forms.Label lblMinimo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpMonitor;
        private System.Windows.Forms.DataGridView dgvAreasProduccion;
        private System.Windows.Forms.DataGridViewImageColumn dgvcMostrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAreas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMostrarInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArea;
        private System.Windows.Forms.TabPage tpMenuTouch;
        private System.Windows.Forms.TextBox txtMenuTouchBase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMenuTouchAltura;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnMenuTouch;
        private System.Windows.Forms.TabPage tpImagenComandera;
        private System.Windows.Forms.PictureBox pbLogotipo;
        private System.Windows.Forms.PictureBox pbDeleteLogo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox radCenter;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox radStretch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbConsumo;
        private System.Windows.Forms.TextBox txtConsumo;
        private System.Windows.Forms.PictureBox pbBorrarConsumo;
        private System.Windows.Forms.ComboBox cbMenuTouchLetra;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tpConexiones;
        private System.Windows.Forms.DataGridView dgvConexiones;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnNuevoCon;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnBorrarCon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrioridad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdConexion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.PictureBox pbComMostrarM1;
        private System.Windows.Forms.Label lblM1;
        private System.Windows.Forms.PictureBox pbComMostrarPrecios;
        private System.Windows.Forms.Label lblReembolso;
        private System.Windows.Forms.Label lblM2;
        private System.Windows.Forms.PictureBox pbComMostrarM2;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbSerCantarComandas;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbComCantarComandas;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbMostrarPrecuentaEnRecibo;
        private System.Windows.Forms.Label label18;
    }
}
