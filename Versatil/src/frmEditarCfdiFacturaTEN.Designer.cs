using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Properties = Versatil.Properties;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTEN : Form
    {
        /// <summary>
        /// Builds every control and wires its handlers. Each section panel starts 50 high with a
        /// 40-high header button docked on top, and the section's fields sit at y 56 or below, so
        /// they stay clipped until something makes the panel taller. Layout is suspended first and
        /// resumed last so the controls are placed in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCfdiFacturaTEN));
            menuStrip1 = new MenuStrip();
            toolFacturar = new ToolStripMenuItem();
            toolPieza = new ToolStripMenuItem();
            toolServicio = new ToolStripMenuItem();
            toolPiezaBimbo = new ToolStripMenuItem();
            toolServicioBimbo = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            dgvDetalle = new DataGridView();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcUM = new DataGridViewTextBoxColumn();
            dgvcCodigoMostrar = new DataGridViewTextBoxColumn();
            dgvcClaveProdSer = new DataGridViewTextBoxColumn();
            dgvcDescripcion = new DataGridViewTextBoxColumn();
            dgvcPrecioUnitario = new DataGridViewTextBoxColumn();
            dgvcImporteUnitario = new DataGridViewTextBoxColumn();
            dgvcDescuento = new DataGridViewTextBoxColumn();
            dgvcTrabajoExtra = new DataGridViewTextBoxColumn();
            dgvcManoObra = new DataGridViewTextBoxColumn();
            dgvcPintura = new DataGridViewTextBoxColumn();
            dgvcRepuesto = new DataGridViewTextBoxColumn();
            dgvcDescuentoPorciento = new DataGridViewTextBoxColumn();
            dgvcIdArticulo = new DataGridViewTextBoxColumn();
            dgvcIdTemporal = new DataGridViewTextBoxColumn();
            txtCondiciones = new TextBox();
            label3 = new Label();
            label2 = new Label();
            cbUsoCFDI = new ComboBox();
            cbFormaPago = new ComboBox();
            label13 = new Label();
            cbMetodoPago = new ComboBox();
            txtReferencia = new TextBox();
            label10 = new Label();
            label9 = new Label();
            label19 = new Label();
            txtDescuentos = new TextBox();
            label22 = new Label();
            txtOtrosImpuestos = new TextBox();
            label18 = new Label();
            txtSubtotal = new TextBox();
            lblTotalFinal = new Label();
            txtTotal = new TextBox();
            label20 = new Label();
            txtIva = new TextBox();
            cbFolio = new ComboBox();
            label7 = new Label();
            pbMoneda = new PictureBox();
            pbFacturaLibre = new PictureBox();
            label21 = new Label();
            pbDesglosarIva = new PictureBox();
            label14 = new Label();
            txtTotales = new TextBox();
            pbRetener = new PictureBox();
            label16 = new Label();
            panel9 = new Panel();
            lblTotalM1 = new Label();
            txtTotalM1 = new TextBox();
            txtTipoDeCambio = new TextBox();
            label4 = new Label();
            lblMoneda = new Label();
            btnFactura = new Button();
            btnBorrarRelacionado = new Button();
            dgvCfdisRelacionados = new DataGridView();
            dgvcFolio = new DataGridViewTextBoxColumn();
            dgvcUuidRelacionado = new DataGridViewTextBoxColumn();
            dgvcTipoRelacionDescripcion = new DataGridViewTextBoxColumn();
            dgvcTipoRelacionClave = new DataGridViewTextBoxColumn();
            dgvcIdTipoRelacion = new DataGridViewTextBoxColumn();
            txtFinGarantia = new TextBox();
            label15 = new Label();
            txtGarantia = new TextBox();
            pbVehiculo = new PictureBox();
            label1 = new Label();
            lblVehiculo = new Label();
            txtKms = new TextBox();
            label5 = new Label();
            label17 = new Label();
            txtAdeFolio = new TextBox();
            label30 = new Label();
            txtAdeTienda = new TextBox();
            label29 = new Label();
            txtAdeFecha = new TextBox();
            label28 = new Label();
            txtAdeProveedor = new TextBox();
            label27 = new Label();
            cbAdenda = new ComboBox();
            label26 = new Label();
            label25 = new Label();
            dtpHora = new DateTimePicker();
            label24 = new Label();
            dtpFecha = new DateTimePicker();
            txtComentarios = new TextBox();
            pbEmpleado = new PictureBox();
            lblEmpleado = new Label();
            label12 = new Label();
            gbFrame = new GroupBox();
            flowFrame = new FlowLayoutPanel();
            panEmisor = new Panel();
            txtRfcEmisor = new TextBox();
            label37 = new Label();
            txtDireccionEmisor = new TextBox();
            label33 = new Label();
            txtRegimenFiscalEmisor = new TextBox();
            label34 = new Label();
            txtRazonSocialEmisor = new TextBox();
            label35 = new Label();
            txtNombreComercialEmisor = new TextBox();
            label36 = new Label();
            btnEmisor = new Button();
            panReceptor = new Panel();
            txtRfcReceptor = new TextBox();
            btnSeleccionarClientes = new Button();
            label38 = new Label();
            txtDireccionReceptor = new TextBox();
            label32 = new Label();
            txtRegimenFiscalReceptor = new TextBox();
            label31 = new Label();
            txtRazonSocialReceptor = new TextBox();
            label23 = new Label();
            txtNombreComercialReceptor = new TextBox();
            label11 = new Label();
            btnReceptor = new Button();
            panTotal = new Panel();
            btnTotal = new Button();
            panFormaPago = new Panel();
            btnFormaPago = new Button();
            cbExportacion = new ComboBox();
            label6 = new Label();
            panArticulos = new Panel();
            btnDescuentos = new Button();
            txtNumeroSerie = new TextBox();
            txtColor = new TextBox();
            txtPlacas = new TextBox();
            txtTipoVehiculo = new TextBox();
            txtModelo = new TextBox();
            txtMarca = new TextBox();
            label39 = new Label();
            label40 = new Label();
            label41 = new Label();
            label42 = new Label();
            label43 = new Label();
            label44 = new Label();
            btnPedimentos = new Button();
            btnModificarArticulos = new Button();
            btnSeleccionarArticulos = new Button();
            btnBorrarArticulos = new Button();
            btnArticulos = new Button();
            panRelacionados = new Panel();
            btnTipoRelacion = new Button();
            btnRelacionados = new Button();
            panVehiculoTaller = new Panel();
            btnVehiculoTaller = new Button();
            panAdenda = new Panel();
            btnAdenda = new Button();
            panInfoExtra = new Panel();
            btnInfoExtra = new Button();
            label8 = new Label();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturaLibre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDesglosarIva).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRetener).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCfdisRelacionados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbVehiculo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbEmpleado).BeginInit();
            gbFrame.SuspendLayout();
            flowFrame.SuspendLayout();
            panEmisor.SuspendLayout();
            panReceptor.SuspendLayout();
            panTotal.SuspendLayout();
            panFormaPago.SuspendLayout();
            panArticulos.SuspendLayout();
            panRelacionados.SuspendLayout();
            panVehiculoTaller.SuspendLayout();
            panAdenda.SuspendLayout();
            panInfoExtra.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolFacturar, toolPieza, toolServicio, toolPiezaBimbo, toolServicioBimbo, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(521, 53);
            menuStrip1.TabIndex = 14;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolFacturar
            // 
            toolFacturar.Image = Properties.Resources.timbrar32;
            toolFacturar.ImageScaling = ToolStripItemImageScaling.None;
            toolFacturar.Name = "toolFacturar";
            toolFacturar.Size = new Size(82, 49);
            toolFacturar.Text = "PD TIMBRAR";
            toolFacturar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolFacturar.Click += toolFacturar_Click;
            // 
            // toolPieza
            // 
            toolPieza.Image = Properties.Resources.p32;
            toolPieza.ImageScaling = ToolStripItemImageScaling.None;
            toolPieza.Name = "toolPieza";
            toolPieza.ShortcutKeys = Keys.F2;
            toolPieza.Size = new Size(62, 49);
            toolPieza.Text = "F2 PIEZA";
            toolPieza.TextImageRelation = TextImageRelation.ImageAboveText;
            toolPieza.Click += toolPieza_Click;
            // 
            // toolServicio
            // 
            toolServicio.Image = Properties.Resources.s32;
            toolServicio.ImageScaling = ToolStripItemImageScaling.None;
            toolServicio.Name = "toolServicio";
            toolServicio.ShortcutKeys = Keys.F3;
            toolServicio.Size = new Size(82, 49);
            toolServicio.Text = "F3 SERVICIO";
            toolServicio.TextImageRelation = TextImageRelation.ImageAboveText;
            toolServicio.Click += toolServicio_Click;
            // 
            // toolPiezaBimbo
            // 
            toolPiezaBimbo.Image = Properties.Resources.p32;
            toolPiezaBimbo.ImageScaling = ToolStripItemImageScaling.None;
            toolPiezaBimbo.Name = "toolPiezaBimbo";
            toolPiezaBimbo.ShortcutKeys = Keys.F4;
            toolPiezaBimbo.Size = new Size(99, 49);
            toolPiezaBimbo.Text = "F4 BIMBO PIEZA";
            toolPiezaBimbo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolPiezaBimbo.Click += toolPiezaBratador_Click;
            // 
            // toolServicioBimbo
            // 
            toolServicioBimbo.Image = Properties.Resources.s32;
            toolServicioBimbo.ImageScaling = ToolStripItemImageScaling.None;
            toolServicioBimbo.Name = "toolServicioBimbo";
            toolServicioBimbo.ShortcutKeys = Keys.F5;
            toolServicioBimbo.Size = new Size(119, 49);
            toolServicioBimbo.Text = "F5 BIMBO SERVICIO";
            toolServicioBimbo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolServicioBimbo.Click += toolServicioBratador_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // dgvDetalle
            // 
            dgvDetalle.AllowUserToAddRows = false;
            dgvDetalle.AllowUserToDeleteRows = false;
            dgvDetalle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalle.Columns.AddRange(new DataGridViewColumn[] { dgvcCantidad, dgvcUM, dgvcCodigoMostrar, dgvcClaveProdSer, dgvcDescripcion, dgvcPrecioUnitario, dgvcImporteUnitario, dgvcDescuento, dgvcTrabajoExtra, dgvcManoObra, dgvcPintura, dgvcRepuesto, dgvcDescuentoPorciento, dgvcIdArticulo, dgvcIdTemporal });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            dgvDetalle.Location = new Point(3, 107);
            dgvDetalle.MultiSelect = false;
            dgvDetalle.Name = "dgvDetalle";
            dgvDetalle.ReadOnly = true;
            dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 12F);
            dataGridViewCellStyle3.Padding = new Padding(2);
            dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDetalle.Size = new Size(924, 262);
            dgvDetalle.TabIndex = 0;
            dgvDetalle.DoubleClick += dgvDetalle_DoubleClick;
            dgvDetalle.KeyDown += dgvDetalle_KeyDown;
            // 
            // dgvcCantidad
            // 
            dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.MinimumWidth = 100;
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.ReadOnly = true;
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUM
            // 
            dgvcUM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvcUM.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcUM.HeaderText = "UM";
            dgvcUM.Name = "dgvcUM";
            dgvcUM.ReadOnly = true;
            dgvcUM.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUM.Width = 34;
            // 
            // dgvcCodigoMostrar
            // 
            dgvcCodigoMostrar.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dgvcCodigoMostrar.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcCodigoMostrar.HeaderText = "CODIGO";
            dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            dgvcCodigoMostrar.ReadOnly = true;
            dgvcCodigoMostrar.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoMostrar.Width = 59;
            // 
            // dgvcClaveProdSer
            // 
            dgvcClaveProdSer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcClaveProdSer.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcClaveProdSer.HeaderText = "CLAVE";
            dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            dgvcClaveProdSer.ReadOnly = true;
            dgvcClaveProdSer.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcClaveProdSer.Width = 51;
            // 
            // dgvcDescripcion
            // 
            dgvcDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcDescripcion.HeaderText = "DESCRIPCION";
            dgvcDescripcion.MinimumWidth = 500;
            dgvcDescripcion.Name = "dgvcDescripcion";
            dgvcDescripcion.ReadOnly = true;
            dgvcDescripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcion.Width = 500;
            // 
            // dgvcPrecioUnitario
            // 
            dgvcPrecioUnitario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            dgvcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcPrecioUnitario.HeaderText = "UNITARIO";
            dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
            dgvcPrecioUnitario.ReadOnly = true;
            dgvcPrecioUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPrecioUnitario.Width = 69;
            // 
            // dgvcImporteUnitario
            // 
            dgvcImporteUnitario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            dgvcImporteUnitario.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcImporteUnitario.HeaderText = "IMPORTE";
            dgvcImporteUnitario.Name = "dgvcImporteUnitario";
            dgvcImporteUnitario.ReadOnly = true;
            dgvcImporteUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImporteUnitario.Width = 66;
            // 
            // dgvcDescuento
            // 
            dgvcDescuento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcDescuento.HeaderText = "DESCUENTO";
            dgvcDescuento.Name = "dgvcDescuento";
            dgvcDescuento.ReadOnly = true;
            dgvcDescuento.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescuento.Width = 84;
            // 
            // dgvcTrabajoExtra
            // 
            dgvcTrabajoExtra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTrabajoExtra.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcTrabajoExtra.HeaderText = "T. EXTRA";
            dgvcTrabajoExtra.Name = "dgvcTrabajoExtra";
            dgvcTrabajoExtra.ReadOnly = true;
            dgvcTrabajoExtra.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTrabajoExtra.Width = 66;
            // 
            // dgvcManoObra
            // 
            dgvcManoObra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcManoObra.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcManoObra.HeaderText = "M. OBRA";
            dgvcManoObra.Name = "dgvcManoObra";
            dgvcManoObra.ReadOnly = true;
            dgvcManoObra.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcManoObra.Width = 62;
            // 
            // dgvcPintura
            // 
            dgvcPintura.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcPintura.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcPintura.HeaderText = "PINTURA";
            dgvcPintura.Name = "dgvcPintura";
            dgvcPintura.ReadOnly = true;
            dgvcPintura.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPintura.Width = 65;
            // 
            // dgvcRepuesto
            // 
            dgvcRepuesto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcRepuesto.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcRepuesto.HeaderText = "REPUESTO";
            dgvcRepuesto.Name = "dgvcRepuesto";
            dgvcRepuesto.ReadOnly = true;
            dgvcRepuesto.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcRepuesto.Width = 76;
            // 
            // dgvcDescuentoPorciento
            // 
            dgvcDescuentoPorciento.HeaderText = "descuento porciento";
            dgvcDescuentoPorciento.Name = "dgvcDescuentoPorciento";
            dgvcDescuentoPorciento.ReadOnly = true;
            dgvcDescuentoPorciento.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            dgvcIdArticulo.HeaderText = "id articulo";
            dgvcIdArticulo.Name = "dgvcIdArticulo";
            dgvcIdArticulo.ReadOnly = true;
            dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            dgvcIdTemporal.HeaderText = "id temporal";
            dgvcIdTemporal.Name = "dgvcIdTemporal";
            dgvcIdTemporal.ReadOnly = true;
            dgvcIdTemporal.Visible = false;
            // 
            // txtCondiciones
            // 
            txtCondiciones.BorderStyle = BorderStyle.FixedSingle;
            txtCondiciones.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCondiciones.Location = new Point(467, 281);
            txtCondiciones.Name = "txtCondiciones";
            txtCondiciones.Size = new Size(420, 29);
            txtCondiciones.TabIndex = 161;
            txtCondiciones.KeyDown += txtCondiciones_KeyDown;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(467, 265);
            label3.Name = "label3";
            label3.Size = new Size(81, 13);
            label3.TabIndex = 162;
            label3.Text = "CONDICIONES";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(41, 217);
            label2.Name = "label2";
            label2.Size = new Size(57, 13);
            label2.TabIndex = 160;
            label2.Text = "USO CFDI";
            // 
            // cbUsoCFDI
            // 
            cbUsoCFDI.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUsoCFDI.FlatStyle = FlatStyle.Flat;
            cbUsoCFDI.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbUsoCFDI.FormattingEnabled = true;
            cbUsoCFDI.Location = new Point(41, 233);
            cbUsoCFDI.Name = "cbUsoCFDI";
            cbUsoCFDI.Size = new Size(846, 29);
            cbUsoCFDI.TabIndex = 159;
            cbUsoCFDI.KeyDown += cbUsoCFDI_KeyDown;
            // 
            // cbFormaPago
            // 
            cbFormaPago.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFormaPago.FlatStyle = FlatStyle.Flat;
            cbFormaPago.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbFormaPago.FormattingEnabled = true;
            cbFormaPago.Location = new Point(41, 137);
            cbFormaPago.Name = "cbFormaPago";
            cbFormaPago.Size = new Size(420, 29);
            cbFormaPago.TabIndex = 153;
            cbFormaPago.KeyDown += cbFormaPago_KeyDown;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(41, 121);
            label13.Name = "label13";
            label13.Size = new Size(46, 13);
            label13.TabIndex = 158;
            label13.Text = "FORMA";
            // 
            // cbMetodoPago
            // 
            cbMetodoPago.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMetodoPago.FlatStyle = FlatStyle.Flat;
            cbMetodoPago.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbMetodoPago.FormattingEnabled = true;
            cbMetodoPago.Location = new Point(41, 185);
            cbMetodoPago.MaxDropDownItems = 3;
            cbMetodoPago.Name = "cbMetodoPago";
            cbMetodoPago.Size = new Size(846, 29);
            cbMetodoPago.TabIndex = 149;
            cbMetodoPago.SelectedValueChanged += cbMetodoPago_SelectedValueChanged;
            cbMetodoPago.KeyDown += cbMetodoPago_KeyDown;
            // 
            // txtReferencia
            // 
            txtReferencia.BorderStyle = BorderStyle.FixedSingle;
            txtReferencia.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtReferencia.Location = new Point(41, 281);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new Size(420, 29);
            txtReferencia.TabIndex = 150;
            txtReferencia.KeyDown += txtReferencia_KeyDown;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(41, 265);
            label10.Name = "label10";
            label10.Size = new Size(70, 13);
            label10.TabIndex = 155;
            label10.Text = "REFERENCIA";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(41, 169);
            label9.Name = "label9";
            label9.Size = new Size(54, 13);
            label9.TabIndex = 154;
            label9.Text = "METODO";
            // 
            // label19
            // 
            label19.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label19.AutoSize = true;
            label19.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.Location = new Point(459, -9);
            label19.Name = "label19";
            label19.Size = new Size(81, 17);
            label19.TabIndex = 221;
            label19.Text = "DESCUENTO";
            // 
            // txtDescuentos
            // 
            txtDescuentos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtDescuentos.BorderStyle = BorderStyle.FixedSingle;
            txtDescuentos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescuentos.Location = new Point(459, 11);
            txtDescuentos.Name = "txtDescuentos";
            txtDescuentos.ReadOnly = true;
            txtDescuentos.Size = new Size(100, 29);
            txtDescuentos.TabIndex = 220;
            // 
            // label22
            // 
            label22.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label22.AutoSize = true;
            label22.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.Location = new Point(671, -9);
            label22.Name = "label22";
            label22.Size = new Size(71, 17);
            label22.TabIndex = 219;
            label22.Text = "IMPUESTO";
            // 
            // txtOtrosImpuestos
            // 
            txtOtrosImpuestos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtOtrosImpuestos.BorderStyle = BorderStyle.FixedSingle;
            txtOtrosImpuestos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtOtrosImpuestos.Location = new Point(671, 11);
            txtOtrosImpuestos.Name = "txtOtrosImpuestos";
            txtOtrosImpuestos.ReadOnly = true;
            txtOtrosImpuestos.Size = new Size(100, 29);
            txtOtrosImpuestos.TabIndex = 218;
            // 
            // label18
            // 
            label18.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label18.AutoSize = true;
            label18.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.Location = new Point(303, -9);
            label18.Name = "label18";
            label18.Size = new Size(68, 17);
            label18.TabIndex = 217;
            label18.Text = "SUBTOTAL";
            // 
            // txtSubtotal
            // 
            txtSubtotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtSubtotal.BorderStyle = BorderStyle.FixedSingle;
            txtSubtotal.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSubtotal.Location = new Point(303, 11);
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.ReadOnly = true;
            txtSubtotal.Size = new Size(150, 29);
            txtSubtotal.TabIndex = 216;
            // 
            // lblTotalFinal
            // 
            lblTotalFinal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            lblTotalFinal.AutoSize = true;
            lblTotalFinal.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalFinal.Location = new Point(777, -9);
            lblTotalFinal.Name = "lblTotalFinal";
            lblTotalFinal.Size = new Size(44, 17);
            lblTotalFinal.TabIndex = 215;
            lblTotalFinal.Text = "TOTAL";
            // 
            // txtTotal
            // 
            txtTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTotal.BorderStyle = BorderStyle.FixedSingle;
            txtTotal.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTotal.Location = new Point(777, 11);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(150, 29);
            txtTotal.TabIndex = 214;
            // 
            // label20
            // 
            label20.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label20.AutoSize = true;
            label20.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.Location = new Point(565, -9);
            label20.Name = "label20";
            label20.Size = new Size(28, 17);
            label20.TabIndex = 213;
            label20.Text = "IVA";
            // 
            // txtIva
            // 
            txtIva.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtIva.BorderStyle = BorderStyle.FixedSingle;
            txtIva.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtIva.Location = new Point(565, 11);
            txtIva.Name = "txtIva";
            txtIva.ReadOnly = true;
            txtIva.Size = new Size(100, 29);
            txtIva.TabIndex = 212;
            // 
            // cbFolio
            // 
            cbFolio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFolio.FlatStyle = FlatStyle.Flat;
            cbFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbFolio.FormattingEnabled = true;
            cbFolio.Location = new Point(41, 83);
            cbFolio.Name = "cbFolio";
            cbFolio.Size = new Size(420, 29);
            cbFolio.TabIndex = 245;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(41, 67);
            label7.Name = "label7";
            label7.Size = new Size(111, 13);
            label7.TabIndex = 246;
            label7.Text = "SIGUIENTE FACTURA";
            // 
            // pbMoneda
            // 
            pbMoneda.Cursor = Cursors.Hand;
            pbMoneda.ErrorImage = null;
            pbMoneda.Image = Properties.Resources.flagmexico50;
            pbMoneda.InitialImage = null;
            pbMoneda.Location = new Point(18, 70);
            pbMoneda.Name = "pbMoneda";
            pbMoneda.Size = new Size(50, 50);
            pbMoneda.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMoneda.TabIndex = 243;
            pbMoneda.TabStop = false;
            pbMoneda.Click += PbMoneda_Click;
            // 
            // pbFacturaLibre
            // 
            pbFacturaLibre.BackgroundImage = Properties.Resources.checkvacio32;
            pbFacturaLibre.BackgroundImageLayout = ImageLayout.Center;
            pbFacturaLibre.Cursor = Cursors.Hand;
            pbFacturaLibre.ErrorImage = null;
            pbFacturaLibre.InitialImage = null;
            pbFacturaLibre.Location = new Point(332, 324);
            pbFacturaLibre.Name = "pbFacturaLibre";
            pbFacturaLibre.Size = new Size(32, 32);
            pbFacturaLibre.SizeMode = PictureBoxSizeMode.CenterImage;
            pbFacturaLibre.TabIndex = 229;
            pbFacturaLibre.TabStop = false;
            pbFacturaLibre.Click += pbFacturaLibre_Click;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(370, 335);
            label21.Name = "label21";
            label21.Size = new Size(84, 13);
            label21.TabIndex = 228;
            label21.Text = "FACTURA LIBRE";
            // 
            // pbDesglosarIva
            // 
            pbDesglosarIva.BackgroundImage = Properties.Resources.checkvacio32;
            pbDesglosarIva.BackgroundImageLayout = ImageLayout.Center;
            pbDesglosarIva.Cursor = Cursors.Hand;
            pbDesglosarIva.ErrorImage = null;
            pbDesglosarIva.InitialImage = null;
            pbDesglosarIva.Location = new Point(41, 324);
            pbDesglosarIva.Name = "pbDesglosarIva";
            pbDesglosarIva.Size = new Size(32, 32);
            pbDesglosarIva.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDesglosarIva.TabIndex = 227;
            pbDesglosarIva.TabStop = false;
            pbDesglosarIva.Click += pbDesglosarIva_Click;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(79, 335);
            label14.Name = "label14";
            label14.Size = new Size(88, 13);
            label14.TabIndex = 226;
            label14.Text = "DESGLOSAR IVA";
            // 
            // txtTotales
            // 
            txtTotales.Font = new Font("Lucida Console", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTotales.Location = new Point(489, 70);
            txtTotales.Multiline = true;
            txtTotales.Name = "txtTotales";
            txtTotales.ReadOnly = true;
            txtTotales.Size = new Size(400, 200);
            txtTotales.TabIndex = 0;
            txtTotales.TextAlign = HorizontalAlignment.Right;
            // 
            // pbRetener
            // 
            pbRetener.BackgroundImage = Properties.Resources.checkvacio32;
            pbRetener.BackgroundImageLayout = ImageLayout.Center;
            pbRetener.Cursor = Cursors.Hand;
            pbRetener.ErrorImage = null;
            pbRetener.InitialImage = null;
            pbRetener.Location = new Point(173, 324);
            pbRetener.Name = "pbRetener";
            pbRetener.Size = new Size(32, 32);
            pbRetener.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRetener.TabIndex = 200;
            pbRetener.TabStop = false;
            pbRetener.Click += pbRetener_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(211, 335);
            label16.Name = "label16";
            label16.Size = new Size(115, 13);
            label16.TabIndex = 199;
            label16.Text = "RETENER IMPUESTOS";
            // 
            // panel9
            // 
            panel9.BackColor = Color.FromArgb(223, 240, 216);
            panel9.Controls.Add(lblTotalM1);
            panel9.Location = new Point(18, 126);
            panel9.Name = "panel9";
            panel9.Size = new Size(450, 40);
            panel9.TabIndex = 198;
            // 
            // lblTotalM1
            // 
            lblTotalM1.AutoSize = true;
            lblTotalM1.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTotalM1.ForeColor = Color.DarkGreen;
            lblTotalM1.Location = new Point(3, 5);
            lblTotalM1.Name = "lblTotalM1";
            lblTotalM1.Size = new Size(139, 30);
            lblTotalM1.TabIndex = 180;
            lblTotalM1.Text = "TOTAL PESOS";
            // 
            // txtTotalM1
            // 
            txtTotalM1.BackColor = Color.MediumSeaGreen;
            txtTotalM1.BorderStyle = BorderStyle.None;
            txtTotalM1.Cursor = Cursors.Default;
            txtTotalM1.Font = new Font("Segoe UI", 30F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTotalM1.ForeColor = Color.White;
            txtTotalM1.Location = new Point(18, 166);
            txtTotalM1.Name = "txtTotalM1";
            txtTotalM1.Size = new Size(450, 54);
            txtTotalM1.TabIndex = 197;
            txtTotalM1.TabStop = false;
            txtTotalM1.Text = "0.00 MXN";
            txtTotalM1.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTipoDeCambio
            // 
            txtTipoDeCambio.BorderStyle = BorderStyle.FixedSingle;
            txtTipoDeCambio.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTipoDeCambio.Location = new Point(268, 87);
            txtTipoDeCambio.Name = "txtTipoDeCambio";
            txtTipoDeCambio.Size = new Size(200, 33);
            txtTipoDeCambio.TabIndex = 195;
            txtTipoDeCambio.Text = "1";
            txtTipoDeCambio.TextChanged += txtTipoDeCambio_TextChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(265, 71);
            label4.Name = "label4";
            label4.Size = new Size(76, 13);
            label4.TabIndex = 196;
            label4.Text = "TIPO CAMBIO";
            // 
            // lblMoneda
            // 
            lblMoneda.AutoSize = true;
            lblMoneda.Cursor = Cursors.Hand;
            lblMoneda.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMoneda.ForeColor = SystemColors.ControlText;
            lblMoneda.Location = new Point(65, 80);
            lblMoneda.Name = "lblMoneda";
            lblMoneda.Size = new Size(61, 30);
            lblMoneda.TabIndex = 244;
            lblMoneda.Text = "MXN";
            // 
            // btnFactura
            // 
            btnFactura.BackColor = Color.SteelBlue;
            btnFactura.Cursor = Cursors.Hand;
            btnFactura.FlatAppearance.BorderColor = Color.SteelBlue;
            btnFactura.FlatStyle = FlatStyle.Flat;
            btnFactura.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFactura.ForeColor = Color.White;
            btnFactura.Location = new Point(44, 64);
            btnFactura.Name = "btnFactura";
            btnFactura.Size = new Size(140, 40);
            btnFactura.TabIndex = 206;
            btnFactura.Text = "FACTURA";
            btnFactura.UseVisualStyleBackColor = false;
            btnFactura.Click += btnFactura_Click;
            // 
            // btnBorrarRelacionado
            // 
            btnBorrarRelacionado.BackColor = Color.FromArgb(189, 8, 28);
            btnBorrarRelacionado.Cursor = Cursors.Hand;
            btnBorrarRelacionado.FlatAppearance.BorderColor = Color.FromArgb(189, 8, 28);
            btnBorrarRelacionado.FlatStyle = FlatStyle.Flat;
            btnBorrarRelacionado.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBorrarRelacionado.ForeColor = Color.White;
            btnBorrarRelacionado.Location = new Point(190, 64);
            btnBorrarRelacionado.Name = "btnBorrarRelacionado";
            btnBorrarRelacionado.Size = new Size(100, 40);
            btnBorrarRelacionado.TabIndex = 205;
            btnBorrarRelacionado.Text = "BORRAR";
            btnBorrarRelacionado.UseVisualStyleBackColor = false;
            btnBorrarRelacionado.Click += btnBorrarRelacionado_Click;
            // 
            // dgvCfdisRelacionados
            // 
            dgvCfdisRelacionados.AllowUserToAddRows = false;
            dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            dgvCfdisRelacionados.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            dgvCfdisRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCfdisRelacionados.Columns.AddRange(new DataGridViewColumn[] { dgvcFolio, dgvcUuidRelacionado, dgvcTipoRelacionDescripcion, dgvcTipoRelacionClave, dgvcIdTipoRelacion });
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = SystemColors.Window;
            dataGridViewCellStyle17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            dgvCfdisRelacionados.DefaultCellStyle = dataGridViewCellStyle17;
            dgvCfdisRelacionados.Location = new Point(44, 110);
            dgvCfdisRelacionados.MultiSelect = false;
            dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            dgvCfdisRelacionados.ReadOnly = true;
            dgvCfdisRelacionados.RowHeadersVisible = false;
            dgvCfdisRelacionados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCfdisRelacionados.Size = new Size(830, 154);
            dgvCfdisRelacionados.TabIndex = 161;
            dgvCfdisRelacionados.KeyDown += dgvCfdisRelacionados_KeyDown;
            // 
            // dgvcFolio
            // 
            dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            dgvcFolio.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcFolio.HeaderText = "FOLIO";
            dgvcFolio.Name = "dgvcFolio";
            dgvcFolio.ReadOnly = true;
            dgvcFolio.Width = 67;
            // 
            // dgvcUuidRelacionado
            // 
            dgvcUuidRelacionado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcUuidRelacionado.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcUuidRelacionado.HeaderText = "UUID";
            dgvcUuidRelacionado.Name = "dgvcUuidRelacionado";
            dgvcUuidRelacionado.ReadOnly = true;
            dgvcUuidRelacionado.Width = 63;
            // 
            // dgvcTipoRelacionDescripcion
            // 
            dgvcTipoRelacionDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            dgvcTipoRelacionDescripcion.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcTipoRelacionDescripcion.HeaderText = "RELACION";
            dgvcTipoRelacionDescripcion.MinimumWidth = 100;
            dgvcTipoRelacionDescripcion.Name = "dgvcTipoRelacionDescripcion";
            dgvcTipoRelacionDescripcion.ReadOnly = true;
            // 
            // dgvcTipoRelacionClave
            // 
            dgvcTipoRelacionClave.HeaderText = "relacion clave";
            dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            dgvcTipoRelacionClave.ReadOnly = true;
            dgvcTipoRelacionClave.Visible = false;
            // 
            // dgvcIdTipoRelacion
            // 
            dgvcIdTipoRelacion.HeaderText = "id tipo relacion";
            dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            dgvcIdTipoRelacion.ReadOnly = true;
            dgvcIdTipoRelacion.Visible = false;
            // 
            // txtFinGarantia
            // 
            txtFinGarantia.BorderStyle = BorderStyle.FixedSingle;
            txtFinGarantia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFinGarantia.Location = new Point(17, 240);
            txtFinGarantia.Name = "txtFinGarantia";
            txtFinGarantia.Size = new Size(450, 33);
            txtFinGarantia.TabIndex = 207;
            txtFinGarantia.KeyDown += txtFinGarantia_KeyDown;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(17, 224);
            label15.Name = "label15";
            label15.Size = new Size(97, 13);
            label15.TabIndex = 208;
            label15.Text = "FIN DE GARANTIA";
            // 
            // txtGarantia
            // 
            txtGarantia.BorderStyle = BorderStyle.FixedSingle;
            txtGarantia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtGarantia.Location = new Point(17, 188);
            txtGarantia.Name = "txtGarantia";
            txtGarantia.Size = new Size(450, 33);
            txtGarantia.TabIndex = 205;
            txtGarantia.KeyDown += txtGarantia_KeyDown;
            // 
            // pbVehiculo
            // 
            pbVehiculo.Cursor = Cursors.Hand;
            pbVehiculo.ErrorImage = null;
            pbVehiculo.Image = Properties.Resources.car32;
            pbVehiculo.InitialImage = null;
            pbVehiculo.Location = new Point(17, 71);
            pbVehiculo.Name = "pbVehiculo";
            pbVehiculo.Size = new Size(32, 32);
            pbVehiculo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbVehiculo.TabIndex = 191;
            pbVehiculo.TabStop = false;
            pbVehiculo.Click += pbVehiculo_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(17, 172);
            label1.Name = "label1";
            label1.Size = new Size(60, 13);
            label1.TabIndex = 206;
            label1.Text = "GARANTIA";
            // 
            // lblVehiculo
            // 
            lblVehiculo.AutoSize = true;
            lblVehiculo.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVehiculo.ForeColor = SystemColors.ControlText;
            lblVehiculo.Location = new Point(55, 82);
            lblVehiculo.Name = "lblVehiculo";
            lblVehiculo.Size = new Size(113, 21);
            lblVehiculo.TabIndex = 189;
            lblVehiculo.Text = "SELECCIONAR";
            // 
            // txtKms
            // 
            txtKms.BorderStyle = BorderStyle.FixedSingle;
            txtKms.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtKms.Location = new Point(17, 136);
            txtKms.Name = "txtKms";
            txtKms.Size = new Size(200, 33);
            txtKms.TabIndex = 197;
            txtKms.KeyDown += txtKms_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(56, 69);
            label5.Name = "label5";
            label5.Size = new Size(60, 13);
            label5.TabIndex = 190;
            label5.Text = "VEHICULO";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(17, 120);
            label17.Name = "label17";
            label17.Size = new Size(29, 13);
            label17.TabIndex = 198;
            label17.Text = "KMS";
            // 
            // txtAdeFolio
            // 
            txtAdeFolio.BorderStyle = BorderStyle.FixedSingle;
            txtAdeFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAdeFolio.Location = new Point(265, 132);
            txtAdeFolio.Name = "txtAdeFolio";
            txtAdeFolio.Size = new Size(200, 29);
            txtAdeFolio.TabIndex = 999;
            txtAdeFolio.KeyDown += txtAdeFolio_KeyDown;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.Location = new Point(265, 116);
            label30.Name = "label30";
            label30.Size = new Size(39, 13);
            label30.TabIndex = 1000;
            label30.Text = "FOLIO";
            // 
            // txtAdeTienda
            // 
            txtAdeTienda.BorderStyle = BorderStyle.FixedSingle;
            txtAdeTienda.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAdeTienda.Location = new Point(682, 85);
            txtAdeTienda.Name = "txtAdeTienda";
            txtAdeTienda.Size = new Size(200, 29);
            txtAdeTienda.TabIndex = 997;
            txtAdeTienda.Text = "0";
            txtAdeTienda.KeyDown += txtAdeTienda_KeyDown;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(682, 69);
            label29.Name = "label29";
            label29.Size = new Size(45, 13);
            label29.TabIndex = 998;
            label29.Text = "TIENDA";
            // 
            // txtAdeFecha
            // 
            txtAdeFecha.BorderStyle = BorderStyle.FixedSingle;
            txtAdeFecha.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAdeFecha.Location = new Point(59, 132);
            txtAdeFecha.Name = "txtAdeFecha";
            txtAdeFecha.Size = new Size(200, 29);
            txtAdeFecha.TabIndex = 995;
            txtAdeFecha.KeyDown += txtAdeFecha_KeyDown;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.Location = new Point(59, 116);
            label28.Name = "label28";
            label28.Size = new Size(41, 13);
            label28.TabIndex = 996;
            label28.Text = "FECHA";
            // 
            // txtAdeProveedor
            // 
            txtAdeProveedor.BorderStyle = BorderStyle.FixedSingle;
            txtAdeProveedor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAdeProveedor.Location = new Point(476, 85);
            txtAdeProveedor.Name = "txtAdeProveedor";
            txtAdeProveedor.Size = new Size(200, 29);
            txtAdeProveedor.TabIndex = 993;
            txtAdeProveedor.Text = "2402";
            txtAdeProveedor.KeyDown += txtAdeProveedor_KeyDown;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.Location = new Point(476, 69);
            label27.Name = "label27";
            label27.Size = new Size(72, 13);
            label27.TabIndex = 994;
            label27.Text = "PROVEEDOR";
            // 
            // cbAdenda
            // 
            cbAdenda.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAdenda.FlatStyle = FlatStyle.Flat;
            cbAdenda.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbAdenda.FormattingEnabled = true;
            cbAdenda.Location = new Point(59, 84);
            cbAdenda.Name = "cbAdenda";
            cbAdenda.Size = new Size(406, 29);
            cbAdenda.TabIndex = 992;
            cbAdenda.KeyDown += cbAdenda_KeyDown;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(59, 68);
            label26.Name = "label26";
            label26.Size = new Size(51, 13);
            label26.TabIndex = 991;
            label26.Text = "ADENDA";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(673, 67);
            label25.Name = "label25";
            label25.Size = new Size(38, 13);
            label25.TabIndex = 201;
            label25.Text = "HORA";
            // 
            // dtpHora
            // 
            dtpHora.CustomFormat = "hh:mm:ss tt";
            dtpHora.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpHora.Format = DateTimePickerFormat.Custom;
            dtpHora.Location = new Point(673, 83);
            dtpHora.Name = "dtpHora";
            dtpHora.ShowUpDown = true;
            dtpHora.Size = new Size(150, 29);
            dtpHora.TabIndex = 200;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(467, 67);
            label24.Name = "label24";
            label24.Size = new Size(41, 13);
            label24.TabIndex = 199;
            label24.Text = "FECHA";
            // 
            // dtpFecha
            // 
            dtpFecha.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFecha.Format = DateTimePickerFormat.Short;
            dtpFecha.Location = new Point(467, 83);
            dtpFecha.Name = "dtpFecha";
            dtpFecha.Size = new Size(200, 29);
            dtpFecha.TabIndex = 198;
            // 
            // txtComentarios
            // 
            txtComentarios.BorderStyle = BorderStyle.FixedSingle;
            txtComentarios.Cursor = Cursors.Default;
            txtComentarios.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtComentarios.Location = new Point(42, 144);
            txtComentarios.Multiline = true;
            txtComentarios.Name = "txtComentarios";
            txtComentarios.Size = new Size(840, 140);
            txtComentarios.TabIndex = 44;
            txtComentarios.TabStop = false;
            // 
            // pbEmpleado
            // 
            pbEmpleado.Cursor = Cursors.Hand;
            pbEmpleado.ErrorImage = null;
            pbEmpleado.Image = Properties.Resources.empleado32;
            pbEmpleado.InitialImage = null;
            pbEmpleado.Location = new Point(42, 67);
            pbEmpleado.Name = "pbEmpleado";
            pbEmpleado.Size = new Size(32, 32);
            pbEmpleado.SizeMode = PictureBoxSizeMode.CenterImage;
            pbEmpleado.TabIndex = 196;
            pbEmpleado.TabStop = false;
            pbEmpleado.Click += pbEmpleado_Click;
            // 
            // lblEmpleado
            // 
            lblEmpleado.AutoSize = true;
            lblEmpleado.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEmpleado.ForeColor = SystemColors.ControlText;
            lblEmpleado.Location = new Point(80, 78);
            lblEmpleado.Name = "lblEmpleado";
            lblEmpleado.Size = new Size(113, 21);
            lblEmpleado.TabIndex = 194;
            lblEmpleado.Text = "SELECCIONAR";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(81, 65);
            label12.Name = "label12";
            label12.Size = new Size(64, 13);
            label12.TabIndex = 195;
            label12.Text = "EMPLEADO";
            // 
            // gbFrame
            // 
            gbFrame.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            gbFrame.Controls.Add(flowFrame);
            gbFrame.Location = new Point(12, 65);
            gbFrame.Name = "gbFrame";
            gbFrame.Size = new Size(960, 584);
            gbFrame.TabIndex = 28;
            gbFrame.TabStop = false;
            // 
            // flowFrame
            // 
            flowFrame.AutoScroll = true;
            flowFrame.Controls.Add(panEmisor);
            flowFrame.Controls.Add(panReceptor);
            flowFrame.Controls.Add(panTotal);
            flowFrame.Controls.Add(panFormaPago);
            flowFrame.Controls.Add(panArticulos);
            flowFrame.Controls.Add(panRelacionados);
            flowFrame.Controls.Add(panVehiculoTaller);
            flowFrame.Controls.Add(panAdenda);
            flowFrame.Controls.Add(panInfoExtra);
            flowFrame.Dock = DockStyle.Fill;
            flowFrame.Location = new Point(3, 16);
            flowFrame.Name = "flowFrame";
            flowFrame.Size = new Size(954, 565);
            flowFrame.TabIndex = 0;
            // 
            // panEmisor
            // 
            panEmisor.BackColor = Color.LightGray;
            panEmisor.Controls.Add(txtRfcEmisor);
            panEmisor.Controls.Add(label37);
            panEmisor.Controls.Add(txtDireccionEmisor);
            panEmisor.Controls.Add(label33);
            panEmisor.Controls.Add(txtRegimenFiscalEmisor);
            panEmisor.Controls.Add(label34);
            panEmisor.Controls.Add(txtRazonSocialEmisor);
            panEmisor.Controls.Add(label35);
            panEmisor.Controls.Add(txtNombreComercialEmisor);
            panEmisor.Controls.Add(label36);
            panEmisor.Controls.Add(btnEmisor);
            panEmisor.Location = new Point(3, 3);
            panEmisor.Name = "panEmisor";
            panEmisor.Size = new Size(930, 50);
            panEmisor.TabIndex = 2;
            // 
            // txtRfcEmisor
            // 
            txtRfcEmisor.BorderStyle = BorderStyle.FixedSingle;
            txtRfcEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRfcEmisor.Location = new Point(15, 134);
            txtRfcEmisor.Name = "txtRfcEmisor";
            txtRfcEmisor.ReadOnly = true;
            txtRfcEmisor.Size = new Size(195, 29);
            txtRfcEmisor.TabIndex = 218;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.Location = new Point(15, 118);
            label37.Name = "label37";
            label37.Size = new Size(27, 13);
            label37.TabIndex = 219;
            label37.Text = "RFC";
            // 
            // txtDireccionEmisor
            // 
            txtDireccionEmisor.BorderStyle = BorderStyle.FixedSingle;
            txtDireccionEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDireccionEmisor.Location = new Point(15, 230);
            txtDireccionEmisor.Name = "txtDireccionEmisor";
            txtDireccionEmisor.ReadOnly = true;
            txtDireccionEmisor.Size = new Size(900, 29);
            txtDireccionEmisor.TabIndex = 216;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.Location = new Point(15, 214);
            label33.Name = "label33";
            label33.Size = new Size(65, 13);
            label33.TabIndex = 217;
            label33.Text = "DIRECCION";
            // 
            // txtRegimenFiscalEmisor
            // 
            txtRegimenFiscalEmisor.BorderStyle = BorderStyle.FixedSingle;
            txtRegimenFiscalEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRegimenFiscalEmisor.Location = new Point(15, 182);
            txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            txtRegimenFiscalEmisor.ReadOnly = true;
            txtRegimenFiscalEmisor.Size = new Size(900, 29);
            txtRegimenFiscalEmisor.TabIndex = 214;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new Point(15, 166);
            label34.Name = "label34";
            label34.Size = new Size(92, 13);
            label34.TabIndex = 215;
            label34.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialEmisor
            // 
            txtRazonSocialEmisor.BorderStyle = BorderStyle.FixedSingle;
            txtRazonSocialEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRazonSocialEmisor.Location = new Point(216, 136);
            txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            txtRazonSocialEmisor.ReadOnly = true;
            txtRazonSocialEmisor.Size = new Size(700, 29);
            txtRazonSocialEmisor.TabIndex = 212;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.Location = new Point(216, 120);
            label35.Name = "label35";
            label35.Size = new Size(84, 13);
            label35.TabIndex = 213;
            label35.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialEmisor
            // 
            txtNombreComercialEmisor.BorderStyle = BorderStyle.FixedSingle;
            txtNombreComercialEmisor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNombreComercialEmisor.Location = new Point(15, 86);
            txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            txtNombreComercialEmisor.ReadOnly = true;
            txtNombreComercialEmisor.Size = new Size(900, 29);
            txtNombreComercialEmisor.TabIndex = 210;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(15, 70);
            label36.Name = "label36";
            label36.Size = new Size(117, 13);
            label36.TabIndex = 211;
            label36.Text = "NOMBRE COMERCIAL";
            // 
            // btnEmisor
            // 
            btnEmisor.Cursor = Cursors.Hand;
            btnEmisor.Dock = DockStyle.Top;
            btnEmisor.FlatAppearance.BorderSize = 0;
            btnEmisor.FlatStyle = FlatStyle.Flat;
            btnEmisor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnEmisor.Image = Properties.Resources.abajo25;
            btnEmisor.ImageAlign = ContentAlignment.MiddleLeft;
            btnEmisor.Location = new Point(0, 0);
            btnEmisor.Name = "btnEmisor";
            btnEmisor.Padding = new Padding(10, 0, 0, 0);
            btnEmisor.Size = new Size(930, 40);
            btnEmisor.TabIndex = 153;
            btnEmisor.Text = "EMISOR";
            btnEmisor.TextAlign = ContentAlignment.MiddleLeft;
            btnEmisor.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnEmisor.UseVisualStyleBackColor = true;
            btnEmisor.Click += btnEmisor_Click;
            // 
            // panReceptor
            // 
            panReceptor.BackColor = Color.LightGray;
            panReceptor.Controls.Add(txtRfcReceptor);
            panReceptor.Controls.Add(btnSeleccionarClientes);
            panReceptor.Controls.Add(label38);
            panReceptor.Controls.Add(txtDireccionReceptor);
            panReceptor.Controls.Add(label32);
            panReceptor.Controls.Add(txtRegimenFiscalReceptor);
            panReceptor.Controls.Add(label31);
            panReceptor.Controls.Add(txtRazonSocialReceptor);
            panReceptor.Controls.Add(label23);
            panReceptor.Controls.Add(txtNombreComercialReceptor);
            panReceptor.Controls.Add(label11);
            panReceptor.Controls.Add(btnReceptor);
            panReceptor.Location = new Point(3, 59);
            panReceptor.Name = "panReceptor";
            panReceptor.Size = new Size(930, 50);
            panReceptor.TabIndex = 3;
            // 
            // txtRfcReceptor
            // 
            txtRfcReceptor.BorderStyle = BorderStyle.FixedSingle;
            txtRfcReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRfcReceptor.Location = new Point(15, 192);
            txtRfcReceptor.Name = "txtRfcReceptor";
            txtRfcReceptor.ReadOnly = true;
            txtRfcReceptor.Size = new Size(195, 29);
            txtRfcReceptor.TabIndex = 220;
            // 
            // btnSeleccionarClientes
            // 
            btnSeleccionarClientes.BackColor = Color.SteelBlue;
            btnSeleccionarClientes.Cursor = Cursors.Hand;
            btnSeleccionarClientes.FlatAppearance.BorderColor = Color.SteelBlue;
            btnSeleccionarClientes.FlatStyle = FlatStyle.Flat;
            btnSeleccionarClientes.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSeleccionarClientes.ForeColor = Color.White;
            btnSeleccionarClientes.Location = new Point(16, 56);
            btnSeleccionarClientes.Name = "btnSeleccionarClientes";
            btnSeleccionarClientes.Size = new Size(140, 40);
            btnSeleccionarClientes.TabIndex = 207;
            btnSeleccionarClientes.Text = "CLIENTES";
            btnSeleccionarClientes.UseVisualStyleBackColor = false;
            btnSeleccionarClientes.Click += btnSeleccionarClientes_Click;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.Location = new Point(15, 176);
            label38.Name = "label38";
            label38.Size = new Size(27, 13);
            label38.TabIndex = 221;
            label38.Text = "RFC";
            // 
            // txtDireccionReceptor
            // 
            txtDireccionReceptor.BorderStyle = BorderStyle.FixedSingle;
            txtDireccionReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDireccionReceptor.Location = new Point(16, 288);
            txtDireccionReceptor.Name = "txtDireccionReceptor";
            txtDireccionReceptor.ReadOnly = true;
            txtDireccionReceptor.Size = new Size(900, 29);
            txtDireccionReceptor.TabIndex = 162;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.Location = new Point(16, 272);
            label32.Name = "label32";
            label32.Size = new Size(65, 13);
            label32.TabIndex = 163;
            label32.Text = "DIRECCION";
            // 
            // txtRegimenFiscalReceptor
            // 
            txtRegimenFiscalReceptor.BorderStyle = BorderStyle.FixedSingle;
            txtRegimenFiscalReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRegimenFiscalReceptor.Location = new Point(16, 240);
            txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            txtRegimenFiscalReceptor.ReadOnly = true;
            txtRegimenFiscalReceptor.Size = new Size(900, 29);
            txtRegimenFiscalReceptor.TabIndex = 160;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.Location = new Point(16, 224);
            label31.Name = "label31";
            label31.Size = new Size(92, 13);
            label31.TabIndex = 161;
            label31.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialReceptor
            // 
            txtRazonSocialReceptor.BorderStyle = BorderStyle.FixedSingle;
            txtRazonSocialReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRazonSocialReceptor.Location = new Point(216, 192);
            txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            txtRazonSocialReceptor.ReadOnly = true;
            txtRazonSocialReceptor.Size = new Size(700, 29);
            txtRazonSocialReceptor.TabIndex = 158;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(216, 176);
            label23.Name = "label23";
            label23.Size = new Size(84, 13);
            label23.TabIndex = 159;
            label23.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialReceptor
            // 
            txtNombreComercialReceptor.BorderStyle = BorderStyle.FixedSingle;
            txtNombreComercialReceptor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNombreComercialReceptor.Location = new Point(16, 144);
            txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            txtNombreComercialReceptor.ReadOnly = true;
            txtNombreComercialReceptor.Size = new Size(900, 29);
            txtNombreComercialReceptor.TabIndex = 156;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(16, 128);
            label11.Name = "label11";
            label11.Size = new Size(117, 13);
            label11.TabIndex = 157;
            label11.Text = "NOMBRE COMERCIAL";
            // 
            // btnReceptor
            // 
            btnReceptor.Cursor = Cursors.Hand;
            btnReceptor.Dock = DockStyle.Top;
            btnReceptor.FlatAppearance.BorderSize = 0;
            btnReceptor.FlatStyle = FlatStyle.Flat;
            btnReceptor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnReceptor.Image = Properties.Resources.abajo25;
            btnReceptor.ImageAlign = ContentAlignment.MiddleLeft;
            btnReceptor.Location = new Point(0, 0);
            btnReceptor.Name = "btnReceptor";
            btnReceptor.Padding = new Padding(10, 0, 0, 0);
            btnReceptor.Size = new Size(930, 40);
            btnReceptor.TabIndex = 153;
            btnReceptor.Text = "RECEPTOR";
            btnReceptor.TextAlign = ContentAlignment.MiddleLeft;
            btnReceptor.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnReceptor.UseVisualStyleBackColor = true;
            btnReceptor.Click += btnReceptor_Click;
            // 
            // panTotal
            // 
            panTotal.BackColor = Color.LightGray;
            panTotal.Controls.Add(txtTotales);
            panTotal.Controls.Add(btnTotal);
            panTotal.Controls.Add(pbMoneda);
            panTotal.Controls.Add(lblMoneda);
            panTotal.Controls.Add(label4);
            panTotal.Controls.Add(txtTipoDeCambio);
            panTotal.Controls.Add(txtTotalM1);
            panTotal.Controls.Add(panel9);
            panTotal.Location = new Point(3, 115);
            panTotal.Name = "panTotal";
            panTotal.Size = new Size(930, 50);
            panTotal.TabIndex = 4;
            // 
            // btnTotal
            // 
            btnTotal.Cursor = Cursors.Hand;
            btnTotal.Dock = DockStyle.Top;
            btnTotal.FlatAppearance.BorderSize = 0;
            btnTotal.FlatStyle = FlatStyle.Flat;
            btnTotal.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnTotal.Image = Properties.Resources.abajo25;
            btnTotal.ImageAlign = ContentAlignment.MiddleLeft;
            btnTotal.Location = new Point(0, 0);
            btnTotal.Name = "btnTotal";
            btnTotal.Padding = new Padding(10, 0, 0, 0);
            btnTotal.Size = new Size(930, 40);
            btnTotal.TabIndex = 153;
            btnTotal.Text = "TOTAL";
            btnTotal.TextAlign = ContentAlignment.MiddleLeft;
            btnTotal.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTotal.UseVisualStyleBackColor = true;
            btnTotal.Click += btnTotal_Click;
            // 
            // panFormaPago
            // 
            panFormaPago.BackColor = Color.LightGray;
            panFormaPago.Controls.Add(btnFormaPago);
            panFormaPago.Controls.Add(cbExportacion);
            panFormaPago.Controls.Add(label6);
            panFormaPago.Controls.Add(label25);
            panFormaPago.Controls.Add(pbFacturaLibre);
            panFormaPago.Controls.Add(dtpHora);
            panFormaPago.Controls.Add(txtCondiciones);
            panFormaPago.Controls.Add(label24);
            panFormaPago.Controls.Add(label21);
            panFormaPago.Controls.Add(dtpFecha);
            panFormaPago.Controls.Add(label3);
            panFormaPago.Controls.Add(pbDesglosarIva);
            panFormaPago.Controls.Add(label14);
            panFormaPago.Controls.Add(cbFolio);
            panFormaPago.Controls.Add(pbRetener);
            panFormaPago.Controls.Add(label7);
            panFormaPago.Controls.Add(label16);
            panFormaPago.Controls.Add(label2);
            panFormaPago.Controls.Add(cbFormaPago);
            panFormaPago.Controls.Add(label13);
            panFormaPago.Controls.Add(cbUsoCFDI);
            panFormaPago.Controls.Add(txtReferencia);
            panFormaPago.Controls.Add(cbMetodoPago);
            panFormaPago.Controls.Add(label9);
            panFormaPago.Controls.Add(label10);
            panFormaPago.Location = new Point(3, 171);
            panFormaPago.Name = "panFormaPago";
            panFormaPago.Size = new Size(930, 50);
            panFormaPago.TabIndex = 7;
            // 
            // btnFormaPago
            // 
            btnFormaPago.Cursor = Cursors.Hand;
            btnFormaPago.Dock = DockStyle.Top;
            btnFormaPago.FlatAppearance.BorderSize = 0;
            btnFormaPago.FlatStyle = FlatStyle.Flat;
            btnFormaPago.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFormaPago.Image = Properties.Resources.abajo25;
            btnFormaPago.ImageAlign = ContentAlignment.MiddleLeft;
            btnFormaPago.Location = new Point(0, 0);
            btnFormaPago.Name = "btnFormaPago";
            btnFormaPago.Padding = new Padding(10, 0, 0, 0);
            btnFormaPago.Size = new Size(930, 40);
            btnFormaPago.TabIndex = 153;
            btnFormaPago.Text = "FORMA DE PAGO";
            btnFormaPago.TextAlign = ContentAlignment.MiddleLeft;
            btnFormaPago.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnFormaPago.UseVisualStyleBackColor = true;
            btnFormaPago.Click += btnFormaPago_Click;
            // 
            // cbExportacion
            // 
            cbExportacion.DropDownStyle = ComboBoxStyle.DropDownList;
            cbExportacion.FlatStyle = FlatStyle.Flat;
            cbExportacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbExportacion.FormattingEnabled = true;
            cbExportacion.Location = new Point(467, 137);
            cbExportacion.Name = "cbExportacion";
            cbExportacion.Size = new Size(420, 29);
            cbExportacion.TabIndex = 247;
            cbExportacion.KeyDown += cbExportacion_KeyDown;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(467, 121);
            label6.Name = "label6";
            label6.Size = new Size(80, 13);
            label6.TabIndex = 248;
            label6.Text = "EXPORTACION";
            // 
            // panArticulos
            // 
            panArticulos.BackColor = Color.LightGray;
            panArticulos.Controls.Add(btnDescuentos);
            panArticulos.Controls.Add(txtNumeroSerie);
            panArticulos.Controls.Add(txtColor);
            panArticulos.Controls.Add(txtPlacas);
            panArticulos.Controls.Add(txtTipoVehiculo);
            panArticulos.Controls.Add(txtModelo);
            panArticulos.Controls.Add(txtMarca);
            panArticulos.Controls.Add(label39);
            panArticulos.Controls.Add(label40);
            panArticulos.Controls.Add(label41);
            panArticulos.Controls.Add(label42);
            panArticulos.Controls.Add(label43);
            panArticulos.Controls.Add(label44);
            panArticulos.Controls.Add(btnPedimentos);
            panArticulos.Controls.Add(btnModificarArticulos);
            panArticulos.Controls.Add(btnSeleccionarArticulos);
            panArticulos.Controls.Add(btnBorrarArticulos);
            panArticulos.Controls.Add(btnArticulos);
            panArticulos.Controls.Add(dgvDetalle);
            panArticulos.Controls.Add(label19);
            panArticulos.Controls.Add(txtDescuentos);
            panArticulos.Controls.Add(label22);
            panArticulos.Controls.Add(txtSubtotal);
            panArticulos.Controls.Add(txtOtrosImpuestos);
            panArticulos.Controls.Add(lblTotalFinal);
            panArticulos.Controls.Add(txtIva);
            panArticulos.Controls.Add(txtTotal);
            panArticulos.Controls.Add(label18);
            panArticulos.Controls.Add(label20);
            panArticulos.Location = new Point(3, 227);
            panArticulos.Name = "panArticulos";
            panArticulos.Size = new Size(930, 50);
            panArticulos.TabIndex = 5;
            // 
            // btnDescuentos
            // 
            btnDescuentos.BackColor = Color.SteelBlue;
            btnDescuentos.FlatAppearance.BorderColor = Color.SteelBlue;
            btnDescuentos.FlatStyle = FlatStyle.Flat;
            btnDescuentos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDescuentos.ForeColor = Color.White;
            btnDescuentos.Location = new Point(442, 60);
            btnDescuentos.Name = "btnDescuentos";
            btnDescuentos.Size = new Size(140, 40);
            btnDescuentos.TabIndex = 238;
            btnDescuentos.Text = "DESCUENTOS";
            btnDescuentos.UseVisualStyleBackColor = false;
            btnDescuentos.Click += btnDescuentos_Click;
            // 
            // txtNumeroSerie
            // 
            txtNumeroSerie.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNumeroSerie.Location = new Point(459, 404);
            txtNumeroSerie.Name = "txtNumeroSerie";
            txtNumeroSerie.Size = new Size(206, 29);
            txtNumeroSerie.TabIndex = 231;
            // 
            // txtColor
            // 
            txtColor.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtColor.Location = new Point(132, 404);
            txtColor.Name = "txtColor";
            txtColor.Size = new Size(120, 29);
            txtColor.TabIndex = 230;
            // 
            // txtPlacas
            // 
            txtPlacas.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPlacas.Location = new Point(258, 404);
            txtPlacas.Name = "txtPlacas";
            txtPlacas.Size = new Size(195, 29);
            txtPlacas.TabIndex = 229;
            // 
            // txtTipoVehiculo
            // 
            txtTipoVehiculo.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTipoVehiculo.Location = new Point(671, 404);
            txtTipoVehiculo.Name = "txtTipoVehiculo";
            txtTipoVehiculo.Size = new Size(256, 29);
            txtTipoVehiculo.TabIndex = 228;
            // 
            // txtModelo
            // 
            txtModelo.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtModelo.Location = new Point(6, 461);
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new Size(246, 29);
            txtModelo.TabIndex = 227;
            // 
            // txtMarca
            // 
            txtMarca.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMarca.Location = new Point(6, 404);
            txtMarca.Name = "txtMarca";
            txtMarca.Size = new Size(120, 29);
            txtMarca.TabIndex = 226;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(457, 388);
            label39.Name = "label39";
            label39.Size = new Size(39, 13);
            label39.TabIndex = 237;
            label39.Text = "SERIE";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(132, 388);
            label40.Name = "label40";
            label40.Size = new Size(44, 13);
            label40.TabIndex = 236;
            label40.Text = "COLOR";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(255, 388);
            label41.Name = "label41";
            label41.Size = new Size(48, 13);
            label41.TabIndex = 235;
            label41.Text = "PLACAS";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(668, 388);
            label42.Name = "label42";
            label42.Size = new Size(32, 13);
            label42.TabIndex = 234;
            label42.Text = "TIPO";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(6, 445);
            label43.Name = "label43";
            label43.Size = new Size(53, 13);
            label43.TabIndex = 233;
            label43.Text = "MODELO";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(6, 388);
            label44.Name = "label44";
            label44.Size = new Size(45, 13);
            label44.TabIndex = 232;
            label44.Text = "MARCA";
            // 
            // btnPedimentos
            // 
            btnPedimentos.BackColor = Color.SteelBlue;
            btnPedimentos.FlatAppearance.BorderColor = Color.SteelBlue;
            btnPedimentos.FlatStyle = FlatStyle.Flat;
            btnPedimentos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPedimentos.ForeColor = Color.White;
            btnPedimentos.Location = new Point(296, 60);
            btnPedimentos.Name = "btnPedimentos";
            btnPedimentos.Size = new Size(140, 40);
            btnPedimentos.TabIndex = 225;
            btnPedimentos.Text = "PEDIMENTOS";
            btnPedimentos.UseVisualStyleBackColor = false;
            btnPedimentos.Click += btnPedimentos_Click;
            // 
            // btnModificarArticulos
            // 
            btnModificarArticulos.BackColor = Color.SteelBlue;
            btnModificarArticulos.FlatAppearance.BorderColor = Color.SteelBlue;
            btnModificarArticulos.FlatStyle = FlatStyle.Flat;
            btnModificarArticulos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnModificarArticulos.ForeColor = Color.White;
            btnModificarArticulos.Location = new Point(150, 60);
            btnModificarArticulos.Name = "btnModificarArticulos";
            btnModificarArticulos.Size = new Size(140, 40);
            btnModificarArticulos.TabIndex = 224;
            btnModificarArticulos.Text = "MODIFICAR";
            btnModificarArticulos.UseVisualStyleBackColor = false;
            btnModificarArticulos.Click += btnModificarArticulos_Click;
            // 
            // btnSeleccionarArticulos
            // 
            btnSeleccionarArticulos.BackColor = Color.SteelBlue;
            btnSeleccionarArticulos.FlatAppearance.BorderColor = Color.SteelBlue;
            btnSeleccionarArticulos.FlatStyle = FlatStyle.Flat;
            btnSeleccionarArticulos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSeleccionarArticulos.ForeColor = Color.White;
            btnSeleccionarArticulos.Location = new Point(4, 61);
            btnSeleccionarArticulos.Name = "btnSeleccionarArticulos";
            btnSeleccionarArticulos.Size = new Size(140, 40);
            btnSeleccionarArticulos.TabIndex = 223;
            btnSeleccionarArticulos.Text = "ARTICULOS";
            btnSeleccionarArticulos.UseVisualStyleBackColor = false;
            btnSeleccionarArticulos.Click += btnSeleccionarArticulos_Click;
            // 
            // btnBorrarArticulos
            // 
            btnBorrarArticulos.BackColor = Color.FromArgb(189, 8, 28);
            btnBorrarArticulos.FlatAppearance.BorderColor = Color.FromArgb(189, 8, 28);
            btnBorrarArticulos.FlatStyle = FlatStyle.Flat;
            btnBorrarArticulos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBorrarArticulos.ForeColor = Color.White;
            btnBorrarArticulos.Location = new Point(628, 61);
            btnBorrarArticulos.Name = "btnBorrarArticulos";
            btnBorrarArticulos.Size = new Size(100, 40);
            btnBorrarArticulos.TabIndex = 222;
            btnBorrarArticulos.Text = "BORRAR";
            btnBorrarArticulos.UseVisualStyleBackColor = false;
            btnBorrarArticulos.Click += btnBorrarArticulos_Click;
            // 
            // btnArticulos
            // 
            btnArticulos.Cursor = Cursors.Hand;
            btnArticulos.Dock = DockStyle.Top;
            btnArticulos.FlatAppearance.BorderSize = 0;
            btnArticulos.FlatStyle = FlatStyle.Flat;
            btnArticulos.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnArticulos.Image = Properties.Resources.abajo25;
            btnArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            btnArticulos.Location = new Point(0, 0);
            btnArticulos.Name = "btnArticulos";
            btnArticulos.Padding = new Padding(10, 0, 0, 0);
            btnArticulos.Size = new Size(930, 40);
            btnArticulos.TabIndex = 153;
            btnArticulos.Text = "ARTICULOS";
            btnArticulos.TextAlign = ContentAlignment.MiddleLeft;
            btnArticulos.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnArticulos.UseVisualStyleBackColor = true;
            btnArticulos.Click += btnArticulos_Click;
            // 
            // panRelacionados
            // 
            panRelacionados.BackColor = Color.LightGray;
            panRelacionados.Controls.Add(btnTipoRelacion);
            panRelacionados.Controls.Add(btnRelacionados);
            panRelacionados.Controls.Add(btnFactura);
            panRelacionados.Controls.Add(btnBorrarRelacionado);
            panRelacionados.Controls.Add(dgvCfdisRelacionados);
            panRelacionados.Location = new Point(3, 283);
            panRelacionados.Name = "panRelacionados";
            panRelacionados.Size = new Size(930, 50);
            panRelacionados.TabIndex = 6;
            // 
            // btnTipoRelacion
            // 
            btnTipoRelacion.BackColor = Color.SteelBlue;
            btnTipoRelacion.Cursor = Cursors.Hand;
            btnTipoRelacion.FlatAppearance.BorderColor = Color.SteelBlue;
            btnTipoRelacion.FlatStyle = FlatStyle.Flat;
            btnTipoRelacion.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnTipoRelacion.ForeColor = Color.White;
            btnTipoRelacion.Location = new Point(734, 64);
            btnTipoRelacion.Name = "btnTipoRelacion";
            btnTipoRelacion.Size = new Size(140, 40);
            btnTipoRelacion.TabIndex = 208;
            btnTipoRelacion.Text = "RELACION";
            btnTipoRelacion.UseVisualStyleBackColor = false;
            btnTipoRelacion.Click += btnTipoRelacion_Click;
            // 
            // btnRelacionados
            // 
            btnRelacionados.Cursor = Cursors.Hand;
            btnRelacionados.Dock = DockStyle.Top;
            btnRelacionados.FlatAppearance.BorderSize = 0;
            btnRelacionados.FlatStyle = FlatStyle.Flat;
            btnRelacionados.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRelacionados.Image = Properties.Resources.abajo25;
            btnRelacionados.ImageAlign = ContentAlignment.MiddleLeft;
            btnRelacionados.Location = new Point(0, 0);
            btnRelacionados.Name = "btnRelacionados";
            btnRelacionados.Padding = new Padding(10, 0, 0, 0);
            btnRelacionados.Size = new Size(930, 40);
            btnRelacionados.TabIndex = 153;
            btnRelacionados.Text = "CFDIS RELACIONADOS";
            btnRelacionados.TextAlign = ContentAlignment.MiddleLeft;
            btnRelacionados.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnRelacionados.UseVisualStyleBackColor = true;
            btnRelacionados.Click += btnRelacionados_Click;
            // 
            // panVehiculoTaller
            // 
            panVehiculoTaller.BackColor = Color.LightGray;
            panVehiculoTaller.Controls.Add(btnVehiculoTaller);
            panVehiculoTaller.Controls.Add(txtFinGarantia);
            panVehiculoTaller.Controls.Add(label15);
            panVehiculoTaller.Controls.Add(txtGarantia);
            panVehiculoTaller.Controls.Add(pbVehiculo);
            panVehiculoTaller.Controls.Add(label1);
            panVehiculoTaller.Controls.Add(label5);
            panVehiculoTaller.Controls.Add(txtKms);
            panVehiculoTaller.Controls.Add(label17);
            panVehiculoTaller.Controls.Add(lblVehiculo);
            panVehiculoTaller.Location = new Point(3, 339);
            panVehiculoTaller.Name = "panVehiculoTaller";
            panVehiculoTaller.Size = new Size(930, 50);
            panVehiculoTaller.TabIndex = 9;
            // 
            // btnVehiculoTaller
            // 
            btnVehiculoTaller.Cursor = Cursors.Hand;
            btnVehiculoTaller.Dock = DockStyle.Top;
            btnVehiculoTaller.FlatAppearance.BorderSize = 0;
            btnVehiculoTaller.FlatStyle = FlatStyle.Flat;
            btnVehiculoTaller.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnVehiculoTaller.Image = Properties.Resources.abajo25;
            btnVehiculoTaller.ImageAlign = ContentAlignment.MiddleLeft;
            btnVehiculoTaller.Location = new Point(0, 0);
            btnVehiculoTaller.Name = "btnVehiculoTaller";
            btnVehiculoTaller.Padding = new Padding(10, 0, 0, 0);
            btnVehiculoTaller.Size = new Size(930, 40);
            btnVehiculoTaller.TabIndex = 153;
            btnVehiculoTaller.Text = "VEHICULO TALLER";
            btnVehiculoTaller.TextAlign = ContentAlignment.MiddleLeft;
            btnVehiculoTaller.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnVehiculoTaller.UseVisualStyleBackColor = true;
            btnVehiculoTaller.Click += btnVehiculoTaller_Click;
            // 
            // panAdenda
            // 
            panAdenda.BackColor = Color.LightGray;
            panAdenda.Controls.Add(btnAdenda);
            panAdenda.Controls.Add(txtAdeFolio);
            panAdenda.Controls.Add(label30);
            panAdenda.Controls.Add(txtAdeTienda);
            panAdenda.Controls.Add(cbAdenda);
            panAdenda.Controls.Add(label29);
            panAdenda.Controls.Add(label26);
            panAdenda.Controls.Add(txtAdeFecha);
            panAdenda.Controls.Add(label27);
            panAdenda.Controls.Add(label28);
            panAdenda.Controls.Add(txtAdeProveedor);
            panAdenda.Location = new Point(3, 395);
            panAdenda.Name = "panAdenda";
            panAdenda.Size = new Size(930, 50);
            panAdenda.TabIndex = 10;
            // 
            // btnAdenda
            // 
            btnAdenda.Cursor = Cursors.Hand;
            btnAdenda.Dock = DockStyle.Top;
            btnAdenda.FlatAppearance.BorderSize = 0;
            btnAdenda.FlatStyle = FlatStyle.Flat;
            btnAdenda.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAdenda.Image = Properties.Resources.abajo25;
            btnAdenda.ImageAlign = ContentAlignment.MiddleLeft;
            btnAdenda.Location = new Point(0, 0);
            btnAdenda.Name = "btnAdenda";
            btnAdenda.Padding = new Padding(10, 0, 0, 0);
            btnAdenda.Size = new Size(930, 40);
            btnAdenda.TabIndex = 153;
            btnAdenda.Text = "ADENDA";
            btnAdenda.TextAlign = ContentAlignment.MiddleLeft;
            btnAdenda.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAdenda.UseVisualStyleBackColor = true;
            btnAdenda.Click += btnAdenda_Click;
            // 
            // panInfoExtra
            // 
            panInfoExtra.BackColor = Color.LightGray;
            panInfoExtra.Controls.Add(btnInfoExtra);
            panInfoExtra.Controls.Add(label8);
            panInfoExtra.Controls.Add(txtComentarios);
            panInfoExtra.Controls.Add(pbEmpleado);
            panInfoExtra.Controls.Add(lblEmpleado);
            panInfoExtra.Controls.Add(label12);
            panInfoExtra.Location = new Point(3, 451);
            panInfoExtra.Name = "panInfoExtra";
            panInfoExtra.Size = new Size(930, 50);
            panInfoExtra.TabIndex = 11;
            // 
            // btnInfoExtra
            // 
            btnInfoExtra.Cursor = Cursors.Hand;
            btnInfoExtra.Dock = DockStyle.Top;
            btnInfoExtra.FlatAppearance.BorderSize = 0;
            btnInfoExtra.FlatStyle = FlatStyle.Flat;
            btnInfoExtra.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnInfoExtra.Image = Properties.Resources.abajo25;
            btnInfoExtra.ImageAlign = ContentAlignment.MiddleLeft;
            btnInfoExtra.Location = new Point(0, 0);
            btnInfoExtra.Name = "btnInfoExtra";
            btnInfoExtra.Padding = new Padding(10, 0, 0, 0);
            btnInfoExtra.Size = new Size(930, 40);
            btnInfoExtra.TabIndex = 153;
            btnInfoExtra.Text = "INFO EXTRA";
            btnInfoExtra.TextAlign = ContentAlignment.MiddleLeft;
            btnInfoExtra.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnInfoExtra.UseVisualStyleBackColor = true;
            btnInfoExtra.Click += btnInfoExtra_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(42, 128);
            label8.Name = "label8";
            label8.Size = new Size(84, 13);
            label8.TabIndex = 197;
            label8.Text = "COMENTARIOS";
            // 
            // frmEditarCfdiFacturaTEN
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(gbFrame);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarCfdiFacturaTEN";
            Text = "NUEVA FACTURA";
            FormClosing += frmEditarCfdiFacturaTEN_FormClosing;
            Load += frmEditarCfdiFacturaTEN_Load;
            Shown += frmEditarCfdiFacturaTEN_Shown;
            KeyDown += frmEditarCfdiFacturaTEN_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturaLibre).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDesglosarIva).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRetener).EndInit();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCfdisRelacionados).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbVehiculo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbEmpleado).EndInit();
            gbFrame.ResumeLayout(false);
            flowFrame.ResumeLayout(false);
            panEmisor.ResumeLayout(false);
            panEmisor.PerformLayout();
            panReceptor.ResumeLayout(false);
            panReceptor.PerformLayout();
            panTotal.ResumeLayout(false);
            panTotal.PerformLayout();
            panFormaPago.ResumeLayout(false);
            panFormaPago.PerformLayout();
            panArticulos.ResumeLayout(false);
            panArticulos.PerformLayout();
            panRelacionados.ResumeLayout(false);
            panVehiculoTaller.ResumeLayout(false);
            panVehiculoTaller.PerformLayout();
            panAdenda.ResumeLayout(false);
            panAdenda.PerformLayout();
            panInfoExtra.ResumeLayout(false);
            panInfoExtra.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Stays null here, because no component in this method is created with a container.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSalir;
        /// <summary>
        /// Its fifteen columns are added in a fixed order, and the last three (discount percent,
        /// article id, temporary id) are hidden, so rows keep those values without showing them.
        /// The grid is read-only with single full-row selection, so rows can only change through
        /// code.
        /// </summary>
        private DataGridView dgvDetalle;
        private TextBox txtCondiciones;
        private Label label3;
        private Label label2;
        private ComboBox cbUsoCFDI;
        private ComboBox cbFormaPago;
        private Label label13;
        private ComboBox cbMetodoPago;
        private TextBox txtReferencia;
        private Label label10;
        private Label label9;
        private Label label19;
        private TextBox txtDescuentos;
        private Label label22;
        private TextBox txtOtrosImpuestos;
        private Label label18;
        private TextBox txtSubtotal;
        private Label lblTotalFinal;
        private TextBox txtTotal;
        private Label label20;
        private TextBox txtIva;
        private ComboBox cbFolio;
        private Label label7;
        private PictureBox pbMoneda;
        private PictureBox pbFacturaLibre;
        private Label label21;
        private PictureBox pbDesglosarIva;
        private Label label14;
        private TextBox txtTotales;
        private PictureBox pbRetener;
        private Label label16;
        private Panel panel9;
        private Label lblTotalM1;
        /// <summary>
        /// Starts as "0.00 MXN" in a borderless, non-tab-stop box, giving a display-only total
        /// until code replaces it.
        /// </summary>
        private TextBox txtTotalM1;
        /// <summary>
        /// Starts at "1", and every text change raises txtTipoDeCambio_TextChanged, including the
        /// assignments made in code.
        /// </summary>
        private TextBox txtTipoDeCambio;
        private Label label4;
        private Label lblMoneda;
        private Button btnFactura;
        private Button btnBorrarRelacionado;
        /// <summary>
        /// Read-only, single selection and no user-added rows. The hidden relation key and relation
        /// id columns travel with each visible folio and UUID.
        /// </summary>
        private DataGridView dgvCfdisRelacionados;
        private TextBox txtFinGarantia;
        private Label label15;
        private TextBox txtGarantia;
        private PictureBox pbVehiculo;
        private Label label1;
        private Label lblVehiculo;
        private TextBox txtKms;
        private Label label5;
        private Label label17;
        private TextBox txtComentarios;
        private PictureBox pbEmpleado;
        private Label lblEmpleado;
        private Label label12;
        private GroupBox gbFrame;
        /// <summary>
        /// Sections stack top to bottom in the order they are added: issuer, receiver, total,
        /// payment, articles, related, vehicle, addendum, extra info. Moving an Add call moves the
        /// section, and AutoScroll lets the list run past the group box.
        /// </summary>
        private FlowLayoutPanel flowFrame;
        private Panel panReceptor;
        private Button btnReceptor;
        private Panel panTotal;
        private Button btnTotal;
        private Panel panFormaPago;
        private ComboBox cbExportacion;
        private Label label6;
        private Button btnFormaPago;
        private Panel panArticulos;
        private Button btnArticulos;
        private Panel panRelacionados;
        private Panel panVehiculoTaller;
        private Button btnVehiculoTaller;
        private Panel panAdenda;
        private Button btnAdenda;
        private Panel panInfoExtra;
        private Button btnInfoExtra;
        /// <summary>
        /// F2 to F5 are set as ShortcutKeys on the other menu items. The form also has KeyPreview
        /// on, so its KeyDown handler sees keys before the focused control does.
        /// </summary>
        private ToolStripMenuItem toolFacturar;
        private ToolStripMenuItem toolPieza;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcTrabajoExtra;
        private DataGridViewTextBoxColumn dgvcManoObra;
        private DataGridViewTextBoxColumn dgvcPintura;
        private DataGridViewTextBoxColumn dgvcRepuesto;
        private DataGridViewTextBoxColumn dgvcDescuentoPorciento;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private ToolStripMenuItem toolServicio;
        private Label label8;
        private Button btnBorrarArticulos;
        private Button btnSeleccionarArticulos;
        private Button btnModificarArticulos;
        private Button btnPedimentos;
        private TextBox txtModelo;
        private TextBox txtMarca;
        private TextBox txtNumeroSerie;
        private TextBox txtColor;
        private TextBox txtPlacas;
        private TextBox txtTipoVehiculo;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private DataGridViewTextBoxColumn dgvcTipoRelacionDescripcion;
        private DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private DataGridViewTextBoxColumn dgvcIdTipoRelacion;
        private TextBox txtAdeFolio;
        private Label label30;
        private TextBox txtAdeTienda;
        private Label label29;
        private TextBox txtAdeFecha;
        private Label label28;
        private TextBox txtAdeProveedor;
        private Label label27;
        private ComboBox cbAdenda;
        private Label label26;
        private Label label25;
        private DateTimePicker dtpHora;
        private Label label24;
        private DateTimePicker dtpFecha;
        private TextBox txtRfcReceptor;
        private Button btnSeleccionarClientes;
        private Label label38;
        private TextBox txtDireccionReceptor;
        private Label label32;
        private TextBox txtRegimenFiscalReceptor;
        private Label label31;
        private TextBox txtRazonSocialReceptor;
        private Label label23;
        private TextBox txtNombreComercialReceptor;
        private Label label11;
        private TextBox txtRfcEmisor;
        private Label label37;
        private TextBox txtDireccionEmisor;
        private Label label33;
        private TextBox txtRegimenFiscalEmisor;
        private Label label34;
        private TextBox txtRazonSocialEmisor;
        private Label label35;
        private TextBox txtNombreComercialEmisor;
        private Label label36;
        private Button btnEmisor;
        private Button btnTipoRelacion;
        private ToolStripMenuItem toolPiezaBimbo;
        private ToolStripMenuItem toolServicioBimbo;
        private Button btnRelacionados;
        private Button btnDescuentos;
    }
}
