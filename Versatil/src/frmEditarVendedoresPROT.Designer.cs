namespace Versatil
{
    partial class frmEditarVendedoresPROT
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCredencial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProduccion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFolios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbllblClave = new System.Windows.Forms.Label();
            this.lblClave = new System.Windows.Forms.Label();
            this.lbltxtNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lbltxtPuesto = new System.Windows.Forms.Label();
            this.txtPuesto = new System.Windows.Forms.TextBox();
            this.lbltxtTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lbltxtDireccion = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lbldtpFechaIngreso = new System.Windows.Forms.Label();
            this.dtpFechaIngreso = new System.Windows.Forms.DateTimePicker();
            this.lbldtpFechaVigencia = new System.Windows.Forms.Label();
            this.dtpFechaVigencia = new System.Windows.Forms.DateTimePicker();
            this.lbltxtFoto = new System.Windows.Forms.Label();
            this.txtFoto = new System.Windows.Forms.TextBox();
            this.lbltxtComentarios = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.lbldtpProduccionDesde = new System.Windows.Forms.Label();
            this.dtpProduccionDesde = new System.Windows.Forms.DateTimePicker();
            this.lbldtpProduccionHasta = new System.Windows.Forms.Label();
            this.dtpProduccionHasta = new System.Windows.Forms.DateTimePicker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvVendedores = new System.Windows.Forms.DataGridView();
            this.dgvcClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendedores)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(470, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolGuardar,
            this.toolBorrar,
            this.toolCredencial,
            this.toolProduccion,
            this.toolFolios,
            this.toolSalida});
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(50, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(66, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(58, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolCredencial
            // 
            this.toolCredencial.Image = Properties.Resources.credencial32;
            this.toolCredencial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCredencial.Name = "toolCredencial";
            this.toolCredencial.Size = new System.Drawing.Size(90, 49);
            this.toolCredencial.Text = "CREDENCIAL";
            this.toolCredencial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCredencial.Click += new System.EventHandler(this.toolCredencial_Click);
            // 
            // toolProduccion
            // 
            this.toolProduccion.Image = Properties.Resources.imprimir32;
            this.toolProduccion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolProduccion.Name = "toolProduccion";
            this.toolProduccion.Size = new System.Drawing.Size(90, 49);
            this.toolProduccion.Text = "PRODUCCION";
            this.toolProduccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolProduccion.Click += new System.EventHandler(this.toolProduccion_Click);
            // 
            // toolFolios
            // 
            this.toolFolios.Image = Properties.Resources.lista32;
            this.toolFolios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFolios.Name = "toolFolios";
            this.toolFolios.Size = new System.Drawing.Size(58, 49);
            this.toolFolios.Text = "FOLIOS";
            this.toolFolios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFolios.Click += new System.EventHandler(this.toolFolios_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(58, 49);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 484);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NUEVO VENDEDOR";
            this.groupBox2.Controls.Add(this.lbllblClave);
            this.groupBox2.Controls.Add(this.lblClave);
            this.groupBox2.Controls.Add(this.lbltxtNombre);
            this.groupBox2.Controls.Add(this.txtNombre);
            this.groupBox2.Controls.Add(this.lbltxtPuesto);
            this.groupBox2.Controls.Add(this.txtPuesto);
            this.groupBox2.Controls.Add(this.lbltxtTelefono);
            this.groupBox2.Controls.Add(this.txtTelefono);
            this.groupBox2.Controls.Add(this.lbltxtDireccion);
            this.groupBox2.Controls.Add(this.txtDireccion);
            this.groupBox2.Controls.Add(this.lbldtpFechaIngreso);
            this.groupBox2.Controls.Add(this.dtpFechaIngreso);
            this.groupBox2.Controls.Add(this.lbldtpFechaVigencia);
            this.groupBox2.Controls.Add(this.dtpFechaVigencia);
            this.groupBox2.Controls.Add(this.lbltxtFoto);
            this.groupBox2.Controls.Add(this.txtFoto);
            this.groupBox2.Controls.Add(this.lbltxtComentarios);
            this.groupBox2.Controls.Add(this.txtComentarios);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.lbldtpProduccionDesde);
            this.groupBox2.Controls.Add(this.dtpProduccionDesde);
            this.groupBox2.Controls.Add(this.lbldtpProduccionHasta);
            this.groupBox2.Controls.Add(this.dtpProduccionHasta);
            // 
            // lbllblClave
            // 
            this.lbllblClave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblClave.Location = new System.Drawing.Point(6, 14);
            this.lbllblClave.Name = "lbllblClave";
            this.lbllblClave.Size = new System.Drawing.Size(41, 13);
            this.lbllblClave.TabIndex = 2;
            this.lbllblClave.Text = "CLAVE";
            this.lbllblClave.AutoSize = true;
            // 
            // lblClave
            // 
            this.lblClave.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblClave.Location = new System.Drawing.Point(6, 29);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(100, 27);
            this.lblClave.TabIndex = 3;
            this.lblClave.Text = "";
            this.lblClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltxtNombre
            // 
            this.lbltxtNombre.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtNombre.Location = new System.Drawing.Point(112, 14);
            this.lbltxtNombre.Name = "lbltxtNombre";
            this.lbltxtNombre.Size = new System.Drawing.Size(48, 13);
            this.lbltxtNombre.TabIndex = 4;
            this.lbltxtNombre.Text = "NOMBRE";
            this.lbltxtNombre.AutoSize = true;
            // 
            // txtNombre
            // 
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombre.Location = new System.Drawing.Point(112, 29);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(440, 27);
            this.txtNombre.TabIndex = 5;
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.MaxLength = 100;
            // 
            // lbltxtPuesto
            // 
            this.lbltxtPuesto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPuesto.Location = new System.Drawing.Point(6, 62);
            this.lbltxtPuesto.Name = "lbltxtPuesto";
            this.lbltxtPuesto.Size = new System.Drawing.Size(48, 13);
            this.lbltxtPuesto.TabIndex = 6;
            this.lbltxtPuesto.Text = "PUESTO";
            this.lbltxtPuesto.AutoSize = true;
            // 
            // txtPuesto
            // 
            this.txtPuesto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPuesto.Location = new System.Drawing.Point(6, 77);
            this.txtPuesto.Name = "txtPuesto";
            this.txtPuesto.Size = new System.Drawing.Size(270, 27);
            this.txtPuesto.TabIndex = 7;
            this.txtPuesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPuesto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtTelefono
            // 
            this.lbltxtTelefono.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtTelefono.Location = new System.Drawing.Point(282, 62);
            this.lbltxtTelefono.Name = "lbltxtTelefono";
            this.lbltxtTelefono.Size = new System.Drawing.Size(62, 13);
            this.lbltxtTelefono.TabIndex = 8;
            this.lbltxtTelefono.Text = "TELEFONO";
            this.lbltxtTelefono.AutoSize = true;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTelefono.Location = new System.Drawing.Point(282, 77);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(270, 27);
            this.txtTelefono.TabIndex = 9;
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lbltxtDireccion
            // 
            this.lbltxtDireccion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtDireccion.Location = new System.Drawing.Point(6, 110);
            this.lbltxtDireccion.Name = "lbltxtDireccion";
            this.lbltxtDireccion.Size = new System.Drawing.Size(69, 13);
            this.lbltxtDireccion.TabIndex = 10;
            this.lbltxtDireccion.Text = "DIRECCION";
            this.lbltxtDireccion.AutoSize = true;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDireccion.Location = new System.Drawing.Point(6, 125);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(546, 27);
            this.txtDireccion.TabIndex = 11;
            this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbldtpFechaIngreso
            // 
            this.lbldtpFechaIngreso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFechaIngreso.Location = new System.Drawing.Point(6, 158);
            this.lbldtpFechaIngreso.Name = "lbldtpFechaIngreso";
            this.lbldtpFechaIngreso.Size = new System.Drawing.Size(118, 13);
            this.lbldtpFechaIngreso.TabIndex = 12;
            this.lbldtpFechaIngreso.Text = "FECHA DE INGRESO";
            this.lbldtpFechaIngreso.AutoSize = true;
            // 
            // dtpFechaIngreso
            // 
            this.dtpFechaIngreso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFechaIngreso.Location = new System.Drawing.Point(6, 173);
            this.dtpFechaIngreso.Name = "dtpFechaIngreso";
            this.dtpFechaIngreso.Size = new System.Drawing.Size(200, 27);
            this.dtpFechaIngreso.TabIndex = 13;
            this.dtpFechaIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbldtpFechaVigencia
            // 
            this.lbldtpFechaVigencia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFechaVigencia.Location = new System.Drawing.Point(212, 158);
            this.lbldtpFechaVigencia.Name = "lbldtpFechaVigencia";
            this.lbldtpFechaVigencia.Size = new System.Drawing.Size(62, 13);
            this.lbldtpFechaVigencia.TabIndex = 14;
            this.lbldtpFechaVigencia.Text = "VIGENCIA";
            this.lbldtpFechaVigencia.AutoSize = true;
            // 
            // dtpFechaVigencia
            // 
            this.dtpFechaVigencia.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFechaVigencia.Location = new System.Drawing.Point(212, 173);
            this.dtpFechaVigencia.Name = "dtpFechaVigencia";
            this.dtpFechaVigencia.Size = new System.Drawing.Size(200, 27);
            this.dtpFechaVigencia.TabIndex = 15;
            this.dtpFechaVigencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtFoto
            // 
            this.lbltxtFoto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFoto.Location = new System.Drawing.Point(6, 206);
            this.lbltxtFoto.Name = "lbltxtFoto";
            this.lbltxtFoto.Size = new System.Drawing.Size(83, 13);
            this.lbltxtFoto.TabIndex = 16;
            this.lbltxtFoto.Text = "FOTO (RUTA)";
            this.lbltxtFoto.AutoSize = true;
            // 
            // txtFoto
            // 
            this.txtFoto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFoto.Location = new System.Drawing.Point(6, 221);
            this.txtFoto.Name = "txtFoto";
            this.txtFoto.Size = new System.Drawing.Size(546, 27);
            this.txtFoto.TabIndex = 17;
            this.txtFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lbltxtComentarios
            // 
            this.lbltxtComentarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtComentarios.Location = new System.Drawing.Point(6, 254);
            this.lbltxtComentarios.Name = "lbltxtComentarios";
            this.lbltxtComentarios.Size = new System.Drawing.Size(83, 13);
            this.lbltxtComentarios.TabIndex = 18;
            this.lbltxtComentarios.Text = "COMENTARIOS";
            this.lbltxtComentarios.AutoSize = true;
            // 
            // txtComentarios
            // 
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtComentarios.Location = new System.Drawing.Point(6, 269);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(546, 27);
            this.txtComentarios.TabIndex = 19;
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Height = 60;
            // 
            // label90
            // 
            this.label90.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label90.Location = new System.Drawing.Point(6, 340);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(160, 13);
            this.label90.TabIndex = 20;
            this.label90.Text = "PRODUCCION DEL PERIODO";
            this.label90.AutoSize = true;
            // 
            // lbldtpProduccionDesde
            // 
            this.lbldtpProduccionDesde.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpProduccionDesde.Location = new System.Drawing.Point(6, 360);
            this.lbldtpProduccionDesde.Name = "lbldtpProduccionDesde";
            this.lbldtpProduccionDesde.Size = new System.Drawing.Size(41, 13);
            this.lbldtpProduccionDesde.TabIndex = 21;
            this.lbldtpProduccionDesde.Text = "DESDE";
            this.lbldtpProduccionDesde.AutoSize = true;
            // 
            // dtpProduccionDesde
            // 
            this.dtpProduccionDesde.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpProduccionDesde.Location = new System.Drawing.Point(6, 375);
            this.dtpProduccionDesde.Name = "dtpProduccionDesde";
            this.dtpProduccionDesde.Size = new System.Drawing.Size(200, 27);
            this.dtpProduccionDesde.TabIndex = 22;
            this.dtpProduccionDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbldtpProduccionHasta
            // 
            this.lbldtpProduccionHasta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpProduccionHasta.Location = new System.Drawing.Point(212, 360);
            this.lbldtpProduccionHasta.Name = "lbldtpProduccionHasta";
            this.lbldtpProduccionHasta.Size = new System.Drawing.Size(41, 13);
            this.lbldtpProduccionHasta.TabIndex = 23;
            this.lbldtpProduccionHasta.Text = "HASTA";
            this.lbldtpProduccionHasta.AutoSize = true;
            // 
            // dtpProduccionHasta
            // 
            this.dtpProduccionHasta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpProduccionHasta.Location = new System.Drawing.Point(212, 375);
            this.dtpProduccionHasta.Name = "dtpProduccionHasta";
            this.dtpProduccionHasta.Size = new System.Drawing.Size(200, 27);
            this.dtpProduccionHasta.TabIndex = 24;
            this.dtpProduccionHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox3.Location = new System.Drawing.Point(584, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 484);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "BUSCAR";
            this.groupBox3.Controls.Add(this.txtBuscar);
            this.groupBox3.Controls.Add(this.dgvVendedores);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBuscar.Location = new System.Drawing.Point(6, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(376, 33);
            this.txtBuscar.TabIndex = 26;
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // dgvVendedores
            // 
            this.dgvVendedores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvVendedores.Location = new System.Drawing.Point(6, 60);
            this.dgvVendedores.Name = "dgvVendedores";
            this.dgvVendedores.Size = new System.Drawing.Size(376, 418);
            this.dgvVendedores.TabIndex = 27;
            this.dgvVendedores.AllowUserToAddRows = false;
            this.dgvVendedores.AllowUserToDeleteRows = false;
            this.dgvVendedores.AllowUserToResizeRows = false;
            this.dgvVendedores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvVendedores.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVendedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVendedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVendedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcClave,
            this.dgvcNombre,
            this.dgvcPuesto,
            this.dgvcTelefono,
            this.dgvcIdVendedor});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVendedores.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVendedores.MultiSelect = false;
            this.dgvVendedores.ReadOnly = true;
            this.dgvVendedores.RowHeadersVisible = false;
            this.dgvVendedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendedores.DoubleClick += new System.EventHandler(this.dgvVendedores_DoubleClick);
            this.dgvVendedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvVendedores_KeyDown);
            // 
            // dgvcClave
            // 
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClave.Width = 60;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPuesto
            // 
            this.dgvcPuesto.HeaderText = "PUESTO";
            this.dgvcPuesto.Name = "dgvcPuesto";
            this.dgvcPuesto.ReadOnly = true;
            this.dgvcPuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPuesto.Visible = false;
            // 
            // dgvcTelefono
            // 
            this.dgvcTelefono.HeaderText = "TELEFONO";
            this.dgvcTelefono.Name = "dgvcTelefono";
            this.dgvcTelefono.ReadOnly = true;
            this.dgvcTelefono.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTelefono.Visible = false;
            // 
            // dgvcIdVendedor
            // 
            this.dgvcIdVendedor.HeaderText = "id";
            this.dgvcIdVendedor.Name = "dgvcIdVendedor";
            this.dgvcIdVendedor.ReadOnly = true;
            this.dgvcIdVendedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdVendedor.Visible = false;
            // 
            // frmEditarVendedoresPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmEditarVendedoresPROT";
            this.Text = "VENDEDORES";
            this.Shown += new System.EventHandler(this.frmEditarVendedoresPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarVendedoresPROT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendedores)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolCredencial;
        private System.Windows.Forms.ToolStripMenuItem toolProduccion;
        private System.Windows.Forms.ToolStripMenuItem toolFolios;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbllblClave;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.Label lbltxtNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lbltxtPuesto;
        private System.Windows.Forms.TextBox txtPuesto;
        private System.Windows.Forms.Label lbltxtTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lbltxtDireccion;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lbldtpFechaIngreso;
        private System.Windows.Forms.DateTimePicker dtpFechaIngreso;
        private System.Windows.Forms.Label lbldtpFechaVigencia;
        private System.Windows.Forms.DateTimePicker dtpFechaVigencia;
        private System.Windows.Forms.Label lbltxtFoto;
        private System.Windows.Forms.TextBox txtFoto;
        private System.Windows.Forms.Label lbltxtComentarios;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label lbldtpProduccionDesde;
        private System.Windows.Forms.DateTimePicker dtpProduccionDesde;
        private System.Windows.Forms.Label lbldtpProduccionHasta;
        private System.Windows.Forms.DateTimePicker dtpProduccionHasta;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvVendedores;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTelefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVendedor;
    }
}
