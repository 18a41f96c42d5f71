namespace Versatil
{
    partial class frmEditarFarmaciaInyeccion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarFarmaciaInyeccion));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbRadHipertensionControlNo = new System.Windows.Forms.PictureBox();
            this.txtCantidadDormir = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.pbRadHipertensionControlSi = new System.Windows.Forms.PictureBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.txtCantidadEeuu = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.pbSintGastritis = new System.Windows.Forms.PictureBox();
            this.pbRadHipertensionNo = new System.Windows.Forms.PictureBox();
            this.txtCantidadLlevarAparte = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.pbSintCiatica = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtCantidadLlevarLista = new System.Windows.Forms.TextBox();
            this.pbRadHipertensionSi = new System.Windows.Forms.PictureBox();
            this.pbSintDiarrea = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.pbSintVomito = new System.Windows.Forms.PictureBox();
            this.txtCantidadSoloAplicacion = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.pbSintOtro = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pbRadDiabetesControlNo = new System.Windows.Forms.PictureBox();
            this.pbSintDolorCabeza = new System.Windows.Forms.PictureBox();
            this.pbRadAlergiasSi = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.pbSintAlergia = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.pbSintInflamacion = new System.Windows.Forms.PictureBox();
            this.pbRadDiabetesControlSi = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pbRadAlergiasNo = new System.Windows.Forms.PictureBox();
            this.pbSintNauseas = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pbSintDolorOido = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pbRadDiabetesSi = new System.Windows.Forms.PictureBox();
            this.pbSintDolorMuscular = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pbSintTemperatura = new System.Windows.Forms.PictureBox();
            this.pbRadDiabetesNo = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pbSintCongestion = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pbSintFlemas = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtCantidadAqui = new System.Windows.Forms.TextBox();
            this.pbSintTos = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.pbRadPrioNormal = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pbRadPrioUrgente = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDeQueComentarios = new System.Windows.Forms.TextBox();
            this.pbQueOtro = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbQueCovid = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pbQueDisminorrea = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbQueRotavirus = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pbQueInfeccionUrinaria = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pbQueInfeccionEstomacal = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pbQueDesintoxicacion = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pbQueColitis = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbQueMigrana = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbQueVitamina = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pbRadDesayunoNo = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbRadDesayunoSi = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEdad = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbRadTerceraEdad = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbRadAdulto = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbRadInfantil = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbRadMujer = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbRadHombre = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pbQueGripa = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panGuardar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionControlNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionControlSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintGastritis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintCiatica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDiarrea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintVomito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintOtro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesControlNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorCabeza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAlergiasSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintAlergia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintInflamacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesControlSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAlergiasNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintNauseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorOido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorMuscular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintCongestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintFlemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintTos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadPrioNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadPrioUrgente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueOtro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueCovid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueDisminorrea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueRotavirus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueInfeccionUrinaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueInfeccionEstomacal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueDesintoxicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueColitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueMigrana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueVitamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDesayunoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDesayunoSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadTerceraEdad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAdulto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadInfantil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMujer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueGripa)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panGuardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 629);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(948, 604);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pbRadHipertensionControlNo);
            this.panel1.Controls.Add(this.txtCantidadDormir);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Controls.Add(this.pbRadHipertensionControlSi);
            this.panel1.Controls.Add(this.label77);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.label68);
            this.panel1.Controls.Add(this.txtCantidadEeuu);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.pbSintGastritis);
            this.panel1.Controls.Add(this.pbRadHipertensionNo);
            this.panel1.Controls.Add(this.txtCantidadLlevarAparte);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.label63);
            this.panel1.Controls.Add(this.pbSintCiatica);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.txtCantidadLlevarLista);
            this.panel1.Controls.Add(this.pbRadHipertensionSi);
            this.panel1.Controls.Add(this.pbSintDiarrea);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.pbSintVomito);
            this.panel1.Controls.Add(this.txtCantidadSoloAplicacion);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label65);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.pbSintOtro);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.pbRadDiabetesControlNo);
            this.panel1.Controls.Add(this.pbSintDolorCabeza);
            this.panel1.Controls.Add(this.pbRadAlergiasSi);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.pbSintAlergia);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.pbSintInflamacion);
            this.panel1.Controls.Add(this.pbRadDiabetesControlSi);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.pbRadAlergiasNo);
            this.panel1.Controls.Add(this.pbSintNauseas);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.pbSintDolorOido);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.pbRadDiabetesSi);
            this.panel1.Controls.Add(this.pbSintDolorMuscular);
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label56);
            this.panel1.Controls.Add(this.pbSintTemperatura);
            this.panel1.Controls.Add(this.pbRadDiabetesNo);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.pbSintCongestion);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.pbSintFlemas);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.txtCantidadAqui);
            this.panel1.Controls.Add(this.pbSintTos);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.pbRadPrioNormal);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.pbRadPrioUrgente);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtDeQueComentarios);
            this.panel1.Controls.Add(this.pbQueOtro);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.pbQueCovid);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.pbQueDisminorrea);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.pbQueRotavirus);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.pbQueInfeccionUrinaria);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.pbQueInfeccionEstomacal);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.pbQueDesintoxicacion);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.pbQueColitis);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.pbQueMigrana);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.pbQueVitamina);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.pbRadDesayunoNo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pbRadDesayunoSi);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtEdad);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pbRadTerceraEdad);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pbRadAdulto);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pbRadInfantil);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pbRadMujer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pbRadHombre);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtNombre);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.pbQueGripa);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 700);
            this.panel1.TabIndex = 0;
            // 
            // pbRadHipertensionControlNo
            // 
            this.pbRadHipertensionControlNo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRadHipertensionControlNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadHipertensionControlNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadHipertensionControlNo.ErrorImage = null;
            this.pbRadHipertensionControlNo.InitialImage = null;
            this.pbRadHipertensionControlNo.Location = new System.Drawing.Point(670, 551);
            this.pbRadHipertensionControlNo.Name = "pbRadHipertensionControlNo";
            this.pbRadHipertensionControlNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadHipertensionControlNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadHipertensionControlNo.TabIndex = 1142;
            this.pbRadHipertensionControlNo.TabStop = false;
            this.pbRadHipertensionControlNo.Click += new System.EventHandler(this.pbRadHipertensionControlNo_Click);
            // 
            // txtCantidadDormir
            // 
            this.txtCantidadDormir.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadDormir.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadDormir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadDormir.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadDormir.Location = new System.Drawing.Point(763, 293);
            this.txtCantidadDormir.Name = "txtCantidadDormir";
            this.txtCantidadDormir.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadDormir.TabIndex = 1169;
            this.txtCantidadDormir.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(708, 561);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(24, 13);
            this.label60.TabIndex = 1143;
            this.label60.Text = "NO";
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(406, 66);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(77, 17);
            this.label69.TabIndex = 1149;
            this.label69.Text = "PRIORIDAD";
            // 
            // pbRadHipertensionControlSi
            // 
            this.pbRadHipertensionControlSi.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRadHipertensionControlSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadHipertensionControlSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadHipertensionControlSi.ErrorImage = null;
            this.pbRadHipertensionControlSi.InitialImage = null;
            this.pbRadHipertensionControlSi.Location = new System.Drawing.Point(610, 551);
            this.pbRadHipertensionControlSi.Name = "pbRadHipertensionControlSi";
            this.pbRadHipertensionControlSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadHipertensionControlSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadHipertensionControlSi.TabIndex = 1140;
            this.pbRadHipertensionControlSi.TabStop = false;
            this.pbRadHipertensionControlSi.Click += new System.EventHandler(this.pbRadHipertensionControlSi_Click);
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(763, 277);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(51, 13);
            this.label77.TabIndex = 1170;
            this.label77.Text = "DORMIR";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(648, 561);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(16, 13);
            this.label61.TabIndex = 1141;
            this.label61.Text = "SI";
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(263, 66);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(76, 17);
            this.label68.TabIndex = 1148;
            this.label68.Text = "DESAYUNO";
            // 
            // txtCantidadEeuu
            // 
            this.txtCantidadEeuu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadEeuu.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadEeuu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadEeuu.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadEeuu.Location = new System.Drawing.Point(763, 245);
            this.txtCantidadEeuu.Name = "txtCantidadEeuu";
            this.txtCantidadEeuu.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadEeuu.TabIndex = 1167;
            this.txtCantidadEeuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(65, 125);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 17);
            this.label67.TabIndex = 1147;
            this.label67.Text = "PERSONA";
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(610, 533);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(80, 13);
            this.label62.TabIndex = 1139;
            this.label62.Text = "CONTROLADA";
            // 
            // label76
            // 
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(763, 229);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(35, 13);
            this.label76.TabIndex = 1168;
            this.label76.Text = "EEUU";
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(68, 66);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(59, 17);
            this.label66.TabIndex = 1146;
            this.label66.Text = "GENERO";
            // 
            // pbSintGastritis
            // 
            this.pbSintGastritis.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintGastritis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintGastritis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintGastritis.ErrorImage = null;
            this.pbSintGastritis.InitialImage = null;
            this.pbSintGastritis.Location = new System.Drawing.Point(670, 444);
            this.pbSintGastritis.Name = "pbSintGastritis";
            this.pbSintGastritis.Size = new System.Drawing.Size(32, 32);
            this.pbSintGastritis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintGastritis.TabIndex = 1106;
            this.pbSintGastritis.TabStop = false;
            this.pbSintGastritis.Click += new System.EventHandler(this.pbSintGastritis_Click);
            // 
            // pbRadHipertensionNo
            // 
            this.pbRadHipertensionNo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadHipertensionNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadHipertensionNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadHipertensionNo.ErrorImage = null;
            this.pbRadHipertensionNo.InitialImage = null;
            this.pbRadHipertensionNo.Location = new System.Drawing.Point(542, 551);
            this.pbRadHipertensionNo.Name = "pbRadHipertensionNo";
            this.pbRadHipertensionNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadHipertensionNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadHipertensionNo.TabIndex = 1137;
            this.pbRadHipertensionNo.TabStop = false;
            this.pbRadHipertensionNo.Click += new System.EventHandler(this.pbRadHipertensionNo_Click);
            // 
            // txtCantidadLlevarAparte
            // 
            this.txtCantidadLlevarAparte.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadLlevarAparte.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadLlevarAparte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadLlevarAparte.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadLlevarAparte.Location = new System.Drawing.Point(763, 197);
            this.txtCantidadLlevarAparte.Name = "txtCantidadLlevarAparte";
            this.txtCantidadLlevarAparte.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadLlevarAparte.TabIndex = 1165;
            this.txtCantidadLlevarAparte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(708, 454);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 13);
            this.label43.TabIndex = 1107;
            this.label43.Text = "GASTRITIS";
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(763, 181);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(84, 13);
            this.label50.TabIndex = 1166;
            this.label50.Text = "LLEVAR APARTE";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(580, 561);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(24, 13);
            this.label63.TabIndex = 1138;
            this.label63.Text = "NO";
            // 
            // pbSintCiatica
            // 
            this.pbSintCiatica.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintCiatica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintCiatica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintCiatica.ErrorImage = null;
            this.pbSintCiatica.InitialImage = null;
            this.pbSintCiatica.Location = new System.Drawing.Point(670, 406);
            this.pbSintCiatica.Name = "pbSintCiatica";
            this.pbSintCiatica.Size = new System.Drawing.Size(32, 32);
            this.pbSintCiatica.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintCiatica.TabIndex = 1104;
            this.pbSintCiatica.TabStop = false;
            this.pbSintCiatica.Click += new System.EventHandler(this.pbSintCiatica_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(708, 416);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 1105;
            this.label42.Text = "CIATICA";
            // 
            // txtCantidadLlevarLista
            // 
            this.txtCantidadLlevarLista.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadLlevarLista.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadLlevarLista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadLlevarLista.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadLlevarLista.Location = new System.Drawing.Point(763, 149);
            this.txtCantidadLlevarLista.Name = "txtCantidadLlevarLista";
            this.txtCantidadLlevarLista.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadLlevarLista.TabIndex = 1163;
            this.txtCantidadLlevarLista.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbRadHipertensionSi
            // 
            this.pbRadHipertensionSi.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadHipertensionSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadHipertensionSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadHipertensionSi.ErrorImage = null;
            this.pbRadHipertensionSi.InitialImage = null;
            this.pbRadHipertensionSi.Location = new System.Drawing.Point(482, 551);
            this.pbRadHipertensionSi.Name = "pbRadHipertensionSi";
            this.pbRadHipertensionSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadHipertensionSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadHipertensionSi.TabIndex = 1135;
            this.pbRadHipertensionSi.TabStop = false;
            this.pbRadHipertensionSi.Click += new System.EventHandler(this.pbRadHipertensionSi_Click);
            // 
            // pbSintDiarrea
            // 
            this.pbSintDiarrea.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintDiarrea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintDiarrea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintDiarrea.ErrorImage = null;
            this.pbSintDiarrea.InitialImage = null;
            this.pbSintDiarrea.Location = new System.Drawing.Point(568, 482);
            this.pbSintDiarrea.Name = "pbSintDiarrea";
            this.pbSintDiarrea.Size = new System.Drawing.Size(32, 32);
            this.pbSintDiarrea.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintDiarrea.TabIndex = 1102;
            this.pbSintDiarrea.TabStop = false;
            this.pbSintDiarrea.Click += new System.EventHandler(this.pbSintDiarrea_Click);
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(763, 133);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(72, 13);
            this.label49.TabIndex = 1164;
            this.label49.Text = "LLEVAR LISTA";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(606, 492);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 13);
            this.label41.TabIndex = 1103;
            this.label41.Text = "DIARREA";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(520, 561);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(16, 13);
            this.label64.TabIndex = 1136;
            this.label64.Text = "SI";
            // 
            // pbSintVomito
            // 
            this.pbSintVomito.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintVomito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintVomito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintVomito.ErrorImage = null;
            this.pbSintVomito.InitialImage = null;
            this.pbSintVomito.Location = new System.Drawing.Point(568, 444);
            this.pbSintVomito.Name = "pbSintVomito";
            this.pbSintVomito.Size = new System.Drawing.Size(32, 32);
            this.pbSintVomito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintVomito.TabIndex = 1100;
            this.pbSintVomito.TabStop = false;
            this.pbSintVomito.Click += new System.EventHandler(this.pbSintVomito_Click);
            // 
            // txtCantidadSoloAplicacion
            // 
            this.txtCantidadSoloAplicacion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadSoloAplicacion.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadSoloAplicacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadSoloAplicacion.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadSoloAplicacion.Location = new System.Drawing.Point(763, 53);
            this.txtCantidadSoloAplicacion.Name = "txtCantidadSoloAplicacion";
            this.txtCantidadSoloAplicacion.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadSoloAplicacion.TabIndex = 1161;
            this.txtCantidadSoloAplicacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(763, 37);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 13);
            this.label48.TabIndex = 1162;
            this.label48.Text = "SOLO APLICACION";
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(482, 529);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(100, 17);
            this.label65.TabIndex = 1134;
            this.label65.Text = "HIPERTENSION";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(606, 454);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 13);
            this.label40.TabIndex = 1101;
            this.label40.Text = "VOMITO";
            // 
            // pbSintOtro
            // 
            this.pbSintOtro.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintOtro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintOtro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintOtro.ErrorImage = null;
            this.pbSintOtro.InitialImage = null;
            this.pbSintOtro.Location = new System.Drawing.Point(670, 482);
            this.pbSintOtro.Name = "pbSintOtro";
            this.pbSintOtro.Size = new System.Drawing.Size(32, 32);
            this.pbSintOtro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintOtro.TabIndex = 1098;
            this.pbSintOtro.TabStop = false;
            this.pbSintOtro.Click += new System.EventHandler(this.pbSintOtro_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(708, 492);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 1099;
            this.label27.Text = "OTRO";
            // 
            // pbRadDiabetesControlNo
            // 
            this.pbRadDiabetesControlNo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRadDiabetesControlNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDiabetesControlNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDiabetesControlNo.ErrorImage = null;
            this.pbRadDiabetesControlNo.InitialImage = null;
            this.pbRadDiabetesControlNo.Location = new System.Drawing.Point(399, 550);
            this.pbRadDiabetesControlNo.Name = "pbRadDiabetesControlNo";
            this.pbRadDiabetesControlNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadDiabetesControlNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDiabetesControlNo.TabIndex = 1130;
            this.pbRadDiabetesControlNo.TabStop = false;
            this.pbRadDiabetesControlNo.Click += new System.EventHandler(this.pbRadDiabetesControlNo_Click);
            // 
            // pbSintDolorCabeza
            // 
            this.pbSintDolorCabeza.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintDolorCabeza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintDolorCabeza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintDolorCabeza.ErrorImage = null;
            this.pbSintDolorCabeza.InitialImage = null;
            this.pbSintDolorCabeza.Location = new System.Drawing.Point(365, 444);
            this.pbSintDolorCabeza.Name = "pbSintDolorCabeza";
            this.pbSintDolorCabeza.Size = new System.Drawing.Size(32, 32);
            this.pbSintDolorCabeza.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintDolorCabeza.TabIndex = 1096;
            this.pbSintDolorCabeza.TabStop = false;
            this.pbSintDolorCabeza.Click += new System.EventHandler(this.pbSintDolorCabeza_Click);
            // 
            // pbRadAlergiasSi
            // 
            this.pbRadAlergiasSi.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadAlergiasSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadAlergiasSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadAlergiasSi.ErrorImage = null;
            this.pbRadAlergiasSi.InitialImage = null;
            this.pbRadAlergiasSi.Location = new System.Drawing.Point(68, 551);
            this.pbRadAlergiasSi.Name = "pbRadAlergiasSi";
            this.pbRadAlergiasSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadAlergiasSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadAlergiasSi.TabIndex = 1111;
            this.pbRadAlergiasSi.TabStop = false;
            this.pbRadAlergiasSi.Click += new System.EventHandler(this.pbRadAlergiasSi_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(403, 454);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 13);
            this.label28.TabIndex = 1097;
            this.label28.Text = "DOLOR DE CABEZA";
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(68, 531);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(67, 17);
            this.label45.TabIndex = 1110;
            this.label45.Text = "ALERGIAS";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(437, 560);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(24, 13);
            this.label53.TabIndex = 1131;
            this.label53.Text = "NO";
            // 
            // pbSintAlergia
            // 
            this.pbSintAlergia.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintAlergia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintAlergia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintAlergia.ErrorImage = null;
            this.pbSintAlergia.InitialImage = null;
            this.pbSintAlergia.Location = new System.Drawing.Point(189, 482);
            this.pbSintAlergia.Name = "pbSintAlergia";
            this.pbSintAlergia.Size = new System.Drawing.Size(32, 32);
            this.pbSintAlergia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintAlergia.TabIndex = 1094;
            this.pbSintAlergia.TabStop = false;
            this.pbSintAlergia.Click += new System.EventHandler(this.pbSintAlergia_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(106, 561);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(16, 13);
            this.label47.TabIndex = 1112;
            this.label47.Text = "SI";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(227, 492);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(132, 13);
            this.label29.TabIndex = 1095;
            this.label29.Text = "ALERGIA / ESTORNUDOS";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(166, 561);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(24, 13);
            this.label46.TabIndex = 1114;
            this.label46.Text = "NO";
            // 
            // pbSintInflamacion
            // 
            this.pbSintInflamacion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintInflamacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintInflamacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintInflamacion.ErrorImage = null;
            this.pbSintInflamacion.InitialImage = null;
            this.pbSintInflamacion.Location = new System.Drawing.Point(189, 444);
            this.pbSintInflamacion.Name = "pbSintInflamacion";
            this.pbSintInflamacion.Size = new System.Drawing.Size(32, 32);
            this.pbSintInflamacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintInflamacion.TabIndex = 1092;
            this.pbSintInflamacion.TabStop = false;
            this.pbSintInflamacion.Click += new System.EventHandler(this.pbSintInflamacion_Click);
            // 
            // pbRadDiabetesControlSi
            // 
            this.pbRadDiabetesControlSi.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRadDiabetesControlSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDiabetesControlSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDiabetesControlSi.ErrorImage = null;
            this.pbRadDiabetesControlSi.InitialImage = null;
            this.pbRadDiabetesControlSi.Location = new System.Drawing.Point(339, 550);
            this.pbRadDiabetesControlSi.Name = "pbRadDiabetesControlSi";
            this.pbRadDiabetesControlSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadDiabetesControlSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDiabetesControlSi.TabIndex = 1128;
            this.pbRadDiabetesControlSi.TabStop = false;
            this.pbRadDiabetesControlSi.Click += new System.EventHandler(this.pbRadDiabetesControlSi_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(227, 454);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 13);
            this.label30.TabIndex = 1093;
            this.label30.Text = "INFLAMACION";
            // 
            // pbRadAlergiasNo
            // 
            this.pbRadAlergiasNo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadAlergiasNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadAlergiasNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadAlergiasNo.ErrorImage = null;
            this.pbRadAlergiasNo.InitialImage = null;
            this.pbRadAlergiasNo.Location = new System.Drawing.Point(128, 551);
            this.pbRadAlergiasNo.Name = "pbRadAlergiasNo";
            this.pbRadAlergiasNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadAlergiasNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadAlergiasNo.TabIndex = 1113;
            this.pbRadAlergiasNo.TabStop = false;
            this.pbRadAlergiasNo.Click += new System.EventHandler(this.pbRadAlergiasNo_Click);
            // 
            // pbSintNauseas
            // 
            this.pbSintNauseas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintNauseas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintNauseas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintNauseas.ErrorImage = null;
            this.pbSintNauseas.InitialImage = null;
            this.pbSintNauseas.Location = new System.Drawing.Point(568, 406);
            this.pbSintNauseas.Name = "pbSintNauseas";
            this.pbSintNauseas.Size = new System.Drawing.Size(32, 32);
            this.pbSintNauseas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintNauseas.TabIndex = 1090;
            this.pbSintNauseas.TabStop = false;
            this.pbSintNauseas.Click += new System.EventHandler(this.pbSintNauseas_Click);
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(211, 531);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(66, 17);
            this.label58.TabIndex = 1122;
            this.label58.Text = "DIABETES";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(606, 416);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 13);
            this.label31.TabIndex = 1091;
            this.label31.Text = "NAUSEAS";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(377, 560);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(16, 13);
            this.label54.TabIndex = 1129;
            this.label54.Text = "SI";
            // 
            // pbSintDolorOido
            // 
            this.pbSintDolorOido.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintDolorOido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintDolorOido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintDolorOido.ErrorImage = null;
            this.pbSintDolorOido.InitialImage = null;
            this.pbSintDolorOido.Location = new System.Drawing.Point(365, 482);
            this.pbSintDolorOido.Name = "pbSintDolorOido";
            this.pbSintDolorOido.Size = new System.Drawing.Size(32, 32);
            this.pbSintDolorOido.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintDolorOido.TabIndex = 1088;
            this.pbSintDolorOido.TabStop = false;
            this.pbSintDolorOido.Click += new System.EventHandler(this.pbSintDolorOido_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(249, 561);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(16, 13);
            this.label57.TabIndex = 1124;
            this.label57.Text = "SI";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(403, 492);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 13);
            this.label32.TabIndex = 1089;
            this.label32.Text = "DOLOR DE OIDO";
            // 
            // pbRadDiabetesSi
            // 
            this.pbRadDiabetesSi.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadDiabetesSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDiabetesSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDiabetesSi.ErrorImage = null;
            this.pbRadDiabetesSi.InitialImage = null;
            this.pbRadDiabetesSi.Location = new System.Drawing.Point(211, 551);
            this.pbRadDiabetesSi.Name = "pbRadDiabetesSi";
            this.pbRadDiabetesSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadDiabetesSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDiabetesSi.TabIndex = 1123;
            this.pbRadDiabetesSi.TabStop = false;
            this.pbRadDiabetesSi.Click += new System.EventHandler(this.pbRadDiabetesSi_Click);
            // 
            // pbSintDolorMuscular
            // 
            this.pbSintDolorMuscular.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintDolorMuscular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintDolorMuscular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintDolorMuscular.ErrorImage = null;
            this.pbSintDolorMuscular.InitialImage = null;
            this.pbSintDolorMuscular.Location = new System.Drawing.Point(365, 406);
            this.pbSintDolorMuscular.Name = "pbSintDolorMuscular";
            this.pbSintDolorMuscular.Size = new System.Drawing.Size(32, 32);
            this.pbSintDolorMuscular.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintDolorMuscular.TabIndex = 1086;
            this.pbSintDolorMuscular.TabStop = false;
            this.pbSintDolorMuscular.Click += new System.EventHandler(this.pbSintDolorMuscular_Click);
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(339, 532);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 13);
            this.label55.TabIndex = 1127;
            this.label55.Text = "CONTROLADA";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(403, 416);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(106, 13);
            this.label33.TabIndex = 1087;
            this.label33.Text = "DOLOR MUSCULAR";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(309, 560);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 13);
            this.label56.TabIndex = 1126;
            this.label56.Text = "NO";
            // 
            // pbSintTemperatura
            // 
            this.pbSintTemperatura.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintTemperatura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintTemperatura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintTemperatura.ErrorImage = null;
            this.pbSintTemperatura.InitialImage = null;
            this.pbSintTemperatura.Location = new System.Drawing.Point(189, 406);
            this.pbSintTemperatura.Name = "pbSintTemperatura";
            this.pbSintTemperatura.Size = new System.Drawing.Size(32, 32);
            this.pbSintTemperatura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintTemperatura.TabIndex = 1084;
            this.pbSintTemperatura.TabStop = false;
            this.pbSintTemperatura.Click += new System.EventHandler(this.pbSintTemperatura_Click);
            // 
            // pbRadDiabetesNo
            // 
            this.pbRadDiabetesNo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadDiabetesNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDiabetesNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDiabetesNo.ErrorImage = null;
            this.pbRadDiabetesNo.InitialImage = null;
            this.pbRadDiabetesNo.Location = new System.Drawing.Point(271, 551);
            this.pbRadDiabetesNo.Name = "pbRadDiabetesNo";
            this.pbRadDiabetesNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadDiabetesNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDiabetesNo.TabIndex = 1125;
            this.pbRadDiabetesNo.TabStop = false;
            this.pbRadDiabetesNo.Click += new System.EventHandler(this.pbRadDiabetesNo_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(227, 416);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(82, 13);
            this.label34.TabIndex = 1085;
            this.label34.Text = "TEMPERATURA";
            // 
            // pbSintCongestion
            // 
            this.pbSintCongestion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintCongestion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintCongestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintCongestion.ErrorImage = null;
            this.pbSintCongestion.InitialImage = null;
            this.pbSintCongestion.Location = new System.Drawing.Point(68, 482);
            this.pbSintCongestion.Name = "pbSintCongestion";
            this.pbSintCongestion.Size = new System.Drawing.Size(32, 32);
            this.pbSintCongestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintCongestion.TabIndex = 1082;
            this.pbSintCongestion.TabStop = false;
            this.pbSintCongestion.Click += new System.EventHandler(this.pbSintCongestion_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(106, 492);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 13);
            this.label35.TabIndex = 1083;
            this.label35.Text = "CONGESTION";
            // 
            // pbSintFlemas
            // 
            this.pbSintFlemas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintFlemas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintFlemas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintFlemas.ErrorImage = null;
            this.pbSintFlemas.InitialImage = null;
            this.pbSintFlemas.Location = new System.Drawing.Point(68, 444);
            this.pbSintFlemas.Name = "pbSintFlemas";
            this.pbSintFlemas.Size = new System.Drawing.Size(32, 32);
            this.pbSintFlemas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintFlemas.TabIndex = 1080;
            this.pbSintFlemas.TabStop = false;
            this.pbSintFlemas.Click += new System.EventHandler(this.pbSintFlemas_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(106, 454);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 13);
            this.label36.TabIndex = 1081;
            this.label36.Text = "FLEMAS";
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(68, 384);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 17);
            this.label38.TabIndex = 1079;
            this.label38.Text = "SINTOMAS";
            // 
            // txtCantidadAqui
            // 
            this.txtCantidadAqui.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCantidadAqui.BackColor = System.Drawing.SystemColors.Window;
            this.txtCantidadAqui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadAqui.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadAqui.Location = new System.Drawing.Point(763, 101);
            this.txtCantidadAqui.Name = "txtCantidadAqui";
            this.txtCantidadAqui.Size = new System.Drawing.Size(100, 29);
            this.txtCantidadAqui.TabIndex = 117;
            this.txtCantidadAqui.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbSintTos
            // 
            this.pbSintTos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSintTos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSintTos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSintTos.ErrorImage = null;
            this.pbSintTos.InitialImage = null;
            this.pbSintTos.Location = new System.Drawing.Point(68, 406);
            this.pbSintTos.Name = "pbSintTos";
            this.pbSintTos.Size = new System.Drawing.Size(32, 32);
            this.pbSintTos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSintTos.TabIndex = 1077;
            this.pbSintTos.TabStop = false;
            this.pbSintTos.Click += new System.EventHandler(this.pbSintTos_Click);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(763, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 118;
            this.label14.Text = "AQUI";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(106, 416);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(27, 13);
            this.label39.TabIndex = 1078;
            this.label39.Text = "TOS";
            // 
            // pbRadPrioNormal
            // 
            this.pbRadPrioNormal.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadPrioNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadPrioNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadPrioNormal.ErrorImage = null;
            this.pbRadPrioNormal.InitialImage = null;
            this.pbRadPrioNormal.Location = new System.Drawing.Point(509, 86);
            this.pbRadPrioNormal.Name = "pbRadPrioNormal";
            this.pbRadPrioNormal.Size = new System.Drawing.Size(32, 32);
            this.pbRadPrioNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadPrioNormal.TabIndex = 1073;
            this.pbRadPrioNormal.TabStop = false;
            this.pbRadPrioNormal.Click += new System.EventHandler(this.pbRadPrioNormal_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(547, 96);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 1074;
            this.label25.Text = "NORMAL";
            // 
            // pbRadPrioUrgente
            // 
            this.pbRadPrioUrgente.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadPrioUrgente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadPrioUrgente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadPrioUrgente.ErrorImage = null;
            this.pbRadPrioUrgente.InitialImage = null;
            this.pbRadPrioUrgente.Location = new System.Drawing.Point(409, 86);
            this.pbRadPrioUrgente.Name = "pbRadPrioUrgente";
            this.pbRadPrioUrgente.Size = new System.Drawing.Size(32, 32);
            this.pbRadPrioUrgente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadPrioUrgente.TabIndex = 1071;
            this.pbRadPrioUrgente.TabStop = false;
            this.pbRadPrioUrgente.Click += new System.EventHandler(this.pbRadPrioUrgente_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(447, 96);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 1072;
            this.label26.Text = "URGENTE";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(68, 328);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(99, 17);
            this.label22.TabIndex = 1070;
            this.label22.Text = "COMENTARIOS";
            // 
            // txtDeQueComentarios
            // 
            this.txtDeQueComentarios.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDeQueComentarios.BackColor = System.Drawing.SystemColors.Window;
            this.txtDeQueComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeQueComentarios.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeQueComentarios.Location = new System.Drawing.Point(68, 348);
            this.txtDeQueComentarios.Name = "txtDeQueComentarios";
            this.txtDeQueComentarios.Size = new System.Drawing.Size(795, 29);
            this.txtDeQueComentarios.TabIndex = 1069;
            // 
            // pbQueOtro
            // 
            this.pbQueOtro.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueOtro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueOtro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueOtro.ErrorImage = null;
            this.pbQueOtro.InitialImage = null;
            this.pbQueOtro.Location = new System.Drawing.Point(568, 249);
            this.pbQueOtro.Name = "pbQueOtro";
            this.pbQueOtro.Size = new System.Drawing.Size(32, 32);
            this.pbQueOtro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueOtro.TabIndex = 1067;
            this.pbQueOtro.TabStop = false;
            this.pbQueOtro.Click += new System.EventHandler(this.pbQueOtro_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(606, 259);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1068;
            this.label21.Text = "OTRO";
            // 
            // pbQueCovid
            // 
            this.pbQueCovid.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueCovid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueCovid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueCovid.ErrorImage = null;
            this.pbQueCovid.InitialImage = null;
            this.pbQueCovid.Location = new System.Drawing.Point(365, 249);
            this.pbQueCovid.Name = "pbQueCovid";
            this.pbQueCovid.Size = new System.Drawing.Size(32, 32);
            this.pbQueCovid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueCovid.TabIndex = 1065;
            this.pbQueCovid.TabStop = false;
            this.pbQueCovid.Click += new System.EventHandler(this.pbQueCovid_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(403, 259);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 1066;
            this.label16.Text = "COVID";
            // 
            // pbQueDisminorrea
            // 
            this.pbQueDisminorrea.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueDisminorrea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueDisminorrea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueDisminorrea.ErrorImage = null;
            this.pbQueDisminorrea.InitialImage = null;
            this.pbQueDisminorrea.Location = new System.Drawing.Point(189, 287);
            this.pbQueDisminorrea.Name = "pbQueDisminorrea";
            this.pbQueDisminorrea.Size = new System.Drawing.Size(32, 32);
            this.pbQueDisminorrea.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueDisminorrea.TabIndex = 1063;
            this.pbQueDisminorrea.TabStop = false;
            this.pbQueDisminorrea.Click += new System.EventHandler(this.pbQueDisminorrea_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(227, 297);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 13);
            this.label17.TabIndex = 1064;
            this.label17.Text = "DISMINORREA";
            // 
            // pbQueRotavirus
            // 
            this.pbQueRotavirus.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueRotavirus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueRotavirus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueRotavirus.ErrorImage = null;
            this.pbQueRotavirus.InitialImage = null;
            this.pbQueRotavirus.Location = new System.Drawing.Point(189, 249);
            this.pbQueRotavirus.Name = "pbQueRotavirus";
            this.pbQueRotavirus.Size = new System.Drawing.Size(32, 32);
            this.pbQueRotavirus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueRotavirus.TabIndex = 1061;
            this.pbQueRotavirus.TabStop = false;
            this.pbQueRotavirus.Click += new System.EventHandler(this.pbQueRotavirus_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(227, 259);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 1062;
            this.label18.Text = "ROTAVIRUS";
            // 
            // pbQueInfeccionUrinaria
            // 
            this.pbQueInfeccionUrinaria.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueInfeccionUrinaria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueInfeccionUrinaria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueInfeccionUrinaria.ErrorImage = null;
            this.pbQueInfeccionUrinaria.InitialImage = null;
            this.pbQueInfeccionUrinaria.Location = new System.Drawing.Point(568, 211);
            this.pbQueInfeccionUrinaria.Name = "pbQueInfeccionUrinaria";
            this.pbQueInfeccionUrinaria.Size = new System.Drawing.Size(32, 32);
            this.pbQueInfeccionUrinaria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueInfeccionUrinaria.TabIndex = 1059;
            this.pbQueInfeccionUrinaria.TabStop = false;
            this.pbQueInfeccionUrinaria.Click += new System.EventHandler(this.pbQueInfeccionUrinaria_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(606, 221);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(117, 13);
            this.label19.TabIndex = 1060;
            this.label19.Text = "INFECCION URINARIA";
            // 
            // pbQueInfeccionEstomacal
            // 
            this.pbQueInfeccionEstomacal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueInfeccionEstomacal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueInfeccionEstomacal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueInfeccionEstomacal.ErrorImage = null;
            this.pbQueInfeccionEstomacal.InitialImage = null;
            this.pbQueInfeccionEstomacal.Location = new System.Drawing.Point(365, 287);
            this.pbQueInfeccionEstomacal.Name = "pbQueInfeccionEstomacal";
            this.pbQueInfeccionEstomacal.Size = new System.Drawing.Size(32, 32);
            this.pbQueInfeccionEstomacal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueInfeccionEstomacal.TabIndex = 1057;
            this.pbQueInfeccionEstomacal.TabStop = false;
            this.pbQueInfeccionEstomacal.Click += new System.EventHandler(this.pbQueInfeccionEstomacal_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(403, 297);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(129, 13);
            this.label20.TabIndex = 1058;
            this.label20.Text = "INFECCION ESTOMACAL";
            // 
            // pbQueDesintoxicacion
            // 
            this.pbQueDesintoxicacion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueDesintoxicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueDesintoxicacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueDesintoxicacion.ErrorImage = null;
            this.pbQueDesintoxicacion.InitialImage = null;
            this.pbQueDesintoxicacion.Location = new System.Drawing.Point(365, 211);
            this.pbQueDesintoxicacion.Name = "pbQueDesintoxicacion";
            this.pbQueDesintoxicacion.Size = new System.Drawing.Size(32, 32);
            this.pbQueDesintoxicacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueDesintoxicacion.TabIndex = 1055;
            this.pbQueDesintoxicacion.TabStop = false;
            this.pbQueDesintoxicacion.Click += new System.EventHandler(this.pbQueDesintoxicacion_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(403, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 13);
            this.label15.TabIndex = 1056;
            this.label15.Text = "DESINTOXICACION";
            // 
            // pbQueColitis
            // 
            this.pbQueColitis.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueColitis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueColitis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueColitis.ErrorImage = null;
            this.pbQueColitis.InitialImage = null;
            this.pbQueColitis.Location = new System.Drawing.Point(189, 211);
            this.pbQueColitis.Name = "pbQueColitis";
            this.pbQueColitis.Size = new System.Drawing.Size(32, 32);
            this.pbQueColitis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueColitis.TabIndex = 1053;
            this.pbQueColitis.TabStop = false;
            this.pbQueColitis.Click += new System.EventHandler(this.pbQueColitis_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(227, 221);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 1054;
            this.label13.Text = "COLITIS";
            // 
            // pbQueMigrana
            // 
            this.pbQueMigrana.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueMigrana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueMigrana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueMigrana.ErrorImage = null;
            this.pbQueMigrana.InitialImage = null;
            this.pbQueMigrana.Location = new System.Drawing.Point(68, 287);
            this.pbQueMigrana.Name = "pbQueMigrana";
            this.pbQueMigrana.Size = new System.Drawing.Size(32, 32);
            this.pbQueMigrana.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueMigrana.TabIndex = 1051;
            this.pbQueMigrana.TabStop = false;
            this.pbQueMigrana.Click += new System.EventHandler(this.pbQueMigrana_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(106, 297);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 1052;
            this.label12.Text = "MIGRAÑA";
            // 
            // pbQueVitamina
            // 
            this.pbQueVitamina.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueVitamina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueVitamina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueVitamina.ErrorImage = null;
            this.pbQueVitamina.InitialImage = null;
            this.pbQueVitamina.Location = new System.Drawing.Point(68, 249);
            this.pbQueVitamina.Name = "pbQueVitamina";
            this.pbQueVitamina.Size = new System.Drawing.Size(32, 32);
            this.pbQueVitamina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueVitamina.TabIndex = 1049;
            this.pbQueVitamina.TabStop = false;
            this.pbQueVitamina.Click += new System.EventHandler(this.pbQueVitamina_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(106, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 1050;
            this.label11.Text = "VITAMINA";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(68, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 17);
            this.label10.TabIndex = 1048;
            this.label10.Text = "DE QUE ES ?";
            // 
            // pbRadDesayunoNo
            // 
            this.pbRadDesayunoNo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadDesayunoNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDesayunoNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDesayunoNo.ErrorImage = null;
            this.pbRadDesayunoNo.InitialImage = null;
            this.pbRadDesayunoNo.Location = new System.Drawing.Point(326, 86);
            this.pbRadDesayunoNo.Name = "pbRadDesayunoNo";
            this.pbRadDesayunoNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadDesayunoNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDesayunoNo.TabIndex = 1044;
            this.pbRadDesayunoNo.TabStop = false;
            this.pbRadDesayunoNo.Click += new System.EventHandler(this.pbRadDesayunoNo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(364, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 1045;
            this.label7.Text = "NO";
            // 
            // pbRadDesayunoSi
            // 
            this.pbRadDesayunoSi.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadDesayunoSi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadDesayunoSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadDesayunoSi.ErrorImage = null;
            this.pbRadDesayunoSi.InitialImage = null;
            this.pbRadDesayunoSi.Location = new System.Drawing.Point(266, 86);
            this.pbRadDesayunoSi.Name = "pbRadDesayunoSi";
            this.pbRadDesayunoSi.Size = new System.Drawing.Size(32, 32);
            this.pbRadDesayunoSi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadDesayunoSi.TabIndex = 1042;
            this.pbRadDesayunoSi.TabStop = false;
            this.pbRadDesayunoSi.Click += new System.EventHandler(this.pbRadDesayunoSi_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(304, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 1043;
            this.label8.Text = "SI";
            // 
            // txtEdad
            // 
            this.txtEdad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtEdad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEdad.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEdad.Location = new System.Drawing.Point(568, 27);
            this.txtEdad.Name = "txtEdad";
            this.txtEdad.Size = new System.Drawing.Size(100, 33);
            this.txtEdad.TabIndex = 1040;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(568, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 17);
            this.label6.TabIndex = 1041;
            this.label6.Text = "EDAD";
            // 
            // pbRadTerceraEdad
            // 
            this.pbRadTerceraEdad.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadTerceraEdad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadTerceraEdad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadTerceraEdad.ErrorImage = null;
            this.pbRadTerceraEdad.InitialImage = null;
            this.pbRadTerceraEdad.Location = new System.Drawing.Point(256, 145);
            this.pbRadTerceraEdad.Name = "pbRadTerceraEdad";
            this.pbRadTerceraEdad.Size = new System.Drawing.Size(32, 32);
            this.pbRadTerceraEdad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadTerceraEdad.TabIndex = 1038;
            this.pbRadTerceraEdad.TabStop = false;
            this.pbRadTerceraEdad.Click += new System.EventHandler(this.pbRadTerceraEdad_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(294, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 1039;
            this.label5.Text = "TERCERA EDAD";
            // 
            // pbRadAdulto
            // 
            this.pbRadAdulto.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadAdulto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadAdulto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadAdulto.ErrorImage = null;
            this.pbRadAdulto.InitialImage = null;
            this.pbRadAdulto.Location = new System.Drawing.Point(164, 145);
            this.pbRadAdulto.Name = "pbRadAdulto";
            this.pbRadAdulto.Size = new System.Drawing.Size(32, 32);
            this.pbRadAdulto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadAdulto.TabIndex = 1036;
            this.pbRadAdulto.TabStop = false;
            this.pbRadAdulto.Click += new System.EventHandler(this.pbRadAdulto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(202, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 1037;
            this.label4.Text = "ADULTO";
            // 
            // pbRadInfantil
            // 
            this.pbRadInfantil.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadInfantil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadInfantil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadInfantil.ErrorImage = null;
            this.pbRadInfantil.InitialImage = null;
            this.pbRadInfantil.Location = new System.Drawing.Point(68, 145);
            this.pbRadInfantil.Name = "pbRadInfantil";
            this.pbRadInfantil.Size = new System.Drawing.Size(32, 32);
            this.pbRadInfantil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadInfantil.TabIndex = 1034;
            this.pbRadInfantil.TabStop = false;
            this.pbRadInfantil.Click += new System.EventHandler(this.pbRadInfantil_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(106, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 1035;
            this.label3.Text = "INFANTIL";
            // 
            // pbRadMujer
            // 
            this.pbRadMujer.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadMujer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadMujer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadMujer.ErrorImage = null;
            this.pbRadMujer.InitialImage = null;
            this.pbRadMujer.Location = new System.Drawing.Point(165, 86);
            this.pbRadMujer.Name = "pbRadMujer";
            this.pbRadMujer.Size = new System.Drawing.Size(32, 32);
            this.pbRadMujer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadMujer.TabIndex = 1032;
            this.pbRadMujer.TabStop = false;
            this.pbRadMujer.Click += new System.EventHandler(this.pbRadMujer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(203, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1033;
            this.label2.Text = "MUJER";
            // 
            // pbRadHombre
            // 
            this.pbRadHombre.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadHombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadHombre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadHombre.ErrorImage = null;
            this.pbRadHombre.InitialImage = null;
            this.pbRadHombre.Location = new System.Drawing.Point(68, 86);
            this.pbRadHombre.Name = "pbRadHombre";
            this.pbRadHombre.Size = new System.Drawing.Size(32, 32);
            this.pbRadHombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRadHombre.TabIndex = 1030;
            this.pbRadHombre.TabStop = false;
            this.pbRadHombre.Click += new System.EventHandler(this.pbRadHombre_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1031;
            this.label1.Text = "HOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new System.Drawing.Point(68, 27);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(494, 33);
            this.txtNombre.TabIndex = 1028;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(68, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 17);
            this.label23.TabIndex = 1029;
            this.label23.Text = "NOMBRE";
            // 
            // pbQueGripa
            // 
            this.pbQueGripa.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbQueGripa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbQueGripa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQueGripa.ErrorImage = null;
            this.pbQueGripa.InitialImage = null;
            this.pbQueGripa.Location = new System.Drawing.Point(68, 211);
            this.pbQueGripa.Name = "pbQueGripa";
            this.pbQueGripa.Size = new System.Drawing.Size(32, 32);
            this.pbQueGripa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQueGripa.TabIndex = 113;
            this.pbQueGripa.TabStop = false;
            this.pbQueGripa.Click += new System.EventHandler(this.pbQueGripa_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(106, 221);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 114;
            this.label37.Text = "GRIPA";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panGuardar
            // 
            this.panGuardar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGuardar.Controls.Add(this.pictureBox1);
            this.panGuardar.Controls.Add(this.btnGuardar);
            this.panGuardar.ForeColor = System.Drawing.Color.Gray;
            this.panGuardar.Location = new System.Drawing.Point(12, 12);
            this.panGuardar.Name = "panGuardar";
            this.panGuardar.Size = new System.Drawing.Size(130, 40);
            this.panGuardar.TabIndex = 342;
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
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(760, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 17);
            this.label9.TabIndex = 1171;
            this.label9.Text = "CANTIDADES";
            // 
            // frmEditarFarmaciaInyeccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 700);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panGuardar);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarFarmaciaInyeccion";
            this.Text = "EDITAR DIRECCIONES";
            this.Load += new System.EventHandler(this.frmEditarFarmaciaInyeccion_Load);
            this.Shown += new System.EventHandler(this.frmEditarFarmaciaInyeccion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarFarmaciaInyeccion_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionControlNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionControlSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintGastritis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintCiatica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHipertensionSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDiarrea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintVomito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintOtro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesControlNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorCabeza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAlergiasSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintAlergia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintInflamacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesControlSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAlergiasNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintNauseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorOido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintDolorMuscular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDiabetesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintCongestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintFlemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSintTos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadPrioNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadPrioUrgente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueOtro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueCovid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueDisminorrea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueRotavirus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueInfeccionUrinaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueInfeccionEstomacal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueDesintoxicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueColitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueMigrana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueVitamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDesayunoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadDesayunoSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadTerceraEdad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadAdulto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadInfantil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMujer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadHombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQueGripa)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panGuardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbQueGripa;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtCantidadAqui;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pbRadMujer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbRadHombre;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbRadTerceraEdad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbRadAdulto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbRadInfantil;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEdad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbRadDesayunoNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbRadDesayunoSi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbQueVitamina;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbQueOtro;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbQueCovid;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbQueDisminorrea;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbQueRotavirus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pbQueInfeccionUrinaria;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbQueInfeccionEstomacal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbQueDesintoxicacion;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbQueColitis;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbQueMigrana;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtDeQueComentarios;
        private System.Windows.Forms.PictureBox pbRadPrioNormal;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pbRadPrioUrgente;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pbSintOtro;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbSintDolorCabeza;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbSintAlergia;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbSintInflamacion;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pbSintNauseas;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbSintDolorOido;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbSintDolorMuscular;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbSintTemperatura;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbSintCongestion;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pbSintFlemas;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbSintTos;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pbSintGastritis;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox pbSintCiatica;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.PictureBox pbSintDiarrea;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.PictureBox pbSintVomito;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbRadAlergiasNo;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.PictureBox pbRadAlergiasSi;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbRadDiabetesControlNo;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.PictureBox pbRadDiabetesControlSi;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.PictureBox pbRadDiabetesNo;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.PictureBox pbRadDiabetesSi;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.PictureBox pbRadHipertensionControlNo;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.PictureBox pbRadHipertensionControlSi;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pbRadHipertensionNo;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.PictureBox pbRadHipertensionSi;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtCantidadSoloAplicacion;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtCantidadLlevarLista;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtCantidadLlevarAparte;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtCantidadEeuu;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtCantidadDormir;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label9;
    }
}
