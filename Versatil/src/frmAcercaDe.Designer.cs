namespace Versatil {
    partial class frmAcercaDe {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcercaDe));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDistribuidor = new System.Windows.Forms.TabPage();
            this.pbDistribuidor = new System.Windows.Forms.PictureBox();
            this.lblDistribuidor = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.lblDistribuidorCorreo = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.lblDistribuidorTelefono = new System.Windows.Forms.Label();
            this.tpLlave = new System.Windows.Forms.TabPage();
            this.txtLlave = new System.Windows.Forms.TextBox();
            this.txtAutorizacion = new System.Windows.Forms.TextBox();
            this.pbLlave = new System.Windows.Forms.PictureBox();
            this.lblWWW = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.lblAcercaDe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnBuscarLicencia = new System.Windows.Forms.Button();
            this.panActivar = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnActivarLicencia = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnRespaldarLicencia = new System.Windows.Forms.Button();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panMaster = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tpDistribuidor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistribuidor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.tpLlave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLlave)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panActivar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpDistribuidor);
            this.tabControl1.Controls.Add(this.tpLlave);
            // The pages name their images by ImageKey; under Mono a page's ImageKey needs its
            // TabControl's ImageList (the images are not in the first commit: the list is empty).
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 182);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(976, 381);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpDistribuidor
            // 
            this.tpDistribuidor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpDistribuidor.Controls.Add(this.pbDistribuidor);
            this.tpDistribuidor.Controls.Add(this.lblDistribuidor);
            this.tpDistribuidor.Controls.Add(this.pictureBox11);
            this.tpDistribuidor.Controls.Add(this.lblDistribuidorCorreo);
            this.tpDistribuidor.Controls.Add(this.pictureBox12);
            this.tpDistribuidor.Controls.Add(this.lblDistribuidorTelefono);
            this.tpDistribuidor.ImageKey = "cliente32.png";
            this.tpDistribuidor.Location = new System.Drawing.Point(4, 29);
            this.tpDistribuidor.Name = "tpDistribuidor";
            this.tpDistribuidor.Padding = new System.Windows.Forms.Padding(3);
            this.tpDistribuidor.Size = new System.Drawing.Size(968, 348);
            this.tpDistribuidor.TabIndex = 0;
            this.tpDistribuidor.Text = "DISTRIBUIDOR";
            // 
            // pbDistribuidor
            // 
            this.pbDistribuidor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbDistribuidor.BackColor = System.Drawing.Color.Transparent;
            this.pbDistribuidor.ErrorImage = null;
            this.pbDistribuidor.Image = global::Versatil.Properties.Resources.distribuidor32;
            this.pbDistribuidor.InitialImage = null;
            this.pbDistribuidor.Location = new System.Drawing.Point(459, 22);
            this.pbDistribuidor.Name = "pbDistribuidor";
            this.pbDistribuidor.Size = new System.Drawing.Size(50, 50);
            this.pbDistribuidor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDistribuidor.TabIndex = 55;
            this.pbDistribuidor.TabStop = false;
            // 
            // lblDistribuidor
            // 
            this.lblDistribuidor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistribuidor.BackColor = System.Drawing.Color.Transparent;
            this.lblDistribuidor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistribuidor.ForeColor = System.Drawing.Color.Black;
            this.lblDistribuidor.Location = new System.Drawing.Point(6, 75);
            this.lblDistribuidor.Name = "lblDistribuidor";
            this.lblDistribuidor.Size = new System.Drawing.Size(956, 25);
            this.lblDistribuidor.TabIndex = 53;
            this.lblDistribuidor.Text = "DISTRIBUIDOR";
            this.lblDistribuidor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.correo32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(459, 184);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(50, 50);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 59;
            this.pictureBox11.TabStop = false;
            // 
            // lblDistribuidorCorreo
            // 
            this.lblDistribuidorCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistribuidorCorreo.BackColor = System.Drawing.Color.Transparent;
            this.lblDistribuidorCorreo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistribuidorCorreo.ForeColor = System.Drawing.Color.Black;
            this.lblDistribuidorCorreo.Location = new System.Drawing.Point(6, 237);
            this.lblDistribuidorCorreo.Name = "lblDistribuidorCorreo";
            this.lblDistribuidorCorreo.Size = new System.Drawing.Size(956, 25);
            this.lblDistribuidorCorreo.TabIndex = 56;
            this.lblDistribuidorCorreo.Text = "correo";
            this.lblDistribuidorCorreo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.telefono32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(459, 103);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(50, 50);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 58;
            this.pictureBox12.TabStop = false;
            // 
            // lblDistribuidorTelefono
            // 
            this.lblDistribuidorTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistribuidorTelefono.BackColor = System.Drawing.Color.Transparent;
            this.lblDistribuidorTelefono.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistribuidorTelefono.ForeColor = System.Drawing.Color.Black;
            this.lblDistribuidorTelefono.Location = new System.Drawing.Point(6, 156);
            this.lblDistribuidorTelefono.Name = "lblDistribuidorTelefono";
            this.lblDistribuidorTelefono.Size = new System.Drawing.Size(956, 25);
            this.lblDistribuidorTelefono.TabIndex = 57;
            this.lblDistribuidorTelefono.Text = "TELEFONO";
            this.lblDistribuidorTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpLlave
            // 
            this.tpLlave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLlave.Controls.Add(this.txtLlave);
            this.tpLlave.Controls.Add(this.txtAutorizacion);
            this.tpLlave.Controls.Add(this.pbLlave);
            this.tpLlave.ImageKey = "login32.png";
            this.tpLlave.Location = new System.Drawing.Point(4, 29);
            this.tpLlave.Name = "tpLlave";
            this.tpLlave.Padding = new System.Windows.Forms.Padding(3);
            this.tpLlave.Size = new System.Drawing.Size(968, 348);
            this.tpLlave.TabIndex = 1;
            this.tpLlave.Text = "LLAVE";
            // 
            // txtLlave
            // 
            this.txtLlave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLlave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLlave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLlave.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtLlave.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLlave.Location = new System.Drawing.Point(6, 6);
            this.txtLlave.Multiline = true;
            this.txtLlave.Name = "txtLlave";
            this.txtLlave.ReadOnly = true;
            this.txtLlave.Size = new System.Drawing.Size(956, 168);
            this.txtLlave.TabIndex = 0;
            this.txtLlave.TabStop = false;
            this.txtLlave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAutorizacion
            // 
            this.txtAutorizacion.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAutorizacion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAutorizacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAutorizacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtAutorizacion.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutorizacion.Location = new System.Drawing.Point(72, 180);
            this.txtAutorizacion.Multiline = true;
            this.txtAutorizacion.Name = "txtAutorizacion";
            this.txtAutorizacion.ReadOnly = true;
            this.txtAutorizacion.Size = new System.Drawing.Size(870, 129);
            this.txtAutorizacion.TabIndex = 62;
            // 
            // pbLlave
            // 
            this.pbLlave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbLlave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.pbLlave.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbLlave.ErrorImage = null;
            this.pbLlave.Image = global::Versatil.Properties.Resources.success;
            this.pbLlave.InitialImage = null;
            this.pbLlave.Location = new System.Drawing.Point(6, 180);
            this.pbLlave.Name = "pbLlave";
            this.pbLlave.Size = new System.Drawing.Size(60, 60);
            this.pbLlave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLlave.TabIndex = 63;
            this.pbLlave.TabStop = false;
            // 
            // lblWWW
            // 
            this.lblWWW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWWW.BackColor = System.Drawing.Color.Transparent;
            this.lblWWW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWWW.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWWW.ForeColor = System.Drawing.Color.Black;
            this.lblWWW.Location = new System.Drawing.Point(656, 566);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(332, 25);
            this.lblWWW.TabIndex = 54;
            this.lblWWW.Text = "sitio-producto.example | Tel. 55 0000 0000";
            this.lblWWW.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblWWW.Click += new System.EventHandler(this.lblWWW_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.lblAcercaDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 294;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(956, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // lblAcercaDe
            // 
            this.lblAcercaDe.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcercaDe.ForeColor = System.Drawing.Color.White;
            this.lblAcercaDe.Location = new System.Drawing.Point(12, 9);
            this.lblAcercaDe.Name = "lblAcercaDe";
            this.lblAcercaDe.Size = new System.Drawing.Size(504, 23);
            this.lblAcercaDe.TabIndex = 1;
            this.lblAcercaDe.Text = "ACERCA DE VERSATIL";
            this.lblAcercaDe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnBuscarLicencia);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(12, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 40);
            this.panel2.TabIndex = 407;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.buscar32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnBuscarLicencia
            // 
            this.btnBuscarLicencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscarLicencia.FlatAppearance.BorderSize = 0;
            this.btnBuscarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarLicencia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarLicencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBuscarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarLicencia.Location = new System.Drawing.Point(40, 0);
            this.btnBuscarLicencia.Name = "btnBuscarLicencia";
            this.btnBuscarLicencia.Size = new System.Drawing.Size(110, 40);
            this.btnBuscarLicencia.TabIndex = 338;
            this.btnBuscarLicencia.Text = "BUSCAR\u00A0LICENCIA";
            this.btnBuscarLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarLicencia.UseVisualStyleBackColor = true;
            this.btnBuscarLicencia.Click += new System.EventHandler(this.btnBuscarLicencia_Click);
            // 
            // panActivar
            // 
            this.panActivar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panActivar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panActivar.Controls.Add(this.pictureBox3);
            this.panActivar.Controls.Add(this.btnActivarLicencia);
            this.panActivar.ForeColor = System.Drawing.Color.Gray;
            this.panActivar.Location = new System.Drawing.Point(305, 124);
            this.panActivar.Name = "panActivar";
            this.panActivar.Size = new System.Drawing.Size(150, 40);
            this.panActivar.TabIndex = 408;
            this.panActivar.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.llave32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnActivarLicencia
            // 
            this.btnActivarLicencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnActivarLicencia.FlatAppearance.BorderSize = 0;
            this.btnActivarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivarLicencia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivarLicencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnActivarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivarLicencia.Location = new System.Drawing.Point(40, 0);
            this.btnActivarLicencia.Name = "btnActivarLicencia";
            this.btnActivarLicencia.Size = new System.Drawing.Size(110, 40);
            this.btnActivarLicencia.TabIndex = 338;
            this.btnActivarLicencia.Text = "ACTIVAR\u00A0LICENCIA";
            this.btnActivarLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivarLicencia.UseVisualStyleBackColor = true;
            this.btnActivarLicencia.Click += new System.EventHandler(this.btnActivarLicencia_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnRespaldarLicencia);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(169, 124);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 409;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnRespaldarLicencia
            // 
            this.btnRespaldarLicencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRespaldarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRespaldarLicencia.FlatAppearance.BorderSize = 0;
            this.btnRespaldarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRespaldarLicencia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRespaldarLicencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRespaldarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRespaldarLicencia.Location = new System.Drawing.Point(40, 0);
            this.btnRespaldarLicencia.Name = "btnRespaldarLicencia";
            this.btnRespaldarLicencia.Size = new System.Drawing.Size(90, 40);
            this.btnRespaldarLicencia.TabIndex = 338;
            this.btnRespaldarLicencia.Text = "RESPALDAR";
            this.btnRespaldarLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRespaldarLicencia.UseVisualStyleBackColor = true;
            this.btnRespaldarLicencia.Click += new System.EventHandler(this.btnRespaldarLicencia_Click);
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 594);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(988, 6);
            this.panC.TabIndex = 412;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(994, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 560);
            this.panB.TabIndex = 411;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 560);
            this.panA.TabIndex = 410;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.BarraCabecera50;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(12, 93);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(976, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 406;
            this.pictureBox1.TabStop = false;
            // 
            // panMaster
            // 
            this.panMaster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panMaster.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panMaster.BackgroundImage = global::Versatil.Properties.Resources.VersatilLogo45;
            this.panMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panMaster.Location = new System.Drawing.Point(12, 46);
            this.panMaster.Name = "panMaster";
            this.panMaster.Size = new System.Drawing.Size(300, 45);
            this.panMaster.TabIndex = 291;
            this.panMaster.Click += new System.EventHandler(this.panMaster_Click);
            //
            // frmAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panActivar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panMaster);
            this.Controls.Add(this.lblWWW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACERCA DE VERSATIL";
            this.Shown += new System.EventHandler(this.frmAcercaDe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAcercaDe_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tpDistribuidor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDistribuidor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tpLlave.ResumeLayout(false);
            this.tpLlave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLlave)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panActivar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDistribuidor;
        private System.Windows.Forms.PictureBox pbDistribuidor;
        private System.Windows.Forms.Label lblDistribuidor;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label lblWWW;
        private System.Windows.Forms.Label lblDistribuidorCorreo;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label lblDistribuidorTelefono;
        private System.Windows.Forms.TabPage tpLlave;
        private System.Windows.Forms.PictureBox pbLlave;
        private System.Windows.Forms.TextBox txtAutorizacion;
        private System.Windows.Forms.TextBox txtLlave;
        private System.Windows.Forms.Panel panMaster;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label lblAcercaDe;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnBuscarLicencia;
        private System.Windows.Forms.Panel panActivar;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnActivarLicencia;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnRespaldarLicencia;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
    }
}
