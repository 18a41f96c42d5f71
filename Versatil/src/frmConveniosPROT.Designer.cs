namespace Versatil
{
    partial class frmConveniosPROT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConveniosPROT));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnviarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLimpiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chFormatos = new System.Windows.Forms.CheckBox();
            this.radPropiedad = new System.Windows.Forms.RadioButton();
            this.radVehiculos = new System.Windows.Forms.RadioButton();
            this.txtDomicilioResponsable = new System.Windows.Forms.TextBox();
            this.txtLicenciaResponsable = new System.Windows.Forms.TextBox();
            this.txtConductorResponsable = new System.Windows.Forms.TextBox();
            this.txtPropietarioResponsable = new System.Windows.Forms.TextBox();
            this.txtSerieResponsable = new System.Windows.Forms.TextBox();
            this.txtPlacasResponsable = new System.Windows.Forms.TextBox();
            this.txtColorResponsable = new System.Windows.Forms.TextBox();
            this.txtModeloResponsable = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMarcaResponsable = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtColoniaAccidente = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtEntreCalles = new System.Windows.Forms.TextBox();
            this.txtCalleAccidente = new System.Windows.Forms.TextBox();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDomicilioAfectado = new System.Windows.Forms.TextBox();
            this.txtLicenciaAfectado = new System.Windows.Forms.TextBox();
            this.txtConductorAfectado = new System.Windows.Forms.TextBox();
            this.txtPropietarioAfectado = new System.Windows.Forms.TextBox();
            this.txtSerieAfectado = new System.Windows.Forms.TextBox();
            this.txtPlacasAfectado = new System.Windows.Forms.TextBox();
            this.txtColorAfectado = new System.Windows.Forms.TextBox();
            this.txtModeloAfectado = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMarcaAfectado = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPlazoVehiculos = new System.Windows.Forms.TextBox();
            this.txtpropietarioTaller = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtColoniaTaller = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCalleTaller = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNombreTaller = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtComprometidoVehiculos = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.rtxtReparacion = new System.Windows.Forms.RichTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDomicilioAfectadoPropiedad = new System.Windows.Forms.TextBox();
            this.txtNumeroIdentificacion = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.txtPropietarioAfectadoPropiedad = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTipoPropiedad = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPlazoPropiedad = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtComprometidoPropiedad = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpResponsable = new System.Windows.Forms.TabPage();
            this.txtTelefonoResponsable = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtTipoResponsable = new System.Windows.Forms.TextBox();
            this.txtNoEcoResponsable = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tpAfectado = new System.Windows.Forms.TabPage();
            this.txtTelefonoAfectado = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtTipoAfectado = new System.Windows.Forms.TextBox();
            this.txtNoEcoAfectado = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tpConvenioSoloVehiculos = new System.Windows.Forms.TabPage();
            this.tpConvenioPropiedades = new System.Windows.Forms.TabPage();
            this.tpObservaciones = new System.Windows.Forms.TabPage();
            this.rtxtDanosPreexistentes = new System.Windows.Forms.RichTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.rtxtDanosaReparar = new System.Windows.Forms.RichTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.rtxtObservaciones = new System.Windows.Forms.RichTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpResponsable.SuspendLayout();
            this.tpAfectado.SuspendLayout();
            this.tpConvenioSoloVehiculos.SuspendLayout();
            this.tpConvenioPropiedades.SuspendLayout();
            this.tpObservaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImprimir,
            this.toolEnviarCorreo,
            this.toolLimpiar,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolImprimir
            // 
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(71, 20);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // 
            // toolEnviarCorreo
            // 
            this.toolEnviarCorreo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEnviarCorreo.Name = "toolEnviarCorreo";
            this.toolEnviarCorreo.Size = new System.Drawing.Size(108, 20);
            this.toolEnviarCorreo.Text = "ENVIAR CORREO";
            this.toolEnviarCorreo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEnviarCorreo.Click += new System.EventHandler(this.toolEnviarCorreo_Click);
            // 
            // toolLimpiar
            // 
            this.toolLimpiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLimpiar.Name = "toolLimpiar";
            this.toolLimpiar.Size = new System.Drawing.Size(64, 20);
            this.toolLimpiar.Text = "LIMPIAR";
            this.toolLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLimpiar.Click += new System.EventHandler(this.toolLimpiar_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(58, 20);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chFormatos);
            this.groupBox1.Controls.Add(this.radPropiedad);
            this.groupBox1.Controls.Add(this.radVehiculos);
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 40);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // chFormatos
            // 
            this.chFormatos.AutoSize = true;
            this.chFormatos.Checked = true;
            this.chFormatos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chFormatos.Location = new System.Drawing.Point(60, 16);
            this.chFormatos.Name = "chFormatos";
            this.chFormatos.Size = new System.Drawing.Size(113, 17);
            this.chFormatos.TabIndex = 0;
            this.chFormatos.Text = "Documento Vacío";
            this.chFormatos.UseVisualStyleBackColor = true;
            this.chFormatos.CheckedChanged += new System.EventHandler(this.chFormatos_CheckedChanged);
            // 
            // radPropiedad
            // 
            this.radPropiedad.AutoSize = true;
            this.radPropiedad.Location = new System.Drawing.Point(292, 15);
            this.radPropiedad.Name = "radPropiedad";
            this.radPropiedad.Size = new System.Drawing.Size(138, 17);
            this.radPropiedad.TabIndex = 2;
            this.radPropiedad.Text = "Vehículo y Propiedades";
            this.radPropiedad.UseVisualStyleBackColor = true;
            // 
            // radVehiculos
            // 
            this.radVehiculos.AutoSize = true;
            this.radVehiculos.Checked = true;
            this.radVehiculos.Location = new System.Drawing.Point(189, 15);
            this.radVehiculos.Name = "radVehiculos";
            this.radVehiculos.Size = new System.Drawing.Size(97, 17);
            this.radVehiculos.TabIndex = 1;
            this.radVehiculos.TabStop = true;
            this.radVehiculos.Text = "Sólo Vehículos";
            this.radVehiculos.UseVisualStyleBackColor = true;
            this.radVehiculos.CheckedChanged += new System.EventHandler(this.radVehiculos_CheckedChanged);
            // 
            // txtDomicilioResponsable
            // 
            this.txtDomicilioResponsable.Location = new System.Drawing.Point(118, 307);
            this.txtDomicilioResponsable.Name = "txtDomicilioResponsable";
            this.txtDomicilioResponsable.Size = new System.Drawing.Size(666, 22);
            this.txtDomicilioResponsable.TabIndex = 16;
            this.txtDomicilioResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDomicilioResponsable_KeyDown);
            // 
            // txtLicenciaResponsable
            // 
            this.txtLicenciaResponsable.Location = new System.Drawing.Point(118, 279);
            this.txtLicenciaResponsable.Name = "txtLicenciaResponsable";
            this.txtLicenciaResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtLicenciaResponsable.TabIndex = 15;
            this.txtLicenciaResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLicenciaResponsable_KeyDown);
            // 
            // txtConductorResponsable
            // 
            this.txtConductorResponsable.Location = new System.Drawing.Point(118, 251);
            this.txtConductorResponsable.Name = "txtConductorResponsable";
            this.txtConductorResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtConductorResponsable.TabIndex = 14;
            this.txtConductorResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConductorResponsable_KeyDown);
            // 
            // txtPropietarioResponsable
            // 
            this.txtPropietarioResponsable.Location = new System.Drawing.Point(118, 223);
            this.txtPropietarioResponsable.Name = "txtPropietarioResponsable";
            this.txtPropietarioResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtPropietarioResponsable.TabIndex = 13;
            this.txtPropietarioResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropietarioResponsable_KeyDown);
            // 
            // txtSerieResponsable
            // 
            this.txtSerieResponsable.Location = new System.Drawing.Point(118, 139);
            this.txtSerieResponsable.Name = "txtSerieResponsable";
            this.txtSerieResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtSerieResponsable.TabIndex = 12;
            this.txtSerieResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerieResponsable_KeyDown);
            // 
            // txtPlacasResponsable
            // 
            this.txtPlacasResponsable.Location = new System.Drawing.Point(118, 111);
            this.txtPlacasResponsable.Name = "txtPlacasResponsable";
            this.txtPlacasResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtPlacasResponsable.TabIndex = 11;
            this.txtPlacasResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlacasResponsable_KeyDown);
            // 
            // txtColorResponsable
            // 
            this.txtColorResponsable.Location = new System.Drawing.Point(118, 83);
            this.txtColorResponsable.Name = "txtColorResponsable";
            this.txtColorResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtColorResponsable.TabIndex = 10;
            this.txtColorResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColorResponsable_KeyDown);
            // 
            // txtModeloResponsable
            // 
            this.txtModeloResponsable.Location = new System.Drawing.Point(118, 55);
            this.txtModeloResponsable.Name = "txtModeloResponsable";
            this.txtModeloResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtModeloResponsable.TabIndex = 9;
            this.txtModeloResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModeloResponsable_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(48, 313);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 16);
            this.label13.TabIndex = 41;
            this.label13.Text = "Domicilio";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 285);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 16);
            this.label12.TabIndex = 45;
            this.label12.Text = "No. Licencia";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 257);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 16);
            this.label11.TabIndex = 44;
            this.label11.Text = "Conductor";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(38, 229);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 16);
            this.label10.TabIndex = 43;
            this.label10.Text = "Propietario";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(72, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 16);
            this.label9.TabIndex = 42;
            this.label9.Text = "Serie";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(62, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 16);
            this.label8.TabIndex = 40;
            this.label8.Text = "Placas";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(72, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 39;
            this.label7.Text = "Color";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(58, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 16);
            this.label6.TabIndex = 38;
            this.label6.Text = "Modelo";
            // 
            // txtMarcaResponsable
            // 
            this.txtMarcaResponsable.Location = new System.Drawing.Point(118, 27);
            this.txtMarcaResponsable.Name = "txtMarcaResponsable";
            this.txtMarcaResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtMarcaResponsable.TabIndex = 8;
            this.txtMarcaResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMarcaResponsable_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(66, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 37;
            this.label5.Text = "Marca";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtColoniaAccidente);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtEntreCalles);
            this.groupBox2.Controls.Add(this.txtCalleAccidente);
            this.groupBox2.Controls.Add(this.dtpHora);
            this.groupBox2.Controls.Add(this.dtpFecha);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 63);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            // 
            // txtColoniaAccidente
            // 
            this.txtColoniaAccidente.Location = new System.Drawing.Point(687, 32);
            this.txtColoniaAccidente.Name = "txtColoniaAccidente";
            this.txtColoniaAccidente.Size = new System.Drawing.Size(200, 20);
            this.txtColoniaAccidente.TabIndex = 7;
            this.txtColoniaAccidente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColoniaAccidente_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(684, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(42, 13);
            this.label29.TabIndex = 36;
            this.label29.Text = "Colonia";
            // 
            // txtEntreCalles
            // 
            this.txtEntreCalles.Location = new System.Drawing.Point(434, 32);
            this.txtEntreCalles.Name = "txtEntreCalles";
            this.txtEntreCalles.Size = new System.Drawing.Size(247, 20);
            this.txtEntreCalles.TabIndex = 6;
            this.txtEntreCalles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntreCalles_KeyDown);
            // 
            // txtCalleAccidente
            // 
            this.txtCalleAccidente.Location = new System.Drawing.Point(228, 32);
            this.txtCalleAccidente.Name = "txtCalleAccidente";
            this.txtCalleAccidente.Size = new System.Drawing.Size(200, 20);
            this.txtCalleAccidente.TabIndex = 5;
            this.txtCalleAccidente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalleAccidente_KeyDown);
            // 
            // dtpHora
            // 
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpHora.Location = new System.Drawing.Point(117, 32);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.Size = new System.Drawing.Size(100, 20);
            this.dtpHora.TabIndex = 4;
            this.dtpHora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpHora_KeyDown);
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(6, 32);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(100, 20);
            this.dtpFecha.TabIndex = 3;
            this.dtpFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFecha_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(431, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Y Calle";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Ocurrió en la Calle";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Hora del accidente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Fecha del accidente";
            // 
            // txtDomicilioAfectado
            // 
            this.txtDomicilioAfectado.Location = new System.Drawing.Point(118, 307);
            this.txtDomicilioAfectado.Name = "txtDomicilioAfectado";
            this.txtDomicilioAfectado.Size = new System.Drawing.Size(666, 22);
            this.txtDomicilioAfectado.TabIndex = 25;
            this.txtDomicilioAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDomicilioAfectado_KeyDown);
            // 
            // txtLicenciaAfectado
            // 
            this.txtLicenciaAfectado.Location = new System.Drawing.Point(118, 279);
            this.txtLicenciaAfectado.Name = "txtLicenciaAfectado";
            this.txtLicenciaAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtLicenciaAfectado.TabIndex = 24;
            this.txtLicenciaAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLicenciaAfectado_KeyDown);
            // 
            // txtConductorAfectado
            // 
            this.txtConductorAfectado.Location = new System.Drawing.Point(118, 251);
            this.txtConductorAfectado.Name = "txtConductorAfectado";
            this.txtConductorAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtConductorAfectado.TabIndex = 23;
            this.txtConductorAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConductorAfectado_KeyDown);
            // 
            // txtPropietarioAfectado
            // 
            this.txtPropietarioAfectado.Location = new System.Drawing.Point(118, 223);
            this.txtPropietarioAfectado.Name = "txtPropietarioAfectado";
            this.txtPropietarioAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtPropietarioAfectado.TabIndex = 22;
            this.txtPropietarioAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropietarioAfectado_KeyDown);
            // 
            // txtSerieAfectado
            // 
            this.txtSerieAfectado.Location = new System.Drawing.Point(118, 139);
            this.txtSerieAfectado.Name = "txtSerieAfectado";
            this.txtSerieAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtSerieAfectado.TabIndex = 21;
            this.txtSerieAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerieAfectado_KeyDown);
            // 
            // txtPlacasAfectado
            // 
            this.txtPlacasAfectado.Location = new System.Drawing.Point(118, 111);
            this.txtPlacasAfectado.Name = "txtPlacasAfectado";
            this.txtPlacasAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtPlacasAfectado.TabIndex = 20;
            this.txtPlacasAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlacasAfectado_KeyDown);
            // 
            // txtColorAfectado
            // 
            this.txtColorAfectado.Location = new System.Drawing.Point(118, 83);
            this.txtColorAfectado.Name = "txtColorAfectado";
            this.txtColorAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtColorAfectado.TabIndex = 19;
            this.txtColorAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColorAfectado_KeyDown);
            // 
            // txtModeloAfectado
            // 
            this.txtModeloAfectado.Location = new System.Drawing.Point(118, 55);
            this.txtModeloAfectado.Name = "txtModeloAfectado";
            this.txtModeloAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtModeloAfectado.TabIndex = 18;
            this.txtModeloAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModeloAfectado_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(48, 313);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 16);
            this.label14.TabIndex = 50;
            this.label14.Text = "Domicilio";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 16);
            this.label15.TabIndex = 58;
            this.label15.Text = "No. Licencia";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(43, 257);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 16);
            this.label16.TabIndex = 57;
            this.label16.Text = "Conductor";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 229);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 16);
            this.label17.TabIndex = 56;
            this.label17.Text = "Propietario";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(72, 145);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 16);
            this.label18.TabIndex = 55;
            this.label18.Text = "Serie";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(62, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 16);
            this.label19.TabIndex = 49;
            this.label19.Text = "Placas";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(72, 89);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 16);
            this.label20.TabIndex = 48;
            this.label20.Text = "Color";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(58, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 16);
            this.label21.TabIndex = 47;
            this.label21.Text = "Modelo";
            // 
            // txtMarcaAfectado
            // 
            this.txtMarcaAfectado.Location = new System.Drawing.Point(118, 27);
            this.txtMarcaAfectado.Name = "txtMarcaAfectado";
            this.txtMarcaAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtMarcaAfectado.TabIndex = 17;
            this.txtMarcaAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMarcaAfectado_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(66, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 16);
            this.label22.TabIndex = 46;
            this.label22.Text = "Marca";
            // 
            // txtPlazoVehiculos
            // 
            this.txtPlazoVehiculos.Location = new System.Drawing.Point(185, 174);
            this.txtPlazoVehiculos.Name = "txtPlazoVehiculos";
            this.txtPlazoVehiculos.Size = new System.Drawing.Size(337, 22);
            this.txtPlazoVehiculos.TabIndex = 30;
            this.txtPlazoVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlazoVehiculos_KeyDown);
            // 
            // txtpropietarioTaller
            // 
            this.txtpropietarioTaller.Location = new System.Drawing.Point(185, 146);
            this.txtpropietarioTaller.Name = "txtpropietarioTaller";
            this.txtpropietarioTaller.Size = new System.Drawing.Size(337, 22);
            this.txtpropietarioTaller.TabIndex = 29;
            this.txtpropietarioTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpropietarioTaller_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(67, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 16);
            this.label23.TabIndex = 51;
            this.label23.Text = "C. Comprometido";
            // 
            // txtColoniaTaller
            // 
            this.txtColoniaTaller.Location = new System.Drawing.Point(185, 118);
            this.txtColoniaTaller.Name = "txtColoniaTaller";
            this.txtColoniaTaller.Size = new System.Drawing.Size(337, 22);
            this.txtColoniaTaller.TabIndex = 31;
            this.txtColoniaTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColoniaTaller_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(84, 68);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(94, 16);
            this.label24.TabIndex = 52;
            this.label24.Text = "Nombre Taller";
            // 
            // txtCalleTaller
            // 
            this.txtCalleTaller.Location = new System.Drawing.Point(185, 90);
            this.txtCalleTaller.Name = "txtCalleTaller";
            this.txtCalleTaller.Size = new System.Drawing.Size(337, 22);
            this.txtCalleTaller.TabIndex = 28;
            this.txtCalleTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalleTaller_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(76, 96);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(102, 16);
            this.label25.TabIndex = 53;
            this.label25.Text = "Calle Ubicación";
            // 
            // txtNombreTaller
            // 
            this.txtNombreTaller.Location = new System.Drawing.Point(185, 62);
            this.txtNombreTaller.Name = "txtNombreTaller";
            this.txtNombreTaller.Size = new System.Drawing.Size(337, 22);
            this.txtNombreTaller.TabIndex = 27;
            this.txtNombreTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTaller_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(61, 124);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(117, 16);
            this.label26.TabIndex = 60;
            this.label26.Text = "Colonia Ubicación";
            // 
            // txtComprometidoVehiculos
            // 
            this.txtComprometidoVehiculos.Location = new System.Drawing.Point(185, 34);
            this.txtComprometidoVehiculos.Name = "txtComprometidoVehiculos";
            this.txtComprometidoVehiculos.Size = new System.Drawing.Size(337, 22);
            this.txtComprometidoVehiculos.TabIndex = 26;
            this.txtComprometidoVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComprometidoVehiculos_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(67, 152);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(111, 16);
            this.label27.TabIndex = 54;
            this.label27.Text = "Propietario Taller";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(137, 180);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 16);
            this.label28.TabIndex = 59;
            this.label28.Text = "Plazo";
            // 
            // rtxtReparacion
            // 
            this.rtxtReparacion.Location = new System.Drawing.Point(139, 223);
            this.rtxtReparacion.Name = "rtxtReparacion";
            this.rtxtReparacion.Size = new System.Drawing.Size(390, 63);
            this.rtxtReparacion.TabIndex = 72;
            this.rtxtReparacion.Text = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(54, 237);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 16);
            this.label30.TabIndex = 80;
            this.label30.Text = "Reparación";
            // 
            // txtDomicilioAfectadoPropiedad
            // 
            this.txtDomicilioAfectadoPropiedad.Location = new System.Drawing.Point(139, 111);
            this.txtDomicilioAfectadoPropiedad.Name = "txtDomicilioAfectadoPropiedad";
            this.txtDomicilioAfectadoPropiedad.Size = new System.Drawing.Size(390, 22);
            this.txtDomicilioAfectadoPropiedad.TabIndex = 68;
            this.txtDomicilioAfectadoPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDomicilioAfectadoPropiedad_KeyDown);
            // 
            // txtNumeroIdentificacion
            // 
            this.txtNumeroIdentificacion.Location = new System.Drawing.Point(139, 83);
            this.txtNumeroIdentificacion.Name = "txtNumeroIdentificacion";
            this.txtNumeroIdentificacion.Size = new System.Drawing.Size(150, 22);
            this.txtNumeroIdentificacion.TabIndex = 67;
            this.txtNumeroIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroIdentificacion_KeyDown);
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(139, 139);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(150, 22);
            this.txtTelefono.TabIndex = 69;
            this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // txtPropietarioAfectadoPropiedad
            // 
            this.txtPropietarioAfectadoPropiedad.Location = new System.Drawing.Point(139, 55);
            this.txtPropietarioAfectadoPropiedad.Name = "txtPropietarioAfectadoPropiedad";
            this.txtPropietarioAfectadoPropiedad.Size = new System.Drawing.Size(390, 22);
            this.txtPropietarioAfectadoPropiedad.TabIndex = 66;
            this.txtPropietarioAfectadoPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropietarioAfectadoPropiedad_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(69, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 16);
            this.label31.TabIndex = 76;
            this.label31.Text = "Domicilio";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(23, 89);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(109, 16);
            this.label32.TabIndex = 75;
            this.label32.Text = "No. Identificación";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(71, 145);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 16);
            this.label33.TabIndex = 77;
            this.label33.Text = "Teléfono";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(59, 61);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(73, 16);
            this.label34.TabIndex = 74;
            this.label34.Text = "Propietario";
            // 
            // txtTipoPropiedad
            // 
            this.txtTipoPropiedad.Location = new System.Drawing.Point(139, 27);
            this.txtTipoPropiedad.Name = "txtTipoPropiedad";
            this.txtTipoPropiedad.Size = new System.Drawing.Size(390, 22);
            this.txtTipoPropiedad.TabIndex = 65;
            this.txtTipoPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoPropiedad_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(30, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(102, 16);
            this.label35.TabIndex = 73;
            this.label35.Text = "Tipo Propiedad";
            // 
            // txtPlazoPropiedad
            // 
            this.txtPlazoPropiedad.Location = new System.Drawing.Point(139, 195);
            this.txtPlazoPropiedad.Name = "txtPlazoPropiedad";
            this.txtPlazoPropiedad.Size = new System.Drawing.Size(150, 22);
            this.txtPlazoPropiedad.TabIndex = 71;
            this.txtPlazoPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlazoPropiedad_KeyDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(21, 173);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(111, 16);
            this.label36.TabIndex = 78;
            this.label36.Text = "C. Comprometido";
            // 
            // txtComprometidoPropiedad
            // 
            this.txtComprometidoPropiedad.Location = new System.Drawing.Point(139, 167);
            this.txtComprometidoPropiedad.Name = "txtComprometidoPropiedad";
            this.txtComprometidoPropiedad.Size = new System.Drawing.Size(390, 22);
            this.txtComprometidoPropiedad.TabIndex = 70;
            this.txtComprometidoPropiedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComprometidoPropiedad_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(91, 201);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 16);
            this.label37.TabIndex = 79;
            this.label37.Text = "Plazo";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpResponsable);
            this.tabControl1.Controls.Add(this.tpAfectado);
            this.tabControl1.Controls.Add(this.tpConvenioSoloVehiculos);
            this.tabControl1.Controls.Add(this.tpConvenioPropiedades);
            this.tabControl1.Controls.Add(this.tpObservaciones);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 171);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(960, 478);
            this.tabControl1.TabIndex = 83;
            // 
            // tpResponsable
            // 
            this.tpResponsable.Controls.Add(this.txtTelefonoResponsable);
            this.tpResponsable.Controls.Add(this.label45);
            this.tpResponsable.Controls.Add(this.txtTipoResponsable);
            this.tpResponsable.Controls.Add(this.txtNoEcoResponsable);
            this.tpResponsable.Controls.Add(this.label38);
            this.tpResponsable.Controls.Add(this.label39);
            this.tpResponsable.Controls.Add(this.txtDomicilioResponsable);
            this.tpResponsable.Controls.Add(this.txtMarcaResponsable);
            this.tpResponsable.Controls.Add(this.txtLicenciaResponsable);
            this.tpResponsable.Controls.Add(this.label5);
            this.tpResponsable.Controls.Add(this.txtConductorResponsable);
            this.tpResponsable.Controls.Add(this.label6);
            this.tpResponsable.Controls.Add(this.txtPropietarioResponsable);
            this.tpResponsable.Controls.Add(this.label7);
            this.tpResponsable.Controls.Add(this.txtSerieResponsable);
            this.tpResponsable.Controls.Add(this.label8);
            this.tpResponsable.Controls.Add(this.txtPlacasResponsable);
            this.tpResponsable.Controls.Add(this.label9);
            this.tpResponsable.Controls.Add(this.txtColorResponsable);
            this.tpResponsable.Controls.Add(this.label10);
            this.tpResponsable.Controls.Add(this.txtModeloResponsable);
            this.tpResponsable.Controls.Add(this.label11);
            this.tpResponsable.Controls.Add(this.label13);
            this.tpResponsable.Controls.Add(this.label12);
            this.tpResponsable.Location = new System.Drawing.Point(4, 28);
            this.tpResponsable.Name = "tpResponsable";
            this.tpResponsable.Padding = new System.Windows.Forms.Padding(3);
            this.tpResponsable.Size = new System.Drawing.Size(952, 446);
            this.tpResponsable.TabIndex = 0;
            this.tpResponsable.Text = "RESPONSABLE";
            this.tpResponsable.UseVisualStyleBackColor = true;
            // 
            // txtTelefonoResponsable
            // 
            this.txtTelefonoResponsable.Location = new System.Drawing.Point(118, 335);
            this.txtTelefonoResponsable.Name = "txtTelefonoResponsable";
            this.txtTelefonoResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtTelefonoResponsable.TabIndex = 50;
            this.txtTelefonoResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoResponsable_KeyDown);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(50, 341);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(61, 16);
            this.label45.TabIndex = 51;
            this.label45.Text = "Teléfono";
            // 
            // txtTipoResponsable
            // 
            this.txtTipoResponsable.Location = new System.Drawing.Point(118, 195);
            this.txtTipoResponsable.Name = "txtTipoResponsable";
            this.txtTipoResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtTipoResponsable.TabIndex = 47;
            this.txtTipoResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoResponsable_KeyDown);
            // 
            // txtNoEcoResponsable
            // 
            this.txtNoEcoResponsable.Location = new System.Drawing.Point(118, 167);
            this.txtNoEcoResponsable.Name = "txtNoEcoResponsable";
            this.txtNoEcoResponsable.Size = new System.Drawing.Size(300, 22);
            this.txtNoEcoResponsable.TabIndex = 46;
            this.txtNoEcoResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoEcoResponsable_KeyDown);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 173);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(99, 16);
            this.label38.TabIndex = 48;
            this.label38.Text = "No. Económico";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(76, 201);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 16);
            this.label39.TabIndex = 49;
            this.label39.Text = "Tipo";
            // 
            // tpAfectado
            // 
            this.tpAfectado.Controls.Add(this.txtTelefonoAfectado);
            this.tpAfectado.Controls.Add(this.label46);
            this.tpAfectado.Controls.Add(this.txtTipoAfectado);
            this.tpAfectado.Controls.Add(this.txtNoEcoAfectado);
            this.tpAfectado.Controls.Add(this.label40);
            this.tpAfectado.Controls.Add(this.label41);
            this.tpAfectado.Controls.Add(this.txtDomicilioAfectado);
            this.tpAfectado.Controls.Add(this.txtMarcaAfectado);
            this.tpAfectado.Controls.Add(this.txtLicenciaAfectado);
            this.tpAfectado.Controls.Add(this.label22);
            this.tpAfectado.Controls.Add(this.txtConductorAfectado);
            this.tpAfectado.Controls.Add(this.label21);
            this.tpAfectado.Controls.Add(this.txtPropietarioAfectado);
            this.tpAfectado.Controls.Add(this.label20);
            this.tpAfectado.Controls.Add(this.txtSerieAfectado);
            this.tpAfectado.Controls.Add(this.label19);
            this.tpAfectado.Controls.Add(this.txtPlacasAfectado);
            this.tpAfectado.Controls.Add(this.label18);
            this.tpAfectado.Controls.Add(this.txtColorAfectado);
            this.tpAfectado.Controls.Add(this.label17);
            this.tpAfectado.Controls.Add(this.txtModeloAfectado);
            this.tpAfectado.Controls.Add(this.label16);
            this.tpAfectado.Controls.Add(this.label14);
            this.tpAfectado.Controls.Add(this.label15);
            this.tpAfectado.Location = new System.Drawing.Point(4, 28);
            this.tpAfectado.Name = "tpAfectado";
            this.tpAfectado.Padding = new System.Windows.Forms.Padding(3);
            this.tpAfectado.Size = new System.Drawing.Size(952, 446);
            this.tpAfectado.TabIndex = 1;
            this.tpAfectado.Text = "AFECTADO";
            this.tpAfectado.UseVisualStyleBackColor = true;
            // 
            // txtTelefonoAfectado
            // 
            this.txtTelefonoAfectado.Location = new System.Drawing.Point(118, 335);
            this.txtTelefonoAfectado.Name = "txtTelefonoAfectado";
            this.txtTelefonoAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtTelefonoAfectado.TabIndex = 63;
            this.txtTelefonoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoAfectado_KeyDown);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(50, 341);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(61, 16);
            this.label46.TabIndex = 64;
            this.label46.Text = "Teléfono";
            // 
            // txtTipoAfectado
            // 
            this.txtTipoAfectado.Location = new System.Drawing.Point(118, 195);
            this.txtTipoAfectado.Name = "txtTipoAfectado";
            this.txtTipoAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtTipoAfectado.TabIndex = 60;
            this.txtTipoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoAfectado_KeyDown);
            // 
            // txtNoEcoAfectado
            // 
            this.txtNoEcoAfectado.Location = new System.Drawing.Point(118, 167);
            this.txtNoEcoAfectado.Name = "txtNoEcoAfectado";
            this.txtNoEcoAfectado.Size = new System.Drawing.Size(300, 22);
            this.txtNoEcoAfectado.TabIndex = 59;
            this.txtNoEcoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoEcoAfectado_KeyDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 173);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(99, 16);
            this.label40.TabIndex = 61;
            this.label40.Text = "No. Económico";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(76, 201);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(35, 16);
            this.label41.TabIndex = 62;
            this.label41.Text = "Tipo";
            // 
            // tpConvenioSoloVehiculos
            // 
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtPlazoVehiculos);
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtComprometidoVehiculos);
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtpropietarioTaller);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label28);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label23);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label27);
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtColoniaTaller);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label26);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label24);
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtNombreTaller);
            this.tpConvenioSoloVehiculos.Controls.Add(this.txtCalleTaller);
            this.tpConvenioSoloVehiculos.Controls.Add(this.label25);
            this.tpConvenioSoloVehiculos.Location = new System.Drawing.Point(4, 28);
            this.tpConvenioSoloVehiculos.Name = "tpConvenioSoloVehiculos";
            this.tpConvenioSoloVehiculos.Size = new System.Drawing.Size(952, 446);
            this.tpConvenioSoloVehiculos.TabIndex = 2;
            this.tpConvenioSoloVehiculos.Text = "CONVENIO VEHICULO";
            this.tpConvenioSoloVehiculos.UseVisualStyleBackColor = true;
            // 
            // tpConvenioPropiedades
            // 
            this.tpConvenioPropiedades.Controls.Add(this.rtxtReparacion);
            this.tpConvenioPropiedades.Controls.Add(this.txtTipoPropiedad);
            this.tpConvenioPropiedades.Controls.Add(this.label30);
            this.tpConvenioPropiedades.Controls.Add(this.label37);
            this.tpConvenioPropiedades.Controls.Add(this.txtDomicilioAfectadoPropiedad);
            this.tpConvenioPropiedades.Controls.Add(this.txtComprometidoPropiedad);
            this.tpConvenioPropiedades.Controls.Add(this.txtNumeroIdentificacion);
            this.tpConvenioPropiedades.Controls.Add(this.label36);
            this.tpConvenioPropiedades.Controls.Add(this.txtTelefono);
            this.tpConvenioPropiedades.Controls.Add(this.txtPlazoPropiedad);
            this.tpConvenioPropiedades.Controls.Add(this.txtPropietarioAfectadoPropiedad);
            this.tpConvenioPropiedades.Controls.Add(this.label35);
            this.tpConvenioPropiedades.Controls.Add(this.label31);
            this.tpConvenioPropiedades.Controls.Add(this.label34);
            this.tpConvenioPropiedades.Controls.Add(this.label32);
            this.tpConvenioPropiedades.Controls.Add(this.label33);
            this.tpConvenioPropiedades.Location = new System.Drawing.Point(4, 28);
            this.tpConvenioPropiedades.Name = "tpConvenioPropiedades";
            this.tpConvenioPropiedades.Size = new System.Drawing.Size(952, 446);
            this.tpConvenioPropiedades.TabIndex = 4;
            this.tpConvenioPropiedades.Text = "CONVENIO PROPIEDADES";
            this.tpConvenioPropiedades.UseVisualStyleBackColor = true;
            // 
            // tpObservaciones
            // 
            this.tpObservaciones.Controls.Add(this.rtxtDanosPreexistentes);
            this.tpObservaciones.Controls.Add(this.label44);
            this.tpObservaciones.Controls.Add(this.rtxtDanosaReparar);
            this.tpObservaciones.Controls.Add(this.label43);
            this.tpObservaciones.Controls.Add(this.rtxtObservaciones);
            this.tpObservaciones.Controls.Add(this.label42);
            this.tpObservaciones.Location = new System.Drawing.Point(4, 28);
            this.tpObservaciones.Name = "tpObservaciones";
            this.tpObservaciones.Size = new System.Drawing.Size(952, 446);
            this.tpObservaciones.TabIndex = 3;
            this.tpObservaciones.Text = "OBSERVACIONES";
            this.tpObservaciones.UseVisualStyleBackColor = true;
            // 
            // rtxtDanosPreexistentes
            // 
            this.rtxtDanosPreexistentes.Location = new System.Drawing.Point(237, 172);
            this.rtxtDanosPreexistentes.Name = "rtxtDanosPreexistentes";
            this.rtxtDanosPreexistentes.Size = new System.Drawing.Size(390, 63);
            this.rtxtDanosPreexistentes.TabIndex = 85;
            this.rtxtDanosPreexistentes.Text = "";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(95, 188);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(135, 16);
            this.label44.TabIndex = 86;
            this.label44.Text = "Daños Pre-existentes";
            // 
            // rtxtDanosaReparar
            // 
            this.rtxtDanosaReparar.Location = new System.Drawing.Point(237, 103);
            this.rtxtDanosaReparar.Name = "rtxtDanosaReparar";
            this.rtxtDanosaReparar.Size = new System.Drawing.Size(390, 63);
            this.rtxtDanosaReparar.TabIndex = 83;
            this.rtxtDanosaReparar.Text = "";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(119, 118);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(111, 16);
            this.label43.TabIndex = 84;
            this.label43.Text = "Daños a Reparar";
            // 
            // rtxtObservaciones
            // 
            this.rtxtObservaciones.Location = new System.Drawing.Point(237, 34);
            this.rtxtObservaciones.Name = "rtxtObservaciones";
            this.rtxtObservaciones.Size = new System.Drawing.Size(390, 63);
            this.rtxtObservaciones.TabIndex = 81;
            this.rtxtObservaciones.Text = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(131, 48);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(99, 16);
            this.label42.TabIndex = 82;
            this.label42.Text = "Observaciones";
            // 
            // frmConveniosPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConveniosPROT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convenios de Reparación de Daños";
            this.Shown += new System.EventHandler(this.frmConveniosPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConveniosPROT_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpResponsable.ResumeLayout(false);
            this.tpResponsable.PerformLayout();
            this.tpAfectado.ResumeLayout(false);
            this.tpAfectado.PerformLayout();
            this.tpConvenioSoloVehiculos.ResumeLayout(false);
            this.tpConvenioSoloVehiculos.PerformLayout();
            this.tpConvenioPropiedades.ResumeLayout(false);
            this.tpConvenioPropiedades.PerformLayout();
            this.tpObservaciones.ResumeLayout(false);
            this.tpObservaciones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radPropiedad;
        private System.Windows.Forms.RadioButton radVehiculos;
        private System.Windows.Forms.CheckBox chFormatos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMarcaResponsable;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEntreCalles;
        private System.Windows.Forms.TextBox txtCalleAccidente;
        private System.Windows.Forms.TextBox txtPlacasResponsable;
        private System.Windows.Forms.TextBox txtColorResponsable;
        private System.Windows.Forms.TextBox txtModeloResponsable;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtLicenciaResponsable;
        private System.Windows.Forms.TextBox txtConductorResponsable;
        private System.Windows.Forms.TextBox txtPropietarioResponsable;
        private System.Windows.Forms.TextBox txtSerieResponsable;
        private System.Windows.Forms.TextBox txtPlazoVehiculos;
        private System.Windows.Forms.TextBox txtpropietarioTaller;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtColoniaTaller;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtCalleTaller;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNombreTaller;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtComprometidoVehiculos;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtDomicilioResponsable;
        private System.Windows.Forms.TextBox txtDomicilioAfectado;
        private System.Windows.Forms.TextBox txtLicenciaAfectado;
        private System.Windows.Forms.TextBox txtConductorAfectado;
        private System.Windows.Forms.TextBox txtPropietarioAfectado;
        private System.Windows.Forms.TextBox txtSerieAfectado;
        private System.Windows.Forms.TextBox txtPlacasAfectado;
        private System.Windows.Forms.TextBox txtColorAfectado;
        private System.Windows.Forms.TextBox txtModeloAfectado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtMarcaAfectado;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtColoniaAccidente;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.RichTextBox rtxtReparacion;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtDomicilioAfectadoPropiedad;
        private System.Windows.Forms.TextBox txtNumeroIdentificacion;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.TextBox txtPropietarioAfectadoPropiedad;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtTipoPropiedad;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtPlazoPropiedad;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtComprometidoPropiedad;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ToolStripMenuItem toolLimpiar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpResponsable;
        private System.Windows.Forms.TabPage tpAfectado;
        private System.Windows.Forms.TabPage tpConvenioSoloVehiculos;
        private System.Windows.Forms.TabPage tpObservaciones;
        private System.Windows.Forms.TextBox txtTipoResponsable;
        private System.Windows.Forms.TextBox txtNoEcoResponsable;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtTipoAfectado;
        private System.Windows.Forms.TextBox txtNoEcoAfectado;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tpConvenioPropiedades;
        private System.Windows.Forms.RichTextBox rtxtDanosPreexistentes;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.RichTextBox rtxtDanosaReparar;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.RichTextBox rtxtObservaciones;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ToolStripMenuItem toolEnviarCorreo;
        private System.Windows.Forms.TextBox txtTelefonoResponsable;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtTelefonoAfectado;
        private System.Windows.Forms.Label label46;
    }
}
