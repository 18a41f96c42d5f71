namespace Versatil
{
    partial class frmEditarArticulosPreMatriz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosPreMatriz));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.dgvcSelSucImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.pbPrecioM1 = new System.Windows.Forms.PictureBox();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.pbCompraM1 = new System.Windows.Forms.PictureBox();
            this.pbPrecio = new System.Windows.Forms.PictureBox();
            this.pbMismoPrecio = new System.Windows.Forms.PictureBox();
            this.txtCostoCompra = new System.Windows.Forms.TextBox();
            this.pbCompra = new System.Windows.Forms.PictureBox();
            this.lblPrecioVentaM1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCostoCompra = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrecioM1 = new System.Windows.Forms.TextBox();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.txtMargen = new System.Windows.Forms.TextBox();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.lblCostoCompraM1 = new System.Windows.Forms.Label();
            this.txtCostoCompraM1 = new System.Windows.Forms.TextBox();
            this.lbltCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoUnidadM1 = new System.Windows.Forms.Label();
            this.txtCostoUnidadM1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMatriz = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(165, 53);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvSucursales);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbPrecioM1);
            this.groupBox1.Controls.Add(this.cbMoneda);
            this.groupBox1.Controls.Add(this.pbCompraM1);
            this.groupBox1.Controls.Add(this.pbPrecio);
            this.groupBox1.Controls.Add(this.pbMismoPrecio);
            this.groupBox1.Controls.Add(this.txtCostoCompra);
            this.groupBox1.Controls.Add(this.pbCompra);
            this.groupBox1.Controls.Add(this.lblPrecioVentaM1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lblCostoCompra);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtPrecioM1);
            this.groupBox1.Controls.Add(this.txtTipoCambio);
            this.groupBox1.Controls.Add(this.txtMargen);
            this.groupBox1.Controls.Add(this.lblPrecioVenta);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPrecio);
            this.groupBox1.Controls.Add(this.lblCostoCompraM1);
            this.groupBox1.Controls.Add(this.txtCostoCompraM1);
            this.groupBox1.Location = new System.Drawing.Point(12, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 351);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSucursales.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSucursales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSucursales.Location = new System.Drawing.Point(512, 76);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new System.Drawing.Size(432, 269);
            this.dgvSucursales.TabIndex = 988;
            this.dgvSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            this.dgvSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSucursales_KeyDown);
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
            this.dgvcSucursales.MinimumWidth = 360;
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            this.dgvcSucursales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursales.Width = 360;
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
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(550, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(243, 21);
            this.label10.TabIndex = 957;
            this.label10.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // pbPrecioM1
            // 
            this.pbPrecioM1.ErrorImage = null;
            this.pbPrecioM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecioM1.InitialImage = null;
            this.pbPrecioM1.Location = new System.Drawing.Point(261, 237);
            this.pbPrecioM1.Name = "pbPrecioM1";
            this.pbPrecioM1.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecioM1.TabIndex = 990;
            this.pbPrecioM1.TabStop = false;
            this.pbPrecioM1.Visible = false;
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(50, 40);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(200, 29);
            this.cbMoneda.TabIndex = 956;
            this.cbMoneda.SelectedValueChanged += new System.EventHandler(this.cbMoneda_SelectedValueChanged);
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            // 
            // pbCompraM1
            // 
            this.pbCompraM1.ErrorImage = null;
            this.pbCompraM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompraM1.InitialImage = null;
            this.pbCompraM1.Location = new System.Drawing.Point(12, 237);
            this.pbCompraM1.Name = "pbCompraM1";
            this.pbCompraM1.Size = new System.Drawing.Size(32, 32);
            this.pbCompraM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompraM1.TabIndex = 991;
            this.pbCompraM1.TabStop = false;
            this.pbCompraM1.Visible = false;
            // 
            // pbPrecio
            // 
            this.pbPrecio.ErrorImage = null;
            this.pbPrecio.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbPrecio.InitialImage = null;
            this.pbPrecio.Location = new System.Drawing.Point(261, 112);
            this.pbPrecio.Name = "pbPrecio";
            this.pbPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrecio.TabIndex = 989;
            this.pbPrecio.TabStop = false;
            // 
            // pbMismoPrecio
            // 
            this.pbMismoPrecio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMismoPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMismoPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoPrecio.ErrorImage = null;
            this.pbMismoPrecio.InitialImage = null;
            this.pbMismoPrecio.Location = new System.Drawing.Point(512, 37);
            this.pbMismoPrecio.Name = "pbMismoPrecio";
            this.pbMismoPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbMismoPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMismoPrecio.TabIndex = 956;
            this.pbMismoPrecio.TabStop = false;
            this.pbMismoPrecio.Click += new System.EventHandler(this.pbMismoPrecio_Click);
            // 
            // txtCostoCompra
            // 
            this.txtCostoCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoCompra.Location = new System.Drawing.Point(50, 115);
            this.txtCostoCompra.Name = "txtCostoCompra";
            this.txtCostoCompra.Size = new System.Drawing.Size(200, 29);
            this.txtCostoCompra.TabIndex = 5;
            this.txtCostoCompra.TabStop = false;
            this.txtCostoCompra.Text = "1.000000";
            this.txtCostoCompra.TextChanged += new System.EventHandler(this.txtCostoPresentacion_TextChanged);
            this.txtCostoCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoPresentacion_KeyDown);
            // 
            // pbCompra
            // 
            this.pbCompra.ErrorImage = null;
            this.pbCompra.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbCompra.InitialImage = null;
            this.pbCompra.Location = new System.Drawing.Point(12, 112);
            this.pbCompra.Name = "pbCompra";
            this.pbCompra.Size = new System.Drawing.Size(32, 32);
            this.pbCompra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompra.TabIndex = 988;
            this.pbCompra.TabStop = false;
            // 
            // lblPrecioVentaM1
            // 
            this.lblPrecioVentaM1.AutoSize = true;
            this.lblPrecioVentaM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioVentaM1.Location = new System.Drawing.Point(299, 224);
            this.lblPrecioVentaM1.Name = "lblPrecioVentaM1";
            this.lblPrecioVentaM1.Size = new System.Drawing.Size(65, 13);
            this.lblPrecioVentaM1.TabIndex = 987;
            this.lblPrecioVentaM1.Text = "PRECIO M1";
            this.lblPrecioVentaM1.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(258, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 13);
            this.label20.TabIndex = 948;
            this.label20.Text = "TIPO CAMBIO";
            // 
            // lblCostoCompra
            // 
            this.lblCostoCompra.AutoSize = true;
            this.lblCostoCompra.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoCompra.Location = new System.Drawing.Point(50, 99);
            this.lblCostoCompra.Name = "lblCostoCompra";
            this.lblCostoCompra.Size = new System.Drawing.Size(96, 13);
            this.lblCostoCompra.TabIndex = 30;
            this.lblCostoCompra.Text = "COSTO UNITARIO";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(50, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 945;
            this.label19.Text = "MONEDA";
            // 
            // txtPrecioM1
            // 
            this.txtPrecioM1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecioM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecioM1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioM1.Location = new System.Drawing.Point(299, 240);
            this.txtPrecioM1.Name = "txtPrecioM1";
            this.txtPrecioM1.Size = new System.Drawing.Size(200, 29);
            this.txtPrecioM1.TabIndex = 986;
            this.txtPrecioM1.TabStop = false;
            this.txtPrecioM1.Visible = false;
            this.txtPrecioM1.TextChanged += new System.EventHandler(this.txtPrecioM1_TextChanged);
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoCambio.Location = new System.Drawing.Point(256, 40);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(243, 29);
            this.txtTipoCambio.TabIndex = 947;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            this.txtTipoCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoCambio_KeyDown);
            // 
            // txtMargen
            // 
            this.txtMargen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMargen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargen.Location = new System.Drawing.Point(50, 175);
            this.txtMargen.Name = "txtMargen";
            this.txtMargen.Size = new System.Drawing.Size(200, 29);
            this.txtMargen.TabIndex = 7;
            this.txtMargen.Text = "0.000000";
            this.txtMargen.TextChanged += new System.EventHandler(this.txtMargen_TextChanged);
            this.txtMargen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMargen_KeyDown);
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.AutoSize = true;
            this.lblPrecioVenta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioVenta.Location = new System.Drawing.Point(299, 99);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(45, 13);
            this.lblPrecioVenta.TabIndex = 38;
            this.lblPrecioVenta.Text = "PRECIO";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(50, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "% MARGEN";
            // 
            // txtPrecio
            // 
            this.txtPrecio.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecio.Location = new System.Drawing.Point(299, 115);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(200, 29);
            this.txtPrecio.TabIndex = 37;
            this.txtPrecio.TabStop = false;
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            this.txtPrecio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
            // 
            // lblCostoCompraM1
            // 
            this.lblCostoCompraM1.AutoSize = true;
            this.lblCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoCompraM1.Location = new System.Drawing.Point(50, 224);
            this.lblCostoCompraM1.Name = "lblCostoCompraM1";
            this.lblCostoCompraM1.Size = new System.Drawing.Size(116, 13);
            this.lblCostoCompraM1.TabIndex = 985;
            this.lblCostoCompraM1.Text = "COSTO UNITARIO M1";
            this.lblCostoCompraM1.Visible = false;
            // 
            // txtCostoCompraM1
            // 
            this.txtCostoCompraM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoCompraM1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoCompraM1.Location = new System.Drawing.Point(50, 240);
            this.txtCostoCompraM1.Name = "txtCostoCompraM1";
            this.txtCostoCompraM1.Size = new System.Drawing.Size(200, 29);
            this.txtCostoCompraM1.TabIndex = 984;
            this.txtCostoCompraM1.TabStop = false;
            this.txtCostoCompraM1.Text = "1.000000";
            this.txtCostoCompraM1.Visible = false;
            this.txtCostoCompraM1.TextChanged += new System.EventHandler(this.txtCostoCompraM1_TextChanged);
            // 
            // lbltCostoUnidad
            // 
            this.lbltCostoUnidad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbltCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltCostoUnidad.Location = new System.Drawing.Point(124, 333);
            this.lbltCostoUnidad.Name = "lbltCostoUnidad";
            this.lbltCostoUnidad.Size = new System.Drawing.Size(210, 29);
            this.lbltCostoUnidad.TabIndex = 991;
            this.lbltCostoUnidad.Text = "1.000000";
            this.lbltCostoUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoUnidad.Location = new System.Drawing.Point(124, 318);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.Size = new System.Drawing.Size(137, 13);
            this.lblCostoUnidad.TabIndex = 990;
            this.lblCostoUnidad.Text = "COSTO / CONTENIDO MC";
            // 
            // lblCostoUnidadM1
            // 
            this.lblCostoUnidadM1.AutoSize = true;
            this.lblCostoUnidadM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoUnidadM1.Location = new System.Drawing.Point(340, 317);
            this.lblCostoUnidadM1.Name = "lblCostoUnidadM1";
            this.lblCostoUnidadM1.Size = new System.Drawing.Size(136, 13);
            this.lblCostoUnidadM1.TabIndex = 31;
            this.lblCostoUnidadM1.Text = "COSTO / CONTENIDO M1";
            // 
            // txtCostoUnidadM1
            // 
            this.txtCostoUnidadM1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtCostoUnidadM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoUnidadM1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCostoUnidadM1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoUnidadM1.Location = new System.Drawing.Point(340, 333);
            this.txtCostoUnidadM1.Name = "txtCostoUnidadM1";
            this.txtCostoUnidadM1.ReadOnly = true;
            this.txtCostoUnidadM1.Size = new System.Drawing.Size(210, 29);
            this.txtCostoUnidadM1.TabIndex = 6;
            this.txtCostoUnidadM1.Text = "1.000000";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMatriz);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 40);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // lblMatriz
            // 
            this.lblMatriz.AutoSize = true;
            this.lblMatriz.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatriz.ForeColor = System.Drawing.Color.Green;
            this.lblMatriz.Location = new System.Drawing.Point(7, 10);
            this.lblMatriz.Name = "lblMatriz";
            this.lblMatriz.Size = new System.Drawing.Size(81, 25);
            this.lblMatriz.TabIndex = 131;
            this.lblMatriz.Text = "MATRIZ";
            // 
            // frmEditarArticulosPreMatriz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 474);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbltCostoUnidad);
            this.Controls.Add(this.lblCostoUnidad);
            this.Controls.Add(this.txtCostoUnidadM1);
            this.Controls.Add(this.lblCostoUnidadM1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosPreMatriz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRECIO MATRIZ";
            this.Shown += new System.EventHandler(this.frmEditarProducto_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarProducto_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompra)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCostoCompra;
        private System.Windows.Forms.TextBox txtCostoUnidadM1;
        private System.Windows.Forms.TextBox txtMargen;
        private System.Windows.Forms.Label lblCostoCompra;
        private System.Windows.Forms.Label lblCostoUnidadM1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.Label lblPrecioVenta;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbMismoPrecio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMatriz;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label lbltCostoUnidad;
        private System.Windows.Forms.Label lblPrecioVentaM1;
        private System.Windows.Forms.TextBox txtPrecioM1;
        private System.Windows.Forms.Label lblCostoCompraM1;
        private System.Windows.Forms.TextBox txtCostoCompraM1;
        private System.Windows.Forms.PictureBox pbPrecio;
        private System.Windows.Forms.PictureBox pbCompra;
        private System.Windows.Forms.PictureBox pbCompraM1;
        private System.Windows.Forms.PictureBox pbPrecioM1;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
    }
}
