namespace Versatil
{
    partial class frmEditarCfdiNotaCredito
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
            this.txtTotales = new System.Windows.Forms.TextBox();
            this.pbRetener = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.txtTotalM1 = new System.Windows.Forms.TextBox();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvCfdisRelacionados = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.lblTotalFinal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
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
            this.btnFactura = new System.Windows.Forms.Button();
            this.btnBorrarRelacionado = new System.Windows.Forms.Button();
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
            this.btnSeleccionarArticulos = new System.Windows.Forms.Button();
            this.btnBorrarArticulos = new System.Windows.Forms.Button();
            this.btnModificarArticulos = new System.Windows.Forms.Button();
            this.btnSeleccionarClientes = new System.Windows.Forms.Button();
            this.btnTipoRelacion = new System.Windows.Forms.Button();
            this.btnNotaCredito = new System.Windows.Forms.Button();
            this.btnFacturaGlobal = new System.Windows.Forms.Button();
            this.txtMontoRelacionado = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbExportacion = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveProdSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoPorciento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnCotizaciones = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnRecibos = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTimbrar = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.btnDescuentos = new System.Windows.Forms.Button();
            this.dgvcCfdiRel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuidRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMontoRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacionClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoCfdiInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCfdiRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel9.SuspendLayout();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panTotal.SuspendLayout();
            this.panArticulos.SuspendLayout();
            this.panRelacionados.SuspendLayout();
            this.panFormaPago.SuspendLayout();
            this.panInfoExtra.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcCantidad, this.dgvcUM, this.dgvcCantidad2, this.dgvcUM2, this.dgvcCodigoMostrar, this.dgvcClaveProdSer, this.dgvcDescripcion, this.dgvcPrecioUnitario, this.dgvcImporteUnitario, this.dgvcDescuento, this.dgvcDescuentoPorciento, this.dgvcIdArticulo, this.dgvcIdTemporal });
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
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcCfdiRel, this.dgvcFolio, this.dgvcUuidRelacionado, this.dgvcMonedaRelacionado, this.dgvcMontoRelacionado, this.dgvcTipoRelacion, this.dgvcTipoRelacionClave, this.dgvcIdTipoRelacion, this.dgvcTipoCfdiInt, this.dgvcIdCfdiRelacionado, this.dgvcIdSucursalRelacionado, this.dgvcIdTerminalRelacionado });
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
            this.dgvCfdisRelacionados.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCfdisRelacionados_CellEndEdit);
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
            // btnFactura
            // 
            this.btnFactura.BackColor = System.Drawing.Color.SteelBlue;
            this.btnFactura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactura.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactura.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFactura.ForeColor = System.Drawing.Color.White;
            this.btnFactura.Name = "btnFactura";
            this.btnFactura.TabIndex = 206;
            this.btnFactura.UseVisualStyleBackColor = false;
            this.btnFactura.Location = new System.Drawing.Point(44, 64);
            this.btnFactura.Text = "FACTURA";
            this.btnFactura.Size = new System.Drawing.Size(160, 40);
            this.btnFactura.Click += new System.EventHandler(this.btnFactura_Click);
            // 
            // btnBorrarRelacionado
            // 
            this.btnBorrarRelacionado.BackColor = System.Drawing.Color.FromArgb(189, 8, 28);
            this.btnBorrarRelacionado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRelacionado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(189, 8, 28);
            this.btnBorrarRelacionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRelacionado.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarRelacionado.ForeColor = System.Drawing.Color.White;
            this.btnBorrarRelacionado.Name = "btnBorrarRelacionado";
            this.btnBorrarRelacionado.Size = new System.Drawing.Size(100, 40);
            this.btnBorrarRelacionado.TabIndex = 205;
            this.btnBorrarRelacionado.UseVisualStyleBackColor = false;
            this.btnBorrarRelacionado.Location = new System.Drawing.Point(542, 64);
            this.btnBorrarRelacionado.Text = "BORRAR";
            this.btnBorrarRelacionado.Click += new System.EventHandler(this.btnBorrarRelacionado_Click);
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
            this.flowFrame.Controls.Add(this.panInfoExtra);
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.Name = "flowFrame";
            this.flowFrame.Size = new System.Drawing.Size(954, 565);
            this.flowFrame.TabIndex = 0;
            // 
            // panEmisor
            // 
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
            this.panReceptor.Controls.Add(this.btnSeleccionarClientes);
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
            this.panArticulos.Controls.Add(this.btnDescuentos);
            this.panArticulos.Controls.Add(this.btnModificarArticulos);
            this.panArticulos.Controls.Add(this.btnSeleccionarArticulos);
            this.panArticulos.Controls.Add(this.btnBorrarArticulos);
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
            this.panRelacionados.Controls.Add(this.btnTipoRelacion);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.btnFactura);
            this.panRelacionados.Controls.Add(this.btnBorrarRelacionado);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Controls.Add(this.btnFacturaGlobal);
            this.panRelacionados.Controls.Add(this.btnNotaCredito);
            this.panRelacionados.Controls.Add(this.label1);
            this.panRelacionados.Controls.Add(this.txtMontoRelacionado);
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
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.txtCondiciones);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label3);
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
            this.panFormaPago.Controls.Add(this.label5);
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
            // panInfoExtra
            // 
            this.panInfoExtra.Controls.Add(this.btnInfoExtra);
            this.panInfoExtra.Controls.Add(this.label8);
            this.panInfoExtra.Controls.Add(this.txtComentarios);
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
            // btnSeleccionarArticulos
            // 
            this.btnSeleccionarArticulos.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSeleccionarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnSeleccionarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSeleccionarArticulos.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionarArticulos.Location = new System.Drawing.Point(4, 61);
            this.btnSeleccionarArticulos.Name = "btnSeleccionarArticulos";
            this.btnSeleccionarArticulos.Size = new System.Drawing.Size(140, 40);
            this.btnSeleccionarArticulos.TabIndex = 223;
            this.btnSeleccionarArticulos.Text = "ARTICULOS";
            this.btnSeleccionarArticulos.UseVisualStyleBackColor = false;
            this.btnSeleccionarArticulos.Click += new System.EventHandler(this.btnSeleccionarArticulos_Click);
            // 
            // btnBorrarArticulos
            // 
            this.btnBorrarArticulos.BackColor = System.Drawing.Color.FromArgb(189, 8, 28);
            this.btnBorrarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(189, 8, 28);
            this.btnBorrarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarArticulos.ForeColor = System.Drawing.Color.White;
            this.btnBorrarArticulos.Location = new System.Drawing.Point(628, 61);
            this.btnBorrarArticulos.Name = "btnBorrarArticulos";
            this.btnBorrarArticulos.Size = new System.Drawing.Size(100, 40);
            this.btnBorrarArticulos.TabIndex = 222;
            this.btnBorrarArticulos.Text = "BORRAR";
            this.btnBorrarArticulos.UseVisualStyleBackColor = false;
            this.btnBorrarArticulos.Click += new System.EventHandler(this.btnBorrarArticulos_Click);
            // 
            // btnModificarArticulos
            // 
            this.btnModificarArticulos.BackColor = System.Drawing.Color.SteelBlue;
            this.btnModificarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnModificarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarArticulos.ForeColor = System.Drawing.Color.White;
            this.btnModificarArticulos.Location = new System.Drawing.Point(150, 60);
            this.btnModificarArticulos.Name = "btnModificarArticulos";
            this.btnModificarArticulos.Size = new System.Drawing.Size(140, 40);
            this.btnModificarArticulos.TabIndex = 224;
            this.btnModificarArticulos.Text = "MODIFICAR";
            this.btnModificarArticulos.UseVisualStyleBackColor = false;
            this.btnModificarArticulos.Click += new System.EventHandler(this.btnModificarArticulos_Click);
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
            // btnTipoRelacion
            // 
            this.btnTipoRelacion.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTipoRelacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRelacion.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnTipoRelacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRelacion.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTipoRelacion.ForeColor = System.Drawing.Color.White;
            this.btnTipoRelacion.Location = new System.Drawing.Point(734, 64);
            this.btnTipoRelacion.Name = "btnTipoRelacion";
            this.btnTipoRelacion.Size = new System.Drawing.Size(140, 40);
            this.btnTipoRelacion.TabIndex = 208;
            this.btnTipoRelacion.Text = "RELACION";
            this.btnTipoRelacion.UseVisualStyleBackColor = false;
            this.btnTipoRelacion.Click += new System.EventHandler(this.btnTipoRelacion_Click);
            // 
            // btnNotaCredito
            // 
            this.btnNotaCredito.BackColor = System.Drawing.Color.SteelBlue;
            this.btnNotaCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotaCredito.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnNotaCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotaCredito.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNotaCredito.ForeColor = System.Drawing.Color.White;
            this.btnNotaCredito.Name = "btnNotaCredito";
            this.btnNotaCredito.TabIndex = 206;
            this.btnNotaCredito.UseVisualStyleBackColor = false;
            this.btnNotaCredito.Location = new System.Drawing.Point(376, 64);
            this.btnNotaCredito.Text = "NOTA DE CREDITO";
            this.btnNotaCredito.Size = new System.Drawing.Size(160, 40);
            this.btnNotaCredito.Click += new System.EventHandler(this.btnNotaCredito_Click);
            // 
            // btnFacturaGlobal
            // 
            this.btnFacturaGlobal.BackColor = System.Drawing.Color.SteelBlue;
            this.btnFacturaGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturaGlobal.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnFacturaGlobal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturaGlobal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFacturaGlobal.ForeColor = System.Drawing.Color.White;
            this.btnFacturaGlobal.Name = "btnFacturaGlobal";
            this.btnFacturaGlobal.TabIndex = 206;
            this.btnFacturaGlobal.UseVisualStyleBackColor = false;
            this.btnFacturaGlobal.Location = new System.Drawing.Point(210, 64);
            this.btnFacturaGlobal.Text = "FACTURA GLOBAL";
            this.btnFacturaGlobal.Size = new System.Drawing.Size(160, 40);
            this.btnFacturaGlobal.Click += new System.EventHandler(this.btnFacturaGlobal_Click);
            // 
            // txtMontoRelacionado
            // 
            this.txtMontoRelacionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMontoRelacionado.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMontoRelacionado.Location = new System.Drawing.Point(44, 356);
            this.txtMontoRelacionado.ReadOnly = true;
            this.txtMontoRelacionado.Size = new System.Drawing.Size(200, 29);
            this.txtMontoRelacionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoRelacionado.Name = "txtMontoRelacionado";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(44, 340);
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.Text = "MONTO RELACIONADO";
            this.label1.Name = "label1";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(467, 121);
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.Text = "EXPORTACION";
            this.label5.Name = "label5";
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
            // dgvcPrecioUnitario
            // 
            this.dgvcPrecioUnitario.HeaderText = "PRECIOUNITARIO";
            this.dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
            // 
            // dgvcImporteUnitario
            // 
            this.dgvcImporteUnitario.HeaderText = "IMPORTEUNITARIO";
            this.dgvcImporteUnitario.Name = "dgvcImporteUnitario";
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
            // dgvcDescuentoPorciento
            // 
            this.dgvcDescuentoPorciento.HeaderText = "DESCUENTOPORCIENTO";
            this.dgvcDescuentoPorciento.Name = "dgvcDescuentoPorciento";
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            this.dgvcIdTemporal.HeaderText = "id temporal";
            this.dgvcIdTemporal.ReadOnly = true;
            this.dgvcIdTemporal.Name = "dgvcIdTemporal";
            this.dgvcIdTemporal.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnCotizaciones);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(480, 12);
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
            this.btnCotizaciones.Text = "F3   COTIZACIONES";
            this.btnCotizaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCotizaciones.UseVisualStyleBackColor = true;
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnRecibos);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(168, 12);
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
            this.btnRecibos.Text = "F1      RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(636, 12);
            this.panel2.Size = new System.Drawing.Size(150, 40);
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Size = new System.Drawing.Size(110, 40);
            this.btnSalir.Text = "ESC        SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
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
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnFacturas);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(324, 12);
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
            this.btnFacturas.Text = "F2      FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // btnDescuentos
            // 
            this.btnDescuentos.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDescuentos.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnDescuentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescuentos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDescuentos.ForeColor = System.Drawing.Color.White;
            this.btnDescuentos.Location = new System.Drawing.Point(442, 60);
            this.btnDescuentos.Name = "btnDescuentos";
            this.btnDescuentos.Size = new System.Drawing.Size(140, 40);
            this.btnDescuentos.TabIndex = 238;
            this.btnDescuentos.Text = "DESCUENTOS";
            this.btnDescuentos.UseVisualStyleBackColor = false;
            this.btnDescuentos.Click += new System.EventHandler(this.btnDescuentos_Click);
            // 
            // dgvcCfdiRel
            // 
            this.dgvcCfdiRel.HeaderText = "CFDI";
            this.dgvcCfdiRel.Name = "dgvcCfdiRel";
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
            // dgvcMonedaRelacionado
            // 
            this.dgvcMonedaRelacionado.HeaderText = "MONEDA";
            this.dgvcMonedaRelacionado.Name = "dgvcMonedaRelacionado";
            // 
            // dgvcMontoRelacionado
            // 
            this.dgvcMontoRelacionado.HeaderText = "MONTO";
            this.dgvcMontoRelacionado.Name = "dgvcMontoRelacionado";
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
            this.dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            this.dgvcTipoRelacionClave.Visible = false;
            // 
            // dgvcIdTipoRelacion
            // 
            this.dgvcIdTipoRelacion.HeaderText = "id tipo relacion";
            this.dgvcIdTipoRelacion.ReadOnly = true;
            this.dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            this.dgvcIdTipoRelacion.Visible = false;
            // 
            // dgvcTipoCfdiInt
            // 
            this.dgvcTipoCfdiInt.HeaderText = "TIPOCFDIINT";
            this.dgvcTipoCfdiInt.Name = "dgvcTipoCfdiInt";
            this.dgvcTipoCfdiInt.Visible = false;
            // 
            // dgvcIdCfdiRelacionado
            // 
            this.dgvcIdCfdiRelacionado.HeaderText = "IDCFDIRELACIONADO";
            this.dgvcIdCfdiRelacionado.Name = "dgvcIdCfdiRelacionado";
            this.dgvcIdCfdiRelacionado.Visible = false;
            // 
            // dgvcIdSucursalRelacionado
            // 
            this.dgvcIdSucursalRelacionado.HeaderText = "IDSUCURSALRELACIONADO";
            this.dgvcIdSucursalRelacionado.Name = "dgvcIdSucursalRelacionado";
            this.dgvcIdSucursalRelacionado.Visible = false;
            // 
            // dgvcIdTerminalRelacionado
            // 
            this.dgvcIdTerminalRelacionado.HeaderText = "IDTERMINALRELACIONADO";
            this.dgvcIdTerminalRelacionado.Name = "dgvcIdTerminalRelacionado";
            this.dgvcIdTerminalRelacionado.Visible = false;
            // 
            // frmEditarCfdiNotaCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbFrame);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiNotaCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NOTA DE CREDITO";
            this.Load += new System.EventHandler(this.frmEditarCfdiNotaDeCredito_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiNotaDeCredito_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiNotaDeCredito_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCfdiNotaDeCredito_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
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
            this.panInfoExtra.ResumeLayout(false);
            this.panInfoExtra.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
