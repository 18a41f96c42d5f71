namespace Versatil
{
	partial class frmTicketsReporte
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsReporte));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvTickets = new System.Windows.Forms.DataGridView();
            this.dgvcFacturadoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcTipoTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCajero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFacturadoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdNube = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcStatusStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlternoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMarcaDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveSatDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoImporteDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioSinFormatoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUMDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFormasDePago = new System.Windows.Forms.DataGridView();
            this.dgvcForma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReferenciaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.pbSiguiente = new System.Windows.Forms.PictureBox();
            this.txtContador = new System.Windows.Forms.TextBox();
            this.txtPaginacion = new System.Windows.Forms.TextBox();
            this.pbAnterior = new System.Windows.Forms.PictureBox();
            this.lblTicket = new System.Windows.Forms.Label();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExportar,
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(195, 53);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.Size = new System.Drawing.Size(72, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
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
            // dgvTickets
            // 
            this.dgvTickets.AllowUserToAddRows = false;
            this.dgvTickets.AllowUserToDeleteRows = false;
            this.dgvTickets.AllowUserToResizeColumns = false;
            this.dgvTickets.AllowUserToResizeRows = false;
            this.dgvTickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTickets.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFacturadoImg,
            this.dgvcTipoTicket,
            this.dgvcTicket,
            this.dgvcFecha,
            this.dgvcTotal,
            this.dgvcSubtotal,
            this.dgvcDescuentoT,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcMonedaTicket,
            this.dgvcNombreCliente,
            this.dgvcNombreCajero,
            this.dgvcIdCliente,
            this.dgvcIdDireccion,
            this.dgvcIdVendedor,
            this.dgvcNombreVendedor,
            this.dgvcIdTicket,
            this.dgvcFacturadoInt,
            this.dgvcIdNube,
            this.dgvcIdServer,
            this.dgvcIdCorteX,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcIdMoneda,
            this.dgvcStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Location = new System.Drawing.Point(12, 131);
            this.dgvTickets.MultiSelect = false;
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.ReadOnly = true;
            this.dgvTickets.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTickets.Size = new System.Drawing.Size(960, 368);
            this.dgvTickets.TabIndex = 2;
            this.dgvTickets.TabStop = false;
            this.dgvTickets.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTickets_RowEnter);
            // 
            // dgvcFacturadoImg
            // 
            this.dgvcFacturadoImg.HeaderText = "F";
            this.dgvcFacturadoImg.Name = "dgvcFacturadoImg";
            this.dgvcFacturadoImg.ReadOnly = true;
            this.dgvcFacturadoImg.Width = 40;
            // 
            // dgvcTipoTicket
            // 
            this.dgvcTipoTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTipoTicket.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTipoTicket.HeaderText = "TIPO";
            this.dgvcTipoTicket.Name = "dgvcTipoTicket";
            this.dgvcTipoTicket.ReadOnly = true;
            this.dgvcTipoTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoTicket.Width = 45;
            // 
            // dgvcTicket
            // 
            this.dgvcTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTicket.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTicket.HeaderText = "TICKET";
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTicket.Width = 58;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcDescuentoT
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuentoT.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcDescuentoT.HeaderText = "DESCUENTO";
            this.dgvcDescuentoT.Name = "dgvcDescuentoT";
            this.dgvcDescuentoT.ReadOnly = true;
            this.dgvcDescuentoT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcMonedaTicket
            // 
            this.dgvcMonedaTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMonedaTicket.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcMonedaTicket.HeaderText = "MONEDA";
            this.dgvcMonedaTicket.Name = "dgvcMonedaTicket";
            this.dgvcMonedaTicket.ReadOnly = true;
            this.dgvcMonedaTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaTicket.Width = 74;
            // 
            // dgvcNombreCliente
            // 
            this.dgvcNombreCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCliente.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcNombreCliente.HeaderText = "CLIENTE";
            this.dgvcNombreCliente.Name = "dgvcNombreCliente";
            this.dgvcNombreCliente.ReadOnly = true;
            this.dgvcNombreCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreCliente.Width = 66;
            // 
            // dgvcNombreCajero
            // 
            this.dgvcNombreCajero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCajero.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcNombreCajero.HeaderText = "CAJERO";
            this.dgvcNombreCajero.Name = "dgvcNombreCajero";
            this.dgvcNombreCajero.ReadOnly = true;
            this.dgvcNombreCajero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreCajero.Width = 65;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "idcliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvcIdDireccion
            // 
            this.dgvcIdDireccion.HeaderText = "id direccion";
            this.dgvcIdDireccion.Name = "dgvcIdDireccion";
            this.dgvcIdDireccion.ReadOnly = true;
            this.dgvcIdDireccion.Visible = false;
            // 
            // dgvcIdVendedor
            // 
            this.dgvcIdVendedor.HeaderText = "id vendedor";
            this.dgvcIdVendedor.Name = "dgvcIdVendedor";
            this.dgvcIdVendedor.ReadOnly = true;
            this.dgvcIdVendedor.Visible = false;
            // 
            // dgvcNombreVendedor
            // 
            this.dgvcNombreVendedor.HeaderText = "nombre vendedor";
            this.dgvcNombreVendedor.Name = "dgvcNombreVendedor";
            this.dgvcNombreVendedor.ReadOnly = true;
            this.dgvcNombreVendedor.Visible = false;
            // 
            // dgvcIdTicket
            // 
            this.dgvcIdTicket.HeaderText = "id ticket";
            this.dgvcIdTicket.Name = "dgvcIdTicket";
            this.dgvcIdTicket.ReadOnly = true;
            this.dgvcIdTicket.Visible = false;
            // 
            // dgvcFacturadoInt
            // 
            this.dgvcFacturadoInt.HeaderText = "facturado int";
            this.dgvcFacturadoInt.Name = "dgvcFacturadoInt";
            this.dgvcFacturadoInt.ReadOnly = true;
            this.dgvcFacturadoInt.Visible = false;
            // 
            // dgvcIdNube
            // 
            this.dgvcIdNube.HeaderText = "id nube";
            this.dgvcIdNube.Name = "dgvcIdNube";
            this.dgvcIdNube.ReadOnly = true;
            this.dgvcIdNube.Visible = false;
            // 
            // dgvcIdServer
            // 
            this.dgvcIdServer.HeaderText = "id server";
            this.dgvcIdServer.Name = "dgvcIdServer";
            this.dgvcIdServer.ReadOnly = true;
            this.dgvcIdServer.Visible = false;
            // 
            // dgvcIdCorteX
            // 
            this.dgvcIdCorteX.HeaderText = "id cortex";
            this.dgvcIdCorteX.Name = "dgvcIdCorteX";
            this.dgvcIdCorteX.ReadOnly = true;
            this.dgvcIdCorteX.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            this.dgvcIdTerminal.HeaderText = "id terminal";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.ReadOnly = true;
            this.dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            this.dgvcIdMoneda.HeaderText = "id moneda";
            this.dgvcIdMoneda.Name = "dgvcIdMoneda";
            this.dgvcIdMoneda.ReadOnly = true;
            this.dgvcIdMoneda.Visible = false;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "status";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeColumns = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStatusStr,
            this.dgvcCantidadDetalle,
            this.dgvcCodigoDetalle,
            this.dgvcCodigoAlternoDetalle,
            this.dgvcMarcaDetalle,
            this.dgvcClaveSatDetalle,
            this.dgvcDescripcionDetalle,
            this.dgvcPrecioDetalle,
            this.dgvcDescuentoImporteDetalle,
            this.dgvcImporteDetalle,
            this.dgvcPrecioSinFormatoDetalle,
            this.dgvcUMDetalle,
            this.dgvcIdArticulo,
            this.dgvcDescuento});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 299);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(525, 200);
            this.dgvDetalle.TabIndex = 3;
            this.dgvDetalle.TabStop = false;
            // 
            // dgvcStatusStr
            // 
            this.dgvcStatusStr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcStatusStr.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcStatusStr.HeaderText = "";
            this.dgvcStatusStr.Name = "dgvcStatusStr";
            this.dgvcStatusStr.ReadOnly = true;
            this.dgvcStatusStr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcStatusStr.Width = 7;
            // 
            // dgvcCantidadDetalle
            // 
            this.dgvcCantidadDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcCantidadDetalle.HeaderText = "CAN";
            this.dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            this.dgvcCantidadDetalle.ReadOnly = true;
            this.dgvcCantidadDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle.Width = 44;
            // 
            // dgvcCodigoDetalle
            // 
            this.dgvcCodigoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoDetalle.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcCodigoDetalle.HeaderText = "CODIGO";
            this.dgvcCodigoDetalle.Name = "dgvcCodigoDetalle";
            this.dgvcCodigoDetalle.ReadOnly = true;
            this.dgvcCodigoDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoDetalle.Width = 67;
            // 
            // dgvcCodigoAlternoDetalle
            // 
            this.dgvcCodigoAlternoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlternoDetalle.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcCodigoAlternoDetalle.HeaderText = "ALTERNO";
            this.dgvcCodigoAlternoDetalle.Name = "dgvcCodigoAlternoDetalle";
            this.dgvcCodigoAlternoDetalle.ReadOnly = true;
            this.dgvcCodigoAlternoDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlternoDetalle.Width = 73;
            // 
            // dgvcMarcaDetalle
            // 
            this.dgvcMarcaDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMarcaDetalle.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcMarcaDetalle.HeaderText = "MARCA";
            this.dgvcMarcaDetalle.Name = "dgvcMarcaDetalle";
            this.dgvcMarcaDetalle.ReadOnly = true;
            this.dgvcMarcaDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMarcaDetalle.Width = 62;
            // 
            // dgvcClaveSatDetalle
            // 
            this.dgvcClaveSatDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcClaveSatDetalle.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcClaveSatDetalle.HeaderText = "CLAVE SAT";
            this.dgvcClaveSatDetalle.Name = "dgvcClaveSatDetalle";
            this.dgvcClaveSatDetalle.ReadOnly = true;
            this.dgvcClaveSatDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClaveSatDetalle.Width = 79;
            // 
            // dgvcDescripcionDetalle
            // 
            this.dgvcDescripcionDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
            this.dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
            this.dgvcDescripcionDetalle.ReadOnly = true;
            this.dgvcDescripcionDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionDetalle.Width = 98;
            // 
            // dgvcPrecioDetalle
            // 
            this.dgvcPrecioDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioDetalle.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcPrecioDetalle.HeaderText = "PRECIO";
            this.dgvcPrecioDetalle.Name = "dgvcPrecioDetalle";
            this.dgvcPrecioDetalle.ReadOnly = true;
            this.dgvcPrecioDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioDetalle.Width = 61;
            // 
            // dgvcDescuentoImporteDetalle
            // 
            this.dgvcDescuentoImporteDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuentoImporteDetalle.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcDescuentoImporteDetalle.HeaderText = "DESCUENTO";
            this.dgvcDescuentoImporteDetalle.Name = "dgvcDescuentoImporteDetalle";
            this.dgvcDescuentoImporteDetalle.ReadOnly = true;
            this.dgvcDescuentoImporteDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuentoImporteDetalle.Width = 91;
            // 
            // dgvcImporteDetalle
            // 
            this.dgvcImporteDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcImporteDetalle.HeaderText = "IMPORTE";
            this.dgvcImporteDetalle.Name = "dgvcImporteDetalle";
            this.dgvcImporteDetalle.ReadOnly = true;
            this.dgvcImporteDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteDetalle.Width = 71;
            // 
            // dgvcPrecioSinFormatoDetalle
            // 
            this.dgvcPrecioSinFormatoDetalle.HeaderText = "precio sin formato";
            this.dgvcPrecioSinFormatoDetalle.Name = "dgvcPrecioSinFormatoDetalle";
            this.dgvcPrecioSinFormatoDetalle.ReadOnly = true;
            this.dgvcPrecioSinFormatoDetalle.Visible = false;
            // 
            // dgvcUMDetalle
            // 
            this.dgvcUMDetalle.HeaderText = "um";
            this.dgvcUMDetalle.Name = "dgvcUMDetalle";
            this.dgvcUMDetalle.ReadOnly = true;
            this.dgvcUMDetalle.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.HeaderText = "descuento";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.Visible = false;
            // 
            // dgvFormasDePago
            // 
            this.dgvFormasDePago.AllowUserToAddRows = false;
            this.dgvFormasDePago.AllowUserToDeleteRows = false;
            this.dgvFormasDePago.AllowUserToResizeColumns = false;
            this.dgvFormasDePago.AllowUserToResizeRows = false;
            this.dgvFormasDePago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFormasDePago.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvFormasDePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormasDePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcForma,
            this.dgvcMoneda,
            this.dgvcPago,
            this.dgvcReferenciaPago});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvFormasDePago.Location = new System.Drawing.Point(556, 299);
            this.dgvFormasDePago.MultiSelect = false;
            this.dgvFormasDePago.Name = "dgvFormasDePago";
            this.dgvFormasDePago.ReadOnly = true;
            this.dgvFormasDePago.RowHeadersVisible = false;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvFormasDePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormasDePago.Size = new System.Drawing.Size(416, 200);
            this.dgvFormasDePago.TabIndex = 3;
            this.dgvFormasDePago.TabStop = false;
            // 
            // dgvcForma
            // 
            this.dgvcForma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcForma.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcForma.HeaderText = "FORMA";
            this.dgvcForma.MinimumWidth = 100;
            this.dgvcForma.Name = "dgvcForma";
            this.dgvcForma.ReadOnly = true;
            this.dgvcForma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcPago
            // 
            this.dgvcPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPago.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcPago.HeaderText = "CANTIDAD";
            this.dgvcPago.Name = "dgvcPago";
            this.dgvcPago.ReadOnly = true;
            this.dgvcPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPago.Width = 80;
            // 
            // dgvcReferenciaPago
            // 
            this.dgvcReferenciaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcReferenciaPago.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcReferenciaPago.HeaderText = "REFERENCIA";
            this.dgvcReferenciaPago.Name = "dgvcReferenciaPago";
            this.dgvcReferenciaPago.ReadOnly = true;
            this.dgvcReferenciaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReferenciaPago.Width = 90;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.pbSiguiente);
            this.gbBusqueda.Controls.Add(this.txtContador);
            this.gbBusqueda.Controls.Add(this.txtPaginacion);
            this.gbBusqueda.Controls.Add(this.pbAnterior);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 65);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 60);
            this.gbBusqueda.TabIndex = 26;
            this.gbBusqueda.TabStop = false;
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new System.Drawing.Point(412, 16);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
            this.pbSiguiente.TabIndex = 160;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new System.EventHandler(this.PbSiguiente_Click);
            // 
            // txtContador
            // 
            this.txtContador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContador.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtContador.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtContador.Location = new System.Drawing.Point(6, 19);
            this.txtContador.Name = "txtContador";
            this.txtContador.ReadOnly = true;
            this.txtContador.Size = new System.Drawing.Size(150, 29);
            this.txtContador.TabIndex = 155;
            this.txtContador.TabStop = false;
            this.txtContador.Text = "30 | 30 rec";
            this.txtContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaginacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPaginacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPaginacion.Location = new System.Drawing.Point(200, 19);
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Size = new System.Drawing.Size(206, 29);
            this.txtPaginacion.TabIndex = 159;
            this.txtPaginacion.TabStop = false;
            this.txtPaginacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new System.Drawing.Point(162, 16);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new System.Drawing.Size(32, 32);
            this.pbAnterior.TabIndex = 158;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new System.EventHandler(this.PbAnterior_Click);
            // 
            // lblTicket
            // 
            this.lblTicket.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTicket.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTicket.ForeColor = System.Drawing.Color.Green;
            this.lblTicket.Location = new System.Drawing.Point(109, 509);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(428, 25);
            this.lblTicket.TabIndex = 135;
            this.lblTicket.Text = "RECIBO";
            this.lblTicket.UseMnemonic = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 505);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 139;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // frmTicketsReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 549);
            this.Controls.Add(this.dgvTickets);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblTicket);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.dgvFormasDePago);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTicketsReporte";
            this.ShowInTaskbar = false;
            this.Text = "RECIBOS REPORTE";
            this.Load += new System.EventHandler(this.frmTicketsReporte_Load);
            this.Shown += new System.EventHandler(this.frmTicketsReporte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTicketsReporte_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolImprimir;
		private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridView dgvTickets;
        private System.Windows.Forms.DataGridView dgvFormasDePago;
		private System.Windows.Forms.ToolStripMenuItem toolExportar;
		private System.Windows.Forms.GroupBox gbBusqueda;
		private System.Windows.Forms.Label lblTicket;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.TextBox txtContador;
		private System.Windows.Forms.PictureBox pbSiguiente;
		private System.Windows.Forms.TextBox txtPaginacion;
		private System.Windows.Forms.PictureBox pbAnterior;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusStr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlternoDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMarcaDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClaveSatDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuentoImporteDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporteDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioSinFormatoDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUMDetalle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuento;
		private System.Windows.Forms.DataGridViewImageColumn dgvcFacturadoImg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoTicket;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTicket;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuentoT;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMonedaTicket;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCliente;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCajero;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDireccion;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVendedor;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreVendedor;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTicket;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFacturadoInt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdNube;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdServer;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteX;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdMoneda;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcForma;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReferenciaPago;
	}
}
