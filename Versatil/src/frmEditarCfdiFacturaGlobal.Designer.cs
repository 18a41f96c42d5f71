namespace Versatil
{
    partial class frmEditarCfdiFacturaGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCfdiFacturaGlobal));
            this.dgvTickets = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionadoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcFacturado = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCompleta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoCambio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitarioSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionadoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFacturadoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBanderaZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblIgnorados = new System.Windows.Forms.Label();
            this.dgvCfdisRelacionados = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuidRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacionClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panEmisor = new System.Windows.Forms.Panel();
            this.txtDireccionEmisor = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalEmisor = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRazonSocialEmisor = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNombreComercialEmisor = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnEmisor = new System.Windows.Forms.Button();
            this.panReceptor = new System.Windows.Forms.Panel();
            this.txtDireccionReceptor = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalReceptor = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtRazonSocialReceptor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNombreComercialReceptor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnReceptor = new System.Windows.Forms.Button();
            this.panRecibos = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionarFormaPago = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnBuscarCortesZ = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionarTodos = new System.Windows.Forms.Button();
            this.btnRecibos = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtImpuestos = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCancelados = new System.Windows.Forms.Label();
            this.lblFacturados = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescuento = new System.Windows.Forms.TextBox();
            this.panDevoluciones = new System.Windows.Forms.Panel();
            this.dgvDevoluciones = new System.Windows.Forms.DataGridView();
            this.dgvcFolioDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotalDevShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIvaDevShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestosDevShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalDevShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursalDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminalDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFormaPagoDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotalDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIvaDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestosDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCompletaDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDevoluciones = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtImpuestosDev = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtIvaDev = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSubtotalDev = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTotalDev = new System.Windows.Forms.TextBox();
            this.panFormaPago = new System.Windows.Forms.Panel();
            this.btnFormaPago = new System.Windows.Forms.Button();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPeriodicidad = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.cbFolio = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbUsoCfdi = new System.Windows.Forms.ComboBox();
            this.cbMetodoPago = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panRelacionados = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnTipoRel = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnBorrarRel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnFacturaGlobalRel = new System.Windows.Forms.Button();
            this.btnRelacionados = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTimbrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panRecibos.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panDevoluciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevoluciones)).BeginInit();
            this.panFormaPago.SuspendLayout();
            this.panRelacionados.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTickets
            // 
            this.dgvTickets.AllowUserToAddRows = false;
            this.dgvTickets.AllowUserToDeleteRows = false;
            this.dgvTickets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.dgvcSeleccionadoImg,
            this.dgvcFacturado,
            this.dgvcTicket,
            this.dgvcFecha,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcTotal,
            this.dgvcDescuento,
            this.dgvcSucursal,
            this.dgvcTerminal,
            this.dgvcMoneda,
            this.dgvcTipoTicket,
            this.dgvcFormaPago,
            this.dgvcIdTicket,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcIdCorteZ,
            this.dgvcFechaCompleta,
            this.dgvcIdMoneda,
            this.dgvcTipoCambio,
            this.dgvcUnitarioSF,
            this.dgvcSeleccionadoInt,
            this.dgvcFacturadoInt,
            this.dgvcStatus,
            this.dgvcSeleccionable,
            this.dgvcIdFormaPago,
            this.dgvcBanderaZ});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Location = new System.Drawing.Point(18, 103);
            this.dgvTickets.MultiSelect = false;
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.ReadOnly = true;
            this.dgvTickets.RowHeadersVisible = false;
            this.dgvTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTickets.Size = new System.Drawing.Size(896, 378);
            this.dgvTickets.TabIndex = 2;
            this.dgvTickets.DoubleClick += new System.EventHandler(this.DgvTickets_DoubleClick);
            this.dgvTickets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvTickets_KeyDown);
            // 
            // dgvcSeleccionadoImg
            // 
            this.dgvcSeleccionadoImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcSeleccionadoImg.HeaderText = "S";
            this.dgvcSeleccionadoImg.MinimumWidth = 40;
            this.dgvcSeleccionadoImg.Name = "dgvcSeleccionadoImg";
            this.dgvcSeleccionadoImg.ReadOnly = true;
            this.dgvcSeleccionadoImg.Width = 40;
            // 
            // dgvcFacturado
            // 
            this.dgvcFacturado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFacturado.HeaderText = "F";
            this.dgvcFacturado.MinimumWidth = 40;
            this.dgvcFacturado.Name = "dgvcFacturado";
            this.dgvcFacturado.ReadOnly = true;
            this.dgvcFacturado.Width = 40;
            // 
            // dgvcTicket
            // 
            this.dgvcTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTicket.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTicket.HeaderText = "TICKET";
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTicket.Width = 58;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
            // 
            // dgvcTerminal
            // 
            this.dgvcTerminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTerminal.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTerminal.HeaderText = "TERMINAL";
            this.dgvcTerminal.Name = "dgvcTerminal";
            this.dgvcTerminal.ReadOnly = true;
            this.dgvcTerminal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminal.Width = 79;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcTipoTicket
            // 
            this.dgvcTipoTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipoTicket.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcTipoTicket.HeaderText = "TIPO";
            this.dgvcTipoTicket.Name = "dgvcTipoTicket";
            this.dgvcTipoTicket.ReadOnly = true;
            this.dgvcTipoTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoTicket.Width = 45;
            // 
            // dgvcFormaPago
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFormaPago.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcFormaPago.HeaderText = "FORMA PAGO";
            this.dgvcFormaPago.MinimumWidth = 200;
            this.dgvcFormaPago.Name = "dgvcFormaPago";
            this.dgvcFormaPago.ReadOnly = true;
            this.dgvcFormaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPago.Width = 200;
            // 
            // dgvcIdTicket
            // 
            this.dgvcIdTicket.HeaderText = "id ticket";
            this.dgvcIdTicket.Name = "dgvcIdTicket";
            this.dgvcIdTicket.ReadOnly = true;
            this.dgvcIdTicket.Visible = false;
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
            // dgvcIdCorteZ
            // 
            this.dgvcIdCorteZ.HeaderText = "idcortez";
            this.dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            this.dgvcIdCorteZ.ReadOnly = true;
            this.dgvcIdCorteZ.Visible = false;
            // 
            // dgvcFechaCompleta
            // 
            this.dgvcFechaCompleta.HeaderText = "fecha completa";
            this.dgvcFechaCompleta.Name = "dgvcFechaCompleta";
            this.dgvcFechaCompleta.ReadOnly = true;
            this.dgvcFechaCompleta.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            this.dgvcIdMoneda.HeaderText = "id moneda";
            this.dgvcIdMoneda.Name = "dgvcIdMoneda";
            this.dgvcIdMoneda.ReadOnly = true;
            this.dgvcIdMoneda.Visible = false;
            // 
            // dgvcTipoCambio
            // 
            this.dgvcTipoCambio.HeaderText = "tipo cambio";
            this.dgvcTipoCambio.Name = "dgvcTipoCambio";
            this.dgvcTipoCambio.ReadOnly = true;
            this.dgvcTipoCambio.Visible = false;
            // 
            // dgvcUnitarioSF
            // 
            this.dgvcUnitarioSF.HeaderText = "unitario sf";
            this.dgvcUnitarioSF.Name = "dgvcUnitarioSF";
            this.dgvcUnitarioSF.ReadOnly = true;
            this.dgvcUnitarioSF.Visible = false;
            // 
            // dgvcSeleccionadoInt
            // 
            this.dgvcSeleccionadoInt.HeaderText = "seleccionado int";
            this.dgvcSeleccionadoInt.Name = "dgvcSeleccionadoInt";
            this.dgvcSeleccionadoInt.ReadOnly = true;
            this.dgvcSeleccionadoInt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSeleccionadoInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSeleccionadoInt.Visible = false;
            // 
            // dgvcFacturadoInt
            // 
            this.dgvcFacturadoInt.HeaderText = "facturado int";
            this.dgvcFacturadoInt.Name = "dgvcFacturadoInt";
            this.dgvcFacturadoInt.ReadOnly = true;
            this.dgvcFacturadoInt.Visible = false;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "statuss";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Visible = false;
            // 
            // dgvcSeleccionable
            // 
            this.dgvcSeleccionable.HeaderText = "seleccionable";
            this.dgvcSeleccionable.Name = "dgvcSeleccionable";
            this.dgvcSeleccionable.ReadOnly = true;
            this.dgvcSeleccionable.Visible = false;
            // 
            // dgvcIdFormaPago
            // 
            this.dgvcIdFormaPago.HeaderText = "id forma pago";
            this.dgvcIdFormaPago.Name = "dgvcIdFormaPago";
            this.dgvcIdFormaPago.ReadOnly = true;
            this.dgvcIdFormaPago.Visible = false;
            // 
            // dgvcBanderaZ
            // 
            this.dgvcBanderaZ.HeaderText = "bandera z";
            this.dgvcBanderaZ.Name = "dgvcBanderaZ";
            this.dgvcBanderaZ.ReadOnly = true;
            this.dgvcBanderaZ.Visible = false;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(536, -2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(200, 33);
            this.txtTotal.TabIndex = 44;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(15, -66);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(75, 21);
            this.lblTotal.TabIndex = 45;
            this.lblTotal.Text = "RECIBOS";
            // 
            // lblIgnorados
            // 
            this.lblIgnorados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblIgnorados.AutoSize = true;
            this.lblIgnorados.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIgnorados.Location = new System.Drawing.Point(220, -66);
            this.lblIgnorados.Name = "lblIgnorados";
            this.lblIgnorados.Size = new System.Drawing.Size(105, 21);
            this.lblIgnorados.TabIndex = 46;
            this.lblIgnorados.Text = "IGNORADOS";
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.AllowUserToAddRows = false;
            this.dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            this.dgvCfdisRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcUuidRelacionado,
            this.dgvcTipoRelacion,
            this.dgvcTipoRelacionClave,
            this.dgvcIdTipoRelacion});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvCfdisRelacionados.Location = new System.Drawing.Point(46, 118);
            this.dgvCfdisRelacionados.MultiSelect = false;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.ReadOnly = true;
            this.dgvCfdisRelacionados.RowHeadersVisible = false;
            this.dgvCfdisRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCfdisRelacionados.Size = new System.Drawing.Size(830, 150);
            this.dgvCfdisRelacionados.TabIndex = 210;
            this.dgvCfdisRelacionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCfdisRelacionados_KeyDown);
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.MinimumWidth = 100;
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUuidRelacionado
            // 
            this.dgvcUuidRelacionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUuidRelacionado.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcUuidRelacionado.HeaderText = "UUID";
            this.dgvcUuidRelacionado.Name = "dgvcUuidRelacionado";
            this.dgvcUuidRelacionado.ReadOnly = true;
            this.dgvcUuidRelacionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUuidRelacionado.Width = 44;
            // 
            // dgvcTipoRelacion
            // 
            this.dgvcTipoRelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTipoRelacion.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcTipoRelacion.HeaderText = "RELACION";
            this.dgvcTipoRelacion.MinimumWidth = 100;
            this.dgvcTipoRelacion.Name = "dgvcTipoRelacion";
            this.dgvcTipoRelacion.ReadOnly = true;
            this.dgvcTipoRelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTipoRelacionClave
            // 
            this.dgvcTipoRelacionClave.HeaderText = "relacion clave";
            this.dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            this.dgvcTipoRelacionClave.ReadOnly = true;
            this.dgvcTipoRelacionClave.Visible = false;
            // 
            // dgvcIdTipoRelacion
            // 
            this.dgvcIdTipoRelacion.HeaderText = "id tipo relacion";
            this.dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            this.dgvcIdTipoRelacion.ReadOnly = true;
            this.dgvcIdTipoRelacion.Visible = false;
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Enabled = false;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.Location = new System.Drawing.Point(208, 281);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(150, 25);
            this.txtTipoDeCambio.TabIndex = 152;
            this.txtTipoDeCambio.Text = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(208, 265);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 157;
            this.label14.Text = "TIPO DE CAMBIO";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Enabled = false;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(52, 281);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(150, 25);
            this.cbMoneda.TabIndex = 151;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(52, 265);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 156;
            this.label8.Text = "MONEDA";
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbFrame.Controls.Add(this.flowLayoutPanel1);
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.TabIndex = 48;
            this.gbFrame.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panEmisor);
            this.flowLayoutPanel1.Controls.Add(this.panReceptor);
            this.flowLayoutPanel1.Controls.Add(this.panRecibos);
            this.flowLayoutPanel1.Controls.Add(this.panDevoluciones);
            this.flowLayoutPanel1.Controls.Add(this.panFormaPago);
            this.flowLayoutPanel1.Controls.Add(this.panRelacionados);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(954, 565);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panEmisor
            // 
            this.panEmisor.BackColor = System.Drawing.Color.LightGray;
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.Location = new System.Drawing.Point(3, 3);
            this.panEmisor.Name = "panEmisor";
            this.panEmisor.Size = new System.Drawing.Size(930, 50);
            this.panEmisor.TabIndex = 3;
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 216;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "DIRECCION";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 214;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 215;
            this.label34.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialEmisor.TabIndex = 212;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(15, 118);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 210;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "NOMBRE COMERCIAL";
            // 
            // btnEmisor
            // 
            this.btnEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmisor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmisor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.panReceptor.BackColor = System.Drawing.Color.LightGray;
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label11);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.Location = new System.Drawing.Point(3, 59);
            this.panReceptor.Name = "panReceptor";
            this.panReceptor.Size = new System.Drawing.Size(930, 50);
            this.panReceptor.TabIndex = 4;
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 226);
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 162;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(16, 210);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 163;
            this.label32.Text = "DIRECCION";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 178);
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 160;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(16, 162);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 161;
            this.label31.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(16, 130);
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRazonSocialReceptor.TabIndex = 158;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(16, 114);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 82);
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 156;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(16, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 13);
            this.label11.TabIndex = 157;
            this.label11.Text = "NOMBRE COMERCIAL";
            // 
            // btnReceptor
            // 
            this.btnReceptor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceptor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // panRecibos
            // 
            this.panRecibos.BackColor = System.Drawing.Color.LightGray;
            this.panRecibos.Controls.Add(this.panel8);
            this.panRecibos.Controls.Add(this.panel7);
            this.panRecibos.Controls.Add(this.panel6);
            this.panRecibos.Controls.Add(this.dgvTickets);
            this.panRecibos.Controls.Add(this.btnRecibos);
            this.panRecibos.Controls.Add(this.label7);
            this.panRecibos.Controls.Add(this.txtImpuestos);
            this.panRecibos.Controls.Add(this.label6);
            this.panRecibos.Controls.Add(this.txtIva);
            this.panRecibos.Controls.Add(this.label4);
            this.panRecibos.Controls.Add(this.txtSubtotal);
            this.panRecibos.Controls.Add(this.label3);
            this.panRecibos.Controls.Add(this.txtTotal);
            this.panRecibos.Controls.Add(this.lblCancelados);
            this.panRecibos.Controls.Add(this.lblFacturados);
            this.panRecibos.Controls.Add(this.lblIgnorados);
            this.panRecibos.Controls.Add(this.lblTotal);
            this.panRecibos.Controls.Add(this.label9);
            this.panRecibos.Controls.Add(this.txtDescuento);
            this.panRecibos.Location = new System.Drawing.Point(3, 115);
            this.panRecibos.Name = "panRecibos";
            this.panRecibos.Size = new System.Drawing.Size(930, 50);
            this.panRecibos.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnSeleccionarFormaPago);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(194, 52);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 40);
            this.panel8.TabIndex = 345;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.formapago32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnSeleccionarFormaPago
            // 
            this.btnSeleccionarFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarFormaPago.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarFormaPago.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarFormaPago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarFormaPago.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSeleccionarFormaPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarFormaPago.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionarFormaPago.Name = "btnSeleccionarFormaPago";
            this.btnSeleccionarFormaPago.Size = new System.Drawing.Size(160, 40);
            this.btnSeleccionarFormaPago.TabIndex = 338;
            this.btnSeleccionarFormaPago.Text = "SELECCIONAR\u00A0FORMA\u00A0PAGO";
            this.btnSeleccionarFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarFormaPago.UseVisualStyleBackColor = true;
            this.btnSeleccionarFormaPago.Click += new System.EventHandler(this.btnSeleccionarFormaPago_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnBuscarCortesZ);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(400, 52);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(170, 40);
            this.panel7.TabIndex = 344;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.z32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnBuscarCortesZ
            // 
            this.btnBuscarCortesZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarCortesZ.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscarCortesZ.FlatAppearance.BorderSize = 0;
            this.btnBuscarCortesZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarCortesZ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarCortesZ.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBuscarCortesZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarCortesZ.Location = new System.Drawing.Point(40, 0);
            this.btnBuscarCortesZ.Name = "btnBuscarCortesZ";
            this.btnBuscarCortesZ.Size = new System.Drawing.Size(130, 40);
            this.btnBuscarCortesZ.TabIndex = 338;
            this.btnBuscarCortesZ.Text = "BUSCAR\u00A0CORTES\u00A0[\u00A0Z\u00A0]";
            this.btnBuscarCortesZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarCortesZ.UseVisualStyleBackColor = true;
            this.btnBuscarCortesZ.Click += new System.EventHandler(this.btnBuscarCortesZ_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnSeleccionarTodos);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(18, 52);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(170, 40);
            this.panel6.TabIndex = 343;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.check32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnSeleccionarTodos
            // 
            this.btnSeleccionarTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarTodos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarTodos.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarTodos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarTodos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSeleccionarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarTodos.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionarTodos.Name = "btnSeleccionarTodos";
            this.btnSeleccionarTodos.Size = new System.Drawing.Size(130, 40);
            this.btnSeleccionarTodos.TabIndex = 338;
            this.btnSeleccionarTodos.Text = "SELECCIONAR\u00A0TODOS";
            this.btnSeleccionarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarTodos.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodos.Click += new System.EventHandler(this.btnSeleccionarTodos_Click);
            // 
            // btnRecibos
            // 
            this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.Location = new System.Drawing.Point(0, 0);
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRecibos.Size = new System.Drawing.Size(930, 40);
            this.btnRecibos.TabIndex = 153;
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, -18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 215;
            this.label7.Text = "IMPUESTOS";
            // 
            // txtImpuestos
            // 
            this.txtImpuestos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtImpuestos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestos.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtImpuestos.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestos.Location = new System.Drawing.Point(380, -2);
            this.txtImpuestos.Name = "txtImpuestos";
            this.txtImpuestos.ReadOnly = true;
            this.txtImpuestos.Size = new System.Drawing.Size(150, 33);
            this.txtImpuestos.TabIndex = 214;
            this.txtImpuestos.TabStop = false;
            this.txtImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(224, -18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 213;
            this.label6.Text = "IVA";
            // 
            // txtIva
            // 
            this.txtIva.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIva.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtIva.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIva.Location = new System.Drawing.Point(224, -2);
            this.txtIva.Name = "txtIva";
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(150, 33);
            this.txtIva.TabIndex = 212;
            this.txtIva.TabStop = false;
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, -18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 211;
            this.label4.Text = "SUBTOTAL";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSubtotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.Location = new System.Drawing.Point(18, -2);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(200, 33);
            this.txtSubtotal.TabIndex = 210;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(536, -18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 209;
            this.label3.Text = "TOTAL";
            // 
            // lblCancelados
            // 
            this.lblCancelados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCancelados.AutoSize = true;
            this.lblCancelados.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelados.Location = new System.Drawing.Point(632, -66);
            this.lblCancelados.Name = "lblCancelados";
            this.lblCancelados.Size = new System.Drawing.Size(115, 21);
            this.lblCancelados.TabIndex = 217;
            this.lblCancelados.Text = "CANCELADOS";
            // 
            // lblFacturados
            // 
            this.lblFacturados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblFacturados.AutoSize = true;
            this.lblFacturados.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFacturados.Location = new System.Drawing.Point(426, -66);
            this.lblFacturados.Name = "lblFacturados";
            this.lblFacturados.Size = new System.Drawing.Size(113, 21);
            this.lblFacturados.TabIndex = 216;
            this.lblFacturados.Text = "FACTURADOS";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(742, -18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 219;
            this.label9.Text = "DESCUENTO";
            // 
            // txtDescuento
            // 
            this.txtDescuento.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescuento.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtDescuento.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuento.Location = new System.Drawing.Point(742, -2);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.ReadOnly = true;
            this.txtDescuento.Size = new System.Drawing.Size(150, 33);
            this.txtDescuento.TabIndex = 218;
            this.txtDescuento.TabStop = false;
            this.txtDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panDevoluciones
            // 
            this.panDevoluciones.BackColor = System.Drawing.Color.LightGray;
            this.panDevoluciones.Controls.Add(this.dgvDevoluciones);
            this.panDevoluciones.Controls.Add(this.btnDevoluciones);
            this.panDevoluciones.Controls.Add(this.label10);
            this.panDevoluciones.Controls.Add(this.txtImpuestosDev);
            this.panDevoluciones.Controls.Add(this.label13);
            this.panDevoluciones.Controls.Add(this.txtIvaDev);
            this.panDevoluciones.Controls.Add(this.label16);
            this.panDevoluciones.Controls.Add(this.txtSubtotalDev);
            this.panDevoluciones.Controls.Add(this.label19);
            this.panDevoluciones.Controls.Add(this.txtTotalDev);
            this.panDevoluciones.Location = new System.Drawing.Point(3, 171);
            this.panDevoluciones.Name = "panDevoluciones";
            this.panDevoluciones.Size = new System.Drawing.Size(930, 50);
            this.panDevoluciones.TabIndex = 10;
            this.panDevoluciones.Visible = false;
            // 
            // dgvDevoluciones
            // 
            this.dgvDevoluciones.AllowUserToAddRows = false;
            this.dgvDevoluciones.AllowUserToDeleteRows = false;
            this.dgvDevoluciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDevoluciones.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevoluciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvDevoluciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevoluciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolioDev,
            this.dgvcFechaDev,
            this.dgvcSubtotalDevShow,
            this.dgvcIvaDevShow,
            this.dgvcImpuestosDevShow,
            this.dgvcTotalDevShow,
            this.dgvcSucursalDev,
            this.dgvcTerminalDev,
            this.dgvcFormaPagoDev,
            this.dgvcSubtotalDev,
            this.dgvcIvaDev,
            this.dgvcImpuestosDev,
            this.dgvcTotalDev,
            this.dgvcFechaCompletaDev,
            this.dgvcIdDev,
            this.dgvcIdSucDev,
            this.dgvcIdTerDev});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevoluciones.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvDevoluciones.Location = new System.Drawing.Point(18, 132);
            this.dgvDevoluciones.MultiSelect = false;
            this.dgvDevoluciones.Name = "dgvDevoluciones";
            this.dgvDevoluciones.ReadOnly = true;
            this.dgvDevoluciones.RowHeadersVisible = false;
            this.dgvDevoluciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevoluciones.Size = new System.Drawing.Size(896, 448);
            this.dgvDevoluciones.TabIndex = 2;
            // 
            // dgvcFolioDev
            // 
            this.dgvcFolioDev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolioDev.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcFolioDev.HeaderText = "FOLIO";
            this.dgvcFolioDev.MinimumWidth = 100;
            this.dgvcFolioDev.Name = "dgvcFolioDev";
            this.dgvcFolioDev.ReadOnly = true;
            this.dgvcFolioDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFechaDev
            // 
            this.dgvcFechaDev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaDev.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcFechaDev.HeaderText = "FECHA";
            this.dgvcFechaDev.Name = "dgvcFechaDev";
            this.dgvcFechaDev.ReadOnly = true;
            this.dgvcFechaDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaDev.Width = 56;
            // 
            // dgvcSubtotalDevShow
            // 
            this.dgvcSubtotalDevShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSubtotalDevShow.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcSubtotalDevShow.HeaderText = "SUBTOTAL";
            this.dgvcSubtotalDevShow.Name = "dgvcSubtotalDevShow";
            this.dgvcSubtotalDevShow.ReadOnly = true;
            this.dgvcSubtotalDevShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotalDevShow.Width = 75;
            // 
            // dgvcIvaDevShow
            // 
            this.dgvcIvaDevShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIvaDevShow.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcIvaDevShow.HeaderText = "IVA";
            this.dgvcIvaDevShow.Name = "dgvcIvaDevShow";
            this.dgvcIvaDevShow.ReadOnly = true;
            this.dgvcIvaDevShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIvaDevShow.Width = 36;
            // 
            // dgvcImpuestosDevShow
            // 
            this.dgvcImpuestosDevShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuestosDevShow.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcImpuestosDevShow.HeaderText = "IMPUESTOS";
            this.dgvcImpuestosDevShow.Name = "dgvcImpuestosDevShow";
            this.dgvcImpuestosDevShow.ReadOnly = true;
            this.dgvcImpuestosDevShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestosDevShow.Width = 86;
            // 
            // dgvcTotalDevShow
            // 
            this.dgvcTotalDevShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTotalDevShow.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcTotalDevShow.HeaderText = "TOTAL";
            this.dgvcTotalDevShow.Name = "dgvcTotalDevShow";
            this.dgvcTotalDevShow.ReadOnly = true;
            this.dgvcTotalDevShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotalDevShow.Width = 53;
            // 
            // dgvcSucursalDev
            // 
            this.dgvcSucursalDev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursalDev.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcSucursalDev.HeaderText = "SUCURSAL";
            this.dgvcSucursalDev.Name = "dgvcSucursalDev";
            this.dgvcSucursalDev.ReadOnly = true;
            this.dgvcSucursalDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursalDev.Width = 80;
            // 
            // dgvcTerminalDev
            // 
            this.dgvcTerminalDev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTerminalDev.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcTerminalDev.HeaderText = "TERMINAL";
            this.dgvcTerminalDev.Name = "dgvcTerminalDev";
            this.dgvcTerminalDev.ReadOnly = true;
            this.dgvcTerminalDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminalDev.Width = 79;
            // 
            // dgvcFormaPagoDev
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFormaPagoDev.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcFormaPagoDev.HeaderText = "FORMA DE PAGO";
            this.dgvcFormaPagoDev.MinimumWidth = 200;
            this.dgvcFormaPagoDev.Name = "dgvcFormaPagoDev";
            this.dgvcFormaPagoDev.ReadOnly = true;
            this.dgvcFormaPagoDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPagoDev.Width = 200;
            // 
            // dgvcSubtotalDev
            // 
            this.dgvcSubtotalDev.HeaderText = "subtotal";
            this.dgvcSubtotalDev.Name = "dgvcSubtotalDev";
            this.dgvcSubtotalDev.ReadOnly = true;
            this.dgvcSubtotalDev.Visible = false;
            // 
            // dgvcIvaDev
            // 
            this.dgvcIvaDev.HeaderText = "iva";
            this.dgvcIvaDev.Name = "dgvcIvaDev";
            this.dgvcIvaDev.ReadOnly = true;
            this.dgvcIvaDev.Visible = false;
            // 
            // dgvcImpuestosDev
            // 
            this.dgvcImpuestosDev.HeaderText = "impuestos";
            this.dgvcImpuestosDev.Name = "dgvcImpuestosDev";
            this.dgvcImpuestosDev.ReadOnly = true;
            this.dgvcImpuestosDev.Visible = false;
            // 
            // dgvcTotalDev
            // 
            this.dgvcTotalDev.HeaderText = "total";
            this.dgvcTotalDev.Name = "dgvcTotalDev";
            this.dgvcTotalDev.ReadOnly = true;
            this.dgvcTotalDev.Visible = false;
            // 
            // dgvcFechaCompletaDev
            // 
            this.dgvcFechaCompletaDev.HeaderText = "fecha completa";
            this.dgvcFechaCompletaDev.Name = "dgvcFechaCompletaDev";
            this.dgvcFechaCompletaDev.ReadOnly = true;
            this.dgvcFechaCompletaDev.Visible = false;
            // 
            // dgvcIdDev
            // 
            this.dgvcIdDev.HeaderText = "id dev";
            this.dgvcIdDev.Name = "dgvcIdDev";
            this.dgvcIdDev.ReadOnly = true;
            this.dgvcIdDev.Visible = false;
            // 
            // dgvcIdSucDev
            // 
            this.dgvcIdSucDev.HeaderText = "id sucursal";
            this.dgvcIdSucDev.Name = "dgvcIdSucDev";
            this.dgvcIdSucDev.ReadOnly = true;
            this.dgvcIdSucDev.Visible = false;
            // 
            // dgvcIdTerDev
            // 
            this.dgvcIdTerDev.HeaderText = "id terminal";
            this.dgvcIdTerDev.Name = "dgvcIdTerDev";
            this.dgvcIdTerDev.ReadOnly = true;
            this.dgvcIdTerDev.Visible = false;
            // 
            // btnDevoluciones
            // 
            this.btnDevoluciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDevoluciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDevoluciones.FlatAppearance.BorderSize = 0;
            this.btnDevoluciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDevoluciones.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDevoluciones.ForeColor = System.Drawing.Color.Crimson;
            this.btnDevoluciones.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnDevoluciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDevoluciones.Location = new System.Drawing.Point(0, 0);
            this.btnDevoluciones.Name = "btnDevoluciones";
            this.btnDevoluciones.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnDevoluciones.Size = new System.Drawing.Size(930, 40);
            this.btnDevoluciones.TabIndex = 153;
            this.btnDevoluciones.Text = "DEVOLUCIONES";
            this.btnDevoluciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDevoluciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDevoluciones.UseVisualStyleBackColor = true;
            this.btnDevoluciones.Click += new System.EventHandler(this.btnDevoluciones_Click);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, -485);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 215;
            this.label10.Text = "IMPUESTOS";
            // 
            // txtImpuestosDev
            // 
            this.txtImpuestosDev.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtImpuestosDev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestosDev.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtImpuestosDev.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestosDev.Location = new System.Drawing.Point(380, -469);
            this.txtImpuestosDev.Name = "txtImpuestosDev";
            this.txtImpuestosDev.ReadOnly = true;
            this.txtImpuestosDev.Size = new System.Drawing.Size(150, 33);
            this.txtImpuestosDev.TabIndex = 214;
            this.txtImpuestosDev.TabStop = false;
            this.txtImpuestosDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(224, -485);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 213;
            this.label13.Text = "IVA";
            // 
            // txtIvaDev
            // 
            this.txtIvaDev.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtIvaDev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIvaDev.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtIvaDev.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIvaDev.Location = new System.Drawing.Point(224, -469);
            this.txtIvaDev.Name = "txtIvaDev";
            this.txtIvaDev.ReadOnly = true;
            this.txtIvaDev.Size = new System.Drawing.Size(150, 33);
            this.txtIvaDev.TabIndex = 212;
            this.txtIvaDev.TabStop = false;
            this.txtIvaDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, -485);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 211;
            this.label16.Text = "SUBTOTAL";
            // 
            // txtSubtotalDev
            // 
            this.txtSubtotalDev.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtSubtotalDev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotalDev.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSubtotalDev.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotalDev.Location = new System.Drawing.Point(18, -469);
            this.txtSubtotalDev.Name = "txtSubtotalDev";
            this.txtSubtotalDev.ReadOnly = true;
            this.txtSubtotalDev.Size = new System.Drawing.Size(200, 33);
            this.txtSubtotalDev.TabIndex = 210;
            this.txtSubtotalDev.TabStop = false;
            this.txtSubtotalDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(536, -485);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 209;
            this.label19.Text = "TOTAL";
            // 
            // txtTotalDev
            // 
            this.txtTotalDev.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalDev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalDev.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtTotalDev.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDev.Location = new System.Drawing.Point(536, -469);
            this.txtTotalDev.Name = "txtTotalDev";
            this.txtTotalDev.ReadOnly = true;
            this.txtTotalDev.Size = new System.Drawing.Size(200, 33);
            this.txtTotalDev.TabIndex = 44;
            this.txtTotalDev.TabStop = false;
            this.txtTotalDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panFormaPago
            // 
            this.panFormaPago.BackColor = System.Drawing.Color.LightGray;
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.cbMeses);
            this.panFormaPago.Controls.Add(this.label2);
            this.panFormaPago.Controls.Add(this.cbPeriodicidad);
            this.panFormaPago.Controls.Add(this.label1);
            this.panFormaPago.Controls.Add(this.cbAnio);
            this.panFormaPago.Controls.Add(this.label5);
            this.panFormaPago.Controls.Add(this.label25);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.label24);
            this.panFormaPago.Controls.Add(this.txtTipoDeCambio);
            this.panFormaPago.Controls.Add(this.dtpFecha);
            this.panFormaPago.Controls.Add(this.label14);
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.label12);
            this.panFormaPago.Controls.Add(this.label15);
            this.panFormaPago.Controls.Add(this.cbMoneda);
            this.panFormaPago.Controls.Add(this.label8);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label17);
            this.panFormaPago.Controls.Add(this.cbUsoCfdi);
            this.panFormaPago.Controls.Add(this.cbMetodoPago);
            this.panFormaPago.Controls.Add(this.label18);
            this.panFormaPago.Location = new System.Drawing.Point(3, 227);
            this.panFormaPago.Name = "panFormaPago";
            this.panFormaPago.Size = new System.Drawing.Size(930, 50);
            this.panFormaPago.TabIndex = 8;
            // 
            // btnFormaPago
            // 
            this.btnFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormaPago.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFormaPago.FlatAppearance.BorderSize = 0;
            this.btnFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormaPago.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(208, 341);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(294, 29);
            this.cbMeses.TabIndex = 251;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(208, 325);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 252;
            this.label2.Text = "MES";
            // 
            // cbPeriodicidad
            // 
            this.cbPeriodicidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodicidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPeriodicidad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPeriodicidad.FormattingEnabled = true;
            this.cbPeriodicidad.Location = new System.Drawing.Point(508, 341);
            this.cbPeriodicidad.Name = "cbPeriodicidad";
            this.cbPeriodicidad.Size = new System.Drawing.Size(363, 29);
            this.cbPeriodicidad.TabIndex = 249;
            this.cbPeriodicidad.SelectedValueChanged += new System.EventHandler(this.cbPeriodicidad_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(508, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 250;
            this.label1.Text = "PERIODICIDAD";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(52, 341);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(150, 29);
            this.cbAnio.TabIndex = 247;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(52, 325);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 248;
            this.label5.Text = "AÑO";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(714, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 201;
            this.label25.Text = "HORA";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "hh:mm:ss tt";
            this.dtpHora.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.Location = new System.Drawing.Point(714, 83);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(157, 29);
            this.dtpHora.TabIndex = 200;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(508, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 199;
            this.label24.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(508, 83);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(200, 29);
            this.dtpFecha.TabIndex = 198;
            // 
            // cbFolio
            // 
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Location = new System.Drawing.Point(52, 83);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(450, 29);
            this.cbFolio.TabIndex = 245;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(52, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 246;
            this.label12.Text = "SIGUIENTE FACTURA";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(52, 217);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 160;
            this.label15.Text = "USO CFDI";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(52, 137);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(819, 29);
            this.cbFormaPago.TabIndex = 153;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(52, 121);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 158;
            this.label17.Text = "FORMA";
            // 
            // cbUsoCfdi
            // 
            this.cbUsoCfdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsoCfdi.Enabled = false;
            this.cbUsoCfdi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUsoCfdi.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUsoCfdi.FormattingEnabled = true;
            this.cbUsoCfdi.Location = new System.Drawing.Point(52, 233);
            this.cbUsoCfdi.Name = "cbUsoCfdi";
            this.cbUsoCfdi.Size = new System.Drawing.Size(819, 29);
            this.cbUsoCfdi.TabIndex = 159;
            // 
            // cbMetodoPago
            // 
            this.cbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodoPago.Enabled = false;
            this.cbMetodoPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMetodoPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMetodoPago.FormattingEnabled = true;
            this.cbMetodoPago.Location = new System.Drawing.Point(52, 185);
            this.cbMetodoPago.MaxDropDownItems = 3;
            this.cbMetodoPago.Name = "cbMetodoPago";
            this.cbMetodoPago.Size = new System.Drawing.Size(819, 29);
            this.cbMetodoPago.TabIndex = 149;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(52, 169);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 154;
            this.label18.Text = "METODO";
            // 
            // panRelacionados
            // 
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Controls.Add(this.panel5);
            this.panRelacionados.Controls.Add(this.panel4);
            this.panRelacionados.Controls.Add(this.panel3);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Location = new System.Drawing.Point(3, 283);
            this.panRelacionados.Name = "panRelacionados";
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnTipoRel);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(340, 67);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(140, 40);
            this.panel5.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.link32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnTipoRel
            // 
            this.btnTipoRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTipoRel.FlatAppearance.BorderSize = 0;
            this.btnTipoRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTipoRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRel.Location = new System.Drawing.Point(40, 0);
            this.btnTipoRel.Name = "btnTipoRel";
            this.btnTipoRel.Size = new System.Drawing.Size(100, 40);
            this.btnTipoRel.TabIndex = 338;
            this.btnTipoRel.Text = "TIPO\u00A0RELACION";
            this.btnTipoRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRel.UseVisualStyleBackColor = true;
            this.btnTipoRel.Click += new System.EventHandler(this.btnTipoRel_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnBorrarRel);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(203, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 344;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrarRel
            // 
            this.btnBorrarRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRel.FlatAppearance.BorderSize = 0;
            this.btnBorrarRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRel.Name = "btnBorrarRel";
            this.btnBorrarRel.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarRel.TabIndex = 338;
            this.btnBorrarRel.Text = "BORRAR";
            this.btnBorrarRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.UseVisualStyleBackColor = true;
            this.btnBorrarRel.Click += new System.EventHandler(this.btnBorrarRel_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnFacturaGlobalRel);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(46, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 40);
            this.panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.qrg32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnFacturaGlobalRel
            // 
            this.btnFacturaGlobalRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturaGlobalRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFacturaGlobalRel.FlatAppearance.BorderSize = 0;
            this.btnFacturaGlobalRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturaGlobalRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturaGlobalRel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFacturaGlobalRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturaGlobalRel.Location = new System.Drawing.Point(40, 0);
            this.btnFacturaGlobalRel.Name = "btnFacturaGlobalRel";
            this.btnFacturaGlobalRel.Size = new System.Drawing.Size(110, 40);
            this.btnFacturaGlobalRel.TabIndex = 338;
            this.btnFacturaGlobalRel.Text = "FACTURA\u00A0GLOBAL";
            this.btnFacturaGlobalRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturaGlobalRel.UseVisualStyleBackColor = true;
            this.btnFacturaGlobalRel.Click += new System.EventHandler(this.btnFacturaGlobalRel_Click);
            // 
            // btnRelacionados
            // 
            this.btnRelacionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelacionados.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRelacionados.FlatAppearance.BorderSize = 0;
            this.btnRelacionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelacionados.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnTimbrar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.timbrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnTimbrar
            // 
            this.btnTimbrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimbrar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTimbrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.Location = new System.Drawing.Point(40, 0);
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Size = new System.Drawing.Size(90, 40);
            this.btnTimbrar.TabIndex = 338;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // frmEditarCfdiFacturaGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbFrame);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiFacturaGlobal";
            this.Text = "NUEVA FACTURA GLOBAL";
            this.Load += new System.EventHandler(this.frmEditarCfdiFacturaGlobal_Load);
            this.Shown += new System.EventHandler(this.frmEditarCfdiFacturaGlobal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiFacturaGlobal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panEmisor.PerformLayout();
            this.panReceptor.ResumeLayout(false);
            this.panReceptor.PerformLayout();
            this.panRecibos.ResumeLayout(false);
            this.panRecibos.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panDevoluciones.ResumeLayout(false);
            this.panDevoluciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevoluciones)).EndInit();
            this.panFormaPago.ResumeLayout(false);
            this.panFormaPago.PerformLayout();
            this.panRelacionados.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvTickets;
        private System.Windows.Forms.Label lblIgnorados;
        private System.Windows.Forms.DataGridView dgvCfdisRelacionados;
        private System.Windows.Forms.GroupBox gbFrame;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panEmisor;
        private System.Windows.Forms.TextBox txtDireccionEmisor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRegimenFiscalEmisor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtRazonSocialEmisor;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtNombreComercialEmisor;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnEmisor;
        private System.Windows.Forms.Panel panReceptor;
        private System.Windows.Forms.TextBox txtDireccionReceptor;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtRegimenFiscalReceptor;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtRazonSocialReceptor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNombreComercialReceptor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnReceptor;
        private System.Windows.Forms.Panel panRecibos;
        private System.Windows.Forms.Button btnRecibos;
        private System.Windows.Forms.Panel panFormaPago;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.ComboBox cbFolio;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnFormaPago;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbUsoCfdi;
        private System.Windows.Forms.ComboBox cbMetodoPago;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panRelacionados;
        private System.Windows.Forms.Button btnRelacionados;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPeriodicidad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtImpuestos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtIva;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFacturados;
        private System.Windows.Forms.Label lblCancelados;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnTimbrar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDescuento;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnFacturaGlobalRel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnTipoRel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBorrarRel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnSeleccionarTodos;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnBuscarCortesZ;
        private System.Windows.Forms.Panel panDevoluciones;
        private System.Windows.Forms.DataGridView dgvDevoluciones;
        private System.Windows.Forms.Button btnDevoluciones;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtImpuestosDev;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtIvaDev;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSubtotalDev;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTotalDev;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnSeleccionarFormaPago;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionadoImg;
        private System.Windows.Forms.DataGridViewImageColumn dgvcFacturado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorteZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCompleta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoCambio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnitarioSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionadoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFacturadoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBanderaZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotalDevShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIvaDevShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestosDevShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalDevShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursalDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminalDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaPagoDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotalDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIvaDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestosDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCompletaDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTipoRelacion;
    }
}
