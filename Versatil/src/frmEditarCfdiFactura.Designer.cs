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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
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
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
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
            this.SuspendLayout();
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcCantidad, this.dgvcUM, this.dgvcCantidad2, this.dgvcUM2, this.dgvcCodigoMostrar, this.dgvcClaveProdSer, this.dgvcDescripcion, this.dgvcPrecioPlano, this.dgvcDescuentoPorc, this.dgvcPrecioPorc, this.dgvcImporte, this.dgvcDescuento, this.dgvcUnitario, this.dgvcUnitarioImporte, this.dgvcDescuentoPorciento, this.dgvcIdArticulo, this.dgvcIdTemporal });
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new System.Drawing.Point(3, 107);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(924, 262);
            this.dgvDetalle.TabIndex = 0;
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // txtCondiciones
            // 
            this.txtCondiciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCondiciones.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCondiciones.Location = new System.Drawing.Point(467, 281);
            this.txtCondiciones.Name = "txtCondiciones";
            this.txtCondiciones.Size = new System.Drawing.Size(420, 29);
            this.txtCondiciones.TabIndex = 161;
            this.txtCondiciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCondiciones_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(467, 265);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 162;
            this.label3.Text = "CONDICIONES";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(41, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 160;
            this.label2.Text = "USO CFDI";
            // 
            // cbUsoCFDI
            // 
            this.cbUsoCFDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsoCFDI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUsoCFDI.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbUsoCFDI.FormattingEnabled = true;
            this.cbUsoCFDI.Location = new System.Drawing.Point(41, 233);
            this.cbUsoCFDI.Name = "cbUsoCFDI";
            this.cbUsoCFDI.Size = new System.Drawing.Size(846, 29);
            this.cbUsoCFDI.TabIndex = 159;
            this.cbUsoCFDI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUsoCFDI_KeyDown);
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(41, 137);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(420, 29);
            this.cbFormaPago.TabIndex = 153;
            this.cbFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFormaPago_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(41, 121);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 158;
            this.label13.Text = "FORMA";
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.Location = new System.Drawing.Point(41, 185);
            this.cbMetodoPago.MaxDropDownItems = 3;
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new System.Drawing.Size(846, 29);
            this.cbMetodoPago.TabIndex = 149;
            this.cbMetodoPago.SelectedValueChanged += new System.EventHandler(this.cbMetodoPago_SelectedValueChanged);
            this.cbMetodoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMetodoPago_KeyDown);
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReferencia.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtReferencia.Location = new System.Drawing.Point(41, 281);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(420, 29);
            this.txtReferencia.TabIndex = 150;
            this.txtReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferencia_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(41, 265);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 155;
            this.label10.Text = "REFERENCIA";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(41, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "METODO";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtComentarios.Location = new System.Drawing.Point(42, 144);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(840, 140);
            this.txtComentarios.TabIndex = 44;
            this.txtComentarios.TabStop = false;
            // 
            // txtKms
            // 
            this.txtKms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKms.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtKms.Location = new System.Drawing.Point(17, 136);
            this.txtKms.Name = "txtKms";
            this.txtKms.Size = new System.Drawing.Size(200, 33);
            this.txtKms.TabIndex = 197;
            this.txtKms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKms_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label17.Location = new System.Drawing.Point(17, 120);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 198;
            this.label17.Text = "KMS";
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEmpleado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEmpleado.Location = new System.Drawing.Point(80, 78);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(113, 21);
            this.lblEmpleado.TabIndex = 194;
            this.lblEmpleado.Text = "SELECCIONAR";
            // 
            // pbEmpleado
            // 
            this.pbEmpleado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEmpleado.ErrorImage = null;
            this.pbEmpleado.Image = global::Versatil.Properties.Resources.empleado32;
            this.pbEmpleado.InitialImage = null;
            this.pbEmpleado.Location = new System.Drawing.Point(42, 67);
            this.pbEmpleado.Name = "pbEmpleado";
            this.pbEmpleado.Size = new System.Drawing.Size(32, 32);
            this.pbEmpleado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEmpleado.TabIndex = 196;
            this.pbEmpleado.TabStop = false;
            this.pbEmpleado.Click += new System.EventHandler(this.pbEmpleado_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(81, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 195;
            this.label12.Text = "EMPLEADO";
            // 
            // pbVehiculo
            // 
            this.pbVehiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVehiculo.ErrorImage = null;
            this.pbVehiculo.Image = global::Versatil.Properties.Resources.car32;
            this.pbVehiculo.InitialImage = null;
            this.pbVehiculo.Location = new System.Drawing.Point(17, 71);
            this.pbVehiculo.Name = "pbVehiculo";
            this.pbVehiculo.Size = new System.Drawing.Size(32, 32);
            this.pbVehiculo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVehiculo.TabIndex = 191;
            this.pbVehiculo.TabStop = false;
            this.pbVehiculo.Click += new System.EventHandler(this.pbVehiculo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(56, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 190;
            this.label5.Text = "VEHICULO";
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.AutoSize = true;
            this.lblVehiculo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVehiculo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVehiculo.Location = new System.Drawing.Point(55, 82);
            this.lblVehiculo.Name = "lblVehiculo";
            this.lblVehiculo.Size = new System.Drawing.Size(113, 21);
            this.lblVehiculo.TabIndex = 189;
            this.lblVehiculo.Text = "SELECCIONAR";
            // 
            // txtTotales
            // 
            this.txtTotales.Font = new System.Drawing.Font("Lucida Console", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotales.Location = new System.Drawing.Point(489, 70);
            this.txtTotales.Multiline = true;
            this.txtTotales.Name = "txtTotales";
            this.txtTotales.ReadOnly = true;
            this.txtTotales.Size = new System.Drawing.Size(400, 200);
            this.txtTotales.TabIndex = 0;
            this.txtTotales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFinGarantia.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFinGarantia.Location = new System.Drawing.Point(17, 240);
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.Size = new System.Drawing.Size(450, 33);
            this.txtFinGarantia.TabIndex = 207;
            this.txtFinGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFinGarantia_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.Location = new System.Drawing.Point(17, 224);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 208;
            this.label15.Text = "FIN DE GARANTIA";
            // 
            // txtGarantia
            // 
            this.txtGarantia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGarantia.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtGarantia.Location = new System.Drawing.Point(17, 188);
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new System.Drawing.Size(450, 33);
            this.txtGarantia.TabIndex = 205;
            this.txtGarantia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGarantia_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(17, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 206;
            this.label1.Text = "GARANTIA";
            // 
            // pbRetener
            // 
            this.pbRetener.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRetener.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRetener.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRetener.ErrorImage = null;
            this.pbRetener.InitialImage = null;
            this.pbRetener.Location = new System.Drawing.Point(173, 324);
            this.pbRetener.Name = "pbRetener";
            this.pbRetener.Size = new System.Drawing.Size(32, 32);
            this.pbRetener.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRetener.TabIndex = 200;
            this.pbRetener.TabStop = false;
            this.pbRetener.Click += new System.EventHandler(this.pbRetener_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label16.Location = new System.Drawing.Point(211, 335);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 13);
            this.label16.TabIndex = 199;
            this.label16.Text = "RETENER IMPUESTOS";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblTotalM1);
            this.panel9.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            this.panel9.Location = new System.Drawing.Point(18, 126);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(450, 40);
            this.panel9.TabIndex = 198;
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.AutoSize = true;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalM1.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotalM1.Location = new System.Drawing.Point(3, 5);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.Size = new System.Drawing.Size(139, 30);
            this.lblTotalM1.TabIndex = 180;
            this.lblTotalM1.Text = "TOTAL PESOS";
            // 
            // txtTotalM1
            // 
            this.txtTotalM1.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.txtTotalM1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalM1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtTotalM1.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalM1.ForeColor = System.Drawing.Color.White;
            this.txtTotalM1.Location = new System.Drawing.Point(18, 166);
            this.txtTotalM1.Name = "txtTotalM1";
            this.txtTotalM1.Size = new System.Drawing.Size(450, 54);
            this.txtTotalM1.TabIndex = 197;
            this.txtTotalM1.TabStop = false;
            this.txtTotalM1.Text = "0.00 MXN";
            this.txtTotalM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTipoDeCambio.Location = new System.Drawing.Point(268, 87);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(200, 33);
            this.txtTipoDeCambio.TabIndex = 195;
            this.txtTipoDeCambio.Text = "1";
            this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(265, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 196;
            this.label4.Text = "TIPO CAMBIO";
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcFolio, this.dgvcUuidRelacionado, this.dgvcTipoRelacion, this.dgvcTipoRelacionClave, this.dgvcIdTipoRelacion });
            this.dgvCfdisRelacionados.AllowUserToAddRows = false;
            this.dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            this.dgvCfdisRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCfdisRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCfdisRelacionados.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvCfdisRelacionados.Location = new System.Drawing.Point(44, 110);
            this.dgvCfdisRelacionados.MultiSelect = false;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.ReadOnly = true;
            this.dgvCfdisRelacionados.RowHeadersVisible = false;
            this.dgvCfdisRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCfdisRelacionados.Size = new System.Drawing.Size(830, 154);
            this.dgvCfdisRelacionados.TabIndex = 161;
            this.dgvCfdisRelacionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCfdisRelacionados_KeyDown);
            // 
            // pbDesglosarIva
            // 
            this.pbDesglosarIva.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbDesglosarIva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDesglosarIva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDesglosarIva.ErrorImage = null;
            this.pbDesglosarIva.InitialImage = null;
            this.pbDesglosarIva.Location = new System.Drawing.Point(41, 324);
            this.pbDesglosarIva.Name = "pbDesglosarIva";
            this.pbDesglosarIva.Size = new System.Drawing.Size(32, 32);
            this.pbDesglosarIva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDesglosarIva.TabIndex = 227;
            this.pbDesglosarIva.TabStop = false;
            this.pbDesglosarIva.Click += new System.EventHandler(this.pbDesglosarIva_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Location = new System.Drawing.Point(79, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 226;
            this.label14.Text = "DESGLOSAR IVA";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label18.Location = new System.Drawing.Point(303, -9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 217;
            this.label18.Text = "SUBTOTAL";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSubtotal.Location = new System.Drawing.Point(303, 11);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(150, 29);
            this.txtSubtotal.TabIndex = 216;
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalFinal.AutoSize = true;
            this.lblTotalFinal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalFinal.Location = new System.Drawing.Point(777, -9);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(44, 17);
            this.lblTotalFinal.TabIndex = 215;
            this.lblTotalFinal.Text = "TOTAL";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotal.Location = new System.Drawing.Point(777, 11);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(150, 29);
            this.txtTotal.TabIndex = 214;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label20.Location = new System.Drawing.Point(565, -9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 17);
            this.label20.TabIndex = 213;
            this.label20.Text = "IVA";
            // 
            // txtIva
            // 
            this.txtIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIva.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIva.Location = new System.Drawing.Point(565, 11);
            this.txtIva.Name = "txtIva";
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(100, 29);
            this.txtIva.TabIndex = 212;
            // 
            // pbFacturaLibre
            // 
            this.pbFacturaLibre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFacturaLibre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFacturaLibre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFacturaLibre.ErrorImage = null;
            this.pbFacturaLibre.InitialImage = null;
            this.pbFacturaLibre.Location = new System.Drawing.Point(332, 324);
            this.pbFacturaLibre.Name = "pbFacturaLibre";
            this.pbFacturaLibre.Size = new System.Drawing.Size(32, 32);
            this.pbFacturaLibre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFacturaLibre.TabIndex = 229;
            this.pbFacturaLibre.TabStop = false;
            this.pbFacturaLibre.Click += new System.EventHandler(this.pbFacturaLibre_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label21.Location = new System.Drawing.Point(370, 335);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 13);
            this.label21.TabIndex = 228;
            this.label21.Text = "FACTURA LIBRE";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label22.Location = new System.Drawing.Point(671, -9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 17);
            this.label22.TabIndex = 219;
            this.label22.Text = "IMPUESTO";
            // 
            // txtOtrosImpuestos
            // 
            this.txtOtrosImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtrosImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtrosImpuestos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtOtrosImpuestos.Location = new System.Drawing.Point(671, 11);
            this.txtOtrosImpuestos.Name = "txtOtrosImpuestos";
            this.txtOtrosImpuestos.ReadOnly = true;
            this.txtOtrosImpuestos.Size = new System.Drawing.Size(100, 29);
            this.txtOtrosImpuestos.TabIndex = 218;
            // 
            // pbMoneda
            // 
            this.pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda.ErrorImage = null;
            this.pbMoneda.Image = global::Versatil.Properties.Resources.flagmexico50;
            this.pbMoneda.InitialImage = null;
            this.pbMoneda.Location = new System.Drawing.Point(18, 70);
            this.pbMoneda.Name = "pbMoneda";
            this.pbMoneda.Size = new System.Drawing.Size(50, 50);
            this.pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoneda.TabIndex = 243;
            this.pbMoneda.TabStop = false;
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMoneda.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMoneda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMoneda.Location = new System.Drawing.Point(65, 80);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(61, 30);
            this.lblMoneda.TabIndex = 244;
            this.lblMoneda.Text = "MXN";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "hh:mm:ss tt";
            this.dtpHora.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.Location = new System.Drawing.Point(673, 83);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(150, 29);
            this.dtpHora.TabIndex = 200;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label24.Location = new System.Drawing.Point(467, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 199;
            this.label24.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(467, 83);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(200, 29);
            this.dtpFecha.TabIndex = 198;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label25.Location = new System.Drawing.Point(673, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 201;
            this.label25.Text = "HORA";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.Location = new System.Drawing.Point(459, -9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 17);
            this.label19.TabIndex = 221;
            this.label19.Text = "DESCUENTO";
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescuentos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDescuentos.Location = new System.Drawing.Point(459, 11);
            this.txtDescuentos.Name = "txtDescuentos";
            this.txtDescuentos.ReadOnly = true;
            this.txtDescuentos.Size = new System.Drawing.Size(100, 29);
            this.txtDescuentos.TabIndex = 220;
            // 
            // cbAdenda
            // 
            this.cbAdenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAdenda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbAdenda.FormattingEnabled = true;
            this.cbAdenda.Location = new System.Drawing.Point(59, 84);
            this.cbAdenda.Name = "cbAdenda";
            this.cbAdenda.Size = new System.Drawing.Size(406, 29);
            this.cbAdenda.TabIndex = 992;
            this.cbAdenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAdenda_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label26.Location = new System.Drawing.Point(59, 68);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 991;
            this.label26.Text = "ADENDA";
            // 
            // txtAdeFolio
            // 
            this.txtAdeFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdeFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAdeFolio.Location = new System.Drawing.Point(265, 132);
            this.txtAdeFolio.Name = "txtAdeFolio";
            this.txtAdeFolio.Size = new System.Drawing.Size(200, 29);
            this.txtAdeFolio.TabIndex = 999;
            this.txtAdeFolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeFolio_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label30.Location = new System.Drawing.Point(265, 116);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(39, 13);
            this.label30.TabIndex = 1000;
            this.label30.Text = "FOLIO";
            // 
            // txtAdeTienda
            // 
            this.txtAdeTienda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdeTienda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAdeTienda.Location = new System.Drawing.Point(682, 85);
            this.txtAdeTienda.Name = "txtAdeTienda";
            this.txtAdeTienda.Size = new System.Drawing.Size(200, 29);
            this.txtAdeTienda.TabIndex = 997;
            this.txtAdeTienda.Text = "0";
            this.txtAdeTienda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeTienda_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label29.Location = new System.Drawing.Point(682, 69);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 13);
            this.label29.TabIndex = 998;
            this.label29.Text = "TIENDA";
            // 
            // txtAdeFecha
            // 
            this.txtAdeFecha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdeFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAdeFecha.Location = new System.Drawing.Point(59, 132);
            this.txtAdeFecha.Name = "txtAdeFecha";
            this.txtAdeFecha.Size = new System.Drawing.Size(200, 29);
            this.txtAdeFecha.TabIndex = 995;
            this.txtAdeFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeFecha_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label28.Location = new System.Drawing.Point(59, 116);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 13);
            this.label28.TabIndex = 996;
            this.label28.Text = "FECHA";
            // 
            // txtAdeProveedor
            // 
            this.txtAdeProveedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdeProveedor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAdeProveedor.Location = new System.Drawing.Point(476, 85);
            this.txtAdeProveedor.Name = "txtAdeProveedor";
            this.txtAdeProveedor.Size = new System.Drawing.Size(200, 29);
            this.txtAdeProveedor.TabIndex = 993;
            this.txtAdeProveedor.Text = "2402";
            this.txtAdeProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdeProveedor_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label27.Location = new System.Drawing.Point(476, 69);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 994;
            this.label27.Text = "PROVEEDOR";
            // 
            // cbFolio
            // 
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Location = new System.Drawing.Point(41, 83);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(420, 29);
            this.cbFolio.TabIndex = 245;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(41, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 13);
            this.label7.TabIndex = 246;
            this.label7.Text = "SIGUIENTE FACTURA";
            // 
            // gbFrame
            // 
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.TabIndex = 28;
            this.gbFrame.TabStop = false;
            // 
            // flowFrame
            // 
            this.flowFrame.Controls.Add(this.panEmisor);
            this.flowFrame.Controls.Add(this.panReceptor);
            this.flowFrame.Controls.Add(this.panTotal);
            this.flowFrame.Controls.Add(this.panFormaPago);
            this.flowFrame.Controls.Add(this.panArticulos);
            this.flowFrame.Controls.Add(this.panRelacionados);
            this.flowFrame.Controls.Add(this.panVehiculoTaller);
            this.flowFrame.Controls.Add(this.panAdenda);
            this.flowFrame.Controls.Add(this.panInfoExtra);
            this.flowFrame.Controls.Add(this.panCartaPorte);
            this.flowFrame.Controls.Add(this.panComercioExterior);
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.Name = "flowFrame";
            this.flowFrame.Size = new System.Drawing.Size(954, 565);
            this.flowFrame.TabIndex = 0;
            // 
            // panEmisor
            // 
            this.panEmisor.Controls.Add(this.txtRfcEmisor);
            this.panEmisor.Controls.Add(this.label37);
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.BackColor = System.Drawing.Color.LightGray;
            this.panEmisor.Location = new System.Drawing.Point(3, 3);
            this.panEmisor.Name = "panEmisor";
            this.panEmisor.Size = new System.Drawing.Size(930, 50);
            this.panEmisor.TabIndex = 2;
            // 
            // btnEmisor
            // 
            this.btnEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmisor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmisor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEmisor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnEmisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.Location = new System.Drawing.Point(0, 0);
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnEmisor.Size = new System.Drawing.Size(930, 40);
            this.btnEmisor.TabIndex = 153;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Click += new System.EventHandler(this.btnEmisor_Click);
            // 
            // panReceptor
            // 
            this.panReceptor.Controls.Add(this.txtRfcReceptor);
            this.panReceptor.Controls.Add(this.btnSeleccionarClientes);
            this.panReceptor.Controls.Add(this.label38);
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label11);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.BackColor = System.Drawing.Color.LightGray;
            this.panReceptor.Location = new System.Drawing.Point(3, 59);
            this.panReceptor.Name = "panReceptor";
            this.panReceptor.Size = new System.Drawing.Size(930, 50);
            this.panReceptor.TabIndex = 3;
            // 
            // btnReceptor
            // 
            this.btnReceptor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceptor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnReceptor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnReceptor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.Location = new System.Drawing.Point(0, 0);
            this.btnReceptor.Name = "btnReceptor";
            this.btnReceptor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnReceptor.Size = new System.Drawing.Size(930, 40);
            this.btnReceptor.TabIndex = 153;
            this.btnReceptor.Text = "RECEPTOR";
            this.btnReceptor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReceptor.UseVisualStyleBackColor = true;
            this.btnReceptor.Click += new System.EventHandler(this.btnReceptor_Click);
            // 
            // panTotal
            // 
            this.panTotal.Controls.Add(this.txtTotales);
            this.panTotal.Controls.Add(this.btnTotal);
            this.panTotal.Controls.Add(this.pbMoneda);
            this.panTotal.Controls.Add(this.lblMoneda);
            this.panTotal.Controls.Add(this.label4);
            this.panTotal.Controls.Add(this.txtTipoDeCambio);
            this.panTotal.Controls.Add(this.txtTotalM1);
            this.panTotal.Controls.Add(this.panel9);
            this.panTotal.BackColor = System.Drawing.Color.LightGray;
            this.panTotal.Location = new System.Drawing.Point(3, 115);
            this.panTotal.Name = "panTotal";
            this.panTotal.Size = new System.Drawing.Size(930, 50);
            this.panTotal.TabIndex = 4;
            // 
            // btnTotal
            // 
            this.btnTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTotal.FlatAppearance.BorderSize = 0;
            this.btnTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTotal.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotal.Location = new System.Drawing.Point(0, 0);
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnTotal.Size = new System.Drawing.Size(930, 40);
            this.btnTotal.TabIndex = 153;
            this.btnTotal.Text = "TOTAL";
            this.btnTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTotal.UseVisualStyleBackColor = true;
            this.btnTotal.Click += new System.EventHandler(this.btnTotal_Click);
            // 
            // panArticulos
            // 
            this.panArticulos.Controls.Add(this.btnArticulos);
            this.panArticulos.Controls.Add(this.dgvDetalle);
            this.panArticulos.Controls.Add(this.label19);
            this.panArticulos.Controls.Add(this.txtDescuentos);
            this.panArticulos.Controls.Add(this.label22);
            this.panArticulos.Controls.Add(this.txtSubtotal);
            this.panArticulos.Controls.Add(this.txtOtrosImpuestos);
            this.panArticulos.Controls.Add(this.lblTotalFinal);
            this.panArticulos.Controls.Add(this.txtIva);
            this.panArticulos.Controls.Add(this.txtTotal);
            this.panArticulos.Controls.Add(this.label18);
            this.panArticulos.Controls.Add(this.label20);
            this.panArticulos.Controls.Add(this.flowMenuArticulos);
            this.panArticulos.BackColor = System.Drawing.Color.LightGray;
            this.panArticulos.Location = new System.Drawing.Point(3, 227);
            this.panArticulos.Name = "panArticulos";
            this.panArticulos.Size = new System.Drawing.Size(930, 50);
            this.panArticulos.TabIndex = 5;
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArticulos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.Location = new System.Drawing.Point(0, 0);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnArticulos.Size = new System.Drawing.Size(930, 40);
            this.btnArticulos.TabIndex = 153;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panRelacionados
            // 
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Controls.Add(this.panel16);
            this.panRelacionados.Controls.Add(this.panel17);
            this.panRelacionados.Controls.Add(this.panel18);
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Location = new System.Drawing.Point(3, 283);
            this.panRelacionados.Name = "panRelacionados";
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 6;
            // 
            // btnRelacionados
            // 
            this.btnRelacionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelacionados.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRelacionados.FlatAppearance.BorderSize = 0;
            this.btnRelacionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelacionados.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRelacionados.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.Location = new System.Drawing.Point(0, 0);
            this.btnRelacionados.Name = "btnRelacionados";
            this.btnRelacionados.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRelacionados.Size = new System.Drawing.Size(930, 40);
            this.btnRelacionados.TabIndex = 153;
            this.btnRelacionados.Text = "CFDIS RELACIONADOS";
            this.btnRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionados.UseVisualStyleBackColor = true;
            this.btnRelacionados.Click += new System.EventHandler(this.btnRelacionados_Click);
            // 
            // panFormaPago
            // 
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.cbExportacion);
            this.panFormaPago.Controls.Add(this.label6);
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.pbFacturaLibre);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.txtCondiciones);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.label21);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label3);
            this.panFormaPago.Controls.Add(this.pbDesglosarIva);
            this.panFormaPago.Controls.Add(this.label14);
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.pbRetener);
            this.panFormaPago.Controls.Add(this.label7);
            this.panFormaPago.Controls.Add(this.label16);
            this.panFormaPago.Controls.Add(this.label2);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label13);
            this.panFormaPago.Controls.Add(this.cbUsoCFDI);
            this.panFormaPago.Controls.Add(this.txtReferencia);
            this.panFormaPago.Controls.Add(this.cbMetodoPago);
            this.panFormaPago.Controls.Add(this.label9);
            this.panFormaPago.Controls.Add(this.label10);
            this.panFormaPago.BackColor = System.Drawing.Color.LightGray;
            this.panFormaPago.Location = new System.Drawing.Point(3, 171);
            this.panFormaPago.Name = "panFormaPago";
            this.panFormaPago.Size = new System.Drawing.Size(930, 50);
            this.panFormaPago.TabIndex = 7;
            // 
            // btnFormaPago
            // 
            this.btnFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormaPago.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFormaPago.FlatAppearance.BorderSize = 0;
            this.btnFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormaPago.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFormaPago.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFormaPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.Location = new System.Drawing.Point(0, 0);
            this.btnFormaPago.Name = "btnFormaPago";
            this.btnFormaPago.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFormaPago.Size = new System.Drawing.Size(930, 40);
            this.btnFormaPago.TabIndex = 153;
            this.btnFormaPago.Text = "FORMA DE PAGO";
            this.btnFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFormaPago.UseVisualStyleBackColor = true;
            this.btnFormaPago.Click += new System.EventHandler(this.btnFormaPago_Click);
            // 
            // panVehiculoTaller
            // 
            this.panVehiculoTaller.Controls.Add(this.btnVehiculoTaller);
            this.panVehiculoTaller.Controls.Add(this.txtFinGarantia);
            this.panVehiculoTaller.Controls.Add(this.label15);
            this.panVehiculoTaller.Controls.Add(this.txtGarantia);
            this.panVehiculoTaller.Controls.Add(this.pbVehiculo);
            this.panVehiculoTaller.Controls.Add(this.label1);
            this.panVehiculoTaller.Controls.Add(this.label5);
            this.panVehiculoTaller.Controls.Add(this.txtKms);
            this.panVehiculoTaller.Controls.Add(this.label17);
            this.panVehiculoTaller.Controls.Add(this.lblVehiculo);
            this.panVehiculoTaller.BackColor = System.Drawing.Color.LightGray;
            this.panVehiculoTaller.Location = new System.Drawing.Point(3, 339);
            this.panVehiculoTaller.Name = "panVehiculoTaller";
            this.panVehiculoTaller.Size = new System.Drawing.Size(930, 50);
            this.panVehiculoTaller.TabIndex = 9;
            // 
            // btnVehiculoTaller
            // 
            this.btnVehiculoTaller.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVehiculoTaller.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVehiculoTaller.FlatAppearance.BorderSize = 0;
            this.btnVehiculoTaller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVehiculoTaller.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnVehiculoTaller.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnVehiculoTaller.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVehiculoTaller.Location = new System.Drawing.Point(0, 0);
            this.btnVehiculoTaller.Name = "btnVehiculoTaller";
            this.btnVehiculoTaller.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnVehiculoTaller.Size = new System.Drawing.Size(930, 40);
            this.btnVehiculoTaller.TabIndex = 153;
            this.btnVehiculoTaller.Text = "VEHICULO TALLER";
            this.btnVehiculoTaller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVehiculoTaller.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVehiculoTaller.UseVisualStyleBackColor = true;
            this.btnVehiculoTaller.Click += new System.EventHandler(this.btnVehiculoTaller_Click);
            // 
            // panAdenda
            // 
            this.panAdenda.Controls.Add(this.btnAdenda);
            this.panAdenda.Controls.Add(this.txtAdeFolio);
            this.panAdenda.Controls.Add(this.label30);
            this.panAdenda.Controls.Add(this.txtAdeTienda);
            this.panAdenda.Controls.Add(this.cbAdenda);
            this.panAdenda.Controls.Add(this.label29);
            this.panAdenda.Controls.Add(this.label26);
            this.panAdenda.Controls.Add(this.txtAdeFecha);
            this.panAdenda.Controls.Add(this.label27);
            this.panAdenda.Controls.Add(this.label28);
            this.panAdenda.Controls.Add(this.txtAdeProveedor);
            this.panAdenda.BackColor = System.Drawing.Color.LightGray;
            this.panAdenda.Location = new System.Drawing.Point(3, 395);
            this.panAdenda.Name = "panAdenda";
            this.panAdenda.Size = new System.Drawing.Size(930, 50);
            this.panAdenda.TabIndex = 10;
            // 
            // btnAdenda
            // 
            this.btnAdenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdenda.FlatAppearance.BorderSize = 0;
            this.btnAdenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdenda.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAdenda.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnAdenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdenda.Location = new System.Drawing.Point(0, 0);
            this.btnAdenda.Name = "btnAdenda";
            this.btnAdenda.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAdenda.Size = new System.Drawing.Size(930, 40);
            this.btnAdenda.TabIndex = 153;
            this.btnAdenda.Text = "ADENDA";
            this.btnAdenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdenda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdenda.UseVisualStyleBackColor = true;
            this.btnAdenda.Click += new System.EventHandler(this.btnAdenda_Click);
            // 
            // panInfoExtra
            // 
            this.panInfoExtra.Controls.Add(this.btnInfoExtra);
            this.panInfoExtra.Controls.Add(this.label8);
            this.panInfoExtra.Controls.Add(this.txtComentarios);
            this.panInfoExtra.Controls.Add(this.pbEmpleado);
            this.panInfoExtra.Controls.Add(this.lblEmpleado);
            this.panInfoExtra.Controls.Add(this.label12);
            this.panInfoExtra.BackColor = System.Drawing.Color.LightGray;
            this.panInfoExtra.Location = new System.Drawing.Point(3, 451);
            this.panInfoExtra.Name = "panInfoExtra";
            this.panInfoExtra.Size = new System.Drawing.Size(930, 50);
            this.panInfoExtra.TabIndex = 11;
            // 
            // btnInfoExtra
            // 
            this.btnInfoExtra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfoExtra.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInfoExtra.FlatAppearance.BorderSize = 0;
            this.btnInfoExtra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoExtra.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInfoExtra.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnInfoExtra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfoExtra.Location = new System.Drawing.Point(0, 0);
            this.btnInfoExtra.Name = "btnInfoExtra";
            this.btnInfoExtra.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnInfoExtra.Size = new System.Drawing.Size(930, 40);
            this.btnInfoExtra.TabIndex = 153;
            this.btnInfoExtra.Text = "INFO EXTRA";
            this.btnInfoExtra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfoExtra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInfoExtra.UseVisualStyleBackColor = true;
            this.btnInfoExtra.Click += new System.EventHandler(this.btnInfoExtra_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(42, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 197;
            this.label8.Text = "COMENTARIOS";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(216, 192);
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialReceptor.TabIndex = 158;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label23.Location = new System.Drawing.Point(216, 176);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 144);
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 156;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(16, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 157;
            this.label11.Text = "NOMBRE COMERCIAL";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 240);
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 160;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label31.Location = new System.Drawing.Point(16, 224);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 161;
            this.label31.Text = "REGIMEN FISCAL";
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 288);
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 162;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label32.Location = new System.Drawing.Point(16, 272);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 163;
            this.label32.Text = "DIRECCION";
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 216;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "DIRECCION";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 214;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 215;
            this.label34.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(216, 136);
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialEmisor.TabIndex = 212;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label35.Location = new System.Drawing.Point(216, 120);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 210;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(117, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "NOMBRE COMERCIAL";
            // 
            // btnSeleccionarClientes
            // 
            this.btnSeleccionarClientes.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSeleccionarClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarClientes.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnSeleccionarClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarClientes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSeleccionarClientes.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionarClientes.Location = new System.Drawing.Point(16, 56);
            this.btnSeleccionarClientes.Name = "btnSeleccionarClientes";
            this.btnSeleccionarClientes.Size = new System.Drawing.Size(140, 40);
            this.btnSeleccionarClientes.TabIndex = 207;
            this.btnSeleccionarClientes.Text = "CLIENTES";
            this.btnSeleccionarClientes.UseVisualStyleBackColor = false;
            this.btnSeleccionarClientes.Click += new System.EventHandler(this.btnSeleccionarClientes_Click);
            // 
            // cbExportacion
            // 
            this.cbExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExportacion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbExportacion.FormattingEnabled = true;
            this.cbExportacion.Location = new System.Drawing.Point(467, 137);
            this.cbExportacion.Name = "cbExportacion";
            this.cbExportacion.Size = new System.Drawing.Size(420, 29);
            this.cbExportacion.TabIndex = 247;
            this.cbExportacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbExportacion_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(467, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 248;
            this.label6.Text = "EXPORTACION";
            // 
            // txtRfcEmisor
            // 
            this.txtRfcEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRfcEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRfcEmisor.Name = "txtRfcEmisor";
            this.txtRfcEmisor.ReadOnly = true;
            this.txtRfcEmisor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcEmisor.TabIndex = 218;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label37.Location = new System.Drawing.Point(15, 118);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(27, 13);
            this.label37.TabIndex = 219;
            this.label37.Text = "RFC";
            // 
            // txtRfcReceptor
            // 
            this.txtRfcReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRfcReceptor.Location = new System.Drawing.Point(15, 192);
            this.txtRfcReceptor.Name = "txtRfcReceptor";
            this.txtRfcReceptor.ReadOnly = true;
            this.txtRfcReceptor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcReceptor.TabIndex = 220;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label38.Location = new System.Drawing.Point(15, 176);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(27, 13);
            this.label38.TabIndex = 221;
            this.label38.Text = "RFC";
            // 
            // panCartaPorte
            // 
            this.panCartaPorte.Controls.Add(this.label39);
            this.panCartaPorte.Controls.Add(this.pbFiguraTransporte);
            this.panCartaPorte.Controls.Add(this.label40);
            this.panCartaPorte.Controls.Add(this.pbRemolques);
            this.panCartaPorte.Controls.Add(this.label41);
            this.panCartaPorte.Controls.Add(this.pbAutotransporte);
            this.panCartaPorte.Controls.Add(this.label42);
            this.panCartaPorte.Controls.Add(this.pbMercancias);
            this.panCartaPorte.Controls.Add(this.label43);
            this.panCartaPorte.Controls.Add(this.pbUbicacionDestino);
            this.panCartaPorte.Controls.Add(this.lblEnvase);
            this.panCartaPorte.Controls.Add(this.pbUbicacionOrigen);
            this.panCartaPorte.Controls.Add(this.panel7);
            this.panCartaPorte.Controls.Add(this.panel6);
            this.panCartaPorte.Controls.Add(this.btnCartaPorte);
            this.panCartaPorte.BackColor = System.Drawing.Color.LightGray;
            this.panCartaPorte.Location = new System.Drawing.Point(3, 339);
            this.panCartaPorte.Name = "panCartaPorte";
            this.panCartaPorte.Size = new System.Drawing.Size(930, 50);
            this.panCartaPorte.TabIndex = 12;
            this.panCartaPorte.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label39.Location = new System.Drawing.Point(440, 217);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(163, 21);
            this.label39.TabIndex = 976;
            this.label39.Text = "FIGURA TRANSPORTE";
            // 
            // pbFiguraTransporte
            // 
            this.pbFiguraTransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbFiguraTransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFiguraTransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFiguraTransporte.ErrorImage = null;
            this.pbFiguraTransporte.InitialImage = null;
            this.pbFiguraTransporte.Location = new System.Drawing.Point(402, 211);
            this.pbFiguraTransporte.Name = "pbFiguraTransporte";
            this.pbFiguraTransporte.Size = new System.Drawing.Size(32, 32);
            this.pbFiguraTransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFiguraTransporte.TabIndex = 975;
            this.pbFiguraTransporte.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label40.Location = new System.Drawing.Point(440, 179);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(102, 21);
            this.label40.TabIndex = 974;
            this.label40.Text = "REMOLQUES";
            // 
            // pbRemolques
            // 
            this.pbRemolques.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRemolques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRemolques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRemolques.ErrorImage = null;
            this.pbRemolques.InitialImage = null;
            this.pbRemolques.Location = new System.Drawing.Point(402, 173);
            this.pbRemolques.Name = "pbRemolques";
            this.pbRemolques.Size = new System.Drawing.Size(32, 32);
            this.pbRemolques.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRemolques.TabIndex = 973;
            this.pbRemolques.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label41.Location = new System.Drawing.Point(440, 141);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(114, 21);
            this.label41.TabIndex = 972;
            this.label41.Text = "TRANSPORTES";
            // 
            // pbAutotransporte
            // 
            this.pbAutotransporte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbAutotransporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAutotransporte.ErrorImage = null;
            this.pbAutotransporte.InitialImage = null;
            this.pbAutotransporte.Location = new System.Drawing.Point(402, 135);
            this.pbAutotransporte.Name = "pbAutotransporte";
            this.pbAutotransporte.Size = new System.Drawing.Size(32, 32);
            this.pbAutotransporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutotransporte.TabIndex = 971;
            this.pbAutotransporte.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label42.Location = new System.Drawing.Point(168, 217);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(107, 21);
            this.label42.TabIndex = 970;
            this.label42.Text = "MERCANCIAS";
            // 
            // pbMercancias
            // 
            this.pbMercancias.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMercancias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMercancias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMercancias.ErrorImage = null;
            this.pbMercancias.InitialImage = null;
            this.pbMercancias.Location = new System.Drawing.Point(130, 211);
            this.pbMercancias.Name = "pbMercancias";
            this.pbMercancias.Size = new System.Drawing.Size(32, 32);
            this.pbMercancias.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMercancias.TabIndex = 969;
            this.pbMercancias.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label43.Location = new System.Drawing.Point(168, 179);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(160, 21);
            this.label43.TabIndex = 968;
            this.label43.Text = "UBICACION DESTINO";
            // 
            // pbUbicacionDestino
            // 
            this.pbUbicacionDestino.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionDestino.ErrorImage = null;
            this.pbUbicacionDestino.InitialImage = null;
            this.pbUbicacionDestino.Location = new System.Drawing.Point(130, 173);
            this.pbUbicacionDestino.Name = "pbUbicacionDestino";
            this.pbUbicacionDestino.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionDestino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionDestino.TabIndex = 967;
            this.pbUbicacionDestino.TabStop = false;
            // 
            // lblEnvase
            // 
            this.lblEnvase.AutoSize = true;
            this.lblEnvase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEnvase.Location = new System.Drawing.Point(168, 141);
            this.lblEnvase.Name = "lblEnvase";
            this.lblEnvase.Size = new System.Drawing.Size(153, 21);
            this.lblEnvase.TabIndex = 966;
            this.lblEnvase.Text = "UBICACION ORIGEN";
            // 
            // pbUbicacionOrigen
            // 
            this.pbUbicacionOrigen.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUbicacionOrigen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUbicacionOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUbicacionOrigen.ErrorImage = null;
            this.pbUbicacionOrigen.InitialImage = null;
            this.pbUbicacionOrigen.Location = new System.Drawing.Point(130, 135);
            this.pbUbicacionOrigen.Name = "pbUbicacionOrigen";
            this.pbUbicacionOrigen.Size = new System.Drawing.Size(32, 32);
            this.pbUbicacionOrigen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUbicacionOrigen.TabIndex = 965;
            this.pbUbicacionOrigen.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnBorrarCartaPorte);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(402, 59);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 345;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnBorrarCartaPorte
            // 
            this.btnBorrarCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnBorrarCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarCartaPorte.Name = "btnBorrarCartaPorte";
            this.btnBorrarCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarCartaPorte.TabIndex = 338;
            this.btnBorrarCartaPorte.Text = "BORRAR CARTA PORTE";
            this.btnBorrarCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarCartaPorte.UseVisualStyleBackColor = true;
            this.btnBorrarCartaPorte.Click += new System.EventHandler(this.btnBorrarCartaPorte_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pbNuevoCartaPorte);
            this.panel6.Controls.Add(this.btnNuevoCartaPorte);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(130, 59);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 344;
            // 
            // pbNuevoCartaPorte
            // 
            this.pbNuevoCartaPorte.ErrorImage = null;
            this.pbNuevoCartaPorte.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pbNuevoCartaPorte.InitialImage = null;
            this.pbNuevoCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.pbNuevoCartaPorte.Name = "pbNuevoCartaPorte";
            this.pbNuevoCartaPorte.Size = new System.Drawing.Size(40, 40);
            this.pbNuevoCartaPorte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNuevoCartaPorte.TabIndex = 338;
            this.pbNuevoCartaPorte.TabStop = false;
            // 
            // btnNuevoCartaPorte
            // 
            this.btnNuevoCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnNuevoCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoCartaPorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevoCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoCartaPorte.Name = "btnNuevoCartaPorte";
            this.btnNuevoCartaPorte.Size = new System.Drawing.Size(90, 40);
            this.btnNuevoCartaPorte.TabIndex = 338;
            this.btnNuevoCartaPorte.Text = "NUEVO";
            this.btnNuevoCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoCartaPorte.UseVisualStyleBackColor = true;
            this.btnNuevoCartaPorte.Click += new System.EventHandler(this.btnNuevoCartaPorte_Click);
            // 
            // btnCartaPorte
            // 
            this.btnCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCartaPorte.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCartaPorte.FlatAppearance.BorderSize = 0;
            this.btnCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCartaPorte.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCartaPorte.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.btnCartaPorte.Name = "btnCartaPorte";
            this.btnCartaPorte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCartaPorte.Size = new System.Drawing.Size(930, 40);
            this.btnCartaPorte.TabIndex = 153;
            this.btnCartaPorte.Text = "CARTA PORTE";
            this.btnCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCartaPorte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCartaPorte.UseVisualStyleBackColor = true;
            this.btnCartaPorte.Click += new System.EventHandler(this.btnCartaPorte_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel1.Size = new System.Drawing.Size(150, 40);
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.timbrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnTimbrar
            // 
            this.btnTimbrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTimbrar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTimbrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.Location = new System.Drawing.Point(40, 0);
            this.btnTimbrar.Size = new System.Drawing.Size(110, 40);
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnRecibos);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel3.Size = new System.Drawing.Size(150, 40);
            this.panel3.Name = "panel3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.tickets32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnRecibos
            // 
            this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRecibos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.Location = new System.Drawing.Point(40, 0);
            this.btnRecibos.Size = new System.Drawing.Size(110, 40);
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnCotizaciones);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel4.Size = new System.Drawing.Size(150, 40);
            this.panel4.Name = "panel4";
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.cotizaciones32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCotizaciones.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCotizaciones.FlatAppearance.BorderSize = 0;
            this.btnCotizaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCotizaciones.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCotizaciones.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCotizaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCotizaciones.Location = new System.Drawing.Point(40, 0);
            this.btnCotizaciones.Size = new System.Drawing.Size(110, 40);
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCotizaciones.UseVisualStyleBackColor = true;
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnFacturas);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel5.Size = new System.Drawing.Size(150, 40);
            this.panel5.Name = "panel5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.xml32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // btnFacturas
            // 
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFacturas.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.Location = new System.Drawing.Point(40, 0);
            this.btnFacturas.Size = new System.Drawing.Size(110, 40);
            this.btnFacturas.Text = "FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureBox6);
            this.panel8.Controls.Add(this.btnArtArticulos);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel8.Size = new System.Drawing.Size(150, 40);
            this.panel8.Name = "panel8";
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.productos32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnArtArticulos
            // 
            this.btnArtArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtArticulos.FlatAppearance.BorderSize = 0;
            this.btnArtArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtArticulos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnArtArticulos.Size = new System.Drawing.Size(110, 40);
            this.btnArtArticulos.Text = "ARTICULOS";
            this.btnArtArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtArticulos.UseVisualStyleBackColor = true;
            this.btnArtArticulos.Name = "btnArtArticulos";
            this.btnArtArticulos.Click += new System.EventHandler(this.btnArtArticulos_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox10);
            this.panel12.Controls.Add(this.btnArtClaveSat);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel12.Size = new System.Drawing.Size(150, 40);
            this.panel12.Name = "panel12";
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.llave32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // btnArtClaveSat
            // 
            this.btnArtClaveSat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtClaveSat.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtClaveSat.FlatAppearance.BorderSize = 0;
            this.btnArtClaveSat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtClaveSat.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtClaveSat.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtClaveSat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtClaveSat.Location = new System.Drawing.Point(40, 0);
            this.btnArtClaveSat.Size = new System.Drawing.Size(110, 40);
            this.btnArtClaveSat.Text = "CLAVE SAT";
            this.btnArtClaveSat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtClaveSat.UseVisualStyleBackColor = true;
            this.btnArtClaveSat.Name = "btnArtClaveSat";
            this.btnArtClaveSat.Click += new System.EventHandler(this.btnArtClaveSat_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox9);
            this.panel11.Controls.Add(this.btnArtBorrar);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel11.Size = new System.Drawing.Size(150, 40);
            this.panel11.Name = "panel11";
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // btnArtBorrar
            // 
            this.btnArtBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtBorrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtBorrar.FlatAppearance.BorderSize = 0;
            this.btnArtBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtBorrar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtBorrar.Location = new System.Drawing.Point(40, 0);
            this.btnArtBorrar.Size = new System.Drawing.Size(110, 40);
            this.btnArtBorrar.Text = "BORRAR";
            this.btnArtBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtBorrar.UseVisualStyleBackColor = true;
            this.btnArtBorrar.Name = "btnArtBorrar";
            this.btnArtBorrar.Click += new System.EventHandler(this.btnArtBorrar_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pictureBox8);
            this.panel10.Controls.Add(this.btnArtModificar);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel10.Size = new System.Drawing.Size(150, 40);
            this.panel10.Name = "panel10";
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // btnArtModificar
            // 
            this.btnArtModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtModificar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtModificar.FlatAppearance.BorderSize = 0;
            this.btnArtModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtModificar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtModificar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtModificar.Location = new System.Drawing.Point(40, 0);
            this.btnArtModificar.Size = new System.Drawing.Size(110, 40);
            this.btnArtModificar.Text = "MODIFICAR";
            this.btnArtModificar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtModificar.UseVisualStyleBackColor = true;
            this.btnArtModificar.Name = "btnArtModificar";
            this.btnArtModificar.Click += new System.EventHandler(this.btnArtModificar_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox11);
            this.panel13.Controls.Add(this.btnArtPedimentos);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.ForeColor = System.Drawing.Color.Gray;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel13.Size = new System.Drawing.Size(150, 40);
            this.panel13.Name = "panel13";
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.inventarios32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Name = "pictureBox11";
            // 
            // btnArtPedimentos
            // 
            this.btnArtPedimentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtPedimentos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtPedimentos.FlatAppearance.BorderSize = 0;
            this.btnArtPedimentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtPedimentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtPedimentos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtPedimentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtPedimentos.Location = new System.Drawing.Point(40, 0);
            this.btnArtPedimentos.Size = new System.Drawing.Size(110, 40);
            this.btnArtPedimentos.Text = "PEDIMENTOS";
            this.btnArtPedimentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtPedimentos.UseVisualStyleBackColor = true;
            this.btnArtPedimentos.Name = "btnArtPedimentos";
            this.btnArtPedimentos.Click += new System.EventHandler(this.btnArtPedimentos_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pictureBox12);
            this.panel14.Controls.Add(this.btnArtDescuentos);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel14.Size = new System.Drawing.Size(150, 40);
            this.panel14.Name = "panel14";
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.descuentos32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Name = "pictureBox12";
            // 
            // btnArtDescuentos
            // 
            this.btnArtDescuentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtDescuentos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtDescuentos.FlatAppearance.BorderSize = 0;
            this.btnArtDescuentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtDescuentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtDescuentos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtDescuentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtDescuentos.Location = new System.Drawing.Point(40, 0);
            this.btnArtDescuentos.Size = new System.Drawing.Size(110, 40);
            this.btnArtDescuentos.Text = "DESCUENTOS";
            this.btnArtDescuentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtDescuentos.UseVisualStyleBackColor = true;
            this.btnArtDescuentos.Name = "btnArtDescuentos";
            this.btnArtDescuentos.Click += new System.EventHandler(this.btnArtDescuentos_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.pictureBox13);
            this.panel15.Controls.Add(this.btnArtFacturarConsumo);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.ForeColor = System.Drawing.Color.Gray;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel15.Size = new System.Drawing.Size(150, 40);
            this.panel15.Name = "panel15";
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.diversos32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Name = "pictureBox13";
            // 
            // btnArtFacturarConsumo
            // 
            this.btnArtFacturarConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArtFacturarConsumo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArtFacturarConsumo.FlatAppearance.BorderSize = 0;
            this.btnArtFacturarConsumo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArtFacturarConsumo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnArtFacturarConsumo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnArtFacturarConsumo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtFacturarConsumo.Location = new System.Drawing.Point(40, 0);
            this.btnArtFacturarConsumo.Size = new System.Drawing.Size(110, 40);
            this.btnArtFacturarConsumo.Text = "CONSUMO";
            this.btnArtFacturarConsumo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArtFacturarConsumo.UseVisualStyleBackColor = true;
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
            this.dgvcPrecioPlano.HeaderText = "PRECIO LISTA";
            this.dgvcPrecioPlano.Name = "dgvcPrecioPlano";
            // 
            // dgvcDescuentoPorc
            // 
            this.dgvcDescuentoPorc.HeaderText = "DESC. %";
            this.dgvcDescuentoPorc.Name = "dgvcDescuentoPorc";
            // 
            // dgvcPrecioPorc
            // 
            this.dgvcPrecioPorc.HeaderText = "PRECIO";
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
            this.dgvcUnitarioImporte.HeaderText = "IMPORTE SIN IMP.";
            this.dgvcUnitarioImporte.Name = "dgvcUnitarioImporte";
            // 
            // dgvcDescuentoPorciento
            // 
            this.dgvcDescuentoPorciento.HeaderText = "% DESC.";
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
            this.flowMenuArticulos.Controls.Add(this.panel8);
            this.flowMenuArticulos.Controls.Add(this.panel10);
            this.flowMenuArticulos.Controls.Add(this.panel11);
            this.flowMenuArticulos.Controls.Add(this.panel13);
            this.flowMenuArticulos.Controls.Add(this.panel14);
            this.flowMenuArticulos.Controls.Add(this.panel12);
            this.flowMenuArticulos.Controls.Add(this.panel15);
            this.flowMenuArticulos.Location = new System.Drawing.Point(4, 56);
            this.flowMenuArticulos.Size = new System.Drawing.Size(920, 48);
            this.flowMenuArticulos.Name = "flowMenuArticulos";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.pictureBox14);
            this.panel16.Controls.Add(this.btnFacturaRel);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.ForeColor = System.Drawing.Color.Gray;
            this.panel16.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel16.Size = new System.Drawing.Size(150, 40);
            this.panel16.Location = new System.Drawing.Point(4, 56);
            this.panel16.Name = "panel16";
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.xml32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Name = "pictureBox14";
            // 
            // btnFacturaRel
            // 
            this.btnFacturaRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturaRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFacturaRel.FlatAppearance.BorderSize = 0;
            this.btnFacturaRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturaRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFacturaRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFacturaRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturaRel.Location = new System.Drawing.Point(40, 0);
            this.btnFacturaRel.Size = new System.Drawing.Size(110, 40);
            this.btnFacturaRel.Text = "FACTURA";
            this.btnFacturaRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturaRel.UseVisualStyleBackColor = true;
            this.btnFacturaRel.Name = "btnFacturaRel";
            this.btnFacturaRel.Click += new System.EventHandler(this.btnFacturaRel_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.pictureBox15);
            this.panel17.Controls.Add(this.btnBorrarRel);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.ForeColor = System.Drawing.Color.Gray;
            this.panel17.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel17.Size = new System.Drawing.Size(150, 40);
            this.panel17.Location = new System.Drawing.Point(160, 56);
            this.panel17.Name = "panel17";
            // 
            // pictureBox15
            // 
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Name = "pictureBox15";
            // 
            // btnBorrarRel
            // 
            this.btnBorrarRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRel.FlatAppearance.BorderSize = 0;
            this.btnBorrarRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRel.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarRel.Text = "BORRAR";
            this.btnBorrarRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.UseVisualStyleBackColor = true;
            this.btnBorrarRel.Name = "btnBorrarRel";
            this.btnBorrarRel.Click += new System.EventHandler(this.btnBorrarRel_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.pictureBox16);
            this.panel18.Controls.Add(this.btnTipoRelacion);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.ForeColor = System.Drawing.Color.Gray;
            this.panel18.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panel18.Size = new System.Drawing.Size(150, 40);
            this.panel18.Location = new System.Drawing.Point(316, 56);
            this.panel18.Name = "panel18";
            // 
            // pictureBox16
            // 
            this.pictureBox16.ErrorImage = null;
            this.pictureBox16.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox16.InitialImage = null;
            this.pictureBox16.Location = new System.Drawing.Point(0, 0);
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Name = "pictureBox16";
            // 
            // btnTipoRelacion
            // 
            this.btnTipoRelacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRelacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTipoRelacion.FlatAppearance.BorderSize = 0;
            this.btnTipoRelacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRelacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTipoRelacion.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTipoRelacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.Location = new System.Drawing.Point(40, 0);
            this.btnTipoRelacion.Size = new System.Drawing.Size(110, 40);
            this.btnTipoRelacion.Text = "TIPO RELACION";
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
            this.panComercioExterior.Controls.Add(this.label44);
            this.panComercioExterior.Controls.Add(this.cbClavePedimento);
            this.panComercioExterior.Controls.Add(this.label49);
            this.panComercioExterior.Controls.Add(this.cbCertificadoOrigen);
            this.panComercioExterior.Controls.Add(this.label45);
            this.panComercioExterior.Controls.Add(this.cbIncoterm);
            this.panComercioExterior.Controls.Add(this.label47);
            this.panComercioExterior.Controls.Add(this.txtTipoCambioCE);
            this.panComercioExterior.Controls.Add(this.label48);
            this.panComercioExterior.Controls.Add(this.txtToralUsdCE);
            this.panComercioExterior.Controls.Add(this.label46);
            this.panComercioExterior.Controls.Add(this.txtObservacionesCE);
            this.panComercioExterior.Controls.Add(this.btnComercioExterior);
            this.panComercioExterior.BackColor = System.Drawing.Color.LightGray;
            this.panComercioExterior.Location = new System.Drawing.Point(3, 395);
            this.panComercioExterior.Size = new System.Drawing.Size(930, 50);
            this.panComercioExterior.Visible = false;
            this.panComercioExterior.Name = "panComercioExterior";
            // 
            // btnComercioExterior
            // 
            this.btnComercioExterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComercioExterior.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnComercioExterior.FlatAppearance.BorderSize = 0;
            this.btnComercioExterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComercioExterior.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnComercioExterior.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnComercioExterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComercioExterior.Location = new System.Drawing.Point(0, 0);
            this.btnComercioExterior.Name = "btnComercioExterior";
            this.btnComercioExterior.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnComercioExterior.Size = new System.Drawing.Size(930, 40);
            this.btnComercioExterior.TabIndex = 153;
            this.btnComercioExterior.Text = "COMERCIO EXTERIOR";
            this.btnComercioExterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComercioExterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnComercioExterior.UseVisualStyleBackColor = true;
            this.btnComercioExterior.Click += new System.EventHandler(this.btnComercioExterior_Click);
            // 
            // cbClavePedimento
            // 
            this.cbClavePedimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClavePedimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbClavePedimento.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbClavePedimento.FormattingEnabled = true;
            this.cbClavePedimento.Location = new System.Drawing.Point(15, 72);
            this.cbClavePedimento.Size = new System.Drawing.Size(440, 29);
            this.cbClavePedimento.Name = "cbClavePedimento";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label44.Location = new System.Drawing.Point(15, 56);
            this.label44.Size = new System.Drawing.Size(100, 13);
            this.label44.Text = "CLAVE DE PEDIMENTO";
            this.label44.Name = "label44";
            // 
            // cbIncoterm
            // 
            this.cbIncoterm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncoterm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIncoterm.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbIncoterm.FormattingEnabled = true;
            this.cbIncoterm.Location = new System.Drawing.Point(15, 128);
            this.cbIncoterm.Size = new System.Drawing.Size(895, 29);
            this.cbIncoterm.Name = "cbIncoterm";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label45.Location = new System.Drawing.Point(15, 112);
            this.label45.Size = new System.Drawing.Size(100, 13);
            this.label45.Text = "INCOTERM";
            this.label45.Name = "label45";
            // 
            // txtObservacionesCE
            // 
            this.txtObservacionesCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservacionesCE.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtObservacionesCE.Location = new System.Drawing.Point(15, 240);
            this.txtObservacionesCE.Size = new System.Drawing.Size(895, 120);
            this.txtObservacionesCE.Multiline = true;
            this.txtObservacionesCE.Name = "txtObservacionesCE";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label46.Location = new System.Drawing.Point(15, 224);
            this.label46.Size = new System.Drawing.Size(100, 13);
            this.label46.Text = "OBSERVACIONES";
            this.label46.Name = "label46";
            // 
            // txtTipoCambioCE
            // 
            this.txtTipoCambioCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoCambioCE.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTipoCambioCE.Location = new System.Drawing.Point(15, 184);
            this.txtTipoCambioCE.Size = new System.Drawing.Size(200, 29);
            this.txtTipoCambioCE.Name = "txtTipoCambioCE";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label47.Location = new System.Drawing.Point(15, 168);
            this.label47.Size = new System.Drawing.Size(100, 13);
            this.label47.Text = "TIPO DE CAMBIO USD";
            this.label47.Name = "label47";
            // 
            // txtToralUsdCE
            // 
            this.txtToralUsdCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToralUsdCE.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtToralUsdCE.Location = new System.Drawing.Point(230, 184);
            this.txtToralUsdCE.Size = new System.Drawing.Size(200, 29);
            this.txtToralUsdCE.ReadOnly = true;
            this.txtToralUsdCE.Name = "txtToralUsdCE";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label48.Location = new System.Drawing.Point(230, 168);
            this.label48.Size = new System.Drawing.Size(100, 13);
            this.label48.Text = "TOTAL USD";
            this.label48.Name = "label48";
            // 
            // panMostrarCartaPorte
            // 
            this.panMostrarCartaPorte.Controls.Add(this.pictureBox2);
            this.panMostrarCartaPorte.Controls.Add(this.brnMostrarCartaPorte);
            this.panMostrarCartaPorte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMostrarCartaPorte.ForeColor = System.Drawing.Color.Gray;
            this.panMostrarCartaPorte.Location = new System.Drawing.Point(0, 0);
            this.panMostrarCartaPorte.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panMostrarCartaPorte.Size = new System.Drawing.Size(150, 40);
            this.panMostrarCartaPorte.Name = "panMostrarCartaPorte";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.remolque32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // brnMostrarCartaPorte
            // 
            this.brnMostrarCartaPorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.brnMostrarCartaPorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.brnMostrarCartaPorte.FlatAppearance.BorderSize = 0;
            this.brnMostrarCartaPorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brnMostrarCartaPorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.brnMostrarCartaPorte.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.brnMostrarCartaPorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brnMostrarCartaPorte.Location = new System.Drawing.Point(40, 0);
            this.brnMostrarCartaPorte.Size = new System.Drawing.Size(110, 40);
            this.brnMostrarCartaPorte.Text = "F1  CARTA PORTE";
            this.brnMostrarCartaPorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brnMostrarCartaPorte.UseVisualStyleBackColor = true;
            this.brnMostrarCartaPorte.Name = "brnMostrarCartaPorte";
            this.brnMostrarCartaPorte.Click += new System.EventHandler(this.brnMostrarCartaPorte_Click);
            // 
            // panMostrarComercioExterior
            // 
            this.panMostrarComercioExterior.Controls.Add(this.pictureBox17);
            this.panMostrarComercioExterior.Controls.Add(this.btnMostrarComercioExterior);
            this.panMostrarComercioExterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMostrarComercioExterior.ForeColor = System.Drawing.Color.Gray;
            this.panMostrarComercioExterior.Location = new System.Drawing.Point(0, 0);
            this.panMostrarComercioExterior.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.panMostrarComercioExterior.Size = new System.Drawing.Size(150, 40);
            this.panMostrarComercioExterior.Name = "panMostrarComercioExterior";
            // 
            // pictureBox17
            // 
            this.pictureBox17.ErrorImage = null;
            this.pictureBox17.Image = global::Versatil.Properties.Resources.usa32;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(0, 0);
            this.pictureBox17.Size = new System.Drawing.Size(40, 40);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Name = "pictureBox17";
            // 
            // btnMostrarComercioExterior
            // 
            this.btnMostrarComercioExterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarComercioExterior.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMostrarComercioExterior.FlatAppearance.BorderSize = 0;
            this.btnMostrarComercioExterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarComercioExterior.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMostrarComercioExterior.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnMostrarComercioExterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrarComercioExterior.Location = new System.Drawing.Point(40, 0);
            this.btnMostrarComercioExterior.Size = new System.Drawing.Size(110, 40);
            this.btnMostrarComercioExterior.Text = "F2  COMERCIO EXT.";
            this.btnMostrarComercioExterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMostrarComercioExterior.UseVisualStyleBackColor = true;
            this.btnMostrarComercioExterior.Name = "btnMostrarComercioExterior";
            this.btnMostrarComercioExterior.Click += new System.EventHandler(this.btnMostrarComercioExterior_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panMostrarCartaPorte);
            this.flowLayoutPanel1.Controls.Add(this.panMostrarComercioExterior);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(960, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cbCertificadoOrigen
            // 
            this.cbCertificadoOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCertificadoOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCertificadoOrigen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbCertificadoOrigen.FormattingEnabled = true;
            this.cbCertificadoOrigen.Location = new System.Drawing.Point(470, 72);
            this.cbCertificadoOrigen.Size = new System.Drawing.Size(440, 29);
            this.cbCertificadoOrigen.Name = "cbCertificadoOrigen";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label49.Location = new System.Drawing.Point(470, 56);
            this.label49.Size = new System.Drawing.Size(100, 13);
            this.label49.Text = "CERTIFICADO DE ORIGEN";
            this.label49.Name = "label49";
            // 
            // frmEditarCfdiFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbFrame);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NUEVA FACTURA";
            this.Load += new System.EventHandler(this.frmEditarCfdiFactura_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiFactura_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiFactura_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCfdiFactura_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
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
            this.panel9.PerformLayout();
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.flowFrame.PerformLayout();
            this.panEmisor.ResumeLayout(false);
            this.panEmisor.PerformLayout();
            this.panReceptor.ResumeLayout(false);
            this.panReceptor.PerformLayout();
            this.panTotal.ResumeLayout(false);
            this.panTotal.PerformLayout();
            this.panArticulos.ResumeLayout(false);
            this.panArticulos.PerformLayout();
            this.panRelacionados.ResumeLayout(false);
            this.panRelacionados.PerformLayout();
            this.panFormaPago.ResumeLayout(false);
            this.panFormaPago.PerformLayout();
            this.panVehiculoTaller.ResumeLayout(false);
            this.panVehiculoTaller.PerformLayout();
            this.panAdenda.ResumeLayout(false);
            this.panAdenda.PerformLayout();
            this.panInfoExtra.ResumeLayout(false);
            this.panInfoExtra.PerformLayout();
            this.panCartaPorte.ResumeLayout(false);
            this.panCartaPorte.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.flowMenuArticulos.ResumeLayout(false);
            this.flowMenuArticulos.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panComercioExterior.ResumeLayout(false);
            this.panComercioExterior.PerformLayout();
            this.panMostrarCartaPorte.ResumeLayout(false);
            this.panMostrarCartaPorte.PerformLayout();
            this.panMostrarComercioExterior.ResumeLayout(false);
            this.panMostrarComercioExterior.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
