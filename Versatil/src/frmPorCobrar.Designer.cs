namespace Versatil
{
	partial class frmPorCobrar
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorCobrar));
			this.lblSaldoM2 = new System.Windows.Forms.Label();
			this.lblSaldoM1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblSM2 = new System.Windows.Forms.Label();
			this.lblSM1 = new System.Windows.Forms.Label();
			this.dgvPorCobrar = new System.Windows.Forms.DataGridView();
			this.dgvPorCobrarHistorial = new System.Windows.Forms.DataGridView();
			this.dgvcFechaHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcHoraHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTipoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCargoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAbonoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSaldoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFormaPagoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcComentariosHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecibidoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMonedaHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTipoCambioHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCajeroHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCobradorHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcComisionHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdPorCobrarHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTempHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtMarcados = new System.Windows.Forms.TextBox();
			this.pbBorrarMarcado = new System.Windows.Forms.PictureBox();
			this.pbCargarMarcado = new System.Windows.Forms.PictureBox();
			this.pbMarcar = new System.Windows.Forms.PictureBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtContador = new System.Windows.Forms.TextBox();
			this.pbSiguiente = new System.Windows.Forms.PictureBox();
			this.txtPaginacion = new System.Windows.Forms.TextBox();
			this.pbAnterior = new System.Windows.Forms.PictureBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblSMarcadoM2 = new System.Windows.Forms.Label();
			this.lblSMarcadoM1 = new System.Windows.Forms.Label();
			this.lblSaldoMarcadoM2 = new System.Windows.Forms.Label();
			this.lblSaldoMarcadoM1 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.lblSVencidoM2 = new System.Windows.Forms.Label();
			this.lblSVencidoM1 = new System.Windows.Forms.Label();
			this.lblSaldoVencidoM2 = new System.Windows.Forms.Label();
			this.lblSaldoVencidoM1 = new System.Windows.Forms.Label();
			this.panNuevo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnNuevo = new System.Windows.Forms.Button();
			this.panModificar = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnModificar = new System.Windows.Forms.Button();
			this.panBorrar = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnBorrar = new System.Windows.Forms.Button();
			this.panClientes = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.btnClientes = new System.Windows.Forms.Button();
			this.panAbonar = new System.Windows.Forms.Panel();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.btnAbonar = new System.Windows.Forms.Button();
			this.panAbonarCuenta = new System.Windows.Forms.Panel();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.btnAbonarCuenta = new System.Windows.Forms.Button();
			this.panCancelar = new System.Windows.Forms.Panel();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.panCargos = new System.Windows.Forms.Panel();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.btnCargos = new System.Windows.Forms.Button();
			this.panExportarHistorial = new System.Windows.Forms.Panel();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.btnExportarHistorial = new System.Windows.Forms.Button();
			this.panExportarRecibo = new System.Windows.Forms.Panel();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.btnExportarRecibo = new System.Windows.Forms.Button();
			this.panExportarFactura = new System.Windows.Forms.Panel();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.btnExportarFactura = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panMarcar = new System.Windows.Forms.Panel();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.btnMarcar = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpSaldo = new System.Windows.Forms.TabPage();
			this.tpHistorial = new System.Windows.Forms.TabPage();
			this.panModificarHis = new System.Windows.Forms.Panel();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.panBorrarHis = new System.Windows.Forms.Panel();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.btnBorrarHis = new System.Windows.Forms.Button();
			this.tpRecibo = new System.Windows.Forms.TabPage();
			this.tpFactura = new System.Windows.Forms.TabPage();
			this.btnDetalle = new System.Windows.Forms.Button();
			this.lblCuenta = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcOtro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTotalCargos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAbonos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDiasVencidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTerRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTerFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdOtro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucOtro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTerOtro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvDetalleRecibo = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.btnImprimirRecibo = new System.Windows.Forms.Button();
			this.dgvcRecDetStatusStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetClaveSat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRecDetImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrarHistorial)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbBorrarMarcado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCargarMarcado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMarcar)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.panNuevo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panModificar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panBorrar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panClientes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.panAbonar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.panAbonarCuenta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.panCancelar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.panCargos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			this.panExportarHistorial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			this.panExportarRecibo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			this.panExportarFactura.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.panMarcar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tpSaldo.SuspendLayout();
			this.tpHistorial.SuspendLayout();
			this.panModificarHis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			this.panBorrarHis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
			this.tpRecibo.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDetalleRecibo)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSaldoM2
			// 
			this.lblSaldoM2.AutoSize = true;
			this.lblSaldoM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoM2.Location = new System.Drawing.Point(6, 61);
			this.lblSaldoM2.Name = "lblSaldoM2";
			this.lblSaldoM2.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoM2.TabIndex = 118;
			this.lblSaldoM2.Text = "M2";
			// 
			// lblSaldoM1
			// 
			this.lblSaldoM1.AutoSize = true;
			this.lblSaldoM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoM1.Location = new System.Drawing.Point(6, 24);
			this.lblSaldoM1.Name = "lblSaldoM1";
			this.lblSaldoM1.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoM1.TabIndex = 116;
			this.lblSaldoM1.Text = "M1";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblSM2);
			this.groupBox1.Controls.Add(this.lblSM1);
			this.groupBox1.Controls.Add(this.lblSaldoM2);
			this.groupBox1.Controls.Add(this.lblSaldoM1);
			this.groupBox1.Location = new System.Drawing.Point(16, 22);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(300, 90);
			this.groupBox1.TabIndex = 52;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "SALDO";
			// 
			// lblSM2
			// 
			this.lblSM2.AutoSize = true;
			this.lblSM2.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSM2.ForeColor = System.Drawing.Color.Black;
			this.lblSM2.Location = new System.Drawing.Point(99, 55);
			this.lblSM2.Name = "lblSM2";
			this.lblSM2.Size = new System.Drawing.Size(50, 25);
			this.lblSM2.TabIndex = 115;
			this.lblSM2.Text = "0.00";
			// 
			// lblSM1
			// 
			this.lblSM1.AutoSize = true;
			this.lblSM1.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSM1.ForeColor = System.Drawing.Color.Black;
			this.lblSM1.Location = new System.Drawing.Point(99, 18);
			this.lblSM1.Name = "lblSM1";
			this.lblSM1.Size = new System.Drawing.Size(50, 25);
			this.lblSM1.TabIndex = 115;
			this.lblSM1.Text = "0.00";
			// 
			// dgvPorCobrar
			// 
			this.dgvPorCobrar.AllowUserToAddRows = false;
			this.dgvPorCobrar.AllowUserToDeleteRows = false;
			this.dgvPorCobrar.AllowUserToOrderColumns = true;
			this.dgvPorCobrar.AllowUserToResizeColumns = false;
			this.dgvPorCobrar.AllowUserToResizeRows = false;
			this.dgvPorCobrar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvPorCobrar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPorCobrar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPorCobrar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPorCobrar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcFolio,
            this.dgvcRecibo,
            this.dgvcFactura,
            this.dgvcOtro,
            this.dgvcFecha,
            this.dgvcTotalCargos,
            this.dgvcAbonos,
            this.dgvcSaldo,
            this.dgvcMoneda,
            this.dgvcFechaVencimiento,
            this.dgvcDiasVencidos,
            this.dgvcCliente,
            this.dgvcVendedor,
            this.dgvcVehiculo,
            this.dgvcHora,
            this.dgvcDocumento,
            this.dgvcIdRecibo,
            this.dgvcIdSucRecibo,
            this.dgvcIdTerRecibo,
            this.dgvcIdFactura,
            this.dgvcIdSucFactura,
            this.dgvcIdTerFactura,
            this.dgvcIdOtro,
            this.dgvcIdSucOtro,
            this.dgvcIdTerOtro,
            this.dgvcIdVehiculo,
            this.dgvcSeleccionInt});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPorCobrar.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPorCobrar.Location = new System.Drawing.Point(12, 169);
			this.dgvPorCobrar.MultiSelect = false;
			this.dgvPorCobrar.Name = "dgvPorCobrar";
			this.dgvPorCobrar.ReadOnly = true;
			this.dgvPorCobrar.RowHeadersVisible = false;
			this.dgvPorCobrar.RowHeadersWidth = 82;
			this.dgvPorCobrar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPorCobrar.Size = new System.Drawing.Size(960, 442);
			this.dgvPorCobrar.TabIndex = 5;
			this.dgvPorCobrar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPorCobrar_RowEnter);
			this.dgvPorCobrar.DoubleClick += new System.EventHandler(this.dgvPorCobrar_DoubleClick);
			this.dgvPorCobrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPorCobrar_KeyDown);
			// 
			// dgvPorCobrarHistorial
			// 
			this.dgvPorCobrarHistorial.AllowUserToAddRows = false;
			this.dgvPorCobrarHistorial.AllowUserToDeleteRows = false;
			this.dgvPorCobrarHistorial.AllowUserToResizeColumns = false;
			this.dgvPorCobrarHistorial.AllowUserToResizeRows = false;
			this.dgvPorCobrarHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvPorCobrarHistorial.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPorCobrarHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvPorCobrarHistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPorCobrarHistorial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFechaHis,
            this.dgvcHoraHis,
            this.dgvcTipoHis,
            this.dgvcCargoHis,
            this.dgvcAbonoHis,
            this.dgvcSaldoHis,
            this.dgvcFormaPagoHis,
            this.dgvcComentariosHis,
            this.dgvcRecibidoHis,
            this.dgvcMonedaHis,
            this.dgvcTipoCambioHis,
            this.dgvcCajeroHis,
            this.dgvcCobradorHis,
            this.dgvcComisionHis,
            this.dgvcIdPorCobrarHis,
            this.dgvcIdTempHis});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPorCobrarHistorial.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPorCobrarHistorial.Location = new System.Drawing.Point(140, 16);
			this.dgvPorCobrarHistorial.MultiSelect = false;
			this.dgvPorCobrarHistorial.Name = "dgvPorCobrarHistorial";
			this.dgvPorCobrarHistorial.ReadOnly = true;
			this.dgvPorCobrarHistorial.RowHeadersVisible = false;
			this.dgvPorCobrarHistorial.RowHeadersWidth = 82;
			this.dgvPorCobrarHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPorCobrarHistorial.Size = new System.Drawing.Size(797, 173);
			this.dgvPorCobrarHistorial.TabIndex = 6;
			this.dgvPorCobrarHistorial.TabStop = false;
			this.dgvPorCobrarHistorial.DoubleClick += new System.EventHandler(this.dgvPorCobrarHistorial_DoubleClick);
			this.dgvPorCobrarHistorial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPorCobrarHistorial_KeyDown);
			// 
			// dgvcFechaHis
			// 
			this.dgvcFechaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcFechaHis.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcFechaHis.HeaderText = "FECHA";
			this.dgvcFechaHis.MinimumWidth = 10;
			this.dgvcFechaHis.Name = "dgvcFechaHis";
			this.dgvcFechaHis.ReadOnly = true;
			this.dgvcFechaHis.Width = 75;
			// 
			// dgvcHoraHis
			// 
			this.dgvcHoraHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcHoraHis.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcHoraHis.HeaderText = "HORA";
			this.dgvcHoraHis.MinimumWidth = 10;
			this.dgvcHoraHis.Name = "dgvcHoraHis";
			this.dgvcHoraHis.ReadOnly = true;
			this.dgvcHoraHis.Width = 72;
			// 
			// dgvcTipoHis
			// 
			this.dgvcTipoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcTipoHis.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcTipoHis.HeaderText = "TIPO";
			this.dgvcTipoHis.MinimumWidth = 10;
			this.dgvcTipoHis.Name = "dgvcTipoHis";
			this.dgvcTipoHis.ReadOnly = true;
			this.dgvcTipoHis.Width = 64;
			// 
			// dgvcCargoHis
			// 
			this.dgvcCargoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcCargoHis.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcCargoHis.HeaderText = "CARGO";
			this.dgvcCargoHis.MinimumWidth = 10;
			this.dgvcCargoHis.Name = "dgvcCargoHis";
			this.dgvcCargoHis.ReadOnly = true;
			this.dgvcCargoHis.Width = 80;
			// 
			// dgvcAbonoHis
			// 
			this.dgvcAbonoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcAbonoHis.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcAbonoHis.HeaderText = "ABONO";
			this.dgvcAbonoHis.MinimumWidth = 10;
			this.dgvcAbonoHis.Name = "dgvcAbonoHis";
			this.dgvcAbonoHis.ReadOnly = true;
			this.dgvcAbonoHis.Width = 82;
			// 
			// dgvcSaldoHis
			// 
			this.dgvcSaldoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcSaldoHis.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcSaldoHis.HeaderText = "SALDO";
			this.dgvcSaldoHis.MinimumWidth = 10;
			this.dgvcSaldoHis.Name = "dgvcSaldoHis";
			this.dgvcSaldoHis.ReadOnly = true;
			this.dgvcSaldoHis.Width = 77;
			// 
			// dgvcFormaPagoHis
			// 
			this.dgvcFormaPagoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFormaPagoHis.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcFormaPagoHis.HeaderText = "FORMA";
			this.dgvcFormaPagoHis.MinimumWidth = 10;
			this.dgvcFormaPagoHis.Name = "dgvcFormaPagoHis";
			this.dgvcFormaPagoHis.ReadOnly = true;
			this.dgvcFormaPagoHis.Width = 81;
			// 
			// dgvcComentariosHis
			// 
			this.dgvcComentariosHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcComentariosHis.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcComentariosHis.HeaderText = "COMENTARIOS";
			this.dgvcComentariosHis.MinimumWidth = 10;
			this.dgvcComentariosHis.Name = "dgvcComentariosHis";
			this.dgvcComentariosHis.ReadOnly = true;
			this.dgvcComentariosHis.Width = 126;
			// 
			// dgvcRecibidoHis
			// 
			this.dgvcRecibidoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecibidoHis.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcRecibidoHis.HeaderText = "RECIBIDO";
			this.dgvcRecibidoHis.MinimumWidth = 10;
			this.dgvcRecibidoHis.Name = "dgvcRecibidoHis";
			this.dgvcRecibidoHis.ReadOnly = true;
			this.dgvcRecibidoHis.Width = 92;
			// 
			// dgvcMonedaHis
			// 
			this.dgvcMonedaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcMonedaHis.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcMonedaHis.HeaderText = "MONEDA";
			this.dgvcMonedaHis.MinimumWidth = 10;
			this.dgvcMonedaHis.Name = "dgvcMonedaHis";
			this.dgvcMonedaHis.ReadOnly = true;
			this.dgvcMonedaHis.Width = 93;
			// 
			// dgvcTipoCambioHis
			// 
			this.dgvcTipoCambioHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTipoCambioHis.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcTipoCambioHis.HeaderText = "TC";
			this.dgvcTipoCambioHis.MinimumWidth = 10;
			this.dgvcTipoCambioHis.Name = "dgvcTipoCambioHis";
			this.dgvcTipoCambioHis.ReadOnly = true;
			this.dgvcTipoCambioHis.Width = 51;
			// 
			// dgvcCajeroHis
			// 
			this.dgvcCajeroHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCajeroHis.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcCajeroHis.HeaderText = "CAJERO";
			this.dgvcCajeroHis.MinimumWidth = 10;
			this.dgvcCajeroHis.Name = "dgvcCajeroHis";
			this.dgvcCajeroHis.ReadOnly = true;
			this.dgvcCajeroHis.Width = 84;
			// 
			// dgvcCobradorHis
			// 
			this.dgvcCobradorHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCobradorHis.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcCobradorHis.HeaderText = "COBRADOR";
			this.dgvcCobradorHis.MinimumWidth = 10;
			this.dgvcCobradorHis.Name = "dgvcCobradorHis";
			this.dgvcCobradorHis.ReadOnly = true;
			this.dgvcCobradorHis.Width = 105;
			// 
			// dgvcComisionHis
			// 
			this.dgvcComisionHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcComisionHis.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcComisionHis.HeaderText = "COMISION";
			this.dgvcComisionHis.MinimumWidth = 10;
			this.dgvcComisionHis.Name = "dgvcComisionHis";
			this.dgvcComisionHis.ReadOnly = true;
			// 
			// dgvcIdPorCobrarHis
			// 
			this.dgvcIdPorCobrarHis.HeaderText = "id por cobrar";
			this.dgvcIdPorCobrarHis.MinimumWidth = 10;
			this.dgvcIdPorCobrarHis.Name = "dgvcIdPorCobrarHis";
			this.dgvcIdPorCobrarHis.ReadOnly = true;
			this.dgvcIdPorCobrarHis.Visible = false;
			this.dgvcIdPorCobrarHis.Width = 200;
			// 
			// dgvcIdTempHis
			// 
			this.dgvcIdTempHis.HeaderText = "id temp";
			this.dgvcIdTempHis.MinimumWidth = 10;
			this.dgvcIdTempHis.Name = "dgvcIdTempHis";
			this.dgvcIdTempHis.ReadOnly = true;
			this.dgvcIdTempHis.Visible = false;
			this.dgvcIdTempHis.Width = 200;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox3.Controls.Add(this.txtMarcados);
			this.groupBox3.Controls.Add(this.pbBorrarMarcado);
			this.groupBox3.Controls.Add(this.pbCargarMarcado);
			this.groupBox3.Controls.Add(this.pbMarcar);
			this.groupBox3.Location = new System.Drawing.Point(628, 118);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(300, 60);
			this.groupBox3.TabIndex = 119;
			this.groupBox3.TabStop = false;
			// 
			// txtMarcados
			// 
			this.txtMarcados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMarcados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMarcados.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtMarcados.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMarcados.ForeColor = System.Drawing.Color.Green;
			this.txtMarcados.Location = new System.Drawing.Point(120, 13);
			this.txtMarcados.Name = "txtMarcados";
			this.txtMarcados.Size = new System.Drawing.Size(174, 39);
			this.txtMarcados.TabIndex = 155;
			this.txtMarcados.TabStop = false;
			this.txtMarcados.Text = "0";
			this.txtMarcados.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pbBorrarMarcado
			// 
			this.pbBorrarMarcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbBorrarMarcado.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBorrarMarcado.ErrorImage = null;
			this.pbBorrarMarcado.Image = global::Versatil.Properties.Resources.borrartodo32;
			this.pbBorrarMarcado.InitialImage = null;
			this.pbBorrarMarcado.Location = new System.Drawing.Point(44, 19);
			this.pbBorrarMarcado.Name = "pbBorrarMarcado";
			this.pbBorrarMarcado.Size = new System.Drawing.Size(32, 32);
			this.pbBorrarMarcado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbBorrarMarcado.TabIndex = 156;
			this.pbBorrarMarcado.TabStop = false;
			this.pbBorrarMarcado.Click += new System.EventHandler(this.pbBorrarMarcado_Click);
			// 
			// pbCargarMarcado
			// 
			this.pbCargarMarcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCargarMarcado.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbCargarMarcado.ErrorImage = null;
			this.pbCargarMarcado.Image = global::Versatil.Properties.Resources.abajo32;
			this.pbCargarMarcado.InitialImage = null;
			this.pbCargarMarcado.Location = new System.Drawing.Point(82, 19);
			this.pbCargarMarcado.Name = "pbCargarMarcado";
			this.pbCargarMarcado.Size = new System.Drawing.Size(32, 32);
			this.pbCargarMarcado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbCargarMarcado.TabIndex = 155;
			this.pbCargarMarcado.TabStop = false;
			this.pbCargarMarcado.Click += new System.EventHandler(this.pbCargarMarcado_Click);
			// 
			// pbMarcar
			// 
			this.pbMarcar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMarcar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbMarcar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMarcar.ErrorImage = null;
			this.pbMarcar.InitialImage = null;
			this.pbMarcar.Location = new System.Drawing.Point(6, 19);
			this.pbMarcar.Name = "pbMarcar";
			this.pbMarcar.Size = new System.Drawing.Size(32, 32);
			this.pbMarcar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbMarcar.TabIndex = 151;
			this.pbMarcar.TabStop = false;
			this.pbMarcar.Click += new System.EventHandler(this.pbMarcar_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.txtContador);
			this.groupBox4.Controls.Add(this.pbSiguiente);
			this.groupBox4.Controls.Add(this.txtPaginacion);
			this.groupBox4.Controls.Add(this.pbAnterior);
			this.groupBox4.Location = new System.Drawing.Point(12, 103);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(960, 60);
			this.groupBox4.TabIndex = 153;
			this.groupBox4.TabStop = false;
			// 
			// txtContador
			// 
			this.txtContador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtContador.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtContador.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtContador.Location = new System.Drawing.Point(6, 16);
			this.txtContador.Name = "txtContador";
			this.txtContador.ReadOnly = true;
			this.txtContador.Size = new System.Drawing.Size(100, 33);
			this.txtContador.TabIndex = 158;
			this.txtContador.TabStop = false;
			this.txtContador.Text = "0 | 0";
			this.txtContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pbSiguiente
			// 
			this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSiguiente.ErrorImage = null;
			this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
			this.pbSiguiente.InitialImage = null;
			this.pbSiguiente.Location = new System.Drawing.Point(376, 16);
			this.pbSiguiente.Name = "pbSiguiente";
			this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
			this.pbSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbSiguiente.TabIndex = 157;
			this.pbSiguiente.TabStop = false;
			this.pbSiguiente.Click += new System.EventHandler(this.pbSiguiente_Click);
			// 
			// txtPaginacion
			// 
			this.txtPaginacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPaginacion.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtPaginacion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPaginacion.Location = new System.Drawing.Point(158, 16);
			this.txtPaginacion.Name = "txtPaginacion";
			this.txtPaginacion.ReadOnly = true;
			this.txtPaginacion.Size = new System.Drawing.Size(212, 33);
			this.txtPaginacion.TabIndex = 156;
			this.txtPaginacion.TabStop = false;
			this.txtPaginacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pbAnterior
			// 
			this.pbAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbAnterior.ErrorImage = null;
			this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
			this.pbAnterior.InitialImage = null;
			this.pbAnterior.Location = new System.Drawing.Point(120, 17);
			this.pbAnterior.Name = "pbAnterior";
			this.pbAnterior.Size = new System.Drawing.Size(32, 32);
			this.pbAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbAnterior.TabIndex = 155;
			this.pbAnterior.TabStop = false;
			this.pbAnterior.Click += new System.EventHandler(this.pbAnterior_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox7.Controls.Add(this.lblSMarcadoM2);
			this.groupBox7.Controls.Add(this.lblSMarcadoM1);
			this.groupBox7.Controls.Add(this.lblSaldoMarcadoM2);
			this.groupBox7.Controls.Add(this.lblSaldoMarcadoM1);
			this.groupBox7.Location = new System.Drawing.Point(628, 22);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(300, 90);
			this.groupBox7.TabIndex = 158;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "MARCADO";
			// 
			// lblSMarcadoM2
			// 
			this.lblSMarcadoM2.AutoSize = true;
			this.lblSMarcadoM2.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSMarcadoM2.ForeColor = System.Drawing.Color.Black;
			this.lblSMarcadoM2.Location = new System.Drawing.Point(92, 49);
			this.lblSMarcadoM2.Name = "lblSMarcadoM2";
			this.lblSMarcadoM2.Size = new System.Drawing.Size(50, 25);
			this.lblSMarcadoM2.TabIndex = 115;
			this.lblSMarcadoM2.Text = "0.00";
			// 
			// lblSMarcadoM1
			// 
			this.lblSMarcadoM1.AutoSize = true;
			this.lblSMarcadoM1.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSMarcadoM1.ForeColor = System.Drawing.Color.Black;
			this.lblSMarcadoM1.Location = new System.Drawing.Point(92, 16);
			this.lblSMarcadoM1.Name = "lblSMarcadoM1";
			this.lblSMarcadoM1.Size = new System.Drawing.Size(50, 25);
			this.lblSMarcadoM1.TabIndex = 115;
			this.lblSMarcadoM1.Text = "0.00";
			// 
			// lblSaldoMarcadoM2
			// 
			this.lblSaldoMarcadoM2.AutoSize = true;
			this.lblSaldoMarcadoM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoMarcadoM2.Location = new System.Drawing.Point(6, 55);
			this.lblSaldoMarcadoM2.Name = "lblSaldoMarcadoM2";
			this.lblSaldoMarcadoM2.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoMarcadoM2.TabIndex = 122;
			this.lblSaldoMarcadoM2.Text = "M2";
			// 
			// lblSaldoMarcadoM1
			// 
			this.lblSaldoMarcadoM1.AutoSize = true;
			this.lblSaldoMarcadoM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoMarcadoM1.Location = new System.Drawing.Point(6, 22);
			this.lblSaldoMarcadoM1.Name = "lblSaldoMarcadoM1";
			this.lblSaldoMarcadoM1.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoMarcadoM1.TabIndex = 120;
			this.lblSaldoMarcadoM1.Text = "M1";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.lblSVencidoM2);
			this.groupBox8.Controls.Add(this.lblSVencidoM1);
			this.groupBox8.Controls.Add(this.lblSaldoVencidoM2);
			this.groupBox8.Controls.Add(this.lblSaldoVencidoM1);
			this.groupBox8.Location = new System.Drawing.Point(322, 22);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(300, 90);
			this.groupBox8.TabIndex = 159;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "VENCIDO";
			// 
			// lblSVencidoM2
			// 
			this.lblSVencidoM2.AutoSize = true;
			this.lblSVencidoM2.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSVencidoM2.ForeColor = System.Drawing.Color.DarkRed;
			this.lblSVencidoM2.Location = new System.Drawing.Point(92, 55);
			this.lblSVencidoM2.Name = "lblSVencidoM2";
			this.lblSVencidoM2.Size = new System.Drawing.Size(50, 25);
			this.lblSVencidoM2.TabIndex = 115;
			this.lblSVencidoM2.Text = "0.00";
			// 
			// lblSVencidoM1
			// 
			this.lblSVencidoM1.AutoSize = true;
			this.lblSVencidoM1.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lblSVencidoM1.ForeColor = System.Drawing.Color.DarkRed;
			this.lblSVencidoM1.Location = new System.Drawing.Point(92, 18);
			this.lblSVencidoM1.Name = "lblSVencidoM1";
			this.lblSVencidoM1.Size = new System.Drawing.Size(50, 25);
			this.lblSVencidoM1.TabIndex = 115;
			this.lblSVencidoM1.Text = "0.00";
			// 
			// lblSaldoVencidoM2
			// 
			this.lblSaldoVencidoM2.AutoSize = true;
			this.lblSaldoVencidoM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoVencidoM2.Location = new System.Drawing.Point(6, 61);
			this.lblSaldoVencidoM2.Name = "lblSaldoVencidoM2";
			this.lblSaldoVencidoM2.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoVencidoM2.TabIndex = 118;
			this.lblSaldoVencidoM2.Text = "M2";
			// 
			// lblSaldoVencidoM1
			// 
			this.lblSaldoVencidoM1.AutoSize = true;
			this.lblSaldoVencidoM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaldoVencidoM1.Location = new System.Drawing.Point(6, 24);
			this.lblSaldoVencidoM1.Name = "lblSaldoVencidoM1";
			this.lblSaldoVencidoM1.Size = new System.Drawing.Size(23, 13);
			this.lblSaldoVencidoM1.TabIndex = 116;
			this.lblSaldoVencidoM1.Text = "M1";
			// 
			// panNuevo
			// 
			this.panNuevo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panNuevo.Controls.Add(this.pictureBox1);
			this.panNuevo.Controls.Add(this.btnNuevo);
			this.panNuevo.ForeColor = System.Drawing.Color.Gray;
			this.panNuevo.Location = new System.Drawing.Point(3, 3);
			this.panNuevo.Name = "panNuevo";
			this.panNuevo.Size = new System.Drawing.Size(130, 40);
			this.panNuevo.TabIndex = 341;
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::Versatil.Properties.Resources.nuevo32;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 338;
			this.pictureBox1.TabStop = false;
			// 
			// btnNuevo
			// 
			this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNuevo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnNuevo.FlatAppearance.BorderSize = 0;
			this.btnNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNuevo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNuevo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNuevo.Location = new System.Drawing.Point(40, 0);
			this.btnNuevo.Name = "btnNuevo";
			this.btnNuevo.Size = new System.Drawing.Size(90, 40);
			this.btnNuevo.TabIndex = 338;
			this.btnNuevo.Text = "NUEVO";
			this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNuevo.UseVisualStyleBackColor = true;
			this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
			// 
			// panModificar
			// 
			this.panModificar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panModificar.Controls.Add(this.pictureBox2);
			this.panModificar.Controls.Add(this.btnModificar);
			this.panModificar.ForeColor = System.Drawing.Color.Gray;
			this.panModificar.Location = new System.Drawing.Point(139, 3);
			this.panModificar.Name = "panModificar";
			this.panModificar.Size = new System.Drawing.Size(130, 40);
			this.panModificar.TabIndex = 342;
			// 
			// pictureBox2
			// 
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = global::Versatil.Properties.Resources.modificar32;
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(40, 40);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 338;
			this.pictureBox2.TabStop = false;
			// 
			// btnModificar
			// 
			this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModificar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnModificar.FlatAppearance.BorderSize = 0;
			this.btnModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModificar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModificar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModificar.Location = new System.Drawing.Point(40, 0);
			this.btnModificar.Name = "btnModificar";
			this.btnModificar.Size = new System.Drawing.Size(90, 40);
			this.btnModificar.TabIndex = 338;
			this.btnModificar.Text = "MODIFICAR";
			this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModificar.UseVisualStyleBackColor = true;
			this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
			// 
			// panBorrar
			// 
			this.panBorrar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panBorrar.Controls.Add(this.pictureBox3);
			this.panBorrar.Controls.Add(this.btnBorrar);
			this.panBorrar.ForeColor = System.Drawing.Color.Gray;
			this.panBorrar.Location = new System.Drawing.Point(275, 3);
			this.panBorrar.Name = "panBorrar";
			this.panBorrar.Size = new System.Drawing.Size(130, 40);
			this.panBorrar.TabIndex = 343;
			// 
			// pictureBox3
			// 
			this.pictureBox3.ErrorImage = null;
			this.pictureBox3.Image = global::Versatil.Properties.Resources.borrar32;
			this.pictureBox3.InitialImage = null;
			this.pictureBox3.Location = new System.Drawing.Point(0, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(40, 40);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 338;
			this.pictureBox3.TabStop = false;
			// 
			// btnBorrar
			// 
			this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnBorrar.FlatAppearance.BorderSize = 0;
			this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBorrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrar.Location = new System.Drawing.Point(40, 0);
			this.btnBorrar.Name = "btnBorrar";
			this.btnBorrar.Size = new System.Drawing.Size(90, 40);
			this.btnBorrar.TabIndex = 338;
			this.btnBorrar.Text = "BORRAR";
			this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrar.UseVisualStyleBackColor = true;
			this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
			// 
			// panClientes
			// 
			this.panClientes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panClientes.Controls.Add(this.pictureBox4);
			this.panClientes.Controls.Add(this.btnClientes);
			this.panClientes.ForeColor = System.Drawing.Color.Gray;
			this.panClientes.Location = new System.Drawing.Point(411, 3);
			this.panClientes.Name = "panClientes";
			this.panClientes.Size = new System.Drawing.Size(130, 40);
			this.panClientes.TabIndex = 344;
			// 
			// pictureBox4
			// 
			this.pictureBox4.ErrorImage = null;
			this.pictureBox4.Image = global::Versatil.Properties.Resources.cliente32;
			this.pictureBox4.InitialImage = null;
			this.pictureBox4.Location = new System.Drawing.Point(0, 0);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(40, 40);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 338;
			this.pictureBox4.TabStop = false;
			// 
			// btnClientes
			// 
			this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnClientes.FlatAppearance.BorderSize = 0;
			this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClientes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClientes.Location = new System.Drawing.Point(40, 0);
			this.btnClientes.Name = "btnClientes";
			this.btnClientes.Size = new System.Drawing.Size(90, 40);
			this.btnClientes.TabIndex = 338;
			this.btnClientes.Text = "CLIENTES";
			this.btnClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClientes.UseVisualStyleBackColor = true;
			this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
			// 
			// panAbonar
			// 
			this.panAbonar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAbonar.Controls.Add(this.pictureBox5);
			this.panAbonar.Controls.Add(this.btnAbonar);
			this.panAbonar.ForeColor = System.Drawing.Color.Gray;
			this.panAbonar.Location = new System.Drawing.Point(547, 3);
			this.panAbonar.Name = "panAbonar";
			this.panAbonar.Size = new System.Drawing.Size(130, 40);
			this.panAbonar.TabIndex = 345;
			// 
			// pictureBox5
			// 
			this.pictureBox5.ErrorImage = null;
			this.pictureBox5.Image = global::Versatil.Properties.Resources.cobrar32;
			this.pictureBox5.InitialImage = null;
			this.pictureBox5.Location = new System.Drawing.Point(0, 0);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(40, 40);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 338;
			this.pictureBox5.TabStop = false;
			// 
			// btnAbonar
			// 
			this.btnAbonar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAbonar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAbonar.FlatAppearance.BorderSize = 0;
			this.btnAbonar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAbonar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbonar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnAbonar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAbonar.Location = new System.Drawing.Point(40, 0);
			this.btnAbonar.Name = "btnAbonar";
			this.btnAbonar.Size = new System.Drawing.Size(90, 40);
			this.btnAbonar.TabIndex = 338;
			this.btnAbonar.Text = "ABONAR";
			this.btnAbonar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAbonar.UseVisualStyleBackColor = true;
			this.btnAbonar.Click += new System.EventHandler(this.btnAbonar_Click);
			// 
			// panAbonarCuenta
			// 
			this.panAbonarCuenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAbonarCuenta.Controls.Add(this.pictureBox6);
			this.panAbonarCuenta.Controls.Add(this.btnAbonarCuenta);
			this.panAbonarCuenta.ForeColor = System.Drawing.Color.Gray;
			this.panAbonarCuenta.Location = new System.Drawing.Point(683, 3);
			this.panAbonarCuenta.Name = "panAbonarCuenta";
			this.panAbonarCuenta.Size = new System.Drawing.Size(130, 40);
			this.panAbonarCuenta.TabIndex = 346;
			// 
			// pictureBox6
			// 
			this.pictureBox6.ErrorImage = null;
			this.pictureBox6.Image = global::Versatil.Properties.Resources.abonaracuenta32;
			this.pictureBox6.InitialImage = null;
			this.pictureBox6.Location = new System.Drawing.Point(0, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(40, 40);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox6.TabIndex = 338;
			this.pictureBox6.TabStop = false;
			// 
			// btnAbonarCuenta
			// 
			this.btnAbonarCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAbonarCuenta.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnAbonarCuenta.FlatAppearance.BorderSize = 0;
			this.btnAbonarCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAbonarCuenta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbonarCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnAbonarCuenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAbonarCuenta.Location = new System.Drawing.Point(40, 0);
			this.btnAbonarCuenta.Name = "btnAbonarCuenta";
			this.btnAbonarCuenta.Size = new System.Drawing.Size(90, 40);
			this.btnAbonarCuenta.TabIndex = 338;
			this.btnAbonarCuenta.Text = "ABONAR CUENTA";
			this.btnAbonarCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAbonarCuenta.UseVisualStyleBackColor = true;
			this.btnAbonarCuenta.Click += new System.EventHandler(this.btnAbonarCuenta_Click);
			// 
			// panCancelar
			// 
			this.panCancelar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panCancelar.Controls.Add(this.pictureBox7);
			this.panCancelar.Controls.Add(this.btnCancelar);
			this.panCancelar.ForeColor = System.Drawing.Color.Gray;
			this.panCancelar.Location = new System.Drawing.Point(819, 3);
			this.panCancelar.Name = "panCancelar";
			this.panCancelar.Size = new System.Drawing.Size(130, 40);
			this.panCancelar.TabIndex = 347;
			// 
			// pictureBox7
			// 
			this.pictureBox7.ErrorImage = null;
			this.pictureBox7.Image = global::Versatil.Properties.Resources.canceladas32;
			this.pictureBox7.InitialImage = null;
			this.pictureBox7.Location = new System.Drawing.Point(0, 0);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(40, 40);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox7.TabIndex = 338;
			this.pictureBox7.TabStop = false;
			// 
			// btnCancelar
			// 
			this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCancelar.FlatAppearance.BorderSize = 0;
			this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelar.Location = new System.Drawing.Point(40, 0);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(90, 40);
			this.btnCancelar.TabIndex = 338;
			this.btnCancelar.Text = "CANCELAR";
			this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// panCargos
			// 
			this.panCargos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panCargos.Controls.Add(this.pictureBox8);
			this.panCargos.Controls.Add(this.btnCargos);
			this.panCargos.ForeColor = System.Drawing.Color.Gray;
			this.panCargos.Location = new System.Drawing.Point(3, 49);
			this.panCargos.Name = "panCargos";
			this.panCargos.Size = new System.Drawing.Size(130, 40);
			this.panCargos.TabIndex = 348;
			// 
			// pictureBox8
			// 
			this.pictureBox8.ErrorImage = null;
			this.pictureBox8.Image = global::Versatil.Properties.Resources.cargosextra32;
			this.pictureBox8.InitialImage = null;
			this.pictureBox8.Location = new System.Drawing.Point(0, 0);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(40, 40);
			this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox8.TabIndex = 338;
			this.pictureBox8.TabStop = false;
			// 
			// btnCargos
			// 
			this.btnCargos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCargos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCargos.FlatAppearance.BorderSize = 0;
			this.btnCargos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCargos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCargos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnCargos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCargos.Location = new System.Drawing.Point(40, 0);
			this.btnCargos.Name = "btnCargos";
			this.btnCargos.Size = new System.Drawing.Size(90, 40);
			this.btnCargos.TabIndex = 338;
			this.btnCargos.Text = "CARGOS";
			this.btnCargos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCargos.UseVisualStyleBackColor = true;
			this.btnCargos.Click += new System.EventHandler(this.btnCargos_Click);
			// 
			// panExportarHistorial
			// 
			this.panExportarHistorial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panExportarHistorial.Controls.Add(this.pictureBox9);
			this.panExportarHistorial.Controls.Add(this.btnExportarHistorial);
			this.panExportarHistorial.ForeColor = System.Drawing.Color.Gray;
			this.panExportarHistorial.Location = new System.Drawing.Point(139, 49);
			this.panExportarHistorial.Name = "panExportarHistorial";
			this.panExportarHistorial.Size = new System.Drawing.Size(130, 40);
			this.panExportarHistorial.TabIndex = 349;
			// 
			// pictureBox9
			// 
			this.pictureBox9.ErrorImage = null;
			this.pictureBox9.Image = global::Versatil.Properties.Resources.exportar32;
			this.pictureBox9.InitialImage = null;
			this.pictureBox9.Location = new System.Drawing.Point(0, 0);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(40, 40);
			this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox9.TabIndex = 338;
			this.pictureBox9.TabStop = false;
			// 
			// btnExportarHistorial
			// 
			this.btnExportarHistorial.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExportarHistorial.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnExportarHistorial.FlatAppearance.BorderSize = 0;
			this.btnExportarHistorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExportarHistorial.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExportarHistorial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnExportarHistorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarHistorial.Location = new System.Drawing.Point(40, 0);
			this.btnExportarHistorial.Name = "btnExportarHistorial";
			this.btnExportarHistorial.Size = new System.Drawing.Size(90, 40);
			this.btnExportarHistorial.TabIndex = 338;
			this.btnExportarHistorial.Text = "EXPORTAR HISTORIAL";
			this.btnExportarHistorial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarHistorial.UseVisualStyleBackColor = true;
			this.btnExportarHistorial.Click += new System.EventHandler(this.btnExportarHistorial_Click);
			// 
			// panExportarRecibo
			// 
			this.panExportarRecibo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panExportarRecibo.Controls.Add(this.pictureBox10);
			this.panExportarRecibo.Controls.Add(this.btnExportarRecibo);
			this.panExportarRecibo.ForeColor = System.Drawing.Color.Gray;
			this.panExportarRecibo.Location = new System.Drawing.Point(275, 49);
			this.panExportarRecibo.Name = "panExportarRecibo";
			this.panExportarRecibo.Size = new System.Drawing.Size(130, 40);
			this.panExportarRecibo.TabIndex = 350;
			// 
			// pictureBox10
			// 
			this.pictureBox10.ErrorImage = null;
			this.pictureBox10.Image = global::Versatil.Properties.Resources.tickets32;
			this.pictureBox10.InitialImage = null;
			this.pictureBox10.Location = new System.Drawing.Point(0, 0);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(40, 40);
			this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox10.TabIndex = 338;
			this.pictureBox10.TabStop = false;
			// 
			// btnExportarRecibo
			// 
			this.btnExportarRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExportarRecibo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnExportarRecibo.FlatAppearance.BorderSize = 0;
			this.btnExportarRecibo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExportarRecibo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExportarRecibo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnExportarRecibo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarRecibo.Location = new System.Drawing.Point(40, 0);
			this.btnExportarRecibo.Name = "btnExportarRecibo";
			this.btnExportarRecibo.Size = new System.Drawing.Size(90, 40);
			this.btnExportarRecibo.TabIndex = 338;
			this.btnExportarRecibo.Text = "EXPORTAR RECIBO";
			this.btnExportarRecibo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarRecibo.UseVisualStyleBackColor = true;
			this.btnExportarRecibo.Click += new System.EventHandler(this.btnExportarRecibo_Click);
			// 
			// panExportarFactura
			// 
			this.panExportarFactura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panExportarFactura.Controls.Add(this.pictureBox11);
			this.panExportarFactura.Controls.Add(this.btnExportarFactura);
			this.panExportarFactura.ForeColor = System.Drawing.Color.Gray;
			this.panExportarFactura.Location = new System.Drawing.Point(411, 49);
			this.panExportarFactura.Name = "panExportarFactura";
			this.panExportarFactura.Size = new System.Drawing.Size(130, 40);
			this.panExportarFactura.TabIndex = 351;
			// 
			// pictureBox11
			// 
			this.pictureBox11.ErrorImage = null;
			this.pictureBox11.Image = global::Versatil.Properties.Resources.qrf32;
			this.pictureBox11.InitialImage = null;
			this.pictureBox11.Location = new System.Drawing.Point(0, 0);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(40, 40);
			this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox11.TabIndex = 338;
			this.pictureBox11.TabStop = false;
			// 
			// btnExportarFactura
			// 
			this.btnExportarFactura.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExportarFactura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnExportarFactura.FlatAppearance.BorderSize = 0;
			this.btnExportarFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExportarFactura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExportarFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnExportarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarFactura.Location = new System.Drawing.Point(40, 0);
			this.btnExportarFactura.Name = "btnExportarFactura";
			this.btnExportarFactura.Size = new System.Drawing.Size(90, 40);
			this.btnExportarFactura.TabIndex = 338;
			this.btnExportarFactura.Text = "EXPORTAR FACTURA";
			this.btnExportarFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExportarFactura.UseVisualStyleBackColor = true;
			this.btnExportarFactura.Click += new System.EventHandler(this.btnExportarFactura_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.Controls.Add(this.panNuevo);
			this.flowLayoutPanel1.Controls.Add(this.panModificar);
			this.flowLayoutPanel1.Controls.Add(this.panBorrar);
			this.flowLayoutPanel1.Controls.Add(this.panClientes);
			this.flowLayoutPanel1.Controls.Add(this.panAbonar);
			this.flowLayoutPanel1.Controls.Add(this.panAbonarCuenta);
			this.flowLayoutPanel1.Controls.Add(this.panCancelar);
			this.flowLayoutPanel1.Controls.Add(this.panCargos);
			this.flowLayoutPanel1.Controls.Add(this.panExportarHistorial);
			this.flowLayoutPanel1.Controls.Add(this.panExportarRecibo);
			this.flowLayoutPanel1.Controls.Add(this.panExportarFactura);
			this.flowLayoutPanel1.Controls.Add(this.panMarcar);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(960, 92);
			this.flowLayoutPanel1.TabIndex = 352;
			// 
			// panMarcar
			// 
			this.panMarcar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panMarcar.Controls.Add(this.pictureBox12);
			this.panMarcar.Controls.Add(this.btnMarcar);
			this.panMarcar.ForeColor = System.Drawing.Color.Gray;
			this.panMarcar.Location = new System.Drawing.Point(547, 49);
			this.panMarcar.Name = "panMarcar";
			this.panMarcar.Size = new System.Drawing.Size(130, 40);
			this.panMarcar.TabIndex = 353;
			// 
			// pictureBox12
			// 
			this.pictureBox12.ErrorImage = null;
			this.pictureBox12.Image = global::Versatil.Properties.Resources.check32;
			this.pictureBox12.InitialImage = null;
			this.pictureBox12.Location = new System.Drawing.Point(0, 0);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(40, 40);
			this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox12.TabIndex = 338;
			this.pictureBox12.TabStop = false;
			// 
			// btnMarcar
			// 
			this.btnMarcar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMarcar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnMarcar.FlatAppearance.BorderSize = 0;
			this.btnMarcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMarcar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMarcar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnMarcar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMarcar.Location = new System.Drawing.Point(40, 0);
			this.btnMarcar.Name = "btnMarcar";
			this.btnMarcar.Size = new System.Drawing.Size(90, 40);
			this.btnMarcar.TabIndex = 338;
			this.btnMarcar.Text = "MARCAR";
			this.btnMarcar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMarcar.UseVisualStyleBackColor = true;
			this.btnMarcar.Click += new System.EventHandler(this.btnMarcar_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tpSaldo);
			this.tabControl1.Controls.Add(this.tpHistorial);
			this.tabControl1.Controls.Add(this.tpRecibo);
			this.tabControl1.Controls.Add(this.tpFactura);
			this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(6, 19);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(948, 225);
			this.tabControl1.TabIndex = 353;
			// 
			// tpSaldo
			// 
			this.tpSaldo.Controls.Add(this.groupBox1);
			this.tpSaldo.Controls.Add(this.groupBox8);
			this.tpSaldo.Controls.Add(this.groupBox7);
			this.tpSaldo.Controls.Add(this.groupBox3);
			this.tpSaldo.Location = new System.Drawing.Point(4, 29);
			this.tpSaldo.Name = "tpSaldo";
			this.tpSaldo.Padding = new System.Windows.Forms.Padding(3);
			this.tpSaldo.Size = new System.Drawing.Size(940, 192);
			this.tpSaldo.TabIndex = 0;
			this.tpSaldo.Text = "SALDO";
			this.tpSaldo.UseVisualStyleBackColor = true;
			// 
			// tpHistorial
			// 
			this.tpHistorial.Controls.Add(this.panModificarHis);
			this.tpHistorial.Controls.Add(this.panBorrarHis);
			this.tpHistorial.Controls.Add(this.dgvPorCobrarHistorial);
			this.tpHistorial.Location = new System.Drawing.Point(4, 29);
			this.tpHistorial.Name = "tpHistorial";
			this.tpHistorial.Size = new System.Drawing.Size(940, 192);
			this.tpHistorial.TabIndex = 3;
			this.tpHistorial.Text = "HISTORIAL";
			this.tpHistorial.UseVisualStyleBackColor = true;
			// 
			// panModificarHis
			// 
			this.panModificarHis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panModificarHis.Controls.Add(this.pictureBox13);
			this.panModificarHis.Controls.Add(this.button1);
			this.panModificarHis.ForeColor = System.Drawing.Color.Gray;
			this.panModificarHis.Location = new System.Drawing.Point(4, 63);
			this.panModificarHis.Name = "panModificarHis";
			this.panModificarHis.Size = new System.Drawing.Size(130, 40);
			this.panModificarHis.TabIndex = 344;
			this.panModificarHis.Visible = false;
			// 
			// pictureBox13
			// 
			this.pictureBox13.ErrorImage = null;
			this.pictureBox13.Image = global::Versatil.Properties.Resources.modificar32;
			this.pictureBox13.InitialImage = null;
			this.pictureBox13.Location = new System.Drawing.Point(0, 0);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(40, 40);
			this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox13.TabIndex = 338;
			this.pictureBox13.TabStop = false;
			// 
			// button1
			// 
			this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(40, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 40);
			this.button1.TabIndex = 338;
			this.button1.Text = "MODIFICAR";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// panBorrarHis
			// 
			this.panBorrarHis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panBorrarHis.Controls.Add(this.pictureBox14);
			this.panBorrarHis.Controls.Add(this.btnBorrarHis);
			this.panBorrarHis.ForeColor = System.Drawing.Color.Gray;
			this.panBorrarHis.Location = new System.Drawing.Point(4, 16);
			this.panBorrarHis.Name = "panBorrarHis";
			this.panBorrarHis.Size = new System.Drawing.Size(130, 40);
			this.panBorrarHis.TabIndex = 345;
			// 
			// pictureBox14
			// 
			this.pictureBox14.ErrorImage = null;
			this.pictureBox14.Image = global::Versatil.Properties.Resources.borrar32;
			this.pictureBox14.InitialImage = null;
			this.pictureBox14.Location = new System.Drawing.Point(0, 0);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(40, 40);
			this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox14.TabIndex = 338;
			this.pictureBox14.TabStop = false;
			// 
			// btnBorrarHis
			// 
			this.btnBorrarHis.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBorrarHis.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnBorrarHis.FlatAppearance.BorderSize = 0;
			this.btnBorrarHis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBorrarHis.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBorrarHis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnBorrarHis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrarHis.Location = new System.Drawing.Point(40, 0);
			this.btnBorrarHis.Name = "btnBorrarHis";
			this.btnBorrarHis.Size = new System.Drawing.Size(90, 40);
			this.btnBorrarHis.TabIndex = 338;
			this.btnBorrarHis.Text = "BORRAR";
			this.btnBorrarHis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrarHis.UseVisualStyleBackColor = true;
			this.btnBorrarHis.Click += new System.EventHandler(this.btnBorrarHis_Click);
			// 
			// tpRecibo
			// 
			this.tpRecibo.Controls.Add(this.panel1);
			this.tpRecibo.Controls.Add(this.dgvDetalleRecibo);
			this.tpRecibo.Location = new System.Drawing.Point(4, 29);
			this.tpRecibo.Name = "tpRecibo";
			this.tpRecibo.Padding = new System.Windows.Forms.Padding(3);
			this.tpRecibo.Size = new System.Drawing.Size(940, 192);
			this.tpRecibo.TabIndex = 1;
			this.tpRecibo.Text = "RECIBO";
			this.tpRecibo.UseVisualStyleBackColor = true;
			// 
			// tpFactura
			// 
			this.tpFactura.Location = new System.Drawing.Point(4, 29);
			this.tpFactura.Name = "tpFactura";
			this.tpFactura.Size = new System.Drawing.Size(940, 192);
			this.tpFactura.TabIndex = 2;
			this.tpFactura.Text = "FACTURA";
			this.tpFactura.UseVisualStyleBackColor = true;
			// 
			// btnDetalle
			// 
			this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
			this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDetalle.Location = new System.Drawing.Point(12, 617);
			this.btnDetalle.Name = "btnDetalle";
			this.btnDetalle.Size = new System.Drawing.Size(91, 32);
			this.btnDetalle.TabIndex = 355;
			this.btnDetalle.Text = "DETALLE";
			this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDetalle.UseVisualStyleBackColor = true;
			this.btnDetalle.Click += new System.EventHandler(this.btnDetalle_Click);
			// 
			// lblCuenta
			// 
			this.lblCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblCuenta.AutoEllipsis = true;
			this.lblCuenta.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCuenta.ForeColor = System.Drawing.Color.Green;
			this.lblCuenta.Location = new System.Drawing.Point(109, 621);
			this.lblCuenta.Name = "lblCuenta";
			this.lblCuenta.Size = new System.Drawing.Size(441, 25);
			this.lblCuenta.TabIndex = 354;
			this.lblCuenta.Text = "CUENTA";
			this.lblCuenta.UseMnemonic = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.tabControl1);
			this.groupBox2.Location = new System.Drawing.Point(12, 361);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(960, 250);
			this.groupBox2.TabIndex = 356;
			this.groupBox2.TabStop = false;
			// 
			// dgvcSeleccionImg
			// 
			this.dgvcSeleccionImg.HeaderText = "M";
			this.dgvcSeleccionImg.MinimumWidth = 10;
			this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
			this.dgvcSeleccionImg.ReadOnly = true;
			this.dgvcSeleccionImg.Width = 40;
			// 
			// dgvcFolio
			// 
			this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcFolio.HeaderText = "CUENTA";
			this.dgvcFolio.MinimumWidth = 10;
			this.dgvcFolio.Name = "dgvcFolio";
			this.dgvcFolio.ReadOnly = true;
			this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFolio.Width = 66;
			// 
			// dgvcRecibo
			// 
			this.dgvcRecibo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecibo.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcRecibo.HeaderText = "RECIBO";
			this.dgvcRecibo.MinimumWidth = 10;
			this.dgvcRecibo.Name = "dgvcRecibo";
			this.dgvcRecibo.ReadOnly = true;
			this.dgvcRecibo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecibo.Width = 61;
			// 
			// dgvcFactura
			// 
			this.dgvcFactura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFactura.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvcFactura.HeaderText = "FACTURA";
			this.dgvcFactura.MinimumWidth = 10;
			this.dgvcFactura.Name = "dgvcFactura";
			this.dgvcFactura.ReadOnly = true;
			this.dgvcFactura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFactura.Width = 71;
			// 
			// dgvcOtro
			// 
			this.dgvcOtro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcOtro.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvcOtro.HeaderText = "OTRO";
			this.dgvcOtro.MinimumWidth = 10;
			this.dgvcOtro.Name = "dgvcOtro";
			this.dgvcOtro.ReadOnly = true;
			this.dgvcOtro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcOtro.Width = 52;
			// 
			// dgvcFecha
			// 
			this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvcFecha.HeaderText = "FECHA";
			this.dgvcFecha.MinimumWidth = 10;
			this.dgvcFecha.Name = "dgvcFecha";
			this.dgvcFecha.ReadOnly = true;
			this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFecha.Width = 56;
			// 
			// dgvcTotalCargos
			// 
			this.dgvcTotalCargos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTotalCargos.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvcTotalCargos.HeaderText = "CARGOS";
			this.dgvcTotalCargos.MinimumWidth = 10;
			this.dgvcTotalCargos.Name = "dgvcTotalCargos";
			this.dgvcTotalCargos.ReadOnly = true;
			this.dgvcTotalCargos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcTotalCargos.Width = 68;
			// 
			// dgvcAbonos
			// 
			this.dgvcAbonos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcAbonos.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvcAbonos.HeaderText = "ABONOS";
			this.dgvcAbonos.MinimumWidth = 10;
			this.dgvcAbonos.Name = "dgvcAbonos";
			this.dgvcAbonos.ReadOnly = true;
			this.dgvcAbonos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcAbonos.Width = 70;
			// 
			// dgvcSaldo
			// 
			this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle26;
			this.dgvcSaldo.HeaderText = "SALDO";
			this.dgvcSaldo.MinimumWidth = 10;
			this.dgvcSaldo.Name = "dgvcSaldo";
			this.dgvcSaldo.ReadOnly = true;
			this.dgvcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSaldo.Width = 58;
			// 
			// dgvcMoneda
			// 
			this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle27;
			this.dgvcMoneda.HeaderText = "MONEDA";
			this.dgvcMoneda.MinimumWidth = 10;
			this.dgvcMoneda.Name = "dgvcMoneda";
			this.dgvcMoneda.ReadOnly = true;
			this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcMoneda.Width = 74;
			// 
			// dgvcFechaVencimiento
			// 
			this.dgvcFechaVencimiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle28;
			this.dgvcFechaVencimiento.HeaderText = "VENCIMIENTO";
			this.dgvcFechaVencimiento.MinimumWidth = 10;
			this.dgvcFechaVencimiento.Name = "dgvcFechaVencimiento";
			this.dgvcFechaVencimiento.ReadOnly = true;
			this.dgvcFechaVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFechaVencimiento.Width = 102;
			// 
			// dgvcDiasVencidos
			// 
			this.dgvcDiasVencidos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcDiasVencidos.DefaultCellStyle = dataGridViewCellStyle29;
			this.dgvcDiasVencidos.HeaderText = "DIAS";
			this.dgvcDiasVencidos.MinimumWidth = 10;
			this.dgvcDiasVencidos.Name = "dgvcDiasVencidos";
			this.dgvcDiasVencidos.ReadOnly = true;
			this.dgvcDiasVencidos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcDiasVencidos.Width = 45;
			// 
			// dgvcCliente
			// 
			this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCliente.DefaultCellStyle = dataGridViewCellStyle30;
			this.dgvcCliente.HeaderText = "CLIENTE";
			this.dgvcCliente.MinimumWidth = 10;
			this.dgvcCliente.Name = "dgvcCliente";
			this.dgvcCliente.ReadOnly = true;
			this.dgvcCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcCliente.Width = 66;
			// 
			// dgvcVendedor
			// 
			this.dgvcVendedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcVendedor.DefaultCellStyle = dataGridViewCellStyle31;
			this.dgvcVendedor.HeaderText = "VENDEDOR";
			this.dgvcVendedor.MinimumWidth = 10;
			this.dgvcVendedor.Name = "dgvcVendedor";
			this.dgvcVendedor.ReadOnly = true;
			this.dgvcVendedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcVendedor.Width = 86;
			// 
			// dgvcVehiculo
			// 
			this.dgvcVehiculo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcVehiculo.DefaultCellStyle = dataGridViewCellStyle32;
			this.dgvcVehiculo.HeaderText = "VEHICULO";
			this.dgvcVehiculo.MinimumWidth = 10;
			this.dgvcVehiculo.Name = "dgvcVehiculo";
			this.dgvcVehiculo.ReadOnly = true;
			this.dgvcVehiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcVehiculo.Width = 78;
			// 
			// dgvcHora
			// 
			this.dgvcHora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcHora.DefaultCellStyle = dataGridViewCellStyle33;
			this.dgvcHora.HeaderText = "HORA";
			this.dgvcHora.MinimumWidth = 10;
			this.dgvcHora.Name = "dgvcHora";
			this.dgvcHora.ReadOnly = true;
			this.dgvcHora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcHora.Width = 53;
			// 
			// dgvcDocumento
			// 
			this.dgvcDocumento.HeaderText = "documento";
			this.dgvcDocumento.MinimumWidth = 10;
			this.dgvcDocumento.Name = "dgvcDocumento";
			this.dgvcDocumento.ReadOnly = true;
			this.dgvcDocumento.Visible = false;
			this.dgvcDocumento.Width = 200;
			// 
			// dgvcIdRecibo
			// 
			this.dgvcIdRecibo.HeaderText = "id recibo";
			this.dgvcIdRecibo.MinimumWidth = 10;
			this.dgvcIdRecibo.Name = "dgvcIdRecibo";
			this.dgvcIdRecibo.ReadOnly = true;
			this.dgvcIdRecibo.Visible = false;
			this.dgvcIdRecibo.Width = 200;
			// 
			// dgvcIdSucRecibo
			// 
			this.dgvcIdSucRecibo.HeaderText = "id suc recibo";
			this.dgvcIdSucRecibo.MinimumWidth = 10;
			this.dgvcIdSucRecibo.Name = "dgvcIdSucRecibo";
			this.dgvcIdSucRecibo.ReadOnly = true;
			this.dgvcIdSucRecibo.Visible = false;
			this.dgvcIdSucRecibo.Width = 200;
			// 
			// dgvcIdTerRecibo
			// 
			this.dgvcIdTerRecibo.HeaderText = "id ter recibo";
			this.dgvcIdTerRecibo.Name = "dgvcIdTerRecibo";
			this.dgvcIdTerRecibo.ReadOnly = true;
			this.dgvcIdTerRecibo.Visible = false;
			// 
			// dgvcIdFactura
			// 
			this.dgvcIdFactura.HeaderText = "id factura";
			this.dgvcIdFactura.MinimumWidth = 10;
			this.dgvcIdFactura.Name = "dgvcIdFactura";
			this.dgvcIdFactura.ReadOnly = true;
			this.dgvcIdFactura.Visible = false;
			this.dgvcIdFactura.Width = 200;
			// 
			// dgvcIdSucFactura
			// 
			this.dgvcIdSucFactura.HeaderText = "id suc factura";
			this.dgvcIdSucFactura.Name = "dgvcIdSucFactura";
			this.dgvcIdSucFactura.ReadOnly = true;
			this.dgvcIdSucFactura.Visible = false;
			// 
			// dgvcIdTerFactura
			// 
			this.dgvcIdTerFactura.HeaderText = "id ter factura";
			this.dgvcIdTerFactura.Name = "dgvcIdTerFactura";
			this.dgvcIdTerFactura.ReadOnly = true;
			this.dgvcIdTerFactura.Visible = false;
			// 
			// dgvcIdOtro
			// 
			this.dgvcIdOtro.HeaderText = "id otro";
			this.dgvcIdOtro.MinimumWidth = 10;
			this.dgvcIdOtro.Name = "dgvcIdOtro";
			this.dgvcIdOtro.ReadOnly = true;
			this.dgvcIdOtro.Visible = false;
			this.dgvcIdOtro.Width = 200;
			// 
			// dgvcIdSucOtro
			// 
			this.dgvcIdSucOtro.HeaderText = "id suc otro";
			this.dgvcIdSucOtro.Name = "dgvcIdSucOtro";
			this.dgvcIdSucOtro.ReadOnly = true;
			this.dgvcIdSucOtro.Visible = false;
			// 
			// dgvcIdTerOtro
			// 
			this.dgvcIdTerOtro.HeaderText = "id ter otro";
			this.dgvcIdTerOtro.Name = "dgvcIdTerOtro";
			this.dgvcIdTerOtro.ReadOnly = true;
			this.dgvcIdTerOtro.Visible = false;
			// 
			// dgvcIdVehiculo
			// 
			this.dgvcIdVehiculo.HeaderText = "id vehiculo";
			this.dgvcIdVehiculo.MinimumWidth = 10;
			this.dgvcIdVehiculo.Name = "dgvcIdVehiculo";
			this.dgvcIdVehiculo.ReadOnly = true;
			this.dgvcIdVehiculo.Visible = false;
			this.dgvcIdVehiculo.Width = 200;
			// 
			// dgvcSeleccionInt
			// 
			this.dgvcSeleccionInt.HeaderText = "seleccion int";
			this.dgvcSeleccionInt.MinimumWidth = 10;
			this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
			this.dgvcSeleccionInt.ReadOnly = true;
			this.dgvcSeleccionInt.Visible = false;
			this.dgvcSeleccionInt.Width = 200;
			// 
			// dgvDetalleRecibo
			// 
			this.dgvDetalleRecibo.AllowUserToAddRows = false;
			this.dgvDetalleRecibo.AllowUserToDeleteRows = false;
			this.dgvDetalleRecibo.AllowUserToResizeColumns = false;
			this.dgvDetalleRecibo.AllowUserToResizeRows = false;
			this.dgvDetalleRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvDetalleRecibo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle34.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDetalleRecibo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
			this.dgvDetalleRecibo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDetalleRecibo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRecDetStatusStr,
            this.dgvcRecDetCantidad,
            this.dgvcRecDetUM,
            this.dgvcRecDetCantidad2,
            this.dgvcRecDetCodigo,
            this.dgvcRecDetCodigoAlterno,
            this.dgvcRecDetMarca,
            this.dgvcRecDetClaveSat,
            this.dgvcRecDetDescripcion,
            this.dgvcRecDetPrecio,
            this.dgvcRecDetDescuento,
            this.dgvcRecDetSubtotal,
            this.dgvcRecDetImporte});
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle35.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDetalleRecibo.DefaultCellStyle = dataGridViewCellStyle35;
			this.dgvDetalleRecibo.Location = new System.Drawing.Point(140, 16);
			this.dgvDetalleRecibo.MultiSelect = false;
			this.dgvDetalleRecibo.Name = "dgvDetalleRecibo";
			this.dgvDetalleRecibo.ReadOnly = true;
			this.dgvDetalleRecibo.RowHeadersVisible = false;
			dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDetalleRecibo.RowsDefaultCellStyle = dataGridViewCellStyle36;
			this.dgvDetalleRecibo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDetalleRecibo.Size = new System.Drawing.Size(794, 170);
			this.dgvDetalleRecibo.TabIndex = 4;
			this.dgvDetalleRecibo.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox15);
			this.panel1.Controls.Add(this.btnImprimirRecibo);
			this.panel1.ForeColor = System.Drawing.Color.Gray;
			this.panel1.Location = new System.Drawing.Point(4, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(130, 40);
			this.panel1.TabIndex = 346;
			// 
			// pictureBox15
			// 
			this.pictureBox15.ErrorImage = null;
			this.pictureBox15.Image = global::Versatil.Properties.Resources.imprimir32;
			this.pictureBox15.InitialImage = null;
			this.pictureBox15.Location = new System.Drawing.Point(0, 0);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(40, 40);
			this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox15.TabIndex = 338;
			this.pictureBox15.TabStop = false;
			// 
			// btnImprimirRecibo
			// 
			this.btnImprimirRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnImprimirRecibo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnImprimirRecibo.FlatAppearance.BorderSize = 0;
			this.btnImprimirRecibo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImprimirRecibo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImprimirRecibo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnImprimirRecibo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImprimirRecibo.Location = new System.Drawing.Point(40, 0);
			this.btnImprimirRecibo.Name = "btnImprimirRecibo";
			this.btnImprimirRecibo.Size = new System.Drawing.Size(90, 40);
			this.btnImprimirRecibo.TabIndex = 338;
			this.btnImprimirRecibo.Text = "IMPRIMIR";
			this.btnImprimirRecibo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImprimirRecibo.UseVisualStyleBackColor = true;
			this.btnImprimirRecibo.Click += new System.EventHandler(this.btnImprimirRecibo_Click);
			// 
			// dgvcRecDetStatusStr
			// 
			this.dgvcRecDetStatusStr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetStatusStr.DefaultCellStyle = dataGridViewCellStyle37;
			this.dgvcRecDetStatusStr.HeaderText = "";
			this.dgvcRecDetStatusStr.Name = "dgvcRecDetStatusStr";
			this.dgvcRecDetStatusStr.ReadOnly = true;
			this.dgvcRecDetStatusStr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetStatusStr.Width = 7;
			// 
			// dgvcRecDetCantidad
			// 
			this.dgvcRecDetCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecDetCantidad.DefaultCellStyle = dataGridViewCellStyle38;
			this.dgvcRecDetCantidad.HeaderText = "CAN";
			this.dgvcRecDetCantidad.Name = "dgvcRecDetCantidad";
			this.dgvcRecDetCantidad.ReadOnly = true;
			this.dgvcRecDetCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetCantidad.Width = 44;
			// 
			// dgvcRecDetUM
			// 
			this.dgvcRecDetUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcRecDetUM.DefaultCellStyle = dataGridViewCellStyle39;
			this.dgvcRecDetUM.HeaderText = "UM";
			this.dgvcRecDetUM.Name = "dgvcRecDetUM";
			this.dgvcRecDetUM.ReadOnly = true;
			this.dgvcRecDetUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetUM.Width = 39;
			// 
			// dgvcRecDetCantidad2
			// 
			this.dgvcRecDetCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetCantidad2.DefaultCellStyle = dataGridViewCellStyle40;
			this.dgvcRecDetCantidad2.HeaderText = "CAN 2";
			this.dgvcRecDetCantidad2.Name = "dgvcRecDetCantidad2";
			this.dgvcRecDetCantidad2.ReadOnly = true;
			this.dgvcRecDetCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetCantidad2.Visible = false;
			this.dgvcRecDetCantidad2.Width = 55;
			// 
			// dgvcRecDetCodigo
			// 
			this.dgvcRecDetCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetCodigo.DefaultCellStyle = dataGridViewCellStyle41;
			this.dgvcRecDetCodigo.HeaderText = "CODIGO";
			this.dgvcRecDetCodigo.Name = "dgvcRecDetCodigo";
			this.dgvcRecDetCodigo.ReadOnly = true;
			this.dgvcRecDetCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetCodigo.Width = 67;
			// 
			// dgvcRecDetCodigoAlterno
			// 
			this.dgvcRecDetCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle42;
			this.dgvcRecDetCodigoAlterno.HeaderText = "ALTERNO";
			this.dgvcRecDetCodigoAlterno.Name = "dgvcRecDetCodigoAlterno";
			this.dgvcRecDetCodigoAlterno.ReadOnly = true;
			this.dgvcRecDetCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetCodigoAlterno.Width = 73;
			// 
			// dgvcRecDetMarca
			// 
			this.dgvcRecDetMarca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetMarca.DefaultCellStyle = dataGridViewCellStyle43;
			this.dgvcRecDetMarca.HeaderText = "MARCA";
			this.dgvcRecDetMarca.Name = "dgvcRecDetMarca";
			this.dgvcRecDetMarca.ReadOnly = true;
			this.dgvcRecDetMarca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetMarca.Width = 62;
			// 
			// dgvcRecDetClaveSat
			// 
			this.dgvcRecDetClaveSat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetClaveSat.DefaultCellStyle = dataGridViewCellStyle44;
			this.dgvcRecDetClaveSat.HeaderText = "CLAVE SAT";
			this.dgvcRecDetClaveSat.Name = "dgvcRecDetClaveSat";
			this.dgvcRecDetClaveSat.ReadOnly = true;
			this.dgvcRecDetClaveSat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetClaveSat.Width = 79;
			// 
			// dgvcRecDetDescripcion
			// 
			this.dgvcRecDetDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcRecDetDescripcion.DefaultCellStyle = dataGridViewCellStyle45;
			this.dgvcRecDetDescripcion.HeaderText = "DESCRIPCION";
			this.dgvcRecDetDescripcion.Name = "dgvcRecDetDescripcion";
			this.dgvcRecDetDescripcion.ReadOnly = true;
			this.dgvcRecDetDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetDescripcion.Width = 98;
			// 
			// dgvcRecDetPrecio
			// 
			this.dgvcRecDetPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecDetPrecio.DefaultCellStyle = dataGridViewCellStyle46;
			this.dgvcRecDetPrecio.HeaderText = "PRECIO";
			this.dgvcRecDetPrecio.Name = "dgvcRecDetPrecio";
			this.dgvcRecDetPrecio.ReadOnly = true;
			this.dgvcRecDetPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetPrecio.Width = 61;
			// 
			// dgvcRecDetDescuento
			// 
			this.dgvcRecDetDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecDetDescuento.DefaultCellStyle = dataGridViewCellStyle47;
			this.dgvcRecDetDescuento.HeaderText = "DESCUENTO";
			this.dgvcRecDetDescuento.Name = "dgvcRecDetDescuento";
			this.dgvcRecDetDescuento.ReadOnly = true;
			this.dgvcRecDetDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetDescuento.Width = 91;
			// 
			// dgvcRecDetSubtotal
			// 
			this.dgvcRecDetSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecDetSubtotal.DefaultCellStyle = dataGridViewCellStyle48;
			this.dgvcRecDetSubtotal.HeaderText = "PRECIO %";
			this.dgvcRecDetSubtotal.Name = "dgvcRecDetSubtotal";
			this.dgvcRecDetSubtotal.ReadOnly = true;
			this.dgvcRecDetSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetSubtotal.Width = 76;
			// 
			// dgvcRecDetImporte
			// 
			this.dgvcRecDetImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcRecDetImporte.DefaultCellStyle = dataGridViewCellStyle49;
			this.dgvcRecDetImporte.HeaderText = "IMPORTE";
			this.dgvcRecDetImporte.Name = "dgvcRecDetImporte";
			this.dgvcRecDetImporte.ReadOnly = true;
			this.dgvcRecDetImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRecDetImporte.Width = 71;
			// 
			// frmPorCobrar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.dgvPorCobrar);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnDetalle);
			this.Controls.Add(this.lblCuenta);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.groupBox4);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmPorCobrar";
			this.Text = "CUENTAS POR COBRAR";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPorCobrar_FormClosing);
			this.Load += new System.EventHandler(this.frmPorCobrar_Load);
			this.Shown += new System.EventHandler(this.frmPorCobrar_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorCobrar_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrarHistorial)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbBorrarMarcado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCargarMarcado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMarcar)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.panNuevo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panModificar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panBorrar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panClientes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panAbonar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.panAbonarCuenta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.panCancelar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			this.panCargos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			this.panExportarHistorial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			this.panExportarRecibo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			this.panExportarFactura.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panMarcar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tpSaldo.ResumeLayout(false);
			this.tpHistorial.ResumeLayout(false);
			this.panModificarHis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			this.panBorrarHis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
			this.tpRecibo.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDetalleRecibo)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView dgvPorCobrar;
		private System.Windows.Forms.DataGridView dgvPorCobrarHistorial;
		private System.Windows.Forms.Label lblSaldoM1;
		private System.Windows.Forms.Label lblSaldoM2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtMarcados;
		private System.Windows.Forms.PictureBox pbBorrarMarcado;
		private System.Windows.Forms.PictureBox pbCargarMarcado;
		private System.Windows.Forms.PictureBox pbMarcar;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.PictureBox pbSiguiente;
		private System.Windows.Forms.TextBox txtPaginacion;
		private System.Windows.Forms.PictureBox pbAnterior;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblSaldoMarcadoM2;
		private System.Windows.Forms.Label lblSaldoMarcadoM1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHoraHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCargoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAbonoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaPagoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentariosHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecibidoHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMonedaHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoCambioHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCobradorHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComisionHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPorCobrarHis;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTempHis;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label lblSaldoVencidoM2;
		private System.Windows.Forms.Label lblSaldoVencidoM1;
		private System.Windows.Forms.Label lblSVencidoM2;
		private System.Windows.Forms.Label lblSVencidoM1;
		private System.Windows.Forms.Label lblSM2;
		private System.Windows.Forms.Label lblSM1;
		private System.Windows.Forms.Label lblSMarcadoM2;
		private System.Windows.Forms.Label lblSMarcadoM1;
		private System.Windows.Forms.Panel panNuevo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnNuevo;
		private System.Windows.Forms.Panel panModificar;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnModificar;
		private System.Windows.Forms.Panel panBorrar;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Button btnBorrar;
		private System.Windows.Forms.Panel panClientes;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Button btnClientes;
		private System.Windows.Forms.Panel panAbonar;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Button btnAbonar;
		private System.Windows.Forms.Panel panAbonarCuenta;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Button btnAbonarCuenta;
		private System.Windows.Forms.Panel panCancelar;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Panel panCargos;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.Button btnCargos;
		private System.Windows.Forms.Panel panExportarHistorial;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.Button btnExportarHistorial;
		private System.Windows.Forms.Panel panExportarRecibo;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.Button btnExportarRecibo;
		private System.Windows.Forms.Panel panExportarFactura;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Button btnExportarFactura;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panMarcar;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.Button btnMarcar;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpSaldo;
		private System.Windows.Forms.TabPage tpRecibo;
		private System.Windows.Forms.TabPage tpFactura;
		private System.Windows.Forms.Button btnDetalle;
		private System.Windows.Forms.Label lblCuenta;
		private System.Windows.Forms.TabPage tpHistorial;
		private System.Windows.Forms.Panel panModificarHis;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panBorrarHis;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.Button btnBorrarHis;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtContador;
		private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecibo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactura;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOtro;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalCargos;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAbonos;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaVencimiento;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDiasVencidos;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVendedor;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehiculo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHora;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocumento;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdRecibo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucRecibo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerRecibo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFactura;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucFactura;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerFactura;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdOtro;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucOtro;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerOtro;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVehiculo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.Button btnImprimirRecibo;
		private System.Windows.Forms.DataGridView dgvDetalleRecibo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetStatusStr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetCantidad;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetUM;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetCantidad2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetCodigo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetCodigoAlterno;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetMarca;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetClaveSat;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetDescripcion;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetPrecio;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetDescuento;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetSubtotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecDetImporte;
	}
}
