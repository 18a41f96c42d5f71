namespace Versatil
{
    partial class frmAdomicilios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdomicilios));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbonar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbonarCuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCargos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportarCuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMarcar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSaldoM2 = new System.Windows.Forms.Label();
            this.lblSaldoM1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSM2 = new System.Windows.Forms.Label();
            this.lblSM1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvPorCobrar = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalCargos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAbonos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDiasVencidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAdomicilio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pbBorrarHis = new System.Windows.Forms.PictureBox();
            this.pbModificarHis = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtMarcados = new System.Windows.Forms.TextBox();
            this.pbBorrarMarcado = new System.Windows.Forms.PictureBox();
            this.pbCargarMarcado = new System.Windows.Forms.PictureBox();
            this.pbMarcar = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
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
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrarHistorial)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarHis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarHis)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargarMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarcar)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolModificar,
            this.toolBorrar,
            this.toolClientes,
            this.toolAbonar,
            this.toolAbonarCuenta,
            this.toolCancelar,
            this.toolCargos,
            this.toolExportarCuenta,
            this.toolMarcar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(714, 53);
            this.menuStrip1.TabIndex = 50;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new System.Drawing.Size(66, 49);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolAbonar
            // 
            this.toolAbonar.Image = global::Versatil.Properties.Resources.cobrar32;
            this.toolAbonar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAbonar.Name = "toolAbonar";
            this.toolAbonar.Size = new System.Drawing.Size(63, 49);
            this.toolAbonar.Text = "ABONAR";
            this.toolAbonar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbonar.Click += new System.EventHandler(this.toolAbonar_Click);
            // 
            // toolAbonarCuenta
            // 
            this.toolAbonarCuenta.Image = global::Versatil.Properties.Resources.cobrar32;
            this.toolAbonarCuenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAbonarCuenta.Name = "toolAbonarCuenta";
            this.toolAbonarCuenta.Size = new System.Drawing.Size(117, 49);
            this.toolAbonarCuenta.Text = "ABONAR A CUENTA";
            this.toolAbonarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbonarCuenta.Click += new System.EventHandler(this.toolAbonarCuenta_Click);
            // 
            // toolCancelar
            // 
            this.toolCancelar.Image = global::Versatil.Properties.Resources.canceladas32;
            this.toolCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCancelar.Name = "toolCancelar";
            this.toolCancelar.Size = new System.Drawing.Size(73, 49);
            this.toolCancelar.Text = "CANCELAR";
            this.toolCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCancelar.Click += new System.EventHandler(this.toolCancelar_Click);
            // 
            // toolCargos
            // 
            this.toolCargos.Image = global::Versatil.Properties.Resources.precios32;
            this.toolCargos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCargos.Name = "toolCargos";
            this.toolCargos.Size = new System.Drawing.Size(63, 49);
            this.toolCargos.Text = "CARGOS";
            this.toolCargos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCargos.Click += new System.EventHandler(this.toolCargos_Click);
            // 
            // toolExportarCuenta
            // 
            this.toolExportarCuenta.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportarCuenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportarCuenta.Name = "toolExportarCuenta";
            this.toolExportarCuenta.Size = new System.Drawing.Size(72, 49);
            this.toolExportarCuenta.Text = "EXPORTAR";
            this.toolExportarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportarCuenta.Click += new System.EventHandler(this.toolExportarCuenta_Click);
            // 
            // toolMarcar
            // 
            this.toolMarcar.Image = global::Versatil.Properties.Resources.check32;
            this.toolMarcar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolMarcar.Name = "toolMarcar";
            this.toolMarcar.Size = new System.Drawing.Size(64, 49);
            this.toolMarcar.Text = "MARCAR";
            this.toolMarcar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMarcar.Click += new System.EventHandler(this.toolMarcar_Click);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblSM2);
            this.groupBox1.Controls.Add(this.lblSM1);
            this.groupBox1.Controls.Add(this.lblSaldoM2);
            this.groupBox1.Controls.Add(this.lblSaldoM1);
            this.groupBox1.Location = new System.Drawing.Point(366, 65);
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvPorCobrar);
            this.groupBox2.Location = new System.Drawing.Point(12, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 211);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            // 
            // dgvPorCobrar
            // 
            this.dgvPorCobrar.AllowUserToAddRows = false;
            this.dgvPorCobrar.AllowUserToDeleteRows = false;
            this.dgvPorCobrar.AllowUserToOrderColumns = true;
            this.dgvPorCobrar.AllowUserToResizeColumns = false;
            this.dgvPorCobrar.AllowUserToResizeRows = false;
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
            this.dgvcSucursal,
            this.dgvcIdTicket,
            this.dgvcCaja,
            this.dgvcFecha,
            this.dgvcHora,
            this.dgvcTotalCargos,
            this.dgvcAbonos,
            this.dgvcSaldo,
            this.dgvcMoneda,
            this.dgvcFechaVencimiento,
            this.dgvcDiasVencidos,
            this.dgvcCliente,
            this.dgvcVendedor,
            this.dgvcVehiculo,
            this.dgvcIdVehiculo,
            this.dgvcIdSucursal,
            this.dgvcIdAdomicilio,
            this.dgvcSeleccionInt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPorCobrar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPorCobrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPorCobrar.Location = new System.Drawing.Point(3, 16);
            this.dgvPorCobrar.MultiSelect = false;
            this.dgvPorCobrar.Name = "dgvPorCobrar";
            this.dgvPorCobrar.ReadOnly = true;
            this.dgvPorCobrar.RowHeadersVisible = false;
            this.dgvPorCobrar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPorCobrar.Size = new System.Drawing.Size(954, 192);
            this.dgvPorCobrar.TabIndex = 5;
            this.dgvPorCobrar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPorCobrar_RowEnter);
            this.dgvPorCobrar.DoubleClick += new System.EventHandler(this.dgvPorCobrar_DoubleClick);
            this.dgvPorCobrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPorCobrar_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "M";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.ReadOnly = true;
            this.dgvcSeleccionImg.Width = 40;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 99;
            // 
            // dgvcIdTicket
            // 
            this.dgvcIdTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcIdTicket.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcIdTicket.HeaderText = "TICKET";
            this.dgvcIdTicket.Name = "dgvcIdTicket";
            this.dgvcIdTicket.ReadOnly = true;
            this.dgvcIdTicket.Width = 77;
            // 
            // dgvcCaja
            // 
            this.dgvcCaja.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCaja.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCaja.HeaderText = "CAJA";
            this.dgvcCaja.Name = "dgvcCaja";
            this.dgvcCaja.ReadOnly = true;
            this.dgvcCaja.Width = 67;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 75;
            // 
            // dgvcHora
            // 
            this.dgvcHora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcHora.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcHora.HeaderText = "HORA";
            this.dgvcHora.Name = "dgvcHora";
            this.dgvcHora.ReadOnly = true;
            this.dgvcHora.Width = 72;
            // 
            // dgvcTotalCargos
            // 
            this.dgvcTotalCargos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalCargos.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotalCargos.HeaderText = "CARGOS";
            this.dgvcTotalCargos.Name = "dgvcTotalCargos";
            this.dgvcTotalCargos.ReadOnly = true;
            this.dgvcTotalCargos.Width = 87;
            // 
            // dgvcAbonos
            // 
            this.dgvcAbonos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonos.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAbonos.HeaderText = "ABONOS";
            this.dgvcAbonos.Name = "dgvcAbonos";
            this.dgvcAbonos.ReadOnly = true;
            this.dgvcAbonos.Width = 89;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.Width = 77;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.Width = 93;
            // 
            // dgvcFechaVencimiento
            // 
            this.dgvcFechaVencimiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcFechaVencimiento.HeaderText = "VENCIMIENTO";
            this.dgvcFechaVencimiento.Name = "dgvcFechaVencimiento";
            this.dgvcFechaVencimiento.ReadOnly = true;
            this.dgvcFechaVencimiento.Width = 121;
            // 
            // dgvcDiasVencidos
            // 
            this.dgvcDiasVencidos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDiasVencidos.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDiasVencidos.HeaderText = "DIAS";
            this.dgvcDiasVencidos.Name = "dgvcDiasVencidos";
            this.dgvcDiasVencidos.ReadOnly = true;
            this.dgvcDiasVencidos.Width = 64;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCliente.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 85;
            // 
            // dgvcVendedor
            // 
            this.dgvcVendedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVendedor.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcVendedor.HeaderText = "VENDEDOR";
            this.dgvcVendedor.Name = "dgvcVendedor";
            this.dgvcVendedor.ReadOnly = true;
            this.dgvcVendedor.Width = 105;
            // 
            // dgvcVehiculo
            // 
            this.dgvcVehiculo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVehiculo.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcVehiculo.HeaderText = "VEHICULO";
            this.dgvcVehiculo.Name = "dgvcVehiculo";
            this.dgvcVehiculo.ReadOnly = true;
            this.dgvcVehiculo.Width = 97;
            // 
            // dgvcIdVehiculo
            // 
            this.dgvcIdVehiculo.HeaderText = "id vehiculo";
            this.dgvcIdVehiculo.Name = "dgvcIdVehiculo";
            this.dgvcIdVehiculo.ReadOnly = true;
            this.dgvcIdVehiculo.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdAdomicilio
            // 
            this.dgvcIdAdomicilio.HeaderText = "id adomicilio";
            this.dgvcIdAdomicilio.Name = "dgvcIdAdomicilio";
            this.dgvcIdAdomicilio.ReadOnly = true;
            this.dgvcIdAdomicilio.Visible = false;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "seleccion int";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.ReadOnly = true;
            this.dgvcSeleccionInt.Visible = false;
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPorCobrarHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPorCobrarHistorial.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPorCobrarHistorial.Location = new System.Drawing.Point(44, 19);
            this.dgvPorCobrarHistorial.MultiSelect = false;
            this.dgvPorCobrarHistorial.Name = "dgvPorCobrarHistorial";
            this.dgvPorCobrarHistorial.ReadOnly = true;
            this.dgvPorCobrarHistorial.RowHeadersVisible = false;
            this.dgvPorCobrarHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPorCobrarHistorial.Size = new System.Drawing.Size(604, 197);
            this.dgvPorCobrarHistorial.TabIndex = 6;
            this.dgvPorCobrarHistorial.TabStop = false;
            this.dgvPorCobrarHistorial.DoubleClick += new System.EventHandler(this.dgvPorCobrarHistorial_DoubleClick);
            this.dgvPorCobrarHistorial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPorCobrarHistorial_KeyDown);
            // 
            // dgvcFechaHis
            // 
            this.dgvcFechaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaHis.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcFechaHis.HeaderText = "FECHA";
            this.dgvcFechaHis.Name = "dgvcFechaHis";
            this.dgvcFechaHis.ReadOnly = true;
            this.dgvcFechaHis.Width = 75;
            // 
            // dgvcHoraHis
            // 
            this.dgvcHoraHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcHoraHis.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcHoraHis.HeaderText = "HORA";
            this.dgvcHoraHis.Name = "dgvcHoraHis";
            this.dgvcHoraHis.ReadOnly = true;
            this.dgvcHoraHis.Width = 72;
            // 
            // dgvcTipoHis
            // 
            this.dgvcTipoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipoHis.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcTipoHis.HeaderText = "TIPO";
            this.dgvcTipoHis.Name = "dgvcTipoHis";
            this.dgvcTipoHis.ReadOnly = true;
            this.dgvcTipoHis.Width = 64;
            // 
            // dgvcCargoHis
            // 
            this.dgvcCargoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCargoHis.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcCargoHis.HeaderText = "CARGO";
            this.dgvcCargoHis.Name = "dgvcCargoHis";
            this.dgvcCargoHis.ReadOnly = true;
            this.dgvcCargoHis.Width = 80;
            // 
            // dgvcAbonoHis
            // 
            this.dgvcAbonoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonoHis.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcAbonoHis.HeaderText = "ABONO";
            this.dgvcAbonoHis.Name = "dgvcAbonoHis";
            this.dgvcAbonoHis.ReadOnly = true;
            this.dgvcAbonoHis.Width = 82;
            // 
            // dgvcSaldoHis
            // 
            this.dgvcSaldoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldoHis.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcSaldoHis.HeaderText = "SALDO";
            this.dgvcSaldoHis.Name = "dgvcSaldoHis";
            this.dgvcSaldoHis.ReadOnly = true;
            this.dgvcSaldoHis.Width = 77;
            // 
            // dgvcFormaPagoHis
            // 
            this.dgvcFormaPagoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaPagoHis.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcFormaPagoHis.HeaderText = "FORMA";
            this.dgvcFormaPagoHis.Name = "dgvcFormaPagoHis";
            this.dgvcFormaPagoHis.ReadOnly = true;
            this.dgvcFormaPagoHis.Width = 81;
            // 
            // dgvcComentariosHis
            // 
            this.dgvcComentariosHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentariosHis.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcComentariosHis.HeaderText = "COMENTARIOS";
            this.dgvcComentariosHis.Name = "dgvcComentariosHis";
            this.dgvcComentariosHis.ReadOnly = true;
            this.dgvcComentariosHis.Width = 126;
            // 
            // dgvcRecibidoHis
            // 
            this.dgvcRecibidoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRecibidoHis.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcRecibidoHis.HeaderText = "RECIBIDO";
            this.dgvcRecibidoHis.Name = "dgvcRecibidoHis";
            this.dgvcRecibidoHis.ReadOnly = true;
            this.dgvcRecibidoHis.Width = 92;
            // 
            // dgvcMonedaHis
            // 
            this.dgvcMonedaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaHis.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcMonedaHis.HeaderText = "MONEDA";
            this.dgvcMonedaHis.Name = "dgvcMonedaHis";
            this.dgvcMonedaHis.ReadOnly = true;
            this.dgvcMonedaHis.Width = 93;
            // 
            // dgvcTipoCambioHis
            // 
            this.dgvcTipoCambioHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTipoCambioHis.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcTipoCambioHis.HeaderText = "TC";
            this.dgvcTipoCambioHis.Name = "dgvcTipoCambioHis";
            this.dgvcTipoCambioHis.ReadOnly = true;
            this.dgvcTipoCambioHis.Width = 51;
            // 
            // dgvcCajeroHis
            // 
            this.dgvcCajeroHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCajeroHis.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcCajeroHis.HeaderText = "CAJERO";
            this.dgvcCajeroHis.Name = "dgvcCajeroHis";
            this.dgvcCajeroHis.ReadOnly = true;
            this.dgvcCajeroHis.Width = 84;
            // 
            // dgvcCobradorHis
            // 
            this.dgvcCobradorHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCobradorHis.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcCobradorHis.HeaderText = "COBRADOR";
            this.dgvcCobradorHis.Name = "dgvcCobradorHis";
            this.dgvcCobradorHis.ReadOnly = true;
            this.dgvcCobradorHis.Width = 105;
            // 
            // dgvcComisionHis
            // 
            this.dgvcComisionHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComisionHis.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcComisionHis.HeaderText = "COMISION";
            this.dgvcComisionHis.Name = "dgvcComisionHis";
            this.dgvcComisionHis.ReadOnly = true;
            // 
            // dgvcIdPorCobrarHis
            // 
            this.dgvcIdPorCobrarHis.HeaderText = "id por cobrar";
            this.dgvcIdPorCobrarHis.Name = "dgvcIdPorCobrarHis";
            this.dgvcIdPorCobrarHis.ReadOnly = true;
            this.dgvcIdPorCobrarHis.Visible = false;
            // 
            // dgvcIdTempHis
            // 
            this.dgvcIdTempHis.HeaderText = "id temp";
            this.dgvcIdTempHis.Name = "dgvcIdTempHis";
            this.dgvcIdTempHis.ReadOnly = true;
            this.dgvcIdTempHis.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.pbBorrarHis);
            this.groupBox5.Controls.Add(this.pbModificarHis);
            this.groupBox5.Controls.Add(this.dgvPorCobrarHistorial);
            this.groupBox5.Location = new System.Drawing.Point(12, 378);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(654, 222);
            this.groupBox5.TabIndex = 55;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "HISTORIAL";
            // 
            // pbBorrarHis
            // 
            this.pbBorrarHis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarHis.ErrorImage = null;
            this.pbBorrarHis.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarHis.InitialImage = null;
            this.pbBorrarHis.Location = new System.Drawing.Point(6, 89);
            this.pbBorrarHis.Name = "pbBorrarHis";
            this.pbBorrarHis.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarHis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBorrarHis.TabIndex = 158;
            this.pbBorrarHis.TabStop = false;
            this.pbBorrarHis.Click += new System.EventHandler(this.pbBorrarHis_Click);
            // 
            // pbModificarHis
            // 
            this.pbModificarHis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarHis.ErrorImage = null;
            this.pbModificarHis.Image = global::Versatil.Properties.Resources.modificar32;
            this.pbModificarHis.InitialImage = null;
            this.pbModificarHis.Location = new System.Drawing.Point(6, 51);
            this.pbModificarHis.Name = "pbModificarHis";
            this.pbModificarHis.Size = new System.Drawing.Size(32, 32);
            this.pbModificarHis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbModificarHis.TabIndex = 157;
            this.pbModificarHis.TabStop = false;
            this.pbModificarHis.Visible = false;
            this.pbModificarHis.Click += new System.EventHandler(this.pbModificarHis_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.lblVendedor);
            this.groupBox6.Location = new System.Drawing.Point(12, 65);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(348, 90);
            this.groupBox6.TabIndex = 117;
            this.groupBox6.TabStop = false;
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            this.lblVendedor.ForeColor = System.Drawing.Color.Green;
            this.lblVendedor.Location = new System.Drawing.Point(9, 23);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(113, 25);
            this.lblVendedor.TabIndex = 114;
            this.lblVendedor.Text = "VENDEDOR";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtMarcados);
            this.groupBox3.Controls.Add(this.pbBorrarMarcado);
            this.groupBox3.Controls.Add(this.pbCargarMarcado);
            this.groupBox3.Controls.Add(this.pbMarcar);
            this.groupBox3.Location = new System.Drawing.Point(672, 444);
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
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.pbSiguiente);
            this.groupBox4.Controls.Add(this.txtPaginacion);
            this.groupBox4.Controls.Add(this.pbAnterior);
            this.groupBox4.Location = new System.Drawing.Point(672, 378);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 60);
            this.groupBox4.TabIndex = 153;
            this.groupBox4.TabStop = false;
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new System.Drawing.Point(262, 16);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
            this.pbSiguiente.TabIndex = 157;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new System.EventHandler(this.pbSiguiente_Click);
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaginacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaginacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPaginacion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaginacion.Location = new System.Drawing.Point(44, 16);
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Size = new System.Drawing.Size(212, 33);
            this.txtPaginacion.TabIndex = 156;
            this.txtPaginacion.TabStop = false;
            this.txtPaginacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new System.Drawing.Point(6, 17);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new System.Drawing.Size(32, 32);
            this.pbAnterior.TabIndex = 155;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new System.EventHandler(this.pbAnterior_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.lblSMarcadoM2);
            this.groupBox7.Controls.Add(this.lblSMarcadoM1);
            this.groupBox7.Controls.Add(this.lblSaldoMarcadoM2);
            this.groupBox7.Controls.Add(this.lblSaldoMarcadoM1);
            this.groupBox7.Location = new System.Drawing.Point(672, 510);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 90);
            this.groupBox7.TabIndex = 158;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SALDO";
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
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.lblSVencidoM2);
            this.groupBox8.Controls.Add(this.lblSVencidoM1);
            this.groupBox8.Controls.Add(this.lblSaldoVencidoM2);
            this.groupBox8.Controls.Add(this.lblSaldoVencidoM1);
            this.groupBox8.Location = new System.Drawing.Point(672, 65);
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
            // frmAdomicilios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAdomicilios";
            this.Text = "A DOMICILIOS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPorCobrar_FormClosing);
            this.Load += new System.EventHandler(this.frmPorCobrar_Load);
            this.Shown += new System.EventHandler(this.frmPorCobrar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorCobrar_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrarHistorial)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarHis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarHis)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolAbonar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvPorCobrar;
        private System.Windows.Forms.DataGridView dgvPorCobrarHistorial;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblSaldoM1;
        private System.Windows.Forms.Label lblSaldoM2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblVendedor;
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
        private System.Windows.Forms.ToolStripMenuItem toolMarcar;
        private System.Windows.Forms.ToolStripMenuItem toolAbonarCuenta;
        private System.Windows.Forms.ToolStripMenuItem toolCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolCargos;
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
        private System.Windows.Forms.PictureBox pbBorrarHis;
        private System.Windows.Forms.PictureBox pbModificarHis;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblSaldoVencidoM2;
        private System.Windows.Forms.Label lblSaldoVencidoM1;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.Label lblSVencidoM2;
        private System.Windows.Forms.Label lblSVencidoM1;
        private System.Windows.Forms.Label lblSM2;
        private System.Windows.Forms.Label lblSM1;
        private System.Windows.Forms.Label lblSMarcadoM2;
        private System.Windows.Forms.Label lblSMarcadoM1;
        private System.Windows.Forms.ToolStripMenuItem toolExportarCuenta;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalCargos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAbonos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDiasVencidos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAdomicilio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
