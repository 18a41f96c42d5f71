namespace Versatil
{
    partial class frmEditarPedidosCte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarPedidosCte));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEntregado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEntregado2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIvaDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbMoverAbajo = new System.Windows.Forms.PictureBox();
            this.pbMoverArriba = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.dtpFechaDeEntrega = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtComentarios = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtSubtotalProv = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIvaProv = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtImpuestoProv = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalProv = new System.Windows.Forms.TextBox();
            this.lblBascula = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.pbArticulos = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolArticulos,
            this.toolClientes,
            this.toolBorrar,
            this.toolStripMenuItem1,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(427, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolArticulos.Size = new System.Drawing.Size(92, 49);
            this.toolArticulos.Text = "F1 ARTICULOS";
            this.toolArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticulos.Click += new System.EventHandler(this.toolArticulos_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolClientes.Size = new System.Drawing.Size(81, 49);
            this.toolClientes.Text = "F2 CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolBorrar.Size = new System.Drawing.Size(77, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 49);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgvDetalle);
            this.groupBox3.Controls.Add(this.pbMoverAbajo);
            this.groupBox3.Controls.Add(this.pbMoverArriba);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(934, 301);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcExistencia,
            this.dgvcCantidad,
            this.dgvcEntregado,
            this.dgvcSaldo,
            this.dgvcUnidad,
            this.dgvcExistencia2,
            this.dgvcCantidad2,
            this.dgvcEntregado2,
            this.dgvcSaldo2,
            this.dgvcUnidad2,
            this.dgvcCosto,
            this.dgvcIvaDetalle,
            this.dgvcImpuestoDetalle,
            this.dgvcImporte,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcNombre,
            this.dgvcPosicion,
            this.dgvcIdArticulo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new System.Drawing.Point(44, 24);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(884, 271);
            this.dgvDetalle.TabIndex = 63;
            this.dgvDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellEndEdit);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.MinimumWidth = 95;
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia.Width = 95;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 95;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 95;
            // 
            // dgvcEntregado
            // 
            this.dgvcEntregado.HeaderText = "ENTREGADO";
            this.dgvcEntregado.Name = "dgvcEntregado";
            this.dgvcEntregado.ReadOnly = true;
            this.dgvcEntregado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Width = 58;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcUnidad.HeaderText = "UM";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad.Width = 39;
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            this.dgvcExistencia2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia2.Width = 97;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 91;
            // 
            // dgvcEntregado2
            // 
            this.dgvcEntregado2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            this.dgvcEntregado2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcEntregado2.HeaderText = "ENTREGADO 2";
            this.dgvcEntregado2.Name = "dgvcEntregado2";
            this.dgvcEntregado2.ReadOnly = true;
            this.dgvcEntregado2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEntregado2.Width = 104;
            // 
            // dgvcSaldo2
            // 
            this.dgvcSaldo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.dgvcSaldo2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSaldo2.HeaderText = "SALDO 2";
            this.dgvcSaldo2.Name = "dgvcSaldo2";
            this.dgvcSaldo2.ReadOnly = true;
            this.dgvcSaldo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo2.Width = 69;
            // 
            // dgvcUnidad2
            // 
            this.dgvcUnidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUnidad2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcUnidad2.HeaderText = "UM 2";
            this.dgvcUnidad2.Name = "dgvcUnidad2";
            this.dgvcUnidad2.ReadOnly = true;
            this.dgvcUnidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad2.Width = 50;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCosto.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCosto.Width = 59;
            // 
            // dgvcIvaDetalle
            // 
            this.dgvcIvaDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIvaDetalle.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcIvaDetalle.HeaderText = "IVA";
            this.dgvcIvaDetalle.Name = "dgvcIvaDetalle";
            this.dgvcIvaDetalle.ReadOnly = true;
            this.dgvcIvaDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIvaDetalle.Width = 36;
            // 
            // dgvcImpuestoDetalle
            // 
            this.dgvcImpuestoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuestoDetalle.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcImpuestoDetalle.HeaderText = "IMPUESTO";
            this.dgvcImpuestoDetalle.Name = "dgvcImpuestoDetalle";
            this.dgvcImpuestoDetalle.ReadOnly = true;
            this.dgvcImpuestoDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestoDetalle.Width = 79;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 71;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 126;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.HeaderText = "posicion";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new System.Drawing.Point(6, 62);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new System.Drawing.Size(32, 32);
            this.pbMoverAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverAbajo.TabIndex = 62;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Visible = false;
            this.pbMoverAbajo.Click += new System.EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new System.Drawing.Point(6, 24);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new System.Drawing.Size(32, 32);
            this.pbMoverArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverArriba.TabIndex = 61;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Visible = false;
            this.pbMoverArriba.Click += new System.EventHandler(this.pbMoverArriba_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 365);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 346);
            this.tabControl1.TabIndex = 0;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.groupBox3);
            this.tpArticulos.ImageKey = "productos32.png";
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulos.Size = new System.Drawing.Size(946, 313);
            this.tpArticulos.TabIndex = 0;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.label27);
            this.tpInfo.Controls.Add(this.dtpFechaDeEntrega);
            this.tpInfo.Controls.Add(this.label10);
            this.tpInfo.Controls.Add(this.rtxtComentarios);
            this.tpInfo.ImageKey = "comentarios32.png";
            this.tpInfo.Location = new System.Drawing.Point(4, 29);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(946, 313);
            this.tpInfo.TabIndex = 1;
            this.tpInfo.Text = "COMENTARIOS";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(33, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(109, 13);
            this.label27.TabIndex = 209;
            this.label27.Text = "FECHA DE ENTREGA";
            // 
            // dtpFechaDeEntrega
            // 
            this.dtpFechaDeEntrega.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaDeEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDeEntrega.Location = new System.Drawing.Point(33, 42);
            this.dtpFechaDeEntrega.Name = "dtpFechaDeEntrega";
            this.dtpFechaDeEntrega.Size = new System.Drawing.Size(140, 29);
            this.dtpFechaDeEntrega.TabIndex = 208;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(30, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "COMENTARIOS";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtComentarios.Font = new System.Drawing.Font("Lucida Console", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtComentarios.Location = new System.Drawing.Point(33, 107);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new System.Drawing.Size(883, 194);
            this.rtxtComentarios.TabIndex = 206;
            this.rtxtComentarios.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblDireccion);
            this.groupBox5.Controls.Add(this.lblRazonSocial);
            this.groupBox5.Controls.Add(this.lblCliente);
            this.groupBox5.Location = new System.Drawing.Point(12, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 90);
            this.groupBox5.TabIndex = 957;
            this.groupBox5.TabStop = false;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccion.ForeColor = System.Drawing.Color.Black;
            this.lblDireccion.Location = new System.Drawing.Point(10, 59);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(74, 17);
            this.lblDireccion.TabIndex = 21;
            this.lblDireccion.Text = "DIRECCION";
            this.lblDireccion.UseMnemonic = false;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazonSocial.ForeColor = System.Drawing.Color.Black;
            this.lblRazonSocial.Location = new System.Drawing.Point(10, 38);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(63, 21);
            this.lblRazonSocial.TabIndex = 20;
            this.lblRazonSocial.Text = "RAZON";
            this.lblRazonSocial.UseMnemonic = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.Green;
            this.lblCliente.Location = new System.Drawing.Point(10, 13);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(84, 25);
            this.lblCliente.TabIndex = 9;
            this.lblCliente.Text = "CLIENTE";
            // 
            // txtSubtotalProv
            // 
            this.txtSubtotalProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSubtotalProv.BackColor = System.Drawing.Color.LightGray;
            this.txtSubtotalProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubtotalProv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotalProv.Location = new System.Drawing.Point(354, 545);
            this.txtSubtotalProv.Name = "txtSubtotalProv";
            this.txtSubtotalProv.ReadOnly = true;
            this.txtSubtotalProv.Size = new System.Drawing.Size(150, 33);
            this.txtSubtotalProv.TabIndex = 962;
            this.txtSubtotalProv.TabStop = false;
            this.txtSubtotalProv.Text = "0";
            this.txtSubtotalProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(510, 529);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 959;
            this.label4.Text = "IVA";
            // 
            // txtIvaProv
            // 
            this.txtIvaProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtIvaProv.BackColor = System.Drawing.Color.LightGray;
            this.txtIvaProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIvaProv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIvaProv.Location = new System.Drawing.Point(510, 545);
            this.txtIvaProv.Name = "txtIvaProv";
            this.txtIvaProv.ReadOnly = true;
            this.txtIvaProv.Size = new System.Drawing.Size(150, 33);
            this.txtIvaProv.TabIndex = 963;
            this.txtIvaProv.TabStop = false;
            this.txtIvaProv.Text = "0";
            this.txtIvaProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(822, 529);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 961;
            this.label7.Text = "TOTAL";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(354, 529);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 958;
            this.label5.Text = "SUBTOTAL";
            // 
            // txtImpuestoProv
            // 
            this.txtImpuestoProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtImpuestoProv.BackColor = System.Drawing.Color.LightGray;
            this.txtImpuestoProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImpuestoProv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuestoProv.Location = new System.Drawing.Point(666, 545);
            this.txtImpuestoProv.Name = "txtImpuestoProv";
            this.txtImpuestoProv.ReadOnly = true;
            this.txtImpuestoProv.Size = new System.Drawing.Size(150, 33);
            this.txtImpuestoProv.TabIndex = 964;
            this.txtImpuestoProv.TabStop = false;
            this.txtImpuestoProv.Text = "0";
            this.txtImpuestoProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(666, 529);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 960;
            this.label1.Text = "IMPUESTO";
            // 
            // txtTotalProv
            // 
            this.txtTotalProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalProv.BackColor = System.Drawing.Color.LightGray;
            this.txtTotalProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalProv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalProv.Location = new System.Drawing.Point(822, 545);
            this.txtTotalProv.Name = "txtTotalProv";
            this.txtTotalProv.ReadOnly = true;
            this.txtTotalProv.Size = new System.Drawing.Size(150, 33);
            this.txtTotalProv.TabIndex = 965;
            this.txtTotalProv.TabStop = false;
            this.txtTotalProv.Text = "0";
            this.txtTotalProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBascula
            // 
            this.lblBascula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(206, 547);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.Size = new System.Drawing.Size(142, 30);
            this.lblBascula.TabIndex = 239;
            this.lblBascula.Text = "00.000 Kg";
            this.lblBascula.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(50, 548);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 29);
            this.txtCodigo.TabIndex = 237;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // pbArticulos
            // 
            this.pbArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArticulos.ErrorImage = null;
            this.pbArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.pbArticulos.InitialImage = null;
            this.pbArticulos.Location = new System.Drawing.Point(12, 546);
            this.pbArticulos.Name = "pbArticulos";
            this.pbArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArticulos.TabIndex = 238;
            this.pbArticulos.TabStop = false;
            // 
            // frmEditarPedidosCte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 590);
            this.Controls.Add(this.lblBascula);
            this.Controls.Add(this.txtSubtotalProv);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pbArticulos);
            this.Controls.Add(this.txtIvaProv);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtImpuestoProv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotalProv);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEditarPedidosCte";
            this.Text = "NUEVO PEDIDO DE CLIENTE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarPedidosCte_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarPedidosCte_Load);
            this.Shown += new System.EventHandler(this.frmEditarPedidosCte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarPedidosCte_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolArticulos;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtxtComentarios;
        private System.Windows.Forms.PictureBox pbMoverAbajo;
        private System.Windows.Forms.PictureBox pbMoverArriba;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblRazonSocial;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.TextBox txtSubtotalProv;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIvaProv;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtImpuestoProv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalProv;
        private System.Windows.Forms.Label lblBascula;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.PictureBox pbArticulos;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dtpFechaDeEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEntregado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEntregado2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIvaDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestoDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
    }
}
