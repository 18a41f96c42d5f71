namespace Versatil
{
    partial class frmEditarArticulosPrecio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosPrecio));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticuloReq = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblVenderEnM2 = new System.Windows.Forms.Label();
            this.cbTipoRedondeo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbVenderEnM2 = new System.Windows.Forms.PictureBox();
            this.pbMismoPrecio = new System.Windows.Forms.PictureBox();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.dgvcSelSucImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCostoCompraM1 = new System.Windows.Forms.TextBox();
            this.lblCostoCompraM1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTipoPrecio = new System.Windows.Forms.Label();
            this.txtPrecioM1 = new System.Windows.Forms.TextBox();
            this.txtCostoCompra = new System.Windows.Forms.TextBox();
            this.lblPrecioVentaM1 = new System.Windows.Forms.Label();
            this.pbPrecioM1 = new System.Windows.Forms.PictureBox();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.pbCompraM1 = new System.Windows.Forms.PictureBox();
            this.txtPrecioFuturoM1 = new System.Windows.Forms.TextBox();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.lblPrecioFuturoM1 = new System.Windows.Forms.Label();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.pbPrecioFuturoM1 = new System.Windows.Forms.PictureBox();
            this.cbUmVenta = new System.Windows.Forms.ComboBox();
            this.lblMargen = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMargen = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCostoCompra = new System.Windows.Forms.Label();
            this.pbCompra = new System.Windows.Forms.PictureBox();
            this.pbPrecio = new System.Windows.Forms.PictureBox();
            this.cbUmCompra = new System.Windows.Forms.ComboBox();
            this.txtPrecioFuturo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPrecioFuturo = new System.Windows.Forms.Label();
            this.pbPrecioFuturo = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tpArticulo = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbUmVenta2 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lbltCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoEntreContenido = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtIvas = new System.Windows.Forms.TextBox();
            this.txtPrecioSinIva = new System.Windows.Forms.TextBox();
            this.lblSinIva = new System.Windows.Forms.Label();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.txtCostoUnidadM1 = new System.Windows.Forms.TextBox();
            this.cbHorario = new System.Windows.Forms.ComboBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombreMaster = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArtId = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticuloReq.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturoM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturo)).BeginInit();
            this.tpArticulo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(9, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 530);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticuloReq);
            this.tabControl1.Controls.Add(this.tpArticulo);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 511);
            this.tabControl1.TabIndex = 19;
            // 
            // tpArticuloReq
            // 
            this.tpArticuloReq.Controls.Add(this.flowLayoutPanel2);
            this.tpArticuloReq.Location = new System.Drawing.Point(4, 29);
            this.tpArticuloReq.Name = "tpArticuloReq";
            this.tpArticuloReq.Size = new System.Drawing.Size(946, 478);
            this.tpArticuloReq.TabIndex = 10;
            this.tpArticuloReq.Text = "ARTICULO";
            this.tpArticuloReq.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.panel2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(940, 472);
            this.flowLayoutPanel2.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.Controls.Add(this.lblArtId);
            this.panel2.Controls.Add(this.lblVenderEnM2);
            this.panel2.Controls.Add(this.cbTipoRedondeo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.pbVenderEnM2);
            this.panel2.Controls.Add(this.pbMismoPrecio);
            this.panel2.Controls.Add(this.dgvSucursales);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtCostoCompraM1);
            this.panel2.Controls.Add(this.lblCostoCompraM1);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.txtPrecioM1);
            this.panel2.Controls.Add(this.txtCostoCompra);
            this.panel2.Controls.Add(this.lblPrecioVentaM1);
            this.panel2.Controls.Add(this.pbPrecioM1);
            this.panel2.Controls.Add(this.txtPrecio);
            this.panel2.Controls.Add(this.pbCompraM1);
            this.panel2.Controls.Add(this.txtPrecioFuturoM1);
            this.panel2.Controls.Add(this.txtContenido);
            this.panel2.Controls.Add(this.lblPrecioFuturoM1);
            this.panel2.Controls.Add(this.lblPrecioVenta);
            this.panel2.Controls.Add(this.pbPrecioFuturoM1);
            this.panel2.Controls.Add(this.cbUmVenta);
            this.panel2.Controls.Add(this.lblMargen);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMargen);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.lblCostoCompra);
            this.panel2.Controls.Add(this.pbCompra);
            this.panel2.Controls.Add(this.pbPrecio);
            this.panel2.Controls.Add(this.cbUmCompra);
            this.panel2.Controls.Add(this.txtPrecioFuturo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.lblPrecioFuturo);
            this.panel2.Controls.Add(this.pbPrecioFuturo);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.txtTipoCambio);
            this.panel2.Controls.Add(this.cbMoneda);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 900);
            this.panel2.TabIndex = 0;
            // 
            // lblVenderEnM2
            // 
            this.lblVenderEnM2.AutoSize = true;
            this.lblVenderEnM2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenderEnM2.Location = new System.Drawing.Point(310, 392);
            this.lblVenderEnM2.Name = "lblVenderEnM2";
            this.lblVenderEnM2.Size = new System.Drawing.Size(120, 21);
            this.lblVenderEnM2.TabIndex = 1005;
            this.lblVenderEnM2.Text = "VENDER EN M2";
            // 
            // cbTipoRedondeo
            // 
            this.cbTipoRedondeo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbTipoRedondeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoRedondeo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoRedondeo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoRedondeo.FormattingEnabled = true;
            this.cbTipoRedondeo.Location = new System.Drawing.Point(534, 90);
            this.cbTipoRedondeo.Name = "cbTipoRedondeo";
            this.cbTipoRedondeo.Size = new System.Drawing.Size(364, 29);
            this.cbTipoRedondeo.TabIndex = 1008;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(534, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 1007;
            this.label6.Text = "TIPO REDONDEO";
            // 
            // pbVenderEnM2
            // 
            this.pbVenderEnM2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVenderEnM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderEnM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderEnM2.ErrorImage = null;
            this.pbVenderEnM2.InitialImage = null;
            this.pbVenderEnM2.Location = new System.Drawing.Point(272, 386);
            this.pbVenderEnM2.Name = "pbVenderEnM2";
            this.pbVenderEnM2.Size = new System.Drawing.Size(32, 32);
            this.pbVenderEnM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVenderEnM2.TabIndex = 1004;
            this.pbVenderEnM2.TabStop = false;
            this.pbVenderEnM2.Click += new System.EventHandler(this.pbVenderEnM2_Click);
            // 
            // pbMismoPrecio
            // 
            this.pbMismoPrecio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoPrecio.ErrorImage = null;
            this.pbMismoPrecio.InitialImage = null;
            this.pbMismoPrecio.Location = new System.Drawing.Point(13, 386);
            this.pbMismoPrecio.Name = "pbMismoPrecio";
            this.pbMismoPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbMismoPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMismoPrecio.TabIndex = 956;
            this.pbMismoPrecio.TabStop = false;
            this.pbMismoPrecio.Click += new System.EventHandler(this.pbMismoPrecio_Click);
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSucursales.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSucursales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSucursales.Location = new System.Drawing.Point(13, 424);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new System.Drawing.Size(459, 200);
            this.dgvSucursales.TabIndex = 988;
            this.dgvSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 50;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSucursales.HeaderText = "SUCURSALES";
            this.dgvcSucursales.MinimumWidth = 320;
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            this.dgvcSucursales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursales.Width = 320;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "seleccion int";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(51, 394);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(204, 17);
            this.label10.TabIndex = 957;
            this.label10.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // txtCostoCompraM1
            // 
            this.txtCostoCompraM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoCompraM1.Location = new System.Drawing.Point(272, 155);
            this.txtCostoCompraM1.Name = "txtCostoCompraM1";
            this.txtCostoCompraM1.Size = new System.Drawing.Size(200, 29);
            this.txtCostoCompraM1.TabIndex = 984;
            this.txtCostoCompraM1.TabStop = false;
            this.txtCostoCompraM1.Text = "1.000000";
            this.txtCostoCompraM1.Visible = false;
            this.txtCostoCompraM1.Click += new System.EventHandler(this.txtCostoCompraM1_Click);
            this.txtCostoCompraM1.TextChanged += new System.EventHandler(this.txtCostoCompraM1_TextChanged);
            // 
            // lblCostoCompraM1
            // 
            this.lblCostoCompraM1.AutoSize = true;
            this.lblCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoCompraM1.Location = new System.Drawing.Point(272, 139);
            this.lblCostoCompraM1.Name = "lblCostoCompraM1";
            this.lblCostoCompraM1.Size = new System.Drawing.Size(116, 13);
            this.lblCostoCompraM1.TabIndex = 985;
            this.lblCostoCompraM1.Text = "COSTO UNITARIO M1";
            this.lblCostoCompraM1.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.lblTipoPrecio);
            this.groupBox4.Location = new System.Drawing.Point(13, 79);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(512, 40);
            this.groupBox4.TabIndex = 998;
            this.groupBox4.TabStop = false;
            // 
            // lblTipoPrecio
            // 
            this.lblTipoPrecio.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPrecio.ForeColor = System.Drawing.Color.Green;
            this.lblTipoPrecio.Location = new System.Drawing.Point(7, 10);
            this.lblTipoPrecio.Name = "lblTipoPrecio";
            this.lblTipoPrecio.Size = new System.Drawing.Size(499, 25);
            this.lblTipoPrecio.TabIndex = 131;
            this.lblTipoPrecio.Text = "ARTICULO";
            this.lblTipoPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPrecioM1
            // 
            this.txtPrecioM1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecioM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioM1.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioM1.Location = new System.Drawing.Point(272, 257);
            this.txtPrecioM1.Name = "txtPrecioM1";
            this.txtPrecioM1.Size = new System.Drawing.Size(200, 39);
            this.txtPrecioM1.TabIndex = 986;
            this.txtPrecioM1.TabStop = false;
            this.txtPrecioM1.Visible = false;
            this.txtPrecioM1.Click += new System.EventHandler(this.txtPrecioM1_Click);
            this.txtPrecioM1.TextChanged += new System.EventHandler(this.txtPrecioM1_TextChanged);
            // 
            // txtCostoCompra
            // 
            this.txtCostoCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoCompra.Location = new System.Drawing.Point(51, 155);
            this.txtCostoCompra.Name = "txtCostoCompra";
            this.txtCostoCompra.Size = new System.Drawing.Size(162, 29);
            this.txtCostoCompra.TabIndex = 5;
            this.txtCostoCompra.TabStop = false;
            this.txtCostoCompra.Text = "1.000000";
            this.txtCostoCompra.Click += new System.EventHandler(this.txtCostoCompra_Click);
            this.txtCostoCompra.TextChanged += new System.EventHandler(this.txtCostoPresentacion_TextChanged);
            this.txtCostoCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoPresentacion_KeyDown);
            // 
            // lblPrecioVentaM1
            // 
            this.lblPrecioVentaM1.AutoSize = true;
            this.lblPrecioVentaM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioVentaM1.Location = new System.Drawing.Point(272, 241);
            this.lblPrecioVentaM1.Name = "lblPrecioVentaM1";
            this.lblPrecioVentaM1.Size = new System.Drawing.Size(65, 13);
            this.lblPrecioVentaM1.TabIndex = 987;
            this.lblPrecioVentaM1.Text = "PRECIO M1";
            this.lblPrecioVentaM1.Visible = false;
            // 
            // pbPrecioM1
            // 
            this.pbPrecioM1.ErrorImage = null;
            this.pbPrecioM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecioM1.InitialImage = null;
            this.pbPrecioM1.Location = new System.Drawing.Point(234, 260);
            this.pbPrecioM1.Name = "pbPrecioM1";
            this.pbPrecioM1.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioM1.TabIndex = 990;
            this.pbPrecioM1.TabStop = false;
            this.pbPrecioM1.Visible = false;
            // 
            // txtPrecio
            // 
            this.txtPrecio.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecio.Location = new System.Drawing.Point(51, 257);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(162, 39);
            this.txtPrecio.TabIndex = 37;
            this.txtPrecio.TabStop = false;
            this.txtPrecio.Click += new System.EventHandler(this.txtPrecio_Click);
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            // 
            // pbCompraM1
            // 
            this.pbCompraM1.ErrorImage = null;
            this.pbCompraM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompraM1.InitialImage = null;
            this.pbCompraM1.Location = new System.Drawing.Point(234, 152);
            this.pbCompraM1.Name = "pbCompraM1";
            this.pbCompraM1.Size = new System.Drawing.Size(32, 32);
            this.pbCompraM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompraM1.TabIndex = 991;
            this.pbCompraM1.TabStop = false;
            this.pbCompraM1.Visible = false;
            // 
            // txtPrecioFuturoM1
            // 
            this.txtPrecioFuturoM1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecioFuturoM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioFuturoM1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioFuturoM1.Location = new System.Drawing.Point(272, 334);
            this.txtPrecioFuturoM1.Name = "txtPrecioFuturoM1";
            this.txtPrecioFuturoM1.Size = new System.Drawing.Size(200, 29);
            this.txtPrecioFuturoM1.TabIndex = 994;
            this.txtPrecioFuturoM1.TabStop = false;
            this.txtPrecioFuturoM1.Text = "0";
            this.txtPrecioFuturoM1.Click += new System.EventHandler(this.txtPrecioNuevoM1_Click);
            this.txtPrecioFuturoM1.TextChanged += new System.EventHandler(this.txtPrecioNuevoM1_TextChanged);
            // 
            // txtContenido
            // 
            this.txtContenido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContenido.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContenido.Location = new System.Drawing.Point(219, 34);
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.Size = new System.Drawing.Size(150, 29);
            this.txtContenido.TabIndex = 3;
            this.txtContenido.TabStop = false;
            this.txtContenido.Text = "1";
            this.txtContenido.TextChanged += new System.EventHandler(this.txtContenido_TextChanged);
            this.txtContenido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContenido_KeyDown);
            // 
            // lblPrecioFuturoM1
            // 
            this.lblPrecioFuturoM1.AutoSize = true;
            this.lblPrecioFuturoM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioFuturoM1.Location = new System.Drawing.Point(272, 318);
            this.lblPrecioFuturoM1.Name = "lblPrecioFuturoM1";
            this.lblPrecioFuturoM1.Size = new System.Drawing.Size(111, 13);
            this.lblPrecioFuturoM1.TabIndex = 995;
            this.lblPrecioFuturoM1.Text = "PRECIO FUTURO M1";
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.AutoSize = true;
            this.lblPrecioVenta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioVenta.Location = new System.Drawing.Point(51, 241);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(45, 13);
            this.lblPrecioVenta.TabIndex = 38;
            this.lblPrecioVenta.Text = "PRECIO";
            // 
            // pbPrecioFuturoM1
            // 
            this.pbPrecioFuturoM1.ErrorImage = null;
            this.pbPrecioFuturoM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecioFuturoM1.InitialImage = null;
            this.pbPrecioFuturoM1.Location = new System.Drawing.Point(234, 331);
            this.pbPrecioFuturoM1.Name = "pbPrecioFuturoM1";
            this.pbPrecioFuturoM1.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioFuturoM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioFuturoM1.TabIndex = 997;
            this.pbPrecioFuturoM1.TabStop = false;
            // 
            // cbUmVenta
            // 
            this.cbUmVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUmVenta.FormattingEnabled = true;
            this.cbUmVenta.Location = new System.Drawing.Point(375, 34);
            this.cbUmVenta.Name = "cbUmVenta";
            this.cbUmVenta.Size = new System.Drawing.Size(150, 29);
            this.cbUmVenta.TabIndex = 944;
            this.cbUmVenta.SelectedValueChanged += new System.EventHandler(this.cbUmVenta_SelectedValueChanged);
            this.cbUmVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmVenta_KeyDown);
            // 
            // lblMargen
            // 
            this.lblMargen.AutoSize = true;
            this.lblMargen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargen.Location = new System.Drawing.Point(51, 191);
            this.lblMargen.Name = "lblMargen";
            this.lblMargen.Size = new System.Drawing.Size(56, 13);
            this.lblMargen.TabIndex = 32;
            this.lblMargen.Text = "MARGEN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(13, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "UNIDAD DE COMPRA";
            // 
            // txtMargen
            // 
            this.txtMargen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMargen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargen.Location = new System.Drawing.Point(51, 207);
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
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(375, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "UNIDAD DE VENTA";
            // 
            // lblCostoCompra
            // 
            this.lblCostoCompra.AutoSize = true;
            this.lblCostoCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoCompra.Location = new System.Drawing.Point(51, 139);
            this.lblCostoCompra.Name = "lblCostoCompra";
            this.lblCostoCompra.Size = new System.Drawing.Size(96, 13);
            this.lblCostoCompra.TabIndex = 30;
            this.lblCostoCompra.Text = "COSTO UNITARIO";
            // 
            // pbCompra
            // 
            this.pbCompra.ErrorImage = null;
            this.pbCompra.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompra.InitialImage = null;
            this.pbCompra.Location = new System.Drawing.Point(13, 152);
            this.pbCompra.Name = "pbCompra";
            this.pbCompra.Size = new System.Drawing.Size(32, 32);
            this.pbCompra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompra.TabIndex = 988;
            this.pbCompra.TabStop = false;
            // 
            // pbPrecio
            // 
            this.pbPrecio.ErrorImage = null;
            this.pbPrecio.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecio.InitialImage = null;
            this.pbPrecio.Location = new System.Drawing.Point(13, 260);
            this.pbPrecio.Name = "pbPrecio";
            this.pbPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecio.TabIndex = 989;
            this.pbPrecio.TabStop = false;
            // 
            // cbUmCompra
            // 
            this.cbUmCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmCompra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUmCompra.FormattingEnabled = true;
            this.cbUmCompra.Location = new System.Drawing.Point(13, 34);
            this.cbUmCompra.Name = "cbUmCompra";
            this.cbUmCompra.Size = new System.Drawing.Size(200, 29);
            this.cbUmCompra.TabIndex = 2;
            this.cbUmCompra.SelectedValueChanged += new System.EventHandler(this.cbUmCompra_SelectedValueChanged);
            this.cbUmCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUmCompra_KeyDown);
            // 
            // txtPrecioFuturo
            // 
            this.txtPrecioFuturo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecioFuturo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioFuturo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioFuturo.Location = new System.Drawing.Point(51, 334);
            this.txtPrecioFuturo.Name = "txtPrecioFuturo";
            this.txtPrecioFuturo.Size = new System.Drawing.Size(162, 29);
            this.txtPrecioFuturo.TabIndex = 992;
            this.txtPrecioFuturo.TabStop = false;
            this.txtPrecioFuturo.Text = "0";
            this.txtPrecioFuturo.Click += new System.EventHandler(this.txtPrecioNuevo_Click);
            this.txtPrecioFuturo.TextChanged += new System.EventHandler(this.txtPrecioNuevo_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(219, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "CONTENIDO";
            // 
            // lblPrecioFuturo
            // 
            this.lblPrecioFuturo.AutoSize = true;
            this.lblPrecioFuturo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioFuturo.Location = new System.Drawing.Point(51, 318);
            this.lblPrecioFuturo.Name = "lblPrecioFuturo";
            this.lblPrecioFuturo.Size = new System.Drawing.Size(91, 13);
            this.lblPrecioFuturo.TabIndex = 993;
            this.lblPrecioFuturo.Text = "PRECIO FUTURO";
            // 
            // pbPrecioFuturo
            // 
            this.pbPrecioFuturo.ErrorImage = null;
            this.pbPrecioFuturo.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecioFuturo.InitialImage = null;
            this.pbPrecioFuturo.Location = new System.Drawing.Point(13, 331);
            this.pbPrecioFuturo.Name = "pbPrecioFuturo";
            this.pbPrecioFuturo.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioFuturo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioFuturo.TabIndex = 996;
            this.pbPrecioFuturo.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(690, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(116, 13);
            this.label20.TabIndex = 948;
            this.label20.Text = "TIPO CAMBIO VENTA";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoCambio.Location = new System.Drawing.Point(690, 34);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(208, 29);
            this.txtTipoCambio.TabIndex = 947;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            this.txtTipoCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoCambio_KeyDown);
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(534, 34);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(150, 29);
            this.cbMoneda.TabIndex = 956;
            this.cbMoneda.SelectedValueChanged += new System.EventHandler(this.cbMoneda_SelectedValueChanged);
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(534, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 13);
            this.label19.TabIndex = 945;
            this.label19.Text = "MONEDA COMPRA";
            // 
            // tpArticulo
            // 
            this.tpArticulo.Controls.Add(this.flowLayoutPanel1);
            this.tpArticulo.ImageKey = "productos32.png";
            this.tpArticulo.Location = new System.Drawing.Point(4, 29);
            this.tpArticulo.Name = "tpArticulo";
            this.tpArticulo.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulo.Size = new System.Drawing.Size(946, 478);
            this.tpArticulo.TabIndex = 0;
            this.tpArticulo.Text = "OPCIONAL";
            this.tpArticulo.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(934, 453);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cbUmVenta2);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.lbltCostoUnidad);
            this.panel1.Controls.Add(this.lblCostoEntreContenido);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtIvas);
            this.panel1.Controls.Add(this.txtPrecioSinIva);
            this.panel1.Controls.Add(this.lblSinIva);
            this.panel1.Controls.Add(this.lblCostoUnidad);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtImpuestos);
            this.panel1.Controls.Add(this.txtCostoUnidadM1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 400);
            this.panel1.TabIndex = 0;
            // 
            // cbUmVenta2
            // 
            this.cbUmVenta2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUmVenta2.FormattingEnabled = true;
            this.cbUmVenta2.Location = new System.Drawing.Point(25, 37);
            this.cbUmVenta2.Name = "cbUmVenta2";
            this.cbUmVenta2.Size = new System.Drawing.Size(210, 29);
            this.cbUmVenta2.TabIndex = 993;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(25, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(111, 13);
            this.label25.TabIndex = 992;
            this.label25.Text = "UNIDAD DE VENTA 2";
            // 
            // lbltCostoUnidad
            // 
            this.lbltCostoUnidad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbltCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltCostoUnidad.Location = new System.Drawing.Point(241, 36);
            this.lbltCostoUnidad.Name = "lbltCostoUnidad";
            this.lbltCostoUnidad.Size = new System.Drawing.Size(210, 29);
            this.lbltCostoUnidad.TabIndex = 991;
            this.lbltCostoUnidad.Text = "1.000000";
            this.lbltCostoUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCostoEntreContenido
            // 
            this.lblCostoEntreContenido.AutoSize = true;
            this.lblCostoEntreContenido.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoEntreContenido.Location = new System.Drawing.Point(241, 21);
            this.lblCostoEntreContenido.Name = "lblCostoEntreContenido";
            this.lblCostoEntreContenido.Size = new System.Drawing.Size(137, 13);
            this.lblCostoEntreContenido.TabIndex = 990;
            this.lblCostoEntreContenido.Text = "COSTO / CONTENIDO MC";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(673, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 13);
            this.label15.TabIndex = 985;
            this.label15.Text = "IVAS";
            // 
            // txtIvas
            // 
            this.txtIvas.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtIvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIvas.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtIvas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIvas.Location = new System.Drawing.Point(673, 38);
            this.txtIvas.Name = "txtIvas";
            this.txtIvas.ReadOnly = true;
            this.txtIvas.Size = new System.Drawing.Size(210, 29);
            this.txtIvas.TabIndex = 984;
            this.txtIvas.TabStop = false;
            this.txtIvas.Text = "0.00";
            // 
            // txtPrecioSinIva
            // 
            this.txtPrecioSinIva.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtPrecioSinIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioSinIva.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPrecioSinIva.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioSinIva.Location = new System.Drawing.Point(457, 86);
            this.txtPrecioSinIva.Name = "txtPrecioSinIva";
            this.txtPrecioSinIva.ReadOnly = true;
            this.txtPrecioSinIva.Size = new System.Drawing.Size(210, 29);
            this.txtPrecioSinIva.TabIndex = 35;
            this.txtPrecioSinIva.TabStop = false;
            this.txtPrecioSinIva.Text = "0.000000";
            // 
            // lblSinIva
            // 
            this.lblSinIva.AutoSize = true;
            this.lblSinIva.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSinIva.Location = new System.Drawing.Point(457, 70);
            this.lblSinIva.Name = "lblSinIva";
            this.lblSinIva.Size = new System.Drawing.Size(129, 13);
            this.lblSinIva.TabIndex = 36;
            this.lblSinIva.Text = "SIN IVA E IMPUESTO MN";
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoUnidad.Location = new System.Drawing.Point(457, 22);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.Size = new System.Drawing.Size(136, 13);
            this.lblCostoUnidad.TabIndex = 31;
            this.lblCostoUnidad.Text = "COSTO / CONTENIDO M1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(673, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "IMPUESTOS";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestos.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtImpuestos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestos.Location = new System.Drawing.Point(673, 86);
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Size = new System.Drawing.Size(210, 29);
            this.txtImpuestos.TabIndex = 8;
            this.txtImpuestos.TabStop = false;
            this.txtImpuestos.Text = "0.00";
            // 
            // txtCostoUnidadM1
            // 
            this.txtCostoUnidadM1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtCostoUnidadM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoUnidadM1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCostoUnidadM1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoUnidadM1.Location = new System.Drawing.Point(457, 38);
            this.txtCostoUnidadM1.Name = "txtCostoUnidadM1";
            this.txtCostoUnidadM1.ReadOnly = true;
            this.txtCostoUnidadM1.Size = new System.Drawing.Size(210, 29);
            this.txtCostoUnidadM1.TabIndex = 6;
            this.txtCostoUnidadM1.Text = "1.000000";
            // 
            // cbHorario
            // 
            this.cbHorario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHorario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHorario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHorario.FormattingEnabled = true;
            this.cbHorario.Location = new System.Drawing.Point(450, 28);
            this.cbHorario.Name = "cbHorario";
            this.cbHorario.Size = new System.Drawing.Size(423, 29);
            this.cbHorario.TabIndex = 97;
            this.cbHorario.SelectedValueChanged += new System.EventHandler(this.cbHorario_SelectedValueChanged);
            this.cbHorario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbHorario_KeyDown);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(12, 28);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(432, 29);
            this.cbSucursales.TabIndex = 97;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(450, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "HORARIO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "SUCURSAL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblNombreMaster);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 40);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // lblNombreMaster
            // 
            this.lblNombreMaster.AutoSize = true;
            this.lblNombreMaster.BackColor = System.Drawing.Color.Transparent;
            this.lblNombreMaster.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreMaster.ForeColor = System.Drawing.Color.Green;
            this.lblNombreMaster.Location = new System.Drawing.Point(7, 10);
            this.lblNombreMaster.Name = "lblNombreMaster";
            this.lblNombreMaster.Size = new System.Drawing.Size(100, 25);
            this.lblNombreMaster.TabIndex = 131;
            this.lblNombreMaster.Text = "ARTICULO";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbSucursales);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cbHorario);
            this.groupBox3.Location = new System.Drawing.Point(12, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(960, 70);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.btnGuardar);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(12, 12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 983;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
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
            this.btnGuardar.Text = "PD    GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox8);
            this.panel9.Controls.Add(this.btnSalir);
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(149, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 988;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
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
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblArtId
            // 
            this.lblArtId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblArtId.AutoSize = true;
            this.lblArtId.Location = new System.Drawing.Point(7, 872);
            this.lblArtId.Name = "lblArtId";
            this.lblArtId.Size = new System.Drawing.Size(41, 13);
            this.lblArtId.TabIndex = 1009;
            this.lblArtId.Text = "ART ID";
            // 
            // frmEditarArticulosPrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 729);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosPrecio";
            this.ShowInTaskbar = false;
            this.Text = "MODIFICAR PRECIO";
            this.Load += new System.EventHandler(this.frmEditarArticulosPrecio_Load);
            this.Shown += new System.EventHandler(this.frmEditarArticulosPrecio_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarArticulosPrecio_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticuloReq.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturoM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioFuturo)).EndInit();
            this.tpArticulo.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpArticulo;
        private System.Windows.Forms.TextBox txtCostoCompra;
        private System.Windows.Forms.TextBox txtImpuestos;
        private System.Windows.Forms.TextBox txtCostoUnidadM1;
        private System.Windows.Forms.TextBox txtMargen;
        private System.Windows.Forms.Label lblCostoCompra;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label lblMargen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbUmCompra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbUmVenta;
        private System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPrecioSinIva;
        private System.Windows.Forms.Label lblSinIva;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.Label lblPrecioVenta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.ComboBox cbHorario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbMismoPrecio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNombreMaster;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtIvas;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.Label lblCostoEntreContenido;
        private System.Windows.Forms.Label lbltCostoUnidad;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cbUmVenta2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage tpArticuloReq;
        private System.Windows.Forms.Label lblPrecioVentaM1;
        private System.Windows.Forms.TextBox txtPrecioM1;
        private System.Windows.Forms.Label lblCostoCompraM1;
        private System.Windows.Forms.TextBox txtCostoCompraM1;
        private System.Windows.Forms.PictureBox pbPrecio;
        private System.Windows.Forms.PictureBox pbCompra;
        private System.Windows.Forms.PictureBox pbCompraM1;
        private System.Windows.Forms.PictureBox pbPrecioM1;
        private System.Windows.Forms.PictureBox pbPrecioFuturoM1;
        private System.Windows.Forms.PictureBox pbPrecioFuturo;
        private System.Windows.Forms.Label lblPrecioFuturoM1;
        private System.Windows.Forms.TextBox txtPrecioFuturoM1;
        private System.Windows.Forms.Label lblPrecioFuturo;
        private System.Windows.Forms.TextBox txtPrecioFuturo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblTipoPrecio;
        private System.Windows.Forms.Label lblVenderEnM2;
        private System.Windows.Forms.PictureBox pbVenderEnM2;
        private System.Windows.Forms.ComboBox cbTipoRedondeo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArtId;
    }
}
