namespace Versatil
{
    partial class frmTicketsCancelados
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsCancelados));
            this.dgvTickets = new System.Windows.Forms.DataGridView();
            this.dgvcFacturadoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcTipoCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolioCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTicketPadre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCajero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFacturadoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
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
            this.dgvcTipoDeCambio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTicket = new System.Windows.Forms.Label();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFacturadoImg,
            this.dgvcTipoCancel,
            this.dgvcFolioCancel,
            this.dgvcFecha,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcTotal,
            this.dgvcMonedaTicket,
            this.dgvcIdTicketPadre,
            this.dgvcTipoTicket,
            this.dgvcNombreCliente,
            this.dgvcNombreCajero,
            this.dgvcIdCliente,
            this.dgvcIdDireccion,
            this.dgvcIdVendedor,
            this.dgvcNombreVendedor,
            this.dgvcIdCancel,
            this.dgvcFacturadoInt,
            this.dgvcIdServer,
            this.dgvcIdCorteX,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Location = new System.Drawing.Point(12, 185);
            this.dgvTickets.MultiSelect = false;
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.ReadOnly = true;
            this.dgvTickets.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTickets.Size = new System.Drawing.Size(960, 384);
            this.dgvTickets.TabIndex = 2;
            this.dgvTickets.TabStop = false;
            this.dgvTickets.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTickets_RowEnter);
            this.dgvTickets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTickets_KeyDown);
            // 
            // dgvcFacturadoImg
            // 
            this.dgvcFacturadoImg.HeaderText = "F";
            this.dgvcFacturadoImg.Name = "dgvcFacturadoImg";
            this.dgvcFacturadoImg.ReadOnly = true;
            this.dgvcFacturadoImg.Width = 40;
            // 
            // dgvcTipoCancel
            // 
            this.dgvcTipoCancel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTipoCancel.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTipoCancel.HeaderText = "TIPO CANCEL";
            this.dgvcTipoCancel.Name = "dgvcTipoCancel";
            this.dgvcTipoCancel.ReadOnly = true;
            this.dgvcTipoCancel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoCancel.Width = 96;
            // 
            // dgvcFolioCancel
            // 
            this.dgvcFolioCancel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFolioCancel.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFolioCancel.HeaderText = "FOLIO";
            this.dgvcFolioCancel.Name = "dgvcFolioCancel";
            this.dgvcFolioCancel.ReadOnly = true;
            this.dgvcFolioCancel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolioCancel.Width = 53;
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
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(216)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcMonedaTicket
            // 
            this.dgvcMonedaTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMonedaTicket.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcMonedaTicket.HeaderText = "MONEDA";
            this.dgvcMonedaTicket.Name = "dgvcMonedaTicket";
            this.dgvcMonedaTicket.ReadOnly = true;
            this.dgvcMonedaTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaTicket.Width = 74;
            // 
            // dgvcIdTicketPadre
            // 
            this.dgvcIdTicketPadre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcIdTicketPadre.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcIdTicketPadre.HeaderText = "TICKET";
            this.dgvcIdTicketPadre.Name = "dgvcIdTicketPadre";
            this.dgvcIdTicketPadre.ReadOnly = true;
            this.dgvcIdTicketPadre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdTicketPadre.Width = 58;
            // 
            // dgvcTipoTicket
            // 
            this.dgvcTipoTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipoTicket.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcTipoTicket.HeaderText = "TIPO TICKET";
            this.dgvcTipoTicket.Name = "dgvcTipoTicket";
            this.dgvcTipoTicket.ReadOnly = true;
            this.dgvcTipoTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoTicket.Width = 89;
            // 
            // dgvcNombreCliente
            // 
            this.dgvcNombreCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCliente.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcNombreCliente.HeaderText = "CLIENTE";
            this.dgvcNombreCliente.Name = "dgvcNombreCliente";
            this.dgvcNombreCliente.ReadOnly = true;
            this.dgvcNombreCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreCliente.Width = 66;
            // 
            // dgvcNombreCajero
            // 
            this.dgvcNombreCajero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCajero.DefaultCellStyle = dataGridViewCellStyle15;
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
            // dgvcIdCancel
            // 
            this.dgvcIdCancel.HeaderText = "id cancel";
            this.dgvcIdCancel.Name = "dgvcIdCancel";
            this.dgvcIdCancel.ReadOnly = true;
            this.dgvcIdCancel.Visible = false;
            // 
            // dgvcFacturadoInt
            // 
            this.dgvcFacturadoInt.HeaderText = "facturado int";
            this.dgvcFacturadoInt.Name = "dgvcFacturadoInt";
            this.dgvcFacturadoInt.ReadOnly = true;
            this.dgvcFacturadoInt.Visible = false;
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
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeColumns = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 369);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(538, 200);
            this.dgvDetalle.TabIndex = 3;
            this.dgvDetalle.TabStop = false;
            // 
            // dgvcCantidadDetalle
            // 
            this.dgvcCantidadDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcCantidadDetalle.HeaderText = "CAN";
            this.dgvcCantidadDetalle.MinimumWidth = 70;
            this.dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            this.dgvcCantidadDetalle.ReadOnly = true;
            this.dgvcCantidadDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle.Width = 70;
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
            this.dgvcCodigoDetalle.Width = 59;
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
            this.dgvcCodigoAlternoDetalle.Width = 68;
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
            this.dgvcMarcaDetalle.Width = 55;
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
            this.dgvcClaveSatDetalle.Width = 75;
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
            this.dgvcDescripcionDetalle.Width = 90;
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
            this.dgvcPrecioDetalle.Width = 57;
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
            this.dgvcDescuentoImporteDetalle.Width = 84;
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
            this.dgvcImporteDetalle.Width = 66;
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
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvcTipoDeCambio});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvFormasDePago.Location = new System.Drawing.Point(556, 369);
            this.dgvFormasDePago.MultiSelect = false;
            this.dgvFormasDePago.Name = "dgvFormasDePago";
            this.dgvFormasDePago.ReadOnly = true;
            this.dgvFormasDePago.RowHeadersVisible = false;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvcMoneda.Width = 64;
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
            this.dgvcPago.Width = 72;
            // 
            // dgvcTipoDeCambio
            // 
            this.dgvcTipoDeCambio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTipoDeCambio.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcTipoDeCambio.HeaderText = "TC";
            this.dgvcTipoDeCambio.Name = "dgvcTipoDeCambio";
            this.dgvcTipoDeCambio.ReadOnly = true;
            this.dgvcTipoDeCambio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoDeCambio.Width = 31;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 59);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 120);
            this.gbBusqueda.TabIndex = 26;
            this.gbBusqueda.TabStop = false;
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(320, 69);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(59, 13);
            this.lblTerminal.TabIndex = 192;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(320, 85);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(127, 29);
            this.cbTerminales.TabIndex = 191;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.cbTerminales_SelectedValueChanged);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(6, 85);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(308, 29);
            this.cbSucursales.TabIndex = 190;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 189;
            this.label1.Text = "SUCURSAL";
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(282, 27);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.TabIndex = 116;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(6, 30);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(270, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(909, 27);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(320, 30);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(317, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(3, 14);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(48, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(637, 30);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(773, 30);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(770, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(634, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // lblTicket
            // 
            this.lblTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTicket.AutoSize = true;
            this.lblTicket.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTicket.ForeColor = System.Drawing.Color.Green;
            this.lblTicket.Location = new System.Drawing.Point(109, 579);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(72, 25);
            this.lblTicket.TabIndex = 135;
            this.lblTicket.Text = "TICKET";
            this.lblTicket.UseMnemonic = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 575);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 139;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImprimir.FlatAppearance.BorderSize = 0;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(40, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 40);
            this.btnImprimir.TabIndex = 338;
            this.btnImprimir.Text = "PD     IMPRIMIR";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmTicketsCancelados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 619);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvTickets);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblTicket);
            this.Controls.Add(this.dgvFormasDePago);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.gbBusqueda);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTicketsCancelados";
            this.ShowInTaskbar = false;
            this.Text = "TICKETS CANCELADOS";
            this.Load += new System.EventHandler(this.FrmTicketsCancelados_Load);
            this.Shown += new System.EventHandler(this.FrmTicketsCancelados_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTicketsCancelados_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridView dgvTickets;
        private System.Windows.Forms.DataGridView dgvFormasDePago;
        private System.Windows.Forms.GroupBox gbBusqueda;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbBuscar;
        private System.Windows.Forms.Label lblTicket;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcForma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoDeCambio;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMonedaTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTicketPadre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCajero;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDireccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFacturadoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnImprimir;
    }
}
