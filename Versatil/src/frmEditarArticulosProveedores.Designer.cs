namespace Versatil
{
    partial class frmEditarArticulosProveedores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosProveedores));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificarArticulo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificarProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.gbPagos = new System.Windows.Forms.GroupBox();
            this.pbClaveSat = new System.Windows.Forms.PictureBox();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.cbUmVenta = new System.Windows.Forms.ComboBox();
            this.txtClaveSat = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCostoPresentacion = new System.Windows.Forms.TextBox();
            this.txtCostoUnidad = new System.Windows.Forms.TextBox();
            this.lblCostoUnidad = new System.Windows.Forms.Label();
            this.lblCostoPresentacion = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbUmCompra = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNombreArticulo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombreProveedor = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.gbPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.toolModificarArticulo,
            this.toolModificarProveedor,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(407, 53);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolModificarArticulo
            // 
            this.toolModificarArticulo.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificarArticulo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificarArticulo.Name = "toolModificarArticulo";
            this.toolModificarArticulo.Size = new System.Drawing.Size(134, 49);
            this.toolModificarArticulo.Text = "MODIFICAR ARTICULO";
            this.toolModificarArticulo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificarArticulo.Click += new System.EventHandler(this.toolModificarArticulo_Click);
            // 
            // toolModificarProveedor
            // 
            this.toolModificarProveedor.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificarProveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificarProveedor.Name = "toolModificarProveedor";
            this.toolModificarProveedor.Size = new System.Drawing.Size(147, 49);
            this.toolModificarProveedor.Text = "MODIFICAR PROVEEDOR";
            this.toolModificarProveedor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificarProveedor.Click += new System.EventHandler(this.toolModificarProveedor_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // gbPagos
            // 
            this.gbPagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbPagos.Controls.Add(this.pbClaveSat);
            this.gbPagos.Controls.Add(this.cbMoneda);
            this.gbPagos.Controls.Add(this.cbUmVenta);
            this.gbPagos.Controls.Add(this.txtClaveSat);
            this.gbPagos.Controls.Add(this.label13);
            this.gbPagos.Controls.Add(this.label2);
            this.gbPagos.Controls.Add(this.txtCostoPresentacion);
            this.gbPagos.Controls.Add(this.txtCostoUnidad);
            this.gbPagos.Controls.Add(this.lblCostoUnidad);
            this.gbPagos.Controls.Add(this.lblCostoPresentacion);
            this.gbPagos.Controls.Add(this.label20);
            this.gbPagos.Controls.Add(this.txtTipoCambio);
            this.gbPagos.Controls.Add(this.label19);
            this.gbPagos.Controls.Add(this.cbUmCompra);
            this.gbPagos.Controls.Add(this.label9);
            this.gbPagos.Controls.Add(this.label11);
            this.gbPagos.Controls.Add(this.txtContenido);
            this.gbPagos.Controls.Add(this.label1);
            this.gbPagos.Controls.Add(this.txtCodigo);
            this.gbPagos.Controls.Add(this.label3);
            this.gbPagos.Controls.Add(this.txtNombre);
            this.gbPagos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPagos.Location = new System.Drawing.Point(12, 177);
            this.gbPagos.Name = "gbPagos";
            this.gbPagos.Size = new System.Drawing.Size(960, 412);
            this.gbPagos.TabIndex = 2;
            this.gbPagos.TabStop = false;
            this.gbPagos.Text = "INFORMACION ASIGNADA POR PROVEEDOR";
            // 
            // pbClaveSat
            // 
            this.pbClaveSat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClaveSat.ErrorImage = null;
            this.pbClaveSat.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbClaveSat.InitialImage = null;
            this.pbClaveSat.Location = new System.Drawing.Point(875, 108);
            this.pbClaveSat.Name = "pbClaveSat";
            this.pbClaveSat.Size = new System.Drawing.Size(32, 32);
            this.pbClaveSat.TabIndex = 997;
            this.pbClaveSat.TabStop = false;
            this.pbClaveSat.Click += new System.EventHandler(this.pbClaveSat_Click);
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(368, 183);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(200, 33);
            this.cbMoneda.TabIndex = 981;
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbMoneda_KeyDown);
            // 
            // cbUmVenta
            // 
            this.cbUmVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmVenta.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUmVenta.FormattingEnabled = true;
            this.cbUmVenta.Location = new System.Drawing.Point(51, 297);
            this.cbUmVenta.Name = "cbUmVenta";
            this.cbUmVenta.Size = new System.Drawing.Size(300, 33);
            this.cbUmVenta.TabIndex = 980;
            this.cbUmVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbUmVenta_KeyDown);
            // 
            // txtClaveSat
            // 
            this.txtClaveSat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClaveSat.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtClaveSat.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaveSat.Location = new System.Drawing.Point(51, 107);
            this.txtClaveSat.Name = "txtClaveSat";
            this.txtClaveSat.ReadOnly = true;
            this.txtClaveSat.Size = new System.Drawing.Size(818, 33);
            this.txtClaveSat.TabIndex = 978;
            this.txtClaveSat.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(51, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 977;
            this.label13.Text = "CLAVE SAT";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(51, 281);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 975;
            this.label2.Text = "UNIDAD DE VENTA";
            // 
            // txtCostoPresentacion
            // 
            this.txtCostoPresentacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoPresentacion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoPresentacion.Location = new System.Drawing.Point(605, 184);
            this.txtCostoPresentacion.Name = "txtCostoPresentacion";
            this.txtCostoPresentacion.Size = new System.Drawing.Size(200, 33);
            this.txtCostoPresentacion.TabIndex = 959;
            this.txtCostoPresentacion.TabStop = false;
            this.txtCostoPresentacion.Text = "1.000000";
            this.txtCostoPresentacion.TextChanged += new System.EventHandler(this.txtCostoPresentacion_TextChanged);
            this.txtCostoPresentacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoPresentacion_KeyDown);
            // 
            // txtCostoUnidad
            // 
            this.txtCostoUnidad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.txtCostoUnidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostoUnidad.Location = new System.Drawing.Point(605, 241);
            this.txtCostoUnidad.Name = "txtCostoUnidad";
            this.txtCostoUnidad.ReadOnly = true;
            this.txtCostoUnidad.Size = new System.Drawing.Size(200, 33);
            this.txtCostoUnidad.TabIndex = 960;
            this.txtCostoUnidad.TabStop = false;
            this.txtCostoUnidad.Text = "1.000000";
            // 
            // lblCostoUnidad
            // 
            this.lblCostoUnidad.AutoSize = true;
            this.lblCostoUnidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoUnidad.Location = new System.Drawing.Point(605, 225);
            this.lblCostoUnidad.Name = "lblCostoUnidad";
            this.lblCostoUnidad.Size = new System.Drawing.Size(115, 13);
            this.lblCostoUnidad.TabIndex = 962;
            this.lblCostoUnidad.Text = "COSTO UNIDAD MXN";
            // 
            // lblCostoPresentacion
            // 
            this.lblCostoPresentacion.AutoSize = true;
            this.lblCostoPresentacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostoPresentacion.Location = new System.Drawing.Point(605, 168);
            this.lblCostoPresentacion.Name = "lblCostoPresentacion";
            this.lblCostoPresentacion.Size = new System.Drawing.Size(117, 13);
            this.lblCostoPresentacion.TabIndex = 961;
            this.lblCostoPresentacion.Text = "COSTO COMPRA USD";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(368, 224);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 958;
            this.label20.Text = "TIPO CAMBIO";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoCambio.Location = new System.Drawing.Point(368, 240);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(200, 33);
            this.txtTipoCambio.TabIndex = 957;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Text = "1";
            this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
            this.txtTipoCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoCambio_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(368, 167);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 955;
            this.label19.Text = "MONEDA";
            // 
            // cbUmCompra
            // 
            this.cbUmCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUmCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUmCompra.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUmCompra.FormattingEnabled = true;
            this.cbUmCompra.Location = new System.Drawing.Point(51, 183);
            this.cbUmCompra.Name = "cbUmCompra";
            this.cbUmCompra.Size = new System.Drawing.Size(300, 33);
            this.cbUmCompra.TabIndex = 949;
            this.cbUmCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbUmCompra_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(51, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 951;
            this.label9.Text = "UNIDAD DE COMPRA";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(51, 224);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 952;
            this.label11.Text = "CONTENIDO";
            // 
            // txtContenido
            // 
            this.txtContenido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContenido.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContenido.Location = new System.Drawing.Point(51, 240);
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.Size = new System.Drawing.Size(200, 33);
            this.txtContenido.TabIndex = 950;
            this.txtContenido.TabStop = false;
            this.txtContenido.Text = "1";
            this.txtContenido.TextChanged += new System.EventHandler(this.TxtContenido_TextChanged);
            this.txtContenido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtContenido_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "CODIGO";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(51, 55);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(200, 33);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(257, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new System.Drawing.Point(257, 55);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(650, 33);
            this.txtNombre.TabIndex = 1;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.lblNombreArticulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 50);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.AutoSize = true;
            this.lblNombreArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblNombreArticulo.Location = new System.Drawing.Point(20, 16);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(100, 25);
            this.lblNombreArticulo.TabIndex = 19;
            this.lblNombreArticulo.Text = "ARTICULO";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.lblNombreProveedor);
            this.groupBox2.Location = new System.Drawing.Point(12, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 50);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // lblNombreProveedor
            // 
            this.lblNombreProveedor.AutoSize = true;
            this.lblNombreProveedor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProveedor.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblNombreProveedor.Location = new System.Drawing.Point(23, 16);
            this.lblNombreProveedor.Name = "lblNombreProveedor";
            this.lblNombreProveedor.Size = new System.Drawing.Size(121, 25);
            this.lblNombreProveedor.TabIndex = 19;
            this.lblNombreProveedor.Text = "PROVEEDOR";
            // 
            // frmEditarArticulosProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbPagos);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosProveedores";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORMACION ASIGNADA POR PROVEEDOR";
            this.Shown += new System.EventHandler(this.frmEditarArticulosProveedores_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarArticulosProveedores_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbPagos.ResumeLayout(false);
            this.gbPagos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveSat)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox gbPagos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNombreArticulo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNombreProveedor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbUmCompra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.TextBox txtCostoPresentacion;
        private System.Windows.Forms.TextBox txtCostoUnidad;
        private System.Windows.Forms.Label lblCostoUnidad;
        private System.Windows.Forms.Label lblCostoPresentacion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtClaveSat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem toolModificarArticulo;
        private System.Windows.Forms.ToolStripMenuItem toolModificarProveedor;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ComboBox cbUmVenta;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.PictureBox pbClaveSat;
    }
}
