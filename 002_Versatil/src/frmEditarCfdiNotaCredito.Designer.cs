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
            this.panInfoExtra.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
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
            this.dgvcPrecioUnitario,
            this.dgvcImporteUnitario,
            this.dgvcDescuento,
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
            // txtTotales
            // 
            this.txtTotales.Location = new System.Drawing.Point(10, 10);
            this.txtTotales.Size = new System.Drawing.Size(200, 20);
            this.txtTotales.TabIndex = 12;
            this.txtTotales.Name = "txtTotales";
            // 
            // pbRetener
            // 
            this.pbRetener.Location = new System.Drawing.Point(10, 36);
            this.pbRetener.Size = new System.Drawing.Size(32, 32);
            this.pbRetener.TabIndex = 13;
            this.pbRetener.Name = "pbRetener";
            this.pbRetener.Click += new System.EventHandler(this.pbRetener_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, -485);
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 14;
            this.label16.Name = "label16";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnSeleccionarArticulos);
            this.panel9.Location = new System.Drawing.Point(14, 60);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 15;
            this.panel9.Name = "panel9";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Location = new System.Drawing.Point(10, 74);
            this.lblTotalM1.Size = new System.Drawing.Size(120, 20);
            this.lblTotalM1.TabIndex = 16;
            this.lblTotalM1.Text = "TOTALM1";
            this.lblTotalM1.Name = "lblTotalM1";
            // 
            // txtTotalM1
            // 
            this.txtTotalM1.Location = new System.Drawing.Point(10, 100);
            this.txtTotalM1.Size = new System.Drawing.Size(200, 20);
            this.txtTotalM1.TabIndex = 17;
            this.txtTotalM1.Name = "txtTotalM1";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(208, 281);
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Enabled = false;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.Size = new System.Drawing.Size(150, 25);
            this.txtTipoDeCambio.TabIndex = 18;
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
            this.label4.TabIndex = 19;
            this.label4.Name = "label4";
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCfdiRel,
            this.dgvcFolio,
            this.dgvcUuidRelacionado,
            this.dgvcMonedaRelacionado,
            this.dgvcMontoRelacionado,
            this.dgvcTipoRelacion,
            this.dgvcTipoRelacionClave,
            this.dgvcIdTipoRelacion,
            this.dgvcTipoCfdiInt,
            this.dgvcIdCfdiRelacionado,
            this.dgvcIdSucursalRelacionado,
            this.dgvcIdTerminalRelacionado});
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
            this.dgvCfdisRelacionados.TabIndex = 20;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCfdisRelacionados_KeyDown);
            this.dgvCfdisRelacionados.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCfdisRelacionados_CellEndEdit);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(52, 169);
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 21;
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
            this.txtSubtotal.TabIndex = 22;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.Name = "txtSubtotal";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(10, 126);
            this.lblTotalFinal.Size = new System.Drawing.Size(120, 20);
            this.lblTotalFinal.TabIndex = 23;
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
            this.txtTotal.TabIndex = 24;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.Name = "txtTotal";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 152);
            this.label20.Size = new System.Drawing.Size(120, 20);
            this.label20.TabIndex = 25;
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
            this.txtIva.TabIndex = 26;
            this.txtIva.TabStop = false;
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIva.Name = "txtIva";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 178);
            this.label22.Size = new System.Drawing.Size(120, 20);
            this.label22.TabIndex = 27;
            this.label22.Name = "label22";
            // 
            // txtOtrosImpuestos
            // 
            this.txtOtrosImpuestos.Location = new System.Drawing.Point(10, 204);
            this.txtOtrosImpuestos.Size = new System.Drawing.Size(200, 20);
            this.txtOtrosImpuestos.TabIndex = 28;
            this.txtOtrosImpuestos.Name = "txtOtrosImpuestos";
            // 
            // pbMoneda
            // 
            this.pbMoneda.Location = new System.Drawing.Point(10, 230);
            this.pbMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda.TabIndex = 29;
            this.pbMoneda.Name = "pbMoneda";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(10, 268);
            this.lblMoneda.Size = new System.Drawing.Size(120, 20);
            this.lblMoneda.TabIndex = 30;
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
            this.dtpHora.TabIndex = 31;
            this.dtpHora.Name = "dtpHora";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(508, 67);
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 32;
            this.label24.Name = "label24";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(508, 83);
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Size = new System.Drawing.Size(200, 29);
            this.dtpFecha.TabIndex = 33;
            this.dtpFecha.Name = "dtpFecha";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(714, 67);
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 34;
            this.label25.Name = "label25";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(536, -485);
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 35;
            this.label19.Name = "label19";
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.Location = new System.Drawing.Point(10, 294);
            this.txtDescuentos.Size = new System.Drawing.Size(200, 20);
            this.txtDescuentos.TabIndex = 36;
            this.txtDescuentos.Name = "txtDescuentos";
            // 
            // btnFactura
            // 
            this.btnFactura.Location = new System.Drawing.Point(40, 0);
            this.btnFactura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFactura.FlatAppearance.BorderSize = 0;
            this.btnFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactura.Size = new System.Drawing.Size(90, 40);
            this.btnFactura.TabIndex = 37;
            this.btnFactura.Text = "FACTURA";
            this.btnFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactura.UseVisualStyleBackColor = true;
            this.btnFactura.Name = "btnFactura";
            this.btnFactura.Click += new System.EventHandler(this.btnFactura_Click);
            // 
            // btnBorrarRelacionado
            // 
            this.btnBorrarRelacionado.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRelacionado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRelacionado.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRelacionado.FlatAppearance.BorderSize = 0;
            this.btnBorrarRelacionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRelacionado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarRelacionado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarRelacionado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRelacionado.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarRelacionado.TabIndex = 38;
            this.btnBorrarRelacionado.Text = "BORRAR";
            this.btnBorrarRelacionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRelacionado.UseVisualStyleBackColor = true;
            this.btnBorrarRelacionado.Name = "btnBorrarRelacionado";
            this.btnBorrarRelacionado.Click += new System.EventHandler(this.btnBorrarRelacionado_Click);
            // 
            // cbFolio
            // 
            this.cbFolio.Location = new System.Drawing.Point(52, 83);
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Size = new System.Drawing.Size(450, 29);
            this.cbFolio.TabIndex = 39;
            this.cbFolio.Name = "cbFolio";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(380, -18);
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 40;
            this.label7.Name = "label7";
            // 
            // gbFrame
            // 
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.TabIndex = 41;
            this.gbFrame.TabStop = false;
            this.gbFrame.Text = "FRAME";
            this.gbFrame.Name = "gbFrame";
            // 
            // flowFrame
            // 
            this.flowFrame.Controls.Add(this.panInfoExtra);
            this.flowFrame.Controls.Add(this.panRelacionados);
            this.flowFrame.Controls.Add(this.panArticulos);
            this.flowFrame.Controls.Add(this.panTotal);
            this.flowFrame.Controls.Add(this.panReceptor);
            this.flowFrame.Controls.Add(this.panEmisor);
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.Size = new System.Drawing.Size(954, 565);
            this.flowFrame.TabIndex = 42;
            this.flowFrame.Name = "flowFrame";
            // 
            // panEmisor
            // 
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
            this.panEmisor.TabIndex = 43;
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
            this.btnEmisor.TabIndex = 44;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Click += new System.EventHandler(this.btnEmisor_Click);
            // 
            // panReceptor
            // 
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
            this.panReceptor.TabIndex = 45;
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
            this.btnReceptor.TabIndex = 46;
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
            this.panTotal.Controls.Add(this.btnDescuentos);
            this.panTotal.Controls.Add(this.btnTotal);
            this.panTotal.Controls.Add(this.txtDescuentos);
            this.panTotal.Controls.Add(this.lblMoneda);
            this.panTotal.Controls.Add(this.pbMoneda);
            this.panTotal.Controls.Add(this.txtOtrosImpuestos);
            this.panTotal.Controls.Add(this.label22);
            this.panTotal.Controls.Add(this.txtIva);
            this.panTotal.Controls.Add(this.label20);
            this.panTotal.Controls.Add(this.txtTotal);
            this.panTotal.Controls.Add(this.lblTotalFinal);
            this.panTotal.Controls.Add(this.txtTotalM1);
            this.panTotal.Controls.Add(this.lblTotalM1);
            this.panTotal.Controls.Add(this.pbRetener);
            this.panTotal.Controls.Add(this.txtTotales);
            this.panTotal.Location = new System.Drawing.Point(10, 10);
            this.panTotal.Size = new System.Drawing.Size(900, 60);
            this.panTotal.TabIndex = 47;
            this.panTotal.Name = "panTotal";
            // 
            // btnTotal
            // 
            this.btnTotal.Location = new System.Drawing.Point(10, 320);
            this.btnTotal.Size = new System.Drawing.Size(110, 32);
            this.btnTotal.TabIndex = 48;
            this.btnTotal.Text = "TOTAL";
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Click += new System.EventHandler(this.btnTotal_Click);
            // 
            // panArticulos
            // 
            this.panArticulos.Controls.Add(this.btnCotizaciones);
            this.panArticulos.Controls.Add(this.btnArticulos);
            this.panArticulos.Controls.Add(this.panel9);
            this.panArticulos.Controls.Add(this.dgvDetalle);
            this.panArticulos.Location = new System.Drawing.Point(3, 171);
            this.panArticulos.BackColor = System.Drawing.Color.LightGray;
            this.panArticulos.Size = new System.Drawing.Size(930, 50);
            this.panArticulos.TabIndex = 49;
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
            this.btnArticulos.TabIndex = 50;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panRelacionados
            // 
            this.panRelacionados.Controls.Add(this.panel5);
            this.panRelacionados.Controls.Add(this.panel3);
            this.panRelacionados.Controls.Add(this.panel4);
            this.panRelacionados.Controls.Add(this.txtMontoRelacionado);
            this.panRelacionados.Controls.Add(this.btnFacturaGlobal);
            this.panRelacionados.Controls.Add(this.btnNotaCredito);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Location = new System.Drawing.Point(3, 283);
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 51;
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
            this.btnRelacionados.TabIndex = 52;
            this.btnRelacionados.Text = "CFDIS RELACIONADOS";
            this.btnRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionados.UseVisualStyleBackColor = true;
            this.btnRelacionados.Name = "btnRelacionados";
            this.btnRelacionados.Click += new System.EventHandler(this.btnRelacionados_Click);
            // 
            // panFormaPago
            // 
            this.panFormaPago.Controls.Add(this.label5);
            this.panFormaPago.Controls.Add(this.label1);
            this.panFormaPago.Controls.Add(this.label8);
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.label18);
            this.panFormaPago.Controls.Add(this.txtTipoDeCambio);
            this.panFormaPago.Controls.Add(this.txtReferencia);
            this.panFormaPago.Controls.Add(this.cbMetodoPago);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label2);
            this.panFormaPago.Controls.Add(this.txtCondiciones);
            this.panFormaPago.Location = new System.Drawing.Point(3, 227);
            this.panFormaPago.BackColor = System.Drawing.Color.LightGray;
            this.panFormaPago.Size = new System.Drawing.Size(930, 50);
            this.panFormaPago.TabIndex = 53;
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
            this.btnFormaPago.TabIndex = 54;
            this.btnFormaPago.Text = "FORMA DE PAGO";
            this.btnFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFormaPago.UseVisualStyleBackColor = true;
            this.btnFormaPago.Name = "btnFormaPago";
            this.btnFormaPago.Click += new System.EventHandler(this.btnFormaPago_Click);
            // 
            // panInfoExtra
            // 
            this.panInfoExtra.Controls.Add(this.btnInfoExtra);
            this.panInfoExtra.Location = new System.Drawing.Point(10, 76);
            this.panInfoExtra.Size = new System.Drawing.Size(900, 60);
            this.panInfoExtra.TabIndex = 55;
            this.panInfoExtra.Name = "panInfoExtra";
            // 
            // btnInfoExtra
            // 
            this.btnInfoExtra.Location = new System.Drawing.Point(10, 10);
            this.btnInfoExtra.Size = new System.Drawing.Size(110, 32);
            this.btnInfoExtra.TabIndex = 56;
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
            this.label8.TabIndex = 57;
            this.label8.Name = "label8";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(16, 130);
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialReceptor.TabIndex = 58;
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(16, 114);
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 59;
            this.label23.Name = "label23";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 82);
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 60;
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 66);
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 61;
            this.label11.Name = "label11";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 178);
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 62;
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(16, 162);
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 63;
            this.label31.Name = "label31";
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 226);
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 64;
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(16, 210);
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 65;
            this.label32.Name = "label32";
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 66;
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 67;
            this.label33.Name = "label33";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 68;
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 69;
            this.label34.Name = "label34";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialEmisor.TabIndex = 70;
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 118);
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 71;
            this.label35.Name = "label35";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 72;
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 73;
            this.label36.Name = "label36";
            // 
            // btnSeleccionarArticulos
            // 
            this.btnSeleccionarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarArticulos.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSeleccionarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionarArticulos.TabIndex = 74;
            this.btnSeleccionarArticulos.Text = "ARTICULOS";
            this.btnSeleccionarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarArticulos.UseVisualStyleBackColor = true;
            this.btnSeleccionarArticulos.Name = "btnSeleccionarArticulos";
            this.btnSeleccionarArticulos.Click += new System.EventHandler(this.btnSeleccionarArticulos_Click);
            // 
            // btnBorrarArticulos
            // 
            this.btnBorrarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarArticulos.FlatAppearance.BorderSize = 0;
            this.btnBorrarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarArticulos.TabIndex = 75;
            this.btnBorrarArticulos.Text = "BORRAR";
            this.btnBorrarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulos.UseVisualStyleBackColor = true;
            this.btnBorrarArticulos.Name = "btnBorrarArticulos";
            this.btnBorrarArticulos.Click += new System.EventHandler(this.btnBorrarArticulos_Click);
            // 
            // btnModificarArticulos
            // 
            this.btnModificarArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnModificarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarArticulos.FlatAppearance.BorderSize = 0;
            this.btnModificarArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificarArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnModificarArticulos.TabIndex = 76;
            this.btnModificarArticulos.Text = "MODIFICAR";
            this.btnModificarArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulos.UseVisualStyleBackColor = true;
            this.btnModificarArticulos.Name = "btnModificarArticulos";
            this.btnModificarArticulos.Click += new System.EventHandler(this.btnModificarArticulos_Click);
            // 
            // btnSeleccionarClientes
            // 
            this.btnSeleccionarClientes.Location = new System.Drawing.Point(10, 37);
            this.btnSeleccionarClientes.Size = new System.Drawing.Size(110, 32);
            this.btnSeleccionarClientes.TabIndex = 77;
            this.btnSeleccionarClientes.Text = "SELECCIONARCLIENTES";
            this.btnSeleccionarClientes.Name = "btnSeleccionarClientes";
            this.btnSeleccionarClientes.Click += new System.EventHandler(this.btnSeleccionarClientes_Click);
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
            this.btnTipoRelacion.TabIndex = 78;
            this.btnTipoRelacion.Text = "RELACION";
            this.btnTipoRelacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.UseVisualStyleBackColor = true;
            this.btnTipoRelacion.Name = "btnTipoRelacion";
            this.btnTipoRelacion.Click += new System.EventHandler(this.btnTipoRelacion_Click);
            // 
            // btnNotaCredito
            // 
            this.btnNotaCredito.Location = new System.Drawing.Point(10, 10);
            this.btnNotaCredito.Size = new System.Drawing.Size(110, 32);
            this.btnNotaCredito.TabIndex = 79;
            this.btnNotaCredito.Text = "NOTACREDITO";
            this.btnNotaCredito.Name = "btnNotaCredito";
            this.btnNotaCredito.Click += new System.EventHandler(this.btnNotaCredito_Click);
            // 
            // btnFacturaGlobal
            // 
            this.btnFacturaGlobal.Location = new System.Drawing.Point(10, 48);
            this.btnFacturaGlobal.Size = new System.Drawing.Size(110, 32);
            this.btnFacturaGlobal.TabIndex = 80;
            this.btnFacturaGlobal.Text = "FACTURAGLOBAL";
            this.btnFacturaGlobal.Name = "btnFacturaGlobal";
            this.btnFacturaGlobal.Click += new System.EventHandler(this.btnFacturaGlobal_Click);
            // 
            // txtMontoRelacionado
            // 
            this.txtMontoRelacionado.Location = new System.Drawing.Point(10, 86);
            this.txtMontoRelacionado.Size = new System.Drawing.Size(200, 20);
            this.txtMontoRelacionado.TabIndex = 81;
            this.txtMontoRelacionado.Name = "txtMontoRelacionado";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(508, 325);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 82;
            this.label1.Name = "label1";
            // 
            // cbExportacion
            // 
            this.cbExportacion.Location = new System.Drawing.Point(467, 137);
            this.cbExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExportacion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbExportacion.FormattingEnabled = true;
            this.cbExportacion.Size = new System.Drawing.Size(356, 29);
            this.cbExportacion.TabIndex = 83;
            this.cbExportacion.Name = "cbExportacion";
            this.cbExportacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbExportacion_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(52, 325);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 84;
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
            // panel4
            // 
            this.panel4.Controls.Add(this.btnFacturas);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new System.Drawing.Point(203, 67);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 85;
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
            this.pictureBox4.TabIndex = 86;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Location = new System.Drawing.Point(10, 10);
            this.btnCotizaciones.Size = new System.Drawing.Size(110, 32);
            this.btnCotizaciones.TabIndex = 87;
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRecibos);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new System.Drawing.Point(46, 67);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Size = new System.Drawing.Size(150, 40);
            this.panel3.TabIndex = 88;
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
            this.pictureBox3.TabIndex = 89;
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
            this.btnRecibos.TabIndex = 90;
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Location = new System.Drawing.Point(733, 12);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 91;
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 92;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 93;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 94;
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
            this.pictureBox1.TabIndex = 95;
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
            this.btnTimbrar.TabIndex = 96;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new System.Drawing.Point(340, 67);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Size = new System.Drawing.Size(140, 40);
            this.panel5.TabIndex = 97;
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
            this.pictureBox5.TabIndex = 98;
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
            this.btnFacturas.TabIndex = 99;
            this.btnFacturas.Text = "F3       FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // btnDescuentos
            // 
            this.btnDescuentos.Location = new System.Drawing.Point(10, 358);
            this.btnDescuentos.Size = new System.Drawing.Size(110, 32);
            this.btnDescuentos.TabIndex = 100;
            this.btnDescuentos.Text = "DESCUENTOS";
            this.btnDescuentos.Name = "btnDescuentos";
            this.btnDescuentos.Click += new System.EventHandler(this.btnDescuentos_Click);
            // 
            // dgvcCfdiRel
            // 
            this.dgvcCfdiRel.HeaderText = "CFDIREL";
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
            this.dgvcMonedaRelacionado.HeaderText = "MONEDARELACIONADO";
            this.dgvcMonedaRelacionado.Name = "dgvcMonedaRelacionado";
            // 
            // dgvcMontoRelacionado
            // 
            this.dgvcMontoRelacionado.HeaderText = "MONTORELACIONADO";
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
            // dgvcTipoCfdiInt
            // 
            this.dgvcTipoCfdiInt.HeaderText = "TIPOCFDIINT";
            this.dgvcTipoCfdiInt.Name = "dgvcTipoCfdiInt";
            // 
            // dgvcIdCfdiRelacionado
            // 
            this.dgvcIdCfdiRelacionado.HeaderText = "IDCFDIRELACIONADO";
            this.dgvcIdCfdiRelacionado.Name = "dgvcIdCfdiRelacionado";
            // 
            // dgvcIdSucursalRelacionado
            // 
            this.dgvcIdSucursalRelacionado.HeaderText = "IDSUCURSALRELACIONADO";
            this.dgvcIdSucursalRelacionado.Name = "dgvcIdSucursalRelacionado";
            // 
            // dgvcIdTerminalRelacionado
            // 
            this.dgvcIdTerminalRelacionado.HeaderText = "IDTERMINALRELACIONADO";
            this.dgvcIdTerminalRelacionado.Name = "dgvcIdTerminalRelacionado";
            // 
            // frmEditarCfdiNotaCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cbExportacion);
            this.Controls.Add(this.btnTipoRelacion);
            this.Controls.Add(this.btnModificarArticulos);
            this.Controls.Add(this.btnBorrarArticulos);
            this.Controls.Add(this.panFormaPago);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnBorrarRelacionado);
            this.Controls.Add(this.btnFactura);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label3);
            this.KeyPreview = true;
            this.Name = "frmEditarCfdiNotaCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmEditarCfdiNotaDeCredito_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiNotaDeCredito_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiNotaDeCredito_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCfdiNotaDeCredito_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel9.ResumeLayout(false);
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panReceptor.ResumeLayout(false);
            this.panTotal.ResumeLayout(false);
            this.panArticulos.ResumeLayout(false);
            this.panRelacionados.ResumeLayout(false);
            this.panFormaPago.ResumeLayout(false);
            this.panInfoExtra.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
