namespace Versatil
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmCfdisFacturasTraslado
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfdisFacturasTraslado));
            menuStrip1 = new MenuStrip();
            toolSeleccionar = new ToolStripMenuItem();
            toolNuevo = new ToolStripMenuItem();
            toolEnviar = new ToolStripMenuItem();
            toolExportar = new ToolStripMenuItem();
            toolImprimir = new ToolStripMenuItem();
            toolCancelar = new ToolStripMenuItem();
            toolAcuse = new ToolStripMenuItem();
            toolComentarios = new ToolStripMenuItem();
            toolMarcar = new ToolStripMenuItem();
            toolTimbres = new ToolStripMenuItem();
            toolNube = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            gbBusqueda = new GroupBox();
            label4 = new Label();
            pbLocal = new PictureBox();
            lblTerminal = new Label();
            cbTerminales = new ComboBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            pbEnProceso = new PictureBox();
            pbCanceladas = new PictureBox();
            pbActivas = new PictureBox();
            cbAnio = new ComboBox();
            label5 = new Label();
            cbSucursales = new ComboBox();
            pbBuscar = new PictureBox();
            label25 = new Label();
            lblFolio = new Label();
            cbMeses = new ComboBox();
            label11 = new Label();
            txtBuscar = new TextBox();
            dtpFechaInicio = new DateTimePicker();
            label9 = new Label();
            label10 = new Label();
            dtpFechaFin = new DateTimePicker();
            pbRango = new PictureBox();
            dgvGeneradas = new DataGridView();
            dgvcSeleccionImg = new DataGridViewImageColumn();
            dgvcStatusImg = new DataGridViewImageColumn();
            dgvcSucursal = new DataGridViewTextBoxColumn();
            dgvcFolio = new DataGridViewTextBoxColumn();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcUuid = new DataGridViewTextBoxColumn();
            dgvcFechaCancelacion = new DataGridViewTextBoxColumn();
            dgvcCancelacionMotivo = new DataGridViewTextBoxColumn();
            dgvcProcesoFecha = new DataGridViewTextBoxColumn();
            dgvcProcesoStatus = new DataGridViewTextBoxColumn();
            dgvcProcesoCancelable = new DataGridViewTextBoxColumn();
            dgvcComentarios = new DataGridViewTextBoxColumn();
            dgvcSeleccionInt = new DataGridViewTextBoxColumn();
            dgvcIdSucursal = new DataGridViewTextBoxColumn();
            dgvcIdTerminal = new DataGridViewTextBoxColumn();
            dgvcStatusInt = new DataGridViewTextBoxColumn();
            dgvcIdCliente = new DataGridViewTextBoxColumn();
            dgvcIdCfdi = new DataGridViewTextBoxColumn();
            dgvDetalle = new DataGridView();
            dgvcCantidadDet = new DataGridViewTextBoxColumn();
            dgvcUMDet = new DataGridViewTextBoxColumn();
            dgvcCantidadDet2 = new DataGridViewTextBoxColumn();
            dgvcUMDet2 = new DataGridViewTextBoxColumn();
            dgvcCodigoDet = new DataGridViewTextBoxColumn();
            dgvcCodigoAlternoDet = new DataGridViewTextBoxColumn();
            dgvcDescripcionDet = new DataGridViewTextBoxColumn();
            lblTraslado = new Label();
            btnDetalle = new Button();
            menuStrip1.SuspendLayout();
            gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLocal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbEnProceso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbCanceladas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbActivas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbBuscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRango).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvGeneradas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolSeleccionar, toolNuevo, toolEnviar, toolExportar, toolImprimir, toolCancelar, toolAcuse, toolComentarios, toolMarcar, toolTimbres, toolNube, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(915, 53);
            menuStrip1.TabIndex = 48;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            toolSeleccionar.Image = Properties.Resources.seleccionar32;
            toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            toolSeleccionar.Name = "toolSeleccionar";
            toolSeleccionar.Size = new Size(90, 49);
            toolSeleccionar.Text = "SELECCIONAR";
            toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSeleccionar.Visible = false;
            toolSeleccionar.Click += toolSeleccionar_Click;
            // 
            // toolNuevo
            // 
            toolNuevo.Image = Properties.Resources.nuevo32;
            toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            toolNuevo.Name = "toolNuevo";
            toolNuevo.Size = new Size(57, 49);
            toolNuevo.Text = "NUEVO";
            toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolNuevo.Click += toolNuevo_Click;
            // 
            // toolEnviar
            // 
            toolEnviar.Image = Properties.Resources.correo32;
            toolEnviar.ImageScaling = ToolStripItemImageScaling.None;
            toolEnviar.Name = "toolEnviar";
            toolEnviar.Size = new Size(57, 49);
            toolEnviar.Text = "ENVIAR";
            toolEnviar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolEnviar.Click += toolEnviar_Click;
            // 
            // toolExportar
            // 
            toolExportar.Image = Properties.Resources.exportar32;
            toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            toolExportar.Name = "toolExportar";
            toolExportar.Size = new Size(72, 49);
            toolExportar.Text = "EXPORTAR";
            toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolExportar.Click += toolExportar_Click;
            // 
            // toolImprimir
            // 
            toolImprimir.Image = Properties.Resources.imprimir32;
            toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
            toolImprimir.Name = "toolImprimir";
            toolImprimir.Size = new Size(68, 49);
            toolImprimir.Text = "IMPRIMIR";
            toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolImprimir.Click += toolImprimir_Click;
            // 
            // toolCancelar
            // 
            toolCancelar.Image = Properties.Resources.canceladas32;
            toolCancelar.ImageScaling = ToolStripItemImageScaling.None;
            toolCancelar.Name = "toolCancelar";
            toolCancelar.Size = new Size(73, 49);
            toolCancelar.Text = "CANCELAR";
            toolCancelar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolCancelar.Click += toolCancelar_Click;
            // 
            // toolAcuse
            // 
            toolAcuse.Image = Properties.Resources.acuse32;
            toolAcuse.ImageScaling = ToolStripItemImageScaling.None;
            toolAcuse.Name = "toolAcuse";
            toolAcuse.Size = new Size(53, 49);
            toolAcuse.Text = "ACUSE";
            toolAcuse.TextImageRelation = TextImageRelation.ImageAboveText;
            toolAcuse.Click += toolAcuse_Click;
            // 
            // toolComentarios
            // 
            toolComentarios.Image = Properties.Resources.comentarios32;
            toolComentarios.ImageScaling = ToolStripItemImageScaling.None;
            toolComentarios.Name = "toolComentarios";
            toolComentarios.Size = new Size(96, 49);
            toolComentarios.Text = "COMENTARIOS";
            toolComentarios.TextImageRelation = TextImageRelation.ImageAboveText;
            toolComentarios.Click += toolComentarios_Click;
            // 
            // toolMarcar
            // 
            toolMarcar.Image = Properties.Resources.check32;
            toolMarcar.ImageScaling = ToolStripItemImageScaling.None;
            toolMarcar.Name = "toolMarcar";
            toolMarcar.Size = new Size(64, 49);
            toolMarcar.Text = "MARCAR";
            toolMarcar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolMarcar.Click += toolMarcar_Click;
            // 
            // toolTimbres
            // 
            toolTimbres.Image = Properties.Resources.timbresfull32;
            toolTimbres.ImageScaling = ToolStripItemImageScaling.None;
            toolTimbres.Name = "toolTimbres";
            toolTimbres.Size = new Size(63, 49);
            toolTimbres.Text = "TIMBRES";
            toolTimbres.TextImageRelation = TextImageRelation.ImageAboveText;
            toolTimbres.Click += ToolTimbres_Click;
            // 
            // toolNube
            // 
            toolNube.Image = Properties.Resources.nubeimportar32;
            toolNube.ImageScaling = ToolStripItemImageScaling.None;
            toolNube.Name = "toolNube";
            toolNube.Size = new Size(47, 49);
            toolNube.Text = "NUBE";
            toolNube.TextImageRelation = TextImageRelation.ImageAboveText;
            toolNube.Click += toolNube_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // gbBusqueda
            // 
            gbBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBusqueda.Controls.Add(label4);
            gbBusqueda.Controls.Add(pbLocal);
            gbBusqueda.Controls.Add(lblTerminal);
            gbBusqueda.Controls.Add(cbTerminales);
            gbBusqueda.Controls.Add(label3);
            gbBusqueda.Controls.Add(label2);
            gbBusqueda.Controls.Add(label1);
            gbBusqueda.Controls.Add(pbEnProceso);
            gbBusqueda.Controls.Add(pbCanceladas);
            gbBusqueda.Controls.Add(pbActivas);
            gbBusqueda.Controls.Add(cbAnio);
            gbBusqueda.Controls.Add(label5);
            gbBusqueda.Controls.Add(cbSucursales);
            gbBusqueda.Controls.Add(pbBuscar);
            gbBusqueda.Controls.Add(label25);
            gbBusqueda.Controls.Add(lblFolio);
            gbBusqueda.Controls.Add(cbMeses);
            gbBusqueda.Controls.Add(label11);
            gbBusqueda.Controls.Add(txtBuscar);
            gbBusqueda.Controls.Add(dtpFechaInicio);
            gbBusqueda.Controls.Add(label9);
            gbBusqueda.Controls.Add(label10);
            gbBusqueda.Controls.Add(dtpFechaFin);
            gbBusqueda.Controls.Add(pbRango);
            gbBusqueda.Location = new Point(12, 65);
            gbBusqueda.Name = "gbBusqueda";
            gbBusqueda.Size = new Size(960, 150);
            gbBusqueda.TabIndex = 113;
            gbBusqueda.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(358, 109);
            label4.Name = "label4";
            label4.Size = new Size(46, 17);
            label4.TabIndex = 192;
            label4.Text = "LOCAL";
            // 
            // pbLocal
            // 
            pbLocal.BackColor = SystemColors.Control;
            pbLocal.BackgroundImage = Properties.Resources.checkvacio32;
            pbLocal.Cursor = Cursors.Hand;
            pbLocal.ErrorImage = null;
            pbLocal.InitialImage = null;
            pbLocal.Location = new Point(320, 101);
            pbLocal.Name = "pbLocal";
            pbLocal.Size = new Size(32, 32);
            pbLocal.SizeMode = PictureBoxSizeMode.CenterImage;
            pbLocal.TabIndex = 191;
            pbLocal.TabStop = false;
            pbLocal.Click += pbLocal_Click;
            // 
            // lblTerminal
            // 
            lblTerminal.AutoSize = true;
            lblTerminal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTerminal.Location = new Point(320, 11);
            lblTerminal.Name = "lblTerminal";
            lblTerminal.Size = new Size(59, 13);
            lblTerminal.TabIndex = 190;
            lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            cbTerminales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTerminales.FlatStyle = FlatStyle.Flat;
            cbTerminales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTerminales.FormattingEnabled = true;
            cbTerminales.Location = new Point(320, 27);
            cbTerminales.Name = "cbTerminales";
            cbTerminales.Size = new Size(127, 29);
            cbTerminales.TabIndex = 189;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(857, 109);
            label3.Name = "label3";
            label3.Size = new Size(86, 17);
            label3.TabIndex = 171;
            label3.Text = "EN PROCESO";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(857, 71);
            label2.Name = "label2";
            label2.Size = new Size(87, 17);
            label2.TabIndex = 170;
            label2.Text = "CANCELADAS";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(857, 33);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 169;
            label1.Text = "ACTIVAS";
            // 
            // pbEnProceso
            // 
            pbEnProceso.BackColor = SystemColors.Control;
            pbEnProceso.BackgroundImage = Properties.Resources.checkvacio32;
            pbEnProceso.Cursor = Cursors.Hand;
            pbEnProceso.ErrorImage = null;
            pbEnProceso.InitialImage = null;
            pbEnProceso.Location = new Point(819, 101);
            pbEnProceso.Name = "pbEnProceso";
            pbEnProceso.Size = new Size(32, 32);
            pbEnProceso.SizeMode = PictureBoxSizeMode.CenterImage;
            pbEnProceso.TabIndex = 168;
            pbEnProceso.TabStop = false;
            pbEnProceso.Click += pbEnProceso_Click;
            // 
            // pbCanceladas
            // 
            pbCanceladas.BackColor = SystemColors.Control;
            pbCanceladas.BackgroundImage = Properties.Resources.checkvacio32;
            pbCanceladas.Cursor = Cursors.Hand;
            pbCanceladas.ErrorImage = null;
            pbCanceladas.InitialImage = null;
            pbCanceladas.Location = new Point(819, 63);
            pbCanceladas.Name = "pbCanceladas";
            pbCanceladas.Size = new Size(32, 32);
            pbCanceladas.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCanceladas.TabIndex = 167;
            pbCanceladas.TabStop = false;
            pbCanceladas.Click += pbCanceladas_Click;
            // 
            // pbActivas
            // 
            pbActivas.BackColor = SystemColors.Control;
            pbActivas.BackgroundImage = Properties.Resources.checkvacio32;
            pbActivas.Cursor = Cursors.Hand;
            pbActivas.ErrorImage = null;
            pbActivas.InitialImage = null;
            pbActivas.Location = new Point(819, 25);
            pbActivas.Name = "pbActivas";
            pbActivas.Size = new Size(32, 32);
            pbActivas.SizeMode = PictureBoxSizeMode.CenterImage;
            pbActivas.TabIndex = 166;
            pbActivas.TabStop = false;
            pbActivas.Click += pbActivas_Click;
            // 
            // cbAnio
            // 
            cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAnio.FlatStyle = FlatStyle.Flat;
            cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbAnio.FormattingEnabled = true;
            cbAnio.Location = new Point(478, 28);
            cbAnio.Name = "cbAnio";
            cbAnio.Size = new Size(130, 29);
            cbAnio.TabIndex = 164;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(478, 12);
            label5.Name = "label5";
            label5.Size = new Size(31, 13);
            label5.TabIndex = 165;
            label5.Text = "AÑO";
            // 
            // cbSucursales
            // 
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbSucursales.Location = new Point(6, 28);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new Size(308, 29);
            cbSucursales.TabIndex = 122;
            cbSucursales.SelectedValueChanged += cbSucursales_SelectedValueChanged;
            // 
            // pbBuscar
            // 
            pbBuscar.BackColor = SystemColors.Control;
            pbBuscar.Cursor = Cursors.Hand;
            pbBuscar.ErrorImage = null;
            pbBuscar.Image = Properties.Resources.buscar32;
            pbBuscar.InitialImage = null;
            pbBuscar.Location = new Point(282, 101);
            pbBuscar.Name = "pbBuscar";
            pbBuscar.Size = new Size(32, 32);
            pbBuscar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBuscar.TabIndex = 115;
            pbBuscar.TabStop = false;
            pbBuscar.Click += pbBuscar_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(6, 12);
            label25.Name = "label25";
            label25.Size = new Size(61, 13);
            label25.TabIndex = 121;
            label25.Text = "SUCURSAL";
            // 
            // lblFolio
            // 
            lblFolio.AutoSize = true;
            lblFolio.Cursor = Cursors.Hand;
            lblFolio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFolio.Location = new Point(6, 88);
            lblFolio.Name = "lblFolio";
            lblFolio.Size = new Size(48, 13);
            lblFolio.TabIndex = 93;
            lblFolio.Text = "BUSCAR";
            // 
            // cbMeses
            // 
            cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = FlatStyle.Flat;
            cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new Point(614, 28);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new Size(168, 29);
            cbMeses.TabIndex = 0;
            cbMeses.SelectedIndexChanged += cbMeses_SelectedIndexChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(614, 12);
            label11.Name = "label11";
            label11.Size = new Size(29, 13);
            label11.TabIndex = 10;
            label11.Text = "MES";
            // 
            // txtBuscar
            // 
            txtBuscar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBuscar.Location = new Point(6, 104);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(270, 29);
            txtBuscar.TabIndex = 16;
            txtBuscar.TextChanged += txtBuscar_TextChanged;
            txtBuscar.KeyDown += txtBuscar_KeyDown;
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaInicio.Format = DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new Point(478, 104);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new Size(130, 29);
            dtpFechaInicio.TabIndex = 1;
            dtpFechaInicio.KeyDown += dtpFechaInicio_KeyDown;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(478, 88);
            label9.Name = "label9";
            label9.Size = new Size(40, 13);
            label9.TabIndex = 11;
            label9.Text = "INICIO";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(614, 88);
            label10.Name = "label10";
            label10.Size = new Size(24, 13);
            label10.TabIndex = 12;
            label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaFin.Format = DateTimePickerFormat.Short;
            dtpFechaFin.Location = new Point(614, 104);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new Size(130, 29);
            dtpFechaFin.TabIndex = 2;
            dtpFechaFin.KeyDown += dtpFechaFin_KeyDown;
            // 
            // pbRango
            // 
            pbRango.BackColor = SystemColors.Control;
            pbRango.Cursor = Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new Point(750, 101);
            pbRango.Name = "pbRango";
            pbRango.Size = new Size(32, 32);
            pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRango.TabIndex = 21;
            pbRango.TabStop = false;
            pbRango.Click += pbRango_Click;
            // 
            // dgvGeneradas
            // 
            dgvGeneradas.AllowUserToAddRows = false;
            dgvGeneradas.AllowUserToDeleteRows = false;
            dgvGeneradas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvGeneradas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvGeneradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvGeneradas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGeneradas.Columns.AddRange(new DataGridViewColumn[] { dgvcSeleccionImg, dgvcStatusImg, dgvcSucursal, dgvcFolio, dgvcFecha, dgvcUuid, dgvcFechaCancelacion, dgvcCancelacionMotivo, dgvcProcesoFecha, dgvcProcesoStatus, dgvcProcesoCancelable, dgvcComentarios, dgvcSeleccionInt, dgvcIdSucursal, dgvcIdTerminal, dgvcStatusInt, dgvcIdCliente, dgvcIdCfdi });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvGeneradas.DefaultCellStyle = dataGridViewCellStyle2;
            dgvGeneradas.Location = new Point(12, 221);
            dgvGeneradas.MultiSelect = false;
            dgvGeneradas.Name = "dgvGeneradas";
            dgvGeneradas.ReadOnly = true;
            dgvGeneradas.RowHeadersVisible = false;
            dgvGeneradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvGeneradas.Size = new Size(960, 299);
            dgvGeneradas.TabIndex = 4;
            dgvGeneradas.RowEnter += dgvGeneradas_RowEnter;
            dgvGeneradas.DoubleClick += dgvGeneradas_DoubleClick;
            dgvGeneradas.KeyDown += dgvGeneradas_KeyDown;
            // 
            // dgvcSeleccionImg
            // 
            dgvcSeleccionImg.HeaderText = "M";
            dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            dgvcSeleccionImg.ReadOnly = true;
            dgvcSeleccionImg.Width = 40;
            // 
            // dgvcStatusImg
            // 
            dgvcStatusImg.HeaderText = "ESTATUS";
            dgvcStatusImg.MinimumWidth = 75;
            dgvcStatusImg.Name = "dgvcStatusImg";
            dgvcStatusImg.ReadOnly = true;
            dgvcStatusImg.Width = 75;
            // 
            // dgvcSucursal
            // 
            dgvcSucursal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcSucursal.HeaderText = "SUCURSAL";
            dgvcSucursal.Name = "dgvcSucursal";
            dgvcSucursal.ReadOnly = true;
            dgvcSucursal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSucursal.Width = 80;
            // 
            // dgvcFolio
            // 
            dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcFolio.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcFolio.HeaderText = "FOLIO";
            dgvcFolio.Name = "dgvcFolio";
            dgvcFolio.ReadOnly = true;
            dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFolio.Width = 53;
            // 
            // dgvcFecha
            // 
            dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcFecha.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcFecha.HeaderText = "FECHA";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFecha.Width = 56;
            // 
            // dgvcUuid
            // 
            dgvcUuid.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcUuid.HeaderText = "UUID";
            dgvcUuid.Name = "dgvcUuid";
            dgvcUuid.ReadOnly = true;
            dgvcUuid.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUuid.Width = 48;
            // 
            // dgvcFechaCancelacion
            // 
            dgvcFechaCancelacion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaCancelacion.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcFechaCancelacion.HeaderText = "FECHA CANCELACION";
            dgvcFechaCancelacion.Name = "dgvcFechaCancelacion";
            dgvcFechaCancelacion.ReadOnly = true;
            dgvcFechaCancelacion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFechaCancelacion.Width = 146;
            // 
            // dgvcCancelacionMotivo
            // 
            dgvcCancelacionMotivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCancelacionMotivo.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcCancelacionMotivo.HeaderText = "MOTIVO";
            dgvcCancelacionMotivo.Name = "dgvcCancelacionMotivo";
            dgvcCancelacionMotivo.ReadOnly = true;
            dgvcCancelacionMotivo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCancelacionMotivo.Width = 67;
            // 
            // dgvcProcesoFecha
            // 
            dgvcProcesoFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcProcesoFecha.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcProcesoFecha.HeaderText = "PROCESO FECHA";
            dgvcProcesoFecha.Name = "dgvcProcesoFecha";
            dgvcProcesoFecha.ReadOnly = true;
            dgvcProcesoFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcProcesoFecha.Width = 117;
            // 
            // dgvcProcesoStatus
            // 
            dgvcProcesoStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcProcesoStatus.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcProcesoStatus.HeaderText = "PROCESO ESTATUS";
            dgvcProcesoStatus.Name = "dgvcProcesoStatus";
            dgvcProcesoStatus.ReadOnly = true;
            dgvcProcesoStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcProcesoStatus.Width = 129;
            // 
            // dgvcProcesoCancelable
            // 
            dgvcProcesoCancelable.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcProcesoCancelable.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcProcesoCancelable.HeaderText = "PROCESO CANCELABLE";
            dgvcProcesoCancelable.Name = "dgvcProcesoCancelable";
            dgvcProcesoCancelable.ReadOnly = true;
            dgvcProcesoCancelable.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcProcesoCancelable.Width = 154;
            // 
            // dgvcComentarios
            // 
            dgvcComentarios.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcComentarios.HeaderText = "COMENTARIOS";
            dgvcComentarios.Name = "dgvcComentarios";
            dgvcComentarios.ReadOnly = true;
            dgvcComentarios.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcComentarios.Width = 107;
            // 
            // dgvcSeleccionInt
            // 
            dgvcSeleccionInt.HeaderText = "seleccionado int";
            dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            dgvcSeleccionInt.ReadOnly = true;
            dgvcSeleccionInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            dgvcIdTerminal.HeaderText = "id terminal";
            dgvcIdTerminal.Name = "dgvcIdTerminal";
            dgvcIdTerminal.ReadOnly = true;
            dgvcIdTerminal.Visible = false;
            // 
            // dgvcStatusInt
            // 
            dgvcStatusInt.HeaderText = "statuss int";
            dgvcStatusInt.Name = "dgvcStatusInt";
            dgvcStatusInt.ReadOnly = true;
            dgvcStatusInt.Visible = false;
            // 
            // dgvcIdCliente
            // 
            dgvcIdCliente.HeaderText = "id cliente";
            dgvcIdCliente.Name = "dgvcIdCliente";
            dgvcIdCliente.ReadOnly = true;
            dgvcIdCliente.Visible = false;
            // 
            // dgvcIdCfdi
            // 
            dgvcIdCfdi.HeaderText = "id cfdi";
            dgvcIdCfdi.Name = "dgvcIdCfdi";
            dgvcIdCfdi.ReadOnly = true;
            dgvcIdCfdi.Visible = false;
            // 
            // dgvDetalle
            // 
            dgvDetalle.AllowUserToAddRows = false;
            dgvDetalle.AllowUserToDeleteRows = false;
            dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new Padding(2);
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalle.Columns.AddRange(new DataGridViewColumn[] { dgvcCantidadDet, dgvcUMDet, dgvcCantidadDet2, dgvcUMDet2, dgvcCodigoDet, dgvcCodigoAlternoDet, dgvcDescripcionDet });
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.Padding = new Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            dgvDetalle.DefaultCellStyle = dataGridViewCellStyle13;
            dgvDetalle.Location = new Point(12, 320);
            dgvDetalle.MultiSelect = false;
            dgvDetalle.Name = "dgvDetalle";
            dgvDetalle.ReadOnly = true;
            dgvDetalle.RowHeadersVisible = false;
            dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDetalle.Size = new Size(960, 200);
            dgvDetalle.TabIndex = 5;
            // 
            // dgvcCantidadDet
            // 
            dgvcCantidadDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCantidadDet.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcCantidadDet.HeaderText = "CANTIDAD";
            dgvcCantidadDet.MinimumWidth = 95;
            dgvcCantidadDet.Name = "dgvcCantidadDet";
            dgvcCantidadDet.ReadOnly = true;
            dgvcCantidadDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidadDet.Width = 95;
            // 
            // dgvcUMDet
            // 
            dgvcUMDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcUMDet.HeaderText = "UM";
            dgvcUMDet.Name = "dgvcUMDet";
            dgvcUMDet.ReadOnly = true;
            dgvcUMDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUMDet.Width = 39;
            // 
            // dgvcCantidadDet2
            // 
            dgvcCantidadDet2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.Lavender;
            dgvcCantidadDet2.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcCantidadDet2.HeaderText = "CANTIDAD 2";
            dgvcCantidadDet2.Name = "dgvcCantidadDet2";
            dgvcCantidadDet2.ReadOnly = true;
            dgvcCantidadDet2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidadDet2.Width = 91;
            // 
            // dgvcUMDet2
            // 
            dgvcUMDet2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.Lavender;
            dgvcUMDet2.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcUMDet2.HeaderText = "UM 2";
            dgvcUMDet2.Name = "dgvcUMDet2";
            dgvcUMDet2.ReadOnly = true;
            dgvcUMDet2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUMDet2.Width = 50;
            // 
            // dgvcCodigoDet
            // 
            dgvcCodigoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoDet.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcCodigoDet.HeaderText = "CODIGO";
            dgvcCodigoDet.Name = "dgvcCodigoDet";
            dgvcCodigoDet.ReadOnly = true;
            dgvcCodigoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoDet.Width = 67;
            // 
            // dgvcCodigoAlternoDet
            // 
            dgvcCodigoAlternoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoAlternoDet.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcCodigoAlternoDet.HeaderText = "ALTERNO";
            dgvcCodigoAlternoDet.Name = "dgvcCodigoAlternoDet";
            dgvcCodigoAlternoDet.ReadOnly = true;
            dgvcCodigoAlternoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoAlternoDet.Width = 73;
            // 
            // dgvcDescripcionDet
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            dgvcDescripcionDet.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcDescripcionDet.HeaderText = "DESCRIPCION";
            dgvcDescripcionDet.Name = "dgvcDescripcionDet";
            dgvcDescripcionDet.ReadOnly = true;
            dgvcDescripcionDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcionDet.Width = 500;
            // 
            // lblTraslado
            // 
            lblTraslado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblTraslado.AutoSize = true;
            lblTraslado.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTraslado.ForeColor = Color.Green;
            lblTraslado.Location = new Point(109, 530);
            lblTraslado.Name = "lblTraslado";
            lblTraslado.Size = new Size(107, 25);
            lblTraslado.TabIndex = 137;
            lblTraslado.Text = "TRASLADO";
            // 
            // btnDetalle
            // 
            btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDetalle.FlatStyle = FlatStyle.Flat;
            btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalle.Image = Properties.Resources.arriba25;
            btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetalle.Location = new Point(12, 526);
            btnDetalle.Name = "btnDetalle";
            btnDetalle.Size = new Size(91, 32);
            btnDetalle.TabIndex = 138;
            btnDetalle.Text = "DETALLE";
            btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            btnDetalle.UseVisualStyleBackColor = true;
            btnDetalle.Click += BtnDetalle_Click;
            // 
            // frmCfdisFacturasTraslado
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 570);
            Controls.Add(dgvGeneradas);
            Controls.Add(btnDetalle);
            Controls.Add(lblTraslado);
            Controls.Add(menuStrip1);
            Controls.Add(gbBusqueda);
            Controls.Add(dgvDetalle);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmCfdisFacturasTraslado";
            Text = "FACTURAS DE TRASLADO";
            Load += frmCfdisFacturasTraslado_Load;
            Shown += frmCfdisFacturasTraslado_Shown;
            KeyDown += frmCfdisFacturasTraslado_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            gbBusqueda.ResumeLayout(false);
            gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbLocal).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbEnProceso).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbCanceladas).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbActivas).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbBuscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRango).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvGeneradas).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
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
        private System.Windows.Forms.Label lblTraslado;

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

        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewImageColumn dgvcStatusImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCancelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCancelacionMotivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProcesoCancelable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCfdi;
    }
}
