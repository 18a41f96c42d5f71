namespace Versatil
{
    partial class frmArticulosClasificacionesNube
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosClasificacionesNube));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCodigoAlterno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pbMargen = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbMoneda = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbCosto = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbUnidad = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbPrecio = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbNombre = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbMarca = new System.Windows.Forms.PictureBox();
            this.lblCodigoAlterno = new System.Windows.Forms.Label();
            this.pbCodigoAlterno = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbCodigo = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpClasificacion = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvClasificacion = new System.Windows.Forms.DataGridView();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVisible = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpCamposFijos = new System.Windows.Forms.TabPage();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMargen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCodigoAlterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCodigo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpClasificacion.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasificacion)).BeginInit();
            this.tpCamposFijos.SuspendLayout();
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
            this.toolVisible,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(205, 53);
            this.menuStrip1.TabIndex = 45;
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
            // toolVisible
            // 
            this.toolVisible.Image = global::Versatil.Properties.Resources.check32;
            this.toolVisible.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolVisible.Name = "toolVisible";
            this.toolVisible.Size = new System.Drawing.Size(55, 49);
            this.toolVisible.Text = "VISIBLE";
            this.toolVisible.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolVisible.Visible = false;
            this.toolVisible.Click += new System.EventHandler(this.toolVisible_Click);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.txtCodigoAlterno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.pbMargen);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.pbMoneda);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.pbCosto);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.pbUnidad);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pbPrecio);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pbNombre);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pbMarca);
            this.groupBox1.Controls.Add(this.lblCodigoAlterno);
            this.groupBox1.Controls.Add(this.pbCodigoAlterno);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pbCodigo);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(934, 475);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // txtCodigoAlterno
            // 
            this.txtCodigoAlterno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigoAlterno.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoAlterno.Location = new System.Drawing.Point(366, 189);
            this.txtCodigoAlterno.Name = "txtCodigoAlterno";
            this.txtCodigoAlterno.Size = new System.Drawing.Size(300, 33);
            this.txtCodigoAlterno.TabIndex = 148;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(178, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 17);
            this.label2.TabIndex = 147;
            this.label2.Text = "INFORMACION QUE DESEA MOSTRAR EN ARTICULOS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(219, 424);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 21);
            this.label9.TabIndex = 146;
            this.label9.Text = "MARGEN";
            // 
            // pbMargen
            // 
            this.pbMargen.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMargen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMargen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMargen.ErrorImage = null;
            this.pbMargen.InitialImage = null;
            this.pbMargen.Location = new System.Drawing.Point(181, 418);
            this.pbMargen.Name = "pbMargen";
            this.pbMargen.Size = new System.Drawing.Size(32, 32);
            this.pbMargen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMargen.TabIndex = 145;
            this.pbMargen.TabStop = false;
            this.pbMargen.Click += new System.EventHandler(this.pbMargen_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(219, 386);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 21);
            this.label8.TabIndex = 144;
            this.label8.Text = "MONEDA";
            // 
            // pbMoneda
            // 
            this.pbMoneda.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMoneda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda.ErrorImage = null;
            this.pbMoneda.InitialImage = null;
            this.pbMoneda.Location = new System.Drawing.Point(181, 380);
            this.pbMoneda.Name = "pbMoneda";
            this.pbMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMoneda.TabIndex = 143;
            this.pbMoneda.TabStop = false;
            this.pbMoneda.Click += new System.EventHandler(this.pbMoneda_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(219, 348);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 21);
            this.label7.TabIndex = 142;
            this.label7.Text = "COSTO";
            // 
            // pbCosto
            // 
            this.pbCosto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCosto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCosto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCosto.ErrorImage = null;
            this.pbCosto.InitialImage = null;
            this.pbCosto.Location = new System.Drawing.Point(181, 342);
            this.pbCosto.Name = "pbCosto";
            this.pbCosto.Size = new System.Drawing.Size(32, 32);
            this.pbCosto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCosto.TabIndex = 141;
            this.pbCosto.TabStop = false;
            this.pbCosto.Click += new System.EventHandler(this.pbCosto_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(219, 310);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 21);
            this.label6.TabIndex = 140;
            this.label6.Text = "UNIDAD";
            // 
            // pbUnidad
            // 
            this.pbUnidad.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbUnidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUnidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUnidad.ErrorImage = null;
            this.pbUnidad.InitialImage = null;
            this.pbUnidad.Location = new System.Drawing.Point(181, 304);
            this.pbUnidad.Name = "pbUnidad";
            this.pbUnidad.Size = new System.Drawing.Size(32, 32);
            this.pbUnidad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUnidad.TabIndex = 139;
            this.pbUnidad.TabStop = false;
            this.pbUnidad.Click += new System.EventHandler(this.pbUnidad_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(219, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 21);
            this.label5.TabIndex = 138;
            this.label5.Text = "PRECIO";
            // 
            // pbPrecio
            // 
            this.pbPrecio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrecio.ErrorImage = null;
            this.pbPrecio.InitialImage = null;
            this.pbPrecio.Location = new System.Drawing.Point(181, 266);
            this.pbPrecio.Name = "pbPrecio";
            this.pbPrecio.Size = new System.Drawing.Size(32, 32);
            this.pbPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrecio.TabIndex = 137;
            this.pbPrecio.TabStop = false;
            this.pbPrecio.Click += new System.EventHandler(this.pbPrecio_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(219, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 21);
            this.label4.TabIndex = 136;
            this.label4.Text = "NOMBRE";
            // 
            // pbNombre
            // 
            this.pbNombre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNombre.ErrorImage = null;
            this.pbNombre.InitialImage = null;
            this.pbNombre.Location = new System.Drawing.Point(181, 114);
            this.pbNombre.Name = "pbNombre";
            this.pbNombre.Size = new System.Drawing.Size(32, 32);
            this.pbNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNombre.TabIndex = 135;
            this.pbNombre.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(219, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 134;
            this.label3.Text = "MARCA";
            // 
            // pbMarca
            // 
            this.pbMarca.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMarca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMarca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMarca.ErrorImage = null;
            this.pbMarca.InitialImage = null;
            this.pbMarca.Location = new System.Drawing.Point(181, 228);
            this.pbMarca.Name = "pbMarca";
            this.pbMarca.Size = new System.Drawing.Size(32, 32);
            this.pbMarca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMarca.TabIndex = 133;
            this.pbMarca.TabStop = false;
            this.pbMarca.Click += new System.EventHandler(this.pbMarca_Click);
            // 
            // lblCodigoAlterno
            // 
            this.lblCodigoAlterno.AutoSize = true;
            this.lblCodigoAlterno.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigoAlterno.Location = new System.Drawing.Point(219, 196);
            this.lblCodigoAlterno.Name = "lblCodigoAlterno";
            this.lblCodigoAlterno.Size = new System.Drawing.Size(141, 21);
            this.lblCodigoAlterno.TabIndex = 132;
            this.lblCodigoAlterno.Text = "CODIGO ALTERNO";
            // 
            // pbCodigoAlterno
            // 
            this.pbCodigoAlterno.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCodigoAlterno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCodigoAlterno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCodigoAlterno.ErrorImage = null;
            this.pbCodigoAlterno.InitialImage = null;
            this.pbCodigoAlterno.Location = new System.Drawing.Point(181, 190);
            this.pbCodigoAlterno.Name = "pbCodigoAlterno";
            this.pbCodigoAlterno.Size = new System.Drawing.Size(32, 32);
            this.pbCodigoAlterno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCodigoAlterno.TabIndex = 131;
            this.pbCodigoAlterno.TabStop = false;
            this.pbCodigoAlterno.Click += new System.EventHandler(this.pbCodigoAlterno_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(219, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 130;
            this.label1.Text = "CODIGO";
            // 
            // pbCodigo
            // 
            this.pbCodigo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCodigo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCodigo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCodigo.ErrorImage = null;
            this.pbCodigo.InitialImage = null;
            this.pbCodigo.Location = new System.Drawing.Point(181, 152);
            this.pbCodigo.Name = "pbCodigo";
            this.pbCodigo.Size = new System.Drawing.Size(32, 32);
            this.pbCodigo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCodigo.TabIndex = 129;
            this.pbCodigo.TabStop = false;
            this.pbCodigo.Click += new System.EventHandler(this.pbCodigo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 539);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpClasificacion);
            this.tabControl1.Controls.Add(this.tpCamposFijos);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 520);
            this.tabControl1.TabIndex = 0;
            // 
            // tpClasificacion
            // 
            this.tpClasificacion.Controls.Add(this.groupBox3);
            this.tpClasificacion.ImageKey = "departamentos32.png";
            this.tpClasificacion.Location = new System.Drawing.Point(4, 29);
            this.tpClasificacion.Name = "tpClasificacion";
            this.tpClasificacion.Padding = new System.Windows.Forms.Padding(3);
            this.tpClasificacion.Size = new System.Drawing.Size(946, 487);
            this.tpClasificacion.TabIndex = 0;
            this.tpClasificacion.Text = "CLASIFICACION";
            this.tpClasificacion.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox3.Controls.Add(this.dgvClasificacion);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(934, 475);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            // 
            // dgvClasificacion
            // 
            this.dgvClasificacion.AllowUserToAddRows = false;
            this.dgvClasificacion.AllowUserToDeleteRows = false;
            this.dgvClasificacion.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClasificacion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClasificacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasificacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcVisible,
            this.dgvcNombre});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClasificacion.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClasificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClasificacion.Location = new System.Drawing.Point(3, 21);
            this.dgvClasificacion.MultiSelect = false;
            this.dgvClasificacion.Name = "dgvClasificacion";
            this.dgvClasificacion.ReadOnly = true;
            this.dgvClasificacion.RowHeadersVisible = false;
            this.dgvClasificacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasificacion.Size = new System.Drawing.Size(928, 451);
            this.dgvClasificacion.TabIndex = 5;
            this.dgvClasificacion.TabStop = false;
            this.dgvClasificacion.DoubleClick += new System.EventHandler(this.dgvClasificacion_DoubleClick);
            this.dgvClasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvClasificacion_KeyDown);
            // 
            // dgvcId
            // 
            this.dgvcId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcId.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcId.HeaderText = "CLAVE";
            this.dgvcId.MinimumWidth = 100;
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcVisible
            // 
            this.dgvcVisible.HeaderText = "VISIBLE";
            this.dgvcVisible.Name = "dgvcVisible";
            this.dgvcVisible.ReadOnly = true;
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
            // tpCamposFijos
            // 
            this.tpCamposFijos.Controls.Add(this.groupBox1);
            this.tpCamposFijos.ImageKey = "numero132.png";
            this.tpCamposFijos.Location = new System.Drawing.Point(4, 29);
            this.tpCamposFijos.Name = "tpCamposFijos";
            this.tpCamposFijos.Padding = new System.Windows.Forms.Padding(3);
            this.tpCamposFijos.Size = new System.Drawing.Size(946, 487);
            this.tpCamposFijos.TabIndex = 1;
            this.tpCamposFijos.Text = "CAMPOS";
            this.tpCamposFijos.UseVisualStyleBackColor = true;
            // 
            // frmArticulosClasificacionesNube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 616);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosClasificacionesNube";
            this.Text = "ARTICULOS CLASIFICACIONES";
            this.Load += new System.EventHandler(this.frmArticulosClasificacionesNube_Load);
            this.Shown += new System.EventHandler(this.frmArticulosClasificacionesNube_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosClasificacionesNube_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMargen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCodigoAlterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCodigo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpClasificacion.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasificacion)).EndInit();
            this.tpCamposFijos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbMargen;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbMoneda;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbCosto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbUnidad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbPrecio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbNombre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbMarca;
        private System.Windows.Forms.Label lblCodigoAlterno;
        private System.Windows.Forms.PictureBox pbCodigoAlterno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodigoAlterno;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpClasificacion;
        private System.Windows.Forms.TabPage tpCamposFijos;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvClasificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.DataGridViewImageColumn dgvcVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolVisible;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
