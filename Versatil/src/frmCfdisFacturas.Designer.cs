namespace Versatil
{
    partial class frmCfdisFacturas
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfdisFacturas));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnviar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAcuse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComentarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMarcar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTimbres = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNube = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbLocal = new System.Windows.Forms.PictureBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbEnProceso = new System.Windows.Forms.PictureBox();
            this.pbCanceladas = new System.Windows.Forms.PictureBox();
            this.pbActivas = new System.Windows.Forms.PictureBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.dgvGeneradas = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCredito = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcStatusImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCotizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCancelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCancelacionMotivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProcesoCancelable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPagada = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcPagadaFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCreditoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatusInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCfdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCantidadDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUMDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUMDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlternoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFactura = new System.Windows.Forms.Label();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.toolBorrarAbonos = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnProceso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCanceladas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).BeginInit();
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
            this.toolEnviar,
            this.toolExportar,
            this.toolImprimir,
            this.toolCancelar,
            this.toolAcuse,
            this.toolComentarios,
            this.toolMarcar,
            this.toolTimbres,
            this.toolNube,
            this.toolBorrarAbonos,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1025, 53);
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
            this.toolSeleccionar.Visible = false;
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
            this.toolExportar.Size = new System.Drawing.Size(72, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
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
            // toolAcuse
            // 
            this.toolAcuse.Image = global::Versatil.Properties.Resources.acuse32;
            this.toolAcuse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAcuse.Name = "toolAcuse";
            this.toolAcuse.Size = new System.Drawing.Size(53, 49);
            this.toolAcuse.Text = "ACUSE";
            this.toolAcuse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAcuse.Click += new System.EventHandler(this.toolAcuse_Click);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = global::Versatil.Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.Size = new System.Drawing.Size(96, 49);
            this.toolComentarios.Text = "COMENTARIOS";
            this.toolComentarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolComentarios.Click += new System.EventHandler(this.toolComentarios_Click);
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
            // toolTimbres
            // 
            this.toolTimbres.Image = global::Versatil.Properties.Resources.timbresfull32;
            this.toolTimbres.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolTimbres.Name = "toolTimbres";
            this.toolTimbres.Size = new System.Drawing.Size(63, 49);
            this.toolTimbres.Text = "TIMBRES";
            this.toolTimbres.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTimbres.Click += new System.EventHandler(this.ToolTimbres_Click);
            // 
            // toolNube
            // 
            this.toolNube.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.toolNube.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNube.Name = "toolNube";
            this.toolNube.Size = new System.Drawing.Size(47, 49);
            this.toolNube.Text = "NUBE";
            this.toolNube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNube.Click += new System.EventHandler(this.toolNube_Click);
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
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.label4);
            this.gbBusqueda.Controls.Add(this.pbLocal);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.label3);
            this.gbBusqueda.Controls.Add(this.label2);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbEnProceso);
            this.gbBusqueda.Controls.Add(this.pbCanceladas);
            this.gbBusqueda.Controls.Add(this.pbActivas);
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.label25);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 65);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 150);
            this.gbBusqueda.TabIndex = 113;
            this.gbBusqueda.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(358, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 17);
            this.label4.TabIndex = 192;
            this.label4.Text = "LOCAL";
            // 
            // pbLocal
            // 
            this.pbLocal.BackColor = System.Drawing.SystemColors.Control;
            this.pbLocal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLocal.ErrorImage = null;
            this.pbLocal.InitialImage = null;
            this.pbLocal.Location = new System.Drawing.Point(320, 101);
            this.pbLocal.Name = "pbLocal";
            this.pbLocal.Size = new System.Drawing.Size(32, 32);
            this.pbLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLocal.TabIndex = 191;
            this.pbLocal.TabStop = false;
            this.pbLocal.Click += new System.EventHandler(this.pbLocal_Click);
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(320, 11);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(59, 13);
            this.lblTerminal.TabIndex = 190;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(320, 27);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(127, 29);
            this.cbTerminales.TabIndex = 189;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(857, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 171;
            this.label3.Text = "EN PROCESO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(857, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 17);
            this.label2.TabIndex = 170;
            this.label2.Text = "CANCELADAS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(857, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 169;
            this.label1.Text = "ACTIVAS";
            // 
            // pbEnProceso
            // 
            this.pbEnProceso.BackColor = System.Drawing.SystemColors.Control;
            this.pbEnProceso.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnProceso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnProceso.ErrorImage = null;
            this.pbEnProceso.InitialImage = null;
            this.pbEnProceso.Location = new System.Drawing.Point(819, 101);
            this.pbEnProceso.Name = "pbEnProceso";
            this.pbEnProceso.Size = new System.Drawing.Size(32, 32);
            this.pbEnProceso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEnProceso.TabIndex = 168;
            this.pbEnProceso.TabStop = false;
            this.pbEnProceso.Click += new System.EventHandler(this.pbEnProceso_Click);
            // 
            // pbCanceladas
            // 
            this.pbCanceladas.BackColor = System.Drawing.SystemColors.Control;
            this.pbCanceladas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCanceladas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCanceladas.ErrorImage = null;
            this.pbCanceladas.InitialImage = null;
            this.pbCanceladas.Location = new System.Drawing.Point(819, 63);
            this.pbCanceladas.Name = "pbCanceladas";
            this.pbCanceladas.Size = new System.Drawing.Size(32, 32);
            this.pbCanceladas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCanceladas.TabIndex = 167;
            this.pbCanceladas.TabStop = false;
            this.pbCanceladas.Click += new System.EventHandler(this.pbCanceladas_Click);
            // 
            // pbActivas
            // 
            this.pbActivas.BackColor = System.Drawing.SystemColors.Control;
            this.pbActivas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbActivas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActivas.ErrorImage = null;
            this.pbActivas.InitialImage = null;
            this.pbActivas.Location = new System.Drawing.Point(819, 25);
            this.pbActivas.Name = "pbActivas";
            this.pbActivas.Size = new System.Drawing.Size(32, 32);
            this.pbActivas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbActivas.TabIndex = 166;
            this.pbActivas.TabStop = false;
            this.pbActivas.Click += new System.EventHandler(this.pbActivas_Click);
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(478, 28);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 164;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(478, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 165;
            this.label5.Text = "AÑO";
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
            this.cbSucursales.Location = new System.Drawing.Point(6, 28);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(308, 29);
            this.cbSucursales.TabIndex = 122;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(282, 101);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 115;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 121;
            this.label25.Text = "SUCURSAL";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new System.Drawing.Point(6, 88);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(48, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(614, 28);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(168, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(614, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(6, 104);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(270, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(478, 104);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(478, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(614, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(614, 104);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(750, 101);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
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
            this.dgvcSeleccionImg,
            this.dgvcCredito,
            this.dgvcStatusImg,
            this.dgvcSucursal,
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcTicket,
            this.dgvcFechaTicket,
            this.dgvcVehiculo,
            this.dgvcCotizacion,
            this.dgvcRazonSocial,
            this.dgvcTotal,
            this.dgvcDescuento,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcMoneda,
            this.dgvcUuid,
            this.dgvcFechaCancelacion,
            this.dgvcCancelacionMotivo,
            this.dgvcProcesoFecha,
            this.dgvcProcesoStatus,
            this.dgvcProcesoCancelable,
            this.dgvcComentarios,
            this.dgvcPagada,
            this.dgvcPagadaFecha,
            this.dgvcCreditoInt,
            this.dgvcSeleccionInt,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcStatusInt,
            this.dgvcIdCliente,
            this.dgvcIdCfdi});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeneradas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGeneradas.Location = new System.Drawing.Point(12, 221);
            this.dgvGeneradas.MultiSelect = false;
            this.dgvGeneradas.Name = "dgvGeneradas";
            this.dgvGeneradas.ReadOnly = true;
            this.dgvGeneradas.RowHeadersVisible = false;
            this.dgvGeneradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGeneradas.Size = new System.Drawing.Size(960, 299);
            this.dgvGeneradas.TabIndex = 4;
            this.dgvGeneradas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGeneradas_RowEnter);
            this.dgvGeneradas.DoubleClick += new System.EventHandler(this.dgvGeneradas_DoubleClick);
            this.dgvGeneradas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGeneradas_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "M";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.ReadOnly = true;
            this.dgvcSeleccionImg.Width = 40;
            // 
            // dgvcCredito
            // 
            this.dgvcCredito.HeaderText = "CREDITO";
            this.dgvcCredito.Name = "dgvcCredito";
            this.dgvcCredito.ReadOnly = true;
            this.dgvcCredito.Width = 70;
            // 
            // dgvcStatusImg
            // 
            this.dgvcStatusImg.HeaderText = "ESTATUS";
            this.dgvcStatusImg.MinimumWidth = 75;
            this.dgvcStatusImg.Name = "dgvcStatusImg";
            this.dgvcStatusImg.ReadOnly = true;
            this.dgvcStatusImg.Width = 75;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcTicket
            // 
            this.dgvcTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTicket.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTicket.HeaderText = "RECIBO";
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTicket.Width = 61;
            // 
            // dgvcFechaTicket
            // 
            this.dgvcFechaTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcFechaTicket.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcFechaTicket.HeaderText = "FECHA RECIBO";
            this.dgvcFechaTicket.Name = "dgvcFechaTicket";
            this.dgvcFechaTicket.ReadOnly = true;
            this.dgvcFechaTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaTicket.Width = 103;
            // 
            // dgvcVehiculo
            // 
            this.dgvcVehiculo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVehiculo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcVehiculo.HeaderText = "VEHICULO";
            this.dgvcVehiculo.Name = "dgvcVehiculo";
            this.dgvcVehiculo.ReadOnly = true;
            this.dgvcVehiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcVehiculo.Width = 78;
            // 
            // dgvcCotizacion
            // 
            this.dgvcCotizacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCotizacion.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcCotizacion.HeaderText = "COTIZACION";
            this.dgvcCotizacion.Name = "dgvcCotizacion";
            this.dgvcCotizacion.ReadOnly = true;
            this.dgvcCotizacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCotizacion.Width = 91;
            // 
            // dgvcRazonSocial
            // 
            this.dgvcRazonSocial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcRazonSocial.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcRazonSocial.HeaderText = "RAZON SOCIAL";
            this.dgvcRazonSocial.Name = "dgvcRazonSocial";
            this.dgvcRazonSocial.ReadOnly = true;
            this.dgvcRazonSocial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRazonSocial.Width = 107;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcUuid
            // 
            this.dgvcUuid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUuid.HeaderText = "UUID";
            this.dgvcUuid.Name = "dgvcUuid";
            this.dgvcUuid.ReadOnly = true;
            this.dgvcUuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUuid.Width = 48;
            // 
            // dgvcFechaCancelacion
            // 
            this.dgvcFechaCancelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCancelacion.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcFechaCancelacion.HeaderText = "FECHA CANCELACION";
            this.dgvcFechaCancelacion.Name = "dgvcFechaCancelacion";
            this.dgvcFechaCancelacion.ReadOnly = true;
            this.dgvcFechaCancelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCancelacion.Width = 146;
            // 
            // dgvcCancelacionMotivo
            // 
            this.dgvcCancelacionMotivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCancelacionMotivo.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcCancelacionMotivo.HeaderText = "MOTIVO";
            this.dgvcCancelacionMotivo.Name = "dgvcCancelacionMotivo";
            this.dgvcCancelacionMotivo.ReadOnly = true;
            this.dgvcCancelacionMotivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCancelacionMotivo.Width = 67;
            // 
            // dgvcProcesoFecha
            // 
            this.dgvcProcesoFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoFecha.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcProcesoFecha.HeaderText = "PROCESO FECHA";
            this.dgvcProcesoFecha.Name = "dgvcProcesoFecha";
            this.dgvcProcesoFecha.ReadOnly = true;
            this.dgvcProcesoFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoFecha.Width = 117;
            // 
            // dgvcProcesoStatus
            // 
            this.dgvcProcesoStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoStatus.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcProcesoStatus.HeaderText = "PROCESO ESTATUS";
            this.dgvcProcesoStatus.Name = "dgvcProcesoStatus";
            this.dgvcProcesoStatus.ReadOnly = true;
            this.dgvcProcesoStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoStatus.Width = 129;
            // 
            // dgvcProcesoCancelable
            // 
            this.dgvcProcesoCancelable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProcesoCancelable.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcProcesoCancelable.HeaderText = "PROCESO CANCELABLE";
            this.dgvcProcesoCancelable.Name = "dgvcProcesoCancelable";
            this.dgvcProcesoCancelable.ReadOnly = true;
            this.dgvcProcesoCancelable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcProcesoCancelable.Width = 154;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            this.dgvcComentarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentarios.Width = 107;
            // 
            // dgvcPagada
            // 
            this.dgvcPagada.HeaderText = "PAGADA";
            this.dgvcPagada.Name = "dgvcPagada";
            this.dgvcPagada.ReadOnly = true;
            // 
            // dgvcPagadaFecha
            // 
            this.dgvcPagadaFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcPagadaFecha.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcPagadaFecha.HeaderText = "FECHA PAGADA";
            this.dgvcPagadaFecha.Name = "dgvcPagadaFecha";
            this.dgvcPagadaFecha.ReadOnly = true;
            this.dgvcPagadaFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPagadaFecha.Width = 108;
            // 
            // dgvcCreditoInt
            // 
            this.dgvcCreditoInt.HeaderText = "credito int";
            this.dgvcCreditoInt.Name = "dgvcCreditoInt";
            this.dgvcCreditoInt.ReadOnly = true;
            this.dgvcCreditoInt.Visible = false;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "seleccionado int";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.ReadOnly = true;
            this.dgvcSeleccionInt.Visible = false;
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
            // dgvcStatusInt
            // 
            this.dgvcStatusInt.HeaderText = "statuss int";
            this.dgvcStatusInt.Name = "dgvcStatusInt";
            this.dgvcStatusInt.ReadOnly = true;
            this.dgvcStatusInt.Visible = false;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "id cliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvcIdCfdi
            // 
            this.dgvcIdCfdi.HeaderText = "id cfdi";
            this.dgvcIdCfdi.Name = "dgvcIdCfdi";
            this.dgvcIdCfdi.ReadOnly = true;
            this.dgvcIdCfdi.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidadDet,
            this.dgvcUMDet,
            this.dgvcCantidadDet2,
            this.dgvcUMDet2,
            this.dgvcCodigoDet,
            this.dgvcCodigoAlternoDet,
            this.dgvcDescripcionDet,
            this.dgvcPrecioDet,
            this.dgvcImporteDet,
            this.dgvcDescuentoDet});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 320);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(960, 200);
            this.dgvDetalle.TabIndex = 5;
            // 
            // dgvcCantidadDet
            // 
            this.dgvcCantidadDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDet.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcCantidadDet.HeaderText = "CANTIDAD";
            this.dgvcCantidadDet.MinimumWidth = 95;
            this.dgvcCantidadDet.Name = "dgvcCantidadDet";
            this.dgvcCantidadDet.ReadOnly = true;
            this.dgvcCantidadDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDet.Width = 95;
            // 
            // dgvcUMDet
            // 
            this.dgvcUMDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUMDet.HeaderText = "UM";
            this.dgvcUMDet.Name = "dgvcUMDet";
            this.dgvcUMDet.ReadOnly = true;
            this.dgvcUMDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUMDet.Width = 39;
            // 
            // dgvcCantidadDet2
            // 
            this.dgvcCantidadDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidadDet2.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcCantidadDet2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidadDet2.Name = "dgvcCantidadDet2";
            this.dgvcCantidadDet2.ReadOnly = true;
            this.dgvcCantidadDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDet2.Width = 91;
            // 
            // dgvcUMDet2
            // 
            this.dgvcUMDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUMDet2.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcUMDet2.HeaderText = "UM 2";
            this.dgvcUMDet2.Name = "dgvcUMDet2";
            this.dgvcUMDet2.ReadOnly = true;
            this.dgvcUMDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUMDet2.Width = 50;
            // 
            // dgvcCodigoDet
            // 
            this.dgvcCodigoDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoDet.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcCodigoDet.HeaderText = "CODIGO";
            this.dgvcCodigoDet.Name = "dgvcCodigoDet";
            this.dgvcCodigoDet.ReadOnly = true;
            this.dgvcCodigoDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoDet.Width = 67;
            // 
            // dgvcCodigoAlternoDet
            // 
            this.dgvcCodigoAlternoDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlternoDet.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcCodigoAlternoDet.HeaderText = "ALTERNO";
            this.dgvcCodigoAlternoDet.Name = "dgvcCodigoAlternoDet";
            this.dgvcCodigoAlternoDet.ReadOnly = true;
            this.dgvcCodigoAlternoDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlternoDet.Width = 73;
            // 
            // dgvcDescripcionDet
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcionDet.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcDescripcionDet.HeaderText = "DESCRIPCION";
            this.dgvcDescripcionDet.Name = "dgvcDescripcionDet";
            this.dgvcDescripcionDet.ReadOnly = true;
            this.dgvcDescripcionDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionDet.Width = 500;
            // 
            // dgvcPrecioDet
            // 
            this.dgvcPrecioDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioDet.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcPrecioDet.HeaderText = "PRECIO";
            this.dgvcPrecioDet.Name = "dgvcPrecioDet";
            this.dgvcPrecioDet.ReadOnly = true;
            this.dgvcPrecioDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioDet.Width = 61;
            // 
            // dgvcImporteDet
            // 
            this.dgvcImporteDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteDet.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcImporteDet.HeaderText = "IMPORTE";
            this.dgvcImporteDet.Name = "dgvcImporteDet";
            this.dgvcImporteDet.ReadOnly = true;
            this.dgvcImporteDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteDet.Width = 71;
            // 
            // dgvcDescuentoDet
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuentoDet.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvcDescuentoDet.HeaderText = "DESCUENTO";
            this.dgvcDescuentoDet.Name = "dgvcDescuentoDet";
            this.dgvcDescuentoDet.ReadOnly = true;
            this.dgvcDescuentoDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblFactura
            // 
            this.lblFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFactura.AutoSize = true;
            this.lblFactura.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactura.ForeColor = System.Drawing.Color.Green;
            this.lblFactura.Location = new System.Drawing.Point(109, 530);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Size = new System.Drawing.Size(94, 25);
            this.lblFactura.TabIndex = 137;
            this.lblFactura.Text = "FACTURA";
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 526);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 138;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // toolBorrarAbonos
            // 
            this.toolBorrarAbonos.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrarAbonos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrarAbonos.Name = "toolBorrarAbonos";
            this.toolBorrarAbonos.Size = new System.Drawing.Size(110, 49);
            this.toolBorrarAbonos.Text = "BORRAR ABONOS";
            this.toolBorrarAbonos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrarAbonos.Click += new System.EventHandler(this.toolBorrarAbonos_Click);
            // 
            // frmCfdisFacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 570);
            this.Controls.Add(this.dgvGeneradas);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCfdisFacturas";
            this.Text = "FACTURAS";
            this.Load += new System.EventHandler(this.frmCFDIs_Load);
            this.Shown += new System.EventHandler(this.frmCFDIs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCFDIs_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnProceso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCanceladas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolEnviar;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolAcuse;
        private System.Windows.Forms.ToolStripMenuItem toolComentarios;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.GroupBox gbBusqueda;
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
        private System.Windows.Forms.DataGridView dgvGeneradas;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolMarcar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ToolStripMenuItem toolTimbres;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.PictureBox pbEnProceso;
        private System.Windows.Forms.PictureBox pbCanceladas;
        private System.Windows.Forms.PictureBox pbActivas;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbLocal;
        private System.Windows.Forms.ToolStripMenuItem toolNube;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUMDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUMDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlternoDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporteDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuentoDet;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCredito;
        private System.Windows.Forms.DataGridViewImageColumn dgvcStatusImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCotizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCancelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCancelacionMotivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoCancelable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewImageColumn dgvcPagada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPagadaFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCreditoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCfdi;
        private System.Windows.Forms.ToolStripMenuItem toolBorrarAbonos;
    }
}
