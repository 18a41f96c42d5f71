namespace Versatil
{
    partial class frmEditarCfdiFactura
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.txtCondiciones = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUsoCFDI = new System.Windows.Forms.ComboBox();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbMetodoPago = new System.Windows.Forms.ComboBox();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.txtKms = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.pbEmpleado = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbVehiculo = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblVehiculo = new System.Windows.Forms.Label();
            this.txtTotales = new System.Windows.Forms.TextBox();
            this.txtFinGarantia = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGarantia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbRetener = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.txtTotalM1 = new System.Windows.Forms.TextBox();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvCfdisRelacionados = new System.Windows.Forms.DataGridView();
            this.pbDesglosarIva = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.lblTotalFinal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.pbFacturaLibre = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtOtrosImpuestos = new System.Windows.Forms.TextBox();
            this.pbMoneda = new System.Windows.Forms.PictureBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDescuentos = new System.Windows.Forms.TextBox();
            this.cbAdenda = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAdeFolio = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtAdeTienda = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtAdeFecha = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAdeProveedor = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbFolio = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.flowFrame = new System.Windows.Forms.FlowLayoutPanel();
            this.panEmisor = new System.Windows.Forms.Panel();
            this.btnEmisor = new System.Windows.Forms.Button();
            this.panReceptor = new System.Windows.Forms.Panel();
            this.btnReceptor = new System.Windows.Forms.Button();
            this.panTotal = new System.Windows.Forms.Panel();
            this.btnTotal = new System.Windows.Forms.Button();
            this.panArticulos = new System.Windows.Forms.Panel();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.panRelacionados = new System.Windows.Forms.Panel();
            this.btnRelacionados = new System.Windows.Forms.Button();
            this.panFormaPago = new System.Windows.Forms.Panel();
            this.btnFormaPago = new System.Windows.Forms.Button();
            this.panVehiculoTaller = new System.Windows.Forms.Panel();
            this.btnVehiculoTaller = new System.Windows.Forms.Button();
            this.panAdenda = new System.Windows.Forms.Panel();
            this.btnAdenda = new System.Windows.Forms.Button();
            this.panInfoExtra = new System.Windows.Forms.Panel();
            this.btnInfoExtra = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRazonSocialReceptor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNombreComercialReceptor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalReceptor = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtDireccionReceptor = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDireccionEmisor = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalEmisor = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRazonSocialEmisor = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNombreComercialEmisor = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnSeleccionarClientes = new System.Windows.Forms.Button();
            this.cbExportacion = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRfcEmisor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtRfcReceptor = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panCartaPorte = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.pbFiguraTransporte = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbRemolques = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.pbAutotransporte = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.pbMercancias = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.pbUbicacionDestino = new System.Windows.Forms.PictureBox();
            this.lblEnvase = new System.Windows.Forms.Label();
            this.pbUbicacionOrigen = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnBorrarCartaPorte = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pbNuevoCartaPorte = new System.Windows.Forms.PictureBox();
            this.btnNuevoCartaPorte = new System.Windows.Forms.Button();
            this.btnCartaPorte = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTimbrar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnRecibos = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnCotizaciones = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnArtArticulos = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnArtClaveSat = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnArtBorrar = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnArtModificar = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnArtPedimentos = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnArtDescuentos = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnArtFacturarConsumo = new System.Windows.Forms.Button();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveProdSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioPlano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoPorc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioPorc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitarioImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoPorciento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowMenuArticulos = new System.Windows.Forms.FlowLayoutPanel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnFacturaRel = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.btnBorrarRel = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.btnTipoRelacion = new System.Windows.Forms.Button();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuidRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacionClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panComercioExterior = new System.Windows.Forms.Panel();
            this.btnComercioExterior = new System.Windows.Forms.Button();
            this.cbClavePedimento = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbIncoterm = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtObservacionesCE = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtTipoCambioCE = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtToralUsdCE = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.panMostrarCartaPorte = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.brnMostrarCartaPorte = new System.Windows.Forms.Button();
            this.panMostrarComercioExterior = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.btnMostrarComercioExterior = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbCertificadoOrigen = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
            this.panel9.SuspendLayout();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panTotal.SuspendLayout();
            this.panArticulos.SuspendLayout();
            this.panRelacionados.SuspendLayout();
            this.panFormaPago.SuspendLayout();
            this.panVehiculoTaller.SuspendLayout();
            this.panAdenda.SuspendLayout();
            this.panInfoExtra.SuspendLayout();
            this.panCartaPorte.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.flowMenuArticulos.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panComercioExterior.SuspendLayout();
            this.panMostrarCartaPorte.SuspendLayout();
            this.panMostrarComercioExterior.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFacturaLibre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFiguraTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemolques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutotransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMercancias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNuevoCartaPorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUM,
            this.dgvcCantidad2,
            this.dgvcUM2,
            this.dgvcCodigoMostrar,
            this.dgvcClaveProdSer,
            this.dgvcDescripcion,
            this.dgvcPrecioPlano,
            this.dgvcDescuentoPorc,
            this.dgvcPrecioPorc,
            this.dgvcImporte,
            this.dgvcDescuento,
            this.dgvcUnitario,
            this.dgvcUnitarioImporte,
            this.dgvcDescuentoPorciento,
            this.dgvcIdArticulo,
            this.dgvcIdTemporal});
            this.dgvDetalle.Location = new System.Drawing.Point(3, 107);
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(924, 330);
            this.dgvDetalle.TabIndex = 0;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // txtCondiciones
            // 
            this.txtCondiciones.Location = new System.Drawing.Point(10, 10);
            this.txtCondiciones.Size = new System.Drawing.Size(200, 20);
            this.txtCondiciones.TabIndex = 1;
            this.txtCondiciones.Name = "txtCondiciones";
            this.txtCondiciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondiciones_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(536, -18);
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 2;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(208, 325);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Name = "label2";
            // 
            // cbUsoCFDI
            // 
            this.cbUsoCFDI.Location = new System.Drawing.Point(10, 10);
            this.cbUsoCFDI.Size = new System.Drawing.Size(200, 21);
            this.cbUsoCFDI.TabIndex = 4;
            this.cbUsoCFDI.Name = "cbUsoCFDI";
            this.cbUsoCFDI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUsoCFDI_KeyDown);
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.Location = new System.Drawing.Point(52, 137);
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Size = new System.Drawing.Size(819, 29);
            this.cbFormaPago.TabIndex = 5;
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFormaPago_KeyDown);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(224, -485);
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 6;
            this.label13.Name = "label13";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.Location = new System.Drawing.Point(52, 185);
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Enabled = false;
            this.cbMetodoPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.MaxDropDownItems = 3;
            this.cbMetodoPago.Size = new System.Drawing.Size(819, 29);
            this.cbMetodoPago.TabIndex = 7;
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.SelectedValueChanged += new System.EventHandler(this.cbMetodoPago_SelectedValueChanged);
            this.cbMetodoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMetodoPago_KeyDown);
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(10, 36);
            this.txtReferencia.Size = new System.Drawing.Size(200, 20);
            this.txtReferencia.TabIndex = 8;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferencia_KeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(380, -485);
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 9;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(742, -18);
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 10;
            this.label9.Name = "label9";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new System.Drawing.Point(42, 115);
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Size = new System.Drawing.Size(840, 140);
            this.txtComentarios.TabIndex = 11;
            this.txtComentarios.TabStop = false;
            this.txtComentarios.Name = "txtComentarios";
            // 
            // txtKms
            // 
            this.txtKms.Location = new System.Drawing.Point(10, 10);
            this.txtKms.Size = new System.Drawing.Size(200, 20);
            this.txtKms.TabIndex = 12;
            this.txtKms.Name = "txtKms";
            this.txtKms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKms_KeyDown);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(52, 121);
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 13;
            this.label17.Name = "label17";
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.Location = new System.Drawing.Point(10, 36);
            this.lblEmpleado.Size = new System.Drawing.Size(120, 20);
            this.lblEmpleado.TabIndex = 14;
            this.lblEmpleado.Text = "EMPLEADO";
            this.lblEmpleado.Name = "lblEmpleado";
            // 
            // pbEmpleado
            // 
            this.pbEmpleado.Location = new System.Drawing.Point(10, 62);
            this.pbEmpleado.Size = new System.Drawing.Size(32, 32);
            this.pbEmpleado.TabIndex = 15;
            this.pbEmpleado.Name = "pbEmpleado";
            this.pbEmpleado.Click += new System.EventHandler(this.pbEmpleado_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(52, 67);
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 16;
            this.label12.Name = "label12";
            // 
            // pbVehiculo
            // 
            this.pbVehiculo.Location = new System.Drawing.Point(10, 100);
            this.pbVehiculo.Size = new System.Drawing.Size(32, 32);
            this.pbVehiculo.TabIndex = 17;
            this.pbVehiculo.Name = "pbVehiculo";
            this.pbVehiculo.Click += new System.EventHandler(this.pbVehiculo_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(52, 325);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 18;
            this.label5.Name = "label5";
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.Location = new System.Drawing.Point(10, 138);
            this.lblVehiculo.Size = new System.Drawing.Size(120, 20);
            this.lblVehiculo.TabIndex = 19;
            this.lblVehiculo.Text = "VEHICULO";
            this.lblVehiculo.Name = "lblVehiculo";
            // 
            // txtTotales
            // 
            this.txtTotales.Location = new System.Drawing.Point(10, 10);
            this.txtTotales.Size = new System.Drawing.Size(200, 20);
            this.txtTotales.TabIndex = 20;
            this.txtTotales.Name = "txtTotales";
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.Location = new System.Drawing.Point(10, 164);
            this.txtFinGarantia.Size = new System.Drawing.Size(200, 20);
            this.txtFinGarantia.TabIndex = 21;
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFinGarantia_KeyDown);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(52, 217);
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 22;
            this.label15.Name = "label15";
            // 
            // txtGarantia
            // 
            this.txtGarantia.Location = new System.Drawing.Point(10, 190);
            this.txtGarantia.Size = new System.Drawing.Size(200, 20);
            this.txtGarantia.TabIndex = 23;
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGarantia_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(508, 325);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 24;
            this.label1.Name = "label1";
            // 
            // pbRetener
            // 
            this.pbRetener.Location = new System.Drawing.Point(10, 36);
            this.pbRetener.Size = new System.Drawing.Size(32, 32);
            this.pbRetener.TabIndex = 25;
            this.pbRetener.Name = "pbRetener";
            this.pbRetener.Click += new System.EventHandler(this.pbRetener_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, -485);
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 26;
            this.label16.Name = "label16";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox8);
            this.panel9.Location = new System.Drawing.Point(14, 60);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 27;
            this.panel9.Name = "panel9";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Location = new System.Drawing.Point(10, 74);
            this.lblTotalM1.Size = new System.Drawing.Size(120, 20);
            this.lblTotalM1.TabIndex = 28;
            this.lblTotalM1.Text = "TOTALM1";
            this.lblTotalM1.Name = "lblTotalM1";
            // 
            // txtTotalM1
            // 
            this.txtTotalM1.Location = new System.Drawing.Point(10, 100);
            this.txtTotalM1.Size = new System.Drawing.Size(200, 20);
            this.txtTotalM1.TabIndex = 29;
            this.txtTotalM1.Name = "txtTotalM1";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(208, 281);
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Enabled = false;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.Size = new System.Drawing.Size(150, 25);
            this.txtTipoDeCambio.TabIndex = 30;
            this.txtTipoDeCambio.Text = "1";
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(18, -18);
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 31;
            this.label4.Name = "label4";
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcUuidRelacionado,
            this.dgvcTipoRelacion,
            this.dgvcTipoRelacionClave,
            this.dgvcIdTipoRelacion});
            this.dgvCfdisRelacionados.Location = new System.Drawing.Point(46, 118);
            this.dgvCfdisRelacionados.AllowUserToAddRows = false;
            this.dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            this.dgvCfdisRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCfdisRelacionados.MultiSelect = false;
            this.dgvCfdisRelacionados.ReadOnly = true;
            this.dgvCfdisRelacionados.RowHeadersVisible = false;
            this.dgvCfdisRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCfdisRelacionados.Size = new System.Drawing.Size(830, 150);
            this.dgvCfdisRelacionados.TabIndex = 32;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCfdisRelacionados_KeyDown);
            // 
            // pbDesglosarIva
            // 
            this.pbDesglosarIva.Location = new System.Drawing.Point(10, 126);
            this.pbDesglosarIva.Size = new System.Drawing.Size(32, 32);
            this.pbDesglosarIva.TabIndex = 33;
            this.pbDesglosarIva.Name = "pbDesglosarIva";
            this.pbDesglosarIva.Click += new System.EventHandler(this.pbDesglosarIva_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(208, 265);
            this.label14.AutoSize = true;
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 34;
            this.label14.Name = "label14";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(52, 169);
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 35;
            this.label18.Name = "label18";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Location = new System.Drawing.Point(18, -2);
            this.txtSubtotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSubtotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(200, 33);
            this.txtSubtotal.TabIndex = 36;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.Name = "txtSubtotal";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(10, 164);
            this.lblTotalFinal.Size = new System.Drawing.Size(120, 20);
            this.lblTotalFinal.TabIndex = 37;
            this.lblTotalFinal.Text = "TOTALFINAL";
            this.lblTotalFinal.Name = "lblTotalFinal";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(536, -2);
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(200, 33);
            this.txtTotal.TabIndex = 38;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.Name = "txtTotal";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 190);
            this.label20.Size = new System.Drawing.Size(120, 20);
            this.label20.TabIndex = 39;
            this.label20.Name = "label20";
            // 
            // txtIva
            // 
            this.txtIva.Location = new System.Drawing.Point(224, -2);
            this.txtIva.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIva.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtIva.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(150, 33);
            this.txtIva.TabIndex = 40;
            this.txtIva.TabStop = false;
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIva.Name = "txtIva";
            // 
            // pbFacturaLibre
            // 
            this.pbFacturaLibre.Location = new System.Drawing.Point(10, 216);
            this.pbFacturaLibre.Size = new System.Drawing.Size(32, 32);
            this.pbFacturaLibre.TabIndex = 41;
            this.pbFacturaLibre.Name = "pbFacturaLibre";
            this.pbFacturaLibre.Click += new System.EventHandler(this.pbFacturaLibre_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 254);
            this.label21.Size = new System.Drawing.Size(120, 20);
            this.label21.TabIndex = 42;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 280);
            this.label22.Size = new System.Drawing.Size(120, 20);
            this.label22.TabIndex = 43;
            this.label22.Name = "label22";
            // 
            // txtOtrosImpuestos
            // 
            this.txtOtrosImpuestos.Location = new System.Drawing.Point(10, 306);
            this.txtOtrosImpuestos.Size = new System.Drawing.Size(200, 20);
            this.txtOtrosImpuestos.TabIndex = 44;
            this.txtOtrosImpuestos.Name = "txtOtrosImpuestos";
            // 
            // pbMoneda
            // 
            this.pbMoneda.Location = new System.Drawing.Point(10, 332);
            this.pbMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda.TabIndex = 45;
            this.pbMoneda.Name = "pbMoneda";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(10, 370);
            this.lblMoneda.Size = new System.Drawing.Size(120, 20);
            this.lblMoneda.TabIndex = 46;
            this.lblMoneda.Text = "MONEDA";
            this.lblMoneda.Name = "lblMoneda";
            // 
            // dtpHora
            // 
            this.dtpHora.Location = new System.Drawing.Point(714, 83);
            this.dtpHora.CustomFormat = "hh:mm:ss tt";
            this.dtpHora.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(157, 29);
            this.dtpHora.TabIndex = 47;
            this.dtpHora.Name = "dtpHora";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(508, 67);
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 48;
            this.label24.Name = "label24";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(508, 83);
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Size = new System.Drawing.Size(200, 29);
            this.dtpFecha.TabIndex = 49;
            this.dtpFecha.Name = "dtpFecha";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(714, 67);
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 50;
            this.label25.Name = "label25";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(536, -485);
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 51;
            this.label19.Name = "label19";
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.Location = new System.Drawing.Point(10, 396);
            this.txtDescuentos.Size = new System.Drawing.Size(200, 20);
            this.txtDescuentos.TabIndex = 52;
            this.txtDescuentos.Name = "txtDescuentos";
            // 
            // cbAdenda
            // 
            this.cbAdenda.Location = new System.Drawing.Point(10, 10);
            this.cbAdenda.Size = new System.Drawing.Size(200, 21);
            this.cbAdenda.TabIndex = 53;
            this.cbAdenda.Name = "cbAdenda";
            this.cbAdenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAdenda_KeyDown);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 37);
            this.label26.Size = new System.Drawing.Size(120, 20);
            this.label26.TabIndex = 54;
            this.label26.Name = "label26";
            // 
            // txtAdeFolio
            // 
            this.txtAdeFolio.Location = new System.Drawing.Point(10, 63);
            this.txtAdeFolio.Size = new System.Drawing.Size(200, 20);
            this.txtAdeFolio.TabIndex = 55;
            this.txtAdeFolio.Name = "txtAdeFolio";
            this.txtAdeFolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeFolio_KeyDown);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 89);
            this.label30.Size = new System.Drawing.Size(120, 20);
            this.label30.TabIndex = 56;
            this.label30.Name = "label30";
            // 
            // txtAdeTienda
            // 
            this.txtAdeTienda.Location = new System.Drawing.Point(10, 115);
            this.txtAdeTienda.Size = new System.Drawing.Size(200, 20);
            this.txtAdeTienda.TabIndex = 57;
            this.txtAdeTienda.Name = "txtAdeTienda";
            this.txtAdeTienda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeTienda_KeyDown);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 141);
            this.label29.Size = new System.Drawing.Size(120, 20);
            this.label29.TabIndex = 58;
            this.label29.Name = "label29";
            // 
            // txtAdeFecha
            // 
            this.txtAdeFecha.Location = new System.Drawing.Point(10, 167);
            this.txtAdeFecha.Size = new System.Drawing.Size(200, 20);
            this.txtAdeFecha.TabIndex = 59;
            this.txtAdeFecha.Name = "txtAdeFecha";
            this.txtAdeFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeFecha_KeyDown);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 193);
            this.label28.Size = new System.Drawing.Size(120, 20);
            this.label28.TabIndex = 60;
            this.label28.Name = "label28";
            // 
            // txtAdeProveedor
            // 
            this.txtAdeProveedor.Location = new System.Drawing.Point(10, 219);
            this.txtAdeProveedor.Size = new System.Drawing.Size(200, 20);
            this.txtAdeProveedor.TabIndex = 61;
            this.txtAdeProveedor.Name = "txtAdeProveedor";
            this.txtAdeProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeProveedor_KeyDown);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 245);
            this.label27.Size = new System.Drawing.Size(120, 20);
            this.label27.TabIndex = 62;
            this.label27.Name = "label27";
            // 
            // cbFolio
            // 
            this.cbFolio.Location = new System.Drawing.Point(52, 83);
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Size = new System.Drawing.Size(450, 29);
            this.cbFolio.TabIndex = 63;
            this.cbFolio.Name = "cbFolio";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(380, -18);
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 64;
            this.label7.Name = "label7";
            // 
            // gbFrame
            // 
            this.gbFrame.Controls.Add(this.flowLayoutPanel1);
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.TabIndex = 65;
            this.gbFrame.TabStop = false;
            this.gbFrame.Text = "FRAME";
            this.gbFrame.Name = "gbFrame";
            // 
            // flowFrame
            // 
            this.flowFrame.Controls.Add(this.panComercioExterior);
            this.flowFrame.Controls.Add(this.panCartaPorte);
            this.flowFrame.Controls.Add(this.panInfoExtra);
            this.flowFrame.Controls.Add(this.panAdenda);
            this.flowFrame.Controls.Add(this.panVehiculoTaller);
            this.flowFrame.Controls.Add(this.panRelacionados);
            this.flowFrame.Controls.Add(this.panArticulos);
            this.flowFrame.Controls.Add(this.panTotal);
            this.flowFrame.Controls.Add(this.panReceptor);
            this.flowFrame.Controls.Add(this.panEmisor);
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.Size = new System.Drawing.Size(954, 565);
            this.flowFrame.TabIndex = 66;
            this.flowFrame.Name = "flowFrame";
            // 
            // panEmisor
            // 
            this.panEmisor.Controls.Add(this.label37);
            this.panEmisor.Controls.Add(this.txtRfcEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.Location = new System.Drawing.Point(3, 3);
            this.panEmisor.BackColor = System.Drawing.Color.LightGray;
            this.panEmisor.Size = new System.Drawing.Size(930, 50);
            this.panEmisor.TabIndex = 67;
            this.panEmisor.Name = "panEmisor";
            // 
            // btnEmisor
            // 
            this.btnEmisor.Location = new System.Drawing.Point(0, 0);
            this.btnEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmisor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmisor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmisor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnEmisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnEmisor.Size = new System.Drawing.Size(930, 40);
            this.btnEmisor.TabIndex = 68;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Click += new System.EventHandler(this.btnEmisor_Click);
            // 
            // panReceptor
            // 
            this.panReceptor.Controls.Add(this.panel16);
            this.panReceptor.Controls.Add(this.panel8);
            this.panReceptor.Controls.Add(this.label38);
            this.panReceptor.Controls.Add(this.txtRfcReceptor);
            this.panReceptor.Controls.Add(this.btnSeleccionarClientes);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label11);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.Controls.Add(this.cbUsoCFDI);
            this.panReceptor.Location = new System.Drawing.Point(3, 59);
            this.panReceptor.BackColor = System.Drawing.Color.LightGray;
            this.panReceptor.Size = new System.Drawing.Size(930, 50);
            this.panReceptor.TabIndex = 69;
            this.panReceptor.Name = "panReceptor";
            // 
            // btnReceptor
            // 
            this.btnReceptor.Location = new System.Drawing.Point(0, 0);
            this.btnReceptor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceptor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceptor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnReceptor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnReceptor.Size = new System.Drawing.Size(930, 40);
            this.btnReceptor.TabIndex = 70;
            this.btnReceptor.Text = "RECEPTOR";
            this.btnReceptor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReceptor.UseMnemonic = false;
            this.btnReceptor.UseVisualStyleBackColor = true;
            this.btnReceptor.Name = "btnReceptor";
            this.btnReceptor.Click += new System.EventHandler(this.btnReceptor_Click);
            // 
            // panTotal
            // 
            this.panTotal.Controls.Add(this.btnArtDescuentos);
            this.panTotal.Controls.Add(this.btnTotal);
            this.panTotal.Controls.Add(this.txtDescuentos);
            this.panTotal.Controls.Add(this.lblMoneda);
            this.panTotal.Controls.Add(this.pbMoneda);
            this.panTotal.Controls.Add(this.txtOtrosImpuestos);
            this.panTotal.Controls.Add(this.label22);
            this.panTotal.Controls.Add(this.label21);
            this.panTotal.Controls.Add(this.pbFacturaLibre);
            this.panTotal.Controls.Add(this.txtIva);
            this.panTotal.Controls.Add(this.label20);
            this.panTotal.Controls.Add(this.txtTotal);
            this.panTotal.Controls.Add(this.lblTotalFinal);
            this.panTotal.Controls.Add(this.pbDesglosarIva);
            this.panTotal.Controls.Add(this.txtTotalM1);
            this.panTotal.Controls.Add(this.lblTotalM1);
            this.panTotal.Controls.Add(this.pbRetener);
            this.panTotal.Controls.Add(this.txtTotales);
            this.panTotal.Location = new System.Drawing.Point(10, 10);
            this.panTotal.Size = new System.Drawing.Size(900, 60);
            this.panTotal.TabIndex = 71;
            this.panTotal.Name = "panTotal";
            // 
            // btnTotal
            // 
            this.btnTotal.Location = new System.Drawing.Point(10, 422);
            this.btnTotal.Size = new System.Drawing.Size(110, 32);
            this.btnTotal.TabIndex = 72;
            this.btnTotal.Text = "TOTAL";
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Click += new System.EventHandler(this.btnTotal_Click);
            // 
            // panArticulos
            // 
            this.panArticulos.Controls.Add(this.flowMenuArticulos);
            this.panArticulos.Controls.Add(this.panel10);
            this.panArticulos.Controls.Add(this.panel11);
            this.panArticulos.Controls.Add(this.btnArticulos);
            this.panArticulos.Controls.Add(this.panel9);
            this.panArticulos.Controls.Add(this.dgvDetalle);
            this.panArticulos.Location = new System.Drawing.Point(3, 171);
            this.panArticulos.BackColor = System.Drawing.Color.LightGray;
            this.panArticulos.Size = new System.Drawing.Size(930, 50);
            this.panArticulos.TabIndex = 73;
            this.panArticulos.Name = "panArticulos";
            // 
            // btnArticulos
            // 
            this.btnArticulos.Location = new System.Drawing.Point(0, 0);
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnArticulos.Size = new System.Drawing.Size(930, 40);
            this.btnArticulos.TabIndex = 74;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panRelacionados
            // 
            this.panRelacionados.Controls.Add(this.pictureBox16);
            this.panRelacionados.Controls.Add(this.panel18);
            this.panRelacionados.Controls.Add(this.btnFacturaRel);
            this.panRelacionados.Controls.Add(this.panel15);
            this.panRelacionados.Controls.Add(this.panel14);
            this.panRelacionados.Controls.Add(this.panel13);
            this.panRelacionados.Controls.Add(this.panel12);
            this.panRelacionados.Controls.Add(this.panel5);
            this.panRelacionados.Controls.Add(this.panel4);
            this.panRelacionados.Controls.Add(this.panel3);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Location = new System.Drawing.Point(3, 283);
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 75;
            this.panRelacionados.Name = "panRelacionados";
            // 
            // btnRelacionados
            // 
            this.btnRelacionados.Location = new System.Drawing.Point(0, 0);
            this.btnRelacionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelacionados.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRelacionados.FlatAppearance.BorderSize = 0;
            this.btnRelacionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelacionados.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelacionados.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRelacionados.Size = new System.Drawing.Size(930, 40);
            this.btnRelacionados.TabIndex = 76;
            this.btnRelacionados.Text = "CFDIS RELACIONADOS";
            this.btnRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionados.UseVisualStyleBackColor = true;
            this.btnRelacionados.Name = "btnRelacionados";
            this.btnRelacionados.Click += new System.EventHandler(this.btnRelacionados_Click);
            // 
            // panFormaPago
            // 
            this.panFormaPago.Controls.Add(this.label8);
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.label18);
            this.panFormaPago.Controls.Add(this.label14);
            this.panFormaPago.Controls.Add(this.txtTipoDeCambio);
            this.panFormaPago.Controls.Add(this.label15);
            this.panFormaPago.Controls.Add(this.label12);
            this.panFormaPago.Controls.Add(this.label17);
            this.panFormaPago.Controls.Add(this.txtReferencia);
            this.panFormaPago.Controls.Add(this.cbMetodoPago);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label2);
            this.panFormaPago.Controls.Add(this.txtCondiciones);
            this.panFormaPago.Location = new System.Drawing.Point(3, 227);
            this.panFormaPago.BackColor = System.Drawing.Color.LightGray;
            this.panFormaPago.Size = new System.Drawing.Size(930, 50);
            this.panFormaPago.TabIndex = 77;
            this.panFormaPago.Name = "panFormaPago";
            // 
            // btnFormaPago
            // 
            this.btnFormaPago.Location = new System.Drawing.Point(0, 0);
            this.btnFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormaPago.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFormaPago.FlatAppearance.BorderSize = 0;
            this.btnFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormaPago.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormaPago.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFormaPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFormaPago.Size = new System.Drawing.Size(930, 40);
            this.btnFormaPago.TabIndex = 78;
            this.btnFormaPago.Text = "FORMA DE PAGO";
            this.btnFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFormaPago.UseVisualStyleBackColor = true;
            this.btnFormaPago.Name = "btnFormaPago";
            this.btnFormaPago.Click += new System.EventHandler(this.btnFormaPago_Click);
            // 
            // panVehiculoTaller
            // 
            this.panVehiculoTaller.Controls.Add(this.btnVehiculoTaller);
            this.panVehiculoTaller.Controls.Add(this.txtGarantia);
            this.panVehiculoTaller.Controls.Add(this.txtFinGarantia);
            this.panVehiculoTaller.Controls.Add(this.lblVehiculo);
            this.panVehiculoTaller.Controls.Add(this.pbVehiculo);
            this.panVehiculoTaller.Controls.Add(this.pbEmpleado);
            this.panVehiculoTaller.Controls.Add(this.lblEmpleado);
            this.panVehiculoTaller.Controls.Add(this.txtKms);
            this.panVehiculoTaller.Location = new System.Drawing.Point(10, 76);
            this.panVehiculoTaller.Size = new System.Drawing.Size(900, 60);
            this.panVehiculoTaller.TabIndex = 79;
            this.panVehiculoTaller.Name = "panVehiculoTaller";
            // 
            // btnVehiculoTaller
            // 
            this.btnVehiculoTaller.Location = new System.Drawing.Point(10, 216);
            this.btnVehiculoTaller.Size = new System.Drawing.Size(110, 32);
            this.btnVehiculoTaller.TabIndex = 80;
            this.btnVehiculoTaller.Text = "VEHICULOTALLER";
            this.btnVehiculoTaller.Name = "btnVehiculoTaller";
            this.btnVehiculoTaller.Click += new System.EventHandler(this.btnVehiculoTaller_Click);
            // 
            // panAdenda
            // 
            this.panAdenda.Controls.Add(this.btnAdenda);
            this.panAdenda.Controls.Add(this.label27);
            this.panAdenda.Controls.Add(this.txtAdeProveedor);
            this.panAdenda.Controls.Add(this.label28);
            this.panAdenda.Controls.Add(this.txtAdeFecha);
            this.panAdenda.Controls.Add(this.label29);
            this.panAdenda.Controls.Add(this.txtAdeTienda);
            this.panAdenda.Controls.Add(this.label30);
            this.panAdenda.Controls.Add(this.txtAdeFolio);
            this.panAdenda.Controls.Add(this.label26);
            this.panAdenda.Controls.Add(this.cbAdenda);
            this.panAdenda.Location = new System.Drawing.Point(10, 142);
            this.panAdenda.Size = new System.Drawing.Size(900, 60);
            this.panAdenda.TabIndex = 81;
            this.panAdenda.Name = "panAdenda";
            // 
            // btnAdenda
            // 
            this.btnAdenda.Location = new System.Drawing.Point(10, 271);
            this.btnAdenda.Size = new System.Drawing.Size(110, 32);
            this.btnAdenda.TabIndex = 82;
            this.btnAdenda.Text = "ADENDA";
            this.btnAdenda.Name = "btnAdenda";
            this.btnAdenda.Click += new System.EventHandler(this.btnAdenda_Click);
            // 
            // panInfoExtra
            // 
            this.panInfoExtra.Controls.Add(this.btnInfoExtra);
            this.panInfoExtra.Location = new System.Drawing.Point(10, 208);
            this.panInfoExtra.Size = new System.Drawing.Size(900, 60);
            this.panInfoExtra.TabIndex = 83;
            this.panInfoExtra.Name = "panInfoExtra";
            // 
            // btnInfoExtra
            // 
            this.btnInfoExtra.Location = new System.Drawing.Point(10, 10);
            this.btnInfoExtra.Size = new System.Drawing.Size(110, 32);
            this.btnInfoExtra.TabIndex = 84;
            this.btnInfoExtra.Text = "INFOEXTRA";
            this.btnInfoExtra.Name = "btnInfoExtra";
            this.btnInfoExtra.Click += new System.EventHandler(this.btnInfoExtra_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(52, 265);
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 85;
            this.label8.Name = "label8";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(16, 130);
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialReceptor.TabIndex = 86;
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(16, 114);
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 87;
            this.label23.Name = "label23";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 82);
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 88;
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 66);
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 89;
            this.label11.Name = "label11";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 178);
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 90;
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(16, 162);
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 91;
            this.label31.Name = "label31";
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 226);
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 92;
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(16, 210);
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 93;
            this.label32.Name = "label32";
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 94;
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 95;
            this.label33.Name = "label33";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 96;
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 97;
            this.label34.Name = "label34";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialEmisor.TabIndex = 98;
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 118);
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 99;
            this.label35.Name = "label35";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 100;
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 101;
            this.label36.Name = "label36";
            // 
            // btnSeleccionarClientes
            // 
            this.btnSeleccionarClientes.Location = new System.Drawing.Point(10, 37);
            this.btnSeleccionarClientes.Size = new System.Drawing.Size(110, 32);
            this.btnSeleccionarClientes.TabIndex = 102;
            this.btnSeleccionarClientes.Text = "SELECCIONARCLIENTES";
            this.btnSeleccionarClientes.Name = "btnSeleccionarClientes";
            this.btnSeleccionarClientes.Click += new System.EventHandler(this.btnSeleccionarClientes_Click);
            // 
            // cbExportacion
            // 
            this.cbExportacion.Location = new System.Drawing.Point(467, 137);
            this.cbExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExportacion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbExportacion.FormattingEnabled = true;
            this.cbExportacion.Size = new System.Drawing.Size(356, 29);
            this.cbExportacion.TabIndex = 103;
            this.cbExportacion.Name = "cbExportacion";
            this.cbExportacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbExportacion_KeyDown);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(224, -18);
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 104;
            this.label6.Name = "label6";
            // 
            // txtRfcEmisor
            // 
            this.txtRfcEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRfcEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcEmisor.ReadOnly = true;
            this.txtRfcEmisor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcEmisor.TabIndex = 105;
            this.txtRfcEmisor.Name = "txtRfcEmisor";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 118);
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Size = new System.Drawing.Size(27, 13);
            this.label37.TabIndex = 106;
            this.label37.Name = "label37";
            // 
            // txtRfcReceptor
            // 
            this.txtRfcReceptor.Location = new System.Drawing.Point(15, 176);
            this.txtRfcReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcReceptor.ReadOnly = true;
            this.txtRfcReceptor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcReceptor.TabIndex = 107;
            this.txtRfcReceptor.Name = "txtRfcReceptor";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(15, 160);
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Size = new System.Drawing.Size(27, 13);
            this.label38.TabIndex = 108;
            this.label38.Name = "label38";
            // 
            // panCartaPorte
            // 
            this.panCartaPorte.Controls.Add(this.btnCartaPorte);
            this.panCartaPorte.Controls.Add(this.panel6);
            this.panCartaPorte.Controls.Add(this.panel7);
            this.panCartaPorte.Controls.Add(this.pbUbicacionOrigen);
            this.panCartaPorte.Controls.Add(this.lblEnvase);
            this.panCartaPorte.Controls.Add(this.pbUbicacionDestino);
            this.panCartaPorte.Controls.Add(this.label43);
            this.panCartaPorte.Controls.Add(this.pbMercancias);
            this.panCartaPorte.Controls.Add(this.label42);
            this.panCartaPorte.Controls.Add(this.pbAutotransporte);
            this.panCartaPorte.Controls.Add(this.label41);
            this.panCartaPorte.Controls.Add(this.pbRemolques);
            this.panCartaPorte.Controls.Add(this.label40);
            this.panCartaPorte.Controls.Add(this.pbFiguraTransporte);
            this.panCartaPorte.Controls.Add(this.label39);
            this.panCartaPorte.Controls.Add(this.label4);
            this.panCartaPorte.Controls.Add(this.label1);
            this.panCartaPorte.Controls.Add(this.label5);
            this.panCartaPorte.Controls.Add(this.label9);
            this.panCartaPorte.Controls.Add(this.label3);
            this.panCartaPorte.Location = new System.Drawing.Point(3, 339);
            this.panCartaPorte.BackColor = System.Drawing.Color.LightGray;
            this.panCartaPorte.Size = new System.Drawing.Size(930, 50);
            this.panCartaPorte.TabIndex = 109;
            this.panCartaPorte.Name = "panCartaPorte";
            this.panCartaPorte.Visible = false;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 10);
            this.label39.Size = new System.Drawing.Size(120, 20);
            this.label39.TabIndex = 110;
            this.label39.Name = "label39";
            // 
            // pbFiguraTransporte
            // 
            this.pbFiguraTransporte.Location = new System.Drawing.Point(402, 211);
            this.pbFiguraTransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFiguraTransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFiguraTransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFiguraTransporte.ErrorImage = null;
            this.pbFiguraTransporte.InitialImage = null;
            this.pbFiguraTransporte.Size = new System.Drawing.Size(32, 32);
            this.pbFiguraTransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFiguraTransporte.TabIndex = 111;
            this.pbFiguraTransporte.TabStop = false;
            this.pbFiguraTransporte.Name = "pbFiguraTransporte";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 36);
            this.label40.Size = new System.Drawing.Size(120, 20);
            this.label40.TabIndex = 112;
            this.label40.Name = "label40";
            // 
            // pbRemolques
            // 
            this.pbRemolques.Location = new System.Drawing.Point(402, 173);
            this.pbRemolques.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRemolques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRemolques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRemolques.ErrorImage = null;
            this.pbRemolques.InitialImage = null;
            this.pbRemolques.Size = new System.Drawing.Size(32, 32);
            this.pbRemolques.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRemolques.TabIndex = 113;
            this.pbRemolques.TabStop = false;
            this.pbRemolques.Name = "pbRemolques";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 62);
            this.label41.Size = new System.Drawing.Size(120, 20);
            this.label41.TabIndex = 114;
            this.label41.Name = "label41";
            // 
            // pbAutotransporte
            // 
            this.pbAutotransporte.Location = new System.Drawing.Point(402, 135);
            this.pbAutotransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbAutotransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAutotransporte.ErrorImage = null;
            this.pbAutotransporte.InitialImage = null;
            this.pbAutotransporte.Size = new System.Drawing.Size(32, 32);
            this.pbAutotransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutotransporte.TabIndex = 115;
            this.pbAutotransporte.TabStop = false;
            this.pbAutotransporte.Name = "pbAutotransporte";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 88);
            this.label42.Size = new System.Drawing.Size(120, 20);
            this.label42.TabIndex = 116;
            this.label42.Name = "label42";
            // 
            // pbMercancias
            // 
            this.pbMercancias.Location = new System.Drawing.Point(130, 211);
            this.pbMercancias.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMercancias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMercancias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMercancias.ErrorImage = null;
            this.pbMercancias.InitialImage = null;
            this.pbMercancias.Size = new System.Drawing.Size(32, 32);
            this.pbMercancias.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMercancias.TabIndex = 117;
            this.pbMercancias.TabStop = false;
            this.pbMercancias.Name = "pbMercancias";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 114);
            this.label43.Size = new System.Drawing.Size(120, 20);
            this.label43.TabIndex = 118;
            this.label43.Name = "label43";
            // 
            // pbUbicacionDestino
            // 
            this.pbUbicacionDestino.Location = new System.Drawing.Point(130, 173);
            this.pbUbicacionDestino.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionDestino.ErrorImage = null;
            this.pbUbicacionDestino.InitialImage = null;
            this.pbUbicacionDestino.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionDestino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionDestino.TabIndex = 119;
            this.pbUbicacionDestino.TabStop = false;
            this.pbUbicacionDestino.Name = "pbUbicacionDestino";
            // 
            // lblEnvase
            // 
            this.lblEnvase.Location = new System.Drawing.Point(168, 141);
            this.lblEnvase.AutoSize = true;
            this.lblEnvase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvase.Size = new System.Drawing.Size(153, 21);
            this.lblEnvase.TabIndex = 120;
            this.lblEnvase.Text = "UBICACION ORIGEN";
            this.lblEnvase.Name = "lblEnvase";
            // 
            // pbUbicacionOrigen
            // 
            this.pbUbicacionOrigen.Location = new System.Drawing.Point(130, 135);
            this.pbUbicacionOrigen.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionOrigen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionOrigen.ErrorImage = null;
            this.pbUbicacionOrigen.InitialImage = null;
            this.pbUbicacionOrigen.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionOrigen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionOrigen.TabIndex = 121;
            this.pbUbicacionOrigen.TabStop = false;
            this.pbUbicacionOrigen.Name = "pbUbicacionOrigen";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnBorrarCartaPorte);
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Location = new System.Drawing.Point(400, 52);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Size = new System.Drawing.Size(170, 40);
            this.panel7.TabIndex = 122;
            this.panel7.Name = "panel7";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.z32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 123;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Name = "pictureBox7";
            // 
            // btnBorrarCartaPorte
            // 
            this.btnBorrarCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnBorrarCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarCartaPorte.TabIndex = 124;
            this.btnBorrarCartaPorte.Text = "BORRAR CARTA PORTE";
            this.btnBorrarCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.UseVisualStyleBackColor = true;
            this.btnBorrarCartaPorte.Name = "btnBorrarCartaPorte";
            this.btnBorrarCartaPorte.Click += new System.EventHandler(this.btnBorrarCartaPorte_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnNuevoCartaPorte);
            this.panel6.Controls.Add(this.pbNuevoCartaPorte);
            this.panel6.Location = new System.Drawing.Point(18, 52);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Size = new System.Drawing.Size(170, 40);
            this.panel6.TabIndex = 125;
            this.panel6.Name = "panel6";
            // 
            // pbNuevoCartaPorte
            // 
            this.pbNuevoCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.pbNuevoCartaPorte.ErrorImage = null;
            this.pbNuevoCartaPorte.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pbNuevoCartaPorte.InitialImage = null;
            this.pbNuevoCartaPorte.Size = new System.Drawing.Size(40, 40);
            this.pbNuevoCartaPorte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNuevoCartaPorte.TabIndex = 126;
            this.pbNuevoCartaPorte.TabStop = false;
            this.pbNuevoCartaPorte.Name = "pbNuevoCartaPorte";
            // 
            // btnNuevoCartaPorte
            // 
            this.btnNuevoCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnNuevoCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevoCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnNuevoCartaPorte.TabIndex = 127;
            this.btnNuevoCartaPorte.Text = "NUEVO";
            this.btnNuevoCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.UseVisualStyleBackColor = true;
            this.btnNuevoCartaPorte.Name = "btnNuevoCartaPorte";
            this.btnNuevoCartaPorte.Click += new System.EventHandler(this.btnNuevoCartaPorte_Click);
            // 
            // btnCartaPorte
            // 
            this.btnCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.btnCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCartaPorte.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaPorte.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCartaPorte.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCartaPorte.Size = new System.Drawing.Size(930, 40);
            this.btnCartaPorte.TabIndex = 128;
            this.btnCartaPorte.Text = "CARTA PORTE";
            this.btnCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCartaPorte.UseVisualStyleBackColor = true;
            this.btnCartaPorte.Name = "btnCartaPorte";
            this.btnCartaPorte.Click += new System.EventHandler(this.btnCartaPorte_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 129;
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.timbrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 130;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnTimbrar
            // 
            this.btnTimbrar.Location = new System.Drawing.Point(40, 0);
            this.btnTimbrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimbrar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTimbrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.Size = new System.Drawing.Size(90, 40);
            this.btnTimbrar.TabIndex = 131;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRecibos);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new System.Drawing.Point(46, 67);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Size = new System.Drawing.Size(150, 40);
            this.panel3.TabIndex = 132;
            this.panel3.Name = "panel3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.qrg32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 133;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnRecibos
            // 
            this.btnRecibos.Location = new System.Drawing.Point(0, 0);
            this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRecibos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRecibos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRecibos.Size = new System.Drawing.Size(930, 40);
            this.btnRecibos.TabIndex = 134;
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBorrarRel);
            this.panel4.Controls.Add(this.btnFacturas);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new System.Drawing.Point(203, 67);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 135;
            this.panel4.Name = "panel4";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 136;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Location = new System.Drawing.Point(10, 10);
            this.btnCotizaciones.Size = new System.Drawing.Size(110, 32);
            this.btnCotizaciones.TabIndex = 137;
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new System.Drawing.Point(340, 67);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Size = new System.Drawing.Size(140, 40);
            this.panel5.TabIndex = 138;
            this.panel5.Name = "panel5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.link32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 139;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // btnFacturas
            // 
            this.btnFacturas.Location = new System.Drawing.Point(40, 0);
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.Size = new System.Drawing.Size(90, 40);
            this.btnFacturas.TabIndex = 140;
            this.btnFacturas.Text = "F3       FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureBox6);
            this.panel8.Location = new System.Drawing.Point(194, 52);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Size = new System.Drawing.Size(200, 40);
            this.panel8.TabIndex = 141;
            this.panel8.Name = "panel8";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.check32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 142;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnArtArticulos
            // 
            this.btnArtArticulos.Location = new System.Drawing.Point(10, 10);
            this.btnArtArticulos.Size = new System.Drawing.Size(110, 32);
            this.btnArtArticulos.TabIndex = 143;
            this.btnArtArticulos.Text = "ARTARTICULOS";
            this.btnArtArticulos.Name = "btnArtArticulos";
            this.btnArtArticulos.Click += new System.EventHandler(this.btnArtArticulos_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox11);
            this.panel12.Location = new System.Drawing.Point(44, 64);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Size = new System.Drawing.Size(130, 40);
            this.panel12.TabIndex = 144;
            this.panel12.Name = "panel12";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 145;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // btnArtClaveSat
            // 
            this.btnArtClaveSat.Location = new System.Drawing.Point(10, 48);
            this.btnArtClaveSat.Size = new System.Drawing.Size(110, 32);
            this.btnArtClaveSat.TabIndex = 146;
            this.btnArtClaveSat.Text = "ARTCLAVESAT";
            this.btnArtClaveSat.Name = "btnArtClaveSat";
            this.btnArtClaveSat.Click += new System.EventHandler(this.btnArtClaveSat_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox10);
            this.panel11.Location = new System.Drawing.Point(288, 60);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Size = new System.Drawing.Size(130, 40);
            this.panel11.TabIndex = 147;
            this.panel11.Name = "panel11";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 148;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // btnArtBorrar
            // 
            this.btnArtBorrar.Location = new System.Drawing.Point(10, 86);
            this.btnArtBorrar.Size = new System.Drawing.Size(110, 32);
            this.btnArtBorrar.TabIndex = 149;
            this.btnArtBorrar.Text = "ARTBORRAR";
            this.btnArtBorrar.Name = "btnArtBorrar";
            this.btnArtBorrar.Click += new System.EventHandler(this.btnArtBorrar_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pictureBox9);
            this.panel10.Location = new System.Drawing.Point(151, 60);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Size = new System.Drawing.Size(130, 40);
            this.panel10.TabIndex = 150;
            this.panel10.Name = "panel10";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.formapago32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 151;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // btnArtModificar
            // 
            this.btnArtModificar.Location = new System.Drawing.Point(10, 124);
            this.btnArtModificar.Size = new System.Drawing.Size(110, 32);
            this.btnArtModificar.TabIndex = 152;
            this.btnArtModificar.Text = "ARTMODIFICAR";
            this.btnArtModificar.Name = "btnArtModificar";
            this.btnArtModificar.Click += new System.EventHandler(this.btnArtModificar_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox12);
            this.panel13.Location = new System.Drawing.Point(181, 64);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.ForeColor = System.Drawing.Color.Gray;
            this.panel13.Size = new System.Drawing.Size(130, 40);
            this.panel13.TabIndex = 153;
            this.panel13.Name = "panel13";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.qrf32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 154;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Name = "pictureBox11";
            // 
            // btnArtPedimentos
            // 
            this.btnArtPedimentos.Location = new System.Drawing.Point(10, 162);
            this.btnArtPedimentos.Size = new System.Drawing.Size(110, 32);
            this.btnArtPedimentos.TabIndex = 155;
            this.btnArtPedimentos.Text = "ARTPEDIMENTOS";
            this.btnArtPedimentos.Name = "btnArtPedimentos";
            this.btnArtPedimentos.Click += new System.EventHandler(this.btnArtPedimentos_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pictureBox13);
            this.panel14.Location = new System.Drawing.Point(317, 64);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Size = new System.Drawing.Size(130, 40);
            this.panel14.TabIndex = 156;
            this.panel14.Name = "panel14";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.qrt32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 157;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Name = "pictureBox12";
            // 
            // btnArtDescuentos
            // 
            this.btnArtDescuentos.Location = new System.Drawing.Point(10, 460);
            this.btnArtDescuentos.Size = new System.Drawing.Size(110, 32);
            this.btnArtDescuentos.TabIndex = 158;
            this.btnArtDescuentos.Text = "ARTDESCUENTOS";
            this.btnArtDescuentos.Name = "btnArtDescuentos";
            this.btnArtDescuentos.Click += new System.EventHandler(this.btnArtDescuentos_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.btnTipoRelacion);
            this.panel15.Controls.Add(this.pictureBox14);
            this.panel15.Location = new System.Drawing.Point(454, 64);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.ForeColor = System.Drawing.Color.Gray;
            this.panel15.Size = new System.Drawing.Size(130, 40);
            this.panel15.TabIndex = 159;
            this.panel15.Name = "panel15";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 160;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Name = "pictureBox13";
            // 
            // btnArtFacturarConsumo
            // 
            this.btnArtFacturarConsumo.Location = new System.Drawing.Point(10, 200);
            this.btnArtFacturarConsumo.Size = new System.Drawing.Size(110, 32);
            this.btnArtFacturarConsumo.TabIndex = 161;
            this.btnArtFacturarConsumo.Text = "ARTFACTURARCONSUMO";
            this.btnArtFacturarConsumo.Name = "btnArtFacturarConsumo";
            this.btnArtFacturarConsumo.Click += new System.EventHandler(this.btnArtFacturarConsumo_Click);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 100;
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Name = "dgvcCantidad";
            // 
            // dgvcUM
            // 
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 34;
            this.dgvcUM.Name = "dgvcUM";
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 81;
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.ReadOnly = true;
            this.dgvcUM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM2.Width = 43;
            this.dgvcUM2.Name = "dgvcUM2";
            // 
            // dgvcCodigoMostrar
            // 
            this.dgvcCodigoMostrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCodigoMostrar.HeaderText = "CODIGO";
            this.dgvcCodigoMostrar.ReadOnly = true;
            this.dgvcCodigoMostrar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoMostrar.Width = 59;
            this.dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            // 
            // dgvcClaveProdSer
            // 
            this.dgvcClaveProdSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcClaveProdSer.HeaderText = "CLAVE";
            this.dgvcClaveProdSer.ReadOnly = true;
            this.dgvcClaveProdSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClaveProdSer.Width = 51;
            this.dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 500;
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 500;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            // 
            // dgvcPrecioPlano
            // 
            this.dgvcPrecioPlano.HeaderText = "PRECIOPLANO";
            this.dgvcPrecioPlano.Name = "dgvcPrecioPlano";
            // 
            // dgvcDescuentoPorc
            // 
            this.dgvcDescuentoPorc.HeaderText = "DESCUENTOPORC";
            this.dgvcDescuentoPorc.Name = "dgvcDescuentoPorc";
            // 
            // dgvcPrecioPorc
            // 
            this.dgvcPrecioPorc.HeaderText = "PRECIOPORC";
            this.dgvcPrecioPorc.Name = "dgvcPrecioPorc";
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            this.dgvcDescuento.Name = "dgvcDescuento";
            // 
            // dgvcUnitario
            // 
            this.dgvcUnitario.HeaderText = "UNITARIO";
            this.dgvcUnitario.Name = "dgvcUnitario";
            // 
            // dgvcUnitarioImporte
            // 
            this.dgvcUnitarioImporte.HeaderText = "UNITARIOIMPORTE";
            this.dgvcUnitarioImporte.Name = "dgvcUnitarioImporte";
            // 
            // dgvcDescuentoPorciento
            // 
            this.dgvcDescuentoPorciento.HeaderText = "DESCUENTOPORCIENTO";
            this.dgvcDescuentoPorciento.Name = "dgvcDescuentoPorciento";
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            // 
            // dgvcIdTemporal
            // 
            this.dgvcIdTemporal.HeaderText = "id temporal";
            this.dgvcIdTemporal.ReadOnly = true;
            this.dgvcIdTemporal.Visible = false;
            this.dgvcIdTemporal.Name = "dgvcIdTemporal";
            // 
            // flowMenuArticulos
            // 
            this.flowMenuArticulos.Controls.Add(this.btnArtFacturarConsumo);
            this.flowMenuArticulos.Controls.Add(this.btnArtPedimentos);
            this.flowMenuArticulos.Controls.Add(this.btnArtModificar);
            this.flowMenuArticulos.Controls.Add(this.btnArtBorrar);
            this.flowMenuArticulos.Controls.Add(this.btnArtClaveSat);
            this.flowMenuArticulos.Controls.Add(this.btnArtArticulos);
            this.flowMenuArticulos.Location = new System.Drawing.Point(10, 10);
            this.flowMenuArticulos.Size = new System.Drawing.Size(900, 200);
            this.flowMenuArticulos.TabIndex = 162;
            this.flowMenuArticulos.Name = "flowMenuArticulos";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.pictureBox15);
            this.panel16.Location = new System.Drawing.Point(16, 54);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.ForeColor = System.Drawing.Color.Gray;
            this.panel16.Size = new System.Drawing.Size(130, 40);
            this.panel16.TabIndex = 163;
            this.panel16.Name = "panel16";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.link32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 164;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Name = "pictureBox14";
            // 
            // btnFacturaRel
            // 
            this.btnFacturaRel.Location = new System.Drawing.Point(10, 10);
            this.btnFacturaRel.Size = new System.Drawing.Size(110, 32);
            this.btnFacturaRel.TabIndex = 165;
            this.btnFacturaRel.Text = "FACTURAREL";
            this.btnFacturaRel.Name = "btnFacturaRel";
            this.btnFacturaRel.Click += new System.EventHandler(this.btnFacturaRel_Click);
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(284, 12);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.ForeColor = System.Drawing.Color.Gray;
            this.panel17.Size = new System.Drawing.Size(170, 40);
            this.panel17.TabIndex = 166;
            this.panel17.Name = "panel17";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image = global::Versatil.Properties.Resources.copiar32;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabIndex = 167;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Name = "pictureBox15";
            // 
            // btnBorrarRel
            // 
            this.btnBorrarRel.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRel.FlatAppearance.BorderSize = 0;
            this.btnBorrarRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarRel.TabIndex = 168;
            this.btnBorrarRel.Text = "BORRAR";
            this.btnBorrarRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.UseVisualStyleBackColor = true;
            this.btnBorrarRel.Name = "btnBorrarRel";
            this.btnBorrarRel.Click += new System.EventHandler(this.btnBorrarRel_Click);
            // 
            // panel18
            // 
            this.panel18.Location = new System.Drawing.Point(10, 48);
            this.panel18.Size = new System.Drawing.Size(900, 60);
            this.panel18.TabIndex = 169;
            this.panel18.Name = "panel18";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(10, 114);
            this.pictureBox16.Size = new System.Drawing.Size(32, 32);
            this.pictureBox16.TabIndex = 170;
            this.pictureBox16.Name = "pictureBox16";
            // 
            // btnTipoRelacion
            // 
            this.btnTipoRelacion.Location = new System.Drawing.Point(40, 0);
            this.btnTipoRelacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRelacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTipoRelacion.FlatAppearance.BorderSize = 0;
            this.btnTipoRelacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRelacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoRelacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTipoRelacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.Size = new System.Drawing.Size(90, 40);
            this.btnTipoRelacion.TabIndex = 171;
            this.btnTipoRelacion.Text = "RELACION";
            this.btnTipoRelacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.UseVisualStyleBackColor = true;
            this.btnTipoRelacion.Name = "btnTipoRelacion";
            this.btnTipoRelacion.Click += new System.EventHandler(this.btnTipoRelacion_Click);
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.MinimumWidth = 100;
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Name = "dgvcFolio";
            // 
            // dgvcUuidRelacionado
            // 
            this.dgvcUuidRelacionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUuidRelacionado.HeaderText = "UUID";
            this.dgvcUuidRelacionado.ReadOnly = true;
            this.dgvcUuidRelacionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUuidRelacionado.Width = 44;
            this.dgvcUuidRelacionado.Name = "dgvcUuidRelacionado";
            // 
            // dgvcTipoRelacion
            // 
            this.dgvcTipoRelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcTipoRelacion.HeaderText = "RELACION";
            this.dgvcTipoRelacion.MinimumWidth = 100;
            this.dgvcTipoRelacion.ReadOnly = true;
            this.dgvcTipoRelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoRelacion.Name = "dgvcTipoRelacion";
            // 
            // dgvcTipoRelacionClave
            // 
            this.dgvcTipoRelacionClave.HeaderText = "relacion clave";
            this.dgvcTipoRelacionClave.ReadOnly = true;
            this.dgvcTipoRelacionClave.Visible = false;
            this.dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            // 
            // dgvcIdTipoRelacion
            // 
            this.dgvcIdTipoRelacion.HeaderText = "id tipo relacion";
            this.dgvcIdTipoRelacion.ReadOnly = true;
            this.dgvcIdTipoRelacion.Visible = false;
            this.dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            // 
            // panComercioExterior
            // 
            this.panComercioExterior.Controls.Add(this.label49);
            this.panComercioExterior.Controls.Add(this.cbCertificadoOrigen);
            this.panComercioExterior.Controls.Add(this.label48);
            this.panComercioExterior.Controls.Add(this.txtToralUsdCE);
            this.panComercioExterior.Controls.Add(this.label47);
            this.panComercioExterior.Controls.Add(this.txtTipoCambioCE);
            this.panComercioExterior.Controls.Add(this.label46);
            this.panComercioExterior.Controls.Add(this.txtObservacionesCE);
            this.panComercioExterior.Controls.Add(this.label45);
            this.panComercioExterior.Controls.Add(this.cbIncoterm);
            this.panComercioExterior.Controls.Add(this.label44);
            this.panComercioExterior.Controls.Add(this.cbClavePedimento);
            this.panComercioExterior.Controls.Add(this.btnComercioExterior);
            this.panComercioExterior.Location = new System.Drawing.Point(10, 274);
            this.panComercioExterior.Size = new System.Drawing.Size(900, 60);
            this.panComercioExterior.TabIndex = 172;
            this.panComercioExterior.Name = "panComercioExterior";
            this.panComercioExterior.Visible = false;
            // 
            // btnComercioExterior
            // 
            this.btnComercioExterior.Location = new System.Drawing.Point(10, 10);
            this.btnComercioExterior.Size = new System.Drawing.Size(110, 32);
            this.btnComercioExterior.TabIndex = 173;
            this.btnComercioExterior.Text = "COMERCIOEXTERIOR";
            this.btnComercioExterior.Name = "btnComercioExterior";
            this.btnComercioExterior.Click += new System.EventHandler(this.btnComercioExterior_Click);
            // 
            // cbClavePedimento
            // 
            this.cbClavePedimento.Location = new System.Drawing.Point(10, 48);
            this.cbClavePedimento.Size = new System.Drawing.Size(200, 21);
            this.cbClavePedimento.TabIndex = 174;
            this.cbClavePedimento.Name = "cbClavePedimento";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 75);
            this.label44.Size = new System.Drawing.Size(120, 20);
            this.label44.TabIndex = 175;
            this.label44.Name = "label44";
            // 
            // cbIncoterm
            // 
            this.cbIncoterm.Location = new System.Drawing.Point(10, 101);
            this.cbIncoterm.Size = new System.Drawing.Size(200, 21);
            this.cbIncoterm.TabIndex = 176;
            this.cbIncoterm.Name = "cbIncoterm";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 128);
            this.label45.Size = new System.Drawing.Size(120, 20);
            this.label45.TabIndex = 177;
            this.label45.Name = "label45";
            // 
            // txtObservacionesCE
            // 
            this.txtObservacionesCE.Location = new System.Drawing.Point(10, 154);
            this.txtObservacionesCE.Size = new System.Drawing.Size(200, 20);
            this.txtObservacionesCE.TabIndex = 178;
            this.txtObservacionesCE.Name = "txtObservacionesCE";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 180);
            this.label46.Size = new System.Drawing.Size(120, 20);
            this.label46.TabIndex = 179;
            this.label46.Name = "label46";
            // 
            // txtTipoCambioCE
            // 
            this.txtTipoCambioCE.Location = new System.Drawing.Point(10, 206);
            this.txtTipoCambioCE.Size = new System.Drawing.Size(200, 20);
            this.txtTipoCambioCE.TabIndex = 180;
            this.txtTipoCambioCE.Name = "txtTipoCambioCE";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 232);
            this.label47.Size = new System.Drawing.Size(120, 20);
            this.label47.TabIndex = 181;
            this.label47.Name = "label47";
            // 
            // txtToralUsdCE
            // 
            this.txtToralUsdCE.Location = new System.Drawing.Point(10, 258);
            this.txtToralUsdCE.Size = new System.Drawing.Size(200, 20);
            this.txtToralUsdCE.TabIndex = 182;
            this.txtToralUsdCE.Name = "txtToralUsdCE";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 284);
            this.label48.Size = new System.Drawing.Size(120, 20);
            this.label48.TabIndex = 183;
            this.label48.Name = "label48";
            // 
            // panMostrarCartaPorte
            // 
            this.panMostrarCartaPorte.Controls.Add(this.brnMostrarCartaPorte);
            this.panMostrarCartaPorte.Location = new System.Drawing.Point(10, 48);
            this.panMostrarCartaPorte.Size = new System.Drawing.Size(900, 60);
            this.panMostrarCartaPorte.TabIndex = 184;
            this.panMostrarCartaPorte.Name = "panMostrarCartaPorte";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 185;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // brnMostrarCartaPorte
            // 
            this.brnMostrarCartaPorte.Location = new System.Drawing.Point(10, 10);
            this.brnMostrarCartaPorte.Size = new System.Drawing.Size(110, 32);
            this.brnMostrarCartaPorte.TabIndex = 186;
            this.brnMostrarCartaPorte.Text = "BRNMOSTRARCARTAPORTE";
            this.brnMostrarCartaPorte.Name = "brnMostrarCartaPorte";
            this.brnMostrarCartaPorte.Click += new System.EventHandler(this.brnMostrarCartaPorte_Click);
            // 
            // panMostrarComercioExterior
            // 
            this.panMostrarComercioExterior.Controls.Add(this.btnMostrarComercioExterior);
            this.panMostrarComercioExterior.Controls.Add(this.pictureBox17);
            this.panMostrarComercioExterior.Location = new System.Drawing.Point(10, 114);
            this.panMostrarComercioExterior.Size = new System.Drawing.Size(900, 60);
            this.panMostrarComercioExterior.TabIndex = 187;
            this.panMostrarComercioExterior.Name = "panMostrarComercioExterior";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(10, 10);
            this.pictureBox17.Size = new System.Drawing.Size(32, 32);
            this.pictureBox17.TabIndex = 188;
            this.pictureBox17.Name = "pictureBox17";
            // 
            // btnMostrarComercioExterior
            // 
            this.btnMostrarComercioExterior.Location = new System.Drawing.Point(10, 48);
            this.btnMostrarComercioExterior.Size = new System.Drawing.Size(110, 32);
            this.btnMostrarComercioExterior.TabIndex = 189;
            this.btnMostrarComercioExterior.Text = "MOSTRARCOMERCIOEXTERIOR";
            this.btnMostrarComercioExterior.Name = "btnMostrarComercioExterior";
            this.btnMostrarComercioExterior.Click += new System.EventHandler(this.btnMostrarComercioExterior_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panMostrarComercioExterior);
            this.flowLayoutPanel1.Controls.Add(this.panMostrarCartaPorte);
            this.flowLayoutPanel1.Controls.Add(this.btnCotizaciones);
            this.flowLayoutPanel1.Controls.Add(this.panFormaPago);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(954, 565);
            this.flowLayoutPanel1.TabIndex = 190;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cbCertificadoOrigen
            // 
            this.cbCertificadoOrigen.Location = new System.Drawing.Point(10, 310);
            this.cbCertificadoOrigen.Size = new System.Drawing.Size(200, 21);
            this.cbCertificadoOrigen.TabIndex = 191;
            this.cbCertificadoOrigen.Name = "cbCertificadoOrigen";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 337);
            this.label49.Size = new System.Drawing.Size(120, 20);
            this.label49.TabIndex = 192;
            this.label49.Name = "label49";
            // 
            // frmEditarCfdiFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbExportacion);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.KeyPreview = true;
            this.Name = "frmEditarCfdiFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmEditarCfdiFactura_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiFactura_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiFactura_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCfdiFactura_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFacturaLibre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFiguraTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutotransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMercancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUbicacionOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNuevoCartaPorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel9.ResumeLayout(false);
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panReceptor.ResumeLayout(false);
            this.panTotal.ResumeLayout(false);
            this.panArticulos.ResumeLayout(false);
            this.panRelacionados.ResumeLayout(false);
            this.panFormaPago.ResumeLayout(false);
            this.panVehiculoTaller.ResumeLayout(false);
            this.panAdenda.ResumeLayout(false);
            this.panInfoExtra.ResumeLayout(false);
            this.panCartaPorte.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.flowMenuArticulos.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panComercioExterior.ResumeLayout(false);
            this.panMostrarCartaPorte.ResumeLayout(false);
            this.panMostrarComercioExterior.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
