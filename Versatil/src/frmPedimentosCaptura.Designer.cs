namespace Versatil
{
    partial class frmPedimentosCaptura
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

        #region Código generado por el Diseñador de Windows Forms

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedimentosCaptura));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComentarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMoneda2 = new System.Windows.Forms.Label();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.pbNoInventariado = new System.Windows.Forms.PictureBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.lblMoneda1 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pbTodo = new System.Windows.Forms.PictureBox();
            this.pbInventariado = new System.Windows.Forms.PictureBox();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dgvPedimentos = new System.Windows.Forms.DataGridView();
            this.dgvcInventario = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcIdCaptura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCaptura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInventarioInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoInventariado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventariado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolInventario,
            this.toolExportar,
            this.toolComentarios,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(615, 53);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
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
            // toolInventario
            // 
            this.toolInventario.Image = global::Versatil.Properties.Resources.inventarios32;
            this.toolInventario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolInventario.Name = "toolInventario";
            this.toolInventario.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolInventario.Size = new System.Drawing.Size(97, 49);
            this.toolInventario.Text = "F4 INVENTARIO";
            this.toolInventario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolInventario.Click += new System.EventHandler(this.toolInventario_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolExportar.Size = new System.Drawing.Size(87, 49);
            this.toolExportar.Text = "F5 EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = global::Versatil.Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolComentarios.Size = new System.Drawing.Size(111, 49);
            this.toolComentarios.Text = "F6 COMENTARIOS";
            this.toolComentarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolComentarios.Click += new System.EventHandler(this.toolComentarios_Click);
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
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cbAnio);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.lblMoneda2);
            this.groupBox5.Controls.Add(this.pbBuscar);
            this.groupBox5.Controls.Add(this.lblFolio);
            this.groupBox5.Controls.Add(this.pbNoInventariado);
            this.groupBox5.Controls.Add(this.txtBuscar);
            this.groupBox5.Controls.Add(this.pbRango);
            this.groupBox5.Controls.Add(this.lblMoneda1);
            this.groupBox5.Controls.Add(this.dtpFechaFin);
            this.groupBox5.Controls.Add(this.pbTodo);
            this.groupBox5.Controls.Add(this.pbInventariado);
            this.groupBox5.Controls.Add(this.dtpFechaInicio);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cbMeses);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Location = new System.Drawing.Point(12, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 133);
            this.groupBox5.TabIndex = 114;
            this.groupBox5.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(10, 95);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 175;
            this.cbAnio.SelectedIndexChanged += new System.EventHandler(this.cbAnio_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 176;
            this.label1.Text = "AÑO";
            // 
            // lblMoneda2
            // 
            this.lblMoneda2.AutoSize = true;
            this.lblMoneda2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda2.Location = new System.Drawing.Point(825, 99);
            this.lblMoneda2.Name = "lblMoneda2";
            this.lblMoneda2.Size = new System.Drawing.Size(122, 17);
            this.lblMoneda2.TabIndex = 121;
            this.lblMoneda2.Text = "NO INVENTARIADO";
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(671, 29);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.TabIndex = 115;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(7, 16);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(48, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // pbNoInventariado
            // 
            this.pbNoInventariado.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoInventariado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoInventariado.ErrorImage = null;
            this.pbNoInventariado.InitialImage = null;
            this.pbNoInventariado.Location = new System.Drawing.Point(787, 91);
            this.pbNoInventariado.Name = "pbNoInventariado";
            this.pbNoInventariado.Size = new System.Drawing.Size(32, 32);
            this.pbNoInventariado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoInventariado.TabIndex = 120;
            this.pbNoInventariado.TabStop = false;
            this.pbNoInventariado.Click += new System.EventHandler(this.pbNoInventariado_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(10, 32);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(655, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(671, 92);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // lblMoneda1
            // 
            this.lblMoneda1.AutoSize = true;
            this.lblMoneda1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoneda1.Location = new System.Drawing.Point(825, 61);
            this.lblMoneda1.Name = "lblMoneda1";
            this.lblMoneda1.Size = new System.Drawing.Size(98, 17);
            this.lblMoneda1.TabIndex = 119;
            this.lblMoneda1.Text = "INVENTARIADO";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(535, 95);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.ValueChanged += new System.EventHandler(this.dtpFechaFin_ValueChanged);
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbTodo
            // 
            this.pbTodo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodo.ErrorImage = null;
            this.pbTodo.InitialImage = null;
            this.pbTodo.Location = new System.Drawing.Point(787, 15);
            this.pbTodo.Name = "pbTodo";
            this.pbTodo.Size = new System.Drawing.Size(32, 32);
            this.pbTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTodo.TabIndex = 116;
            this.pbTodo.TabStop = false;
            this.pbTodo.Click += new System.EventHandler(this.pbTodo_Click);
            // 
            // pbInventariado
            // 
            this.pbInventariado.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbInventariado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInventariado.ErrorImage = null;
            this.pbInventariado.InitialImage = null;
            this.pbInventariado.Location = new System.Drawing.Point(787, 53);
            this.pbInventariado.Name = "pbInventariado";
            this.pbInventariado.Size = new System.Drawing.Size(32, 32);
            this.pbInventariado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInventariado.TabIndex = 118;
            this.pbInventariado.TabStop = false;
            this.pbInventariado.Click += new System.EventHandler(this.pbInventariado_Click);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(399, 95);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.ValueChanged += new System.EventHandler(this.dtpFechaInicio_ValueChanged);
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(825, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 17);
            this.label5.TabIndex = 117;
            this.label5.Text = "TODO";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(396, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(146, 96);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(168, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(532, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(143, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // dgvPedimentos
            // 
            this.dgvPedimentos.AllowUserToAddRows = false;
            this.dgvPedimentos.AllowUserToDeleteRows = false;
            this.dgvPedimentos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPedimentos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPedimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPedimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcInventario,
            this.dgvcIdCaptura,
            this.dgvcPedimento,
            this.dgvcTotalUnidades,
            this.dgvcFechaPedimento,
            this.dgvcFechaCaptura,
            this.dgvcFechaInventario,
            this.dgvcAlmacen,
            this.dgvcUsuario,
            this.dgvcComentarios,
            this.dgvcInventarioInt,
            this.dgvcIdAlmacen,
            this.dgvcIdPedimento});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPedimentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPedimentos.Location = new System.Drawing.Point(12, 204);
            this.dgvPedimentos.MultiSelect = false;
            this.dgvPedimentos.Name = "dgvPedimentos";
            this.dgvPedimentos.ReadOnly = true;
            this.dgvPedimentos.RowHeadersVisible = false;
            this.dgvPedimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedimentos.Size = new System.Drawing.Size(960, 303);
            this.dgvPedimentos.TabIndex = 4;
            this.dgvPedimentos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedimentos_RowEnter);
            this.dgvPedimentos.DoubleClick += new System.EventHandler(this.dgvPedimentos_DoubleClick);
            this.dgvPedimentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPedimentos_KeyDown);
            // 
            // dgvcInventario
            // 
            this.dgvcInventario.HeaderText = "INVENTARIO";
            this.dgvcInventario.Name = "dgvcInventario";
            this.dgvcInventario.ReadOnly = true;
            this.dgvcInventario.Width = 110;
            // 
            // dgvcIdCaptura
            // 
            this.dgvcIdCaptura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIdCaptura.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcIdCaptura.HeaderText = "FOLIO";
            this.dgvcIdCaptura.Name = "dgvcIdCaptura";
            this.dgvcIdCaptura.ReadOnly = true;
            this.dgvcIdCaptura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCaptura.Width = 53;
            // 
            // dgvcPedimento
            // 
            this.dgvcPedimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcPedimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcPedimento.HeaderText = "PEDIMENTO";
            this.dgvcPedimento.MinimumWidth = 60;
            this.dgvcPedimento.Name = "dgvcPedimento";
            this.dgvcPedimento.ReadOnly = true;
            this.dgvcPedimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPedimento.Width = 89;
            // 
            // dgvcTotalUnidades
            // 
            this.dgvcTotalUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalUnidades.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTotalUnidades.HeaderText = "TOTAL UNIDADES";
            this.dgvcTotalUnidades.Name = "dgvcTotalUnidades";
            this.dgvcTotalUnidades.ReadOnly = true;
            this.dgvcTotalUnidades.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotalUnidades.Width = 119;
            // 
            // dgvcFechaPedimento
            // 
            this.dgvcFechaPedimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaPedimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFechaPedimento.HeaderText = "FECHA PEDIMENTO";
            this.dgvcFechaPedimento.Name = "dgvcFechaPedimento";
            this.dgvcFechaPedimento.ReadOnly = true;
            this.dgvcFechaPedimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaPedimento.Width = 131;
            // 
            // dgvcFechaCaptura
            // 
            this.dgvcFechaCaptura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcFechaCaptura.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcFechaCaptura.HeaderText = "FECHA CAPTURA";
            this.dgvcFechaCaptura.Name = "dgvcFechaCaptura";
            this.dgvcFechaCaptura.ReadOnly = true;
            this.dgvcFechaCaptura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCaptura.Width = 115;
            // 
            // dgvcFechaInventario
            // 
            this.dgvcFechaInventario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInventario.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcFechaInventario.HeaderText = "FECHA INVENTARIO";
            this.dgvcFechaInventario.Name = "dgvcFechaInventario";
            this.dgvcFechaInventario.ReadOnly = true;
            this.dgvcFechaInventario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInventario.Width = 133;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAlmacen.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAlmacen.Width = 77;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            this.dgvcComentarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentarios.Width = 107;
            // 
            // dgvcInventarioInt
            // 
            this.dgvcInventarioInt.HeaderText = "inventario";
            this.dgvcInventarioInt.Name = "dgvcInventarioInt";
            this.dgvcInventarioInt.ReadOnly = true;
            this.dgvcInventarioInt.Visible = false;
            // 
            // dgvcIdAlmacen
            // 
            this.dgvcIdAlmacen.HeaderText = "id almacen";
            this.dgvcIdAlmacen.Name = "dgvcIdAlmacen";
            this.dgvcIdAlmacen.ReadOnly = true;
            this.dgvcIdAlmacen.Visible = false;
            // 
            // dgvcIdPedimento
            // 
            this.dgvcIdPedimento.HeaderText = "id pedimento";
            this.dgvcIdPedimento.Name = "dgvcIdPedimento";
            this.dgvcIdPedimento.ReadOnly = true;
            this.dgvcIdPedimento.Visible = false;
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcUM,
            this.dgvcDescripcion,
            this.dgvcIdArticulo});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvArticulos.Location = new System.Drawing.Point(12, 513);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(960, 97);
            this.dgvArticulos.TabIndex = 5;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 99;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 86;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcCodigoAlterno.HeaderText = "ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.Width = 92;
            // 
            // dgvcUM
            // 
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.Width = 58;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 117;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // frmPedimentosCaptura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 622);
            this.Controls.Add(this.dgvPedimentos);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedimentosCaptura";
            this.Text = "PEDIMENTOS CAPTURA";
            this.Load += new System.EventHandler(this.frmPedimentosCaptura_Load);
            this.Shown += new System.EventHandler(this.frmPedimentosCaptura_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedimentosCaptura_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoInventariado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventariado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pbBuscar;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dgvPedimentos;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.Label lblMoneda2;
        private System.Windows.Forms.PictureBox pbNoInventariado;
        private System.Windows.Forms.Label lblMoneda1;
        private System.Windows.Forms.PictureBox pbInventariado;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbTodo;
        private System.Windows.Forms.ToolStripMenuItem toolComentarios;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewImageColumn dgvcInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCaptura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCaptura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInventarioInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPedimento;
    }
}
