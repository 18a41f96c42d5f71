namespace Versatil
{
    partial class frmEditarAccidentesPROT
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarAccidentesPROT));
            label1 = new System.Windows.Forms.Label();
            txtClaveAccidente = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtClaveCliente = new System.Windows.Forms.TextBox();
            lblNombreCliente = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            dtpFecha = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            cboResponsabilidad = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtHora = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtNumeroUnidad = new System.Windows.Forms.TextBox();
            txtSerie = new System.Windows.Forms.TextBox();
            txtPlacas = new System.Windows.Forms.TextBox();
            txtColor = new System.Windows.Forms.TextBox();
            txtModelo = new System.Windows.Forms.TextBox();
            txtMarca = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txtClaveContrato = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            toolContratos = new System.Windows.Forms.ToolStripMenuItem();
            toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            groupBox3 = new System.Windows.Forms.GroupBox();
            txtTaller = new System.Windows.Forms.TextBox();
            radNO = new System.Windows.Forms.RadioButton();
            radSI = new System.Windows.Forms.RadioButton();
            txtNumeroParte = new System.Windows.Forms.TextBox();
            txtNumeroActa = new System.Windows.Forms.TextBox();
            txtNumeroLicencia = new System.Windows.Forms.TextBox();
            txtConductor = new System.Windows.Forms.TextBox();
            txtDelegacion = new System.Windows.Forms.TextBox();
            rtxtArreglo = new System.Windows.Forms.RichTextBox();
            rtxtLugar = new System.Windows.Forms.RichTextBox();
            rtxtContra = new System.Windows.Forms.RichTextBox();
            label32 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            txtAtendio = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            txtLesion4 = new System.Windows.Forms.TextBox();
            txtLesion3 = new System.Windows.Forms.TextBox();
            txtLesion2 = new System.Windows.Forms.TextBox();
            txtLesion1 = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtNombre4 = new System.Windows.Forms.TextBox();
            txtNombre3 = new System.Windows.Forms.TextBox();
            txtNombre2 = new System.Windows.Forms.TextBox();
            txtNombre1 = new System.Windows.Forms.TextBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            menuStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 13);
            label1.TabIndex = 32;
            label1.Text = "Reporte";
            // 
            // txtClaveAccidente
            // 
            txtClaveAccidente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtClaveAccidente.ForeColor = System.Drawing.Color.Red;
            txtClaveAccidente.Location = new System.Drawing.Point(57, 17);
            txtClaveAccidente.Name = "txtClaveAccidente";
            txtClaveAccidente.Size = new System.Drawing.Size(100, 26);
            txtClaveAccidente.TabIndex = 0;
            txtClaveAccidente.TextChanged += txtClaveAccidente_TextChanged;
            txtClaveAccidente.KeyDown += txtClaveAccidente_KeyDown;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(163, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 33;
            label2.Text = "Cliente";
            // 
            // txtClaveCliente
            // 
            txtClaveCliente.Location = new System.Drawing.Point(208, 23);
            txtClaveCliente.Name = "txtClaveCliente";
            txtClaveCliente.Size = new System.Drawing.Size(100, 20);
            txtClaveCliente.TabIndex = 1;
            txtClaveCliente.TextChanged += txtClaveCliente_TextChanged;
            txtClaveCliente.KeyDown += txtClaveCliente_KeyDown;
            // 
            // lblNombreCliente
            // 
            lblNombreCliente.AutoSize = true;
            lblNombreCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNombreCliente.Location = new System.Drawing.Point(314, 30);
            lblNombreCliente.Name = "lblNombreCliente";
            lblNombreCliente.Size = new System.Drawing.Size(50, 13);
            lblNombreCliente.TabIndex = 34;
            lblNombreCliente.Text = "Nombre";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(14, 56);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 13);
            label4.TabIndex = 35;
            label4.Text = "Fecha";
            // 
            // dtpFecha
            // 
            dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFecha.Location = new System.Drawing.Point(57, 49);
            dtpFecha.Name = "dtpFecha";
            dtpFecha.Size = new System.Drawing.Size(100, 20);
            dtpFecha.TabIndex = 2;
            dtpFecha.KeyDown += dtpFecha_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(172, 56);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 13);
            label5.TabIndex = 36;
            label5.Text = "Hora";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(314, 56);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(85, 13);
            label6.TabIndex = 37;
            label6.Text = "Responsabilidad";
            // 
            // cboResponsabilidad
            // 
            cboResponsabilidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboResponsabilidad.FormattingEnabled = true;
            cboResponsabilidad.Items.AddRange(new object[] { "Afectado", "Responsable" });
            cboResponsabilidad.Location = new System.Drawing.Point(405, 48);
            cboResponsabilidad.Name = "cboResponsabilidad";
            cboResponsabilidad.Size = new System.Drawing.Size(120, 21);
            cboResponsabilidad.TabIndex = 4;
            cboResponsabilidad.KeyDown += cboResponsabilidad_KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtHora);
            groupBox1.Controls.Add(txtClaveAccidente);
            groupBox1.Controls.Add(cboResponsabilidad);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtClaveCliente);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(lblNombreCliente);
            groupBox1.Controls.Add(dtpFecha);
            groupBox1.Controls.Add(label4);
            groupBox1.Location = new System.Drawing.Point(12, 56);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(794, 80);
            groupBox1.TabIndex = 64;
            groupBox1.TabStop = false;
            // 
            // txtHora
            // 
            txtHora.Location = new System.Drawing.Point(208, 48);
            txtHora.Name = "txtHora";
            txtHora.Size = new System.Drawing.Size(100, 20);
            txtHora.TabIndex = 3;
            txtHora.KeyDown += txtHora_KeyDown;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtNumeroUnidad);
            groupBox2.Controls.Add(txtSerie);
            groupBox2.Controls.Add(txtPlacas);
            groupBox2.Controls.Add(txtColor);
            groupBox2.Controls.Add(txtModelo);
            groupBox2.Controls.Add(txtMarca);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(txtClaveContrato);
            groupBox2.Controls.Add(label7);
            groupBox2.Location = new System.Drawing.Point(12, 142);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(794, 80);
            groupBox2.TabIndex = 65;
            groupBox2.TabStop = false;
            groupBox2.Text = "Contrato";
            // 
            // txtNumeroUnidad
            // 
            txtNumeroUnidad.Location = new System.Drawing.Point(469, 45);
            txtNumeroUnidad.Name = "txtNumeroUnidad";
            txtNumeroUnidad.Size = new System.Drawing.Size(100, 20);
            txtNumeroUnidad.TabIndex = 11;
            txtNumeroUnidad.KeyDown += txtNumeroUnidad_KeyDown;
            // 
            // txtSerie
            // 
            txtSerie.Location = new System.Drawing.Point(238, 46);
            txtSerie.Name = "txtSerie";
            txtSerie.Size = new System.Drawing.Size(150, 20);
            txtSerie.TabIndex = 10;
            txtSerie.KeyDown += txtSerie_KeyDown;
            // 
            // txtPlacas
            // 
            txtPlacas.Location = new System.Drawing.Point(89, 46);
            txtPlacas.Name = "txtPlacas";
            txtPlacas.Size = new System.Drawing.Size(100, 20);
            txtPlacas.TabIndex = 9;
            txtPlacas.KeyDown += txtPlacas_KeyDown;
            // 
            // txtColor
            // 
            txtColor.Location = new System.Drawing.Point(612, 19);
            txtColor.Name = "txtColor";
            txtColor.Size = new System.Drawing.Size(176, 20);
            txtColor.TabIndex = 8;
            txtColor.KeyDown += txtColor_KeyDown;
            // 
            // txtModelo
            // 
            txtModelo.Location = new System.Drawing.Point(469, 19);
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new System.Drawing.Size(100, 20);
            txtModelo.TabIndex = 7;
            txtModelo.KeyDown += txtModelo_KeyDown;
            // 
            // txtMarca
            // 
            txtMarca.Location = new System.Drawing.Point(238, 20);
            txtMarca.Name = "txtMarca";
            txtMarca.Size = new System.Drawing.Size(150, 20);
            txtMarca.TabIndex = 6;
            txtMarca.KeyDown += txtMarca_KeyDown;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(402, 53);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(61, 13);
            label13.TabIndex = 44;
            label13.Text = "No. Unidad";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(201, 53);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(31, 13);
            label12.TabIndex = 43;
            label12.Text = "Serie";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(44, 53);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(39, 13);
            label11.TabIndex = 42;
            label11.Text = "Placas";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(575, 26);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(31, 13);
            label10.TabIndex = 41;
            label10.Text = "Color";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(421, 27);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(42, 13);
            label9.TabIndex = 40;
            label9.Text = "Modelo";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(195, 27);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(37, 13);
            label8.TabIndex = 39;
            label8.Text = "Marca";
            // 
            // txtClaveContrato
            // 
            txtClaveContrato.Location = new System.Drawing.Point(89, 20);
            txtClaveContrato.Name = "txtClaveContrato";
            txtClaveContrato.Size = new System.Drawing.Size(100, 20);
            txtClaveContrato.TabIndex = 5;
            txtClaveContrato.TextChanged += txtClaveContrato_TextChanged;
            txtClaveContrato.KeyDown += txtClaveContrato_KeyDown;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(16, 27);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 13);
            label7.TabIndex = 38;
            label7.Text = "No. Contrato";
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolGuardar, toolImprimir, toolClientes, toolContratos, toolSalida });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(818, 55);
            menuStrip1.TabIndex = 17;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new System.Drawing.Size(61, 51);
            toolGuardar.Text = "Guardar";
            toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolGuardar.Click += toolGuardar_Click;
            // 
            // toolImprimir
            // 
            toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolImprimir.Name = "toolImprimir";
            toolImprimir.Size = new System.Drawing.Size(65, 51);
            toolImprimir.Text = "Imprimir";
            toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolImprimir.Click += toolImprimir_Click;
            // 
            // toolClientes
            // 
            toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolClientes.Name = "toolClientes";
            toolClientes.Size = new System.Drawing.Size(61, 51);
            toolClientes.Text = "Clientes";
            toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolClientes.Click += toolClientes_Click;
            // 
            // toolContratos
            // 
            toolContratos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolContratos.Name = "toolContratos";
            toolContratos.Size = new System.Drawing.Size(71, 51);
            toolContratos.Text = "Contratos";
            toolContratos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolContratos.Click += toolContratos_Click;
            // 
            // toolSalida
            // 
            toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolSalida.Name = "toolSalida";
            toolSalida.Size = new System.Drawing.Size(50, 51);
            toolSalida.Text = "Salida";
            toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolSalida.Click += toolSalida_Click;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtTaller);
            groupBox3.Controls.Add(radNO);
            groupBox3.Controls.Add(radSI);
            groupBox3.Controls.Add(txtNumeroParte);
            groupBox3.Controls.Add(txtNumeroActa);
            groupBox3.Controls.Add(txtNumeroLicencia);
            groupBox3.Controls.Add(txtConductor);
            groupBox3.Controls.Add(txtDelegacion);
            groupBox3.Controls.Add(rtxtArreglo);
            groupBox3.Controls.Add(rtxtLugar);
            groupBox3.Controls.Add(rtxtContra);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(label31);
            groupBox3.Controls.Add(label30);
            groupBox3.Controls.Add(label29);
            groupBox3.Controls.Add(label28);
            groupBox3.Controls.Add(label27);
            groupBox3.Controls.Add(label26);
            groupBox3.Controls.Add(label25);
            groupBox3.Controls.Add(label24);
            groupBox3.Controls.Add(label23);
            groupBox3.Controls.Add(txtAtendio);
            groupBox3.Controls.Add(label22);
            groupBox3.Location = new System.Drawing.Point(12, 228);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(794, 240);
            groupBox3.TabIndex = 66;
            groupBox3.TabStop = false;
            // 
            // txtTaller
            // 
            txtTaller.Location = new System.Drawing.Point(488, 201);
            txtTaller.Name = "txtTaller";
            txtTaller.Size = new System.Drawing.Size(300, 20);
            txtTaller.TabIndex = 20;
            txtTaller.KeyDown += txtTaller_KeyDown;
            // 
            // radNO
            // 
            radNO.AutoSize = true;
            radNO.Checked = true;
            radNO.Location = new System.Drawing.Point(529, 126);
            radNO.Name = "radNO";
            radNO.Size = new System.Drawing.Size(41, 17);
            radNO.TabIndex = 17;
            radNO.TabStop = true;
            radNO.Text = "NO";
            radNO.UseVisualStyleBackColor = true;
            // 
            // radSI
            // 
            radSI.AutoSize = true;
            radSI.Location = new System.Drawing.Point(488, 126);
            radSI.Name = "radSI";
            radSI.Size = new System.Drawing.Size(35, 17);
            radSI.TabIndex = 16;
            radSI.TabStop = true;
            radSI.Text = "SI";
            radSI.UseVisualStyleBackColor = true;
            // 
            // txtNumeroParte
            // 
            txtNumeroParte.Location = new System.Drawing.Point(488, 149);
            txtNumeroParte.Name = "txtNumeroParte";
            txtNumeroParte.Size = new System.Drawing.Size(300, 20);
            txtNumeroParte.TabIndex = 18;
            txtNumeroParte.KeyDown += txtNumeroParte_KeyDown;
            // 
            // txtNumeroActa
            // 
            txtNumeroActa.Location = new System.Drawing.Point(488, 175);
            txtNumeroActa.Name = "txtNumeroActa";
            txtNumeroActa.Size = new System.Drawing.Size(300, 20);
            txtNumeroActa.TabIndex = 19;
            txtNumeroActa.KeyDown += txtNumeroActa_KeyDown;
            // 
            // txtNumeroLicencia
            // 
            txtNumeroLicencia.Location = new System.Drawing.Point(488, 97);
            txtNumeroLicencia.Name = "txtNumeroLicencia";
            txtNumeroLicencia.Size = new System.Drawing.Size(300, 20);
            txtNumeroLicencia.TabIndex = 15;
            txtNumeroLicencia.KeyDown += txtNumeroLicencia_KeyDown;
            // 
            // txtConductor
            // 
            txtConductor.Location = new System.Drawing.Point(488, 71);
            txtConductor.Name = "txtConductor";
            txtConductor.Size = new System.Drawing.Size(300, 20);
            txtConductor.TabIndex = 14;
            txtConductor.KeyDown += txtConductor_KeyDown;
            // 
            // txtDelegacion
            // 
            txtDelegacion.Location = new System.Drawing.Point(488, 45);
            txtDelegacion.Name = "txtDelegacion";
            txtDelegacion.Size = new System.Drawing.Size(300, 20);
            txtDelegacion.TabIndex = 13;
            txtDelegacion.KeyDown += txtDelegacion_KeyDown;
            // 
            // rtxtArreglo
            // 
            rtxtArreglo.Location = new System.Drawing.Point(9, 170);
            rtxtArreglo.Name = "rtxtArreglo";
            rtxtArreglo.Size = new System.Drawing.Size(370, 64);
            rtxtArreglo.TabIndex = 31;
            rtxtArreglo.TabStop = false;
            rtxtArreglo.Text = "";
            // 
            // rtxtLugar
            // 
            rtxtLugar.Location = new System.Drawing.Point(9, 101);
            rtxtLugar.Name = "rtxtLugar";
            rtxtLugar.Size = new System.Drawing.Size(370, 50);
            rtxtLugar.TabIndex = 30;
            rtxtLugar.TabStop = false;
            rtxtLugar.Text = "";
            // 
            // rtxtContra
            // 
            rtxtContra.Location = new System.Drawing.Point(9, 32);
            rtxtContra.Name = "rtxtContra";
            rtxtContra.Size = new System.Drawing.Size(370, 50);
            rtxtContra.TabIndex = 29;
            rtxtContra.TabStop = false;
            rtxtContra.Text = "";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(401, 182);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(81, 13);
            label32.TabIndex = 54;
            label32.Text = "No. Acta MPFC";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(412, 156);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(70, 13);
            label31.TabIndex = 53;
            label31.Text = "No. Parte tra.";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(449, 208);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(33, 13);
            label30.TabIndex = 55;
            label30.Text = "Taller";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(6, 154);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(132, 13);
            label29.TabIndex = 47;
            label29.Text = "Cuál fue el arreglo y daños";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(396, 130);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(85, 13);
            label28.TabIndex = 52;
            label28.Text = "Intervino tránsito";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(415, 104);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(67, 13);
            label27.TabIndex = 51;
            label27.Text = "No. Licencia";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(426, 78);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(56, 13);
            label26.TabIndex = 50;
            label26.Text = "Conductor";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(421, 52);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(61, 13);
            label25.TabIndex = 49;
            label25.Text = "Delegación";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(6, 85);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(101, 13);
            label24.TabIndex = 46;
            label24.Text = "Lugar del accidente";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(6, 16);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(146, 13);
            label23.TabIndex = 45;
            label23.Text = "Contra quién fue el accidente";
            // 
            // txtAtendio
            // 
            txtAtendio.Location = new System.Drawing.Point(488, 19);
            txtAtendio.Name = "txtAtendio";
            txtAtendio.Size = new System.Drawing.Size(300, 20);
            txtAtendio.TabIndex = 12;
            txtAtendio.KeyDown += txtAtendio_KeyDown;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(439, 26);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(43, 13);
            label22.TabIndex = 48;
            label22.Text = "Atendió";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label18);
            groupBox4.Controls.Add(label19);
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(label21);
            groupBox4.Controls.Add(txtLesion4);
            groupBox4.Controls.Add(txtLesion3);
            groupBox4.Controls.Add(txtLesion2);
            groupBox4.Controls.Add(txtLesion1);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(label16);
            groupBox4.Controls.Add(label15);
            groupBox4.Controls.Add(label14);
            groupBox4.Controls.Add(txtNombre4);
            groupBox4.Controls.Add(txtNombre3);
            groupBox4.Controls.Add(txtNombre2);
            groupBox4.Controls.Add(txtNombre1);
            groupBox4.Location = new System.Drawing.Point(12, 474);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(794, 129);
            groupBox4.TabIndex = 67;
            groupBox4.TabStop = false;
            groupBox4.Text = "Lesionados   /   Tipo de Lesión";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(397, 104);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(47, 13);
            label18.TabIndex = 63;
            label18.Text = "---Lesión";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(397, 78);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(47, 13);
            label19.TabIndex = 62;
            label19.Text = "---Lesión";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(397, 52);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(47, 13);
            label20.TabIndex = 61;
            label20.Text = "---Lesión";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(397, 26);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(47, 13);
            label21.TabIndex = 60;
            label21.Text = "---Lesión";
            // 
            // txtLesion4
            // 
            txtLesion4.Location = new System.Drawing.Point(450, 97);
            txtLesion4.Name = "txtLesion4";
            txtLesion4.Size = new System.Drawing.Size(338, 20);
            txtLesion4.TabIndex = 28;
            txtLesion4.KeyDown += txtLesion4_KeyDown;
            // 
            // txtLesion3
            // 
            txtLesion3.Location = new System.Drawing.Point(450, 71);
            txtLesion3.Name = "txtLesion3";
            txtLesion3.Size = new System.Drawing.Size(338, 20);
            txtLesion3.TabIndex = 26;
            txtLesion3.KeyDown += txtLesion3_KeyDown;
            // 
            // txtLesion2
            // 
            txtLesion2.Location = new System.Drawing.Point(450, 45);
            txtLesion2.Name = "txtLesion2";
            txtLesion2.Size = new System.Drawing.Size(338, 20);
            txtLesion2.TabIndex = 24;
            txtLesion2.KeyDown += txtLesion2_KeyDown;
            // 
            // txtLesion1
            // 
            txtLesion1.Location = new System.Drawing.Point(450, 19);
            txtLesion1.Name = "txtLesion1";
            txtLesion1.Size = new System.Drawing.Size(338, 20);
            txtLesion1.TabIndex = 22;
            txtLesion1.KeyDown += txtLesion1_KeyDown;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(6, 104);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(44, 13);
            label17.TabIndex = 59;
            label17.Text = "Nombre";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(6, 78);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(44, 13);
            label16.TabIndex = 58;
            label16.Text = "Nombre";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(6, 52);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(44, 13);
            label15.TabIndex = 57;
            label15.Text = "Nombre";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(6, 26);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(44, 13);
            label14.TabIndex = 56;
            label14.Text = "Nombre";
            // 
            // txtNombre4
            // 
            txtNombre4.Location = new System.Drawing.Point(56, 97);
            txtNombre4.Name = "txtNombre4";
            txtNombre4.Size = new System.Drawing.Size(335, 20);
            txtNombre4.TabIndex = 27;
            txtNombre4.KeyDown += txtNombre4_KeyDown;
            // 
            // txtNombre3
            // 
            txtNombre3.Location = new System.Drawing.Point(56, 71);
            txtNombre3.Name = "txtNombre3";
            txtNombre3.Size = new System.Drawing.Size(335, 20);
            txtNombre3.TabIndex = 25;
            txtNombre3.KeyDown += txtNombre3_KeyDown;
            // 
            // txtNombre2
            // 
            txtNombre2.Location = new System.Drawing.Point(56, 45);
            txtNombre2.Name = "txtNombre2";
            txtNombre2.Size = new System.Drawing.Size(335, 20);
            txtNombre2.TabIndex = 23;
            txtNombre2.KeyDown += txtNombre2_KeyDown;
            // 
            // txtNombre1
            // 
            txtNombre1.Location = new System.Drawing.Point(56, 19);
            txtNombre1.Name = "txtNombre1";
            txtNombre1.Size = new System.Drawing.Size(335, 20);
            txtNombre1.TabIndex = 21;
            txtNombre1.KeyDown += txtNombre1_KeyDown;
            // 
            // frmEditarAccidentesPROT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(818, 615);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(menuStrip1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarAccidentesPROT";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ACCIDENTES";
            Shown += frmEditarAccidentesPROT_Shown;
            KeyDown += frmEditarAccidentesPROT_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtClaveAccidente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtClaveCliente;
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboResponsabilidad;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtClaveContrato;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNumeroUnidad;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.TextBox txtPlacas;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtNombre3;
        private System.Windows.Forms.TextBox txtNombre2;
        private System.Windows.Forms.TextBox txtNombre1;
        private System.Windows.Forms.TextBox txtNombre4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtLesion4;
        private System.Windows.Forms.TextBox txtLesion3;
        private System.Windows.Forms.TextBox txtLesion2;
        private System.Windows.Forms.TextBox txtLesion1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtAtendio;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.RichTextBox rtxtLugar;
        private System.Windows.Forms.RichTextBox rtxtContra;
        private System.Windows.Forms.RichTextBox rtxtArreglo;
        private System.Windows.Forms.TextBox txtConductor;
        private System.Windows.Forms.TextBox txtDelegacion;
        private System.Windows.Forms.RadioButton radNO;
        private System.Windows.Forms.RadioButton radSI;
        private System.Windows.Forms.TextBox txtNumeroParte;
        private System.Windows.Forms.TextBox txtNumeroActa;
        private System.Windows.Forms.TextBox txtNumeroLicencia;
        private System.Windows.Forms.TextBox txtTaller;
        private System.Windows.Forms.TextBox txtHora;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.ToolStripMenuItem toolContratos;
    }
}
