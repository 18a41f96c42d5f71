namespace Versatil
{
    partial class frmEditarCla2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCla2));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpClasificacion = new System.Windows.Forms.TabPage();
            this.txtMargenUtilidad = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbClaveObjetoDeImpuesto = new System.Windows.Forms.PictureBox();
            this.txtClaveObjetoDeImpuesto = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cbGrupoRestaurant = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNombreFiltro = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCaracterRecibo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tpTouch = new System.Windows.Forms.TabPage();
            this.lblModificarFormatoTouch = new System.Windows.Forms.Label();
            this.pbModificarFormatoTouch = new System.Windows.Forms.PictureBox();
            this.btnMenu = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNombreCortoEscribiendo = new System.Windows.Forms.TextBox();
            this.pbMostrarNombre = new System.Windows.Forms.PictureBox();
            this.pbImagen = new System.Windows.Forms.PictureBox();
            this.pbCopiarDe = new System.Windows.Forms.PictureBox();
            this.pbColor = new System.Windows.Forms.PictureBox();
            this.pbDeshacer = new System.Windows.Forms.PictureBox();
            this.pbLetraBlanca = new System.Windows.Forms.PictureBox();
            this.pbLetraBold = new System.Windows.Forms.PictureBox();
            this.panMenu = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lblCla2Master = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblCla1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panFactores = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnFactores = new System.Windows.Forms.Button();
            this.panComisiones = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnComisiones = new System.Windows.Forms.Button();
            this.panRedondeos = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnRedondeos = new System.Windows.Forms.Button();
            this.panDiversos = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnDiversos = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpClasificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveObjetoDeImpuesto)).BeginInit();
            this.tpTouch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarFormatoTouch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopiarDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBlanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBold)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panFactores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panComisiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panRedondeos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panDiversos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 408);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpClasificacion);
            this.tabControl1.Controls.Add(this.tpTouch);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(854, 389);
            this.tabControl1.TabIndex = 63;
            // 
            // tpClasificacion
            // 
            this.tpClasificacion.Controls.Add(this.txtMargenUtilidad);
            this.tpClasificacion.Controls.Add(this.label13);
            this.tpClasificacion.Controls.Add(this.pbClaveObjetoDeImpuesto);
            this.tpClasificacion.Controls.Add(this.txtClaveObjetoDeImpuesto);
            this.tpClasificacion.Controls.Add(this.label36);
            this.tpClasificacion.Controls.Add(this.cbGrupoRestaurant);
            this.tpClasificacion.Controls.Add(this.label9);
            this.tpClasificacion.Controls.Add(this.txtNombreFiltro);
            this.tpClasificacion.Controls.Add(this.label5);
            this.tpClasificacion.Controls.Add(this.txtCaracterRecibo);
            this.tpClasificacion.Controls.Add(this.label2);
            this.tpClasificacion.ImageKey = "departamentos32.png";
            this.tpClasificacion.Location = new System.Drawing.Point(4, 29);
            this.tpClasificacion.Name = "tpClasificacion";
            this.tpClasificacion.Padding = new System.Windows.Forms.Padding(3);
            this.tpClasificacion.Size = new System.Drawing.Size(846, 356);
            this.tpClasificacion.TabIndex = 0;
            this.tpClasificacion.Text = "CLASIFICACION";
            this.tpClasificacion.UseVisualStyleBackColor = true;
            // 
            // txtMargenUtilidad
            // 
            this.txtMargenUtilidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMargenUtilidad.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargenUtilidad.Location = new System.Drawing.Point(120, 213);
            this.txtMargenUtilidad.Name = "txtMargenUtilidad";
            this.txtMargenUtilidad.Size = new System.Drawing.Size(100, 33);
            this.txtMargenUtilidad.TabIndex = 1009;
            this.txtMargenUtilidad.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(120, 197);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 13);
            this.label13.TabIndex = 1010;
            this.label13.Text = "MARGEN UTILIDAD";
            // 
            // pbClaveObjetoDeImpuesto
            // 
            this.pbClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClaveObjetoDeImpuesto.ErrorImage = null;
            this.pbClaveObjetoDeImpuesto.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbClaveObjetoDeImpuesto.InitialImage = null;
            this.pbClaveObjetoDeImpuesto.Location = new System.Drawing.Point(567, 157);
            this.pbClaveObjetoDeImpuesto.Name = "pbClaveObjetoDeImpuesto";
            this.pbClaveObjetoDeImpuesto.Size = new System.Drawing.Size(32, 32);
            this.pbClaveObjetoDeImpuesto.TabIndex = 1003;
            this.pbClaveObjetoDeImpuesto.TabStop = false;
            this.pbClaveObjetoDeImpuesto.Click += new System.EventHandler(this.pbClaveObjetoDeImpuesto_Click);
            // 
            // txtClaveObjetoDeImpuesto
            // 
            this.txtClaveObjetoDeImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtClaveObjetoDeImpuesto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaveObjetoDeImpuesto.Location = new System.Drawing.Point(119, 160);
            this.txtClaveObjetoDeImpuesto.Name = "txtClaveObjetoDeImpuesto";
            this.txtClaveObjetoDeImpuesto.ReadOnly = true;
            this.txtClaveObjetoDeImpuesto.Size = new System.Drawing.Size(442, 29);
            this.txtClaveObjetoDeImpuesto.TabIndex = 1002;
            this.txtClaveObjetoDeImpuesto.TabStop = false;
            this.txtClaveObjetoDeImpuesto.Click += new System.EventHandler(this.txtClaveObjetoDeImpuesto_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(119, 144);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(133, 13);
            this.label36.TabIndex = 1001;
            this.label36.Text = "ES OBJETO DE IMPUESTO";
            // 
            // cbGrupoRestaurant
            // 
            this.cbGrupoRestaurant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupoRestaurant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGrupoRestaurant.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGrupoRestaurant.FormattingEnabled = true;
            this.cbGrupoRestaurant.Location = new System.Drawing.Point(120, 103);
            this.cbGrupoRestaurant.Name = "cbGrupoRestaurant";
            this.cbGrupoRestaurant.Size = new System.Drawing.Size(238, 33);
            this.cbGrupoRestaurant.TabIndex = 55;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(120, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 13);
            this.label9.TabIndex = 56;
            this.label9.Text = "GRUPO RESTAURANT";
            // 
            // txtNombreFiltro
            // 
            this.txtNombreFiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreFiltro.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreFiltro.Location = new System.Drawing.Point(120, 46);
            this.txtNombreFiltro.Name = "txtNombreFiltro";
            this.txtNombreFiltro.Size = new System.Drawing.Size(480, 33);
            this.txtNombreFiltro.TabIndex = 0;
            this.txtNombreFiltro.TextChanged += new System.EventHandler(this.txtNombreFiltro_TextChanged);
            this.txtNombreFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreFiltro_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(120, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "NOMBRE";
            // 
            // txtCaracterRecibo
            // 
            this.txtCaracterRecibo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaracterRecibo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaracterRecibo.Location = new System.Drawing.Point(364, 103);
            this.txtCaracterRecibo.Name = "txtCaracterRecibo";
            this.txtCaracterRecibo.Size = new System.Drawing.Size(100, 33);
            this.txtCaracterRecibo.TabIndex = 3;
            this.txtCaracterRecibo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCaracterRecibo_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(364, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "LETRA EN TICKET";
            // 
            // tpTouch
            // 
            this.tpTouch.Controls.Add(this.lblModificarFormatoTouch);
            this.tpTouch.Controls.Add(this.pbModificarFormatoTouch);
            this.tpTouch.Controls.Add(this.btnMenu);
            this.tpTouch.Controls.Add(this.label38);
            this.tpTouch.Controls.Add(this.label37);
            this.tpTouch.Controls.Add(this.label35);
            this.tpTouch.Controls.Add(this.label34);
            this.tpTouch.Controls.Add(this.label33);
            this.tpTouch.Controls.Add(this.label32);
            this.tpTouch.Controls.Add(this.label31);
            this.tpTouch.Controls.Add(this.txtNombreCortoEscribiendo);
            this.tpTouch.Controls.Add(this.pbMostrarNombre);
            this.tpTouch.Controls.Add(this.pbImagen);
            this.tpTouch.Controls.Add(this.pbCopiarDe);
            this.tpTouch.Controls.Add(this.pbColor);
            this.tpTouch.Controls.Add(this.pbDeshacer);
            this.tpTouch.Controls.Add(this.pbLetraBlanca);
            this.tpTouch.Controls.Add(this.pbLetraBold);
            this.tpTouch.Controls.Add(this.panMenu);
            this.tpTouch.ImageKey = "touch32.png";
            this.tpTouch.Location = new System.Drawing.Point(4, 29);
            this.tpTouch.Name = "tpTouch";
            this.tpTouch.Size = new System.Drawing.Size(846, 356);
            this.tpTouch.TabIndex = 2;
            this.tpTouch.Text = "TOUCH";
            this.tpTouch.UseVisualStyleBackColor = true;
            // 
            // lblModificarFormatoTouch
            // 
            this.lblModificarFormatoTouch.AutoSize = true;
            this.lblModificarFormatoTouch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModificarFormatoTouch.Location = new System.Drawing.Point(367, 168);
            this.lblModificarFormatoTouch.Name = "lblModificarFormatoTouch";
            this.lblModificarFormatoTouch.Size = new System.Drawing.Size(233, 13);
            this.lblModificarFormatoTouch.TabIndex = 979;
            this.lblModificarFormatoTouch.Text = "ARTICULOS -- ACTUALIZAR FORMATO TOUCH";
            this.lblModificarFormatoTouch.Visible = false;
            // 
            // pbModificarFormatoTouch
            // 
            this.pbModificarFormatoTouch.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbModificarFormatoTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarFormatoTouch.ErrorImage = null;
            this.pbModificarFormatoTouch.InitialImage = null;
            this.pbModificarFormatoTouch.Location = new System.Drawing.Point(329, 160);
            this.pbModificarFormatoTouch.Name = "pbModificarFormatoTouch";
            this.pbModificarFormatoTouch.Size = new System.Drawing.Size(32, 32);
            this.pbModificarFormatoTouch.TabIndex = 980;
            this.pbModificarFormatoTouch.TabStop = false;
            this.pbModificarFormatoTouch.Visible = false;
            this.pbModificarFormatoTouch.Click += new System.EventHandler(this.pbModificarFormatoTouch_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.White;
            this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenu.Location = new System.Drawing.Point(161, 243);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(100, 70);
            this.btnMenu.TabIndex = 978;
            this.btnMenu.Text = "VERSATIL";
            this.btnMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMenu.UseVisualStyleBackColor = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(367, 56);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(108, 13);
            this.label38.TabIndex = 975;
            this.label38.Text = "MOSTRAR NOMBRE";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(199, 56);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 973;
            this.label37.Text = "IMAGEN";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(199, 132);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(86, 13);
            this.label35.TabIndex = 971;
            this.label35.Text = "COPIAR COLOR";
            this.label35.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(199, 94);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 13);
            this.label34.TabIndex = 969;
            this.label34.Text = "COLOR";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(367, 132);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(81, 13);
            this.label33.TabIndex = 966;
            this.label33.Text = "LETRA BLANCA";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(367, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 964;
            this.label32.Text = "LETRA BOLD";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(161, 188);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(93, 13);
            this.label31.TabIndex = 962;
            this.label31.Text = "NOMBRE TOUCH";
            // 
            // txtNombreCortoEscribiendo
            // 
            this.txtNombreCortoEscribiendo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreCortoEscribiendo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCortoEscribiendo.Location = new System.Drawing.Point(161, 204);
            this.txtNombreCortoEscribiendo.Name = "txtNombreCortoEscribiendo";
            this.txtNombreCortoEscribiendo.Size = new System.Drawing.Size(440, 33);
            this.txtNombreCortoEscribiendo.TabIndex = 961;
            this.txtNombreCortoEscribiendo.TextChanged += new System.EventHandler(this.txtNombreCortoEscribiendo_TextChanged);
            // 
            // pbMostrarNombre
            // 
            this.pbMostrarNombre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarNombre.ErrorImage = null;
            this.pbMostrarNombre.InitialImage = null;
            this.pbMostrarNombre.Location = new System.Drawing.Point(329, 46);
            this.pbMostrarNombre.Name = "pbMostrarNombre";
            this.pbMostrarNombre.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMostrarNombre.TabIndex = 974;
            this.pbMostrarNombre.TabStop = false;
            this.pbMostrarNombre.Click += new System.EventHandler(this.pbMostrarNombre_Click);
            // 
            // pbImagen
            // 
            this.pbImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImagen.ErrorImage = null;
            this.pbImagen.Image = global::Versatil.Properties.Resources.imagendefault32;
            this.pbImagen.InitialImage = null;
            this.pbImagen.Location = new System.Drawing.Point(161, 46);
            this.pbImagen.Name = "pbImagen";
            this.pbImagen.Size = new System.Drawing.Size(32, 32);
            this.pbImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImagen.TabIndex = 972;
            this.pbImagen.TabStop = false;
            this.pbImagen.Click += new System.EventHandler(this.pbImagen_Click);
            // 
            // pbCopiarDe
            // 
            this.pbCopiarDe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCopiarDe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCopiarDe.ErrorImage = null;
            this.pbCopiarDe.Image = global::Versatil.Properties.Resources.copiar32;
            this.pbCopiarDe.InitialImage = null;
            this.pbCopiarDe.Location = new System.Drawing.Point(161, 122);
            this.pbCopiarDe.Name = "pbCopiarDe";
            this.pbCopiarDe.Size = new System.Drawing.Size(32, 32);
            this.pbCopiarDe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCopiarDe.TabIndex = 970;
            this.pbCopiarDe.TabStop = false;
            this.pbCopiarDe.Visible = false;
            this.pbCopiarDe.Click += new System.EventHandler(this.pbCopiarDe_Click);
            // 
            // pbColor
            // 
            this.pbColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbColor.ErrorImage = null;
            this.pbColor.Image = global::Versatil.Properties.Resources.color50;
            this.pbColor.InitialImage = null;
            this.pbColor.Location = new System.Drawing.Point(161, 84);
            this.pbColor.Name = "pbColor";
            this.pbColor.Size = new System.Drawing.Size(32, 32);
            this.pbColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbColor.TabIndex = 968;
            this.pbColor.TabStop = false;
            this.pbColor.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // pbDeshacer
            // 
            this.pbDeshacer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeshacer.ErrorImage = null;
            this.pbDeshacer.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeshacer.InitialImage = null;
            this.pbDeshacer.Location = new System.Drawing.Point(123, 243);
            this.pbDeshacer.Name = "pbDeshacer";
            this.pbDeshacer.Size = new System.Drawing.Size(32, 32);
            this.pbDeshacer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeshacer.TabIndex = 967;
            this.pbDeshacer.TabStop = false;
            this.pbDeshacer.Click += new System.EventHandler(this.pbDeshacer_Click);
            // 
            // pbLetraBlanca
            // 
            this.pbLetraBlanca.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBlanca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLetraBlanca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLetraBlanca.ErrorImage = null;
            this.pbLetraBlanca.InitialImage = null;
            this.pbLetraBlanca.Location = new System.Drawing.Point(329, 122);
            this.pbLetraBlanca.Name = "pbLetraBlanca";
            this.pbLetraBlanca.Size = new System.Drawing.Size(32, 32);
            this.pbLetraBlanca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLetraBlanca.TabIndex = 965;
            this.pbLetraBlanca.TabStop = false;
            this.pbLetraBlanca.Click += new System.EventHandler(this.pbLetraBlanca_Click);
            // 
            // pbLetraBold
            // 
            this.pbLetraBold.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLetraBold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLetraBold.ErrorImage = null;
            this.pbLetraBold.InitialImage = null;
            this.pbLetraBold.Location = new System.Drawing.Point(329, 84);
            this.pbLetraBold.Name = "pbLetraBold";
            this.pbLetraBold.Size = new System.Drawing.Size(32, 32);
            this.pbLetraBold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLetraBold.TabIndex = 963;
            this.pbLetraBold.TabStop = false;
            this.pbLetraBold.Click += new System.EventHandler(this.pbLetraBold_Click);
            // 
            // panMenu
            // 
            this.panMenu.Location = new System.Drawing.Point(161, 243);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(50, 50);
            this.panMenu.TabIndex = 981;
            // 
            // lblCla2Master
            // 
            this.lblCla2Master.AutoEllipsis = true;
            this.lblCla2Master.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCla2Master.ForeColor = System.Drawing.Color.Green;
            this.lblCla2Master.Location = new System.Drawing.Point(6, 9);
            this.lblCla2Master.Name = "lblCla2Master";
            this.lblCla2Master.Size = new System.Drawing.Size(847, 25);
            this.lblCla2Master.TabIndex = 132;
            this.lblCla2Master.Text = "CLA2";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblCla1);
            this.groupBox5.Location = new System.Drawing.Point(12, 59);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(860, 40);
            this.groupBox5.TabIndex = 115;
            this.groupBox5.TabStop = false;
            // 
            // lblCla1
            // 
            this.lblCla1.AutoEllipsis = true;
            this.lblCla1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCla1.ForeColor = System.Drawing.Color.Green;
            this.lblCla1.Location = new System.Drawing.Point(6, 9);
            this.lblCla1.Name = "lblCla1";
            this.lblCla1.Size = new System.Drawing.Size(847, 25);
            this.lblCla1.TabIndex = 111;
            this.lblCla1.Text = "CLA1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblCla2Master);
            this.groupBox6.Location = new System.Drawing.Point(12, 100);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(860, 40);
            this.groupBox6.TabIndex = 116;
            this.groupBox6.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panFactores
            // 
            this.panFactores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFactores.Controls.Add(this.pictureBox3);
            this.panFactores.Controls.Add(this.btnFactores);
            this.panFactores.ForeColor = System.Drawing.Color.Gray;
            this.panFactores.Location = new System.Drawing.Point(149, 12);
            this.panFactores.Name = "panFactores";
            this.panFactores.Size = new System.Drawing.Size(130, 40);
            this.panFactores.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.numero132;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnFactores
            // 
            this.btnFactores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactores.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFactores.FlatAppearance.BorderSize = 0;
            this.btnFactores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactores.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFactores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactores.Location = new System.Drawing.Point(40, 0);
            this.btnFactores.Name = "btnFactores";
            this.btnFactores.Size = new System.Drawing.Size(90, 40);
            this.btnFactores.TabIndex = 338;
            this.btnFactores.Text = "F2      FACTORES";
            this.btnFactores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactores.UseVisualStyleBackColor = true;
            this.btnFactores.Click += new System.EventHandler(this.btnFactores_Click);
            // 
            // panComisiones
            // 
            this.panComisiones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panComisiones.Controls.Add(this.pictureBox4);
            this.panComisiones.Controls.Add(this.btnComisiones);
            this.panComisiones.ForeColor = System.Drawing.Color.Gray;
            this.panComisiones.Location = new System.Drawing.Point(286, 12);
            this.panComisiones.Name = "panComisiones";
            this.panComisiones.Size = new System.Drawing.Size(130, 40);
            this.panComisiones.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.numero232;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnComisiones
            // 
            this.btnComisiones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComisiones.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnComisiones.FlatAppearance.BorderSize = 0;
            this.btnComisiones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComisiones.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComisiones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnComisiones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComisiones.Location = new System.Drawing.Point(40, 0);
            this.btnComisiones.Name = "btnComisiones";
            this.btnComisiones.Size = new System.Drawing.Size(90, 40);
            this.btnComisiones.TabIndex = 338;
            this.btnComisiones.Text = "F3 COMISIONES";
            this.btnComisiones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComisiones.UseVisualStyleBackColor = true;
            this.btnComisiones.Click += new System.EventHandler(this.btnComisiones_Click);
            // 
            // panRedondeos
            // 
            this.panRedondeos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRedondeos.Controls.Add(this.pictureBox5);
            this.panRedondeos.Controls.Add(this.btnRedondeos);
            this.panRedondeos.ForeColor = System.Drawing.Color.Gray;
            this.panRedondeos.Location = new System.Drawing.Point(423, 12);
            this.panRedondeos.Name = "panRedondeos";
            this.panRedondeos.Size = new System.Drawing.Size(130, 40);
            this.panRedondeos.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.numero332;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnRedondeos
            // 
            this.btnRedondeos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRedondeos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRedondeos.FlatAppearance.BorderSize = 0;
            this.btnRedondeos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRedondeos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedondeos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRedondeos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRedondeos.Location = new System.Drawing.Point(40, 0);
            this.btnRedondeos.Name = "btnRedondeos";
            this.btnRedondeos.Size = new System.Drawing.Size(90, 40);
            this.btnRedondeos.TabIndex = 338;
            this.btnRedondeos.Text = "F4 REDONDEOS";
            this.btnRedondeos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRedondeos.UseVisualStyleBackColor = true;
            this.btnRedondeos.Click += new System.EventHandler(this.btnRedondeos_Click);
            // 
            // panDiversos
            // 
            this.panDiversos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDiversos.Controls.Add(this.pictureBox6);
            this.panDiversos.Controls.Add(this.btnDiversos);
            this.panDiversos.ForeColor = System.Drawing.Color.Gray;
            this.panDiversos.Location = new System.Drawing.Point(560, 12);
            this.panDiversos.Name = "panDiversos";
            this.panDiversos.Size = new System.Drawing.Size(130, 40);
            this.panDiversos.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.numero432;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnDiversos
            // 
            this.btnDiversos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiversos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDiversos.FlatAppearance.BorderSize = 0;
            this.btnDiversos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiversos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiversos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDiversos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiversos.Location = new System.Drawing.Point(40, 0);
            this.btnDiversos.Name = "btnDiversos";
            this.btnDiversos.Size = new System.Drawing.Size(90, 40);
            this.btnDiversos.TabIndex = 338;
            this.btnDiversos.Text = "F4     DIVERSOS";
            this.btnDiversos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiversos.UseVisualStyleBackColor = true;
            this.btnDiversos.Click += new System.EventHandler(this.btnDiversos_Click);
            // 
            // frmEditarCla2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panDiversos);
            this.Controls.Add(this.panRedondeos);
            this.Controls.Add(this.panComisiones);
            this.Controls.Add(this.panFactores);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCla2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODIFICAR FILTRO";
            this.Shown += new System.EventHandler(this.frmEditarCla2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCla2_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpClasificacion.ResumeLayout(false);
            this.tpClasificacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClaveObjetoDeImpuesto)).EndInit();
            this.tpTouch.ResumeLayout(false);
            this.tpTouch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarFormatoTouch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopiarDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeshacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBlanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLetraBold)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panFactores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panComisiones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panRedondeos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panDiversos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpClasificacion;
        private System.Windows.Forms.TextBox txtNombreFiltro;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCaracterRecibo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tpTouch;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtNombreCortoEscribiendo;
        private System.Windows.Forms.PictureBox pbMostrarNombre;
        private System.Windows.Forms.PictureBox pbImagen;
        private System.Windows.Forms.PictureBox pbCopiarDe;
        private System.Windows.Forms.PictureBox pbColor;
        private System.Windows.Forms.PictureBox pbDeshacer;
        private System.Windows.Forms.PictureBox pbLetraBlanca;
        private System.Windows.Forms.PictureBox pbLetraBold;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lblCla2Master;
        private System.Windows.Forms.ComboBox cbGrupoRestaurant;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblCla1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtClaveObjetoDeImpuesto;
        private System.Windows.Forms.PictureBox pbClaveObjetoDeImpuesto;
        private System.Windows.Forms.Label lblModificarFormatoTouch;
        private System.Windows.Forms.PictureBox pbModificarFormatoTouch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.TextBox txtMargenUtilidad;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panFactores;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnFactores;
        private System.Windows.Forms.Panel panComisiones;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnComisiones;
        private System.Windows.Forms.Panel panRedondeos;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnRedondeos;
        private System.Windows.Forms.Panel panDiversos;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnDiversos;
    }
}
