namespace Versatil
{
    partial class frmAmbBotonesTouch
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbBotonesTouch));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpFamilias = new System.Windows.Forms.TabPage();
            this.cbCla1Letra = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnCla1 = new System.Windows.Forms.Button();
            this.txtCla1Base = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCla1Altura = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tpDepartamentos = new System.Windows.Forms.TabPage();
            this.cbCla2Letra = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCla2 = new System.Windows.Forms.Button();
            this.txtCla2Base = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCla2Altura = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.cbArtLetra = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnArt = new System.Windows.Forms.Button();
            this.txtArtBase = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtArtAltura = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tpVariantes = new System.Windows.Forms.TabPage();
            this.cbVarLetra = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnVar = new System.Windows.Forms.Button();
            this.txtVarBase = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVarAltura = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpFamilias.SuspendLayout();
            this.tpDepartamentos.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpVariantes.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 384);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpFamilias);
            this.tabControl1.Controls.Add(this.tpDepartamentos);
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpVariantes);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(848, 359);
            this.tabControl1.TabIndex = 6;
            // 
            // tpFamilias
            // 
            this.tpFamilias.Controls.Add(this.cbCla1Letra);
            this.tpFamilias.Controls.Add(this.label19);
            this.tpFamilias.Controls.Add(this.btnCla1);
            this.tpFamilias.Controls.Add(this.txtCla1Base);
            this.tpFamilias.Controls.Add(this.label4);
            this.tpFamilias.Controls.Add(this.txtCla1Altura);
            this.tpFamilias.Controls.Add(this.label5);
            this.tpFamilias.Location = new System.Drawing.Point(4, 29);
            this.tpFamilias.Name = "tpFamilias";
            this.tpFamilias.Size = new System.Drawing.Size(840, 326);
            this.tpFamilias.TabIndex = 2;
            this.tpFamilias.Text = "FAMILIAS";
            this.tpFamilias.UseVisualStyleBackColor = true;
            // 
            // cbCla1Letra
            // 
            this.cbCla1Letra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCla1Letra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCla1Letra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCla1Letra.FormattingEnabled = true;
            this.cbCla1Letra.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "24",
            "36"});
            this.cbCla1Letra.Location = new System.Drawing.Point(38, 172);
            this.cbCla1Letra.Name = "cbCla1Letra";
            this.cbCla1Letra.Size = new System.Drawing.Size(150, 29);
            this.cbCla1Letra.TabIndex = 958;
            this.cbCla1Letra.SelectedValueChanged += new System.EventHandler(this.cbCla1Letra_SelectedValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(38, 156);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 13);
            this.label19.TabIndex = 957;
            this.label19.Text = "TAMAÑO LETRA";
            // 
            // btnCla1
            // 
            this.btnCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla1.Location = new System.Drawing.Point(211, 37);
            this.btnCla1.Name = "btnCla1";
            this.btnCla1.Size = new System.Drawing.Size(100, 100);
            this.btnCla1.TabIndex = 144;
            this.btnCla1.Text = "VERSATIL";
            this.btnCla1.UseVisualStyleBackColor = true;
            // 
            // txtCla1Base
            // 
            this.txtCla1Base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCla1Base.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCla1Base.Location = new System.Drawing.Point(41, 37);
            this.txtCla1Base.Name = "txtCla1Base";
            this.txtCla1Base.Size = new System.Drawing.Size(150, 29);
            this.txtCla1Base.TabIndex = 140;
            this.txtCla1Base.TextChanged += new System.EventHandler(this.txtCla1Base_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(41, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 141;
            this.label4.Text = "TAMAÑO BASE";
            // 
            // txtCla1Altura
            // 
            this.txtCla1Altura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCla1Altura.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCla1Altura.Location = new System.Drawing.Point(38, 108);
            this.txtCla1Altura.Name = "txtCla1Altura";
            this.txtCla1Altura.Size = new System.Drawing.Size(150, 29);
            this.txtCla1Altura.TabIndex = 142;
            this.txtCla1Altura.TextChanged += new System.EventHandler(this.txtCla1Altura_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(38, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 143;
            this.label5.Text = "TAMAÑO ALTURA";
            // 
            // tpDepartamentos
            // 
            this.tpDepartamentos.Controls.Add(this.cbCla2Letra);
            this.tpDepartamentos.Controls.Add(this.label1);
            this.tpDepartamentos.Controls.Add(this.btnCla2);
            this.tpDepartamentos.Controls.Add(this.txtCla2Base);
            this.tpDepartamentos.Controls.Add(this.label2);
            this.tpDepartamentos.Controls.Add(this.txtCla2Altura);
            this.tpDepartamentos.Controls.Add(this.label3);
            this.tpDepartamentos.Location = new System.Drawing.Point(4, 29);
            this.tpDepartamentos.Name = "tpDepartamentos";
            this.tpDepartamentos.Size = new System.Drawing.Size(840, 326);
            this.tpDepartamentos.TabIndex = 3;
            this.tpDepartamentos.Text = "DEPARTAMENTOS";
            this.tpDepartamentos.UseVisualStyleBackColor = true;
            // 
            // cbCla2Letra
            // 
            this.cbCla2Letra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCla2Letra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCla2Letra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCla2Letra.FormattingEnabled = true;
            this.cbCla2Letra.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "24",
            "36"});
            this.cbCla2Letra.Location = new System.Drawing.Point(38, 172);
            this.cbCla2Letra.Name = "cbCla2Letra";
            this.cbCla2Letra.Size = new System.Drawing.Size(150, 29);
            this.cbCla2Letra.TabIndex = 972;
            this.cbCla2Letra.SelectedValueChanged += new System.EventHandler(this.cbCla2Letra_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 971;
            this.label1.Text = "TAMAÑO LETRA";
            // 
            // btnCla2
            // 
            this.btnCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCla2.Location = new System.Drawing.Point(211, 37);
            this.btnCla2.Name = "btnCla2";
            this.btnCla2.Size = new System.Drawing.Size(100, 100);
            this.btnCla2.TabIndex = 970;
            this.btnCla2.Text = "VERSATIL";
            this.btnCla2.UseVisualStyleBackColor = true;
            // 
            // txtCla2Base
            // 
            this.txtCla2Base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCla2Base.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCla2Base.Location = new System.Drawing.Point(41, 37);
            this.txtCla2Base.Name = "txtCla2Base";
            this.txtCla2Base.Size = new System.Drawing.Size(150, 29);
            this.txtCla2Base.TabIndex = 966;
            this.txtCla2Base.TextChanged += new System.EventHandler(this.txtCla2Base_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 967;
            this.label2.Text = "TAMAÑO BASE";
            // 
            // txtCla2Altura
            // 
            this.txtCla2Altura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCla2Altura.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCla2Altura.Location = new System.Drawing.Point(38, 108);
            this.txtCla2Altura.Name = "txtCla2Altura";
            this.txtCla2Altura.Size = new System.Drawing.Size(150, 29);
            this.txtCla2Altura.TabIndex = 968;
            this.txtCla2Altura.TextChanged += new System.EventHandler(this.txtCla2Altura_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(38, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 969;
            this.label3.Text = "TAMAÑO ALTURA";
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.cbArtLetra);
            this.tpArticulos.Controls.Add(this.label6);
            this.tpArticulos.Controls.Add(this.btnArt);
            this.tpArticulos.Controls.Add(this.txtArtBase);
            this.tpArticulos.Controls.Add(this.label7);
            this.tpArticulos.Controls.Add(this.txtArtAltura);
            this.tpArticulos.Controls.Add(this.label8);
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Size = new System.Drawing.Size(840, 326);
            this.tpArticulos.TabIndex = 4;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // cbArtLetra
            // 
            this.cbArtLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArtLetra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbArtLetra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbArtLetra.FormattingEnabled = true;
            this.cbArtLetra.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "24",
            "36"});
            this.cbArtLetra.Location = new System.Drawing.Point(38, 172);
            this.cbArtLetra.Name = "cbArtLetra";
            this.cbArtLetra.Size = new System.Drawing.Size(150, 29);
            this.cbArtLetra.TabIndex = 972;
            this.cbArtLetra.SelectedValueChanged += new System.EventHandler(this.cbArtLetra_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(38, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 971;
            this.label6.Text = "TAMAÑO LETRA";
            // 
            // btnArt
            // 
            this.btnArt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArt.Location = new System.Drawing.Point(211, 37);
            this.btnArt.Name = "btnArt";
            this.btnArt.Size = new System.Drawing.Size(100, 100);
            this.btnArt.TabIndex = 970;
            this.btnArt.Text = "VERSATIL";
            this.btnArt.UseVisualStyleBackColor = true;
            // 
            // txtArtBase
            // 
            this.txtArtBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArtBase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArtBase.Location = new System.Drawing.Point(41, 37);
            this.txtArtBase.Name = "txtArtBase";
            this.txtArtBase.Size = new System.Drawing.Size(150, 29);
            this.txtArtBase.TabIndex = 966;
            this.txtArtBase.TextChanged += new System.EventHandler(this.txtArtBase_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(41, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 967;
            this.label7.Text = "TAMAÑO BASE";
            // 
            // txtArtAltura
            // 
            this.txtArtAltura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArtAltura.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArtAltura.Location = new System.Drawing.Point(38, 108);
            this.txtArtAltura.Name = "txtArtAltura";
            this.txtArtAltura.Size = new System.Drawing.Size(150, 29);
            this.txtArtAltura.TabIndex = 968;
            this.txtArtAltura.TextChanged += new System.EventHandler(this.txtArtAltura_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(38, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 969;
            this.label8.Text = "TAMAÑO ALTURA";
            // 
            // tpVariantes
            // 
            this.tpVariantes.Controls.Add(this.cbVarLetra);
            this.tpVariantes.Controls.Add(this.label9);
            this.tpVariantes.Controls.Add(this.btnVar);
            this.tpVariantes.Controls.Add(this.txtVarBase);
            this.tpVariantes.Controls.Add(this.label10);
            this.tpVariantes.Controls.Add(this.txtVarAltura);
            this.tpVariantes.Controls.Add(this.label11);
            this.tpVariantes.Location = new System.Drawing.Point(4, 29);
            this.tpVariantes.Name = "tpVariantes";
            this.tpVariantes.Size = new System.Drawing.Size(840, 326);
            this.tpVariantes.TabIndex = 5;
            this.tpVariantes.Text = "VARIANTES";
            this.tpVariantes.UseVisualStyleBackColor = true;
            // 
            // cbVarLetra
            // 
            this.cbVarLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVarLetra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVarLetra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVarLetra.FormattingEnabled = true;
            this.cbVarLetra.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "24",
            "36"});
            this.cbVarLetra.Location = new System.Drawing.Point(38, 172);
            this.cbVarLetra.Name = "cbVarLetra";
            this.cbVarLetra.Size = new System.Drawing.Size(150, 29);
            this.cbVarLetra.TabIndex = 972;
            this.cbVarLetra.SelectedValueChanged += new System.EventHandler(this.cbVarLetra_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(38, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 971;
            this.label9.Text = "TAMAÑO LETRA";
            // 
            // btnVar
            // 
            this.btnVar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVar.Location = new System.Drawing.Point(211, 37);
            this.btnVar.Name = "btnVar";
            this.btnVar.Size = new System.Drawing.Size(100, 100);
            this.btnVar.TabIndex = 970;
            this.btnVar.Text = "VERSATIL";
            this.btnVar.UseVisualStyleBackColor = true;
            // 
            // txtVarBase
            // 
            this.txtVarBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVarBase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVarBase.Location = new System.Drawing.Point(41, 37);
            this.txtVarBase.Name = "txtVarBase";
            this.txtVarBase.Size = new System.Drawing.Size(150, 29);
            this.txtVarBase.TabIndex = 966;
            this.txtVarBase.TextChanged += new System.EventHandler(this.txtVarBase_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(41, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 967;
            this.label10.Text = "TAMAÑO BASE";
            // 
            // txtVarAltura
            // 
            this.txtVarAltura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVarAltura.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVarAltura.Location = new System.Drawing.Point(38, 108);
            this.txtVarAltura.Name = "txtVarAltura";
            this.txtVarAltura.Size = new System.Drawing.Size(150, 29);
            this.txtVarAltura.TabIndex = 968;
            this.txtVarAltura.TextChanged += new System.EventHandler(this.txtVarAltura_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(38, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 969;
            this.label11.Text = "TAMAÑO ALTURA";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 345;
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
            // frmAmbBotonesTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbBotonesTouch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE BOTONES TOUCH";
            this.Load += new System.EventHandler(this.frmAmbBotonesTouch_Load);
            this.Shown += new System.EventHandler(this.frmAmbBotonesTouch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbBotonesTouch_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpFamilias.ResumeLayout(false);
            this.tpFamilias.PerformLayout();
            this.tpDepartamentos.ResumeLayout(false);
            this.tpDepartamentos.PerformLayout();
            this.tpArticulos.ResumeLayout(false);
            this.tpArticulos.PerformLayout();
            this.tpVariantes.ResumeLayout(false);
            this.tpVariantes.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpFamilias;
        private System.Windows.Forms.TextBox txtCla1Base;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCla1Altura;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCla1;
        private System.Windows.Forms.ComboBox cbCla1Letra;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.TabPage tpDepartamentos;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.TabPage tpVariantes;
        private System.Windows.Forms.ComboBox cbCla2Letra;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCla2;
        private System.Windows.Forms.TextBox txtCla2Base;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCla2Altura;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbArtLetra;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnArt;
        private System.Windows.Forms.TextBox txtArtBase;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtArtAltura;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbVarLetra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnVar;
        private System.Windows.Forms.TextBox txtVarBase;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtVarAltura;
        private System.Windows.Forms.Label label11;
    }
}
