namespace Versatil
{
    partial class frmInfoAdicionalContratoTEN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoAdicionalContratoTEN));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chTodosComponentes = new System.Windows.Forms.CheckBox();
            this.chTodosAccesorios = new System.Windows.Forms.CheckBox();
            this.chTodosInteriores = new System.Windows.Forms.CheckBox();
            this.chTodosExteriores = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ch38no = new System.Windows.Forms.CheckBox();
            this.ch37no = new System.Windows.Forms.CheckBox();
            this.ch36no = new System.Windows.Forms.CheckBox();
            this.ch35no = new System.Windows.Forms.CheckBox();
            this.ch34no = new System.Windows.Forms.CheckBox();
            this.ch33no = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ch32no = new System.Windows.Forms.CheckBox();
            this.ch31no = new System.Windows.Forms.CheckBox();
            this.ch30no = new System.Windows.Forms.CheckBox();
            this.ch29no = new System.Windows.Forms.CheckBox();
            this.ch28no = new System.Windows.Forms.CheckBox();
            this.ch27no = new System.Windows.Forms.CheckBox();
            this.ch26no = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ch25no = new System.Windows.Forms.CheckBox();
            this.ch24no = new System.Windows.Forms.CheckBox();
            this.ch23no = new System.Windows.Forms.CheckBox();
            this.ch22no = new System.Windows.Forms.CheckBox();
            this.ch21no = new System.Windows.Forms.CheckBox();
            this.ch20no = new System.Windows.Forms.CheckBox();
            this.ch19no = new System.Windows.Forms.CheckBox();
            this.ch18no = new System.Windows.Forms.CheckBox();
            this.ch17no = new System.Windows.Forms.CheckBox();
            this.ch16no = new System.Windows.Forms.CheckBox();
            this.ch15no = new System.Windows.Forms.CheckBox();
            this.ch14no = new System.Windows.Forms.CheckBox();
            this.ch13no = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ch12no = new System.Windows.Forms.CheckBox();
            this.ch11no = new System.Windows.Forms.CheckBox();
            this.ch10no = new System.Windows.Forms.CheckBox();
            this.ch9no = new System.Windows.Forms.CheckBox();
            this.ch8no = new System.Windows.Forms.CheckBox();
            this.ch7no = new System.Windows.Forms.CheckBox();
            this.ch6no = new System.Windows.Forms.CheckBox();
            this.ch5no = new System.Windows.Forms.CheckBox();
            this.ch4no = new System.Windows.Forms.CheckBox();
            this.ch3no = new System.Windows.Forms.CheckBox();
            this.ch2no = new System.Windows.Forms.CheckBox();
            this.ch1no = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 57);
            this.menuStrip1.TabIndex = 89;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(79, 53);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(61, 53);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chTodosComponentes);
            this.groupBox1.Controls.Add(this.chTodosAccesorios);
            this.groupBox1.Controls.Add(this.chTodosInteriores);
            this.groupBox1.Controls.Add(this.chTodosExteriores);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 591);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.TabStop = false;
            // 
            // chTodosComponentes
            // 
            this.chTodosComponentes.AutoSize = true;
            this.chTodosComponentes.Location = new System.Drawing.Point(719, 52);
            this.chTodosComponentes.Name = "chTodosComponentes";
            this.chTodosComponentes.Size = new System.Drawing.Size(142, 17);
            this.chTodosComponentes.TabIndex = 91;
            this.chTodosComponentes.Text = "SELECCIONAR TODOS";
            this.chTodosComponentes.UseVisualStyleBackColor = true;
            this.chTodosComponentes.CheckedChanged += new System.EventHandler(this.chTodosComponentes_CheckedChanged);
            // 
            // chTodosAccesorios
            // 
            this.chTodosAccesorios.AutoSize = true;
            this.chTodosAccesorios.Location = new System.Drawing.Point(483, 52);
            this.chTodosAccesorios.Name = "chTodosAccesorios";
            this.chTodosAccesorios.Size = new System.Drawing.Size(142, 17);
            this.chTodosAccesorios.TabIndex = 90;
            this.chTodosAccesorios.Text = "SELECCIONAR TODOS";
            this.chTodosAccesorios.UseVisualStyleBackColor = true;
            this.chTodosAccesorios.CheckedChanged += new System.EventHandler(this.chTodosAccesorios_CheckedChanged);
            // 
            // chTodosInteriores
            // 
            this.chTodosInteriores.AutoSize = true;
            this.chTodosInteriores.Location = new System.Drawing.Point(247, 52);
            this.chTodosInteriores.Name = "chTodosInteriores";
            this.chTodosInteriores.Size = new System.Drawing.Size(142, 17);
            this.chTodosInteriores.TabIndex = 89;
            this.chTodosInteriores.Text = "SELECCIONAR TODOS";
            this.chTodosInteriores.UseVisualStyleBackColor = true;
            this.chTodosInteriores.CheckedChanged += new System.EventHandler(this.chTodosInteriores_CheckedChanged);
            // 
            // chTodosExteriores
            // 
            this.chTodosExteriores.AutoSize = true;
            this.chTodosExteriores.Location = new System.Drawing.Point(11, 52);
            this.chTodosExteriores.Name = "chTodosExteriores";
            this.chTodosExteriores.Size = new System.Drawing.Size(142, 17);
            this.chTodosExteriores.TabIndex = 88;
            this.chTodosExteriores.Text = "SELECCIONAR TODOS";
            this.chTodosExteriores.UseVisualStyleBackColor = true;
            this.chTodosExteriores.CheckedChanged += new System.EventHandler(this.chTodosExteriores_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ch38no);
            this.groupBox5.Controls.Add(this.ch37no);
            this.groupBox5.Controls.Add(this.ch36no);
            this.groupBox5.Controls.Add(this.ch35no);
            this.groupBox5.Controls.Add(this.ch34no);
            this.groupBox5.Controls.Add(this.ch33no);
            this.groupBox5.Location = new System.Drawing.Point(719, 91);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(230, 320);
            this.groupBox5.TabIndex = 87;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "COMPONENTES MECANICOS";
            // 
            // ch38no
            // 
            this.ch38no.AutoSize = true;
            this.ch38no.Location = new System.Drawing.Point(29, 141);
            this.ch38no.Name = "ch38no";
            this.ch38no.Size = new System.Drawing.Size(119, 17);
            this.ch38no.TabIndex = 75;
            this.ch38no.Text = "BATERIA (MARCA)";
            this.ch38no.UseVisualStyleBackColor = true;
            // 
            // ch37no
            // 
            this.ch37no.AutoSize = true;
            this.ch37no.Location = new System.Drawing.Point(29, 121);
            this.ch37no.Name = "ch37no";
            this.ch37no.Size = new System.Drawing.Size(110, 17);
            this.ch37no.TabIndex = 73;
            this.ch37no.Text = "FILTRO DE AIRE";
            this.ch37no.UseVisualStyleBackColor = true;
            // 
            // ch36no
            // 
            this.ch36no.AutoSize = true;
            this.ch36no.Location = new System.Drawing.Point(29, 101);
            this.ch36no.Name = "ch36no";
            this.ch36no.Size = new System.Drawing.Size(129, 17);
            this.ch36no.TabIndex = 71;
            this.ch36no.Text = "VARILLA DE ACEITE";
            this.ch36no.UseVisualStyleBackColor = true;
            // 
            // ch35no
            // 
            this.ch35no.AutoSize = true;
            this.ch35no.Location = new System.Drawing.Point(29, 81);
            this.ch35no.Name = "ch35no";
            this.ch35no.Size = new System.Drawing.Size(141, 17);
            this.ch35no.TabIndex = 69;
            this.ch35no.Text = "TAPON DE RADIADOR";
            this.ch35no.UseVisualStyleBackColor = true;
            // 
            // ch34no
            // 
            this.ch34no.AutoSize = true;
            this.ch34no.Location = new System.Drawing.Point(29, 61);
            this.ch34no.Name = "ch34no";
            this.ch34no.Size = new System.Drawing.Size(122, 17);
            this.ch34no.TabIndex = 67;
            this.ch34no.Text = "TAPON DE ACEITE";
            this.ch34no.UseVisualStyleBackColor = true;
            // 
            // ch33no
            // 
            this.ch33no.AutoSize = true;
            this.ch33no.Location = new System.Drawing.Point(29, 41);
            this.ch33no.Name = "ch33no";
            this.ch33no.Size = new System.Drawing.Size(69, 17);
            this.ch33no.TabIndex = 65;
            this.ch33no.Text = "CLAXON";
            this.ch33no.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ch32no);
            this.groupBox4.Controls.Add(this.ch31no);
            this.groupBox4.Controls.Add(this.ch30no);
            this.groupBox4.Controls.Add(this.ch29no);
            this.groupBox4.Controls.Add(this.ch28no);
            this.groupBox4.Controls.Add(this.ch27no);
            this.groupBox4.Controls.Add(this.ch26no);
            this.groupBox4.Location = new System.Drawing.Point(483, 91);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(230, 320);
            this.groupBox4.TabIndex = 86;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ACCESORIOS";
            // 
            // ch32no
            // 
            this.ch32no.AutoSize = true;
            this.ch32no.Location = new System.Drawing.Point(29, 161);
            this.ch32no.Name = "ch32no";
            this.ch32no.Size = new System.Drawing.Size(101, 17);
            this.ch32no.TabIndex = 63;
            this.ch32no.Text = "EXTINGUIDOR";
            this.ch32no.UseVisualStyleBackColor = true;
            // 
            // ch31no
            // 
            this.ch31no.AutoSize = true;
            this.ch31no.Location = new System.Drawing.Point(29, 141);
            this.ch31no.Name = "ch31no";
            this.ch31no.Size = new System.Drawing.Size(149, 17);
            this.ch31no.TabIndex = 61;
            this.ch31no.Text = "LLANTA DE REFACCION";
            this.ch31no.UseVisualStyleBackColor = true;
            // 
            // ch30no
            // 
            this.ch30no.AutoSize = true;
            this.ch30no.Location = new System.Drawing.Point(29, 121);
            this.ch30no.Name = "ch30no";
            this.ch30no.Size = new System.Drawing.Size(181, 17);
            this.ch30no.TabIndex = 59;
            this.ch30no.Text = "TRIANGULOS DE SEGURIDAD";
            this.ch30no.UseVisualStyleBackColor = true;
            // 
            // ch29no
            // 
            this.ch29no.AutoSize = true;
            this.ch29no.Location = new System.Drawing.Point(29, 101);
            this.ch29no.Name = "ch29no";
            this.ch29no.Size = new System.Drawing.Size(177, 17);
            this.ch29no.TabIndex = 57;
            this.ch29no.Text = "ESTUCHE DE HERRAMIENTA";
            this.ch29no.UseVisualStyleBackColor = true;
            // 
            // ch28no
            // 
            this.ch28no.AutoSize = true;
            this.ch28no.Location = new System.Drawing.Point(29, 81);
            this.ch28no.Name = "ch28no";
            this.ch28no.Size = new System.Drawing.Size(118, 17);
            this.ch28no.TabIndex = 55;
            this.ch28no.Text = "LLAVE DE RUEDA";
            this.ch28no.UseVisualStyleBackColor = true;
            // 
            // ch27no
            // 
            this.ch27no.AutoSize = true;
            this.ch27no.Location = new System.Drawing.Point(29, 61);
            this.ch27no.Name = "ch27no";
            this.ch27no.Size = new System.Drawing.Size(129, 17);
            this.ch27no.TabIndex = 53;
            this.ch27no.Text = "MANERAL DE GATO";
            this.ch27no.UseVisualStyleBackColor = true;
            // 
            // ch26no
            // 
            this.ch26no.AutoSize = true;
            this.ch26no.Location = new System.Drawing.Point(29, 41);
            this.ch26no.Name = "ch26no";
            this.ch26no.Size = new System.Drawing.Size(56, 17);
            this.ch26no.TabIndex = 51;
            this.ch26no.Text = "GATO";
            this.ch26no.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ch25no);
            this.groupBox3.Controls.Add(this.ch24no);
            this.groupBox3.Controls.Add(this.ch23no);
            this.groupBox3.Controls.Add(this.ch22no);
            this.groupBox3.Controls.Add(this.ch21no);
            this.groupBox3.Controls.Add(this.ch20no);
            this.groupBox3.Controls.Add(this.ch19no);
            this.groupBox3.Controls.Add(this.ch18no);
            this.groupBox3.Controls.Add(this.ch17no);
            this.groupBox3.Controls.Add(this.ch16no);
            this.groupBox3.Controls.Add(this.ch15no);
            this.groupBox3.Controls.Add(this.ch14no);
            this.groupBox3.Controls.Add(this.ch13no);
            this.groupBox3.Location = new System.Drawing.Point(247, 91);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(230, 320);
            this.groupBox3.TabIndex = 85;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "INTERIORES";
            // 
            // ch25no
            // 
            this.ch25no.AutoSize = true;
            this.ch25no.Location = new System.Drawing.Point(29, 281);
            this.ch25no.Name = "ch25no";
            this.ch25no.Size = new System.Drawing.Size(95, 17);
            this.ch25no.TabIndex = 49;
            this.ch25no.Text = "VESTIDURAS";
            this.ch25no.UseVisualStyleBackColor = true;
            // 
            // ch24no
            // 
            this.ch24no.AutoSize = true;
            this.ch24no.Location = new System.Drawing.Point(29, 261);
            this.ch24no.Name = "ch24no";
            this.ch24no.Size = new System.Drawing.Size(75, 17);
            this.ch24no.TabIndex = 47;
            this.ch24no.Text = "TAPETES";
            this.ch24no.UseVisualStyleBackColor = true;
            // 
            // ch23no
            // 
            this.ch23no.AutoSize = true;
            this.ch23no.Location = new System.Drawing.Point(29, 241);
            this.ch23no.Name = "ch23no";
            this.ch23no.Size = new System.Drawing.Size(159, 17);
            this.ch23no.TabIndex = 45;
            this.ch23no.Text = "MANIJAS DE INTERIORES";
            this.ch23no.UseVisualStyleBackColor = true;
            // 
            // ch22no
            // 
            this.ch22no.AutoSize = true;
            this.ch22no.Location = new System.Drawing.Point(29, 221);
            this.ch22no.Name = "ch22no";
            this.ch22no.Size = new System.Drawing.Size(147, 17);
            this.ch22no.TabIndex = 43;
            this.ch22no.Text = "BOTONES INTERIORES";
            this.ch22no.UseVisualStyleBackColor = true;
            // 
            // ch21no
            // 
            this.ch21no.AutoSize = true;
            this.ch21no.Location = new System.Drawing.Point(29, 201);
            this.ch21no.Name = "ch21no";
            this.ch21no.Size = new System.Drawing.Size(97, 17);
            this.ch21no.TabIndex = 41;
            this.ch21no.Text = "CINTURONES";
            this.ch21no.UseVisualStyleBackColor = true;
            // 
            // ch20no
            // 
            this.ch20no.AutoSize = true;
            this.ch20no.Location = new System.Drawing.Point(29, 181);
            this.ch20no.Name = "ch20no";
            this.ch20no.Size = new System.Drawing.Size(88, 17);
            this.ch20no.TabIndex = 39;
            this.ch20no.Text = "CENICEROS";
            this.ch20no.UseVisualStyleBackColor = true;
            // 
            // ch19no
            // 
            this.ch19no.AutoSize = true;
            this.ch19no.Location = new System.Drawing.Point(29, 161);
            this.ch19no.Name = "ch19no";
            this.ch19no.Size = new System.Drawing.Size(141, 17);
            this.ch19no.TabIndex = 37;
            this.ch19no.Text = "ESPEJO RETROVISOR";
            this.ch19no.UseVisualStyleBackColor = true;
            // 
            // ch18no
            // 
            this.ch18no.AutoSize = true;
            this.ch18no.Location = new System.Drawing.Point(29, 141);
            this.ch18no.Name = "ch18no";
            this.ch18no.Size = new System.Drawing.Size(102, 17);
            this.ch18no.TabIndex = 35;
            this.ch18no.Text = "ENCENDEDOR";
            this.ch18no.UseVisualStyleBackColor = true;
            // 
            // ch17no
            // 
            this.ch17no.AutoSize = true;
            this.ch17no.Location = new System.Drawing.Point(29, 121);
            this.ch17no.Name = "ch17no";
            this.ch17no.Size = new System.Drawing.Size(73, 17);
            this.ch17no.TabIndex = 33;
            this.ch17no.Text = "BOCINAS";
            this.ch17no.UseVisualStyleBackColor = true;
            // 
            // ch16no
            // 
            this.ch16no.AutoSize = true;
            this.ch16no.Location = new System.Drawing.Point(29, 101);
            this.ch16no.Name = "ch16no";
            this.ch16no.Size = new System.Drawing.Size(96, 17);
            this.ch16no.TabIndex = 31;
            this.ch16no.Text = "RADIO / TIPO";
            this.ch16no.UseVisualStyleBackColor = true;
            // 
            // ch15no
            // 
            this.ch15no.AutoSize = true;
            this.ch15no.Location = new System.Drawing.Point(29, 81);
            this.ch15no.Name = "ch15no";
            this.ch15no.Size = new System.Drawing.Size(152, 17);
            this.ch15no.TabIndex = 29;
            this.ch15no.Text = "LIMPIADORES (PLUMAS)";
            this.ch15no.UseVisualStyleBackColor = true;
            // 
            // ch14no
            // 
            this.ch14no.AutoSize = true;
            this.ch14no.Location = new System.Drawing.Point(29, 61);
            this.ch14no.Name = "ch14no";
            this.ch14no.Size = new System.Drawing.Size(99, 17);
            this.ch14no.TabIndex = 27;
            this.ch14no.Text = "CALEFACCION";
            this.ch14no.UseVisualStyleBackColor = true;
            // 
            // ch13no
            // 
            this.ch13no.AutoSize = true;
            this.ch13no.Location = new System.Drawing.Point(29, 41);
            this.ch13no.Name = "ch13no";
            this.ch13no.Size = new System.Drawing.Size(184, 17);
            this.ch13no.TabIndex = 25;
            this.ch13no.Text = "INSTRUMENTOS DE TABLERO";
            this.ch13no.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ch12no);
            this.groupBox2.Controls.Add(this.ch11no);
            this.groupBox2.Controls.Add(this.ch10no);
            this.groupBox2.Controls.Add(this.ch9no);
            this.groupBox2.Controls.Add(this.ch8no);
            this.groupBox2.Controls.Add(this.ch7no);
            this.groupBox2.Controls.Add(this.ch6no);
            this.groupBox2.Controls.Add(this.ch5no);
            this.groupBox2.Controls.Add(this.ch4no);
            this.groupBox2.Controls.Add(this.ch3no);
            this.groupBox2.Controls.Add(this.ch2no);
            this.groupBox2.Controls.Add(this.ch1no);
            this.groupBox2.Location = new System.Drawing.Point(11, 91);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 320);
            this.groupBox2.TabIndex = 84;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EXTERIORES";
            // 
            // ch12no
            // 
            this.ch12no.AutoSize = true;
            this.ch12no.Location = new System.Drawing.Point(29, 261);
            this.ch12no.Name = "ch12no";
            this.ch12no.Size = new System.Drawing.Size(137, 17);
            this.ch12no.TabIndex = 23;
            this.ch12no.Text = "BOCINAS DE CLAXON";
            this.ch12no.UseVisualStyleBackColor = true;
            // 
            // ch11no
            // 
            this.ch11no.AutoSize = true;
            this.ch11no.Location = new System.Drawing.Point(29, 241);
            this.ch11no.Name = "ch11no";
            this.ch11no.Size = new System.Drawing.Size(163, 17);
            this.ch11no.TabIndex = 21;
            this.ch11no.Text = "CARROCERIA SIN GOLPES";
            this.ch11no.UseVisualStyleBackColor = true;
            // 
            // ch10no
            // 
            this.ch10no.AutoSize = true;
            this.ch10no.Location = new System.Drawing.Point(29, 221);
            this.ch10no.Name = "ch10no";
            this.ch10no.Size = new System.Drawing.Size(138, 17);
            this.ch10no.TabIndex = 19;
            this.ch10no.Text = "TAPON DE GASOLINA";
            this.ch10no.UseVisualStyleBackColor = true;
            // 
            // ch9no
            // 
            this.ch9no.AutoSize = true;
            this.ch9no.Location = new System.Drawing.Point(29, 201);
            this.ch9no.Name = "ch9no";
            this.ch9no.Size = new System.Drawing.Size(155, 17);
            this.ch9no.TabIndex = 17;
            this.ch9no.Text = "MOLDURAS COMPLETAS";
            this.ch9no.UseVisualStyleBackColor = true;
            // 
            // ch8no
            // 
            this.ch8no.AutoSize = true;
            this.ch8no.Location = new System.Drawing.Point(29, 181);
            this.ch8no.Name = "ch8no";
            this.ch8no.Size = new System.Drawing.Size(144, 17);
            this.ch8no.TabIndex = 15;
            this.ch8no.Text = "TAPON DE RUEDAS (4)";
            this.ch8no.UseVisualStyleBackColor = true;
            // 
            // ch7no
            // 
            this.ch7no.AutoSize = true;
            this.ch7no.Location = new System.Drawing.Point(29, 161);
            this.ch7no.Name = "ch7no";
            this.ch7no.Size = new System.Drawing.Size(89, 17);
            this.ch7no.TabIndex = 13;
            this.ch7no.Text = "LLANTAS (4)";
            this.ch7no.UseVisualStyleBackColor = true;
            // 
            // ch6no
            // 
            this.ch6no.AutoSize = true;
            this.ch6no.Location = new System.Drawing.Point(29, 141);
            this.ch6no.Name = "ch6no";
            this.ch6no.Size = new System.Drawing.Size(78, 17);
            this.ch6no.TabIndex = 11;
            this.ch6no.Text = "EMBLEMA";
            this.ch6no.UseVisualStyleBackColor = true;
            // 
            // ch5no
            // 
            this.ch5no.AutoSize = true;
            this.ch5no.Location = new System.Drawing.Point(29, 121);
            this.ch5no.Name = "ch5no";
            this.ch5no.Size = new System.Drawing.Size(85, 17);
            this.ch5no.TabIndex = 9;
            this.ch5no.Text = "CRISTALES";
            this.ch5no.UseVisualStyleBackColor = true;
            // 
            // ch4no
            // 
            this.ch4no.AutoSize = true;
            this.ch4no.Location = new System.Drawing.Point(29, 101);
            this.ch4no.Name = "ch4no";
            this.ch4no.Size = new System.Drawing.Size(118, 17);
            this.ch4no.TabIndex = 7;
            this.ch4no.Text = "ESPEJO LATERAL";
            this.ch4no.UseVisualStyleBackColor = true;
            // 
            // ch3no
            // 
            this.ch3no.AutoSize = true;
            this.ch3no.Location = new System.Drawing.Point(29, 81);
            this.ch3no.Name = "ch3no";
            this.ch3no.Size = new System.Drawing.Size(70, 17);
            this.ch3no.TabIndex = 5;
            this.ch3no.Text = "ANTENA";
            this.ch3no.UseVisualStyleBackColor = true;
            // 
            // ch2no
            // 
            this.ch2no.AutoSize = true;
            this.ch2no.Location = new System.Drawing.Point(29, 61);
            this.ch2no.Name = "ch2no";
            this.ch2no.Size = new System.Drawing.Size(87, 17);
            this.ch2no.TabIndex = 3;
            this.ch2no.Text = "1 / 4 LUCES";
            this.ch2no.UseVisualStyleBackColor = true;
            // 
            // ch1no
            // 
            this.ch1no.AutoSize = true;
            this.ch1no.Location = new System.Drawing.Point(29, 41);
            this.ch1no.Name = "ch1no";
            this.ch1no.Size = new System.Drawing.Size(124, 17);
            this.ch1no.TabIndex = 1;
            this.ch1no.Text = "UNIDAD DE LUCES";
            this.ch1no.UseVisualStyleBackColor = true;
            // 
            // frmInfoAdicionalContratoTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoAdicionalContratoTEN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORMACION ADICIONAL";
            this.Shown += new System.EventHandler(this.frmInfoAdicionalContratoTEN_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoAdicionalContratoTEN_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        ZalviVan.claseNorriDor ClassTaller = new ZalviVan.claseNorriDor();
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ch1no;
        private System.Windows.Forms.CheckBox ch12no;
        private System.Windows.Forms.CheckBox ch11no;
        private System.Windows.Forms.CheckBox ch10no;
        private System.Windows.Forms.CheckBox ch9no;
        private System.Windows.Forms.CheckBox ch8no;
        private System.Windows.Forms.CheckBox ch7no;
        private System.Windows.Forms.CheckBox ch6no;
        private System.Windows.Forms.CheckBox ch5no;
        private System.Windows.Forms.CheckBox ch4no;
        private System.Windows.Forms.CheckBox ch3no;
        private System.Windows.Forms.CheckBox ch2no;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox ch24no;
        private System.Windows.Forms.CheckBox ch23no;
        private System.Windows.Forms.CheckBox ch22no;
        private System.Windows.Forms.CheckBox ch21no;
        private System.Windows.Forms.CheckBox ch20no;
        private System.Windows.Forms.CheckBox ch19no;
        private System.Windows.Forms.CheckBox ch18no;
        private System.Windows.Forms.CheckBox ch17no;
        private System.Windows.Forms.CheckBox ch16no;
        private System.Windows.Forms.CheckBox ch15no;
        private System.Windows.Forms.CheckBox ch14no;
        private System.Windows.Forms.CheckBox ch13no;
        private System.Windows.Forms.CheckBox ch25no;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox ch38no;
        private System.Windows.Forms.CheckBox ch37no;
        private System.Windows.Forms.CheckBox ch36no;
        private System.Windows.Forms.CheckBox ch35no;
        private System.Windows.Forms.CheckBox ch34no;
        private System.Windows.Forms.CheckBox ch33no;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox ch32no;
        private System.Windows.Forms.CheckBox ch31no;
        private System.Windows.Forms.CheckBox ch30no;
        private System.Windows.Forms.CheckBox ch29no;
        private System.Windows.Forms.CheckBox ch28no;
        private System.Windows.Forms.CheckBox ch27no;
        private System.Windows.Forms.CheckBox ch26no;
        private System.Windows.Forms.CheckBox chTodosComponentes;
        private System.Windows.Forms.CheckBox chTodosAccesorios;
        private System.Windows.Forms.CheckBox chTodosInteriores;
        private System.Windows.Forms.CheckBox chTodosExteriores;
    }
}
