namespace Versatil
{
    partial class frmEditarCompra
    {
        private System.ComponentModel.IContainer components;
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnMatrices = new System.Windows.Forms.Button();
            this.panGuardarExistencia = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnGuardarExistencia = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnUm = new System.Windows.Forms.Button();
            this.panImpuestos = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnImpuestos = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnFormulas = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnDesglosarImpuestos = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnAjustes = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.btnPedidosProveedor = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnColumnas = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnSumar = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.btnRestar = new System.Windows.Forms.Button();
            this.lblNombreProveedor = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDocumento = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDocumentoSerie = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDocumentoFolio = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFechaDocumento = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.pbAcredito = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpFechaParaPagar = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacen = new System.Windows.Forms.ComboBox();
            this.lblCompraEspecial = new System.Windows.Forms.Label();
            this.pbCompraEspecial = new System.Windows.Forms.PictureBox();
            this.lblAlmacenEspecial = new System.Windows.Forms.Label();
            this.cbAlmacenEspecial = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFolioPedido = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtFolioAjuste = new System.Windows.Forms.TextBox();
            this.lblIvas = new System.Windows.Forms.Label();
            this.dgvIvas = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImgIva = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcIdIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTasaIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTasaSinFormatoIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionIntIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblBascula = new System.Windows.Forms.Label();
            this.pbMoverArriba = new System.Windows.Forms.PictureBox();
            this.pbMoverAbajo = new System.Windows.Forms.PictureBox();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcCodigos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLoteImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcUmCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcContenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadPorContenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmCompra2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoFinalUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoUnidadM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioPublico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesc6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIvaSf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestoSf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdRedondeo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLoteInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtUltimaCompra = new System.Windows.Forms.TextBox();
            this.lblUltimaCompra = new System.Windows.Forms.Label();
            this.txtUltimaVenta = new System.Windows.Forms.TextBox();
            this.lblUltimaVenta = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.tpCostos = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pbRadNoActualizar = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pbRadActualizarCostos = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbRadActualizarCostoPrecio = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbMismoCosto = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dgvSucursalesCosto = new System.Windows.Forms.DataGridView();
            this.dgvcSelSucCostoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursalesCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucCostoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbMismoPrecio = new System.Windows.Forms.PictureBox();
            this.lblMismoPrecio = new System.Windows.Forms.Label();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.dgvcSelSucImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDescuentos = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pbDescuento1 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDesc1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMotivo1 = new System.Windows.Forms.TextBox();
            this.pbDescuento2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDesc2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMotivo2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDescuentoaTotal = new System.Windows.Forms.TextBox();
            this.txtTotalaPagar = new System.Windows.Forms.TextBox();
            this.tpComentarios = new System.Windows.Forms.TabPage();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panGuardarExistencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panImpuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIvas)).BeginInit();
            this.tpArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.tpCostos.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadNoActualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadActualizarCostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadActualizarCostoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.tpDescuentos.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuento1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuento2)).BeginInit();
            this.tpComentarios.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Controls.Add(this.panel13);
            this.flowLayoutPanel1.Controls.Add(this.panel11);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel12);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panImpuestos);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panGuardarExistencia);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1200, 92);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 40);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 40);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "AV PAG GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnBorrar);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 40);
            this.panel3.TabIndex = 5;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Location = new System.Drawing.Point(40, 0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(100, 40);
            this.btnBorrar.TabIndex = 7;
            this.btnBorrar.Text = "F1 BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnProveedores);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 40);
            this.panel4.TabIndex = 8;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Versatil.Properties.Resources.proveedor32;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            // 
            // btnProveedores
            // 
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.Location = new System.Drawing.Point(40, 0);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(100, 40);
            this.btnProveedores.TabIndex = 10;
            this.btnProveedores.Text = "F2 PROVEEDOR";
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnArticulos);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(140, 40);
            this.panel5.TabIndex = 11;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Versatil.Properties.Resources.productos32;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.TabIndex = 12;
            this.pictureBox5.TabStop = false;
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(100, 40);
            this.btnArticulos.TabIndex = 13;
            this.btnArticulos.Text = "F3 ARTICULOS";
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnMatrices);
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(140, 40);
            this.panel6.TabIndex = 14;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Versatil.Properties.Resources.articulosfiltroespecial32;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.TabIndex = 15;
            this.pictureBox6.TabStop = false;
            // 
            // btnMatrices
            // 
            this.btnMatrices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMatrices.Location = new System.Drawing.Point(40, 0);
            this.btnMatrices.Name = "btnMatrices";
            this.btnMatrices.Size = new System.Drawing.Size(100, 40);
            this.btnMatrices.TabIndex = 16;
            this.btnMatrices.Text = "F4 MATRICES";
            this.btnMatrices.UseVisualStyleBackColor = true;
            this.btnMatrices.Click += new System.EventHandler(this.btnMatrices_Click);
            // 
            // panGuardarExistencia
            // 
            this.panGuardarExistencia.Controls.Add(this.btnGuardarExistencia);
            this.panGuardarExistencia.Controls.Add(this.pictureBox7);
            this.panGuardarExistencia.Name = "panGuardarExistencia";
            this.panGuardarExistencia.Size = new System.Drawing.Size(140, 40);
            this.panGuardarExistencia.TabIndex = 17;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Versatil.Properties.Resources.existencias32;
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.TabIndex = 18;
            this.pictureBox7.TabStop = false;
            // 
            // btnGuardarExistencia
            // 
            this.btnGuardarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarExistencia.Location = new System.Drawing.Point(40, 0);
            this.btnGuardarExistencia.Name = "btnGuardarExistencia";
            this.btnGuardarExistencia.Size = new System.Drawing.Size(100, 40);
            this.btnGuardarExistencia.TabIndex = 19;
            this.btnGuardarExistencia.Text = "F5 EXISTENCIA";
            this.btnGuardarExistencia.UseVisualStyleBackColor = true;
            this.btnGuardarExistencia.Click += new System.EventHandler(this.btnGuardarExistencia_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnUm);
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 40);
            this.panel8.TabIndex = 20;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Versatil.Properties.Resources.unidaddemedida32;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.TabIndex = 21;
            this.pictureBox8.TabStop = false;
            // 
            // btnUm
            // 
            this.btnUm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUm.Location = new System.Drawing.Point(40, 0);
            this.btnUm.Name = "btnUm";
            this.btnUm.Size = new System.Drawing.Size(100, 40);
            this.btnUm.TabIndex = 22;
            this.btnUm.Text = "F6 UNIDADES";
            this.btnUm.UseVisualStyleBackColor = true;
            this.btnUm.Click += new System.EventHandler(this.btnUm_Click);
            // 
            // panImpuestos
            // 
            this.panImpuestos.Controls.Add(this.btnImpuestos);
            this.panImpuestos.Controls.Add(this.pictureBox9);
            this.panImpuestos.Name = "panImpuestos";
            this.panImpuestos.Size = new System.Drawing.Size(140, 40);
            this.panImpuestos.TabIndex = 23;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::Versatil.Properties.Resources.iva32;
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.TabIndex = 24;
            this.pictureBox9.TabStop = false;
            // 
            // btnImpuestos
            // 
            this.btnImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpuestos.Location = new System.Drawing.Point(40, 0);
            this.btnImpuestos.Name = "btnImpuestos";
            this.btnImpuestos.Size = new System.Drawing.Size(100, 40);
            this.btnImpuestos.TabIndex = 25;
            this.btnImpuestos.Text = "F7 IMPUESTOS";
            this.btnImpuestos.UseVisualStyleBackColor = true;
            this.btnImpuestos.Click += new System.EventHandler(this.btnImpuestos_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnFormulas);
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(140, 40);
            this.panel10.TabIndex = 26;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::Versatil.Properties.Resources.cantidad32;
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.TabIndex = 27;
            this.pictureBox10.TabStop = false;
            // 
            // btnFormulas
            // 
            this.btnFormulas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormulas.Location = new System.Drawing.Point(40, 0);
            this.btnFormulas.Name = "btnFormulas";
            this.btnFormulas.Size = new System.Drawing.Size(100, 40);
            this.btnFormulas.TabIndex = 28;
            this.btnFormulas.Text = "F8 FORMULAS";
            this.btnFormulas.UseVisualStyleBackColor = true;
            this.btnFormulas.Click += new System.EventHandler(this.btnFormulas_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnDesglosarImpuestos);
            this.panel9.Controls.Add(this.pictureBox12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(140, 40);
            this.panel9.TabIndex = 29;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::Versatil.Properties.Resources.iva32;
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.TabIndex = 30;
            this.pictureBox12.TabStop = false;
            // 
            // btnDesglosarImpuestos
            // 
            this.btnDesglosarImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesglosarImpuestos.Location = new System.Drawing.Point(40, 0);
            this.btnDesglosarImpuestos.Name = "btnDesglosarImpuestos";
            this.btnDesglosarImpuestos.Size = new System.Drawing.Size(100, 40);
            this.btnDesglosarImpuestos.TabIndex = 31;
            this.btnDesglosarImpuestos.Text = "F9 DESGLOSAR";
            this.btnDesglosarImpuestos.UseVisualStyleBackColor = true;
            this.btnDesglosarImpuestos.Click += new System.EventHandler(this.btnDesglosarImpuestos_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btnAjustes);
            this.panel12.Controls.Add(this.pictureBox13);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(140, 40);
            this.panel12.TabIndex = 32;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::Versatil.Properties.Resources.inventarios32;
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.TabIndex = 33;
            this.pictureBox13.TabStop = false;
            // 
            // btnAjustes
            // 
            this.btnAjustes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjustes.Location = new System.Drawing.Point(40, 0);
            this.btnAjustes.Name = "btnAjustes";
            this.btnAjustes.Size = new System.Drawing.Size(100, 40);
            this.btnAjustes.TabIndex = 34;
            this.btnAjustes.Text = "F10 AJUSTES";
            this.btnAjustes.UseVisualStyleBackColor = true;
            this.btnAjustes.Click += new System.EventHandler(this.btnAjustes_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnPedidosProveedor);
            this.panel7.Controls.Add(this.pictureBox16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(140, 40);
            this.panel7.TabIndex = 35;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::Versatil.Properties.Resources.pedidosinternos32;
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox16.Location = new System.Drawing.Point(0, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.TabIndex = 36;
            this.pictureBox16.TabStop = false;
            // 
            // btnPedidosProveedor
            // 
            this.btnPedidosProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidosProveedor.Location = new System.Drawing.Point(40, 0);
            this.btnPedidosProveedor.Name = "btnPedidosProveedor";
            this.btnPedidosProveedor.Size = new System.Drawing.Size(100, 40);
            this.btnPedidosProveedor.TabIndex = 37;
            this.btnPedidosProveedor.Text = "F11 PEDIDOS";
            this.btnPedidosProveedor.UseVisualStyleBackColor = true;
            this.btnPedidosProveedor.Click += new System.EventHandler(this.btnPedidosProveedor_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnColumnas);
            this.panel11.Controls.Add(this.pictureBox11);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(140, 40);
            this.panel11.TabIndex = 38;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.TabIndex = 39;
            this.pictureBox11.TabStop = false;
            // 
            // btnColumnas
            // 
            this.btnColumnas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColumnas.Location = new System.Drawing.Point(40, 0);
            this.btnColumnas.Name = "btnColumnas";
            this.btnColumnas.Size = new System.Drawing.Size(100, 40);
            this.btnColumnas.TabIndex = 40;
            this.btnColumnas.Text = "F12 COLUMNAS";
            this.btnColumnas.UseVisualStyleBackColor = true;
            this.btnColumnas.Click += new System.EventHandler(this.btnColumnas_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.btnSumar);
            this.panel13.Controls.Add(this.pictureBox14);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(140, 40);
            this.panel13.TabIndex = 41;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::Versatil.Properties.Resources.mas32;
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.TabIndex = 42;
            this.pictureBox14.TabStop = false;
            // 
            // btnSumar
            // 
            this.btnSumar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSumar.Location = new System.Drawing.Point(40, 0);
            this.btnSumar.Name = "btnSumar";
            this.btnSumar.Size = new System.Drawing.Size(100, 40);
            this.btnSumar.TabIndex = 43;
            this.btnSumar.Text = "SUMAR";
            this.btnSumar.UseVisualStyleBackColor = true;
            this.btnSumar.Click += new System.EventHandler(this.btnSumar_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btnRestar);
            this.panel14.Controls.Add(this.pictureBox15);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(140, 40);
            this.panel14.TabIndex = 44;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::Versatil.Properties.Resources.menos32;
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.TabIndex = 45;
            this.pictureBox15.TabStop = false;
            // 
            // btnRestar
            // 
            this.btnRestar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestar.Location = new System.Drawing.Point(40, 0);
            this.btnRestar.Name = "btnRestar";
            this.btnRestar.Size = new System.Drawing.Size(100, 40);
            this.btnRestar.TabIndex = 46;
            this.btnRestar.Text = "RESTAR";
            this.btnRestar.UseVisualStyleBackColor = true;
            this.btnRestar.Click += new System.EventHandler(this.btnRestar_Click);
            // 
            // lblNombreProveedor
            // 
            this.lblNombreProveedor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProveedor.Location = new System.Drawing.Point(12, 100);
            this.lblNombreProveedor.Name = "lblNombreProveedor";
            this.lblNombreProveedor.Size = new System.Drawing.Size(900, 26);
            this.lblNombreProveedor.TabIndex = 47;
            this.lblNombreProveedor.Text = "PROVEEDOR";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpComentarios);
            this.tabControl1.Controls.Add(this.tpDescuentos);
            this.tabControl1.Controls.Add(this.tpCostos);
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpDocumento);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(12, 130);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1176, 578);
            this.tabControl1.TabIndex = 48;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tpDocumento
            // 
            this.tpDocumento.Controls.Add(this.dgvIvas);
            this.tpDocumento.Controls.Add(this.lblIvas);
            this.tpDocumento.Controls.Add(this.txtFolioAjuste);
            this.tpDocumento.Controls.Add(this.label15);
            this.tpDocumento.Controls.Add(this.txtFolioPedido);
            this.tpDocumento.Controls.Add(this.label13);
            this.tpDocumento.Controls.Add(this.txtTipoDeCambio);
            this.tpDocumento.Controls.Add(this.label20);
            this.tpDocumento.Controls.Add(this.cbMoneda);
            this.tpDocumento.Controls.Add(this.label1);
            this.tpDocumento.Controls.Add(this.cbAlmacenEspecial);
            this.tpDocumento.Controls.Add(this.lblAlmacenEspecial);
            this.tpDocumento.Controls.Add(this.pbCompraEspecial);
            this.tpDocumento.Controls.Add(this.lblCompraEspecial);
            this.tpDocumento.Controls.Add(this.cbAlmacen);
            this.tpDocumento.Controls.Add(this.lblAlmacen);
            this.tpDocumento.Controls.Add(this.cbSucursales);
            this.tpDocumento.Controls.Add(this.label21);
            this.tpDocumento.Controls.Add(this.dtpFechaParaPagar);
            this.tpDocumento.Controls.Add(this.label7);
            this.tpDocumento.Controls.Add(this.pbAcredito);
            this.tpDocumento.Controls.Add(this.label11);
            this.tpDocumento.Controls.Add(this.dtpFechaDocumento);
            this.tpDocumento.Controls.Add(this.label5);
            this.tpDocumento.Controls.Add(this.txtDocumentoFolio);
            this.tpDocumento.Controls.Add(this.label3);
            this.tpDocumento.Controls.Add(this.txtDocumentoSerie);
            this.tpDocumento.Controls.Add(this.label2);
            this.tpDocumento.Name = "tpDocumento";
            this.tpDocumento.TabIndex = 49;
            this.tpDocumento.Text = "DOCUMENTO";
            this.tpDocumento.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 20);
            this.label2.Name = "label2";
            this.label2.TabIndex = 50;
            this.label2.Text = "SERIE";
            // 
            // txtDocumentoSerie
            // 
            this.txtDocumentoSerie.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentoSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentoSerie.Location = new System.Drawing.Point(150, 16);
            this.txtDocumentoSerie.Name = "txtDocumentoSerie";
            this.txtDocumentoSerie.Size = new System.Drawing.Size(120, 25);
            this.txtDocumentoSerie.TabIndex = 51;
            this.txtDocumentoSerie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocumentoSerie_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(290, 20);
            this.label3.Name = "label3";
            this.label3.TabIndex = 52;
            this.label3.Text = "FOLIO";
            // 
            // txtDocumentoFolio
            // 
            this.txtDocumentoFolio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentoFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentoFolio.Location = new System.Drawing.Point(350, 16);
            this.txtDocumentoFolio.Name = "txtDocumentoFolio";
            this.txtDocumentoFolio.Size = new System.Drawing.Size(200, 25);
            this.txtDocumentoFolio.TabIndex = 53;
            this.txtDocumentoFolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocumentoFolio_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 56);
            this.label5.Name = "label5";
            this.label5.TabIndex = 54;
            this.label5.Text = "FECHA DOCUMENTO";
            // 
            // dtpFechaDocumento
            // 
            this.dtpFechaDocumento.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaDocumento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDocumento.Location = new System.Drawing.Point(150, 52);
            this.dtpFechaDocumento.Name = "dtpFechaDocumento";
            this.dtpFechaDocumento.Size = new System.Drawing.Size(200, 25);
            this.dtpFechaDocumento.TabIndex = 55;
            this.dtpFechaDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaDocumento_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 94);
            this.label11.Name = "label11";
            this.label11.TabIndex = 56;
            this.label11.Text = "A CREDITO";
            // 
            // pbAcredito
            // 
            this.pbAcredito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAcredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAcredito.Location = new System.Drawing.Point(150, 86);
            this.pbAcredito.Name = "pbAcredito";
            this.pbAcredito.Size = new System.Drawing.Size(32, 32);
            this.pbAcredito.TabIndex = 57;
            this.pbAcredito.TabStop = false;
            this.pbAcredito.Click += new System.EventHandler(this.pbAcredito_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 132);
            this.label7.Name = "label7";
            this.label7.TabIndex = 58;
            this.label7.Text = "FECHA PARA PAGAR";
            // 
            // dtpFechaParaPagar
            // 
            this.dtpFechaParaPagar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaParaPagar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaParaPagar.Location = new System.Drawing.Point(150, 128);
            this.dtpFechaParaPagar.Name = "dtpFechaParaPagar";
            this.dtpFechaParaPagar.Size = new System.Drawing.Size(200, 25);
            this.dtpFechaParaPagar.TabIndex = 59;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(12, 168);
            this.label21.Name = "label21";
            this.label21.TabIndex = 60;
            this.label21.Text = "SUCURSAL";
            // 
            // cbSucursales
            // 
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(150, 164);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(300, 25);
            this.cbSucursales.TabIndex = 61;
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmacen.Location = new System.Drawing.Point(12, 204);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.TabIndex = 62;
            this.lblAlmacen.Text = "ALMACEN";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Location = new System.Drawing.Point(150, 200);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(300, 25);
            this.cbAlmacen.TabIndex = 63;
            // 
            // lblCompraEspecial
            // 
            this.lblCompraEspecial.AutoSize = true;
            this.lblCompraEspecial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompraEspecial.Location = new System.Drawing.Point(12, 242);
            this.lblCompraEspecial.Name = "lblCompraEspecial";
            this.lblCompraEspecial.TabIndex = 64;
            this.lblCompraEspecial.Text = "COMPRA NO FACTURADA";
            // 
            // pbCompraEspecial
            // 
            this.pbCompraEspecial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCompraEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCompraEspecial.Location = new System.Drawing.Point(150, 234);
            this.pbCompraEspecial.Name = "pbCompraEspecial";
            this.pbCompraEspecial.Size = new System.Drawing.Size(32, 32);
            this.pbCompraEspecial.TabIndex = 65;
            this.pbCompraEspecial.TabStop = false;
            this.pbCompraEspecial.Click += new System.EventHandler(this.pbCompraEspecial_Click);
            // 
            // lblAlmacenEspecial
            // 
            this.lblAlmacenEspecial.AutoSize = true;
            this.lblAlmacenEspecial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmacenEspecial.Location = new System.Drawing.Point(12, 280);
            this.lblAlmacenEspecial.Name = "lblAlmacenEspecial";
            this.lblAlmacenEspecial.TabIndex = 66;
            this.lblAlmacenEspecial.Text = "ALMACEN NO FACTURADO";
            // 
            // cbAlmacenEspecial
            // 
            this.cbAlmacenEspecial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenEspecial.FormattingEnabled = true;
            this.cbAlmacenEspecial.Location = new System.Drawing.Point(150, 276);
            this.cbAlmacenEspecial.Name = "cbAlmacenEspecial";
            this.cbAlmacenEspecial.Size = new System.Drawing.Size(300, 25);
            this.cbAlmacenEspecial.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 316);
            this.label1.Name = "label1";
            this.label1.TabIndex = 68;
            this.label1.Text = "MONEDA";
            // 
            // cbMoneda
            // 
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(150, 312);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(200, 25);
            this.cbMoneda.TabIndex = 69;
            this.cbMoneda.SelectedIndexChanged += new System.EventHandler(this.CbMoneda_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(12, 352);
            this.label20.Name = "label20";
            this.label20.TabIndex = 70;
            this.label20.Text = "TIPO DE CAMBIO";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoDeCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoDeCambio.Location = new System.Drawing.Point(150, 348);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(120, 25);
            this.txtTipoDeCambio.TabIndex = 71;
            this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 388);
            this.label13.Name = "label13";
            this.label13.TabIndex = 72;
            this.label13.Text = "FOLIO PEDIDO";
            // 
            // txtFolioPedido
            // 
            this.txtFolioPedido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolioPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolioPedido.ReadOnly = true;
            this.txtFolioPedido.Location = new System.Drawing.Point(150, 384);
            this.txtFolioPedido.Name = "txtFolioPedido";
            this.txtFolioPedido.Size = new System.Drawing.Size(120, 25);
            this.txtFolioPedido.TabIndex = 73;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(12, 424);
            this.label15.Name = "label15";
            this.label15.TabIndex = 74;
            this.label15.Text = "FOLIO AJUSTE";
            // 
            // txtFolioAjuste
            // 
            this.txtFolioAjuste.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolioAjuste.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolioAjuste.ReadOnly = true;
            this.txtFolioAjuste.Location = new System.Drawing.Point(150, 420);
            this.txtFolioAjuste.Name = "txtFolioAjuste";
            this.txtFolioAjuste.Size = new System.Drawing.Size(120, 25);
            this.txtFolioAjuste.TabIndex = 75;
            // 
            // lblIvas
            // 
            this.lblIvas.AutoSize = true;
            this.lblIvas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIvas.Location = new System.Drawing.Point(600, 20);
            this.lblIvas.Name = "lblIvas";
            this.lblIvas.TabIndex = 76;
            this.lblIvas.Text = "IVAS";
            // 
            // dgvIvas
            // 
            this.dgvIvas.AllowUserToAddRows = false;
            this.dgvIvas.AllowUserToDeleteRows = false;
            this.dgvIvas.AllowUserToResizeRows = false;
            this.dgvIvas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvIvas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIvas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImgIva,
            this.dgvcIdIva,
            this.dgvcDescripcionIva,
            this.dgvTasaIva,
            this.dgvcTasaSinFormatoIva,
            this.dgvcSeleccionIntIva});
            this.dgvIvas.MultiSelect = false;
            this.dgvIvas.ReadOnly = true;
            this.dgvIvas.RowHeadersVisible = false;
            this.dgvIvas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIvas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvIvas.Location = new System.Drawing.Point(600, 44);
            this.dgvIvas.Name = "dgvIvas";
            this.dgvIvas.Size = new System.Drawing.Size(400, 200);
            this.dgvIvas.TabIndex = 77;
            this.dgvIvas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIvas_CellClick);
            this.dgvIvas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIvas_CellDoubleClick);
            this.dgvIvas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvIvas_KeyDown);
            // 
            // dgvcSeleccionImgIva
            // 
            this.dgvcSeleccionImgIva.HeaderText = "";
            this.dgvcSeleccionImgIva.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgvcSeleccionImgIva.Name = "dgvcSeleccionImgIva";
            this.dgvcSeleccionImgIva.ReadOnly = true;
            this.dgvcSeleccionImgIva.Width = 40;
            // 
            // dgvcIdIva
            // 
            this.dgvcIdIva.HeaderText = "ID";
            this.dgvcIdIva.Name = "dgvcIdIva";
            this.dgvcIdIva.ReadOnly = true;
            this.dgvcIdIva.Visible = false;
            // 
            // dgvcDescripcionIva
            // 
            this.dgvcDescripcionIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDescripcionIva.HeaderText = "IVA";
            this.dgvcDescripcionIva.Name = "dgvcDescripcionIva";
            this.dgvcDescripcionIva.ReadOnly = true;
            // 
            // dgvTasaIva
            // 
            this.dgvTasaIva.HeaderText = "TASA";
            this.dgvTasaIva.Name = "dgvTasaIva";
            this.dgvTasaIva.ReadOnly = true;
            this.dgvTasaIva.Width = 70;
            // 
            // dgvcTasaSinFormatoIva
            // 
            this.dgvcTasaSinFormatoIva.HeaderText = "TASA SF";
            this.dgvcTasaSinFormatoIva.Name = "dgvcTasaSinFormatoIva";
            this.dgvcTasaSinFormatoIva.ReadOnly = true;
            this.dgvcTasaSinFormatoIva.Visible = false;
            // 
            // dgvcSeleccionIntIva
            // 
            this.dgvcSeleccionIntIva.HeaderText = "SEL";
            this.dgvcSeleccionIntIva.Name = "dgvcSeleccionIntIva";
            this.dgvcSeleccionIntIva.ReadOnly = true;
            this.dgvcSeleccionIntIva.Visible = false;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.txtTotal);
            this.tpArticulos.Controls.Add(this.lblTotal);
            this.tpArticulos.Controls.Add(this.txtImpuestos);
            this.tpArticulos.Controls.Add(this.label4);
            this.tpArticulos.Controls.Add(this.txtIva);
            this.tpArticulos.Controls.Add(this.label16);
            this.tpArticulos.Controls.Add(this.txtSubtotal);
            this.tpArticulos.Controls.Add(this.label6);
            this.tpArticulos.Controls.Add(this.lblUltimaVenta);
            this.tpArticulos.Controls.Add(this.txtUltimaVenta);
            this.tpArticulos.Controls.Add(this.lblUltimaCompra);
            this.tpArticulos.Controls.Add(this.txtUltimaCompra);
            this.tpArticulos.Controls.Add(this.dgvArticulos);
            this.tpArticulos.Controls.Add(this.pbMoverAbajo);
            this.tpArticulos.Controls.Add(this.pbMoverArriba);
            this.tpArticulos.Controls.Add(this.lblBascula);
            this.tpArticulos.Controls.Add(this.lblArticulo);
            this.tpArticulos.Controls.Add(this.txtCodigo);
            this.tpArticulos.Controls.Add(this.label22);
            this.tpArticulos.Location = new System.Drawing.Point(4, 22);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Size = new System.Drawing.Size(1168, 552);
            this.tpArticulos.TabIndex = 78;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(8, 14);
            this.label22.Name = "label22";
            this.label22.TabIndex = 79;
            this.label22.Text = "CODIGO";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Location = new System.Drawing.Point(80, 10);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(250, 25);
            this.txtCodigo.TabIndex = 80;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodigo_KeyDown);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(340, 14);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(420, 20);
            this.lblArticulo.TabIndex = 81;
            // 
            // lblBascula
            // 
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(770, 14);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.Size = new System.Drawing.Size(150, 20);
            this.lblBascula.TabIndex = 82;
            this.lblBascula.Text = "00.000 Kg";
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverArriba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverArriba.Location = new System.Drawing.Point(1060, 6);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new System.Drawing.Size(32, 32);
            this.pbMoverArriba.TabIndex = 83;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Click += new System.EventHandler(this.pbMoverArriba_Click);
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverAbajo.Location = new System.Drawing.Point(1100, 6);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new System.Drawing.Size(32, 32);
            this.pbMoverAbajo.TabIndex = 84;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Click += new System.EventHandler(this.pbMoverAbajo_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.AllowUserToResizeRows = false;
            this.dgvArticulos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigos,
            this.dgvcExistencia,
            this.dgvcPrecioVenta,
            this.dgvcCantidad,
            this.dgvcLoteImg,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcCantidadPorContenido,
            this.dgvcUmVenta,
            this.dgvcExistencia2,
            this.dgvcCantidad2,
            this.dgvcUmCompra2,
            this.dgvcCosto,
            this.dgvcCostoFinal,
            this.dgvcCostoFinalUnidad,
            this.dgvcPrecio,
            this.dgvcImporte,
            this.dgvcIVA,
            this.dgvcImpuesto,
            this.dgvcTotal,
            this.dgvcCostoM1,
            this.dgvcCostoUnidadM1,
            this.dgvcMargen,
            this.dgvcFactor1,
            this.dgvcFactor2,
            this.dgvcFactor3,
            this.dgvcFactor4,
            this.dgvcPrecioPublico,
            this.dgvcNombre,
            this.dgvcDesc1,
            this.dgvcDesc2,
            this.dgvcDesc3,
            this.dgvcDesc4,
            this.dgvcDesc5,
            this.dgvcDesc6,
            this.dgvcImporteDescuento,
            this.dgvcIdUmCompra,
            this.dgvcIdUmVenta,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcIvaSf,
            this.dgvcImpuestoSf,
            this.dgvcIdTemp,
            this.dgvcPosicion,
            this.dgvcIdRedondeo,
            this.dgvcIdArticulo,
            this.dgvcIdCla1,
            this.dgvcCla1,
            this.dgvcIdCla2,
            this.dgvcCla2,
            this.dgvcLoteInt});
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvArticulos.Location = new System.Drawing.Point(8, 44);
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.Size = new System.Drawing.Size(1150, 408);
            this.dgvArticulos.TabIndex = 85;
            this.dgvArticulos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvArticulos_CellEndEdit);
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvArticulos_KeyDown);
            this.dgvArticulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_CellClick);
            this.dgvArticulos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_RowEnter);
            // 
            // dgvcCodigos
            // 
            this.dgvcCodigos.HeaderText = "CODIGO";
            this.dgvcCodigos.Name = "dgvcCodigos";
            this.dgvcCodigos.ReadOnly = true;
            this.dgvcCodigos.Width = 110;
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.Width = 80;
            // 
            // dgvcPrecioVenta
            // 
            this.dgvcPrecioVenta.HeaderText = "PRECIO VENTA";
            this.dgvcPrecioVenta.Name = "dgvcPrecioVenta";
            this.dgvcPrecioVenta.ReadOnly = true;
            this.dgvcPrecioVenta.Width = 90;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.Width = 80;
            // 
            // dgvcLoteImg
            // 
            this.dgvcLoteImg.HeaderText = "LOTE";
            this.dgvcLoteImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgvcLoteImg.Name = "dgvcLoteImg";
            this.dgvcLoteImg.ReadOnly = true;
            this.dgvcLoteImg.Width = 40;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.Width = 80;
            // 
            // dgvcContenido
            // 
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.Width = 80;
            // 
            // dgvcCantidadPorContenido
            // 
            this.dgvcCantidadPorContenido.HeaderText = "CANT X CONT";
            this.dgvcCantidadPorContenido.Name = "dgvcCantidadPorContenido";
            this.dgvcCantidadPorContenido.ReadOnly = true;
            this.dgvcCantidadPorContenido.Width = 80;
            // 
            // dgvcUmVenta
            // 
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.Width = 80;
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.Width = 80;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.Width = 80;
            // 
            // dgvcUmCompra2
            // 
            this.dgvcUmCompra2.HeaderText = "UM 2";
            this.dgvcUmCompra2.Name = "dgvcUmCompra2";
            this.dgvcUmCompra2.ReadOnly = true;
            this.dgvcUmCompra2.Width = 60;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.Width = 90;
            // 
            // dgvcCostoFinal
            // 
            this.dgvcCostoFinal.HeaderText = "COSTO FINAL";
            this.dgvcCostoFinal.Name = "dgvcCostoFinal";
            this.dgvcCostoFinal.ReadOnly = true;
            this.dgvcCostoFinal.Width = 90;
            // 
            // dgvcCostoFinalUnidad
            // 
            this.dgvcCostoFinalUnidad.HeaderText = "COSTO FINAL UNIDAD";
            this.dgvcCostoFinalUnidad.Name = "dgvcCostoFinalUnidad";
            this.dgvcCostoFinalUnidad.ReadOnly = true;
            this.dgvcCostoFinalUnidad.Width = 90;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.Width = 90;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.Width = 90;
            // 
            // dgvcIVA
            // 
            this.dgvcIVA.HeaderText = "IVA";
            this.dgvcIVA.Name = "dgvcIVA";
            this.dgvcIVA.ReadOnly = true;
            this.dgvcIVA.Width = 70;
            // 
            // dgvcImpuesto
            // 
            this.dgvcImpuesto.HeaderText = "IMPUESTO";
            this.dgvcImpuesto.Name = "dgvcImpuesto";
            this.dgvcImpuesto.ReadOnly = true;
            this.dgvcImpuesto.Width = 70;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 90;
            // 
            // dgvcCostoM1
            // 
            this.dgvcCostoM1.HeaderText = "COSTO M1";
            this.dgvcCostoM1.Name = "dgvcCostoM1";
            this.dgvcCostoM1.ReadOnly = true;
            this.dgvcCostoM1.Width = 90;
            // 
            // dgvcCostoUnidadM1
            // 
            this.dgvcCostoUnidadM1.HeaderText = "COSTO UNIDAD M1";
            this.dgvcCostoUnidadM1.Name = "dgvcCostoUnidadM1";
            this.dgvcCostoUnidadM1.ReadOnly = true;
            this.dgvcCostoUnidadM1.Width = 90;
            // 
            // dgvcMargen
            // 
            this.dgvcMargen.HeaderText = "MARGEN";
            this.dgvcMargen.Name = "dgvcMargen";
            this.dgvcMargen.Width = 70;
            // 
            // dgvcFactor1
            // 
            this.dgvcFactor1.HeaderText = "FACTOR 1";
            this.dgvcFactor1.Name = "dgvcFactor1";
            this.dgvcFactor1.Width = 60;
            // 
            // dgvcFactor2
            // 
            this.dgvcFactor2.HeaderText = "FACTOR 2";
            this.dgvcFactor2.Name = "dgvcFactor2";
            this.dgvcFactor2.Width = 60;
            // 
            // dgvcFactor3
            // 
            this.dgvcFactor3.HeaderText = "FACTOR 3";
            this.dgvcFactor3.Name = "dgvcFactor3";
            this.dgvcFactor3.Width = 60;
            // 
            // dgvcFactor4
            // 
            this.dgvcFactor4.HeaderText = "FACTOR 4";
            this.dgvcFactor4.Name = "dgvcFactor4";
            this.dgvcFactor4.Width = 60;
            // 
            // dgvcPrecioPublico
            // 
            this.dgvcPrecioPublico.HeaderText = "PRECIO PUBLICO";
            this.dgvcPrecioPublico.Name = "dgvcPrecioPublico";
            this.dgvcPrecioPublico.Width = 90;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.HeaderText = "ARTICULO";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 250;
            // 
            // dgvcDesc1
            // 
            this.dgvcDesc1.HeaderText = "DESC 1";
            this.dgvcDesc1.Name = "dgvcDesc1";
            this.dgvcDesc1.Width = 60;
            // 
            // dgvcDesc2
            // 
            this.dgvcDesc2.HeaderText = "DESC 2";
            this.dgvcDesc2.Name = "dgvcDesc2";
            this.dgvcDesc2.Width = 60;
            // 
            // dgvcDesc3
            // 
            this.dgvcDesc3.HeaderText = "DESC 3";
            this.dgvcDesc3.Name = "dgvcDesc3";
            this.dgvcDesc3.Width = 60;
            // 
            // dgvcDesc4
            // 
            this.dgvcDesc4.HeaderText = "DESC 4";
            this.dgvcDesc4.Name = "dgvcDesc4";
            this.dgvcDesc4.Width = 60;
            // 
            // dgvcDesc5
            // 
            this.dgvcDesc5.HeaderText = "DESC 5";
            this.dgvcDesc5.Name = "dgvcDesc5";
            this.dgvcDesc5.Width = 60;
            // 
            // dgvcDesc6
            // 
            this.dgvcDesc6.HeaderText = "DESC 6";
            this.dgvcDesc6.Name = "dgvcDesc6";
            this.dgvcDesc6.Width = 60;
            // 
            // dgvcImporteDescuento
            // 
            this.dgvcImporteDescuento.HeaderText = "IMPORTE DESCUENTO";
            this.dgvcImporteDescuento.Name = "dgvcImporteDescuento";
            this.dgvcImporteDescuento.ReadOnly = true;
            this.dgvcImporteDescuento.Width = 90;
            // 
            // dgvcIdUmCompra
            // 
            this.dgvcIdUmCompra.HeaderText = "IDUMCOMPRA";
            this.dgvcIdUmCompra.Name = "dgvcIdUmCompra";
            this.dgvcIdUmCompra.ReadOnly = true;
            this.dgvcIdUmCompra.Visible = false;
            // 
            // dgvcIdUmVenta
            // 
            this.dgvcIdUmVenta.HeaderText = "IDUMVENTA";
            this.dgvcIdUmVenta.Name = "dgvcIdUmVenta";
            this.dgvcIdUmVenta.ReadOnly = true;
            this.dgvcIdUmVenta.Visible = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Visible = false;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.HeaderText = "CODIGOALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.Visible = false;
            // 
            // dgvcIvaSf
            // 
            this.dgvcIvaSf.HeaderText = "IVASF";
            this.dgvcIvaSf.Name = "dgvcIvaSf";
            this.dgvcIvaSf.ReadOnly = true;
            this.dgvcIvaSf.Visible = false;
            // 
            // dgvcImpuestoSf
            // 
            this.dgvcImpuestoSf.HeaderText = "IMPUESTOSF";
            this.dgvcImpuestoSf.Name = "dgvcImpuestoSf";
            this.dgvcImpuestoSf.ReadOnly = true;
            this.dgvcImpuestoSf.Visible = false;
            // 
            // dgvcIdTemp
            // 
            this.dgvcIdTemp.HeaderText = "IDTEMP";
            this.dgvcIdTemp.Name = "dgvcIdTemp";
            this.dgvcIdTemp.ReadOnly = true;
            this.dgvcIdTemp.Visible = false;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.HeaderText = "POSICION";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcIdRedondeo
            // 
            this.dgvcIdRedondeo.HeaderText = "IDREDONDEO";
            this.dgvcIdRedondeo.Name = "dgvcIdRedondeo";
            this.dgvcIdRedondeo.ReadOnly = true;
            this.dgvcIdRedondeo.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "IDARTICULO";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdCla1
            // 
            this.dgvcIdCla1.HeaderText = "IDCLA1";
            this.dgvcIdCla1.Name = "dgvcIdCla1";
            this.dgvcIdCla1.ReadOnly = true;
            this.dgvcIdCla1.Visible = false;
            // 
            // dgvcCla1
            // 
            this.dgvcCla1.HeaderText = "CLA1";
            this.dgvcCla1.Name = "dgvcCla1";
            this.dgvcCla1.ReadOnly = true;
            this.dgvcCla1.Visible = false;
            // 
            // dgvcIdCla2
            // 
            this.dgvcIdCla2.HeaderText = "IDCLA2";
            this.dgvcIdCla2.Name = "dgvcIdCla2";
            this.dgvcIdCla2.ReadOnly = true;
            this.dgvcIdCla2.Visible = false;
            // 
            // dgvcCla2
            // 
            this.dgvcCla2.HeaderText = "CLA2";
            this.dgvcCla2.Name = "dgvcCla2";
            this.dgvcCla2.ReadOnly = true;
            this.dgvcCla2.Visible = false;
            // 
            // dgvcLoteInt
            // 
            this.dgvcLoteInt.HeaderText = "LOTEINT";
            this.dgvcLoteInt.Name = "dgvcLoteInt";
            this.dgvcLoteInt.ReadOnly = true;
            this.dgvcLoteInt.Visible = false;
            // 
            // txtUltimaCompra
            // 
            this.txtUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtUltimaCompra.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUltimaCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUltimaCompra.ReadOnly = true;
            this.txtUltimaCompra.Location = new System.Drawing.Point(8, 462);
            this.txtUltimaCompra.Name = "txtUltimaCompra";
            this.txtUltimaCompra.Size = new System.Drawing.Size(140, 25);
            this.txtUltimaCompra.TabIndex = 86;
            this.txtUltimaCompra.Text = "ULTIMA COMPRA:";
            // 
            // lblUltimaCompra
            // 
            this.lblUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblUltimaCompra.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUltimaCompra.Location = new System.Drawing.Point(154, 466);
            this.lblUltimaCompra.Name = "lblUltimaCompra";
            this.lblUltimaCompra.Size = new System.Drawing.Size(420, 20);
            this.lblUltimaCompra.TabIndex = 87;
            // 
            // txtUltimaVenta
            // 
            this.txtUltimaVenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtUltimaVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUltimaVenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUltimaVenta.ReadOnly = true;
            this.txtUltimaVenta.Location = new System.Drawing.Point(8, 492);
            this.txtUltimaVenta.Name = "txtUltimaVenta";
            this.txtUltimaVenta.Size = new System.Drawing.Size(140, 25);
            this.txtUltimaVenta.TabIndex = 88;
            this.txtUltimaVenta.Text = "ULTIMA VENTA:";
            // 
            // lblUltimaVenta
            // 
            this.lblUltimaVenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblUltimaVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUltimaVenta.Location = new System.Drawing.Point(154, 496);
            this.lblUltimaVenta.Name = "lblUltimaVenta";
            this.lblUltimaVenta.Size = new System.Drawing.Size(420, 20);
            this.lblUltimaVenta.TabIndex = 89;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(760, 466);
            this.label6.Name = "label6";
            this.label6.TabIndex = 90;
            this.label6.Text = "SUBTOTAL";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtSubtotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.Location = new System.Drawing.Point(860, 462);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(140, 25);
            this.txtSubtotal.TabIndex = 91;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(760, 496);
            this.label16.Name = "label16";
            this.label16.TabIndex = 92;
            this.label16.Text = "IVA";
            // 
            // txtIva
            // 
            this.txtIva.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtIva.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIva.ReadOnly = true;
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIva.Location = new System.Drawing.Point(860, 492);
            this.txtIva.Name = "txtIva";
            this.txtIva.Size = new System.Drawing.Size(140, 25);
            this.txtIva.TabIndex = 93;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(1010, 466);
            this.label4.Name = "label4";
            this.label4.TabIndex = 94;
            this.label4.Text = "IMPUESTOS";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtImpuestos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtImpuestos.Location = new System.Drawing.Point(1010, 492);
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.Size = new System.Drawing.Size(140, 25);
            this.txtImpuestos.TabIndex = 95;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(760, 526);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 96;
            this.lblTotal.Text = "TOTAL";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotal.ReadOnly = true;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.Location = new System.Drawing.Point(860, 522);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(140, 25);
            this.txtTotal.TabIndex = 97;
            // 
            // tpCostos
            // 
            this.tpCostos.Controls.Add(this.dgvSucursales);
            this.tpCostos.Controls.Add(this.lblMismoPrecio);
            this.tpCostos.Controls.Add(this.pbMismoPrecio);
            this.tpCostos.Controls.Add(this.dgvSucursalesCosto);
            this.tpCostos.Controls.Add(this.label14);
            this.tpCostos.Controls.Add(this.pbMismoCosto);
            this.tpCostos.Controls.Add(this.groupBox4);
            this.tpCostos.Name = "tpCostos";
            this.tpCostos.TabIndex = 98;
            this.tpCostos.Text = "COSTOS Y PRECIOS";
            this.tpCostos.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.pbRadActualizarCostoPrecio);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.pbRadActualizarCostos);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.pbRadNoActualizar);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(520, 160);
            this.groupBox4.TabIndex = 99;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ACTUALIZAR";
            // 
            // pbRadNoActualizar
            // 
            this.pbRadNoActualizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadNoActualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadNoActualizar.Location = new System.Drawing.Point(12, 24);
            this.pbRadNoActualizar.Name = "pbRadNoActualizar";
            this.pbRadNoActualizar.Size = new System.Drawing.Size(32, 32);
            this.pbRadNoActualizar.TabIndex = 100;
            this.pbRadNoActualizar.TabStop = false;
            this.pbRadNoActualizar.Click += new System.EventHandler(this.pbRadNoActualizar_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(50, 32);
            this.label23.Name = "label23";
            this.label23.TabIndex = 101;
            this.label23.Text = "NO ACTUALIZAR";
            // 
            // pbRadActualizarCostos
            // 
            this.pbRadActualizarCostos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadActualizarCostos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadActualizarCostos.Location = new System.Drawing.Point(12, 66);
            this.pbRadActualizarCostos.Name = "pbRadActualizarCostos";
            this.pbRadActualizarCostos.Size = new System.Drawing.Size(32, 32);
            this.pbRadActualizarCostos.TabIndex = 102;
            this.pbRadActualizarCostos.TabStop = false;
            this.pbRadActualizarCostos.Click += new System.EventHandler(this.PbRadActualizarCostos_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(50, 74);
            this.label17.Name = "label17";
            this.label17.TabIndex = 103;
            this.label17.Text = "ACTUALIZAR COSTOS";
            // 
            // pbRadActualizarCostoPrecio
            // 
            this.pbRadActualizarCostoPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadActualizarCostoPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadActualizarCostoPrecio.Location = new System.Drawing.Point(12, 108);
            this.pbRadActualizarCostoPrecio.Name = "pbRadActualizarCostoPrecio";
            this.pbRadActualizarCostoPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbRadActualizarCostoPrecio.TabIndex = 104;
            this.pbRadActualizarCostoPrecio.TabStop = false;
            this.pbRadActualizarCostoPrecio.Click += new System.EventHandler(this.pbRadActualizarCostoPrecio_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(50, 116);
            this.label10.Name = "label10";
            this.label10.TabIndex = 105;
            this.label10.Text = "ACTUALIZAR COSTOS Y PRECIOS";
            // 
            // pbMismoCosto
            // 
            this.pbMismoCosto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoCosto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoCosto.Location = new System.Drawing.Point(12, 186);
            this.pbMismoCosto.Name = "pbMismoCosto";
            this.pbMismoCosto.Size = new System.Drawing.Size(32, 32);
            this.pbMismoCosto.TabIndex = 106;
            this.pbMismoCosto.TabStop = false;
            this.pbMismoCosto.Click += new System.EventHandler(this.pbMismoCosto_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(50, 194);
            this.label14.Name = "label14";
            this.label14.TabIndex = 107;
            this.label14.Text = "MISMO COSTO EN SUCURSALES";
            // 
            // dgvSucursalesCosto
            // 
            this.dgvSucursalesCosto.AllowUserToAddRows = false;
            this.dgvSucursalesCosto.AllowUserToDeleteRows = false;
            this.dgvSucursalesCosto.AllowUserToResizeRows = false;
            this.dgvSucursalesCosto.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursalesCosto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursalesCosto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucCostoImg,
            this.dgvcSucursalesCosto,
            this.dgvcSelSucCostoInt,
            this.dgvcIdSucursalCosto});
            this.dgvSucursalesCosto.MultiSelect = false;
            this.dgvSucursalesCosto.ReadOnly = true;
            this.dgvSucursalesCosto.RowHeadersVisible = false;
            this.dgvSucursalesCosto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursalesCosto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSucursalesCosto.Location = new System.Drawing.Point(12, 226);
            this.dgvSucursalesCosto.Name = "dgvSucursalesCosto";
            this.dgvSucursalesCosto.Size = new System.Drawing.Size(520, 300);
            this.dgvSucursalesCosto.TabIndex = 108;
            this.dgvSucursalesCosto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesCosto_CellClick);
            this.dgvSucursalesCosto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSucursalesCosto_KeyDown);
            // 
            // dgvcSelSucCostoImg
            // 
            this.dgvcSelSucCostoImg.HeaderText = "";
            this.dgvcSelSucCostoImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgvcSelSucCostoImg.Name = "dgvcSelSucCostoImg";
            this.dgvcSelSucCostoImg.ReadOnly = true;
            this.dgvcSelSucCostoImg.Width = 40;
            // 
            // dgvcSucursalesCosto
            // 
            this.dgvcSucursalesCosto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursalesCosto.HeaderText = "SUCURSAL";
            this.dgvcSucursalesCosto.Name = "dgvcSucursalesCosto";
            this.dgvcSucursalesCosto.ReadOnly = true;
            // 
            // dgvcSelSucCostoInt
            // 
            this.dgvcSelSucCostoInt.HeaderText = "SEL";
            this.dgvcSelSucCostoInt.Name = "dgvcSelSucCostoInt";
            this.dgvcSelSucCostoInt.ReadOnly = true;
            this.dgvcSelSucCostoInt.Visible = false;
            // 
            // dgvcIdSucursalCosto
            // 
            this.dgvcIdSucursalCosto.HeaderText = "ID";
            this.dgvcIdSucursalCosto.Name = "dgvcIdSucursalCosto";
            this.dgvcIdSucursalCosto.ReadOnly = true;
            this.dgvcIdSucursalCosto.Visible = false;
            // 
            // pbMismoPrecio
            // 
            this.pbMismoPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMismoPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMismoPrecio.Location = new System.Drawing.Point(560, 186);
            this.pbMismoPrecio.Name = "pbMismoPrecio";
            this.pbMismoPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbMismoPrecio.TabIndex = 109;
            this.pbMismoPrecio.TabStop = false;
            this.pbMismoPrecio.Click += new System.EventHandler(this.pbMismoPrecio_Click);
            // 
            // lblMismoPrecio
            // 
            this.lblMismoPrecio.AutoSize = true;
            this.lblMismoPrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMismoPrecio.Location = new System.Drawing.Point(598, 194);
            this.lblMismoPrecio.Name = "lblMismoPrecio";
            this.lblMismoPrecio.TabIndex = 110;
            this.lblMismoPrecio.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AllowUserToResizeRows = false;
            this.dgvSucursales.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSucursales.Location = new System.Drawing.Point(560, 226);
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.Size = new System.Drawing.Size(520, 300);
            this.dgvSucursales.TabIndex = 111;
            this.dgvSucursales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            this.dgvSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSucursales_KeyDown);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 40;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursales.HeaderText = "SUCURSAL";
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "SEL";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "ID";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // tpDescuentos
            // 
            this.tpDescuentos.Controls.Add(this.groupBox6);
            this.tpDescuentos.Name = "tpDescuentos";
            this.tpDescuentos.TabIndex = 112;
            this.tpDescuentos.Text = "DESCUENTOS Y TOTAL";
            this.tpDescuentos.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtTotalaPagar);
            this.groupBox6.Controls.Add(this.txtDescuentoaTotal);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.txtMotivo2);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.txtDesc2);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.pbDescuento2);
            this.groupBox6.Controls.Add(this.txtMotivo1);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.txtDesc1);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.pbDescuento1);
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(700, 260);
            this.groupBox6.TabIndex = 113;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DESCUENTOS";
            // 
            // pbDescuento1
            // 
            this.pbDescuento1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDescuento1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescuento1.Location = new System.Drawing.Point(12, 24);
            this.pbDescuento1.Name = "pbDescuento1";
            this.pbDescuento1.Size = new System.Drawing.Size(32, 32);
            this.pbDescuento1.TabIndex = 114;
            this.pbDescuento1.TabStop = false;
            this.pbDescuento1.Click += new System.EventHandler(this.pbDescuento1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(50, 32);
            this.label9.Name = "label9";
            this.label9.TabIndex = 115;
            this.label9.Text = "DESCUENTO 1 %";
            // 
            // txtDesc1
            // 
            this.txtDesc1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesc1.Location = new System.Drawing.Point(200, 28);
            this.txtDesc1.Name = "txtDesc1";
            this.txtDesc1.Text = "0";
            this.txtDesc1.Size = new System.Drawing.Size(100, 25);
            this.txtDesc1.TabIndex = 116;
            this.txtDesc1.Click += new System.EventHandler(this.txtDesc1_Click);
            this.txtDesc1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc1_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(310, 32);
            this.label8.Name = "label8";
            this.label8.TabIndex = 117;
            this.label8.Text = "MOTIVO";
            // 
            // txtMotivo1
            // 
            this.txtMotivo1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivo1.Location = new System.Drawing.Point(380, 28);
            this.txtMotivo1.Name = "txtMotivo1";
            this.txtMotivo1.Size = new System.Drawing.Size(300, 25);
            this.txtMotivo1.TabIndex = 118;
            this.txtMotivo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMotivo1_KeyDown);
            // 
            // pbDescuento2
            // 
            this.pbDescuento2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDescuento2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescuento2.Location = new System.Drawing.Point(12, 70);
            this.pbDescuento2.Name = "pbDescuento2";
            this.pbDescuento2.Size = new System.Drawing.Size(32, 32);
            this.pbDescuento2.TabIndex = 119;
            this.pbDescuento2.TabStop = false;
            this.pbDescuento2.Click += new System.EventHandler(this.pbDescuento2_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(50, 78);
            this.label12.Name = "label12";
            this.label12.TabIndex = 120;
            this.label12.Text = "DESCUENTO 2 %";
            // 
            // txtDesc2
            // 
            this.txtDesc2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesc2.Location = new System.Drawing.Point(200, 74);
            this.txtDesc2.Name = "txtDesc2";
            this.txtDesc2.Text = "0";
            this.txtDesc2.Size = new System.Drawing.Size(100, 25);
            this.txtDesc2.TabIndex = 121;
            this.txtDesc2.Click += new System.EventHandler(this.txtDesc2_Click);
            this.txtDesc2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc2_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(310, 78);
            this.label18.Name = "label18";
            this.label18.TabIndex = 122;
            this.label18.Text = "MOTIVO";
            // 
            // txtMotivo2
            // 
            this.txtMotivo2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivo2.Location = new System.Drawing.Point(380, 74);
            this.txtMotivo2.Name = "txtMotivo2";
            this.txtMotivo2.Size = new System.Drawing.Size(300, 25);
            this.txtMotivo2.TabIndex = 123;
            this.txtMotivo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMotivo2_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(50, 124);
            this.label19.Name = "label19";
            this.label19.TabIndex = 124;
            this.label19.Text = "DESCUENTO A TOTAL";
            // 
            // txtDescuentoaTotal
            // 
            this.txtDescuentoaTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentoaTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescuentoaTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoaTotal.Location = new System.Drawing.Point(200, 120);
            this.txtDescuentoaTotal.Name = "txtDescuentoaTotal";
            this.txtDescuentoaTotal.Text = "0";
            this.txtDescuentoaTotal.Size = new System.Drawing.Size(100, 25);
            this.txtDescuentoaTotal.TabIndex = 125;
            this.txtDescuentoaTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescuentoaTotal_KeyDown);
            this.txtDescuentoaTotal.TextChanged += new System.EventHandler(this.txtDescuentoaTotal_TextChanged);
            // 
            // txtTotalaPagar
            // 
            this.txtTotalaPagar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalaPagar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalaPagar.ReadOnly = true;
            this.txtTotalaPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalaPagar.Location = new System.Drawing.Point(200, 166);
            this.txtTotalaPagar.Name = "txtTotalaPagar";
            this.txtTotalaPagar.Size = new System.Drawing.Size(160, 25);
            this.txtTotalaPagar.TabIndex = 126;
            // 
            // tpComentarios
            // 
            this.tpComentarios.Controls.Add(this.txtComentarios);
            this.tpComentarios.Name = "tpComentarios";
            this.tpComentarios.TabIndex = 127;
            this.tpComentarios.Text = "COMENTARIOS";
            this.tpComentarios.UseVisualStyleBackColor = true;
            // 
            // txtComentarios
            // 
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Location = new System.Drawing.Point(12, 12);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(1140, 400);
            this.txtComentarios.TabIndex = 128;
            // 
            // frmEditarCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblNombreProveedor);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "COMPRA";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCompra_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCompra_Shown);
            this.Load += new System.EventHandler(this.frmEditarCompra_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCompra_FormClosing);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panGuardarExistencia.ResumeLayout(false);
            this.panGuardarExistencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panImpuestos.ResumeLayout(false);
            this.panImpuestos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tpDocumento.ResumeLayout(false);
            this.tpDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompraEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIvas)).EndInit();
            this.tpArticulos.ResumeLayout(false);
            this.tpArticulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.tpCostos.ResumeLayout(false);
            this.tpCostos.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadNoActualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadActualizarCostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadActualizarCostoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursalesCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMismoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.tpDescuentos.ResumeLayout(false);
            this.tpDescuentos.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuento1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuento2)).EndInit();
            this.tpComentarios.ResumeLayout(false);
            this.tpComentarios.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbAcredito;
        private System.Windows.Forms.Label lblNombreProveedor;
        private System.Windows.Forms.TextBox txtMotivo1;
        private System.Windows.Forms.TextBox txtDesc1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFechaParaPagar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDocumentoFolio;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.TextBox txtDesc2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFechaDocumento;
        private System.Windows.Forms.TextBox txtMotivo2;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.TextBox txtDescuentoaTotal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbMoverAbajo;
        private System.Windows.Forms.PictureBox pbMoverArriba;
        private System.Windows.Forms.TextBox txtDocumentoSerie;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDocumento;
        private System.Windows.Forms.TabPage tpCostos;
        private System.Windows.Forms.TabPage tpComentarios;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.ComboBox cbAlmacen;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pbRadNoActualizar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbRadActualizarCostos;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtImpuestos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtIva;
        private System.Windows.Forms.Label lblBascula;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtFolioPedido;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.Label lblMismoPrecio;
        private System.Windows.Forms.PictureBox pbMismoPrecio;
        private System.Windows.Forms.PictureBox pbDescuento1;
        private System.Windows.Forms.PictureBox pbDescuento2;
        private System.Windows.Forms.Label lblUltimaCompra;
        private System.Windows.Forms.TextBox txtUltimaCompra;
        private System.Windows.Forms.Label lblUltimaVenta;
        private System.Windows.Forms.TextBox txtUltimaVenta;
        private System.Windows.Forms.Label lblCompraEspecial;
        private System.Windows.Forms.PictureBox pbCompraEspecial;
        private System.Windows.Forms.Label lblAlmacenEspecial;
        private System.Windows.Forms.ComboBox cbAlmacenEspecial;
        private System.Windows.Forms.Label lblIvas;
        private System.Windows.Forms.DataGridView dgvIvas;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImgIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTasaIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTasaSinFormatoIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionIntIva;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTotalaPagar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnProveedores;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnMatrices;
        private System.Windows.Forms.Panel panGuardarExistencia;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnGuardarExistencia;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnUm;
        private System.Windows.Forms.Panel panImpuestos;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnImpuestos;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnFormulas;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnColumnas;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnDesglosarImpuestos;
        private System.Windows.Forms.TabPage tpDescuentos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbRadActualizarCostoPrecio;
        private System.Windows.Forms.DataGridView dgvSucursalesCosto;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelSucCostoImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalesCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelSucCostoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalCosto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbMismoCosto;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnAjustes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtFolioAjuste;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnSumar;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Button btnRestar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewImageColumn dgvcLoteImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcContenido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadPorContenido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmCompra2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoFinalUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoUnidadM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactor2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactor3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactor4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioPublico;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesc6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporteDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIvaSf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestoSf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdRedondeo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLoteInt;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Button btnPedidosProveedor;
    }
}
