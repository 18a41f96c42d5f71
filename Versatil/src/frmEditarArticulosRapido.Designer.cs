namespace Versatil {
    partial class frmEditarArticulosRapido {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosRapido));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbVenderPor = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.pbClaveSat = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbUmVenta2 = new System.Windows.Forms.ComboBox();
            this.lblCodigoAlterno = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.txtFactor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClaveSat = new System.Windows.Forms.TextBox();
            this.txtCodigoAlterno = new System.Windows.Forms.TextBox();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbUmCompra = new System.Windows.Forms.ComboBox();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.cbUmVenta = new System.Windows.Forms.ComboBox();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCostoPresentacion = new System.Windows.Forms.TextBox();
            this.lblCostoCompra = new System.Windows.Forms.Label();
            this.txtMonedaVenta = new System.Windows.Forms.TextBox();
            this.txtImpuesto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCostoUnidad = new System.Windows.Forms.TextBox();
            this.txtMargen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.lblSinIva = new System.Windows.Forms.Label();
            this.txtPrecioSinIva = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.imgIconos = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cbClasificacion1 = new System.Windows.Forms.ComboBox();
            this.lblCla1 = new System.Windows.Forms.Label();
            this.cbClasificacion2 = new System.Windows.Forms.ComboBox();
            this.lblCla2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.pbPrecioAbierto = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pbDescripcionAbierta = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.pbDescripcionAbierta);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.pbPrecioAbierto);
            this.groupBox1.Controls.Add(this.cbVenderPor);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.pbClaveSat);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbUmVenta2);
            this.groupBox1.Controls.Add(this.lblCodigoAlterno);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.txtFactor);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtClaveSat);
            this.groupBox1.Controls.Add(this.txtCodigoAlterno);
            this.groupBox1.Controls.Add(this.cbMoneda);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cbUmCompra);
            this.groupBox1.Controls.Add(this.txtPrecio);
            this.groupBox1.Controls.Add(this.cbUmVenta);
            this.groupBox1.Controls.Add(this.lblPrecioVenta);
            this.groupBox1.Controls.Add(this.txtTipoCambio);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.lblCodigo);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Location = new System.Drawing.Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 508);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // cbVenderPor
            // 
            this.cbVenderPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVenderPor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVenderPor.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbVenderPor.FormattingEnabled = true;
            this.cbVenderPor.Location = new System.Drawing.Point(31, 444);
            this.cbVenderPor.Name = "cbVenderPor";
            this.cbVenderPor.Size = new System.Drawing.Size(220, 29);
            this.cbVenderPor.TabIndex = 1028;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(31, 428);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(75, 13);
            this.label65.TabIndex = 1027;
            this.label65.Text = "VENDER POR";
            // 
            // pbClaveSat
            // 
            this.pbClaveSat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClaveSat.ErrorImage = null;
            this.pbClaveSat.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbClaveSat.InitialImage = null;
            this.pbClaveSat.Location = new System.Drawing.Point(897, 151);
            this.pbClaveSat.Name = "pbClaveSat";
            this.pbClaveSat.Size = new System.Drawing.Size(32, 32);
            this.pbClaveSat.TabIndex = 997;
            this.pbClaveSat.TabStop = false;
            this.pbClaveSat.Click += new System.EventHandler(this.pbClaveSat_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label1.Location = new System.Drawing.Point(31, 373);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 964;
            this.label1.Text = "UNIDAD DE VENTA 2";
            // 
            // cbUmVenta2
            // 
            this.cbUmVenta2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbUmVenta2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmVenta2.FormattingEnabled = true;
            this.cbUmVenta2.Location = new System.Drawing.Point(31, 389);
            this.cbUmVenta2.Name = "cbUmVenta2";
            this.cbUmVenta2.Size = new System.Drawing.Size(220, 29);
            this.cbUmVenta2.TabIndex = 965;
            this.cbUmVenta2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmVenta2_KeyDown);
            // 
            // lblCodigoAlterno
            // 
            this.lblCodigoAlterno.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCodigoAlterno.AutoSize = true;
            this.lblCodigoAlterno.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCodigoAlterno.Location = new System.Drawing.Point(337, 30);
            this.lblCodigoAlterno.Name = "lblCodigoAlterno";
            this.lblCodigoAlterno.Size = new System.Drawing.Size(100, 13);
            this.lblCodigoAlterno.TabIndex = 963;
            this.lblCodigoAlterno.Text = "CODIGO ALTERNO";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCodigo.Location = new System.Drawing.Point(31, 46);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(300, 33);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            // 
            // txtFactor
            // 
            this.txtFactor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactor.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactor.Location = new System.Drawing.Point(31, 293);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Size = new System.Drawing.Size(220, 29);
            this.txtFactor.TabIndex = 3;
            this.txtFactor.TabStop = false;
            this.txtFactor.Text = "1";
            this.txtFactor.TextChanged += new System.EventHandler(this.txtFactor_TextChanged);
            this.txtFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFactor_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label9.Location = new System.Drawing.Point(31, 229);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "UNIDAD DE COMPRA";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label11.Location = new System.Drawing.Point(31, 277);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "CONTENIDO";
            // 
            // txtClaveSat
            // 
            this.txtClaveSat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtClaveSat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClaveSat.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtClaveSat.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtClaveSat.Location = new System.Drawing.Point(31, 150);
            this.txtClaveSat.Name = "txtClaveSat";
            this.txtClaveSat.ReadOnly = true;
            this.txtClaveSat.Size = new System.Drawing.Size(860, 33);
            this.txtClaveSat.TabIndex = 117;
            this.txtClaveSat.TabStop = false;
            this.txtClaveSat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaveSat_KeyDown);
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoAlterno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigoAlterno.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCodigoAlterno.Location = new System.Drawing.Point(337, 46);
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new System.Drawing.Size(592, 33);
            this.txtCodigoAlterno.TabIndex = 112;
            this.txtCodigoAlterno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoAlterno_KeyDown);
            this.txtCodigoAlterno.Leave += new System.EventHandler(this.txtCodigoAlterno_Leave);
            // 
            // cbMoneda
            // 
            this.cbMoneda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(337, 245);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(220, 29);
            this.cbMoneda.TabIndex = 956;
            this.cbMoneda.SelectedIndexChanged += new System.EventHandler(this.cbMoneda_SelectedIndexChanged);
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label16.Location = new System.Drawing.Point(31, 325);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "UNIDAD DE VENTA";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label19.Location = new System.Drawing.Point(337, 229);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 945;
            this.label19.Text = "MONEDA";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label13.Location = new System.Drawing.Point(31, 134);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 114;
            this.label13.Text = "CLAVE SAT";
            // 
            // cbUmCompra
            // 
            this.cbUmCompra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbUmCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmCompra.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmCompra.FormattingEnabled = true;
            this.cbUmCompra.Location = new System.Drawing.Point(31, 245);
            this.cbUmCompra.Name = "cbUmCompra";
            this.cbUmCompra.Size = new System.Drawing.Size(220, 29);
            this.cbUmCompra.TabIndex = 2;
            this.cbUmCompra.SelectedValueChanged += new System.EventHandler(this.cbUmCompra_SelectedValueChanged);
            this.cbUmCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmCompra_KeyDown);
            // 
            // txtPrecio
            // 
            this.txtPrecio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPrecio.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPrecio.Location = new System.Drawing.Point(337, 367);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(220, 29);
            this.txtPrecio.TabIndex = 37;
            this.txtPrecio.TabStop = false;
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            // 
            // cbUmVenta
            // 
            this.cbUmVenta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbUmVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmVenta.FormattingEnabled = true;
            this.cbUmVenta.Location = new System.Drawing.Point(31, 341);
            this.cbUmVenta.Name = "cbUmVenta";
            this.cbUmVenta.Size = new System.Drawing.Size(220, 29);
            this.cbUmVenta.TabIndex = 944;
            this.cbUmVenta.SelectedValueChanged += new System.EventHandler(this.cbUmVenta_SelectedValueChanged);
            this.cbUmVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmVenta_KeyDown);
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPrecioVenta.AutoSize = true;
            this.lblPrecioVenta.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioVenta.Location = new System.Drawing.Point(337, 348);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(53, 17);
            this.lblPrecioVenta.TabIndex = 38;
            this.lblPrecioVenta.Text = "PRECIO";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTipoCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTipoCambio.Location = new System.Drawing.Point(337, 294);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(220, 29);
            this.txtTipoCambio.TabIndex = 947;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            this.txtTipoCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoCambio_KeyDown);
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtNombre.Location = new System.Drawing.Point(31, 98);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(898, 33);
            this.txtNombre.TabIndex = 1;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label22.Location = new System.Drawing.Point(31, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 24;
            this.label22.Text = "NOMBRE";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCodigo.Location = new System.Drawing.Point(31, 30);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(51, 13);
            this.lblCodigo.TabIndex = 23;
            this.lblCodigo.Text = "CODIGO";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label20.Location = new System.Drawing.Point(337, 278);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 948;
            this.label20.Text = "TIPO CAMBIO";
            // 
            // txtCostoPresentacion
            // 
            this.txtCostoPresentacion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCostoPresentacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoPresentacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCostoPresentacion.Location = new System.Drawing.Point(451, 248);
            this.txtCostoPresentacion.Name = "txtCostoPresentacion";
            this.txtCostoPresentacion.Size = new System.Drawing.Size(185, 29);
            this.txtCostoPresentacion.TabIndex = 5;
            this.txtCostoPresentacion.TabStop = false;
            this.txtCostoPresentacion.Text = "1.000";
            this.txtCostoPresentacion.TextChanged += new System.EventHandler(this.txtCostoPresentacion_TextChanged);
            // 
            // lblCostoCompra
            // 
            this.lblCostoCompra.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCostoCompra.AutoSize = true;
            this.lblCostoCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCostoCompra.Location = new System.Drawing.Point(333, 264);
            this.lblCostoCompra.Name = "lblCostoCompra";
            this.lblCostoCompra.Size = new System.Drawing.Size(112, 13);
            this.lblCostoCompra.TabIndex = 30;
            this.lblCostoCompra.Text = "COSTO COMPRA MN";
            // 
            // txtMonedaVenta
            // 
            this.txtMonedaVenta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMonedaVenta.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtMonedaVenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMonedaVenta.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMonedaVenta.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.txtMonedaVenta.Location = new System.Drawing.Point(451, 423);
            this.txtMonedaVenta.Name = "txtMonedaVenta";
            this.txtMonedaVenta.ReadOnly = true;
            this.txtMonedaVenta.Size = new System.Drawing.Size(185, 32);
            this.txtMonedaVenta.TabIndex = 955;
            this.txtMonedaVenta.Text = "PESOS";
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtImpuesto.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuesto.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtImpuesto.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtImpuesto.Location = new System.Drawing.Point(451, 388);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.ReadOnly = true;
            this.txtImpuesto.Size = new System.Drawing.Size(185, 29);
            this.txtImpuesto.TabIndex = 8;
            this.txtImpuesto.TabStop = false;
            this.txtImpuesto.Text = "0.00";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label15.Location = new System.Drawing.Point(333, 441);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 954;
            this.label15.Text = "MONEDA";
            // 
            // txtCostoUnidad
            // 
            this.txtCostoUnidad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCostoUnidad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtCostoUnidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoUnidad.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCostoUnidad.Location = new System.Drawing.Point(451, 283);
            this.txtCostoUnidad.Name = "txtCostoUnidad";
            this.txtCostoUnidad.ReadOnly = true;
            this.txtCostoUnidad.Size = new System.Drawing.Size(185, 29);
            this.txtCostoUnidad.TabIndex = 6;
            this.txtCostoUnidad.Text = "1.000";
            // 
            // txtMargen
            // 
            this.txtMargen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMargen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMargen.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMargen.Location = new System.Drawing.Point(451, 318);
            this.txtMargen.Name = "txtMargen";
            this.txtMargen.Size = new System.Drawing.Size(185, 29);
            this.txtMargen.TabIndex = 7;
            this.txtMargen.Text = "0.0000";
            this.txtMargen.TextChanged += new System.EventHandler(this.txtMargen_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label4.Location = new System.Drawing.Point(333, 404);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "% IVAS E IMPUESTOS";
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCostoUnidad.Location = new System.Drawing.Point(333, 299);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.Size = new System.Drawing.Size(108, 13);
            this.lblCostoUnidad.TabIndex = 31;
            this.lblCostoUnidad.Text = "COSTO UNIDAD MN";
            // 
            // lblSinIva
            // 
            this.lblSinIva.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSinIva.AutoSize = true;
            this.lblSinIva.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblSinIva.Location = new System.Drawing.Point(333, 369);
            this.lblSinIva.Name = "lblSinIva";
            this.lblSinIva.Size = new System.Drawing.Size(120, 13);
            this.lblSinIva.TabIndex = 36;
            this.lblSinIva.Text = "SIN IVA/IMPUESTO MN";
            // 
            // txtPrecioSinIva
            // 
            this.txtPrecioSinIva.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPrecioSinIva.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtPrecioSinIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioSinIva.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPrecioSinIva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPrecioSinIva.Location = new System.Drawing.Point(451, 353);
            this.txtPrecioSinIva.Name = "txtPrecioSinIva";
            this.txtPrecioSinIva.ReadOnly = true;
            this.txtPrecioSinIva.Size = new System.Drawing.Size(185, 29);
            this.txtPrecioSinIva.TabIndex = 35;
            this.txtPrecioSinIva.TabStop = false;
            this.txtPrecioSinIva.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label6.Location = new System.Drawing.Point(333, 334);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "% MARGEN";
            // 
            // imgIconos
            // 
            this.imgIconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIconos.ImageStream")));
            this.imgIconos.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIconos.Images.SetKeyName(0, "productos32.png");
            this.imgIconos.Images.SetKeyName(1, "compras32.png");
            this.imgIconos.Images.SetKeyName(2, "cobrar32.png");
            this.imgIconos.Images.SetKeyName(3, "almacen32.png");
            this.imgIconos.Images.SetKeyName(4, "iva32.png");
            this.imgIconos.Images.SetKeyName(5, "departamentos32.png");
            this.imgIconos.Images.SetKeyName(6, "camposarticulos32.png");
            this.imgIconos.Images.SetKeyName(7, "foto32.png");
            this.imgIconos.Images.SetKeyName(8, "touch32.png");
            this.imgIconos.Images.SetKeyName(9, "detalle32.png");
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.ShowHelp = true;
            this.colorDialog1.SolidColorOnly = true;
            // 
            // cbClasificacion1
            // 
            this.cbClasificacion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificacion1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbClasificacion1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbClasificacion1.FormattingEnabled = true;
            this.cbClasificacion1.Location = new System.Drawing.Point(31, 32);
            this.cbClasificacion1.Name = "cbClasificacion1";
            this.cbClasificacion1.Size = new System.Drawing.Size(378, 29);
            this.cbClasificacion1.TabIndex = 957;
            this.cbClasificacion1.SelectedValueChanged += new System.EventHandler(this.cbClasificacion1_SelectedValueChanged);
            this.cbClasificacion1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbClasificacion1_KeyDown);
            // 
            // lblCla1
            // 
            this.lblCla1.AutoSize = true;
            this.lblCla1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCla1.Location = new System.Drawing.Point(28, 16);
            this.lblCla1.Name = "lblCla1";
            this.lblCla1.Size = new System.Drawing.Size(32, 13);
            this.lblCla1.TabIndex = 958;
            this.lblCla1.Text = "CLA1";
            // 
            // cbClasificacion2
            // 
            this.cbClasificacion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificacion2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbClasificacion2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbClasificacion2.FormattingEnabled = true;
            this.cbClasificacion2.Location = new System.Drawing.Point(439, 32);
            this.cbClasificacion2.Name = "cbClasificacion2";
            this.cbClasificacion2.Size = new System.Drawing.Size(490, 29);
            this.cbClasificacion2.TabIndex = 959;
            this.cbClasificacion2.SelectedValueChanged += new System.EventHandler(this.cbClasificacion2_SelectedValueChanged);
            this.cbClasificacion2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbClasificacion2_KeyDown);
            // 
            // lblCla2
            // 
            this.lblCla2.AutoSize = true;
            this.lblCla2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCla2.Location = new System.Drawing.Point(436, 16);
            this.lblCla2.Name = "lblCla2";
            this.lblCla2.Size = new System.Drawing.Size(32, 13);
            this.lblCla2.TabIndex = 960;
            this.lblCla2.Text = "CLA2";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.cbClasificacion1);
            this.groupBox2.Controls.Add(this.cbClasificacion2);
            this.groupBox2.Controls.Add(this.lblCla1);
            this.groupBox2.Controls.Add(this.lblCla2);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 70);
            this.groupBox2.TabIndex = 961;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 962;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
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
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label27.Location = new System.Drawing.Point(630, 248);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(147, 21);
            this.label27.TabIndex = 1030;
            this.label27.Text = "7 | PRECIO ABIERTO";
            // 
            // pbPrecioAbierto
            // 
            this.pbPrecioAbierto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPrecioAbierto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPrecioAbierto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrecioAbierto.ErrorImage = null;
            this.pbPrecioAbierto.InitialImage = null;
            this.pbPrecioAbierto.Location = new System.Drawing.Point(592, 242);
            this.pbPrecioAbierto.Name = "pbPrecioAbierto";
            this.pbPrecioAbierto.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioAbierto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrecioAbierto.TabIndex = 1029;
            this.pbPrecioAbierto.TabStop = false;
            this.pbPrecioAbierto.Click += new System.EventHandler(this.pbPrecioAbierto_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label28.Location = new System.Drawing.Point(630, 297);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(191, 21);
            this.label28.TabIndex = 1032;
            this.label28.Text = "8 | DESCRIPCION ABIERTA";
            // 
            // pbDescripcionAbierta
            // 
            this.pbDescripcionAbierta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbDescripcionAbierta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDescripcionAbierta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescripcionAbierta.ErrorImage = null;
            this.pbDescripcionAbierta.InitialImage = null;
            this.pbDescripcionAbierta.Location = new System.Drawing.Point(592, 291);
            this.pbDescripcionAbierta.Name = "pbDescripcionAbierta";
            this.pbDescripcionAbierta.Size = new System.Drawing.Size(32, 32);
            this.pbDescripcionAbierta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDescripcionAbierta.TabIndex = 1031;
            this.pbDescripcionAbierta.TabStop = false;
            this.pbDescripcionAbierta.Click += new System.EventHandler(this.pbDescripcionAbierta_Click);
            // 
            // frmEditarArticulosRapido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtCostoPresentacion);
            this.Controls.Add(this.lblCostoCompra);
            this.Controls.Add(this.txtMonedaVenta);
            this.Controls.Add(this.txtImpuesto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPrecioSinIva);
            this.Controls.Add(this.txtCostoUnidad);
            this.Controls.Add(this.lblSinIva);
            this.Controls.Add(this.txtMargen);
            this.Controls.Add(this.lblCostoUnidad);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosRapido";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NUEVO ARTICULO";
            this.Load += new System.EventHandler(this.frmEditarArticulosRapido_Load);
            this.Shown += new System.EventHandler(this.FrmEditarArticulosRapido_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditarArticulosRapido_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCostoPresentacion;
        private System.Windows.Forms.TextBox txtImpuesto;
        private System.Windows.Forms.TextBox txtCostoUnidad;
        private System.Windows.Forms.TextBox txtMargen;
        private System.Windows.Forms.Label lblCostoCompra;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbUmCompra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbUmVenta;
        private System.Windows.Forms.TextBox txtFactor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TextBox txtPrecioSinIva;
        private System.Windows.Forms.Label lblSinIva;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TextBox txtCodigoAlterno;
        private System.Windows.Forms.ImageList imgIconos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.Label lblPrecioVenta;
        private System.Windows.Forms.TextBox txtClaveSat;
        private System.Windows.Forms.TextBox txtMonedaVenta;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.ComboBox cbClasificacion1;
        private System.Windows.Forms.Label lblCla1;
        private System.Windows.Forms.ComboBox cbClasificacion2;
        private System.Windows.Forms.Label lblCla2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblCodigoAlterno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUmVenta2;
        private System.Windows.Forms.PictureBox pbClaveSat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cbVenderPor;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbDescripcionAbierta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbPrecioAbierto;
    }
}
