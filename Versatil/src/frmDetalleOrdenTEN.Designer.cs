namespace Versatil
{
    partial class frmDetalleOrdenTEN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleOrdenTEN));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalLetra = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIva = new System.Windows.Forms.TextBox();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTrabajoExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcManoObra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPintura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRepuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteSinFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostom1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbIva = new System.Windows.Forms.PictureBox();
            this.pbMoneda = new System.Windows.Forms.PictureBox();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPieza = new System.Windows.Forms.ToolStripMenuItem();
            this.toolServicio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPiezaBratador = new System.Windows.Forms.ToolStripMenuItem();
            this.toolServicioBratador = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolPieza,
            this.toolServicio,
            this.toolPiezaBratador,
            this.toolServicioBratador,
            this.toolModificar,
            this.toolBorrar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 57);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pbIva);
            this.groupBox1.Controls.Add(this.pbMoneda);
            this.groupBox1.Controls.Add(this.lblMoneda);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtTotalLetra);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTotal);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtIva);
            this.groupBox1.Controls.Add(this.txtSubtotal);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 524);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 125);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda.Location = new System.Drawing.Point(109, 60);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(49, 13);
            this.lblMoneda.TabIndex = 960;
            this.lblMoneda.Text = "MN / US";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(774, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "IVA";
            // 
            // txtTotalLetra
            // 
            this.txtTotalLetra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalLetra.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalLetra.Location = new System.Drawing.Point(71, 86);
            this.txtTotalLetra.Name = "txtTotalLetra";
            this.txtTotalLetra.ReadOnly = true;
            this.txtTotalLetra.Size = new System.Drawing.Size(600, 26);
            this.txtTotalLetra.TabIndex = 18;
            this.txtTotalLetra.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "LETRA";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(804, 84);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(150, 29);
            this.txtTotal.TabIndex = 21;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(751, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "TOTAL";
            // 
            // txtIva
            // 
            this.txtIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIva.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIva.Location = new System.Drawing.Point(804, 49);
            this.txtIva.Name = "txtIva";
            this.txtIva.ReadOnly = true;
            this.txtIva.Size = new System.Drawing.Size(150, 29);
            this.txtIva.TabIndex = 20;
            this.txtIva.TabStop = false;
            this.txtIva.Text = "0.00";
            this.txtIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.Location = new System.Drawing.Point(804, 14);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(150, 29);
            this.txtSubtotal.TabIndex = 19;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(734, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "SUBTOTAL";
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUnidad,
            this.dgvcDescripcion,
            this.dgvcTrabajoExtra,
            this.dgvcManoObra,
            this.dgvcPintura,
            this.dgvcRepuesto,
            this.dgvcImporte,
            this.dgvcImporteSinFormato,
            this.dgvcPrecioUnitario,
            this.dgvcCostom1,
            this.dgvcMargen,
            this.dgvcIdArticulo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 60);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(960, 458);
            this.dgvDetalle.TabIndex = 7;
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 120;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcUnidad.HeaderText = "UNIDAD";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.Width = 101;
            // 
            // dgvcDescripcion
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDescripcion.HeaderText = "DETALLE";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 400;
            // 
            // dgvcTrabajoExtra
            // 
            this.dgvcTrabajoExtra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTrabajoExtra.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTrabajoExtra.HeaderText = "T. EXTRA";
            this.dgvcTrabajoExtra.Name = "dgvcTrabajoExtra";
            this.dgvcTrabajoExtra.ReadOnly = true;
            this.dgvcTrabajoExtra.Width = 109;
            // 
            // dgvcManoObra
            // 
            this.dgvcManoObra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcManoObra.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcManoObra.HeaderText = "M. O.";
            this.dgvcManoObra.Name = "dgvcManoObra";
            this.dgvcManoObra.ReadOnly = true;
            this.dgvcManoObra.Width = 75;
            // 
            // dgvcPintura
            // 
            this.dgvcPintura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcPintura.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcPintura.HeaderText = "PINTURA";
            this.dgvcPintura.Name = "dgvcPintura";
            this.dgvcPintura.ReadOnly = true;
            this.dgvcPintura.Width = 108;
            // 
            // dgvcRepuesto
            // 
            this.dgvcRepuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcRepuesto.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcRepuesto.HeaderText = "REPUESTO";
            this.dgvcRepuesto.Name = "dgvcRepuesto";
            this.dgvcRepuesto.ReadOnly = true;
            this.dgvcRepuesto.Width = 126;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.Width = 110;
            // 
            // dgvcImporteSinFormato
            // 
            this.dgvcImporteSinFormato.HeaderText = "ImporteSinFormato";
            this.dgvcImporteSinFormato.Name = "dgvcImporteSinFormato";
            this.dgvcImporteSinFormato.ReadOnly = true;
            this.dgvcImporteSinFormato.Visible = false;
            // 
            // dgvcPrecioUnitario
            // 
            this.dgvcPrecioUnitario.HeaderText = "Precio Unitario";
            this.dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
            this.dgvcPrecioUnitario.ReadOnly = true;
            this.dgvcPrecioUnitario.Visible = false;
            // 
            // dgvcCostom1
            // 
            this.dgvcCostom1.HeaderText = "costom1";
            this.dgvcCostom1.Name = "dgvcCostom1";
            this.dgvcCostom1.ReadOnly = true;
            this.dgvcCostom1.Visible = false;
            // 
            // dgvcMargen
            // 
            this.dgvcMargen.HeaderText = "margen";
            this.dgvcMargen.Name = "dgvcMargen";
            this.dgvcMargen.ReadOnly = true;
            this.dgvcMargen.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // pbIva
            // 
            this.pbIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbIva.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbIva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbIva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIva.ErrorImage = null;
            this.pbIva.InitialImage = null;
            this.pbIva.Location = new System.Drawing.Point(736, 49);
            this.pbIva.Name = "pbIva";
            this.pbIva.Size = new System.Drawing.Size(32, 32);
            this.pbIva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIva.TabIndex = 962;
            this.pbIva.TabStop = false;
            this.pbIva.Click += new System.EventHandler(this.pbIva_Click);
            // 
            // pbMoneda
            // 
            this.pbMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMoneda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda.ErrorImage = null;
            this.pbMoneda.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbMoneda.InitialImage = null;
            this.pbMoneda.Location = new System.Drawing.Point(71, 49);
            this.pbMoneda.Name = "pbMoneda";
            this.pbMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMoneda.TabIndex = 961;
            this.pbMoneda.TabStop = false;
            this.pbMoneda.Click += new System.EventHandler(this.pbMoneda_Click);
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(79, 53);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolPieza
            // 
            this.toolPieza.Image = global::Versatil.Properties.Resources.p32;
            this.toolPieza.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPieza.Name = "toolPieza";
            this.toolPieza.Size = new System.Drawing.Size(52, 53);
            this.toolPieza.Text = "PIEZA";
            this.toolPieza.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPieza.Click += new System.EventHandler(this.toolPieza_Click);
            // 
            // toolServicio
            // 
            this.toolServicio.Image = global::Versatil.Properties.Resources.s32;
            this.toolServicio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolServicio.Name = "toolServicio";
            this.toolServicio.Size = new System.Drawing.Size(74, 53);
            this.toolServicio.Text = "SERVICIO";
            this.toolServicio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolServicio.Click += new System.EventHandler(this.toolServicio_Click);
            // 
            // toolPiezaBratador
            // 
            this.toolPiezaBratador.Image = global::Versatil.Properties.Resources.p32;
            this.toolPiezaBratador.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPiezaBratador.Name = "toolPiezaBratador";
            this.toolPiezaBratador.Size = new System.Drawing.Size(95, 53);
            this.toolPiezaBratador.Text = "BRATADOR PIEZA";
            this.toolPiezaBratador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPiezaBratador.Click += new System.EventHandler(this.ToolPiezaBratador_Click);
            // 
            // toolServicioBratador
            // 
            this.toolServicioBratador.Image = global::Versatil.Properties.Resources.s32;
            this.toolServicioBratador.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolServicioBratador.Name = "toolServicioBratador";
            this.toolServicioBratador.Size = new System.Drawing.Size(117, 53);
            this.toolServicioBratador.Text = "BRATADOR SERVICIO";
            this.toolServicioBratador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolServicioBratador.Click += new System.EventHandler(this.ToolServicioBratador_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(87, 53);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(69, 53);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(52, 53);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // frmDetalleOrdenTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetalleOrdenTEN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DETALLE DE LA ORDEN";
            this.Load += new System.EventHandler(this.frmDetalleOrdenTEN_Load);
            this.Shown += new System.EventHandler(this.frmDetalleOrdenTEN_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDetalleOrdenTEN_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtIva;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalLetra;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem toolPieza;
        private System.Windows.Forms.ToolStripMenuItem toolServicio;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.PictureBox pbMoneda;
        private System.Windows.Forms.Label lblMoneda;
        private System.Windows.Forms.PictureBox pbIva;
        private System.Windows.Forms.ToolStripMenuItem toolPiezaBratador;
        private System.Windows.Forms.ToolStripMenuItem toolServicioBratador;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTrabajoExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcManoObra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPintura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRepuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporteSinFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostom1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
