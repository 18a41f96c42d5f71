namespace Versatil
{
    partial class frmEditarCotizacion
    {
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCotizaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDireccion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPrecios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEscalasDescuentos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPlantillas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLimpiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGarantias = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.pbMoneda = new System.Windows.Forms.PictureBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.tpVehiculo = new System.Windows.Forms.TabPage();
            this.tpFacturacion = new System.Windows.Forms.TabPage();
            this.tpAlmacen = new System.Windows.Forms.TabPage();
            this.tpTotal = new System.Windows.Forms.TabPage();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveProdSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSubir = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnBajar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnModificar = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnVendedor = new System.Windows.Forms.Button();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.pbDesglosar = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbIncluirImagenes = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbFirma = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtFirma = new System.Windows.Forms.RichTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnVehiculo = new System.Windows.Forms.Button();
            this.lblVehiculo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtKms = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGarantia = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtFinGarantia = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCondiciones = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbMetodoPago = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbUsoCFDI = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbAlmacen = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.txtTotalM1 = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.txtTotalM2 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpVehiculo.SuspendLayout();
            this.tpFacturacion.SuspendLayout();
            this.tpAlmacen.SuspendLayout();
            this.tpTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirma)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolCotizaciones,
            this.toolArticulos,
            this.toolExcel,
            this.toolCliente,
            this.toolDireccion,
            this.toolPrecios,
            this.toolEscalasDescuentos,
            this.toolPlantillas,
            this.toolLimpiar,
            this.toolGarantias,
            this.toolSalir});
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Size = new System.Drawing.Size(980, 53);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Size = new System.Drawing.Size(62, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolCotizaciones
            // 
            this.toolCotizaciones.Image = global::Versatil.Properties.Resources.cotizaciones32;
            this.toolCotizaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCotizaciones.Size = new System.Drawing.Size(90, 49);
            this.toolCotizaciones.Text = "COTIZACIONES";
            this.toolCotizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCotizaciones.Name = "toolCotizaciones";
            this.toolCotizaciones.Click += new System.EventHandler(this.toolCotizaciones_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticulos.Size = new System.Drawing.Size(90, 49);
            this.toolArticulos.Text = "INS ARTICULOS";
            this.toolArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.Click += new System.EventHandler(this.toolArticulos_Click);
            // 
            // toolExcel
            // 
            this.toolExcel.Image = global::Versatil.Properties.Resources.excel32;
            this.toolExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExcel.Size = new System.Drawing.Size(50, 49);
            this.toolExcel.Text = "EXCEL";
            this.toolExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExcel.Name = "toolExcel";
            this.toolExcel.Click += new System.EventHandler(this.toolExcel_Click);
            // 
            // toolCliente
            // 
            this.toolCliente.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCliente.Size = new System.Drawing.Size(60, 49);
            this.toolCliente.Text = "CLIENTE";
            this.toolCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCliente.Name = "toolCliente";
            this.toolCliente.Click += new System.EventHandler(this.toolCliente_Click);
            // 
            // toolDireccion
            // 
            this.toolDireccion.Image = global::Versatil.Properties.Resources.direccion32;
            this.toolDireccion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDireccion.Size = new System.Drawing.Size(72, 49);
            this.toolDireccion.Text = "DIRECCION";
            this.toolDireccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDireccion.Name = "toolDireccion";
            this.toolDireccion.Click += new System.EventHandler(this.toolDireccion_Click);
            // 
            // toolPrecios
            // 
            this.toolPrecios.Image = global::Versatil.Properties.Resources.escalasdeprecio32;
            this.toolPrecios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPrecios.Size = new System.Drawing.Size(62, 49);
            this.toolPrecios.Text = "PRECIOS";
            this.toolPrecios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPrecios.Name = "toolPrecios";
            this.toolPrecios.Click += new System.EventHandler(this.toolPrecios_Click);
            // 
            // toolEscalasDescuentos
            // 
            this.toolEscalasDescuentos.Image = global::Versatil.Properties.Resources.escalasdescuento32;
            this.toolEscalasDescuentos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEscalasDescuentos.Size = new System.Drawing.Size(80, 49);
            this.toolEscalasDescuentos.Text = "DESCUENTOS";
            this.toolEscalasDescuentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEscalasDescuentos.Name = "toolEscalasDescuentos";
            this.toolEscalasDescuentos.Click += new System.EventHandler(this.ToolEscalasDescuentos_Click);
            // 
            // toolPlantillas
            // 
            this.toolPlantillas.Image = global::Versatil.Properties.Resources.articulosplantillas32;
            this.toolPlantillas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPlantillas.Size = new System.Drawing.Size(78, 49);
            this.toolPlantillas.Text = "PLANTILLAS";
            this.toolPlantillas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPlantillas.Name = "toolPlantillas";
            this.toolPlantillas.Click += new System.EventHandler(this.toolPlantillas_Click);
            // 
            // toolLimpiar
            // 
            this.toolLimpiar.Image = global::Versatil.Properties.Resources.limpiar32;
            this.toolLimpiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLimpiar.Size = new System.Drawing.Size(60, 49);
            this.toolLimpiar.Text = "LIMPIAR";
            this.toolLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLimpiar.Name = "toolLimpiar";
            this.toolLimpiar.Click += new System.EventHandler(this.toolLimpiar_Click);
            // 
            // toolGarantias
            // 
            this.toolGarantias.Image = global::Versatil.Properties.Resources.garantias32;
            this.toolGarantias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGarantias.Size = new System.Drawing.Size(75, 49);
            this.toolGarantias.Text = "GARANTIAS";
            this.toolGarantias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGarantias.Name = "toolGarantias";
            this.toolGarantias.Click += new System.EventHandler(this.toolGarantias_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtCorreo);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtTelefono);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtCliente);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Location = new System.Drawing.Point(12, 65);
            this.groupBox5.Size = new System.Drawing.Size(560, 80);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CLIENTE";
            this.groupBox5.Name = "groupBox5";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 16);
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.Text = "NOMBRE";
            this.label18.Name = "label18";
            // 
            // txtCliente
            // 
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(10, 32);
            this.txtCliente.Size = new System.Drawing.Size(260, 27);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(280, 16);
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.Text = "TELEFONO";
            this.label21.Name = "label21";
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefono.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefono.Location = new System.Drawing.Point(280, 32);
            this.txtTelefono.Size = new System.Drawing.Size(120, 27);
            this.txtTelefono.TabIndex = 1;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(410, 16);
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.Text = "CORREO";
            this.label23.Name = "label23";
            // 
            // txtCorreo
            // 
            this.txtCorreo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCorreo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreo.Location = new System.Drawing.Point(410, 32);
            this.txtCorreo.Size = new System.Drawing.Size(140, 27);
            this.txtCorreo.TabIndex = 2;
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorreo_KeyDown);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblMoneda);
            this.groupBox6.Controls.Add(this.pbMoneda);
            this.groupBox6.Controls.Add(this.txtTipoDeCambio);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.dtpFecha);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.txtFolio);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Location = new System.Drawing.Point(580, 65);
            this.groupBox6.Size = new System.Drawing.Size(430, 80);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "COTIZACION";
            this.groupBox6.Name = "groupBox6";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 16);
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.Text = "FOLIO";
            this.label26.Name = "label26";
            // 
            // txtFolio
            // 
            this.txtFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolio.Location = new System.Drawing.Point(10, 32);
            this.txtFolio.Size = new System.Drawing.Size(90, 27);
            this.txtFolio.TabIndex = 3;
            this.txtFolio.ReadOnly = true;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Click += new System.EventHandler(this.txtFolio_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(110, 16);
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.Text = "FECHA";
            this.label1.Name = "label1";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(110, 32);
            this.dtpFecha.Size = new System.Drawing.Size(130, 29);
            this.dtpFecha.TabIndex = 4;
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFecha_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(250, 16);
            this.label14.Size = new System.Drawing.Size(90, 13);
            this.label14.Text = "TIPO DE CAMBIO";
            this.label14.Name = "label14";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.Location = new System.Drawing.Point(250, 32);
            this.txtTipoDeCambio.Size = new System.Drawing.Size(80, 27);
            this.txtTipoDeCambio.TabIndex = 5;
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoDeCambio_KeyDown);
            this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
            // 
            // pbMoneda
            // 
            this.pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda.ErrorImage = null;
            this.pbMoneda.Image = global::Versatil.Properties.Resources.mexico32;
            this.pbMoneda.InitialImage = null;
            this.pbMoneda.Location = new System.Drawing.Point(340, 30);
            this.pbMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda.TabStop = false;
            this.pbMoneda.Name = "pbMoneda";
            this.pbMoneda.Click += new System.EventHandler(this.pbMoneda_Click);
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda.Location = new System.Drawing.Point(376, 38);
            this.lblMoneda.Size = new System.Drawing.Size(50, 13);
            this.lblMoneda.Text = "";
            this.lblMoneda.Name = "lblMoneda";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 150);
            this.groupBox2.Size = new System.Drawing.Size(998, 520);
            this.groupBox2.TabStop = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpTotal);
            this.tabControl1.Controls.Add(this.tpAlmacen);
            this.tabControl1.Controls.Add(this.tpFacturacion);
            this.tabControl1.Controls.Add(this.tpVehiculo);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 501);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.panel4);
            this.tpArticulos.Controls.Add(this.panel3);
            this.tpArticulos.Controls.Add(this.panel2);
            this.tpArticulos.Controls.Add(this.panel1);
            this.tpArticulos.Controls.Add(this.dgvDetalle);
            this.tpArticulos.Location = new System.Drawing.Point(4, 26);
            this.tpArticulos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulos.Size = new System.Drawing.Size(984, 471);
            this.tpArticulos.TabIndex = 0;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            this.tpArticulos.Name = "tpArticulos";
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.rtxtFirma);
            this.tpInfo.Controls.Add(this.label10);
            this.tpInfo.Controls.Add(this.pbFirma);
            this.tpInfo.Controls.Add(this.label12);
            this.tpInfo.Controls.Add(this.pbIncluirImagenes);
            this.tpInfo.Controls.Add(this.label5);
            this.tpInfo.Controls.Add(this.pbDesglosar);
            this.tpInfo.Controls.Add(this.lblVendedor);
            this.tpInfo.Controls.Add(this.panel6);
            this.tpInfo.Location = new System.Drawing.Point(4, 26);
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(984, 471);
            this.tpInfo.TabIndex = 1;
            this.tpInfo.Text = "INFORMACION";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Name = "tpInfo";
            // 
            // tpVehiculo
            // 
            this.tpVehiculo.Controls.Add(this.txtFinGarantia);
            this.tpVehiculo.Controls.Add(this.label15);
            this.tpVehiculo.Controls.Add(this.txtGarantia);
            this.tpVehiculo.Controls.Add(this.label13);
            this.tpVehiculo.Controls.Add(this.txtKms);
            this.tpVehiculo.Controls.Add(this.label9);
            this.tpVehiculo.Controls.Add(this.lblVehiculo);
            this.tpVehiculo.Controls.Add(this.panel5);
            this.tpVehiculo.Location = new System.Drawing.Point(4, 26);
            this.tpVehiculo.Padding = new System.Windows.Forms.Padding(3);
            this.tpVehiculo.Size = new System.Drawing.Size(984, 471);
            this.tpVehiculo.TabIndex = 2;
            this.tpVehiculo.Text = "VEHICULO";
            this.tpVehiculo.UseVisualStyleBackColor = true;
            this.tpVehiculo.Name = "tpVehiculo";
            // 
            // tpFacturacion
            // 
            this.tpFacturacion.Controls.Add(this.groupBox4);
            this.tpFacturacion.Location = new System.Drawing.Point(4, 26);
            this.tpFacturacion.Padding = new System.Windows.Forms.Padding(3);
            this.tpFacturacion.Size = new System.Drawing.Size(984, 471);
            this.tpFacturacion.TabIndex = 3;
            this.tpFacturacion.Text = "FACTURACION";
            this.tpFacturacion.UseVisualStyleBackColor = true;
            this.tpFacturacion.Name = "tpFacturacion";
            // 
            // tpAlmacen
            // 
            this.tpAlmacen.Controls.Add(this.cbAlmacen);
            this.tpAlmacen.Controls.Add(this.label24);
            this.tpAlmacen.Controls.Add(this.cbSucursales);
            this.tpAlmacen.Controls.Add(this.label25);
            this.tpAlmacen.Location = new System.Drawing.Point(4, 26);
            this.tpAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlmacen.Size = new System.Drawing.Size(984, 471);
            this.tpAlmacen.TabIndex = 4;
            this.tpAlmacen.Text = "ALMACEN";
            this.tpAlmacen.UseVisualStyleBackColor = true;
            this.tpAlmacen.Name = "tpAlmacen";
            // 
            // tpTotal
            // 
            this.tpTotal.Controls.Add(this.panel10);
            this.tpTotal.Controls.Add(this.panel9);
            this.tpTotal.Controls.Add(this.txtTotal);
            this.tpTotal.Controls.Add(this.label2);
            this.tpTotal.Controls.Add(this.txtImpuestos);
            this.tpTotal.Controls.Add(this.label7);
            this.tpTotal.Controls.Add(this.txtIva);
            this.tpTotal.Controls.Add(this.label3);
            this.tpTotal.Controls.Add(this.txtSubtotal);
            this.tpTotal.Controls.Add(this.label6);
            this.tpTotal.Location = new System.Drawing.Point(4, 26);
            this.tpTotal.Padding = new System.Windows.Forms.Padding(3);
            this.tpTotal.Size = new System.Drawing.Size(984, 471);
            this.tpTotal.TabIndex = 5;
            this.tpTotal.Text = "TOTAL";
            this.tpTotal.UseVisualStyleBackColor = true;
            this.tpTotal.Name = "tpTotal";
            // 
            // dgvDetalle
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcExistencia,
            this.dgvcCantidad,
            this.dgvcUM,
            this.dgvcExistencia2,
            this.dgvcCantidad2,
            this.dgvcUM2,
            this.dgvcCodigoMostrar,
            this.dgvcClaveProdSer,
            this.dgvcDescripcion,
            this.dgvcPrecioUnitario,
            this.dgvcDescuento,
            this.dgvcImporteUnitario,
            this.dgvcIdArticulo,
            this.dgvcIdTemp});
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDetalle.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new System.Drawing.Point(6, 6);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.Size = new System.Drawing.Size(830, 459);
            this.dgvDetalle.TabStop = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            this.dgvDetalle.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellClick);
            this.dgvDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellEndEdit);
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.HeaderText = "EXIST";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia.Width = 60;
            this.dgvcExistencia.Name = "dgvcExistencia";
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 80;
            this.dgvcCantidad.Name = "dgvcCantidad";
            // 
            // dgvcUM
            // 
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 50;
            this.dgvcUM.Name = "dgvcUM";
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.HeaderText = "EXIST 2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia2.Width = 60;
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 80;
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.ReadOnly = true;
            this.dgvcUM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM2.Width = 50;
            this.dgvcUM2.Name = "dgvcUM2";
            // 
            // dgvcCodigoMostrar
            // 
            this.dgvcCodigoMostrar.HeaderText = "CODIGO";
            this.dgvcCodigoMostrar.ReadOnly = true;
            this.dgvcCodigoMostrar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoMostrar.Width = 110;
            this.dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            // 
            // dgvcClaveProdSer
            // 
            this.dgvcClaveProdSer.HeaderText = "CLAVE SAT";
            this.dgvcClaveProdSer.ReadOnly = true;
            this.dgvcClaveProdSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClaveProdSer.Width = 90;
            this.dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            // 
            // dgvcDescripcion
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            // 
            // dgvcPrecioUnitario
            // 
            this.dgvcPrecioUnitario.HeaderText = "PRECIO";
            this.dgvcPrecioUnitario.ReadOnly = true;
            this.dgvcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioUnitario.Width = 90;
            this.dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.HeaderText = "DESC";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 70;
            this.dgvcDescuento.Name = "dgvcDescuento";
            // 
            // dgvcImporteUnitario
            // 
            this.dgvcImporteUnitario.HeaderText = "IMPORTE";
            this.dgvcImporteUnitario.ReadOnly = true;
            this.dgvcImporteUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteUnitario.Width = 100;
            this.dgvcImporteUnitario.Name = "dgvcImporteUnitario";
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdArticulo.Visible = false;
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            // 
            // dgvcIdTemp
            // 
            this.dgvcIdTemp.HeaderText = "id temp";
            this.dgvcIdTemp.ReadOnly = true;
            this.dgvcIdTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdTemp.Visible = false;
            this.dgvcIdTemp.Name = "dgvcIdTemp";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubir);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(846, 6);
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 1;
            this.panel1.Name = "panel1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.arriba32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // btnSubir
            // 
            this.btnSubir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubir.FlatAppearance.BorderSize = 0;
            this.btnSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSubir.Location = new System.Drawing.Point(40, 0);
            this.btnSubir.Size = new System.Drawing.Size(90, 40);
            this.btnSubir.TabIndex = 0;
            this.btnSubir.Text = "SUBIR";
            this.btnSubir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubir.UseVisualStyleBackColor = true;
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Click += new System.EventHandler(this.btnSubir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnBajar);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(846, 52);
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 2;
            this.panel2.Name = "panel2";
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.abajo32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnBajar
            // 
            this.btnBajar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBajar.FlatAppearance.BorderSize = 0;
            this.btnBajar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBajar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBajar.Location = new System.Drawing.Point(40, 0);
            this.btnBajar.Size = new System.Drawing.Size(90, 40);
            this.btnBajar.TabIndex = 0;
            this.btnBajar.Text = "BAJAR";
            this.btnBajar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBajar.UseVisualStyleBackColor = true;
            this.btnBajar.Name = "btnBajar";
            this.btnBajar.Click += new System.EventHandler(this.btnBajar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnModificar);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(846, 98);
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 3;
            this.panel3.Name = "panel3";
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificar.Location = new System.Drawing.Point(40, 0);
            this.btnModificar.Size = new System.Drawing.Size(90, 40);
            this.btnModificar.TabIndex = 0;
            this.btnModificar.Text = "MODIFICAR";
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBorrar);
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(846, 144);
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 4;
            this.panel4.Name = "panel4";
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrar.Location = new System.Drawing.Point(40, 0);
            this.btnBorrar.Size = new System.Drawing.Size(90, 40);
            this.btnBorrar.TabIndex = 0;
            this.btnBorrar.Text = "BORRAR";
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnVendedor);
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(10, 10);
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 0;
            this.panel6.Name = "panel6";
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.vendedor32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnVendedor
            // 
            this.btnVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVendedor.FlatAppearance.BorderSize = 0;
            this.btnVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVendedor.Location = new System.Drawing.Point(40, 0);
            this.btnVendedor.Size = new System.Drawing.Size(90, 40);
            this.btnVendedor.TabIndex = 0;
            this.btnVendedor.Text = "VENDEDOR";
            this.btnVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendedor.UseVisualStyleBackColor = true;
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.Click += new System.EventHandler(this.btnVendedor_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendedor.Location = new System.Drawing.Point(150, 22);
            this.lblVendedor.Size = new System.Drawing.Size(300, 13);
            this.lblVendedor.Text = "VENDEDOR";
            this.lblVendedor.Name = "lblVendedor";
            // 
            // pbDesglosar
            // 
            this.pbDesglosar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbDesglosar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDesglosar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDesglosar.Location = new System.Drawing.Point(10, 60);
            this.pbDesglosar.Size = new System.Drawing.Size(32, 32);
            this.pbDesglosar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDesglosar.TabStop = false;
            this.pbDesglosar.Name = "pbDesglosar";
            this.pbDesglosar.Click += new System.EventHandler(this.pbDesglosar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(48, 70);
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.Text = "DESGLOSAR IMPUESTOS";
            this.label5.Name = "label5";
            // 
            // pbIncluirImagenes
            // 
            this.pbIncluirImagenes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbIncluirImagenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbIncluirImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIncluirImagenes.Location = new System.Drawing.Point(10, 100);
            this.pbIncluirImagenes.Size = new System.Drawing.Size(32, 32);
            this.pbIncluirImagenes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIncluirImagenes.TabStop = false;
            this.pbIncluirImagenes.Name = "pbIncluirImagenes";
            this.pbIncluirImagenes.Click += new System.EventHandler(this.PbIncluirImagenes_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(48, 110);
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.Text = "INCLUIR IMAGENES";
            this.label12.Name = "label12";
            // 
            // pbFirma
            // 
            this.pbFirma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFirma.ErrorImage = null;
            this.pbFirma.Image = global::Versatil.Properties.Resources.modificar32;
            this.pbFirma.InitialImage = null;
            this.pbFirma.Location = new System.Drawing.Point(10, 140);
            this.pbFirma.Size = new System.Drawing.Size(32, 32);
            this.pbFirma.TabStop = false;
            this.pbFirma.Name = "pbFirma";
            this.pbFirma.Click += new System.EventHandler(this.pbFirma_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(48, 150);
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.Text = "FIRMA";
            this.label10.Name = "label10";
            // 
            // rtxtFirma
            // 
            this.rtxtFirma.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtFirma.Location = new System.Drawing.Point(10, 180);
            this.rtxtFirma.Size = new System.Drawing.Size(600, 120);
            this.rtxtFirma.TabIndex = 5;
            this.rtxtFirma.Text = "";
            this.rtxtFirma.Name = "rtxtFirma";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnVehiculo);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(10, 10);
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 0;
            this.panel5.Name = "panel5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.car32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnVehiculo
            // 
            this.btnVehiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVehiculo.FlatAppearance.BorderSize = 0;
            this.btnVehiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVehiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVehiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVehiculo.Location = new System.Drawing.Point(40, 0);
            this.btnVehiculo.Size = new System.Drawing.Size(90, 40);
            this.btnVehiculo.TabIndex = 0;
            this.btnVehiculo.Text = "VEHICULO";
            this.btnVehiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVehiculo.UseVisualStyleBackColor = true;
            this.btnVehiculo.Name = "btnVehiculo";
            this.btnVehiculo.Click += new System.EventHandler(this.btnVehiculo_Click);
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.AutoSize = true;
            this.lblVehiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiculo.Location = new System.Drawing.Point(150, 22);
            this.lblVehiculo.Size = new System.Drawing.Size(400, 13);
            this.lblVehiculo.Text = "VEHICULO";
            this.lblVehiculo.Name = "lblVehiculo";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 64);
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.Text = "KMS";
            this.label9.Name = "label9";
            // 
            // txtKms
            // 
            this.txtKms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKms.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKms.Location = new System.Drawing.Point(10, 80);
            this.txtKms.Size = new System.Drawing.Size(150, 27);
            this.txtKms.TabIndex = 1;
            this.txtKms.Name = "txtKms";
            this.txtKms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKms_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(170, 64);
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.Text = "GARANTIA";
            this.label13.Name = "label13";
            // 
            // txtGarantia
            // 
            this.txtGarantia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGarantia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGarantia.Location = new System.Drawing.Point(170, 80);
            this.txtGarantia.Size = new System.Drawing.Size(200, 27);
            this.txtGarantia.TabIndex = 2;
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGarantia_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(380, 64);
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.Text = "FIN DE GARANTIA";
            this.label15.Name = "label15";
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFinGarantia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinGarantia.Location = new System.Drawing.Point(380, 80);
            this.txtFinGarantia.Size = new System.Drawing.Size(200, 27);
            this.txtFinGarantia.TabIndex = 3;
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFinGarantia_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtComentarios);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.cbUsoCFDI);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.cbMetodoPago);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cbFormaPago);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtCondiciones);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Location = new System.Drawing.Point(10, 10);
            this.groupBox4.Size = new System.Drawing.Size(620, 250);
            this.groupBox4.TabStop = false;
            this.groupBox4.Name = "groupBox4";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 16);
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.Text = "CONDICIONES";
            this.label16.Name = "label16";
            // 
            // txtCondiciones
            // 
            this.txtCondiciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCondiciones.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCondiciones.Location = new System.Drawing.Point(10, 32);
            this.txtCondiciones.Size = new System.Drawing.Size(290, 27);
            this.txtCondiciones.TabIndex = 0;
            this.txtCondiciones.Name = "txtCondiciones";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(310, 16);
            this.label17.Size = new System.Drawing.Size(90, 13);
            this.label17.Text = "FORMA DE PAGO";
            this.label17.Name = "label17";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(310, 32);
            this.cbFormaPago.Size = new System.Drawing.Size(290, 29);
            this.cbFormaPago.TabIndex = 1;
            this.cbFormaPago.Name = "cbFormaPago";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 70);
            this.label19.Size = new System.Drawing.Size(95, 13);
            this.label19.Text = "METODO DE PAGO";
            this.label19.Name = "label19";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.Location = new System.Drawing.Point(10, 86);
            this.cbMetodoPago.Size = new System.Drawing.Size(290, 29);
            this.cbMetodoPago.TabIndex = 2;
            this.cbMetodoPago.Name = "cbMetodoPago";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(310, 70);
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.Text = "USO CFDI";
            this.label20.Name = "label20";
            // 
            // cbUsoCFDI
            // 
            this.cbUsoCFDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsoCFDI.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUsoCFDI.FormattingEnabled = true;
            this.cbUsoCFDI.Location = new System.Drawing.Point(310, 86);
            this.cbUsoCFDI.Size = new System.Drawing.Size(290, 29);
            this.cbUsoCFDI.TabIndex = 3;
            this.cbUsoCFDI.Name = "cbUsoCFDI";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 124);
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.Text = "COMENTARIOS";
            this.label22.Name = "label22";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(10, 140);
            this.txtComentarios.Size = new System.Drawing.Size(590, 90);
            this.txtComentarios.TabIndex = 4;
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 16);
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.Text = "SUCURSAL";
            this.label25.Name = "label25";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(10, 32);
            this.cbSucursales.Size = new System.Drawing.Size(300, 29);
            this.cbSucursales.TabIndex = 0;
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 70);
            this.label24.Size = new System.Drawing.Size(60, 13);
            this.label24.Text = "ALMACEN";
            this.label24.Name = "label24";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Location = new System.Drawing.Point(10, 86);
            this.cbAlmacen.Size = new System.Drawing.Size(300, 29);
            this.cbAlmacen.TabIndex = 1;
            this.cbAlmacen.Name = "cbAlmacen";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 16);
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.Text = "SUBTOTAL";
            this.label6.Name = "label6";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.Location = new System.Drawing.Point(10, 32);
            this.txtSubtotal.Size = new System.Drawing.Size(160, 27);
            this.txtSubtotal.TabIndex = 0;
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Name = "txtSubtotal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(180, 16);
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.Text = "IVA";
            this.label3.Name = "label3";
            // 
            // txtIva
            // 
            this.txtIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIva.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIva.Location = new System.Drawing.Point(180, 32);
            this.txtIva.Size = new System.Drawing.Size(160, 27);
            this.txtIva.TabIndex = 1;
            this.txtIva.ReadOnly = true;
            this.txtIva.Name = "txtIva";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(350, 16);
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.Text = "IMPUESTOS";
            this.label7.Name = "label7";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestos.Location = new System.Drawing.Point(350, 32);
            this.txtImpuestos.Size = new System.Drawing.Size(160, 27);
            this.txtImpuestos.TabIndex = 2;
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Name = "txtImpuestos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(520, 16);
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Text = "TOTAL";
            this.label2.Name = "label2";
            // 
            // txtTotal
            // 
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(520, 32);
            this.txtTotal.Size = new System.Drawing.Size(160, 27);
            this.txtTotal.TabIndex = 3;
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Name = "txtTotal";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtTotalM1);
            this.panel9.Controls.Add(this.lblTotalM1);
            this.panel9.Location = new System.Drawing.Point(10, 80);
            this.panel9.Size = new System.Drawing.Size(330, 60);
            this.panel9.TabIndex = 4;
            this.panel9.Name = "panel9";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.AutoSize = true;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.Location = new System.Drawing.Point(0, 4);
            this.lblTotalM1.Size = new System.Drawing.Size(200, 13);
            this.lblTotalM1.Text = "TOTAL M1";
            this.lblTotalM1.Name = "lblTotalM1";
            // 
            // txtTotalM1
            // 
            this.txtTotalM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalM1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalM1.Location = new System.Drawing.Point(0, 22);
            this.txtTotalM1.Size = new System.Drawing.Size(320, 27);
            this.txtTotalM1.TabIndex = 0;
            this.txtTotalM1.ReadOnly = true;
            this.txtTotalM1.Name = "txtTotalM1";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtTotalM2);
            this.panel10.Controls.Add(this.lblTotalM2);
            this.panel10.Location = new System.Drawing.Point(350, 80);
            this.panel10.Size = new System.Drawing.Size(330, 60);
            this.panel10.TabIndex = 5;
            this.panel10.Name = "panel10";
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.AutoSize = true;
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.Location = new System.Drawing.Point(0, 4);
            this.lblTotalM2.Size = new System.Drawing.Size(200, 13);
            this.lblTotalM2.Text = "TOTAL M2";
            this.lblTotalM2.Name = "lblTotalM2";
            // 
            // txtTotalM2
            // 
            this.txtTotalM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalM2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalM2.Location = new System.Drawing.Point(0, 22);
            this.txtTotalM2.Size = new System.Drawing.Size(320, 27);
            this.txtTotalM2.TabIndex = 0;
            this.txtTotalM2.ReadOnly = true;
            this.txtTotalM2.Name = "txtTotalM2";
            // 
            // frmEditarCotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 682);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.Name = "frmEditarCotizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "COTIZACION";
            this.Load += new System.EventHandler(this.frmEditarCotizacion_Load);
            this.Shown += new System.EventHandler(this.frmEditarCotizacion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCotizacion_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCotizacion_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpArticulos.PerformLayout();
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.tpVehiculo.ResumeLayout(false);
            this.tpVehiculo.PerformLayout();
            this.tpFacturacion.ResumeLayout(false);
            this.tpFacturacion.PerformLayout();
            this.tpAlmacen.ResumeLayout(false);
            this.tpAlmacen.PerformLayout();
            this.tpTotal.ResumeLayout(false);
            this.tpTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirma)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
