namespace Versatil
{
    partial class frmMenuVconfiguracion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuVconfiguracion));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAmbiente = new System.Windows.Forms.Button();
            this.btnSucursales = new System.Windows.Forms.Button();
            this.btnTerminales = new System.Windows.Forms.Button();
            this.btnAreasDeSucursal = new System.Windows.Forms.Button();
            this.btnPerifericos = new System.Windows.Forms.Button();
            this.btnFormasPago = new System.Windows.Forms.Button();
            this.btnFormatoDeRecibos = new System.Windows.Forms.Button();
            this.btnReiniciarFoliosRestaurante = new System.Windows.Forms.Button();
            this.btnCertificadoCFDI = new System.Windows.Forms.Button();
            this.btnCfdiPacs = new System.Windows.Forms.Button();
            this.btnCfdiFolios = new System.Windows.Forms.Button();
            this.btnImpuestos = new System.Windows.Forms.Button();
            this.btnMonedas = new System.Windows.Forms.Button();
            this.btnHorarios = new System.Windows.Forms.Button();
            this.btnRecursos = new System.Windows.Forms.Button();
            this.btnRecursosTipos = new System.Windows.Forms.Button();
            this.btnConceptos = new System.Windows.Forms.Button();
            this.btnCorreoAsuntos = new System.Windows.Forms.Button();
            this.btnCorreosReportarCorte = new System.Windows.Forms.Button();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(950, 40);
            this.panel1.TabIndex = 0;
            //
            // pbCerrar
            //
            this.pbCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(906, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "CONFIGURACION";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.btnAmbiente);
            this.flowLayoutPanel1.Controls.Add(this.btnSucursales);
            this.flowLayoutPanel1.Controls.Add(this.btnTerminales);
            this.flowLayoutPanel1.Controls.Add(this.btnAreasDeSucursal);
            this.flowLayoutPanel1.Controls.Add(this.btnPerifericos);
            this.flowLayoutPanel1.Controls.Add(this.btnFormasPago);
            this.flowLayoutPanel1.Controls.Add(this.btnFormatoDeRecibos);
            this.flowLayoutPanel1.Controls.Add(this.btnReiniciarFoliosRestaurante);
            this.flowLayoutPanel1.Controls.Add(this.btnCertificadoCFDI);
            this.flowLayoutPanel1.Controls.Add(this.btnCfdiPacs);
            this.flowLayoutPanel1.Controls.Add(this.btnCfdiFolios);
            this.flowLayoutPanel1.Controls.Add(this.btnImpuestos);
            this.flowLayoutPanel1.Controls.Add(this.btnMonedas);
            this.flowLayoutPanel1.Controls.Add(this.btnHorarios);
            this.flowLayoutPanel1.Controls.Add(this.btnRecursos);
            this.flowLayoutPanel1.Controls.Add(this.btnRecursosTipos);
            this.flowLayoutPanel1.Controls.Add(this.btnConceptos);
            this.flowLayoutPanel1.Controls.Add(this.btnCorreoAsuntos);
            this.flowLayoutPanel1.Controls.Add(this.btnCorreosReportarCorte);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 87);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(926, 441);
            this.flowLayoutPanel1.TabIndex = 127;
            //
            // btnAmbiente
            //
            this.btnAmbiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmbiente.FlatAppearance.BorderSize = 0;
            this.btnAmbiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmbiente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmbiente.Image = global::Versatil.Properties.Resources.ambiente50;
            this.btnAmbiente.Location = new System.Drawing.Point(3, 3);
            this.btnAmbiente.Name = "btnAmbiente";
            this.btnAmbiente.Size = new System.Drawing.Size(140, 100);
            this.btnAmbiente.TabIndex = 181;
            this.btnAmbiente.Text = "AMBIENTE";
            this.btnAmbiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAmbiente.UseVisualStyleBackColor = true;
            this.btnAmbiente.Click += new System.EventHandler(this.btnAmbiente_Click);
            //
            // btnSucursales
            //
            this.btnSucursales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSucursales.FlatAppearance.BorderSize = 0;
            this.btnSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSucursales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSucursales.Image = global::Versatil.Properties.Resources.sucursal50;
            this.btnSucursales.Location = new System.Drawing.Point(149, 3);
            this.btnSucursales.Name = "btnSucursales";
            this.btnSucursales.Size = new System.Drawing.Size(140, 100);
            this.btnSucursales.TabIndex = 198;
            this.btnSucursales.Text = "SUCURSALES";
            this.btnSucursales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSucursales.UseVisualStyleBackColor = true;
            this.btnSucursales.Click += new System.EventHandler(this.btnSucursales_Click);
            //
            // btnTerminales
            //
            this.btnTerminales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTerminales.FlatAppearance.BorderSize = 0;
            this.btnTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTerminales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminales.Image = global::Versatil.Properties.Resources.terminallocal50;
            this.btnTerminales.Location = new System.Drawing.Point(295, 3);
            this.btnTerminales.Name = "btnTerminales";
            this.btnTerminales.Size = new System.Drawing.Size(140, 100);
            this.btnTerminales.TabIndex = 206;
            this.btnTerminales.Text = "TERMINALES";
            this.btnTerminales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTerminales.UseVisualStyleBackColor = true;
            this.btnTerminales.Click += new System.EventHandler(this.btnTerminales_Click);
            //
            // btnAreasDeSucursal
            //
            this.btnAreasDeSucursal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAreasDeSucursal.FlatAppearance.BorderSize = 0;
            this.btnAreasDeSucursal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAreasDeSucursal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAreasDeSucursal.Image = global::Versatil.Properties.Resources.arearest50;
            this.btnAreasDeSucursal.Location = new System.Drawing.Point(441, 3);
            this.btnAreasDeSucursal.Name = "btnAreasDeSucursal";
            this.btnAreasDeSucursal.Size = new System.Drawing.Size(140, 100);
            this.btnAreasDeSucursal.TabIndex = 212;
            this.btnAreasDeSucursal.Text = "AREAS DE SUCURSAL";
            this.btnAreasDeSucursal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAreasDeSucursal.UseVisualStyleBackColor = true;
            this.btnAreasDeSucursal.Click += new System.EventHandler(this.btnAreasDeSucursal_Click);
            //
            // btnPerifericos
            //
            this.btnPerifericos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPerifericos.FlatAppearance.BorderSize = 0;
            this.btnPerifericos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPerifericos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPerifericos.Image = global::Versatil.Properties.Resources.perifericos50;
            this.btnPerifericos.Location = new System.Drawing.Point(587, 3);
            this.btnPerifericos.Name = "btnPerifericos";
            this.btnPerifericos.Size = new System.Drawing.Size(140, 100);
            this.btnPerifericos.TabIndex = 184;
            this.btnPerifericos.Text = "PERIFERICOS";
            this.btnPerifericos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPerifericos.UseVisualStyleBackColor = true;
            this.btnPerifericos.Click += new System.EventHandler(this.btnPerifericos_Click);
            //
            // btnFormasPago
            //
            this.btnFormasPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormasPago.FlatAppearance.BorderSize = 0;
            this.btnFormasPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormasPago.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormasPago.Image = global::Versatil.Properties.Resources.metodopago50;
            this.btnFormasPago.Location = new System.Drawing.Point(733, 3);
            this.btnFormasPago.Name = "btnFormasPago";
            this.btnFormasPago.Size = new System.Drawing.Size(140, 100);
            this.btnFormasPago.TabIndex = 183;
            this.btnFormasPago.Text = "FORMAS DE PAGO";
            this.btnFormasPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFormasPago.UseVisualStyleBackColor = true;
            this.btnFormasPago.Click += new System.EventHandler(this.btnFormasPago_Click);
            //
            // btnFormatoDeRecibos
            //
            this.btnFormatoDeRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormatoDeRecibos.FlatAppearance.BorderSize = 0;
            this.btnFormatoDeRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormatoDeRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormatoDeRecibos.Image = global::Versatil.Properties.Resources.tickets50;
            this.btnFormatoDeRecibos.Location = new System.Drawing.Point(3, 109);
            this.btnFormatoDeRecibos.Name = "btnFormatoDeRecibos";
            this.btnFormatoDeRecibos.Size = new System.Drawing.Size(140, 100);
            this.btnFormatoDeRecibos.TabIndex = 185;
            this.btnFormatoDeRecibos.Text = "FORMATO DE RECIBOS";
            this.btnFormatoDeRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFormatoDeRecibos.UseVisualStyleBackColor = true;
            this.btnFormatoDeRecibos.Click += new System.EventHandler(this.btnFormatoDeRecibos_Click);
            //
            // btnReiniciarFoliosRestaurante
            //
            this.btnReiniciarFoliosRestaurante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReiniciarFoliosRestaurante.FlatAppearance.BorderSize = 0;
            this.btnReiniciarFoliosRestaurante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReiniciarFoliosRestaurante.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReiniciarFoliosRestaurante.Image = global::Versatil.Properties.Resources.foliorestaurant50;
            this.btnReiniciarFoliosRestaurante.Location = new System.Drawing.Point(149, 109);
            this.btnReiniciarFoliosRestaurante.Name = "btnReiniciarFoliosRestaurante";
            this.btnReiniciarFoliosRestaurante.Size = new System.Drawing.Size(140, 100);
            this.btnReiniciarFoliosRestaurante.TabIndex = 187;
            this.btnReiniciarFoliosRestaurante.Text = "REINICIAR FOLIOS RESTAURANTE";
            this.btnReiniciarFoliosRestaurante.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReiniciarFoliosRestaurante.UseVisualStyleBackColor = true;
            this.btnReiniciarFoliosRestaurante.Click += new System.EventHandler(this.btnReiniciarFoliosRestaurante_Click);
            //
            // btnCertificadoCFDI
            //
            this.btnCertificadoCFDI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCertificadoCFDI.FlatAppearance.BorderSize = 0;
            this.btnCertificadoCFDI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificadoCFDI.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCertificadoCFDI.Image = global::Versatil.Properties.Resources.sello50;
            this.btnCertificadoCFDI.Location = new System.Drawing.Point(295, 109);
            this.btnCertificadoCFDI.Name = "btnCertificadoCFDI";
            this.btnCertificadoCFDI.Size = new System.Drawing.Size(140, 100);
            this.btnCertificadoCFDI.TabIndex = 182;
            this.btnCertificadoCFDI.Text = "CERTIFICADOS CFDI";
            this.btnCertificadoCFDI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCertificadoCFDI.UseVisualStyleBackColor = true;
            this.btnCertificadoCFDI.Click += new System.EventHandler(this.btnCertificadoCFDI_Click);
            //
            // btnCfdiPacs
            //
            this.btnCfdiPacs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCfdiPacs.FlatAppearance.BorderSize = 0;
            this.btnCfdiPacs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCfdiPacs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCfdiPacs.Image = global::Versatil.Properties.Resources.qrpac50;
            this.btnCfdiPacs.Location = new System.Drawing.Point(441, 109);
            this.btnCfdiPacs.Name = "btnCfdiPacs";
            this.btnCfdiPacs.Size = new System.Drawing.Size(140, 100);
            this.btnCfdiPacs.TabIndex = 210;
            this.btnCfdiPacs.Text = "CFDI PACS";
            this.btnCfdiPacs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCfdiPacs.UseVisualStyleBackColor = true;
            this.btnCfdiPacs.Click += new System.EventHandler(this.btnCfdiPacs_Click);
            //
            // btnCfdiFolios
            //
            this.btnCfdiFolios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCfdiFolios.FlatAppearance.BorderSize = 0;
            this.btnCfdiFolios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCfdiFolios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCfdiFolios.Image = global::Versatil.Properties.Resources.qrfolios50;
            this.btnCfdiFolios.Location = new System.Drawing.Point(587, 109);
            this.btnCfdiFolios.Name = "btnCfdiFolios";
            this.btnCfdiFolios.Size = new System.Drawing.Size(140, 100);
            this.btnCfdiFolios.TabIndex = 209;
            this.btnCfdiFolios.Text = "CFDI FOLIOS";
            this.btnCfdiFolios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCfdiFolios.UseVisualStyleBackColor = true;
            this.btnCfdiFolios.Click += new System.EventHandler(this.btnCfdiFolios_Click);
            //
            // btnImpuestos
            //
            this.btnImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpuestos.FlatAppearance.BorderSize = 0;
            this.btnImpuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpuestos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImpuestos.Image = global::Versatil.Properties.Resources.iva50;
            this.btnImpuestos.Location = new System.Drawing.Point(733, 109);
            this.btnImpuestos.Name = "btnImpuestos";
            this.btnImpuestos.Size = new System.Drawing.Size(140, 100);
            this.btnImpuestos.TabIndex = 201;
            this.btnImpuestos.Text = "IMPUESTOS";
            this.btnImpuestos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImpuestos.UseVisualStyleBackColor = true;
            this.btnImpuestos.Click += new System.EventHandler(this.btnImpuestos_Click);
            //
            // btnMonedas
            //
            this.btnMonedas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonedas.FlatAppearance.BorderSize = 0;
            this.btnMonedas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonedas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMonedas.Image = global::Versatil.Properties.Resources.monedas50;
            this.btnMonedas.Location = new System.Drawing.Point(3, 215);
            this.btnMonedas.Name = "btnMonedas";
            this.btnMonedas.Size = new System.Drawing.Size(140, 100);
            this.btnMonedas.TabIndex = 204;
            this.btnMonedas.Text = "MONEDAS";
            this.btnMonedas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMonedas.UseVisualStyleBackColor = true;
            this.btnMonedas.Click += new System.EventHandler(this.btnMonedas_Click);
            //
            // btnHorarios
            //
            this.btnHorarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHorarios.FlatAppearance.BorderSize = 0;
            this.btnHorarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHorarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHorarios.Image = global::Versatil.Properties.Resources.horarios50;
            this.btnHorarios.Location = new System.Drawing.Point(149, 215);
            this.btnHorarios.Name = "btnHorarios";
            this.btnHorarios.Size = new System.Drawing.Size(140, 100);
            this.btnHorarios.TabIndex = 202;
            this.btnHorarios.Text = "HORARIOS";
            this.btnHorarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHorarios.UseVisualStyleBackColor = true;
            this.btnHorarios.Click += new System.EventHandler(this.btnHorarios_Click);
            //
            // btnRecursos
            //
            this.btnRecursos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecursos.FlatAppearance.BorderSize = 0;
            this.btnRecursos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecursos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecursos.Image = global::Versatil.Properties.Resources.recursos50;
            this.btnRecursos.Location = new System.Drawing.Point(295, 215);
            this.btnRecursos.Name = "btnRecursos";
            this.btnRecursos.Size = new System.Drawing.Size(140, 100);
            this.btnRecursos.TabIndex = 208;
            this.btnRecursos.Text = "RECURSOS";
            this.btnRecursos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecursos.UseVisualStyleBackColor = true;
            this.btnRecursos.Click += new System.EventHandler(this.btnRecursos_Click);
            //
            // btnRecursosTipos
            //
            this.btnRecursosTipos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecursosTipos.FlatAppearance.BorderSize = 0;
            this.btnRecursosTipos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecursosTipos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecursosTipos.Image = global::Versatil.Properties.Resources.recursostipos50;
            this.btnRecursosTipos.Location = new System.Drawing.Point(441, 215);
            this.btnRecursosTipos.Name = "btnRecursosTipos";
            this.btnRecursosTipos.Size = new System.Drawing.Size(140, 100);
            this.btnRecursosTipos.TabIndex = 207;
            this.btnRecursosTipos.Text = "TIPOS DE RECURSOS";
            this.btnRecursosTipos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecursosTipos.UseVisualStyleBackColor = true;
            this.btnRecursosTipos.Click += new System.EventHandler(this.btnRecursosTipos_Click);
            //
            // btnConceptos
            //
            this.btnConceptos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConceptos.FlatAppearance.BorderSize = 0;
            this.btnConceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConceptos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConceptos.Image = global::Versatil.Properties.Resources.articulossettings50;
            this.btnConceptos.Location = new System.Drawing.Point(587, 215);
            this.btnConceptos.Name = "btnConceptos";
            this.btnConceptos.Size = new System.Drawing.Size(140, 100);
            this.btnConceptos.TabIndex = 199;
            this.btnConceptos.Text = "CONCEPTOS";
            this.btnConceptos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConceptos.UseVisualStyleBackColor = true;
            this.btnConceptos.Click += new System.EventHandler(this.btnConceptos_Click);
            //
            // btnCorreoAsuntos
            //
            this.btnCorreoAsuntos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCorreoAsuntos.FlatAppearance.BorderSize = 0;
            this.btnCorreoAsuntos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorreoAsuntos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorreoAsuntos.Image = global::Versatil.Properties.Resources.correoasuntos50;
            this.btnCorreoAsuntos.Location = new System.Drawing.Point(733, 215);
            this.btnCorreoAsuntos.Name = "btnCorreoAsuntos";
            this.btnCorreoAsuntos.Size = new System.Drawing.Size(140, 100);
            this.btnCorreoAsuntos.TabIndex = 205;
            this.btnCorreoAsuntos.Text = "ASUNTOS DE CORREOS";
            this.btnCorreoAsuntos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCorreoAsuntos.UseVisualStyleBackColor = true;
            this.btnCorreoAsuntos.Click += new System.EventHandler(this.btnCorreoAsuntos_Click);
            //
            // btnCorreosReportarCorte
            //
            this.btnCorreosReportarCorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCorreosReportarCorte.FlatAppearance.BorderSize = 0;
            this.btnCorreosReportarCorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorreosReportarCorte.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorreosReportarCorte.Image = global::Versatil.Properties.Resources.correo50;
            this.btnCorreosReportarCorte.Location = new System.Drawing.Point(3, 321);
            this.btnCorreosReportarCorte.Name = "btnCorreosReportarCorte";
            this.btnCorreosReportarCorte.Size = new System.Drawing.Size(130, 100);
            this.btnCorreosReportarCorte.TabIndex = 211;
            this.btnCorreosReportarCorte.Text = "CORREOS PARA REPORTAR CORTES";
            this.btnCorreosReportarCorte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCorreosReportarCorte.UseVisualStyleBackColor = true;
            this.btnCorreosReportarCorte.Click += new System.EventHandler(this.btnCorreosReportarCorte_Click);
            //
            // panC
            //
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 534);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(938, 6);
            this.panC.TabIndex = 130;
            //
            // panB
            //
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(944, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 500);
            this.panB.TabIndex = 129;
            //
            // panA
            //
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 500);
            this.panA.TabIndex = 128;
            //
            // frmMenuVconfiguracion
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(950, 540);
            this.ControlBox = false;
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuVconfiguracion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PUNTO DE VENTA";
            this.Shown += new System.EventHandler(this.frmMenuVconfiguracion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVconfiguracion_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnAmbiente;
        private System.Windows.Forms.Button btnCertificadoCFDI;
        private System.Windows.Forms.Button btnFormasPago;
        private System.Windows.Forms.Button btnPerifericos;
        private System.Windows.Forms.Button btnFormatoDeRecibos;
        private System.Windows.Forms.Button btnReiniciarFoliosRestaurante;
        private System.Windows.Forms.Button btnSucursales;
        private System.Windows.Forms.Button btnTerminales;
        private System.Windows.Forms.Button btnCfdiPacs;
        private System.Windows.Forms.Button btnCfdiFolios;
        private System.Windows.Forms.Button btnImpuestos;
        private System.Windows.Forms.Button btnMonedas;
        private System.Windows.Forms.Button btnHorarios;
        private System.Windows.Forms.Button btnRecursos;
        private System.Windows.Forms.Button btnRecursosTipos;
        private System.Windows.Forms.Button btnConceptos;
        private System.Windows.Forms.Button btnCorreoAsuntos;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Button btnCorreosReportarCorte;
        private System.Windows.Forms.Button btnAreasDeSucursal;
    }
}
