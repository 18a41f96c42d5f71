namespace Versatil
{
    public partial class frmEditarArticulosPaquetes
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosPaquetes));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulo = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblVenderEnM2 = new System.Windows.Forms.Label();
            this.pbVenderEnM2 = new System.Windows.Forms.PictureBox();
            this.pbBuscarFactor2 = new System.Windows.Forms.PictureBox();
            this.txtFactorTotal = new System.Windows.Forms.TextBox();
            this.lblFactorTotal = new System.Windows.Forms.Label();
            this.txtFactor4 = new System.Windows.Forms.TextBox();
            this.lblFactor4 = new System.Windows.Forms.Label();
            this.pbBuscarFactor3 = new System.Windows.Forms.PictureBox();
            this.txtFactor1 = new System.Windows.Forms.TextBox();
            this.txtFactor3 = new System.Windows.Forms.TextBox();
            this.pbBuscarFactor4 = new System.Windows.Forms.PictureBox();
            this.lblFactor1 = new System.Windows.Forms.Label();
            this.lblFactor3 = new System.Windows.Forms.Label();
            this.lblFactor2 = new System.Windows.Forms.Label();
            this.txtFactor2 = new System.Windows.Forms.TextBox();
            this.cbTipoRedondeo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTipoPrecio = new System.Windows.Forms.Label();
            this.pbCompraM1 = new System.Windows.Forms.PictureBox();
            this.pbPrecioM1 = new System.Windows.Forms.PictureBox();
            this.lblPrecioVentaM1 = new System.Windows.Forms.Label();
            this.txtPrecioM1 = new System.Windows.Forms.TextBox();
            this.lblCostoCompraM1 = new System.Windows.Forms.Label();
            this.txtCostoCompraM1 = new System.Windows.Forms.TextBox();
            this.pbPrecio = new System.Windows.Forms.PictureBox();
            this.pbCompra = new System.Windows.Forms.PictureBox();
            this.txtEtiquetaLibre = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pbFavorito = new System.Windows.Forms.PictureBox();
            this.lblCodigoAlternoLabel = new System.Windows.Forms.Label();
            this.lblClasificacion = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.pbNoPermitirDescuento = new System.Windows.Forms.PictureBox();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pbPrecioAbierto = new System.Windows.Forms.PictureBox();
            this.pbDescripcionAbierta = new System.Windows.Forms.PictureBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.pbRequiereAutorizacion = new System.Windows.Forms.PictureBox();
            this.lblMargen = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCostoCompra = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCostoCompra = new System.Windows.Forms.Label();
            this.cbUmCompra = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCodigoAlterno = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.cbUmVenta = new System.Windows.Forms.ComboBox();
            this.txtMargen = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.tpOpcional = new System.Windows.Forms.TabPage();
            this.lbltCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoEntreContenido = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIvas = new System.Windows.Forms.TextBox();
            this.txtPrecioSinIva = new System.Windows.Forms.TextBox();
            this.txtImprimirInfoAdicional = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblSinIva = new System.Windows.Forms.Label();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.txtCostoUnidadM1 = new System.Windows.Forms.TextBox();
            this.tpComplementosCfdi = new System.Windows.Forms.TabPage();
            this.txtCantidadAduana = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cbUmAduana = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbMaterialPeligroso = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtEmbalajeClave = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtMaterialPeligrosoClave = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtTipoMateriaClave = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtFraccionArancelariaClave = new System.Windows.Forms.TextBox();
            this.txtFraccionArancelaria = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.pbFraccionArancelaria = new System.Windows.Forms.PictureBox();
            this.txtTipoMateria = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pbTipoMateria = new System.Windows.Forms.PictureBox();
            this.txtDimensiones = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtEmbalaje = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtMaterialPeligroso = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtPesoKg = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.pbEmbalaje = new System.Windows.Forms.PictureBox();
            this.pbMaterialPeligroso = new System.Windows.Forms.PictureBox();
            this.tpComisiones = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.cbTipoComision = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtComisionVenta = new System.Windows.Forms.TextBox();
            this.pbComisionable = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpDiversos = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPorcientoEspecial = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblArticuloPater = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblPaquete = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.pbImprimirEnEtiqueta = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFavorito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoPermitirDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequiereAutorizacion)).BeginInit();
            this.tpOpcional.SuspendLayout();
            this.tpComplementosCfdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFraccionArancelaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoMateria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmbalaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaterialPeligroso)).BeginInit();
            this.tpComisiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbComisionable)).BeginInit();
            this.tpDiversos.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirEnEtiqueta)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 596);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulo);
            this.tabControl1.Controls.Add(this.tpOpcional);
            this.tabControl1.Controls.Add(this.tpComplementosCfdi);
            this.tabControl1.Controls.Add(this.tpComisiones);
            this.tabControl1.Controls.Add(this.tpDiversos);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 577);
            this.tabControl1.TabIndex = 19;
            // 
            // tpArticulo
            // 
            this.tpArticulo.Controls.Add(this.flowLayoutPanel1);
            this.tpArticulo.ImageKey = "productos32.png";
            this.tpArticulo.Location = new System.Drawing.Point(4, 29);
            this.tpArticulo.Name = "tpArticulo";
            this.tpArticulo.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulo.Size = new System.Drawing.Size(946, 544);
            this.tpArticulo.TabIndex = 0;
            this.tpArticulo.Text = "ARTICULO";
            this.tpArticulo.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(934, 519);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.pbImprimirEnEtiqueta);
            this.panel1.Controls.Add(this.lblVenderEnM2);
            this.panel1.Controls.Add(this.pbVenderEnM2);
            this.panel1.Controls.Add(this.pbBuscarFactor2);
            this.panel1.Controls.Add(this.txtFactorTotal);
            this.panel1.Controls.Add(this.lblFactorTotal);
            this.panel1.Controls.Add(this.txtFactor4);
            this.panel1.Controls.Add(this.lblFactor4);
            this.panel1.Controls.Add(this.pbBuscarFactor3);
            this.panel1.Controls.Add(this.txtFactor1);
            this.panel1.Controls.Add(this.txtFactor3);
            this.panel1.Controls.Add(this.pbBuscarFactor4);
            this.panel1.Controls.Add(this.lblFactor1);
            this.panel1.Controls.Add(this.lblFactor3);
            this.panel1.Controls.Add(this.lblFactor2);
            this.panel1.Controls.Add(this.txtFactor2);
            this.panel1.Controls.Add(this.cbTipoRedondeo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.pbCompraM1);
            this.panel1.Controls.Add(this.pbPrecioM1);
            this.panel1.Controls.Add(this.lblPrecioVentaM1);
            this.panel1.Controls.Add(this.txtPrecioM1);
            this.panel1.Controls.Add(this.lblCostoCompraM1);
            this.panel1.Controls.Add(this.txtCostoCompraM1);
            this.panel1.Controls.Add(this.pbPrecio);
            this.panel1.Controls.Add(this.pbCompra);
            this.panel1.Controls.Add(this.txtEtiquetaLibre);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.pbFavorito);
            this.panel1.Controls.Add(this.lblCodigoAlternoLabel);
            this.panel1.Controls.Add(this.lblClasificacion);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.cbMoneda);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.pbNoPermitirDescuento);
            this.panel1.Controls.Add(this.txtUbicacion);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.pbPrecioAbierto);
            this.panel1.Controls.Add(this.pbDescripcionAbierta);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.pbRequiereAutorizacion);
            this.panel1.Controls.Add(this.lblMargen);
            this.panel1.Controls.Add(this.txtTipoCambio);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtCostoCompra);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.lblCostoCompra);
            this.panel1.Controls.Add(this.cbUmCompra);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtCodigoAlterno);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblPrecioVenta);
            this.panel1.Controls.Add(this.txtContenido);
            this.panel1.Controls.Add(this.cbUmVenta);
            this.panel1.Controls.Add(this.txtMargen);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtNombre);
            this.panel1.Controls.Add(this.txtPrecio);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 850);
            this.panel1.TabIndex = 0;
            // 
            // lblVenderEnM2
            // 
            this.lblVenderEnM2.AutoSize = true;
            this.lblVenderEnM2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblVenderEnM2.Location = new System.Drawing.Point(89, 478);
            this.lblVenderEnM2.Name = "lblVenderEnM2";
            this.lblVenderEnM2.Size = new System.Drawing.Size(120, 21);
            this.lblVenderEnM2.TabIndex = 1039;
            this.lblVenderEnM2.Text = "VENDER EN M2";
            // 
            // pbVenderEnM2
            // 
            this.pbVenderEnM2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVenderEnM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderEnM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderEnM2.ErrorImage = null;
            this.pbVenderEnM2.InitialImage = null;
            this.pbVenderEnM2.Location = new System.Drawing.Point(51, 472);
            this.pbVenderEnM2.Name = "pbVenderEnM2";
            this.pbVenderEnM2.Size = new System.Drawing.Size(32, 32);
            this.pbVenderEnM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVenderEnM2.TabIndex = 1038;
            this.pbVenderEnM2.TabStop = false;
            this.pbVenderEnM2.Click += new System.EventHandler(this.pbVenderEnM2_Click);
            // 
            // pbBuscarFactor2
            // 
            this.pbBuscarFactor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor2.ErrorImage = null;
            this.pbBuscarFactor2.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor2.InitialImage = null;
            this.pbBuscarFactor2.Location = new System.Drawing.Point(682, 334);
            this.pbBuscarFactor2.Name = "pbBuscarFactor2";
            this.pbBuscarFactor2.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarFactor2.TabIndex = 1037;
            this.pbBuscarFactor2.TabStop = false;
            this.pbBuscarFactor2.Visible = false;
            this.pbBuscarFactor2.Click += new System.EventHandler(this.pbBuscarFactor2_Click);
            // 
            // txtFactorTotal
            // 
            this.txtFactorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactorTotal.Location = new System.Drawing.Point(727, 282);
            this.txtFactorTotal.Name = "txtFactorTotal";
            this.txtFactorTotal.ReadOnly = true;
            this.txtFactorTotal.Size = new System.Drawing.Size(170, 29);
            this.txtFactorTotal.TabIndex = 1035;
            this.txtFactorTotal.Text = "1";
            this.txtFactorTotal.Visible = false;
            // 
            // lblFactorTotal
            // 
            this.lblFactorTotal.AutoSize = true;
            this.lblFactorTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFactorTotal.Location = new System.Drawing.Point(727, 266);
            this.lblFactorTotal.Name = "lblFactorTotal";
            this.lblFactorTotal.Size = new System.Drawing.Size(78, 13);
            this.lblFactorTotal.TabIndex = 1036;
            this.lblFactorTotal.Text = "FACTOR TOTAL";
            this.lblFactorTotal.Visible = false;
            // 
            // txtFactor4
            // 
            this.txtFactor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtFactor4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactor4.Location = new System.Drawing.Point(506, 445);
            this.txtFactor4.Name = "txtFactor4";
            this.txtFactor4.ReadOnly = true;
            this.txtFactor4.Size = new System.Drawing.Size(170, 29);
            this.txtFactor4.TabIndex = 1033;
            this.txtFactor4.Text = "1";
            this.txtFactor4.Visible = false;
            this.txtFactor4.Click += new System.EventHandler(this.txtFactor4_Click);
            // 
            // lblFactor4
            // 
            this.lblFactor4.AutoSize = true;
            this.lblFactor4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFactor4.Location = new System.Drawing.Point(506, 429);
            this.lblFactor4.Name = "lblFactor4";
            this.lblFactor4.Size = new System.Drawing.Size(55, 13);
            this.lblFactor4.TabIndex = 1034;
            this.lblFactor4.Text = "FACTOR 4";
            this.lblFactor4.Visible = false;
            // 
            // pbBuscarFactor3
            // 
            this.pbBuscarFactor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor3.ErrorImage = null;
            this.pbBuscarFactor3.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor3.InitialImage = null;
            this.pbBuscarFactor3.Location = new System.Drawing.Point(682, 388);
            this.pbBuscarFactor3.Name = "pbBuscarFactor3";
            this.pbBuscarFactor3.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarFactor3.TabIndex = 1031;
            this.pbBuscarFactor3.TabStop = false;
            this.pbBuscarFactor3.Visible = false;
            this.pbBuscarFactor3.Click += new System.EventHandler(this.pbBuscarFactor3_Click);
            // 
            // txtFactor1
            // 
            this.txtFactor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactor1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactor1.Location = new System.Drawing.Point(506, 282);
            this.txtFactor1.Name = "txtFactor1";
            this.txtFactor1.ReadOnly = true;
            this.txtFactor1.Size = new System.Drawing.Size(170, 29);
            this.txtFactor1.TabIndex = 1025;
            this.txtFactor1.Text = "1";
            this.txtFactor1.Visible = false;
            // 
            // txtFactor3
            // 
            this.txtFactor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtFactor3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactor3.Location = new System.Drawing.Point(506, 391);
            this.txtFactor3.Name = "txtFactor3";
            this.txtFactor3.ReadOnly = true;
            this.txtFactor3.Size = new System.Drawing.Size(170, 29);
            this.txtFactor3.TabIndex = 1029;
            this.txtFactor3.Text = "1";
            this.txtFactor3.Visible = false;
            this.txtFactor3.Click += new System.EventHandler(this.txtFactor3_Click);
            // 
            // pbBuscarFactor4
            // 
            this.pbBuscarFactor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarFactor4.ErrorImage = null;
            this.pbBuscarFactor4.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarFactor4.InitialImage = null;
            this.pbBuscarFactor4.Location = new System.Drawing.Point(682, 442);
            this.pbBuscarFactor4.Name = "pbBuscarFactor4";
            this.pbBuscarFactor4.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarFactor4.TabIndex = 1032;
            this.pbBuscarFactor4.TabStop = false;
            this.pbBuscarFactor4.Visible = false;
            this.pbBuscarFactor4.Click += new System.EventHandler(this.pbBuscarFactor4_Click);
            // 
            // lblFactor1
            // 
            this.lblFactor1.AutoSize = true;
            this.lblFactor1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFactor1.Location = new System.Drawing.Point(506, 266);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.Size = new System.Drawing.Size(55, 13);
            this.lblFactor1.TabIndex = 1026;
            this.lblFactor1.Text = "FACTOR 1";
            this.lblFactor1.Visible = false;
            // 
            // lblFactor3
            // 
            this.lblFactor3.AutoSize = true;
            this.lblFactor3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFactor3.Location = new System.Drawing.Point(506, 375);
            this.lblFactor3.Name = "lblFactor3";
            this.lblFactor3.Size = new System.Drawing.Size(55, 13);
            this.lblFactor3.TabIndex = 1030;
            this.lblFactor3.Text = "FACTOR 3";
            this.lblFactor3.Visible = false;
            // 
            // lblFactor2
            // 
            this.lblFactor2.AutoSize = true;
            this.lblFactor2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFactor2.Location = new System.Drawing.Point(506, 321);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.Size = new System.Drawing.Size(55, 13);
            this.lblFactor2.TabIndex = 1028;
            this.lblFactor2.Text = "FACTOR 2";
            this.lblFactor2.Visible = false;
            // 
            // txtFactor2
            // 
            this.txtFactor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtFactor2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFactor2.Location = new System.Drawing.Point(506, 337);
            this.txtFactor2.Name = "txtFactor2";
            this.txtFactor2.ReadOnly = true;
            this.txtFactor2.Size = new System.Drawing.Size(170, 29);
            this.txtFactor2.TabIndex = 1027;
            this.txtFactor2.Text = "1";
            this.txtFactor2.Visible = false;
            this.txtFactor2.Click += new System.EventHandler(this.txtFactor2_Click);
            // 
            // cbTipoRedondeo
            // 
            this.cbTipoRedondeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoRedondeo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoRedondeo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbTipoRedondeo.FormattingEnabled = true;
            this.cbTipoRedondeo.Location = new System.Drawing.Point(520, 218);
            this.cbTipoRedondeo.Name = "cbTipoRedondeo";
            this.cbTipoRedondeo.Size = new System.Drawing.Size(376, 29);
            this.cbTipoRedondeo.TabIndex = 1024;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label3.Location = new System.Drawing.Point(520, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 1023;
            this.label3.Text = "TIPO REDONDEO";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblTipoPrecio);
            this.groupBox4.Location = new System.Drawing.Point(11, 207);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 40);
            this.groupBox4.TabIndex = 1022;
            this.groupBox4.TabStop = false;
            // 
            // lblTipoPrecio
            // 
            this.lblTipoPrecio.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTipoPrecio.ForeColor = System.Drawing.Color.Green;
            this.lblTipoPrecio.Location = new System.Drawing.Point(7, 10);
            this.lblTipoPrecio.Name = "lblTipoPrecio";
            this.lblTipoPrecio.Size = new System.Drawing.Size(487, 25);
            this.lblTipoPrecio.TabIndex = 131;
            this.lblTipoPrecio.Text = "ARTICULO";
            this.lblTipoPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbCompraM1
            // 
            this.pbCompraM1.ErrorImage = null;
            this.pbCompraM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompraM1.InitialImage = null;
            this.pbCompraM1.Location = new System.Drawing.Point(219, 279);
            this.pbCompraM1.Name = "pbCompraM1";
            this.pbCompraM1.Size = new System.Drawing.Size(32, 32);
            this.pbCompraM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompraM1.TabIndex = 1021;
            this.pbCompraM1.TabStop = false;
            this.pbCompraM1.Visible = false;
            // 
            // pbPrecioM1
            // 
            this.pbPrecioM1.ErrorImage = null;
            this.pbPrecioM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecioM1.InitialImage = null;
            this.pbPrecioM1.Location = new System.Drawing.Point(219, 392);
            this.pbPrecioM1.Name = "pbPrecioM1";
            this.pbPrecioM1.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioM1.TabIndex = 1020;
            this.pbPrecioM1.TabStop = false;
            this.pbPrecioM1.Visible = false;
            // 
            // lblPrecioVentaM1
            // 
            this.lblPrecioVentaM1.AutoSize = true;
            this.lblPrecioVentaM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPrecioVentaM1.Location = new System.Drawing.Point(257, 373);
            this.lblPrecioVentaM1.Name = "lblPrecioVentaM1";
            this.lblPrecioVentaM1.Size = new System.Drawing.Size(65, 13);
            this.lblPrecioVentaM1.TabIndex = 1019;
            this.lblPrecioVentaM1.Text = "PRECIO M1";
            this.lblPrecioVentaM1.Visible = false;
            // 
            // txtPrecioM1
            // 
            this.txtPrecioM1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecioM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioM1.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold);
            this.txtPrecioM1.Location = new System.Drawing.Point(257, 389);
            this.txtPrecioM1.Name = "txtPrecioM1";
            this.txtPrecioM1.Size = new System.Drawing.Size(200, 39);
            this.txtPrecioM1.TabIndex = 1018;
            this.txtPrecioM1.TabStop = false;
            this.txtPrecioM1.Visible = false;
            this.txtPrecioM1.Click += new System.EventHandler(this.txtPrecioM1_Click);
            this.txtPrecioM1.TextChanged += new System.EventHandler(this.txtPrecioM1_TextChanged);
            // 
            // lblCostoCompraM1
            // 
            this.lblCostoCompraM1.AutoSize = true;
            this.lblCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCostoCompraM1.Location = new System.Drawing.Point(257, 266);
            this.lblCostoCompraM1.Name = "lblCostoCompraM1";
            this.lblCostoCompraM1.Size = new System.Drawing.Size(116, 13);
            this.lblCostoCompraM1.TabIndex = 1017;
            this.lblCostoCompraM1.Text = "COSTO UNITARIO M1";
            this.lblCostoCompraM1.Visible = false;
            // 
            // txtCostoCompraM1
            // 
            this.txtCostoCompraM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCostoCompraM1.Location = new System.Drawing.Point(257, 282);
            this.txtCostoCompraM1.Name = "txtCostoCompraM1";
            this.txtCostoCompraM1.Size = new System.Drawing.Size(200, 29);
            this.txtCostoCompraM1.TabIndex = 1016;
            this.txtCostoCompraM1.TabStop = false;
            this.txtCostoCompraM1.Text = "1.000000";
            this.txtCostoCompraM1.Visible = false;
            this.txtCostoCompraM1.Click += new System.EventHandler(this.txtCostoCompraM1_Click);
            this.txtCostoCompraM1.TextChanged += new System.EventHandler(this.txtCostoCompraM1_TextChanged);
            // 
            // pbPrecio
            // 
            this.pbPrecio.ErrorImage = null;
            this.pbPrecio.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecio.InitialImage = null;
            this.pbPrecio.Location = new System.Drawing.Point(13, 392);
            this.pbPrecio.Name = "pbPrecio";
            this.pbPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecio.TabIndex = 1015;
            this.pbPrecio.TabStop = false;
            // 
            // pbCompra
            // 
            this.pbCompra.ErrorImage = null;
            this.pbCompra.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompra.InitialImage = null;
            this.pbCompra.Location = new System.Drawing.Point(13, 279);
            this.pbCompra.Name = "pbCompra";
            this.pbCompra.Size = new System.Drawing.Size(32, 32);
            this.pbCompra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompra.TabIndex = 1014;
            this.pbCompra.TabStop = false;
            // 
            // txtEtiquetaLibre
            // 
            this.txtEtiquetaLibre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtiquetaLibre.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEtiquetaLibre.Location = new System.Drawing.Point(519, 536);
            this.txtEtiquetaLibre.Name = "txtEtiquetaLibre";
            this.txtEtiquetaLibre.Size = new System.Drawing.Size(379, 29);
            this.txtEtiquetaLibre.TabIndex = 1004;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label45.Location = new System.Drawing.Point(519, 520);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(166, 13);
            this.label45.TabIndex = 1005;
            this.label45.Text = "ETIQUETA LIBRE PARA AGRUPAR";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label14.Location = new System.Drawing.Point(453, 682);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 21);
            this.label14.TabIndex = 980;
            this.label14.Text = "FAVORITO";
            // 
            // pbFavorito
            // 
            this.pbFavorito.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFavorito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFavorito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFavorito.ErrorImage = null;
            this.pbFavorito.InitialImage = null;
            this.pbFavorito.Location = new System.Drawing.Point(415, 676);
            this.pbFavorito.Name = "pbFavorito";
            this.pbFavorito.Size = new System.Drawing.Size(32, 32);
            this.pbFavorito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFavorito.TabIndex = 979;
            this.pbFavorito.TabStop = false;
            this.pbFavorito.Click += new System.EventHandler(this.PbFavorito_Click);
            // 
            // lblCodigoAlternoLabel
            // 
            this.lblCodigoAlternoLabel.AutoSize = true;
            this.lblCodigoAlternoLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCodigoAlternoLabel.Location = new System.Drawing.Point(214, 72);
            this.lblCodigoAlternoLabel.Name = "lblCodigoAlternoLabel";
            this.lblCodigoAlternoLabel.Size = new System.Drawing.Size(98, 13);
            this.lblCodigoAlternoLabel.TabIndex = 968;
            this.lblCodigoAlternoLabel.Text = "CODIGO ALTERNO";
            // 
            // lblClasificacion
            // 
            this.lblClasificacion.AutoSize = true;
            this.lblClasificacion.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblClasificacion.ForeColor = System.Drawing.Color.Green;
            this.lblClasificacion.Location = new System.Drawing.Point(11, 35);
            this.lblClasificacion.Name = "lblClasificacion";
            this.lblClasificacion.Size = new System.Drawing.Size(150, 25);
            this.lblClasificacion.TabIndex = 132;
            this.lblClasificacion.Text = "CLASIFICACION";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(11, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 960;
            this.label15.Text = "CLASIFICACION";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label29.Location = new System.Drawing.Point(70, 720);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(226, 21);
            this.label29.TabIndex = 124;
            this.label29.Text = "10 | REQUIERE AUTORIZACION";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label28.Location = new System.Drawing.Point(70, 644);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(191, 21);
            this.label28.TabIndex = 122;
            this.label28.Text = "8 | DESCRIPCION ABIERTA";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Enabled = false;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(517, 153);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(150, 33);
            this.cbMoneda.TabIndex = 956;
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label27.Location = new System.Drawing.Point(70, 606);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(147, 21);
            this.label27.TabIndex = 120;
            this.label27.Text = "7 | PRECIO ABIERTO";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label41.Location = new System.Drawing.Point(13, 521);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(119, 13);
            this.label41.TabIndex = 107;
            this.label41.Text = "ALMACEN UBICACION";
            // 
            // pbNoPermitirDescuento
            // 
            this.pbNoPermitirDescuento.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbNoPermitirDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoPermitirDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoPermitirDescuento.ErrorImage = null;
            this.pbNoPermitirDescuento.InitialImage = null;
            this.pbNoPermitirDescuento.Location = new System.Drawing.Point(32, 676);
            this.pbNoPermitirDescuento.Name = "pbNoPermitirDescuento";
            this.pbNoPermitirDescuento.Size = new System.Drawing.Size(32, 32);
            this.pbNoPermitirDescuento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoPermitirDescuento.TabIndex = 113;
            this.pbNoPermitirDescuento.TabStop = false;
            this.pbNoPermitirDescuento.Click += new System.EventHandler(this.pbNoPermitirDescuento_Click);
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUbicacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUbicacion.Location = new System.Drawing.Point(13, 536);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(500, 29);
            this.txtUbicacion.TabIndex = 106;
            this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUbicacion_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label24.Location = new System.Drawing.Point(70, 682);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(283, 21);
            this.label24.TabIndex = 114;
            this.label24.Text = "9 | NO PERMITIR DESCUENTO EN CAJA";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label20.Location = new System.Drawing.Point(673, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(111, 13);
            this.label20.TabIndex = 948;
            this.label20.Text = "TIPO CAMBIO VENTA";
            // 
            // pbPrecioAbierto
            // 
            this.pbPrecioAbierto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPrecioAbierto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPrecioAbierto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrecioAbierto.ErrorImage = null;
            this.pbPrecioAbierto.InitialImage = null;
            this.pbPrecioAbierto.Location = new System.Drawing.Point(32, 600);
            this.pbPrecioAbierto.Name = "pbPrecioAbierto";
            this.pbPrecioAbierto.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioAbierto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrecioAbierto.TabIndex = 119;
            this.pbPrecioAbierto.TabStop = false;
            this.pbPrecioAbierto.Click += new System.EventHandler(this.pbPrecioAbierto_Click);
            // 
            // pbDescripcionAbierta
            // 
            this.pbDescripcionAbierta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbDescripcionAbierta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDescripcionAbierta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescripcionAbierta.ErrorImage = null;
            this.pbDescripcionAbierta.InitialImage = null;
            this.pbDescripcionAbierta.Location = new System.Drawing.Point(32, 638);
            this.pbDescripcionAbierta.Name = "pbDescripcionAbierta";
            this.pbDescripcionAbierta.Size = new System.Drawing.Size(32, 32);
            this.pbDescripcionAbierta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDescripcionAbierta.TabIndex = 121;
            this.pbDescripcionAbierta.TabStop = false;
            this.pbDescripcionAbierta.Click += new System.EventHandler(this.pbDescripcionAbierta_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCodigo.Location = new System.Drawing.Point(11, 88);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(200, 29);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // pbRequiereAutorizacion
            // 
            this.pbRequiereAutorizacion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRequiereAutorizacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRequiereAutorizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRequiereAutorizacion.ErrorImage = null;
            this.pbRequiereAutorizacion.InitialImage = null;
            this.pbRequiereAutorizacion.Location = new System.Drawing.Point(32, 714);
            this.pbRequiereAutorizacion.Name = "pbRequiereAutorizacion";
            this.pbRequiereAutorizacion.Size = new System.Drawing.Size(32, 32);
            this.pbRequiereAutorizacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRequiereAutorizacion.TabIndex = 123;
            this.pbRequiereAutorizacion.TabStop = false;
            this.pbRequiereAutorizacion.Click += new System.EventHandler(this.pbRequiereAutorizacion_Click);
            // 
            // lblMargen
            // 
            this.lblMargen.AutoSize = true;
            this.lblMargen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMargen.Location = new System.Drawing.Point(51, 319);
            this.lblMargen.Name = "lblMargen";
            this.lblMargen.Size = new System.Drawing.Size(56, 13);
            this.lblMargen.TabIndex = 32;
            this.lblMargen.Text = "MARGEN";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTipoCambio.Location = new System.Drawing.Point(673, 157);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.ReadOnly = true;
            this.txtTipoCambio.Size = new System.Drawing.Size(188, 29);
            this.txtTipoCambio.TabIndex = 947;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(373, 72);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 24;
            this.label22.Text = "NOMBRE";
            // 
            // txtCostoCompra
            // 
            this.txtCostoCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompra.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCostoCompra.Location = new System.Drawing.Point(51, 282);
            this.txtCostoCompra.Name = "txtCostoCompra";
            this.txtCostoCompra.Size = new System.Drawing.Size(162, 29);
            this.txtCostoCompra.TabIndex = 5;
            this.txtCostoCompra.TabStop = false;
            this.txtCostoCompra.Text = "1.000000";
            this.txtCostoCompra.Click += new System.EventHandler(this.txtCostoCompra_Click);
            this.txtCostoCompra.TextChanged += new System.EventHandler(this.txtCostoCompra_TextChanged);
            this.txtCostoCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoCompra_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label19.Location = new System.Drawing.Point(517, 137);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(121, 13);
            this.label19.TabIndex = 945;
            this.label19.Text = "MONEDA DE COMPRA";
            // 
            // lblCostoCompra
            // 
            this.lblCostoCompra.AutoSize = true;
            this.lblCostoCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCostoCompra.Location = new System.Drawing.Point(51, 266);
            this.lblCostoCompra.Name = "lblCostoCompra";
            this.lblCostoCompra.Size = new System.Drawing.Size(96, 13);
            this.lblCostoCompra.TabIndex = 30;
            this.lblCostoCompra.Text = "COSTO UNITARIO";
            // 
            // cbUmCompra
            // 
            this.cbUmCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmCompra.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmCompra.FormattingEnabled = true;
            this.cbUmCompra.Location = new System.Drawing.Point(11, 158);
            this.cbUmCompra.Name = "cbUmCompra";
            this.cbUmCompra.Size = new System.Drawing.Size(150, 29);
            this.cbUmCompra.TabIndex = 2;
            this.cbUmCompra.SelectedValueChanged += new System.EventHandler(this.cbUmCompra_SelectedValueChanged);
            this.cbUmCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmCompra_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label11.Location = new System.Drawing.Point(167, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "CONTENIDO";
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigoAlterno.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCodigoAlterno.Location = new System.Drawing.Point(217, 88);
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new System.Drawing.Size(150, 29);
            this.txtCodigoAlterno.TabIndex = 112;
            this.txtCodigoAlterno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoAlterno_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label9.Location = new System.Drawing.Point(11, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "UNIDAD DE COMPRA";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(11, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "CODIGO";
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.AutoSize = true;
            this.lblPrecioVenta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPrecioVenta.Location = new System.Drawing.Point(51, 372);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(45, 13);
            this.lblPrecioVenta.TabIndex = 38;
            this.lblPrecioVenta.Text = "PRECIO";
            // 
            // txtContenido
            // 
            this.txtContenido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContenido.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtContenido.Location = new System.Drawing.Point(167, 158);
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.Size = new System.Drawing.Size(188, 29);
            this.txtContenido.TabIndex = 3;
            this.txtContenido.TabStop = false;
            this.txtContenido.Text = "1";
            this.txtContenido.TextChanged += new System.EventHandler(this.txtContenido_TextChanged);
            this.txtContenido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContenido_KeyDown);
            // 
            // cbUmVenta
            // 
            this.cbUmVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmVenta.FormattingEnabled = true;
            this.cbUmVenta.Location = new System.Drawing.Point(361, 157);
            this.cbUmVenta.Name = "cbUmVenta";
            this.cbUmVenta.Size = new System.Drawing.Size(150, 29);
            this.cbUmVenta.TabIndex = 944;
            this.cbUmVenta.SelectedValueChanged += new System.EventHandler(this.cbUmVenta_SelectedValueChanged);
            this.cbUmVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmVenta_KeyDown);
            // 
            // txtMargen
            // 
            this.txtMargen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMargen.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMargen.Location = new System.Drawing.Point(51, 335);
            this.txtMargen.Name = "txtMargen";
            this.txtMargen.Size = new System.Drawing.Size(162, 29);
            this.txtMargen.TabIndex = 7;
            this.txtMargen.Text = "0.000000";
            this.txtMargen.Click += new System.EventHandler(this.txtMargen_Click);
            this.txtMargen.TextChanged += new System.EventHandler(this.txtMargen_TextChanged);
            this.txtMargen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMargen_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label16.Location = new System.Drawing.Point(361, 140);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "UNIDAD DE VENTA";
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtNombre.Location = new System.Drawing.Point(373, 88);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(523, 29);
            this.txtNombre.TabIndex = 1;
            this.txtNombre.TextChanged += new System.EventHandler(this.txtNombre_TextChanged);
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // txtPrecio
            // 
            this.txtPrecio.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold);
            this.txtPrecio.Location = new System.Drawing.Point(51, 388);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(162, 39);
            this.txtPrecio.TabIndex = 37;
            this.txtPrecio.TabStop = false;
            this.txtPrecio.Click += new System.EventHandler(this.txtPrecio_Click);
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            // 
            // tpOpcional
            // 
            this.tpOpcional.Controls.Add(this.lbltCostoUnidad);
            this.tpOpcional.Controls.Add(this.lblCostoEntreContenido);
            this.tpOpcional.Controls.Add(this.label2);
            this.tpOpcional.Controls.Add(this.txtIvas);
            this.tpOpcional.Controls.Add(this.txtPrecioSinIva);
            this.tpOpcional.Controls.Add(this.txtImprimirInfoAdicional);
            this.tpOpcional.Controls.Add(this.label23);
            this.tpOpcional.Controls.Add(this.lblSinIva);
            this.tpOpcional.Controls.Add(this.lblCostoUnidad);
            this.tpOpcional.Controls.Add(this.label4);
            this.tpOpcional.Controls.Add(this.txtImpuestos);
            this.tpOpcional.Controls.Add(this.txtCostoUnidadM1);
            this.tpOpcional.Location = new System.Drawing.Point(4, 29);
            this.tpOpcional.Name = "tpOpcional";
            this.tpOpcional.Size = new System.Drawing.Size(946, 544);
            this.tpOpcional.TabIndex = 2;
            this.tpOpcional.Text = "OPCIONAL";
            this.tpOpcional.UseVisualStyleBackColor = true;
            // 
            // lbltCostoUnidad
            // 
            this.lbltCostoUnidad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbltCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbltCostoUnidad.Location = new System.Drawing.Point(54, 144);
            this.lbltCostoUnidad.Name = "lbltCostoUnidad";
            this.lbltCostoUnidad.Size = new System.Drawing.Size(210, 29);
            this.lbltCostoUnidad.TabIndex = 1001;
            this.lbltCostoUnidad.Text = "1.000000";
            this.lbltCostoUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCostoEntreContenido
            // 
            this.lblCostoEntreContenido.AutoSize = true;
            this.lblCostoEntreContenido.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCostoEntreContenido.Location = new System.Drawing.Point(54, 129);
            this.lblCostoEntreContenido.Name = "lblCostoEntreContenido";
            this.lblCostoEntreContenido.Size = new System.Drawing.Size(135, 13);
            this.lblCostoEntreContenido.TabIndex = 1000;
            this.lblCostoEntreContenido.Text = "COSTO / CONTENIDO MC";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(486, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 999;
            this.label2.Text = "IVAS";
            // 
            // txtIvas
            // 
            this.txtIvas.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtIvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIvas.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtIvas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtIvas.Location = new System.Drawing.Point(486, 146);
            this.txtIvas.Name = "txtIvas";
            this.txtIvas.ReadOnly = true;
            this.txtIvas.Size = new System.Drawing.Size(210, 29);
            this.txtIvas.TabIndex = 998;
            this.txtIvas.TabStop = false;
            this.txtIvas.Text = "0.00";
            // 
            // txtPrecioSinIva
            // 
            this.txtPrecioSinIva.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtPrecioSinIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioSinIva.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPrecioSinIva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPrecioSinIva.Location = new System.Drawing.Point(270, 194);
            this.txtPrecioSinIva.Name = "txtPrecioSinIva";
            this.txtPrecioSinIva.ReadOnly = true;
            this.txtPrecioSinIva.Size = new System.Drawing.Size(210, 29);
            this.txtPrecioSinIva.TabIndex = 996;
            this.txtPrecioSinIva.TabStop = false;
            this.txtPrecioSinIva.Text = "0.000000";
            // 
            // txtImprimirInfoAdicional
            // 
            this.txtImprimirInfoAdicional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImprimirInfoAdicional.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtImprimirInfoAdicional.Location = new System.Drawing.Point(58, 59);
            this.txtImprimirInfoAdicional.Name = "txtImprimirInfoAdicional";
            this.txtImprimirInfoAdicional.Size = new System.Drawing.Size(328, 29);
            this.txtImprimirInfoAdicional.TabIndex = 1012;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label23.Location = new System.Drawing.Point(58, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(196, 13);
            this.label23.TabIndex = 1013;
            this.label23.Text = "IMPRIMIR INFORMACION ADICIONAL";
            // 
            // lblSinIva
            // 
            this.lblSinIva.AutoSize = true;
            this.lblSinIva.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblSinIva.Location = new System.Drawing.Point(270, 178);
            this.lblSinIva.Name = "lblSinIva";
            this.lblSinIva.Size = new System.Drawing.Size(128, 13);
            this.lblSinIva.TabIndex = 997;
            this.lblSinIva.Text = "SIN IVA E IMPUESTO MN";
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCostoUnidad.Location = new System.Drawing.Point(270, 130);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.Size = new System.Drawing.Size(134, 13);
            this.lblCostoUnidad.TabIndex = 994;
            this.lblCostoUnidad.Text = "COSTO / CONTENIDO M1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label4.Location = new System.Drawing.Point(486, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 995;
            this.label4.Text = "IMPUESTOS";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestos.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtImpuestos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtImpuestos.Location = new System.Drawing.Point(486, 194);
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Size = new System.Drawing.Size(210, 29);
            this.txtImpuestos.TabIndex = 993;
            this.txtImpuestos.TabStop = false;
            this.txtImpuestos.Text = "0.00";
            // 
            // txtCostoUnidadM1
            // 
            this.txtCostoUnidadM1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtCostoUnidadM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoUnidadM1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCostoUnidadM1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCostoUnidadM1.Location = new System.Drawing.Point(270, 146);
            this.txtCostoUnidadM1.Name = "txtCostoUnidadM1";
            this.txtCostoUnidadM1.ReadOnly = true;
            this.txtCostoUnidadM1.Size = new System.Drawing.Size(210, 29);
            this.txtCostoUnidadM1.TabIndex = 992;
            this.txtCostoUnidadM1.Text = "1.000000";
            // 
            // tpComplementosCfdi
            // 
            this.tpComplementosCfdi.Controls.Add(this.txtCantidadAduana);
            this.tpComplementosCfdi.Controls.Add(this.label35);
            this.tpComplementosCfdi.Controls.Add(this.cbUmAduana);
            this.tpComplementosCfdi.Controls.Add(this.label34);
            this.tpComplementosCfdi.Controls.Add(this.cbMaterialPeligroso);
            this.tpComplementosCfdi.Controls.Add(this.label60);
            this.tpComplementosCfdi.Controls.Add(this.label57);
            this.tpComplementosCfdi.Controls.Add(this.txtEmbalajeClave);
            this.tpComplementosCfdi.Controls.Add(this.label56);
            this.tpComplementosCfdi.Controls.Add(this.txtMaterialPeligrosoClave);
            this.tpComplementosCfdi.Controls.Add(this.label58);
            this.tpComplementosCfdi.Controls.Add(this.txtTipoMateriaClave);
            this.tpComplementosCfdi.Controls.Add(this.label55);
            this.tpComplementosCfdi.Controls.Add(this.txtFraccionArancelariaClave);
            this.tpComplementosCfdi.Controls.Add(this.txtFraccionArancelaria);
            this.tpComplementosCfdi.Controls.Add(this.label54);
            this.tpComplementosCfdi.Controls.Add(this.pbFraccionArancelaria);
            this.tpComplementosCfdi.Controls.Add(this.txtTipoMateria);
            this.tpComplementosCfdi.Controls.Add(this.label36);
            this.tpComplementosCfdi.Controls.Add(this.pbTipoMateria);
            this.tpComplementosCfdi.Controls.Add(this.txtDimensiones);
            this.tpComplementosCfdi.Controls.Add(this.label51);
            this.tpComplementosCfdi.Controls.Add(this.txtEmbalaje);
            this.tpComplementosCfdi.Controls.Add(this.label50);
            this.tpComplementosCfdi.Controls.Add(this.txtMaterialPeligroso);
            this.tpComplementosCfdi.Controls.Add(this.label48);
            this.tpComplementosCfdi.Controls.Add(this.txtPesoKg);
            this.tpComplementosCfdi.Controls.Add(this.label44);
            this.tpComplementosCfdi.Controls.Add(this.pbEmbalaje);
            this.tpComplementosCfdi.Controls.Add(this.pbMaterialPeligroso);
            this.tpComplementosCfdi.Location = new System.Drawing.Point(4, 29);
            this.tpComplementosCfdi.Name = "tpComplementosCfdi";
            this.tpComplementosCfdi.Size = new System.Drawing.Size(946, 544);
            this.tpComplementosCfdi.TabIndex = 1;
            this.tpComplementosCfdi.Text = "COMPLEMENTOS CFDI";
            this.tpComplementosCfdi.UseVisualStyleBackColor = true;
            // 
            // txtCantidadAduana
            // 
            this.txtCantidadAduana.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadAduana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadAduana.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCantidadAduana.Location = new System.Drawing.Point(528, 64);
            this.txtCantidadAduana.Name = "txtCantidadAduana";
            this.txtCantidadAduana.Size = new System.Drawing.Size(150, 29);
            this.txtCantidadAduana.TabIndex = 1048;
            this.txtCantidadAduana.Text = "0";
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label35.Location = new System.Drawing.Point(528, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(108, 13);
            this.label35.TabIndex = 1049;
            this.label35.Text = "CANTIDAD ADUANA";
            // 
            // cbUmAduana
            // 
            this.cbUmAduana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmAduana.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmAduana.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbUmAduana.FormattingEnabled = true;
            this.cbUmAduana.Location = new System.Drawing.Point(272, 63);
            this.cbUmAduana.Name = "cbUmAduana";
            this.cbUmAduana.Size = new System.Drawing.Size(250, 29);
            this.cbUmAduana.TabIndex = 1047;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label34.Location = new System.Drawing.Point(272, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(97, 13);
            this.label34.TabIndex = 1046;
            this.label34.Text = "UNIDAD ADUANA";
            // 
            // cbMaterialPeligroso
            // 
            this.cbMaterialPeligroso.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbMaterialPeligroso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterialPeligroso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMaterialPeligroso.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbMaterialPeligroso.FormattingEnabled = true;
            this.cbMaterialPeligroso.Location = new System.Drawing.Point(56, 63);
            this.cbMaterialPeligroso.Name = "cbMaterialPeligroso";
            this.cbMaterialPeligroso.Size = new System.Drawing.Size(210, 29);
            this.cbMaterialPeligroso.TabIndex = 1044;
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label60.Location = new System.Drawing.Point(56, 47);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(118, 13);
            this.label60.TabIndex = 1045;
            this.label60.Text = "MATERIAL PELIGROSO";
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label57.Location = new System.Drawing.Point(662, 210);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(38, 13);
            this.label57.TabIndex = 1043;
            this.label57.Text = "CLAVE";
            // 
            // txtEmbalajeClave
            // 
            this.txtEmbalajeClave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtEmbalajeClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmbalajeClave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmbalajeClave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEmbalajeClave.Location = new System.Drawing.Point(662, 226);
            this.txtEmbalajeClave.Name = "txtEmbalajeClave";
            this.txtEmbalajeClave.ReadOnly = true;
            this.txtEmbalajeClave.Size = new System.Drawing.Size(150, 29);
            this.txtEmbalajeClave.TabIndex = 1042;
            this.txtEmbalajeClave.TabStop = false;
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label56.Location = new System.Drawing.Point(662, 162);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(38, 13);
            this.label56.TabIndex = 1041;
            this.label56.Text = "CLAVE";
            // 
            // txtMaterialPeligrosoClave
            // 
            this.txtMaterialPeligrosoClave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMaterialPeligrosoClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterialPeligrosoClave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaterialPeligrosoClave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMaterialPeligrosoClave.Location = new System.Drawing.Point(662, 178);
            this.txtMaterialPeligrosoClave.Name = "txtMaterialPeligrosoClave";
            this.txtMaterialPeligrosoClave.ReadOnly = true;
            this.txtMaterialPeligrosoClave.Size = new System.Drawing.Size(150, 29);
            this.txtMaterialPeligrosoClave.TabIndex = 1040;
            this.txtMaterialPeligrosoClave.TabStop = false;
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label58.Location = new System.Drawing.Point(662, 258);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(38, 13);
            this.label58.TabIndex = 1039;
            this.label58.Text = "CLAVE";
            // 
            // txtTipoMateriaClave
            // 
            this.txtTipoMateriaClave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTipoMateriaClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoMateriaClave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTipoMateriaClave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTipoMateriaClave.Location = new System.Drawing.Point(662, 274);
            this.txtTipoMateriaClave.Name = "txtTipoMateriaClave";
            this.txtTipoMateriaClave.ReadOnly = true;
            this.txtTipoMateriaClave.Size = new System.Drawing.Size(150, 29);
            this.txtTipoMateriaClave.TabIndex = 1038;
            this.txtTipoMateriaClave.TabStop = false;
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label55.Location = new System.Drawing.Point(662, 306);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(38, 13);
            this.label55.TabIndex = 1037;
            this.label55.Text = "CLAVE";
            // 
            // txtFraccionArancelariaClave
            // 
            this.txtFraccionArancelariaClave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFraccionArancelariaClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFraccionArancelariaClave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFraccionArancelariaClave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFraccionArancelariaClave.Location = new System.Drawing.Point(662, 322);
            this.txtFraccionArancelariaClave.Name = "txtFraccionArancelariaClave";
            this.txtFraccionArancelariaClave.ReadOnly = true;
            this.txtFraccionArancelariaClave.Size = new System.Drawing.Size(150, 29);
            this.txtFraccionArancelariaClave.TabIndex = 1036;
            this.txtFraccionArancelariaClave.TabStop = false;
            // 
            // txtFraccionArancelaria
            // 
            this.txtFraccionArancelaria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFraccionArancelaria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFraccionArancelaria.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFraccionArancelaria.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFraccionArancelaria.Location = new System.Drawing.Point(56, 322);
            this.txtFraccionArancelaria.Multiline = true;
            this.txtFraccionArancelaria.Name = "txtFraccionArancelaria";
            this.txtFraccionArancelaria.ReadOnly = true;
            this.txtFraccionArancelaria.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFraccionArancelaria.ShortcutsEnabled = false;
            this.txtFraccionArancelaria.Size = new System.Drawing.Size(600, 150);
            this.txtFraccionArancelaria.TabIndex = 1034;
            this.txtFraccionArancelaria.TabStop = false;
            // 
            // label54
            // 
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label54.Location = new System.Drawing.Point(56, 306);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(135, 13);
            this.label54.TabIndex = 1033;
            this.label54.Text = "FRACCION ARANCELARIA";
            // 
            // pbFraccionArancelaria
            // 
            this.pbFraccionArancelaria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbFraccionArancelaria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFraccionArancelaria.ErrorImage = null;
            this.pbFraccionArancelaria.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbFraccionArancelaria.InitialImage = null;
            this.pbFraccionArancelaria.Location = new System.Drawing.Point(818, 319);
            this.pbFraccionArancelaria.Name = "pbFraccionArancelaria";
            this.pbFraccionArancelaria.Size = new System.Drawing.Size(32, 32);
            this.pbFraccionArancelaria.TabIndex = 1035;
            this.pbFraccionArancelaria.TabStop = false;
            this.pbFraccionArancelaria.Click += new System.EventHandler(this.pbFraccionArancelaria_Click);
            // 
            // txtTipoMateria
            // 
            this.txtTipoMateria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTipoMateria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoMateria.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTipoMateria.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTipoMateria.Location = new System.Drawing.Point(56, 274);
            this.txtTipoMateria.Name = "txtTipoMateria";
            this.txtTipoMateria.ReadOnly = true;
            this.txtTipoMateria.Size = new System.Drawing.Size(600, 29);
            this.txtTipoMateria.TabIndex = 1031;
            this.txtTipoMateria.TabStop = false;
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label36.Location = new System.Drawing.Point(56, 258);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 13);
            this.label36.TabIndex = 1030;
            this.label36.Text = "TIPO MATERIA";
            // 
            // pbTipoMateria
            // 
            this.pbTipoMateria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbTipoMateria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTipoMateria.ErrorImage = null;
            this.pbTipoMateria.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbTipoMateria.InitialImage = null;
            this.pbTipoMateria.Location = new System.Drawing.Point(818, 271);
            this.pbTipoMateria.Name = "pbTipoMateria";
            this.pbTipoMateria.Size = new System.Drawing.Size(32, 32);
            this.pbTipoMateria.TabIndex = 1032;
            this.pbTipoMateria.TabStop = false;
            this.pbTipoMateria.Click += new System.EventHandler(this.pbTipoMateria_Click);
            // 
            // txtDimensiones
            // 
            this.txtDimensiones.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDimensiones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDimensiones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDimensiones.Location = new System.Drawing.Point(272, 116);
            this.txtDimensiones.Name = "txtDimensiones";
            this.txtDimensiones.Size = new System.Drawing.Size(250, 29);
            this.txtDimensiones.TabIndex = 1026;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label51.Location = new System.Drawing.Point(272, 100);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 13);
            this.label51.TabIndex = 1027;
            this.label51.Text = "DIMENSIONES";
            // 
            // txtEmbalaje
            // 
            this.txtEmbalaje.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtEmbalaje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmbalaje.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmbalaje.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEmbalaje.Location = new System.Drawing.Point(56, 226);
            this.txtEmbalaje.Name = "txtEmbalaje";
            this.txtEmbalaje.ReadOnly = true;
            this.txtEmbalaje.Size = new System.Drawing.Size(600, 29);
            this.txtEmbalaje.TabIndex = 1024;
            this.txtEmbalaje.TabStop = false;
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label50.Location = new System.Drawing.Point(56, 210);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(60, 13);
            this.label50.TabIndex = 1023;
            this.label50.Text = "EMBALAJE";
            // 
            // txtMaterialPeligroso
            // 
            this.txtMaterialPeligroso.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMaterialPeligroso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterialPeligroso.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaterialPeligroso.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMaterialPeligroso.Location = new System.Drawing.Point(56, 178);
            this.txtMaterialPeligroso.Name = "txtMaterialPeligroso";
            this.txtMaterialPeligroso.ReadOnly = true;
            this.txtMaterialPeligroso.Size = new System.Drawing.Size(600, 29);
            this.txtMaterialPeligroso.TabIndex = 1021;
            this.txtMaterialPeligroso.TabStop = false;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label48.Location = new System.Drawing.Point(56, 162);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(191, 13);
            this.label48.TabIndex = 1020;
            this.label48.Text = "MATERIAL PELIGROSO DESCRIPCION";
            // 
            // txtPesoKg
            // 
            this.txtPesoKg.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPesoKg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPesoKg.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPesoKg.Location = new System.Drawing.Point(56, 116);
            this.txtPesoKg.Name = "txtPesoKg";
            this.txtPesoKg.Size = new System.Drawing.Size(210, 29);
            this.txtPesoKg.TabIndex = 1016;
            this.txtPesoKg.Text = "0";
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label44.Location = new System.Drawing.Point(56, 100);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(68, 13);
            this.label44.TabIndex = 1017;
            this.label44.Text = "PESO EN KG";
            // 
            // pbEmbalaje
            // 
            this.pbEmbalaje.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbEmbalaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEmbalaje.ErrorImage = null;
            this.pbEmbalaje.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbEmbalaje.InitialImage = null;
            this.pbEmbalaje.Location = new System.Drawing.Point(818, 223);
            this.pbEmbalaje.Name = "pbEmbalaje";
            this.pbEmbalaje.Size = new System.Drawing.Size(32, 32);
            this.pbEmbalaje.TabIndex = 1025;
            this.pbEmbalaje.TabStop = false;
            this.pbEmbalaje.Click += new System.EventHandler(this.pbEmbalaje_Click);
            // 
            // pbMaterialPeligroso
            // 
            this.pbMaterialPeligroso.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbMaterialPeligroso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMaterialPeligroso.ErrorImage = null;
            this.pbMaterialPeligroso.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbMaterialPeligroso.InitialImage = null;
            this.pbMaterialPeligroso.Location = new System.Drawing.Point(818, 175);
            this.pbMaterialPeligroso.Name = "pbMaterialPeligroso";
            this.pbMaterialPeligroso.Size = new System.Drawing.Size(32, 32);
            this.pbMaterialPeligroso.TabIndex = 1022;
            this.pbMaterialPeligroso.TabStop = false;
            this.pbMaterialPeligroso.Click += new System.EventHandler(this.pbMaterialPeligroso_Click);
            // 
            // tpComisiones
            // 
            this.tpComisiones.Controls.Add(this.label40);
            this.tpComisiones.Controls.Add(this.cbTipoComision);
            this.tpComisiones.Controls.Add(this.label42);
            this.tpComisiones.Controls.Add(this.txtComisionVenta);
            this.tpComisiones.Controls.Add(this.pbComisionable);
            this.tpComisiones.Controls.Add(this.label1);
            this.tpComisiones.Location = new System.Drawing.Point(4, 29);
            this.tpComisiones.Name = "tpComisiones";
            this.tpComisiones.Size = new System.Drawing.Size(946, 544);
            this.tpComisiones.TabIndex = 3;
            this.tpComisiones.Text = "COMISIONES";
            this.tpComisiones.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label40.Location = new System.Drawing.Point(80, 169);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 13);
            this.label40.TabIndex = 1001;
            this.label40.Text = "TIPO COMISION";
            // 
            // cbTipoComision
            // 
            this.cbTipoComision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoComision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoComision.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbTipoComision.FormattingEnabled = true;
            this.cbTipoComision.Location = new System.Drawing.Point(80, 185);
            this.cbTipoComision.Name = "cbTipoComision";
            this.cbTipoComision.Size = new System.Drawing.Size(400, 29);
            this.cbTipoComision.TabIndex = 1002;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label42.Location = new System.Drawing.Point(80, 102);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(97, 13);
            this.label42.TabIndex = 1000;
            this.label42.Text = "COMISION VENTA";
            // 
            // txtComisionVenta
            // 
            this.txtComisionVenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComisionVenta.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtComisionVenta.Location = new System.Drawing.Point(80, 118);
            this.txtComisionVenta.Name = "txtComisionVenta";
            this.txtComisionVenta.Size = new System.Drawing.Size(100, 33);
            this.txtComisionVenta.TabIndex = 999;
            this.txtComisionVenta.Text = "0";
            // 
            // pbComisionable
            // 
            this.pbComisionable.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComisionable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComisionable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComisionable.ErrorImage = null;
            this.pbComisionable.InitialImage = null;
            this.pbComisionable.Location = new System.Drawing.Point(80, 55);
            this.pbComisionable.Name = "pbComisionable";
            this.pbComisionable.Size = new System.Drawing.Size(32, 32);
            this.pbComisionable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComisionable.TabIndex = 969;
            this.pbComisionable.TabStop = false;
            this.pbComisionable.Click += new System.EventHandler(this.PbComisionable_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.Location = new System.Drawing.Point(118, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 21);
            this.label1.TabIndex = 970;
            this.label1.Text = "COMISIONABLE";
            // 
            // tpDiversos
            // 
            this.tpDiversos.Controls.Add(this.label26);
            this.tpDiversos.Controls.Add(this.txtPorcientoEspecial);
            this.tpDiversos.Location = new System.Drawing.Point(4, 29);
            this.tpDiversos.Name = "tpDiversos";
            this.tpDiversos.Size = new System.Drawing.Size(946, 544);
            this.tpDiversos.TabIndex = 4;
            this.tpDiversos.Text = "DIVERSOS";
            this.tpDiversos.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label26.Location = new System.Drawing.Point(109, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 13);
            this.label26.TabIndex = 1008;
            this.label26.Text = "PORCIENTO ESPECIAL";
            // 
            // txtPorcientoEspecial
            // 
            this.txtPorcientoEspecial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPorcientoEspecial.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPorcientoEspecial.Location = new System.Drawing.Point(109, 60);
            this.txtPorcientoEspecial.Name = "txtPorcientoEspecial";
            this.txtPorcientoEspecial.Size = new System.Drawing.Size(150, 29);
            this.txtPorcientoEspecial.TabIndex = 1007;
            this.txtPorcientoEspecial.Text = "0";
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            this.colorDialog1.ShowHelp = true;
            this.colorDialog1.SolidColorOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblArticuloPater);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 50);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // lblArticuloPater
            // 
            this.lblArticuloPater.AutoSize = true;
            this.lblArticuloPater.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblArticuloPater.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblArticuloPater.Location = new System.Drawing.Point(8, 15);
            this.lblArticuloPater.Name = "lblArticuloPater";
            this.lblArticuloPater.Size = new System.Drawing.Size(159, 25);
            this.lblArticuloPater.TabIndex = 131;
            this.lblArticuloPater.Text = "ARTICULO PATER";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblPaquete);
            this.groupBox3.Location = new System.Drawing.Point(468, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(504, 50);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // lblPaquete
            // 
            this.lblPaquete.AutoSize = true;
            this.lblPaquete.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblPaquete.ForeColor = System.Drawing.Color.Green;
            this.lblPaquete.Location = new System.Drawing.Point(8, 15);
            this.lblPaquete.Name = "lblPaquete";
            this.lblPaquete.Size = new System.Drawing.Size(92, 25);
            this.lblPaquete.TabIndex = 131;
            this.lblPaquete.Text = "PAQUETE";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.btnGuardar);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 342;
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
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label64.Location = new System.Drawing.Point(453, 720);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(175, 21);
            this.label64.TabIndex = 1041;
            this.label64.Text = "IMPRIMIR EN ETIQUETA";
            // 
            // pbImprimirEnEtiqueta
            // 
            this.pbImprimirEnEtiqueta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirEnEtiqueta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirEnEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirEnEtiqueta.ErrorImage = null;
            this.pbImprimirEnEtiqueta.InitialImage = null;
            this.pbImprimirEnEtiqueta.Location = new System.Drawing.Point(415, 714);
            this.pbImprimirEnEtiqueta.Name = "pbImprimirEnEtiqueta";
            this.pbImprimirEnEtiqueta.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirEnEtiqueta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirEnEtiqueta.TabIndex = 1040;
            this.pbImprimirEnEtiqueta.TabStop = false;
            this.pbImprimirEnEtiqueta.Click += new System.EventHandler(this.pbImprimirEnEtiqueta_Click);
            // 
            // frmEditarArticulosPaquetes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 729);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frmEditarArticulosPaquetes";
            ShowInTaskbar = false;
            this.Text = "NUEVO PAQUETE";
            Load += new System.EventHandler(this.FrmEditarArticulosPaquetes_Load);
            Shown += new System.EventHandler(this.FrmEditarArticulosPaquetes_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditarArticulosPaquetes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulo.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarFactor4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFavorito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoPermitirDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioAbierto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescripcionAbierta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequiereAutorizacion)).EndInit();
            this.tpOpcional.ResumeLayout(false);
            this.tpOpcional.PerformLayout();
            this.tpComplementosCfdi.ResumeLayout(false);
            this.tpComplementosCfdi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFraccionArancelaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoMateria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmbalaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaterialPeligroso)).EndInit();
            this.tpComisiones.ResumeLayout(false);
            this.tpComisiones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbComisionable)).EndInit();
            this.tpDiversos.ResumeLayout(false);
            this.tpDiversos.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirEnEtiqueta)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
