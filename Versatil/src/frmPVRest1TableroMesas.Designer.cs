namespace Versatil
{
    partial class frmPVRest1TableroMesas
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPVRest1TableroMesas));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowCuentas = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblPaginaCue = new System.Windows.Forms.Label();
            this.gbCuentas = new System.Windows.Forms.GroupBox();
            this.pbCueSiguiente = new System.Windows.Forms.PictureBox();
            this.pbCueAnterior = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMesero = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panGuardar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAbrirMesa = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnNube = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnAreas = new System.Windows.Forms.Button();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCuenta = new System.Windows.Forms.Label();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.panM1 = new System.Windows.Forms.Panel();
            this.pbM1 = new System.Windows.Forms.PictureBox();
            this.lblTotalM1importe = new System.Windows.Forms.Label();
            this.panM2 = new System.Windows.Forms.Panel();
            this.pbM2 = new System.Windows.Forms.PictureBox();
            this.lblTotalM2importe = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panUnirCuentas = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnUnirCuentas = new System.Windows.Forms.Button();
            this.panDividir = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnDividirCuenta = new System.Windows.Forms.Button();
            this.flowCuentas.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.gbCuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCueSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCueAnterior)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panGuardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panM1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM1)).BeginInit();
            this.panM2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panUnirCuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panDividir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // flowCuentas
            // 
            this.flowCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowCuentas.AutoScroll = true;
            this.flowCuentas.BackColor = System.Drawing.SystemColors.Control;
            this.flowCuentas.Controls.Add(this.panel3);
            this.flowCuentas.Location = new System.Drawing.Point(62, 19);
            this.flowCuentas.Name = "flowCuentas";
            this.flowCuentas.Size = new System.Drawing.Size(892, 513);
            this.flowCuentas.TabIndex = 256;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.pictureBox8);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 200);
            this.panel3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 14);
            this.label2.TabIndex = 351;
            this.label2.Text = "AREA";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Green;
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(8, 193);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(200, 3);
            this.pictureBox8.TabIndex = 350;
            this.pictureBox8.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 18);
            this.label1.TabIndex = 350;
            this.label1.Text = "$ 5,000.00";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.imprimir50;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(158, 134);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(50, 50);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 349;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.buscar50;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(83, 134);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 50);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 349;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.modificar50;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(8, 134);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 50);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 348;
            this.pictureBox5.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Consolas", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(8, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(200, 120);
            this.button1.TabIndex = 348;
            this.button1.Text = "VERSATILL VERSATILL";
            this.button1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // lblPaginaCue
            // 
            this.lblPaginaCue.AutoSize = true;
            this.lblPaginaCue.BackColor = System.Drawing.SystemColors.Control;
            this.lblPaginaCue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaginaCue.ForeColor = System.Drawing.Color.Black;
            this.lblPaginaCue.Location = new System.Drawing.Point(20, 82);
            this.lblPaginaCue.Name = "lblPaginaCue";
            this.lblPaginaCue.Size = new System.Drawing.Size(23, 13);
            this.lblPaginaCue.TabIndex = 261;
            this.lblPaginaCue.Text = "1/1";
            this.lblPaginaCue.Visible = false;
            // 
            // gbCuentas
            // 
            this.gbCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCuentas.Controls.Add(this.pbCueSiguiente);
            this.gbCuentas.Controls.Add(this.pbCueAnterior);
            this.gbCuentas.Controls.Add(this.lblPaginaCue);
            this.gbCuentas.Controls.Add(this.flowCuentas);
            this.gbCuentas.Location = new System.Drawing.Point(12, 111);
            this.gbCuentas.Name = "gbCuentas";
            this.gbCuentas.Size = new System.Drawing.Size(960, 538);
            this.gbCuentas.TabIndex = 2;
            this.gbCuentas.TabStop = false;
            // 
            // pbCueSiguiente
            // 
            this.pbCueSiguiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCueSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCueSiguiente.ErrorImage = null;
            this.pbCueSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbCueSiguiente.InitialImage = null;
            this.pbCueSiguiente.Location = new System.Drawing.Point(6, 100);
            this.pbCueSiguiente.Name = "pbCueSiguiente";
            this.pbCueSiguiente.Size = new System.Drawing.Size(50, 60);
            this.pbCueSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCueSiguiente.TabIndex = 257;
            this.pbCueSiguiente.TabStop = false;
            this.pbCueSiguiente.Visible = false;
            this.pbCueSiguiente.Click += new System.EventHandler(this.PbCueSiguiente_Click);
            // 
            // pbCueAnterior
            // 
            this.pbCueAnterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCueAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCueAnterior.ErrorImage = null;
            this.pbCueAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbCueAnterior.InitialImage = null;
            this.pbCueAnterior.Location = new System.Drawing.Point(6, 19);
            this.pbCueAnterior.Name = "pbCueAnterior";
            this.pbCueAnterior.Size = new System.Drawing.Size(50, 60);
            this.pbCueAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCueAnterior.TabIndex = 258;
            this.pbCueAnterior.TabStop = false;
            this.pbCueAnterior.Visible = false;
            this.pbCueAnterior.Click += new System.EventHandler(this.PbCueAnterior_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblMesero);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(454, 40);
            this.groupBox2.TabIndex = 277;
            this.groupBox2.TabStop = false;
            // 
            // lblMesero
            // 
            this.lblMesero.AutoEllipsis = true;
            this.lblMesero.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMesero.ForeColor = System.Drawing.Color.Green;
            this.lblMesero.Location = new System.Drawing.Point(6, 10);
            this.lblMesero.Name = "lblMesero";
            this.lblMesero.Size = new System.Drawing.Size(442, 25);
            this.lblMesero.TabIndex = 133;
            this.lblMesero.Text = "MESERO";
            // 
            // lblArea
            // 
            this.lblArea.AutoEllipsis = true;
            this.lblArea.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.ForeColor = System.Drawing.Color.Green;
            this.lblArea.Location = new System.Drawing.Point(5, 10);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(489, 25);
            this.lblArea.TabIndex = 258;
            this.lblArea.Text = "AREAS";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblArea);
            this.groupBox1.Location = new System.Drawing.Point(472, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 40);
            this.groupBox1.TabIndex = 278;
            this.groupBox1.TabStop = false;
            // 
            // panGuardar
            // 
            this.panGuardar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGuardar.Controls.Add(this.pictureBox1);
            this.panGuardar.Controls.Add(this.btnAbrirMesa);
            this.panGuardar.ForeColor = System.Drawing.Color.Gray;
            this.panGuardar.Location = new System.Drawing.Point(12, 12);
            this.panGuardar.Name = "panGuardar";
            this.panGuardar.Size = new System.Drawing.Size(130, 40);
            this.panGuardar.TabIndex = 344;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.nuevocuenta32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnAbrirMesa
            // 
            this.btnAbrirMesa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbrirMesa.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAbrirMesa.FlatAppearance.BorderSize = 0;
            this.btnAbrirMesa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirMesa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirMesa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAbrirMesa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirMesa.Location = new System.Drawing.Point(40, 0);
            this.btnAbrirMesa.Name = "btnAbrirMesa";
            this.btnAbrirMesa.Size = new System.Drawing.Size(90, 40);
            this.btnAbrirMesa.TabIndex = 338;
            this.btnAbrirMesa.Text = "PD           ABRIR CUENTA";
            this.btnAbrirMesa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirMesa.UseVisualStyleBackColor = true;
            this.btnAbrirMesa.Click += new System.EventHandler(this.btnAbrirMesa_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.btnNube);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(285, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 346;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnNube
            // 
            this.btnNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNube.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNube.FlatAppearance.BorderSize = 0;
            this.btnNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNube.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNube.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNube.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNube.Location = new System.Drawing.Point(40, 0);
            this.btnNube.Name = "btnNube";
            this.btnNube.Size = new System.Drawing.Size(90, 40);
            this.btnNube.TabIndex = 338;
            this.btnNube.Text = "F2            NUBE";
            this.btnNube.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNube.UseVisualStyleBackColor = true;
            this.btnNube.Click += new System.EventHandler(this.btnNube_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.btnAreas);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(149, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 347;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.arearest32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnAreas
            // 
            this.btnAreas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAreas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAreas.FlatAppearance.BorderSize = 0;
            this.btnAreas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAreas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAreas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAreas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAreas.Location = new System.Drawing.Point(40, 0);
            this.btnAreas.Name = "btnAreas";
            this.btnAreas.Size = new System.Drawing.Size(90, 40);
            this.btnAreas.TabIndex = 338;
            this.btnAreas.Text = "F1            AREAS";
            this.btnAreas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAreas.UseVisualStyleBackColor = true;
            this.btnAreas.Click += new System.EventHandler(this.btnAreas_Click_1);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvArticulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvArticulos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(40)))), ((int)(((byte)(66)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(40)))), ((int)(((byte)(66)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcDescripcion,
            this.dgvcPrecio,
            this.dgvcImporte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.EnableHeadersVisualStyles = false;
            this.dgvArticulos.GridColor = System.Drawing.Color.White;
            this.dgvArticulos.Location = new System.Drawing.Point(472, 157);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(500, 492);
            this.dgvArticulos.TabIndex = 348;
            this.dgvArticulos.TabStop = false;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CAN";
            this.dgvcCantidad.MinimumWidth = 50;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 50;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 250;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 68;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 82;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblCuenta);
            this.groupBox3.Location = new System.Drawing.Point(472, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 40);
            this.groupBox3.TabIndex = 349;
            this.groupBox3.TabStop = false;
            // 
            // lblCuenta
            // 
            this.lblCuenta.AutoEllipsis = true;
            this.lblCuenta.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuenta.ForeColor = System.Drawing.Color.Green;
            this.lblCuenta.Location = new System.Drawing.Point(5, 10);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(489, 25);
            this.lblCuenta.TabIndex = 258;
            this.lblCuenta.Text = "CUENTA";
            this.lblCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM1.AutoSize = true;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.Location = new System.Drawing.Point(41, 6);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.Size = new System.Drawing.Size(55, 13);
            this.lblTotalM1.TabIndex = 352;
            this.lblTotalM1.Text = "TOTAL M1";
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM2.AutoSize = true;
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.Location = new System.Drawing.Point(41, 6);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.Size = new System.Drawing.Size(55, 13);
            this.lblTotalM2.TabIndex = 353;
            this.lblTotalM2.Text = "TOTAL M2";
            // 
            // panM1
            // 
            this.panM1.Controls.Add(this.pbM1);
            this.panM1.Controls.Add(this.lblTotalM1importe);
            this.panM1.Controls.Add(this.lblTotalM1);
            this.panM1.Location = new System.Drawing.Point(51, 3);
            this.panM1.Name = "panM1";
            this.panM1.Size = new System.Drawing.Size(220, 58);
            this.panM1.TabIndex = 354;
            // 
            // pbM1
            // 
            this.pbM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbM1.ErrorImage = null;
            this.pbM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbM1.InitialImage = null;
            this.pbM1.Location = new System.Drawing.Point(3, 23);
            this.pbM1.Name = "pbM1";
            this.pbM1.Size = new System.Drawing.Size(32, 32);
            this.pbM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbM1.TabIndex = 353;
            this.pbM1.TabStop = false;
            // 
            // lblTotalM1importe
            // 
            this.lblTotalM1importe.AutoSize = true;
            this.lblTotalM1importe.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalM1importe.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1importe.ForeColor = System.Drawing.Color.Black;
            this.lblTotalM1importe.Location = new System.Drawing.Point(41, 30);
            this.lblTotalM1importe.Name = "lblTotalM1importe";
            this.lblTotalM1importe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalM1importe.Size = new System.Drawing.Size(30, 25);
            this.lblTotalM1importe.TabIndex = 354;
            this.lblTotalM1importe.Text = "T1";
            this.lblTotalM1importe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalM1importe.UseMnemonic = false;
            // 
            // panM2
            // 
            this.panM2.Controls.Add(this.pbM2);
            this.panM2.Controls.Add(this.lblTotalM2importe);
            this.panM2.Controls.Add(this.lblTotalM2);
            this.panM2.Location = new System.Drawing.Point(277, 3);
            this.panM2.Name = "panM2";
            this.panM2.Size = new System.Drawing.Size(220, 58);
            this.panM2.TabIndex = 355;
            // 
            // pbM2
            // 
            this.pbM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbM2.ErrorImage = null;
            this.pbM2.Image = global::Versatil.Properties.Resources.flagusaa32;
            this.pbM2.InitialImage = null;
            this.pbM2.Location = new System.Drawing.Point(3, 23);
            this.pbM2.Name = "pbM2";
            this.pbM2.Size = new System.Drawing.Size(32, 32);
            this.pbM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbM2.TabIndex = 354;
            this.pbM2.TabStop = false;
            // 
            // lblTotalM2importe
            // 
            this.lblTotalM2importe.AutoSize = true;
            this.lblTotalM2importe.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalM2importe.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2importe.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotalM2importe.Location = new System.Drawing.Point(41, 30);
            this.lblTotalM2importe.Name = "lblTotalM2importe";
            this.lblTotalM2importe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalM2importe.Size = new System.Drawing.Size(33, 25);
            this.lblTotalM2importe.TabIndex = 355;
            this.lblTotalM2importe.Text = "T2";
            this.lblTotalM2importe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalM2importe.UseMnemonic = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.panM2);
            this.flowLayoutPanel1.Controls.Add(this.panM1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(472, 584);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(500, 65);
            this.flowLayoutPanel1.TabIndex = 356;
            // 
            // panUnirCuentas
            // 
            this.panUnirCuentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panUnirCuentas.Controls.Add(this.pictureBox14);
            this.panUnirCuentas.Controls.Add(this.btnUnirCuentas);
            this.panUnirCuentas.ForeColor = System.Drawing.Color.Gray;
            this.panUnirCuentas.Location = new System.Drawing.Point(578, 12);
            this.panUnirCuentas.Name = "panUnirCuentas";
            this.panUnirCuentas.Size = new System.Drawing.Size(140, 40);
            this.panUnirCuentas.TabIndex = 357;
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.merge32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 338;
            this.pictureBox14.TabStop = false;
            // 
            // btnUnirCuentas
            // 
            this.btnUnirCuentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnirCuentas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUnirCuentas.FlatAppearance.BorderSize = 0;
            this.btnUnirCuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnirCuentas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnirCuentas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUnirCuentas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnirCuentas.Location = new System.Drawing.Point(40, 0);
            this.btnUnirCuentas.Name = "btnUnirCuentas";
            this.btnUnirCuentas.Size = new System.Drawing.Size(100, 40);
            this.btnUnirCuentas.TabIndex = 338;
            this.btnUnirCuentas.Text = "F4 UNIR\u00A0CUENTAS";
            this.btnUnirCuentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnirCuentas.UseVisualStyleBackColor = true;
            this.btnUnirCuentas.Click += new System.EventHandler(this.btnUnirCuentas_Click);
            // 
            // panDividir
            // 
            this.panDividir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDividir.Controls.Add(this.pictureBox2);
            this.panDividir.Controls.Add(this.btnDividirCuenta);
            this.panDividir.ForeColor = System.Drawing.Color.Gray;
            this.panDividir.Location = new System.Drawing.Point(421, 12);
            this.panDividir.Name = "panDividir";
            this.panDividir.Size = new System.Drawing.Size(150, 40);
            this.panDividir.TabIndex = 358;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.split32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnDividirCuenta
            // 
            this.btnDividirCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDividirCuenta.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDividirCuenta.FlatAppearance.BorderSize = 0;
            this.btnDividirCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDividirCuenta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDividirCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDividirCuenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDividirCuenta.Location = new System.Drawing.Point(40, 0);
            this.btnDividirCuenta.Name = "btnDividirCuenta";
            this.btnDividirCuenta.Size = new System.Drawing.Size(110, 40);
            this.btnDividirCuenta.TabIndex = 338;
            this.btnDividirCuenta.Text = "F3 DIVIDIR\u00A0CUENTAS";
            this.btnDividirCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDividirCuenta.UseVisualStyleBackColor = true;
            this.btnDividirCuenta.Click += new System.EventHandler(this.btnDividirCuenta_Click);
            // 
            // frmPVRest1TableroMesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panDividir);
            this.Controls.Add(this.panUnirCuentas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panGuardar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbCuentas);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPVRest1TableroMesas";
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.FrmPVRest1TableroMesas_Load);
            this.Shown += new System.EventHandler(this.FrmPVRest1TableroMesas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPVRest1TableroMesas_KeyDown);
            this.flowCuentas.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.gbCuentas.ResumeLayout(false);
            this.gbCuentas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCueSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCueAnterior)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panGuardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.panM1.ResumeLayout(false);
            this.panM1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM1)).EndInit();
            this.panM2.ResumeLayout(false);
            this.panM2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panUnirCuentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panDividir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbCueSiguiente;
        private System.Windows.Forms.PictureBox pbCueAnterior;
        private System.Windows.Forms.FlowLayoutPanel flowCuentas;
        private System.Windows.Forms.Label lblPaginaCue;
        private System.Windows.Forms.GroupBox gbCuentas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMesero;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnAbrirMesa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnNube;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnAreas;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblCuenta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label lblTotalM1;
        private System.Windows.Forms.Label lblTotalM2;
        private System.Windows.Forms.Panel panM1;
        private System.Windows.Forms.Panel panM2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pbM1;
        private System.Windows.Forms.Label lblTotalM1importe;
        private System.Windows.Forms.PictureBox pbM2;
        private System.Windows.Forms.Label lblTotalM2importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panUnirCuentas;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnUnirCuentas;
        private System.Windows.Forms.Panel panDividir;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnDividirCuenta;
    }
}
