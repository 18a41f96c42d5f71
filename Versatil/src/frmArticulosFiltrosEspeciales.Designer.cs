namespace Versatil
{
    partial class frmArticulosFiltrosEspeciales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosFiltrosEspeciales));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPrecios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.gbFiltros = new System.Windows.Forms.GroupBox();
            this.pbTodaCoincidencia = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvFiltros = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActivoX = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcActivoZ = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcFavorito = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcIdFiltro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.toolLista = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.gbFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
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
            this.toolLista,
            this.toolPrecios,
            this.toolExportar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(772, 53);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(107, 49);
            this.toolSeleccionar.Text = "PD SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Visible = false;
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolNuevo.Size = new System.Drawing.Size(72, 49);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolModificar.Size = new System.Drawing.Size(94, 49);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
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
            // toolPrecios
            // 
            this.toolPrecios.Image = global::Versatil.Properties.Resources.precios32;
            this.toolPrecios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPrecios.Name = "toolPrecios";
            this.toolPrecios.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolPrecios.Size = new System.Drawing.Size(78, 49);
            this.toolPrecios.Text = "F5 PRECIOS";
            this.toolPrecios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPrecios.Click += new System.EventHandler(this.toolPrecios_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolExportar.Size = new System.Drawing.Size(87, 49);
            this.toolExportar.Text = "F6 EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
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
            // gbFiltros
            // 
            this.gbFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbFiltros.Controls.Add(this.pbTodaCoincidencia);
            this.gbFiltros.Controls.Add(this.label5);
            this.gbFiltros.Controls.Add(this.txtBuscar);
            this.gbFiltros.Location = new System.Drawing.Point(12, 65);
            this.gbFiltros.Name = "gbFiltros";
            this.gbFiltros.Size = new System.Drawing.Size(960, 70);
            this.gbFiltros.TabIndex = 48;
            this.gbFiltros.TabStop = false;
            // 
            // pbTodaCoincidencia
            // 
            this.pbTodaCoincidencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodaCoincidencia.ErrorImage = null;
            this.pbTodaCoincidencia.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbTodaCoincidencia.InitialImage = null;
            this.pbTodaCoincidencia.Location = new System.Drawing.Point(465, 29);
            this.pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            this.pbTodaCoincidencia.Size = new System.Drawing.Size(32, 32);
            this.pbTodaCoincidencia.TabIndex = 22;
            this.pbTodaCoincidencia.TabStop = false;
            this.pbTodaCoincidencia.Click += new System.EventHandler(this.pbTodaCoincidencia_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(9, 29);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(450, 33);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvFiltros
            // 
            this.dgvFiltros.AllowUserToAddRows = false;
            this.dgvFiltros.AllowUserToDeleteRows = false;
            this.dgvFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFiltros.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFiltros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFiltros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFiltros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcActivoX,
            this.dgvcActivoZ,
            this.dgvcFavorito,
            this.dgvcIdFiltro});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFiltros.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFiltros.Location = new System.Drawing.Point(12, 141);
            this.dgvFiltros.MultiSelect = false;
            this.dgvFiltros.Name = "dgvFiltros";
            this.dgvFiltros.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFiltros.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFiltros.RowHeadersVisible = false;
            this.dgvFiltros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiltros.Size = new System.Drawing.Size(960, 385);
            this.dgvFiltros.TabIndex = 5;
            this.dgvFiltros.TabStop = false;
            this.dgvFiltros.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFiltros_RowEnter);
            this.dgvFiltros.DoubleClick += new System.EventHandler(this.DgvFiltros_DoubleClick);
            this.dgvFiltros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvFiltros_KeyDown);
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.MinimumWidth = 100;
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcActivoX
            // 
            this.dgvcActivoX.HeaderText = "ACTIVO X";
            this.dgvcActivoX.Name = "dgvcActivoX";
            this.dgvcActivoX.ReadOnly = true;
            // 
            // dgvcActivoZ
            // 
            this.dgvcActivoZ.HeaderText = "ACTIVO Z";
            this.dgvcActivoZ.Name = "dgvcActivoZ";
            this.dgvcActivoZ.ReadOnly = true;
            // 
            // dgvcFavorito
            // 
            this.dgvcFavorito.HeaderText = "FAVORITO";
            this.dgvcFavorito.Name = "dgvcFavorito";
            this.dgvcFavorito.ReadOnly = true;
            this.dgvcFavorito.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvcIdFiltro
            // 
            this.dgvcIdFiltro.HeaderText = "id filtro";
            this.dgvcIdFiltro.Name = "dgvcIdFiltro";
            this.dgvcIdFiltro.ReadOnly = true;
            this.dgvcIdFiltro.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcUM,
            this.dgvcPrecio,
            this.dgvcDescripcion,
            this.dgvcIdArticulo});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 226);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(960, 300);
            this.dgvDetalle.TabIndex = 49;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.MinimumWidth = 100;
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCodigoAlterno.HeaderText = "ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 73;
            // 
            // dgvcUM
            // 
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUM.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 39;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 61;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 100;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 532);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 140;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // lblFiltro
            // 
            this.lblFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltro.ForeColor = System.Drawing.Color.Green;
            this.lblFiltro.Location = new System.Drawing.Point(109, 536);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(72, 25);
            this.lblFiltro.TabIndex = 139;
            this.lblFiltro.Text = "FILTRO";
            // 
            // toolLista
            // 
            this.toolLista.Image = global::Versatil.Properties.Resources.lista32;
            this.toolLista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLista.Name = "toolLista";
            this.toolLista.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolLista.Size = new System.Drawing.Size(60, 49);
            this.toolLista.Text = "F4 LISTA";
            this.toolLista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLista.Click += new System.EventHandler(this.toolLista_Click);
            // 
            // frmArticulosFiltrosEspeciales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 576);
            this.Controls.Add(this.dgvFiltros);
            this.Controls.Add(this.gbFiltros);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosFiltrosEspeciales";
            this.ShowInTaskbar = false;
            this.Text = "ARTICULOS MATRICES";
            this.Load += new System.EventHandler(this.FrmArticulosFiltrosEspeciales_Load);
            this.Shown += new System.EventHandler(this.FrmArticulosFiltrosEspeciales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmArticulosFiltrosEspeciales_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbFiltros.ResumeLayout(false);
            this.gbFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.GroupBox gbFiltros;
        private System.Windows.Forms.DataGridView dgvFiltros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.PictureBox pbTodaCoincidencia;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoX;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoZ;
        private System.Windows.Forms.DataGridViewImageColumn dgvcFavorito;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFiltro;
        private System.Windows.Forms.ToolStripMenuItem toolPrecios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolLista;
    }
}
