namespace Versatil
{
    partial class frmCotizaciones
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
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCotizaciones));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnviar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComentarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOrdenDeTrabajo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGarantias = new System.Windows.Forms.ToolStripMenuItem();
            this.toolInventariar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvGeneradas = new System.Windows.Forms.DataGridView();
            this.dgvcInventario = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcFechaInventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIsr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDesglosar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInventarioInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCantidadDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadMedidaDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDetalle2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadMedidaDetalle2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMoneda2 = new System.Windows.Forms.Label();
            this.lblMoneda1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblCotizacion = new System.Windows.Forms.Label();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.pbTodo = new System.Windows.Forms.PictureBox();
            this.pbMoneda2 = new System.Windows.Forms.PictureBox();
            this.pbMoneda1 = new System.Windows.Forms.PictureBox();
            this.pbPendientes = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolEnviar,
            this.toolExportar,
            this.toolComentarios,
            this.toolOrdenDeTrabajo,
            this.toolGarantias,
            this.toolInventariar,
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1077, 53);
            this.menuStrip1.TabIndex = 48;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(90, 49);
            this.toolSeleccionar.Text = "SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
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
            this.toolBorrar.Size = new System.Drawing.Size(63, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolEnviar
            // 
            this.toolEnviar.Image = global::Versatil.Properties.Resources.correo32;
            this.toolEnviar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEnviar.Name = "toolEnviar";
            this.toolEnviar.Size = new System.Drawing.Size(57, 49);
            this.toolEnviar.Text = "ENVIAR";
            this.toolEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEnviar.Click += new System.EventHandler(this.toolEnviar_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.Size = new System.Drawing.Size(71, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = global::Versatil.Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.Size = new System.Drawing.Size(95, 49);
            this.toolComentarios.Text = "COMENTARIOS";
            this.toolComentarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolComentarios.Click += new System.EventHandler(this.toolComentarios_Click);
            // 
            // toolOrdenDeTrabajo
            // 
            this.toolOrdenDeTrabajo.Image = global::Versatil.Properties.Resources.ordentrabajo32;
            this.toolOrdenDeTrabajo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOrdenDeTrabajo.Name = "toolOrdenDeTrabajo";
            this.toolOrdenDeTrabajo.Size = new System.Drawing.Size(124, 49);
            this.toolOrdenDeTrabajo.Text = "ORDEN DE TRABAJO";
            this.toolOrdenDeTrabajo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolOrdenDeTrabajo.Visible = false;
            this.toolOrdenDeTrabajo.Click += new System.EventHandler(this.toolOrdenDeTrabajo_Click);
            // 
            // toolGarantias
            // 
            this.toolGarantias.Image = global::Versatil.Properties.Resources.garantias32;
            this.toolGarantias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGarantias.Name = "toolGarantias";
            this.toolGarantias.Size = new System.Drawing.Size(77, 49);
            this.toolGarantias.Text = "GARANTIAS";
            this.toolGarantias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGarantias.Click += new System.EventHandler(this.toolGarantias_Click);
            // 
            // toolInventariar
            // 
            this.toolInventariar.Image = global::Versatil.Properties.Resources.inventarios32;
            this.toolInventariar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolInventariar.Name = "toolInventariar";
            this.toolInventariar.Size = new System.Drawing.Size(121, 49);
            this.toolInventariar.Text = "RESTAR INVENTARIO";
            this.toolInventariar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolInventariar.Click += new System.EventHandler(this.ToolInventariar_Click);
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
            // dgvGeneradas
            // 
            this.dgvGeneradas.AllowUserToAddRows = false;
            this.dgvGeneradas.AllowUserToDeleteRows = false;
            this.dgvGeneradas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGeneradas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeneradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGeneradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGeneradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcInventario,
            this.dgvcFechaInventario,
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcVehiculo,
            this.dgvcFactura,
            this.dgvcCliente,
            this.dgvcTotal,
            this.dgvcDescuento,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcRetIsr,
            this.dgvcRetIva,
            this.dgvcRetIep,
            this.dgvcMoneda,
            this.dgvcUsuario,
            this.dgvcVendedor,
            this.dgvcComentarios,
            this.dgvcIdCliente,
            this.dgvcIdSucursal,
            this.dgvcIdAlmacen,
            this.dgvcConIva,
            this.dgvcDesglosar,
            this.dgvcInventarioInt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeneradas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGeneradas.Location = new System.Drawing.Point(12, 203);
            this.dgvGeneradas.MultiSelect = false;
            this.dgvGeneradas.Name = "dgvGeneradas";
            this.dgvGeneradas.ReadOnly = true;
            this.dgvGeneradas.RowHeadersVisible = false;
            this.dgvGeneradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGeneradas.Size = new System.Drawing.Size(960, 314);
            this.dgvGeneradas.TabIndex = 5;
            this.dgvGeneradas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGeneradas_RowEnter);
            this.dgvGeneradas.DoubleClick += new System.EventHandler(this.dgvGeneradas_DoubleClick);
            this.dgvGeneradas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGeneradas_KeyDown);
            // 
            // dgvcInventario
            // 
            this.dgvcInventario.HeaderText = "INVENTARIO";
            this.dgvcInventario.Name = "dgvcInventario";
            this.dgvcInventario.ReadOnly = true;
            this.dgvcInventario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInventario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcFechaInventario
            // 
            this.dgvcFechaInventario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcFechaInventario.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFechaInventario.HeaderText = "FECHA INVENTARIO";
            this.dgvcFechaInventario.Name = "dgvcFechaInventario";
            this.dgvcFechaInventario.ReadOnly = true;
            this.dgvcFechaInventario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInventario.Width = 133;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 53;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcVehiculo
            // 
            this.dgvcVehiculo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVehiculo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcVehiculo.HeaderText = "VEHICULO";
            this.dgvcVehiculo.Name = "dgvcVehiculo";
            this.dgvcVehiculo.ReadOnly = true;
            this.dgvcVehiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcVehiculo.Width = 78;
            // 
            // dgvcFactura
            // 
            this.dgvcFactura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFactura.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcFactura.HeaderText = "FACTURA";
            this.dgvcFactura.Name = "dgvcFactura";
            this.dgvcFactura.ReadOnly = true;
            this.dgvcFactura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFactura.Width = 71;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCliente.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCliente.Width = 66;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(216)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcRetIsr
            // 
            this.dgvcRetIsr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIsr.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcRetIsr.HeaderText = "RET ISR";
            this.dgvcRetIsr.Name = "dgvcRetIsr";
            this.dgvcRetIsr.ReadOnly = true;
            this.dgvcRetIsr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIsr.Width = 62;
            // 
            // dgvcRetIva
            // 
            this.dgvcRetIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIva.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcRetIva.HeaderText = "RET IVA";
            this.dgvcRetIva.Name = "dgvcRetIva";
            this.dgvcRetIva.ReadOnly = true;
            this.dgvcRetIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIva.Width = 62;
            // 
            // dgvcRetIep
            // 
            this.dgvcRetIep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIep.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcRetIep.HeaderText = "RET IEP";
            this.dgvcRetIep.Name = "dgvcRetIep";
            this.dgvcRetIep.ReadOnly = true;
            this.dgvcRetIep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIep.Width = 61;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcVendedor
            // 
            this.dgvcVendedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVendedor.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcVendedor.HeaderText = "VENDEDOR";
            this.dgvcVendedor.Name = "dgvcVendedor";
            this.dgvcVendedor.ReadOnly = true;
            this.dgvcVendedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcVendedor.Width = 86;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            this.dgvcComentarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentarios.Width = 107;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcIdCliente.HeaderText = "IdCliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdAlmacen
            // 
            this.dgvcIdAlmacen.HeaderText = "id almacen";
            this.dgvcIdAlmacen.Name = "dgvcIdAlmacen";
            this.dgvcIdAlmacen.ReadOnly = true;
            this.dgvcIdAlmacen.Visible = false;
            // 
            // dgvcConIva
            // 
            this.dgvcConIva.HeaderText = "con iva";
            this.dgvcConIva.Name = "dgvcConIva";
            this.dgvcConIva.ReadOnly = true;
            this.dgvcConIva.Visible = false;
            // 
            // dgvcDesglosar
            // 
            this.dgvcDesglosar.HeaderText = "desglosar";
            this.dgvcDesglosar.Name = "dgvcDesglosar";
            this.dgvcDesglosar.ReadOnly = true;
            this.dgvcDesglosar.Visible = false;
            // 
            // dgvcInventarioInt
            // 
            this.dgvcInventarioInt.HeaderText = "inventario int";
            this.dgvcInventarioInt.Name = "dgvcInventarioInt";
            this.dgvcInventarioInt.ReadOnly = true;
            this.dgvcInventarioInt.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidadDetalle,
            this.dgvcUnidadMedidaDetalle,
            this.dgvcCantidadDetalle2,
            this.dgvcUnidadMedidaDetalle2,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcMarca,
            this.dgvcDescripcionDetalle,
            this.dgvcPrecioDetalle,
            this.dgvcImporteDetalle});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 317);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(960, 200);
            this.dgvDetalle.TabIndex = 5;
            // 
            // dgvcCantidadDetalle
            // 
            this.dgvcCantidadDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcCantidadDetalle.HeaderText = "CANTIDAD";
            this.dgvcCantidadDetalle.MinimumWidth = 100;
            this.dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            this.dgvcCantidadDetalle.ReadOnly = true;
            this.dgvcCantidadDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUnidadMedidaDetalle
            // 
            this.dgvcUnidadMedidaDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUnidadMedidaDetalle.HeaderText = "UM";
            this.dgvcUnidadMedidaDetalle.Name = "dgvcUnidadMedidaDetalle";
            this.dgvcUnidadMedidaDetalle.ReadOnly = true;
            this.dgvcUnidadMedidaDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadMedidaDetalle.Width = 39;
            // 
            // dgvcCantidadDetalle2
            // 
            this.dgvcCantidadDetalle2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidadDetalle2.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcCantidadDetalle2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidadDetalle2.Name = "dgvcCantidadDetalle2";
            this.dgvcCantidadDetalle2.ReadOnly = true;
            this.dgvcCantidadDetalle2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle2.Width = 91;
            // 
            // dgvcUnidadMedidaDetalle2
            // 
            this.dgvcUnidadMedidaDetalle2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUnidadMedidaDetalle2.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcUnidadMedidaDetalle2.HeaderText = "UM 2";
            this.dgvcUnidadMedidaDetalle2.Name = "dgvcUnidadMedidaDetalle2";
            this.dgvcUnidadMedidaDetalle2.ReadOnly = true;
            this.dgvcUnidadMedidaDetalle2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadMedidaDetalle2.Width = 50;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcCodigoAlterno.HeaderText = "ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 73;
            // 
            // dgvcMarca
            // 
            this.dgvcMarca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMarca.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcMarca.HeaderText = "MARCA";
            this.dgvcMarca.Name = "dgvcMarca";
            this.dgvcMarca.ReadOnly = true;
            this.dgvcMarca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMarca.Width = 62;
            // 
            // dgvcDescripcionDetalle
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
            this.dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
            this.dgvcDescripcionDetalle.ReadOnly = true;
            this.dgvcDescripcionDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionDetalle.Width = 500;
            // 
            // dgvcPrecioDetalle
            // 
            this.dgvcPrecioDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioDetalle.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcPrecioDetalle.HeaderText = "PRECIO";
            this.dgvcPrecioDetalle.Name = "dgvcPrecioDetalle";
            this.dgvcPrecioDetalle.ReadOnly = true;
            this.dgvcPrecioDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioDetalle.Width = 61;
            // 
            // dgvcImporteDetalle
            // 
            this.dgvcImporteDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcImporteDetalle.HeaderText = "IMPORTE";
            this.dgvcImporteDetalle.Name = "dgvcImporteDetalle";
            this.dgvcImporteDetalle.ReadOnly = true;
            this.dgvcImporteDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteDetalle.Width = 71;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.label25);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 68);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 129);
            this.gbBusqueda.TabIndex = 112;
            this.gbBusqueda.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(13, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new System.Drawing.Point(16, 29);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(350, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(899, 26);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(16, 88);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(350, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(763, 29);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(372, 85);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 115;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(13, 72);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(49, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(617, 29);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(397, 29);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(614, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(394, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(760, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(626, 279);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 117;
            this.label1.Text = "PENDIENTES";
            // 
            // lblMoneda2
            // 
            this.lblMoneda2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoneda2.AutoSize = true;
            this.lblMoneda2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda2.Location = new System.Drawing.Point(803, 239);
            this.lblMoneda2.Name = "lblMoneda2";
            this.lblMoneda2.Size = new System.Drawing.Size(49, 17);
            this.lblMoneda2.TabIndex = 114;
            this.lblMoneda2.Text = "DOLAR";
            // 
            // lblMoneda1
            // 
            this.lblMoneda1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoneda1.AutoSize = true;
            this.lblMoneda1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda1.Location = new System.Drawing.Point(713, 239);
            this.lblMoneda1.Name = "lblMoneda1";
            this.lblMoneda1.Size = new System.Drawing.Size(46, 17);
            this.lblMoneda1.TabIndex = 112;
            this.lblMoneda1.Text = "PESOS";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(626, 239);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 17);
            this.label5.TabIndex = 110;
            this.label5.Text = "TODO";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cotizar32.png");
            this.imageList1.Images.SetKeyName(1, "detalle32.png");
            // 
            // lblCotizacion
            // 
            this.lblCotizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCotizacion.AutoSize = true;
            this.lblCotizacion.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotizacion.ForeColor = System.Drawing.Color.Green;
            this.lblCotizacion.Location = new System.Drawing.Point(109, 527);
            this.lblCotizacion.Name = "lblCotizacion";
            this.lblCotizacion.Size = new System.Drawing.Size(124, 25);
            this.lblCotizacion.TabIndex = 133;
            this.lblCotizacion.Text = "COTIZACION";
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 523);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 139;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // pbTodo
            // 
            this.pbTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTodo.BackgroundImage")));
            this.pbTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodo.ErrorImage = null;
            this.pbTodo.InitialImage = null;
            this.pbTodo.Location = new System.Drawing.Point(588, 231);
            this.pbTodo.Name = "pbTodo";
            this.pbTodo.Size = new System.Drawing.Size(32, 32);
            this.pbTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodo.TabIndex = 109;
            this.pbTodo.TabStop = false;
            this.pbTodo.Click += new System.EventHandler(this.pbTodo_Click);
            // 
            // pbMoneda2
            // 
            this.pbMoneda2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMoneda2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMoneda2.BackgroundImage")));
            this.pbMoneda2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMoneda2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda2.ErrorImage = null;
            this.pbMoneda2.InitialImage = null;
            this.pbMoneda2.Location = new System.Drawing.Point(765, 231);
            this.pbMoneda2.Name = "pbMoneda2";
            this.pbMoneda2.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoneda2.TabIndex = 113;
            this.pbMoneda2.TabStop = false;
            this.pbMoneda2.Click += new System.EventHandler(this.pbMoneda2_Click);
            // 
            // pbMoneda1
            // 
            this.pbMoneda1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMoneda1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMoneda1.BackgroundImage")));
            this.pbMoneda1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMoneda1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda1.ErrorImage = null;
            this.pbMoneda1.InitialImage = null;
            this.pbMoneda1.Location = new System.Drawing.Point(675, 231);
            this.pbMoneda1.Name = "pbMoneda1";
            this.pbMoneda1.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoneda1.TabIndex = 111;
            this.pbMoneda1.TabStop = false;
            this.pbMoneda1.Click += new System.EventHandler(this.pbMoneda1_Click);
            // 
            // pbPendientes
            // 
            this.pbPendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPendientes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPendientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPendientes.ErrorImage = null;
            this.pbPendientes.InitialImage = null;
            this.pbPendientes.Location = new System.Drawing.Point(588, 271);
            this.pbPendientes.Name = "pbPendientes";
            this.pbPendientes.Size = new System.Drawing.Size(32, 32);
            this.pbPendientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPendientes.TabIndex = 116;
            this.pbPendientes.TabStop = false;
            this.pbPendientes.Click += new System.EventHandler(this.pbPendientes_Click);
            // 
            // frmCotizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 567);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.dgvGeneradas);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbTodo);
            this.Controls.Add(this.pbMoneda2);
            this.Controls.Add(this.lblMoneda2);
            this.Controls.Add(this.pbMoneda1);
            this.Controls.Add(this.lblMoneda1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbPendientes);
            this.Controls.Add(this.lblCotizacion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCotizaciones";
            this.Text = "COTIZACIONES";
            this.Load += new System.EventHandler(this.frmCotizaciones_Load);
            this.Shown += new System.EventHandler(this.frmCotizaciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCotizaciones_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPendientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolEnviar;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolComentarios;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.DataGridView dgvGeneradas;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.GroupBox gbBusqueda;
        private System.Windows.Forms.PictureBox pbBuscar;
        private System.Windows.Forms.Label lblMoneda2;
        private System.Windows.Forms.PictureBox pbMoneda2;
        private System.Windows.Forms.Label lblMoneda1;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.PictureBox pbMoneda1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbTodo;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolOrdenDeTrabajo;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbPendientes;
        private System.Windows.Forms.ToolStripMenuItem toolGarantias;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label lblCotizacion;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ToolStripMenuItem toolInventariar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadMedidaDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDetalle2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadMedidaDetalle2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporteDetalle;
        private System.Windows.Forms.DataGridViewImageColumn dgvcInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRetIsr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRetIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRetIep;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDesglosar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInventarioInt;
    }
}
