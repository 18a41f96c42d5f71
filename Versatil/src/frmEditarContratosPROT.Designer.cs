namespace Versatil
{
    partial class frmEditarContratosPROT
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpContrato = new System.Windows.Forms.TabPage();
            this.tpVehiculo = new System.Windows.Forms.TabPage();
            this.tpPoliza = new System.Windows.Forms.TabPage();
            this.lbllblNumero = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lbldtpFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbltxtFolio = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.lbltxtClaveCliente = new System.Windows.Forms.Label();
            this.txtClaveCliente = new System.Windows.Forms.TextBox();
            this.lbllblNombreCliente = new System.Windows.Forms.Label();
            this.lblNombreCliente = new System.Windows.Forms.Label();
            this.lbltxtClaveVendedor = new System.Windows.Forms.Label();
            this.txtClaveVendedor = new System.Windows.Forms.TextBox();
            this.lbllblNombreVendedor = new System.Windows.Forms.Label();
            this.lblNombreVendedor = new System.Windows.Forms.Label();
            this.lblcbDuracion = new System.Windows.Forms.Label();
            this.cbDuracion = new System.Windows.Forms.ComboBox();
            this.lbldtpDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbldtpHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.lblcbCobertura = new System.Windows.Forms.Label();
            this.cbCobertura = new System.Windows.Forms.ComboBox();
            this.lbltxtHonorarios = new System.Windows.Forms.Label();
            this.txtHonorarios = new System.Windows.Forms.TextBox();
            this.lbltxtEfectivo = new System.Windows.Forms.Label();
            this.txtEfectivo = new System.Windows.Forms.TextBox();
            this.lbltxtCheque = new System.Windows.Forms.Label();
            this.txtCheque = new System.Windows.Forms.TextBox();
            this.lbltxtDocumentos = new System.Windows.Forms.Label();
            this.txtDocumentos = new System.Windows.Forms.TextBox();
            this.lbllblEnganche = new System.Windows.Forms.Label();
            this.lblEnganche = new System.Windows.Forms.Label();
            this.lbllblSaldo = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.lblcbTipoPago = new System.Windows.Forms.Label();
            this.cbTipoPago = new System.Windows.Forms.ComboBox();
            this.lblcbFrecuenciaPago = new System.Windows.Forms.Label();
            this.cbFrecuenciaPago = new System.Windows.Forms.ComboBox();
            this.lbltxtCuantosPagos = new System.Windows.Forms.Label();
            this.txtCuantosPagos = new System.Windows.Forms.TextBox();
            this.lbltxtImportePago = new System.Windows.Forms.Label();
            this.txtImportePago = new System.Windows.Forms.TextBox();
            this.lbltxtDeducible = new System.Windows.Forms.Label();
            this.txtDeducible = new System.Windows.Forms.TextBox();
            this.lbltxtPlanPersonal = new System.Windows.Forms.Label();
            this.txtPlanPersonal = new System.Windows.Forms.TextBox();
            this.lbltxtMarca = new System.Windows.Forms.Label();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.lbltxtModelo = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.lbltxtMotor = new System.Windows.Forms.Label();
            this.txtMotor = new System.Windows.Forms.TextBox();
            this.lbltxtPlacas = new System.Windows.Forms.Label();
            this.txtPlacas = new System.Windows.Forms.TextBox();
            this.lbltxtColor = new System.Windows.Forms.Label();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lbltxtNumeroEconomico = new System.Windows.Forms.Label();
            this.txtNumeroEconomico = new System.Windows.Forms.TextBox();
            this.lbltxtPasajeros = new System.Windows.Forms.Label();
            this.txtPasajeros = new System.Windows.Forms.TextBox();
            this.lbltxtCapacidad = new System.Windows.Forms.Label();
            this.txtCapacidad = new System.Windows.Forms.TextBox();
            this.lbltxtUnidadMedida = new System.Windows.Forms.Label();
            this.txtUnidadMedida = new System.Windows.Forms.TextBox();
            this.lbltxtConversiones = new System.Windows.Forms.Label();
            this.txtConversiones = new System.Windows.Forms.TextBox();
            this.lblcbUso = new System.Windows.Forms.Label();
            this.cbUso = new System.Windows.Forms.ComboBox();
            this.lblcbClaseVehiculo = new System.Windows.Forms.Label();
            this.cbClaseVehiculo = new System.Windows.Forms.ComboBox();
            this.lblcbTipoA = new System.Windows.Forms.Label();
            this.cbTipoA = new System.Windows.Forms.ComboBox();
            this.lblcbTipoB = new System.Windows.Forms.Label();
            this.cbTipoB = new System.Windows.Forms.ComboBox();
            this.lblcbTipoC = new System.Windows.Forms.Label();
            this.cbTipoC = new System.Windows.Forms.ComboBox();
            this.lblcbTipoD = new System.Windows.Forms.Label();
            this.cbTipoD = new System.Windows.Forms.ComboBox();
            this.lbltxtCiaSeguros = new System.Windows.Forms.Label();
            this.txtCiaSeguros = new System.Windows.Forms.TextBox();
            this.lbltxtPolizaMexico = new System.Windows.Forms.Label();
            this.txtPolizaMexico = new System.Windows.Forms.TextBox();
            this.lbltxtPolizaUSA = new System.Windows.Forms.Label();
            this.txtPolizaUSA = new System.Windows.Forms.TextBox();
            this.lbltxtInciso = new System.Windows.Forms.Label();
            this.txtInciso = new System.Windows.Forms.TextBox();
            this.lbltxtEndoso = new System.Windows.Forms.Label();
            this.txtEndoso = new System.Windows.Forms.TextBox();
            this.lbldtpInicioPoliza = new System.Windows.Forms.Label();
            this.dtpInicioPoliza = new System.Windows.Forms.DateTimePicker();
            this.chkAV = new System.Windows.Forms.CheckBox();
            this.chkCL = new System.Windows.Forms.CheckBox();
            this.chkCT = new System.Windows.Forms.CheckBox();
            this.chkGL = new System.Windows.Forms.CheckBox();
            this.chkGM = new System.Windows.Forms.CheckBox();
            this.chkRCExtranjero = new System.Windows.Forms.CheckBox();
            this.chkRCMexico = new System.Windows.Forms.CheckBox();
            this.chkRC = new System.Windows.Forms.CheckBox();
            this.chkV = new System.Windows.Forms.CheckBox();
            this.lbltxtLicenciaClase = new System.Windows.Forms.Label();
            this.txtLicenciaClase = new System.Windows.Forms.TextBox();
            this.lbltxtLicenciaNumero = new System.Windows.Forms.Label();
            this.txtLicenciaNumero = new System.Windows.Forms.TextBox();
            this.lbltxtLicenciaEstado = new System.Windows.Forms.Label();
            this.txtLicenciaEstado = new System.Windows.Forms.TextBox();
            this.lbldtpLicenciaExpedicion = new System.Windows.Forms.Label();
            this.dtpLicenciaExpedicion = new System.Windows.Forms.DateTimePicker();
            this.lbltxtComentarios = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpContrato.SuspendLayout();
            this.tpVehiculo.SuspendLayout();
            this.tpPoliza.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(272, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolClientes,
            this.toolImprimir,
            this.toolSalida});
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
            // toolClientes
            // 
            this.toolClientes.Image = Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new System.Drawing.Size(74, 49);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(74, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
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
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl1.Location = new System.Drawing.Point(12, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(960, 523);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Controls.Add(this.tpContrato);
            this.tabControl1.Controls.Add(this.tpVehiculo);
            this.tabControl1.Controls.Add(this.tpPoliza);
            // 
            // tpContrato
            // 
            this.tpContrato.Location = new System.Drawing.Point(4, 26);
            this.tpContrato.Name = "tpContrato";
            this.tpContrato.Size = new System.Drawing.Size(952, 493);
            this.tpContrato.TabIndex = 2;
            this.tpContrato.Text = "CONTRATO";
            this.tpContrato.UseVisualStyleBackColor = true;
            this.tpContrato.Controls.Add(this.lbllblNumero);
            this.tpContrato.Controls.Add(this.lblNumero);
            this.tpContrato.Controls.Add(this.lbldtpFecha);
            this.tpContrato.Controls.Add(this.dtpFecha);
            this.tpContrato.Controls.Add(this.lbltxtFolio);
            this.tpContrato.Controls.Add(this.txtFolio);
            this.tpContrato.Controls.Add(this.lbltxtClaveCliente);
            this.tpContrato.Controls.Add(this.txtClaveCliente);
            this.tpContrato.Controls.Add(this.lbllblNombreCliente);
            this.tpContrato.Controls.Add(this.lblNombreCliente);
            this.tpContrato.Controls.Add(this.lbltxtClaveVendedor);
            this.tpContrato.Controls.Add(this.txtClaveVendedor);
            this.tpContrato.Controls.Add(this.lbllblNombreVendedor);
            this.tpContrato.Controls.Add(this.lblNombreVendedor);
            this.tpContrato.Controls.Add(this.lblcbDuracion);
            this.tpContrato.Controls.Add(this.cbDuracion);
            this.tpContrato.Controls.Add(this.lbldtpDesde);
            this.tpContrato.Controls.Add(this.dtpDesde);
            this.tpContrato.Controls.Add(this.lbldtpHasta);
            this.tpContrato.Controls.Add(this.dtpHasta);
            this.tpContrato.Controls.Add(this.lblcbCobertura);
            this.tpContrato.Controls.Add(this.cbCobertura);
            this.tpContrato.Controls.Add(this.lbltxtHonorarios);
            this.tpContrato.Controls.Add(this.txtHonorarios);
            this.tpContrato.Controls.Add(this.lbltxtEfectivo);
            this.tpContrato.Controls.Add(this.txtEfectivo);
            this.tpContrato.Controls.Add(this.lbltxtCheque);
            this.tpContrato.Controls.Add(this.txtCheque);
            this.tpContrato.Controls.Add(this.lbltxtDocumentos);
            this.tpContrato.Controls.Add(this.txtDocumentos);
            this.tpContrato.Controls.Add(this.lbllblEnganche);
            this.tpContrato.Controls.Add(this.lblEnganche);
            this.tpContrato.Controls.Add(this.lbllblSaldo);
            this.tpContrato.Controls.Add(this.lblSaldo);
            this.tpContrato.Controls.Add(this.lblcbTipoPago);
            this.tpContrato.Controls.Add(this.cbTipoPago);
            this.tpContrato.Controls.Add(this.lblcbFrecuenciaPago);
            this.tpContrato.Controls.Add(this.cbFrecuenciaPago);
            this.tpContrato.Controls.Add(this.lbltxtCuantosPagos);
            this.tpContrato.Controls.Add(this.txtCuantosPagos);
            this.tpContrato.Controls.Add(this.lbltxtImportePago);
            this.tpContrato.Controls.Add(this.txtImportePago);
            this.tpContrato.Controls.Add(this.lbltxtDeducible);
            this.tpContrato.Controls.Add(this.txtDeducible);
            this.tpContrato.Controls.Add(this.lbltxtPlanPersonal);
            this.tpContrato.Controls.Add(this.txtPlanPersonal);
            // 
            // tpVehiculo
            // 
            this.tpVehiculo.Location = new System.Drawing.Point(4, 26);
            this.tpVehiculo.Name = "tpVehiculo";
            this.tpVehiculo.Size = new System.Drawing.Size(952, 493);
            this.tpVehiculo.TabIndex = 3;
            this.tpVehiculo.Text = "VEHICULO";
            this.tpVehiculo.UseVisualStyleBackColor = true;
            this.tpVehiculo.Controls.Add(this.lbltxtMarca);
            this.tpVehiculo.Controls.Add(this.txtMarca);
            this.tpVehiculo.Controls.Add(this.lbltxtModelo);
            this.tpVehiculo.Controls.Add(this.txtModelo);
            this.tpVehiculo.Controls.Add(this.lbltxtMotor);
            this.tpVehiculo.Controls.Add(this.txtMotor);
            this.tpVehiculo.Controls.Add(this.lbltxtPlacas);
            this.tpVehiculo.Controls.Add(this.txtPlacas);
            this.tpVehiculo.Controls.Add(this.lbltxtColor);
            this.tpVehiculo.Controls.Add(this.txtColor);
            this.tpVehiculo.Controls.Add(this.lbltxtNumeroEconomico);
            this.tpVehiculo.Controls.Add(this.txtNumeroEconomico);
            this.tpVehiculo.Controls.Add(this.lbltxtPasajeros);
            this.tpVehiculo.Controls.Add(this.txtPasajeros);
            this.tpVehiculo.Controls.Add(this.lbltxtCapacidad);
            this.tpVehiculo.Controls.Add(this.txtCapacidad);
            this.tpVehiculo.Controls.Add(this.lbltxtUnidadMedida);
            this.tpVehiculo.Controls.Add(this.txtUnidadMedida);
            this.tpVehiculo.Controls.Add(this.lbltxtConversiones);
            this.tpVehiculo.Controls.Add(this.txtConversiones);
            this.tpVehiculo.Controls.Add(this.lblcbUso);
            this.tpVehiculo.Controls.Add(this.cbUso);
            this.tpVehiculo.Controls.Add(this.lblcbClaseVehiculo);
            this.tpVehiculo.Controls.Add(this.cbClaseVehiculo);
            this.tpVehiculo.Controls.Add(this.lblcbTipoA);
            this.tpVehiculo.Controls.Add(this.cbTipoA);
            this.tpVehiculo.Controls.Add(this.lblcbTipoB);
            this.tpVehiculo.Controls.Add(this.cbTipoB);
            this.tpVehiculo.Controls.Add(this.lblcbTipoC);
            this.tpVehiculo.Controls.Add(this.cbTipoC);
            this.tpVehiculo.Controls.Add(this.lblcbTipoD);
            this.tpVehiculo.Controls.Add(this.cbTipoD);
            // 
            // tpPoliza
            // 
            this.tpPoliza.Location = new System.Drawing.Point(4, 26);
            this.tpPoliza.Name = "tpPoliza";
            this.tpPoliza.Size = new System.Drawing.Size(952, 493);
            this.tpPoliza.TabIndex = 4;
            this.tpPoliza.Text = "POLIZA Y LICENCIA";
            this.tpPoliza.UseVisualStyleBackColor = true;
            this.tpPoliza.Controls.Add(this.lbltxtCiaSeguros);
            this.tpPoliza.Controls.Add(this.txtCiaSeguros);
            this.tpPoliza.Controls.Add(this.lbltxtPolizaMexico);
            this.tpPoliza.Controls.Add(this.txtPolizaMexico);
            this.tpPoliza.Controls.Add(this.lbltxtPolizaUSA);
            this.tpPoliza.Controls.Add(this.txtPolizaUSA);
            this.tpPoliza.Controls.Add(this.lbltxtInciso);
            this.tpPoliza.Controls.Add(this.txtInciso);
            this.tpPoliza.Controls.Add(this.lbltxtEndoso);
            this.tpPoliza.Controls.Add(this.txtEndoso);
            this.tpPoliza.Controls.Add(this.lbldtpInicioPoliza);
            this.tpPoliza.Controls.Add(this.dtpInicioPoliza);
            this.tpPoliza.Controls.Add(this.chkAV);
            this.tpPoliza.Controls.Add(this.chkCL);
            this.tpPoliza.Controls.Add(this.chkCT);
            this.tpPoliza.Controls.Add(this.chkGL);
            this.tpPoliza.Controls.Add(this.chkGM);
            this.tpPoliza.Controls.Add(this.chkRCExtranjero);
            this.tpPoliza.Controls.Add(this.chkRCMexico);
            this.tpPoliza.Controls.Add(this.chkRC);
            this.tpPoliza.Controls.Add(this.chkV);
            this.tpPoliza.Controls.Add(this.lbltxtLicenciaClase);
            this.tpPoliza.Controls.Add(this.txtLicenciaClase);
            this.tpPoliza.Controls.Add(this.lbltxtLicenciaNumero);
            this.tpPoliza.Controls.Add(this.txtLicenciaNumero);
            this.tpPoliza.Controls.Add(this.lbltxtLicenciaEstado);
            this.tpPoliza.Controls.Add(this.txtLicenciaEstado);
            this.tpPoliza.Controls.Add(this.lbldtpLicenciaExpedicion);
            this.tpPoliza.Controls.Add(this.dtpLicenciaExpedicion);
            this.tpPoliza.Controls.Add(this.lbltxtComentarios);
            this.tpPoliza.Controls.Add(this.txtComentarios);
            // 
            // lbllblNumero
            // 
            this.lbllblNumero.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblNumero.Location = new System.Drawing.Point(8, 8);
            this.lbllblNumero.Name = "lbllblNumero";
            this.lbllblNumero.Size = new System.Drawing.Size(62, 13);
            this.lbllblNumero.TabIndex = 5;
            this.lbllblNumero.Text = "CONTRATO";
            this.lbllblNumero.AutoSize = true;
            // 
            // lblNumero
            // 
            this.lblNumero.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumero.Location = new System.Drawing.Point(8, 23);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(120, 27);
            this.lblNumero.TabIndex = 6;
            this.lblNumero.Text = "";
            this.lblNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldtpFecha
            // 
            this.lbldtpFecha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFecha.Location = new System.Drawing.Point(136, 8);
            this.lbldtpFecha.Name = "lbldtpFecha";
            this.lbldtpFecha.Size = new System.Drawing.Size(41, 13);
            this.lbldtpFecha.TabIndex = 7;
            this.lbldtpFecha.Text = "FECHA";
            this.lbldtpFecha.AutoSize = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Location = new System.Drawing.Point(136, 23);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(150, 27);
            this.dtpFecha.TabIndex = 8;
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtFolio
            // 
            this.lbltxtFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFolio.Location = new System.Drawing.Point(294, 8);
            this.lbltxtFolio.Name = "lbltxtFolio";
            this.lbltxtFolio.Size = new System.Drawing.Size(41, 13);
            this.lbltxtFolio.TabIndex = 9;
            this.lbltxtFolio.Text = "FOLIO";
            this.lbltxtFolio.AutoSize = true;
            // 
            // txtFolio
            // 
            this.txtFolio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFolio.Location = new System.Drawing.Point(294, 23);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(150, 27);
            this.txtFolio.TabIndex = 10;
            this.txtFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtClaveCliente
            // 
            this.lbltxtClaveCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtClaveCliente.Location = new System.Drawing.Point(8, 58);
            this.lbltxtClaveCliente.Name = "lbltxtClaveCliente";
            this.lbltxtClaveCliente.Size = new System.Drawing.Size(125, 13);
            this.lbltxtClaveCliente.TabIndex = 11;
            this.lbltxtClaveCliente.Text = "NUMERO DE CLIENTE";
            this.lbltxtClaveCliente.AutoSize = true;
            // 
            // txtClaveCliente
            // 
            this.txtClaveCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtClaveCliente.Location = new System.Drawing.Point(8, 73);
            this.txtClaveCliente.Name = "txtClaveCliente";
            this.txtClaveCliente.Size = new System.Drawing.Size(150, 27);
            this.txtClaveCliente.TabIndex = 12;
            this.txtClaveCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClaveCliente.Leave += new System.EventHandler(this.txtClaveCliente_Leave);
            // 
            // lbllblNombreCliente
            // 
            this.lbllblNombreCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblNombreCliente.Location = new System.Drawing.Point(166, 58);
            this.lbllblNombreCliente.Name = "lbllblNombreCliente";
            this.lbllblNombreCliente.Size = new System.Drawing.Size(55, 13);
            this.lbllblNombreCliente.TabIndex = 13;
            this.lbllblNombreCliente.Text = "CLIENTE";
            this.lbllblNombreCliente.AutoSize = true;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNombreCliente.Location = new System.Drawing.Point(166, 73);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(460, 27);
            this.lblNombreCliente.TabIndex = 14;
            this.lblNombreCliente.Text = "";
            this.lblNombreCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNombreCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltxtClaveVendedor
            // 
            this.lbltxtClaveVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtClaveVendedor.Location = new System.Drawing.Point(634, 58);
            this.lbltxtClaveVendedor.Name = "lbltxtClaveVendedor";
            this.lbltxtClaveVendedor.Size = new System.Drawing.Size(139, 13);
            this.lbltxtClaveVendedor.TabIndex = 15;
            this.lbltxtClaveVendedor.Text = "CLAVE REPRESENTANTE";
            this.lbltxtClaveVendedor.AutoSize = true;
            // 
            // txtClaveVendedor
            // 
            this.txtClaveVendedor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtClaveVendedor.Location = new System.Drawing.Point(634, 73);
            this.txtClaveVendedor.Name = "txtClaveVendedor";
            this.txtClaveVendedor.Size = new System.Drawing.Size(150, 27);
            this.txtClaveVendedor.TabIndex = 16;
            this.txtClaveVendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClaveVendedor.Leave += new System.EventHandler(this.txtClaveVendedor_Leave);
            // 
            // lbllblNombreVendedor
            // 
            this.lbllblNombreVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblNombreVendedor.Location = new System.Drawing.Point(634, 108);
            this.lbllblNombreVendedor.Name = "lbllblNombreVendedor";
            this.lbllblNombreVendedor.Size = new System.Drawing.Size(97, 13);
            this.lbllblNombreVendedor.TabIndex = 17;
            this.lbllblNombreVendedor.Text = "REPRESENTANTE";
            this.lbllblNombreVendedor.AutoSize = true;
            // 
            // lblNombreVendedor
            // 
            this.lblNombreVendedor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNombreVendedor.Location = new System.Drawing.Point(634, 123);
            this.lblNombreVendedor.Name = "lblNombreVendedor";
            this.lblNombreVendedor.Size = new System.Drawing.Size(310, 27);
            this.lblNombreVendedor.TabIndex = 18;
            this.lblNombreVendedor.Text = "";
            this.lblNombreVendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNombreVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblcbDuracion
            // 
            this.lblcbDuracion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbDuracion.Location = new System.Drawing.Point(8, 108);
            this.lblcbDuracion.Name = "lblcbDuracion";
            this.lblcbDuracion.Size = new System.Drawing.Size(62, 13);
            this.lblcbDuracion.TabIndex = 19;
            this.lblcbDuracion.Text = "DURACION";
            this.lblcbDuracion.AutoSize = true;
            // 
            // cbDuracion
            // 
            this.cbDuracion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbDuracion.Location = new System.Drawing.Point(8, 123);
            this.cbDuracion.Name = "cbDuracion";
            this.cbDuracion.Size = new System.Drawing.Size(150, 27);
            this.cbDuracion.TabIndex = 20;
            this.cbDuracion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDuracion.FormattingEnabled = true;
            this.cbDuracion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbldtpDesde
            // 
            this.lbldtpDesde.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpDesde.Location = new System.Drawing.Point(166, 108);
            this.lbldtpDesde.Name = "lbldtpDesde";
            this.lbldtpDesde.Size = new System.Drawing.Size(104, 13);
            this.lbldtpDesde.TabIndex = 21;
            this.lbldtpDesde.Text = "VIGENCIA DESDE";
            this.lbldtpDesde.AutoSize = true;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDesde.Location = new System.Drawing.Point(166, 123);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(150, 27);
            this.dtpDesde.TabIndex = 22;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbldtpHasta
            // 
            this.lbldtpHasta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpHasta.Location = new System.Drawing.Point(324, 108);
            this.lbldtpHasta.Name = "lbldtpHasta";
            this.lbldtpHasta.Size = new System.Drawing.Size(104, 13);
            this.lbldtpHasta.TabIndex = 23;
            this.lbldtpHasta.Text = "VIGENCIA HASTA";
            this.lbldtpHasta.AutoSize = true;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpHasta.Location = new System.Drawing.Point(324, 123);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(150, 27);
            this.dtpHasta.TabIndex = 24;
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblcbCobertura
            // 
            this.lblcbCobertura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbCobertura.Location = new System.Drawing.Point(482, 108);
            this.lblcbCobertura.Name = "lblcbCobertura";
            this.lblcbCobertura.Size = new System.Drawing.Size(69, 13);
            this.lblcbCobertura.TabIndex = 25;
            this.lblcbCobertura.Text = "COBERTURA";
            this.lblcbCobertura.AutoSize = true;
            // 
            // cbCobertura
            // 
            this.cbCobertura.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbCobertura.Location = new System.Drawing.Point(482, 123);
            this.cbCobertura.Name = "cbCobertura";
            this.cbCobertura.Size = new System.Drawing.Size(144, 27);
            this.cbCobertura.TabIndex = 26;
            this.cbCobertura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCobertura.FormattingEnabled = true;
            this.cbCobertura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbltxtHonorarios
            // 
            this.lbltxtHonorarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtHonorarios.Location = new System.Drawing.Point(8, 158);
            this.lbltxtHonorarios.Name = "lbltxtHonorarios";
            this.lbltxtHonorarios.Size = new System.Drawing.Size(132, 13);
            this.lbltxtHonorarios.TabIndex = 27;
            this.lbltxtHonorarios.Text = "HONORARIOS ANUALES";
            this.lbltxtHonorarios.AutoSize = true;
            // 
            // txtHonorarios
            // 
            this.txtHonorarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtHonorarios.Location = new System.Drawing.Point(8, 173);
            this.txtHonorarios.Name = "txtHonorarios";
            this.txtHonorarios.Size = new System.Drawing.Size(150, 27);
            this.txtHonorarios.TabIndex = 28;
            this.txtHonorarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHonorarios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHonorarios.TextChanged += new System.EventHandler(this.Importe_TextChanged);
            // 
            // lbltxtEfectivo
            // 
            this.lbltxtEfectivo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtEfectivo.Location = new System.Drawing.Point(166, 158);
            this.lbltxtEfectivo.Name = "lbltxtEfectivo";
            this.lbltxtEfectivo.Size = new System.Drawing.Size(62, 13);
            this.lbltxtEfectivo.TabIndex = 29;
            this.lbltxtEfectivo.Text = "EFECTIVO";
            this.lbltxtEfectivo.AutoSize = true;
            // 
            // txtEfectivo
            // 
            this.txtEfectivo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEfectivo.Location = new System.Drawing.Point(166, 173);
            this.txtEfectivo.Name = "txtEfectivo";
            this.txtEfectivo.Size = new System.Drawing.Size(150, 27);
            this.txtEfectivo.TabIndex = 30;
            this.txtEfectivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEfectivo.TextChanged += new System.EventHandler(this.Importe_TextChanged);
            // 
            // lbltxtCheque
            // 
            this.lbltxtCheque.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCheque.Location = new System.Drawing.Point(324, 158);
            this.lbltxtCheque.Name = "lbltxtCheque";
            this.lbltxtCheque.Size = new System.Drawing.Size(48, 13);
            this.lbltxtCheque.TabIndex = 31;
            this.lbltxtCheque.Text = "CHEQUE";
            this.lbltxtCheque.AutoSize = true;
            // 
            // txtCheque
            // 
            this.txtCheque.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCheque.Location = new System.Drawing.Point(324, 173);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(150, 27);
            this.txtCheque.TabIndex = 32;
            this.txtCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheque.TextChanged += new System.EventHandler(this.Importe_TextChanged);
            // 
            // lbltxtDocumentos
            // 
            this.lbltxtDocumentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtDocumentos.Location = new System.Drawing.Point(482, 158);
            this.lbltxtDocumentos.Name = "lbltxtDocumentos";
            this.lbltxtDocumentos.Size = new System.Drawing.Size(76, 13);
            this.lbltxtDocumentos.TabIndex = 33;
            this.lbltxtDocumentos.Text = "DOCUMENTOS";
            this.lbltxtDocumentos.AutoSize = true;
            // 
            // txtDocumentos
            // 
            this.txtDocumentos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDocumentos.Location = new System.Drawing.Point(482, 173);
            this.txtDocumentos.Name = "txtDocumentos";
            this.txtDocumentos.Size = new System.Drawing.Size(144, 27);
            this.txtDocumentos.TabIndex = 34;
            this.txtDocumentos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDocumentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDocumentos.TextChanged += new System.EventHandler(this.Importe_TextChanged);
            // 
            // lbllblEnganche
            // 
            this.lbllblEnganche.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblEnganche.Location = new System.Drawing.Point(634, 158);
            this.lbllblEnganche.Name = "lbllblEnganche";
            this.lbllblEnganche.Size = new System.Drawing.Size(62, 13);
            this.lbllblEnganche.TabIndex = 35;
            this.lbllblEnganche.Text = "ENGANCHE";
            this.lbllblEnganche.AutoSize = true;
            // 
            // lblEnganche
            // 
            this.lblEnganche.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEnganche.Location = new System.Drawing.Point(634, 173);
            this.lblEnganche.Name = "lblEnganche";
            this.lblEnganche.Size = new System.Drawing.Size(150, 27);
            this.lblEnganche.TabIndex = 36;
            this.lblEnganche.Text = "";
            this.lblEnganche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEnganche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllblSaldo
            // 
            this.lbllblSaldo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblSaldo.Location = new System.Drawing.Point(792, 158);
            this.lbllblSaldo.Name = "lbllblSaldo";
            this.lbllblSaldo.Size = new System.Drawing.Size(41, 13);
            this.lbllblSaldo.TabIndex = 37;
            this.lbllblSaldo.Text = "SALDO";
            this.lbllblSaldo.AutoSize = true;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSaldo.Location = new System.Drawing.Point(792, 173);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(150, 27);
            this.lblSaldo.TabIndex = 38;
            this.lblSaldo.Text = "";
            this.lblSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblcbTipoPago
            // 
            this.lblcbTipoPago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbTipoPago.Location = new System.Drawing.Point(8, 208);
            this.lblcbTipoPago.Name = "lblcbTipoPago";
            this.lblcbTipoPago.Size = new System.Drawing.Size(90, 13);
            this.lblcbTipoPago.TabIndex = 39;
            this.lblcbTipoPago.Text = "TIPO DE PAGO";
            this.lblcbTipoPago.AutoSize = true;
            // 
            // cbTipoPago
            // 
            this.cbTipoPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoPago.Location = new System.Drawing.Point(8, 223);
            this.cbTipoPago.Name = "cbTipoPago";
            this.cbTipoPago.Size = new System.Drawing.Size(150, 27);
            this.cbTipoPago.TabIndex = 40;
            this.cbTipoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoPago.FormattingEnabled = true;
            // 
            // lblcbFrecuenciaPago
            // 
            this.lblcbFrecuenciaPago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbFrecuenciaPago.Location = new System.Drawing.Point(166, 208);
            this.lblcbFrecuenciaPago.Name = "lblcbFrecuenciaPago";
            this.lblcbFrecuenciaPago.Size = new System.Drawing.Size(132, 13);
            this.lblcbFrecuenciaPago.TabIndex = 41;
            this.lblcbFrecuenciaPago.Text = "FRECUENCIA DE PAGO";
            this.lblcbFrecuenciaPago.AutoSize = true;
            // 
            // cbFrecuenciaPago
            // 
            this.cbFrecuenciaPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbFrecuenciaPago.Location = new System.Drawing.Point(166, 223);
            this.cbFrecuenciaPago.Name = "cbFrecuenciaPago";
            this.cbFrecuenciaPago.Size = new System.Drawing.Size(150, 27);
            this.cbFrecuenciaPago.TabIndex = 42;
            this.cbFrecuenciaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrecuenciaPago.FormattingEnabled = true;
            this.cbFrecuenciaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbltxtCuantosPagos
            // 
            this.lbltxtCuantosPagos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCuantosPagos.Location = new System.Drawing.Point(324, 208);
            this.lbltxtCuantosPagos.Name = "lbltxtCuantosPagos";
            this.lbltxtCuantosPagos.Size = new System.Drawing.Size(111, 13);
            this.lbltxtCuantosPagos.TabIndex = 43;
            this.lbltxtCuantosPagos.Text = "NUMERO DE PAGOS";
            this.lbltxtCuantosPagos.AutoSize = true;
            // 
            // txtCuantosPagos
            // 
            this.txtCuantosPagos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCuantosPagos.Location = new System.Drawing.Point(324, 223);
            this.txtCuantosPagos.Name = "txtCuantosPagos";
            this.txtCuantosPagos.Size = new System.Drawing.Size(150, 27);
            this.txtCuantosPagos.TabIndex = 44;
            this.txtCuantosPagos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCuantosPagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtImportePago
            // 
            this.lbltxtImportePago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtImportePago.Location = new System.Drawing.Point(482, 208);
            this.lbltxtImportePago.Name = "lbltxtImportePago";
            this.lbltxtImportePago.Size = new System.Drawing.Size(118, 13);
            this.lbltxtImportePago.TabIndex = 45;
            this.lbltxtImportePago.Text = "IMPORTE DEL PAGO";
            this.lbltxtImportePago.AutoSize = true;
            // 
            // txtImportePago
            // 
            this.txtImportePago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtImportePago.Location = new System.Drawing.Point(482, 223);
            this.txtImportePago.Name = "txtImportePago";
            this.txtImportePago.Size = new System.Drawing.Size(144, 27);
            this.txtImportePago.TabIndex = 46;
            this.txtImportePago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImportePago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtDeducible
            // 
            this.lbltxtDeducible.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtDeducible.Location = new System.Drawing.Point(634, 208);
            this.lbltxtDeducible.Name = "lbltxtDeducible";
            this.lbltxtDeducible.Size = new System.Drawing.Size(69, 13);
            this.lbltxtDeducible.TabIndex = 47;
            this.lbltxtDeducible.Text = "DEDUCIBLE";
            this.lbltxtDeducible.AutoSize = true;
            // 
            // txtDeducible
            // 
            this.txtDeducible.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDeducible.Location = new System.Drawing.Point(634, 223);
            this.txtDeducible.Name = "txtDeducible";
            this.txtDeducible.Size = new System.Drawing.Size(150, 27);
            this.txtDeducible.TabIndex = 48;
            this.txtDeducible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeducible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtPlanPersonal
            // 
            this.lbltxtPlanPersonal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPlanPersonal.Location = new System.Drawing.Point(8, 258);
            this.lbltxtPlanPersonal.Name = "lbltxtPlanPersonal";
            this.lbltxtPlanPersonal.Size = new System.Drawing.Size(174, 13);
            this.lbltxtPlanPersonal.TabIndex = 49;
            this.lbltxtPlanPersonal.Text = "PLAN PERSONAL AUTORIZADO";
            this.lbltxtPlanPersonal.AutoSize = true;
            // 
            // txtPlanPersonal
            // 
            this.txtPlanPersonal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPlanPersonal.Location = new System.Drawing.Point(8, 273);
            this.txtPlanPersonal.Name = "txtPlanPersonal";
            this.txtPlanPersonal.Size = new System.Drawing.Size(618, 27);
            this.txtPlanPersonal.TabIndex = 50;
            this.txtPlanPersonal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanPersonal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtMarca
            // 
            this.lbltxtMarca.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtMarca.Location = new System.Drawing.Point(8, 8);
            this.lbltxtMarca.Name = "lbltxtMarca";
            this.lbltxtMarca.Size = new System.Drawing.Size(41, 13);
            this.lbltxtMarca.TabIndex = 51;
            this.lbltxtMarca.Text = "MARCA";
            this.lbltxtMarca.AutoSize = true;
            // 
            // txtMarca
            // 
            this.txtMarca.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMarca.Location = new System.Drawing.Point(8, 23);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(228, 27);
            this.txtMarca.TabIndex = 52;
            this.txtMarca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtModelo
            // 
            this.lbltxtModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtModelo.Location = new System.Drawing.Point(244, 8);
            this.lbltxtModelo.Name = "lbltxtModelo";
            this.lbltxtModelo.Size = new System.Drawing.Size(48, 13);
            this.lbltxtModelo.TabIndex = 53;
            this.lbltxtModelo.Text = "MODELO";
            this.lbltxtModelo.AutoSize = true;
            // 
            // txtModelo
            // 
            this.txtModelo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtModelo.Location = new System.Drawing.Point(244, 23);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(228, 27);
            this.txtModelo.TabIndex = 54;
            this.txtModelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtMotor
            // 
            this.lbltxtMotor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtMotor.Location = new System.Drawing.Point(480, 8);
            this.lbltxtMotor.Name = "lbltxtMotor";
            this.lbltxtMotor.Size = new System.Drawing.Size(41, 13);
            this.lbltxtMotor.TabIndex = 55;
            this.lbltxtMotor.Text = "MOTOR";
            this.lbltxtMotor.AutoSize = true;
            // 
            // txtMotor
            // 
            this.txtMotor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMotor.Location = new System.Drawing.Point(480, 23);
            this.txtMotor.Name = "txtMotor";
            this.txtMotor.Size = new System.Drawing.Size(228, 27);
            this.txtMotor.TabIndex = 56;
            this.txtMotor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtPlacas
            // 
            this.lbltxtPlacas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPlacas.Location = new System.Drawing.Point(716, 8);
            this.lbltxtPlacas.Name = "lbltxtPlacas";
            this.lbltxtPlacas.Size = new System.Drawing.Size(48, 13);
            this.lbltxtPlacas.TabIndex = 57;
            this.lbltxtPlacas.Text = "PLACAS";
            this.lbltxtPlacas.AutoSize = true;
            // 
            // txtPlacas
            // 
            this.txtPlacas.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPlacas.Location = new System.Drawing.Point(716, 23);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new System.Drawing.Size(228, 27);
            this.txtPlacas.TabIndex = 58;
            this.txtPlacas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlacas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtColor
            // 
            this.lbltxtColor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtColor.Location = new System.Drawing.Point(8, 58);
            this.lbltxtColor.Name = "lbltxtColor";
            this.lbltxtColor.Size = new System.Drawing.Size(41, 13);
            this.lbltxtColor.TabIndex = 59;
            this.lbltxtColor.Text = "COLOR";
            this.lbltxtColor.AutoSize = true;
            // 
            // txtColor
            // 
            this.txtColor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtColor.Location = new System.Drawing.Point(8, 73);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(228, 27);
            this.txtColor.TabIndex = 60;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtNumeroEconomico
            // 
            this.lbltxtNumeroEconomico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtNumeroEconomico.Location = new System.Drawing.Point(244, 58);
            this.lbltxtNumeroEconomico.Name = "lbltxtNumeroEconomico";
            this.lbltxtNumeroEconomico.Size = new System.Drawing.Size(118, 13);
            this.lbltxtNumeroEconomico.TabIndex = 61;
            this.lbltxtNumeroEconomico.Text = "NUMERO ECONOMICO";
            this.lbltxtNumeroEconomico.AutoSize = true;
            // 
            // txtNumeroEconomico
            // 
            this.txtNumeroEconomico.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNumeroEconomico.Location = new System.Drawing.Point(244, 73);
            this.txtNumeroEconomico.Name = "txtNumeroEconomico";
            this.txtNumeroEconomico.Size = new System.Drawing.Size(228, 27);
            this.txtNumeroEconomico.TabIndex = 62;
            this.txtNumeroEconomico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroEconomico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtPasajeros
            // 
            this.lbltxtPasajeros.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPasajeros.Location = new System.Drawing.Point(480, 58);
            this.lbltxtPasajeros.Name = "lbltxtPasajeros";
            this.lbltxtPasajeros.Size = new System.Drawing.Size(69, 13);
            this.lbltxtPasajeros.TabIndex = 63;
            this.lbltxtPasajeros.Text = "PASAJEROS";
            this.lbltxtPasajeros.AutoSize = true;
            // 
            // txtPasajeros
            // 
            this.txtPasajeros.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPasajeros.Location = new System.Drawing.Point(480, 73);
            this.txtPasajeros.Name = "txtPasajeros";
            this.txtPasajeros.Size = new System.Drawing.Size(228, 27);
            this.txtPasajeros.TabIndex = 64;
            this.txtPasajeros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPasajeros.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtCapacidad
            // 
            this.lbltxtCapacidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCapacidad.Location = new System.Drawing.Point(716, 58);
            this.lbltxtCapacidad.Name = "lbltxtCapacidad";
            this.lbltxtCapacidad.Size = new System.Drawing.Size(69, 13);
            this.lbltxtCapacidad.TabIndex = 65;
            this.lbltxtCapacidad.Text = "CAPACIDAD";
            this.lbltxtCapacidad.AutoSize = true;
            // 
            // txtCapacidad
            // 
            this.txtCapacidad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCapacidad.Location = new System.Drawing.Point(716, 73);
            this.txtCapacidad.Name = "txtCapacidad";
            this.txtCapacidad.Size = new System.Drawing.Size(228, 27);
            this.txtCapacidad.TabIndex = 66;
            this.txtCapacidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCapacidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtUnidadMedida
            // 
            this.lbltxtUnidadMedida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtUnidadMedida.Location = new System.Drawing.Point(8, 108);
            this.lbltxtUnidadMedida.Name = "lbltxtUnidadMedida";
            this.lbltxtUnidadMedida.Size = new System.Drawing.Size(118, 13);
            this.lbltxtUnidadMedida.TabIndex = 67;
            this.lbltxtUnidadMedida.Text = "UNIDAD DE MEDIDA";
            this.lbltxtUnidadMedida.AutoSize = true;
            // 
            // txtUnidadMedida
            // 
            this.txtUnidadMedida.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUnidadMedida.Location = new System.Drawing.Point(8, 123);
            this.txtUnidadMedida.Name = "txtUnidadMedida";
            this.txtUnidadMedida.Size = new System.Drawing.Size(228, 27);
            this.txtUnidadMedida.TabIndex = 68;
            this.txtUnidadMedida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnidadMedida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtConversiones
            // 
            this.lbltxtConversiones.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtConversiones.Location = new System.Drawing.Point(244, 108);
            this.lbltxtConversiones.Name = "lbltxtConversiones";
            this.lbltxtConversiones.Size = new System.Drawing.Size(90, 13);
            this.lbltxtConversiones.TabIndex = 69;
            this.lbltxtConversiones.Text = "CONVERSIONES";
            this.lbltxtConversiones.AutoSize = true;
            // 
            // txtConversiones
            // 
            this.txtConversiones.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtConversiones.Location = new System.Drawing.Point(244, 123);
            this.txtConversiones.Name = "txtConversiones";
            this.txtConversiones.Size = new System.Drawing.Size(228, 27);
            this.txtConversiones.TabIndex = 70;
            this.txtConversiones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConversiones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lblcbUso
            // 
            this.lblcbUso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbUso.Location = new System.Drawing.Point(8, 158);
            this.lblcbUso.Name = "lblcbUso";
            this.lblcbUso.Size = new System.Drawing.Size(27, 13);
            this.lblcbUso.TabIndex = 71;
            this.lblcbUso.Text = "USO";
            this.lblcbUso.AutoSize = true;
            // 
            // cbUso
            // 
            this.cbUso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbUso.Location = new System.Drawing.Point(8, 173);
            this.cbUso.Name = "cbUso";
            this.cbUso.Size = new System.Drawing.Size(228, 27);
            this.cbUso.TabIndex = 72;
            this.cbUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUso.FormattingEnabled = true;
            this.cbUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lblcbClaseVehiculo
            // 
            this.lblcbClaseVehiculo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbClaseVehiculo.Location = new System.Drawing.Point(244, 158);
            this.lblcbClaseVehiculo.Name = "lblcbClaseVehiculo";
            this.lblcbClaseVehiculo.Size = new System.Drawing.Size(125, 13);
            this.lblcbClaseVehiculo.TabIndex = 73;
            this.lblcbClaseVehiculo.Text = "CLASE DE VEHICULO";
            this.lblcbClaseVehiculo.AutoSize = true;
            // 
            // cbClaseVehiculo
            // 
            this.cbClaseVehiculo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbClaseVehiculo.Location = new System.Drawing.Point(244, 173);
            this.cbClaseVehiculo.Name = "cbClaseVehiculo";
            this.cbClaseVehiculo.Size = new System.Drawing.Size(228, 27);
            this.cbClaseVehiculo.TabIndex = 74;
            this.cbClaseVehiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClaseVehiculo.FormattingEnabled = true;
            this.cbClaseVehiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lblcbTipoA
            // 
            this.lblcbTipoA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbTipoA.Location = new System.Drawing.Point(480, 158);
            this.lblcbTipoA.Name = "lblcbTipoA";
            this.lblcbTipoA.Size = new System.Drawing.Size(48, 13);
            this.lblcbTipoA.TabIndex = 75;
            this.lblcbTipoA.Text = "TIPO A";
            this.lblcbTipoA.AutoSize = true;
            // 
            // cbTipoA
            // 
            this.cbTipoA.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoA.Location = new System.Drawing.Point(480, 173);
            this.cbTipoA.Name = "cbTipoA";
            this.cbTipoA.Size = new System.Drawing.Size(228, 27);
            this.cbTipoA.TabIndex = 76;
            this.cbTipoA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoA.FormattingEnabled = true;
            this.cbTipoA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lblcbTipoB
            // 
            this.lblcbTipoB.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbTipoB.Location = new System.Drawing.Point(716, 158);
            this.lblcbTipoB.Name = "lblcbTipoB";
            this.lblcbTipoB.Size = new System.Drawing.Size(48, 13);
            this.lblcbTipoB.TabIndex = 77;
            this.lblcbTipoB.Text = "TIPO B";
            this.lblcbTipoB.AutoSize = true;
            // 
            // cbTipoB
            // 
            this.cbTipoB.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoB.Location = new System.Drawing.Point(716, 173);
            this.cbTipoB.Name = "cbTipoB";
            this.cbTipoB.Size = new System.Drawing.Size(228, 27);
            this.cbTipoB.TabIndex = 78;
            this.cbTipoB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoB.FormattingEnabled = true;
            this.cbTipoB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lblcbTipoC
            // 
            this.lblcbTipoC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbTipoC.Location = new System.Drawing.Point(8, 208);
            this.lblcbTipoC.Name = "lblcbTipoC";
            this.lblcbTipoC.Size = new System.Drawing.Size(48, 13);
            this.lblcbTipoC.TabIndex = 79;
            this.lblcbTipoC.Text = "TIPO C";
            this.lblcbTipoC.AutoSize = true;
            // 
            // cbTipoC
            // 
            this.cbTipoC.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoC.Location = new System.Drawing.Point(8, 223);
            this.cbTipoC.Name = "cbTipoC";
            this.cbTipoC.Size = new System.Drawing.Size(228, 27);
            this.cbTipoC.TabIndex = 80;
            this.cbTipoC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoC.FormattingEnabled = true;
            this.cbTipoC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lblcbTipoD
            // 
            this.lblcbTipoD.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbTipoD.Location = new System.Drawing.Point(244, 208);
            this.lblcbTipoD.Name = "lblcbTipoD";
            this.lblcbTipoD.Size = new System.Drawing.Size(48, 13);
            this.lblcbTipoD.TabIndex = 81;
            this.lblcbTipoD.Text = "TIPO D";
            this.lblcbTipoD.AutoSize = true;
            // 
            // cbTipoD
            // 
            this.cbTipoD.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoD.Location = new System.Drawing.Point(244, 223);
            this.cbTipoD.Name = "cbTipoD";
            this.cbTipoD.Size = new System.Drawing.Size(228, 27);
            this.cbTipoD.TabIndex = 82;
            this.cbTipoD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoD.FormattingEnabled = true;
            this.cbTipoD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbltxtCiaSeguros
            // 
            this.lbltxtCiaSeguros.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCiaSeguros.Location = new System.Drawing.Point(8, 8);
            this.lbltxtCiaSeguros.Name = "lbltxtCiaSeguros";
            this.lbltxtCiaSeguros.Size = new System.Drawing.Size(139, 13);
            this.lbltxtCiaSeguros.TabIndex = 83;
            this.lbltxtCiaSeguros.Text = "COMPANIA DE SEGUROS";
            this.lbltxtCiaSeguros.AutoSize = true;
            // 
            // txtCiaSeguros
            // 
            this.txtCiaSeguros.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCiaSeguros.Location = new System.Drawing.Point(8, 23);
            this.txtCiaSeguros.Name = "txtCiaSeguros";
            this.txtCiaSeguros.Size = new System.Drawing.Size(228, 27);
            this.txtCiaSeguros.TabIndex = 84;
            this.txtCiaSeguros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCiaSeguros.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtPolizaMexico
            // 
            this.lbltxtPolizaMexico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPolizaMexico.Location = new System.Drawing.Point(244, 8);
            this.lbltxtPolizaMexico.Name = "lbltxtPolizaMexico";
            this.lbltxtPolizaMexico.Size = new System.Drawing.Size(97, 13);
            this.lbltxtPolizaMexico.TabIndex = 85;
            this.lbltxtPolizaMexico.Text = "POLIZA MEXICO";
            this.lbltxtPolizaMexico.AutoSize = true;
            // 
            // txtPolizaMexico
            // 
            this.txtPolizaMexico.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPolizaMexico.Location = new System.Drawing.Point(244, 23);
            this.txtPolizaMexico.Name = "txtPolizaMexico";
            this.txtPolizaMexico.Size = new System.Drawing.Size(228, 27);
            this.txtPolizaMexico.TabIndex = 86;
            this.txtPolizaMexico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolizaMexico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtPolizaUSA
            // 
            this.lbltxtPolizaUSA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtPolizaUSA.Location = new System.Drawing.Point(480, 8);
            this.lbltxtPolizaUSA.Name = "lbltxtPolizaUSA";
            this.lbltxtPolizaUSA.Size = new System.Drawing.Size(76, 13);
            this.lbltxtPolizaUSA.TabIndex = 87;
            this.lbltxtPolizaUSA.Text = "POLIZA USA";
            this.lbltxtPolizaUSA.AutoSize = true;
            // 
            // txtPolizaUSA
            // 
            this.txtPolizaUSA.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPolizaUSA.Location = new System.Drawing.Point(480, 23);
            this.txtPolizaUSA.Name = "txtPolizaUSA";
            this.txtPolizaUSA.Size = new System.Drawing.Size(228, 27);
            this.txtPolizaUSA.TabIndex = 88;
            this.txtPolizaUSA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPolizaUSA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtInciso
            // 
            this.lbltxtInciso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtInciso.Location = new System.Drawing.Point(716, 8);
            this.lbltxtInciso.Name = "lbltxtInciso";
            this.lbltxtInciso.Size = new System.Drawing.Size(48, 13);
            this.lbltxtInciso.TabIndex = 89;
            this.lbltxtInciso.Text = "INCISO";
            this.lbltxtInciso.AutoSize = true;
            // 
            // txtInciso
            // 
            this.txtInciso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInciso.Location = new System.Drawing.Point(716, 23);
            this.txtInciso.Name = "txtInciso";
            this.txtInciso.Size = new System.Drawing.Size(228, 27);
            this.txtInciso.TabIndex = 90;
            this.txtInciso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInciso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtEndoso
            // 
            this.lbltxtEndoso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtEndoso.Location = new System.Drawing.Point(8, 58);
            this.lbltxtEndoso.Name = "lbltxtEndoso";
            this.lbltxtEndoso.Size = new System.Drawing.Size(48, 13);
            this.lbltxtEndoso.TabIndex = 91;
            this.lbltxtEndoso.Text = "ENDOSO";
            this.lbltxtEndoso.AutoSize = true;
            // 
            // txtEndoso
            // 
            this.txtEndoso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndoso.Location = new System.Drawing.Point(8, 73);
            this.txtEndoso.Name = "txtEndoso";
            this.txtEndoso.Size = new System.Drawing.Size(228, 27);
            this.txtEndoso.TabIndex = 92;
            this.txtEndoso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEndoso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbldtpInicioPoliza
            // 
            this.lbldtpInicioPoliza.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpInicioPoliza.Location = new System.Drawing.Point(244, 58);
            this.lbldtpInicioPoliza.Name = "lbldtpInicioPoliza";
            this.lbldtpInicioPoliza.Size = new System.Drawing.Size(118, 13);
            this.lbldtpInicioPoliza.TabIndex = 93;
            this.lbldtpInicioPoliza.Text = "INICIO DE POLIZA";
            this.lbldtpInicioPoliza.AutoSize = true;
            // 
            // dtpInicioPoliza
            // 
            this.dtpInicioPoliza.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpInicioPoliza.Location = new System.Drawing.Point(244, 73);
            this.dtpInicioPoliza.Name = "dtpInicioPoliza";
            this.dtpInicioPoliza.Size = new System.Drawing.Size(228, 27);
            this.dtpInicioPoliza.TabIndex = 94;
            this.dtpInicioPoliza.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkAV
            // 
            this.chkAV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkAV.Location = new System.Drawing.Point(8, 116);
            this.chkAV.Name = "chkAV";
            this.chkAV.Size = new System.Drawing.Size(100, 24);
            this.chkAV.TabIndex = 95;
            this.chkAV.Text = "AV";
            this.chkAV.UseVisualStyleBackColor = true;
            // 
            // chkCL
            // 
            this.chkCL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkCL.Location = new System.Drawing.Point(112, 116);
            this.chkCL.Name = "chkCL";
            this.chkCL.Size = new System.Drawing.Size(100, 24);
            this.chkCL.TabIndex = 96;
            this.chkCL.Text = "CL";
            this.chkCL.UseVisualStyleBackColor = true;
            // 
            // chkCT
            // 
            this.chkCT.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkCT.Location = new System.Drawing.Point(216, 116);
            this.chkCT.Name = "chkCT";
            this.chkCT.Size = new System.Drawing.Size(100, 24);
            this.chkCT.TabIndex = 97;
            this.chkCT.Text = "CT";
            this.chkCT.UseVisualStyleBackColor = true;
            // 
            // chkGL
            // 
            this.chkGL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkGL.Location = new System.Drawing.Point(320, 116);
            this.chkGL.Name = "chkGL";
            this.chkGL.Size = new System.Drawing.Size(100, 24);
            this.chkGL.TabIndex = 98;
            this.chkGL.Text = "GL";
            this.chkGL.UseVisualStyleBackColor = true;
            // 
            // chkGM
            // 
            this.chkGM.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkGM.Location = new System.Drawing.Point(424, 116);
            this.chkGM.Name = "chkGM";
            this.chkGM.Size = new System.Drawing.Size(100, 24);
            this.chkGM.TabIndex = 99;
            this.chkGM.Text = "GM";
            this.chkGM.UseVisualStyleBackColor = true;
            // 
            // chkRCExtranjero
            // 
            this.chkRCExtranjero.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRCExtranjero.Location = new System.Drawing.Point(528, 116);
            this.chkRCExtranjero.Name = "chkRCExtranjero";
            this.chkRCExtranjero.Size = new System.Drawing.Size(100, 24);
            this.chkRCExtranjero.TabIndex = 100;
            this.chkRCExtranjero.Text = "RC EXTRANJERO";
            this.chkRCExtranjero.UseVisualStyleBackColor = true;
            // 
            // chkRCMexico
            // 
            this.chkRCMexico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRCMexico.Location = new System.Drawing.Point(632, 116);
            this.chkRCMexico.Name = "chkRCMexico";
            this.chkRCMexico.Size = new System.Drawing.Size(100, 24);
            this.chkRCMexico.TabIndex = 101;
            this.chkRCMexico.Text = "RC MEXICO";
            this.chkRCMexico.UseVisualStyleBackColor = true;
            // 
            // chkRC
            // 
            this.chkRC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRC.Location = new System.Drawing.Point(736, 116);
            this.chkRC.Name = "chkRC";
            this.chkRC.Size = new System.Drawing.Size(100, 24);
            this.chkRC.TabIndex = 102;
            this.chkRC.Text = "RC";
            this.chkRC.UseVisualStyleBackColor = true;
            // 
            // chkV
            // 
            this.chkV.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkV.Location = new System.Drawing.Point(840, 116);
            this.chkV.Name = "chkV";
            this.chkV.Size = new System.Drawing.Size(100, 24);
            this.chkV.TabIndex = 103;
            this.chkV.Text = "V";
            this.chkV.UseVisualStyleBackColor = true;
            // 
            // lbltxtLicenciaClase
            // 
            this.lbltxtLicenciaClase.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtLicenciaClase.Location = new System.Drawing.Point(8, 150);
            this.lbltxtLicenciaClase.Name = "lbltxtLicenciaClase";
            this.lbltxtLicenciaClase.Size = new System.Drawing.Size(125, 13);
            this.lbltxtLicenciaClase.TabIndex = 104;
            this.lbltxtLicenciaClase.Text = "CLASE DE LICENCIA";
            this.lbltxtLicenciaClase.AutoSize = true;
            // 
            // txtLicenciaClase
            // 
            this.txtLicenciaClase.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLicenciaClase.Location = new System.Drawing.Point(8, 165);
            this.txtLicenciaClase.Name = "txtLicenciaClase";
            this.txtLicenciaClase.Size = new System.Drawing.Size(228, 27);
            this.txtLicenciaClase.TabIndex = 105;
            this.txtLicenciaClase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenciaClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtLicenciaNumero
            // 
            this.lbltxtLicenciaNumero.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtLicenciaNumero.Location = new System.Drawing.Point(244, 150);
            this.lbltxtLicenciaNumero.Name = "lbltxtLicenciaNumero";
            this.lbltxtLicenciaNumero.Size = new System.Drawing.Size(132, 13);
            this.lbltxtLicenciaNumero.TabIndex = 106;
            this.lbltxtLicenciaNumero.Text = "NUMERO DE LICENCIA";
            this.lbltxtLicenciaNumero.AutoSize = true;
            // 
            // txtLicenciaNumero
            // 
            this.txtLicenciaNumero.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLicenciaNumero.Location = new System.Drawing.Point(244, 165);
            this.txtLicenciaNumero.Name = "txtLicenciaNumero";
            this.txtLicenciaNumero.Size = new System.Drawing.Size(228, 27);
            this.txtLicenciaNumero.TabIndex = 107;
            this.txtLicenciaNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenciaNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtLicenciaEstado
            // 
            this.lbltxtLicenciaEstado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtLicenciaEstado.Location = new System.Drawing.Point(480, 150);
            this.lbltxtLicenciaEstado.Name = "lbltxtLicenciaEstado";
            this.lbltxtLicenciaEstado.Size = new System.Drawing.Size(146, 13);
            this.lbltxtLicenciaEstado.TabIndex = 108;
            this.lbltxtLicenciaEstado.Text = "ESTADO DE EXPEDICION";
            this.lbltxtLicenciaEstado.AutoSize = true;
            // 
            // txtLicenciaEstado
            // 
            this.txtLicenciaEstado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLicenciaEstado.Location = new System.Drawing.Point(480, 165);
            this.txtLicenciaEstado.Name = "txtLicenciaEstado";
            this.txtLicenciaEstado.Size = new System.Drawing.Size(228, 27);
            this.txtLicenciaEstado.TabIndex = 109;
            this.txtLicenciaEstado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenciaEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbldtpLicenciaExpedicion
            // 
            this.lbldtpLicenciaExpedicion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpLicenciaExpedicion.Location = new System.Drawing.Point(716, 150);
            this.lbldtpLicenciaExpedicion.Name = "lbldtpLicenciaExpedicion";
            this.lbldtpLicenciaExpedicion.Size = new System.Drawing.Size(139, 13);
            this.lbldtpLicenciaExpedicion.TabIndex = 110;
            this.lbldtpLicenciaExpedicion.Text = "FECHA DE EXPEDICION";
            this.lbldtpLicenciaExpedicion.AutoSize = true;
            // 
            // dtpLicenciaExpedicion
            // 
            this.dtpLicenciaExpedicion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpLicenciaExpedicion.Location = new System.Drawing.Point(716, 165);
            this.dtpLicenciaExpedicion.Name = "dtpLicenciaExpedicion";
            this.dtpLicenciaExpedicion.Size = new System.Drawing.Size(228, 27);
            this.dtpLicenciaExpedicion.TabIndex = 111;
            this.dtpLicenciaExpedicion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtComentarios
            // 
            this.lbltxtComentarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtComentarios.Location = new System.Drawing.Point(8, 200);
            this.lbltxtComentarios.Name = "lbltxtComentarios";
            this.lbltxtComentarios.Size = new System.Drawing.Size(83, 13);
            this.lbltxtComentarios.TabIndex = 112;
            this.lbltxtComentarios.Text = "COMENTARIOS";
            this.lbltxtComentarios.AutoSize = true;
            // 
            // txtComentarios
            // 
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtComentarios.Location = new System.Drawing.Point(8, 215);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(936, 27);
            this.txtComentarios.TabIndex = 113;
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Height = 80;
            // 
            // frmEditarContratosPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmEditarContratosPROT";
            this.Text = "NUEVO CONTRATO";
            this.Shown += new System.EventHandler(this.frmEditarContratosPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarContratosPROT_KeyDown);
            this.tpPoliza.ResumeLayout(false);
            this.tpPoliza.PerformLayout();
            this.tpVehiculo.ResumeLayout(false);
            this.tpVehiculo.PerformLayout();
            this.tpContrato.ResumeLayout(false);
            this.tpContrato.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpContrato;
        private System.Windows.Forms.TabPage tpVehiculo;
        private System.Windows.Forms.TabPage tpPoliza;
        private System.Windows.Forms.Label lbllblNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lbldtpFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbltxtFolio;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.Label lbltxtClaveCliente;
        private System.Windows.Forms.TextBox txtClaveCliente;
        private System.Windows.Forms.Label lbllblNombreCliente;
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.Label lbltxtClaveVendedor;
        private System.Windows.Forms.TextBox txtClaveVendedor;
        private System.Windows.Forms.Label lbllblNombreVendedor;
        private System.Windows.Forms.Label lblNombreVendedor;
        private System.Windows.Forms.Label lblcbDuracion;
        private System.Windows.Forms.ComboBox cbDuracion;
        private System.Windows.Forms.Label lbldtpDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lbldtpHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Label lblcbCobertura;
        private System.Windows.Forms.ComboBox cbCobertura;
        private System.Windows.Forms.Label lbltxtHonorarios;
        private System.Windows.Forms.TextBox txtHonorarios;
        private System.Windows.Forms.Label lbltxtEfectivo;
        private System.Windows.Forms.TextBox txtEfectivo;
        private System.Windows.Forms.Label lbltxtCheque;
        private System.Windows.Forms.TextBox txtCheque;
        private System.Windows.Forms.Label lbltxtDocumentos;
        private System.Windows.Forms.TextBox txtDocumentos;
        private System.Windows.Forms.Label lbllblEnganche;
        private System.Windows.Forms.Label lblEnganche;
        private System.Windows.Forms.Label lbllblSaldo;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.Label lblcbTipoPago;
        private System.Windows.Forms.ComboBox cbTipoPago;
        private System.Windows.Forms.Label lblcbFrecuenciaPago;
        private System.Windows.Forms.ComboBox cbFrecuenciaPago;
        private System.Windows.Forms.Label lbltxtCuantosPagos;
        private System.Windows.Forms.TextBox txtCuantosPagos;
        private System.Windows.Forms.Label lbltxtImportePago;
        private System.Windows.Forms.TextBox txtImportePago;
        private System.Windows.Forms.Label lbltxtDeducible;
        private System.Windows.Forms.TextBox txtDeducible;
        private System.Windows.Forms.Label lbltxtPlanPersonal;
        private System.Windows.Forms.TextBox txtPlanPersonal;
        private System.Windows.Forms.Label lbltxtMarca;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label lbltxtModelo;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label lbltxtMotor;
        private System.Windows.Forms.TextBox txtMotor;
        private System.Windows.Forms.Label lbltxtPlacas;
        private System.Windows.Forms.TextBox txtPlacas;
        private System.Windows.Forms.Label lbltxtColor;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label lbltxtNumeroEconomico;
        private System.Windows.Forms.TextBox txtNumeroEconomico;
        private System.Windows.Forms.Label lbltxtPasajeros;
        private System.Windows.Forms.TextBox txtPasajeros;
        private System.Windows.Forms.Label lbltxtCapacidad;
        private System.Windows.Forms.TextBox txtCapacidad;
        private System.Windows.Forms.Label lbltxtUnidadMedida;
        private System.Windows.Forms.TextBox txtUnidadMedida;
        private System.Windows.Forms.Label lbltxtConversiones;
        private System.Windows.Forms.TextBox txtConversiones;
        private System.Windows.Forms.Label lblcbUso;
        private System.Windows.Forms.ComboBox cbUso;
        private System.Windows.Forms.Label lblcbClaseVehiculo;
        private System.Windows.Forms.ComboBox cbClaseVehiculo;
        private System.Windows.Forms.Label lblcbTipoA;
        private System.Windows.Forms.ComboBox cbTipoA;
        private System.Windows.Forms.Label lblcbTipoB;
        private System.Windows.Forms.ComboBox cbTipoB;
        private System.Windows.Forms.Label lblcbTipoC;
        private System.Windows.Forms.ComboBox cbTipoC;
        private System.Windows.Forms.Label lblcbTipoD;
        private System.Windows.Forms.ComboBox cbTipoD;
        private System.Windows.Forms.Label lbltxtCiaSeguros;
        private System.Windows.Forms.TextBox txtCiaSeguros;
        private System.Windows.Forms.Label lbltxtPolizaMexico;
        private System.Windows.Forms.TextBox txtPolizaMexico;
        private System.Windows.Forms.Label lbltxtPolizaUSA;
        private System.Windows.Forms.TextBox txtPolizaUSA;
        private System.Windows.Forms.Label lbltxtInciso;
        private System.Windows.Forms.TextBox txtInciso;
        private System.Windows.Forms.Label lbltxtEndoso;
        private System.Windows.Forms.TextBox txtEndoso;
        private System.Windows.Forms.Label lbldtpInicioPoliza;
        private System.Windows.Forms.DateTimePicker dtpInicioPoliza;
        private System.Windows.Forms.CheckBox chkAV;
        private System.Windows.Forms.CheckBox chkCL;
        private System.Windows.Forms.CheckBox chkCT;
        private System.Windows.Forms.CheckBox chkGL;
        private System.Windows.Forms.CheckBox chkGM;
        private System.Windows.Forms.CheckBox chkRCExtranjero;
        private System.Windows.Forms.CheckBox chkRCMexico;
        private System.Windows.Forms.CheckBox chkRC;
        private System.Windows.Forms.CheckBox chkV;
        private System.Windows.Forms.Label lbltxtLicenciaClase;
        private System.Windows.Forms.TextBox txtLicenciaClase;
        private System.Windows.Forms.Label lbltxtLicenciaNumero;
        private System.Windows.Forms.TextBox txtLicenciaNumero;
        private System.Windows.Forms.Label lbltxtLicenciaEstado;
        private System.Windows.Forms.TextBox txtLicenciaEstado;
        private System.Windows.Forms.Label lbldtpLicenciaExpedicion;
        private System.Windows.Forms.DateTimePicker dtpLicenciaExpedicion;
        private System.Windows.Forms.Label lbltxtComentarios;
        private System.Windows.Forms.TextBox txtComentarios;
    }
}
