namespace Versatil
{
    partial class frmComprasCancelarArticulos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComprasCancelarArticulos));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDeshacer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcImagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCantidadPorCancelar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadSurtido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioCoste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCancelado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvObservacionesDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCanceladoBandera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadPorCancelarSinFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdProductoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompras = new System.Windows.Forms.DataGridView();
            this.dgvcInventariadoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDocumentoProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcObservaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldoSinFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInventariadoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDocSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDocFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpFechaDevolucion = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompras)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolModificar,
            this.toolDeshacer,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(279, 53);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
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
            // toolDeshacer
            // 
            this.toolDeshacer.Image = global::Versatil.Properties.Resources.deshacer32;
            this.toolDeshacer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDeshacer.Name = "toolDeshacer";
            this.toolDeshacer.Size = new System.Drawing.Size(74, 49);
            this.toolDeshacer.Text = "DESHACER";
            this.toolDeshacer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDeshacer.Click += new System.EventHandler(this.toolDeshacer_Click);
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
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcImagen,
            this.dgvcCantidadPorCancelar,
            this.dgvcCantidadSurtido,
            this.dgvcPrecioCoste,
            this.dgvcCodigo,
            this.dgvcNombre,
            this.dgvcCancelado,
            this.dgvcMotivoDetalle,
            this.dgvObservacionesDetalle,
            this.dgvcCanceladoBandera,
            this.dgvcCantidadPorCancelarSinFormato,
            this.dgvcIdDetalle,
            this.dgvcIdProductoDetalle});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 321);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(976, 367);
            this.dgvDetalle.TabIndex = 15;
            this.dgvDetalle.TabStop = false;
            this.dgvDetalle.DoubleClick += new System.EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcImagen
            // 
            this.dgvcImagen.HeaderText = "";
            this.dgvcImagen.Name = "dgvcImagen";
            this.dgvcImagen.ReadOnly = true;
            this.dgvcImagen.Width = 50;
            // 
            // dgvcCantidadPorCancelar
            // 
            this.dgvcCantidadPorCancelar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadPorCancelar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcCantidadPorCancelar.HeaderText = "POR CANCELAR";
            this.dgvcCantidadPorCancelar.Name = "dgvcCantidadPorCancelar";
            this.dgvcCantidadPorCancelar.ReadOnly = true;
            this.dgvcCantidadPorCancelar.Width = 129;
            // 
            // dgvcCantidadSurtido
            // 
            this.dgvcCantidadSurtido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadSurtido.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCantidadSurtido.HeaderText = "CANT SURTIDO";
            this.dgvcCantidadSurtido.Name = "dgvcCantidadSurtido";
            this.dgvcCantidadSurtido.ReadOnly = true;
            this.dgvcCantidadSurtido.Width = 126;
            // 
            // dgvcPrecioCoste
            // 
            this.dgvcPrecioCoste.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioCoste.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcPrecioCoste.HeaderText = "PRECIO COSTO";
            this.dgvcPrecioCoste.Name = "dgvcPrecioCoste";
            this.dgvcPrecioCoste.ReadOnly = true;
            this.dgvcPrecioCoste.Width = 125;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 86;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 91;
            // 
            // dgvcCancelado
            // 
            this.dgvcCancelado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCancelado.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCancelado.HeaderText = "CANCELADOS";
            this.dgvcCancelado.Name = "dgvcCancelado";
            this.dgvcCancelado.ReadOnly = true;
            this.dgvcCancelado.Width = 118;
            // 
            // dgvcMotivoDetalle
            // 
            this.dgvcMotivoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoDetalle.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcMotivoDetalle.HeaderText = "MOTIVO";
            this.dgvcMotivoDetalle.Name = "dgvcMotivoDetalle";
            this.dgvcMotivoDetalle.ReadOnly = true;
            this.dgvcMotivoDetalle.Width = 86;
            // 
            // dgvObservacionesDetalle
            // 
            this.dgvObservacionesDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvObservacionesDetalle.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvObservacionesDetalle.HeaderText = "OBSERVACIONES";
            this.dgvObservacionesDetalle.Name = "dgvObservacionesDetalle";
            this.dgvObservacionesDetalle.ReadOnly = true;
            this.dgvObservacionesDetalle.Width = 136;
            // 
            // dgvcCanceladoBandera
            // 
            this.dgvcCanceladoBandera.HeaderText = "cancelado bandera";
            this.dgvcCanceladoBandera.Name = "dgvcCanceladoBandera";
            this.dgvcCanceladoBandera.ReadOnly = true;
            this.dgvcCanceladoBandera.Visible = false;
            // 
            // dgvcCantidadPorCancelarSinFormato
            // 
            this.dgvcCantidadPorCancelarSinFormato.HeaderText = "por cancelar";
            this.dgvcCantidadPorCancelarSinFormato.Name = "dgvcCantidadPorCancelarSinFormato";
            this.dgvcCantidadPorCancelarSinFormato.ReadOnly = true;
            this.dgvcCantidadPorCancelarSinFormato.Visible = false;
            // 
            // dgvcIdDetalle
            // 
            this.dgvcIdDetalle.HeaderText = "id detalle";
            this.dgvcIdDetalle.Name = "dgvcIdDetalle";
            this.dgvcIdDetalle.ReadOnly = true;
            this.dgvcIdDetalle.Visible = false;
            // 
            // dgvcIdProductoDetalle
            // 
            this.dgvcIdProductoDetalle.HeaderText = "id producto";
            this.dgvcIdProductoDetalle.Name = "dgvcIdProductoDetalle";
            this.dgvcIdProductoDetalle.ReadOnly = true;
            this.dgvcIdProductoDetalle.Visible = false;
            // 
            // dgvCompras
            // 
            this.dgvCompras.AllowUserToAddRows = false;
            this.dgvCompras.AllowUserToDeleteRows = false;
            this.dgvCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCompras.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcInventariadoImg,
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcDocumentoProveedor,
            this.dgvcProveedor,
            this.dgvcSaldo,
            this.dgvcTotal,
            this.dgvcFechaPago,
            this.dgvcObservaciones,
            this.dgvcSaldoSinFormato,
            this.dgvcInventariadoInt,
            this.dgvcDocSerie,
            this.dgvcDocFolio,
            this.dgvcIdProveedor});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompras.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvCompras.Location = new System.Drawing.Point(12, 131);
            this.dgvCompras.MultiSelect = false;
            this.dgvCompras.Name = "dgvCompras";
            this.dgvCompras.ReadOnly = true;
            this.dgvCompras.RowHeadersVisible = false;
            this.dgvCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompras.Size = new System.Drawing.Size(976, 184);
            this.dgvCompras.TabIndex = 3;
            this.dgvCompras.TabStop = false;
            // 
            // dgvcInventariadoImg
            // 
            this.dgvcInventariadoImg.HeaderText = "INVENTARIADO";
            this.dgvcInventariadoImg.Name = "dgvcInventariadoImg";
            this.dgvcInventariadoImg.ReadOnly = true;
            this.dgvcInventariadoImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInventariadoImg.Width = 130;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 72;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 75;
            // 
            // dgvcDocumentoProveedor
            // 
            this.dgvcDocumentoProveedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDocumentoProveedor.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcDocumentoProveedor.HeaderText = "DOCUMENTO PROV";
            this.dgvcDocumentoProveedor.Name = "dgvcDocumentoProveedor";
            this.dgvcDocumentoProveedor.ReadOnly = true;
            this.dgvcDocumentoProveedor.Width = 155;
            // 
            // dgvcProveedor
            // 
            this.dgvcProveedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProveedor.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcProveedor.HeaderText = "PROVEEDOR";
            this.dgvcProveedor.Name = "dgvcProveedor";
            this.dgvcProveedor.ReadOnly = true;
            this.dgvcProveedor.Width = 111;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.Width = 77;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 72;
            // 
            // dgvcFechaPago
            // 
            this.dgvcFechaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaPago.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcFechaPago.HeaderText = "FECHA PAGO";
            this.dgvcFechaPago.Name = "dgvcFechaPago";
            this.dgvcFechaPago.ReadOnly = true;
            this.dgvcFechaPago.Width = 112;
            // 
            // dgvcObservaciones
            // 
            this.dgvcObservaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcObservaciones.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
            this.dgvcObservaciones.Name = "dgvcObservaciones";
            this.dgvcObservaciones.ReadOnly = true;
            this.dgvcObservaciones.Width = 136;
            // 
            // dgvcSaldoSinFormato
            // 
            this.dgvcSaldoSinFormato.HeaderText = "saldo sin formato";
            this.dgvcSaldoSinFormato.Name = "dgvcSaldoSinFormato";
            this.dgvcSaldoSinFormato.ReadOnly = true;
            this.dgvcSaldoSinFormato.Visible = false;
            // 
            // dgvcInventariadoInt
            // 
            this.dgvcInventariadoInt.HeaderText = "inventariado";
            this.dgvcInventariadoInt.Name = "dgvcInventariadoInt";
            this.dgvcInventariadoInt.ReadOnly = true;
            this.dgvcInventariadoInt.Visible = false;
            // 
            // dgvcDocSerie
            // 
            this.dgvcDocSerie.HeaderText = "serie";
            this.dgvcDocSerie.Name = "dgvcDocSerie";
            this.dgvcDocSerie.ReadOnly = true;
            this.dgvcDocSerie.Visible = false;
            // 
            // dgvcDocFolio
            // 
            this.dgvcDocFolio.HeaderText = "folio";
            this.dgvcDocFolio.Name = "dgvcDocFolio";
            this.dgvcDocFolio.ReadOnly = true;
            this.dgvcDocFolio.Visible = false;
            // 
            // dgvcIdProveedor
            // 
            this.dgvcIdProveedor.HeaderText = "id proveedor";
            this.dgvcIdProveedor.Name = "dgvcIdProveedor";
            this.dgvcIdProveedor.ReadOnly = true;
            this.dgvcIdProveedor.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dtpFechaDevolucion);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(12, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(976, 60);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            // 
            // dtpFechaDevolucion
            // 
            this.dtpFechaDevolucion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaDevolucion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDevolucion.Location = new System.Drawing.Point(148, 19);
            this.dtpFechaDevolucion.Name = "dtpFechaDevolucion";
            this.dtpFechaDevolucion.Size = new System.Drawing.Size(170, 29);
            this.dtpFechaDevolucion.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "FECHA DEVOLUCION";
            // 
            // frmComprasCancelarArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.dgvCompras);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComprasCancelarArticulos";
            this.Text = "COMPRAS DEVOLUCION DE ARTICULOS";
            this.Load += new System.EventHandler(this.frmComprasCancelarArticulos_Load);
            this.Shown += new System.EventHandler(this.frmComprasCancelarArticulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmComprasCancelarArticulos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompras)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolDeshacer;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridView dgvCompras;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dtpFechaDevolucion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcImagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadPorCancelar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadSurtido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioCoste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCancelado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMotivoDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvObservacionesDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCanceladoBandera;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadPorCancelarSinFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdProductoDetalle;
        private System.Windows.Forms.DataGridViewImageColumn dgvcInventariadoImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocumentoProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObservaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldoSinFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInventariadoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdProveedor;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
