namespace Versatil
{
    partial class frmProteccionDeAutomoviles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProteccionDeAutomoviles));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contratosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbcContratos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolConsultaContratos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolVendedores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPagos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFacturar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCfdiFacturas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCfdiPagos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCfdiNotaCredito = new System.Windows.Forms.ToolStripMenuItem();
            this.reportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impresiónDeReportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepVendedores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepContratos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepAccidentes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepRecibosDePago = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepDesistimientoDeDanos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepConvenioDeReparacion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepTarjetaDeRegistro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepPolizasDeResponsabilidadCivil = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRepRelacionUnidadesConPoliza = new System.Windows.Forms.ToolStripMenuItem();
            this.accidentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbcAccidentes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolConsultaAccidentes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCheques = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contratosToolStripMenuItem,
            this.toolClientes,
            this.toolVendedores,
            this.toolPagos,
            this.toolFacturar,
            this.reportesToolStripMenuItem,
            this.accidentesToolStripMenuItem,
            this.toolCheques,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // contratosToolStripMenuItem
            // 
            this.contratosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAbcContratos,
            this.toolConsultaContratos});
            this.contratosToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.contratosToolStripMenuItem.Name = "contratosToolStripMenuItem";
            this.contratosToolStripMenuItem.Size = new System.Drawing.Size(98, 23);
            this.contratosToolStripMenuItem.Text = "CONTRATOS";
            this.contratosToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolAbcContratos
            // 
            this.toolAbcContratos.Name = "toolAbcContratos";
            this.toolAbcContratos.Size = new System.Drawing.Size(216, 24);
            this.toolAbcContratos.Text = "Abc Contratos";
            this.toolAbcContratos.Click += new System.EventHandler(this.toolAbcContratos_Click);
            // 
            // toolConsultaContratos
            // 
            this.toolConsultaContratos.Name = "toolConsultaContratos";
            this.toolConsultaContratos.Size = new System.Drawing.Size(216, 24);
            this.toolConsultaContratos.Text = "Consulta de Contratos";
            this.toolConsultaContratos.Click += new System.EventHandler(this.toolConsultaContratos_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new System.Drawing.Size(79, 23);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolVendedores
            // 
            this.toolVendedores.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolVendedores.Name = "toolVendedores";
            this.toolVendedores.Size = new System.Drawing.Size(107, 23);
            this.toolVendedores.Text = "VENDEDORES";
            this.toolVendedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolVendedores.Click += new System.EventHandler(this.toolVendedores_Click);
            // 
            // toolPagos
            // 
            this.toolPagos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPagos.Name = "toolPagos";
            this.toolPagos.Size = new System.Drawing.Size(65, 23);
            this.toolPagos.Text = "PAGOS";
            this.toolPagos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPagos.Click += new System.EventHandler(this.toolPagos_Click);
            // 
            // toolFacturar
            // 
            this.toolFacturar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolCfdiFacturas,
            this.toolCfdiPagos,
            this.toolCfdiNotaCredito});
            this.toolFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFacturar.Name = "toolFacturar";
            this.toolFacturar.Size = new System.Drawing.Size(86, 23);
            this.toolFacturar.Text = "FACTURAS";
            this.toolFacturar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolCfdiFacturas
            // 
            this.toolCfdiFacturas.Name = "toolCfdiFacturas";
            this.toolCfdiFacturas.Size = new System.Drawing.Size(219, 24);
            this.toolCfdiFacturas.Text = "Factura";
            this.toolCfdiFacturas.Click += new System.EventHandler(this.toolFactura33_Click);
            // 
            // toolCfdiPagos
            // 
            this.toolCfdiPagos.Name = "toolCfdiPagos";
            this.toolCfdiPagos.Size = new System.Drawing.Size(219, 24);
            this.toolCfdiPagos.Text = "Complemento de Pago";
            this.toolCfdiPagos.Click += new System.EventHandler(this.toolPagos33_Click);
            // 
            // toolCfdiNotaCredito
            // 
            this.toolCfdiNotaCredito.Name = "toolCfdiNotaCredito";
            this.toolCfdiNotaCredito.Size = new System.Drawing.Size(219, 24);
            this.toolCfdiNotaCredito.Text = "Nota Credito";
            this.toolCfdiNotaCredito.Click += new System.EventHandler(this.toolNotaCredito33_Click);
            // 
            // reportesToolStripMenuItem
            // 
            this.reportesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impresiónDeReportesToolStripMenuItem,
            this.toolRepRecibosDePago,
            this.toolRepDesistimientoDeDanos,
            this.toolRepConvenioDeReparacion,
            this.toolRepTarjetaDeRegistro,
            this.toolRepPolizasDeResponsabilidadCivil,
            this.toolRepRelacionUnidadesConPoliza});
            this.reportesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportesToolStripMenuItem.Name = "reportesToolStripMenuItem";
            this.reportesToolStripMenuItem.Size = new System.Drawing.Size(83, 23);
            this.reportesToolStripMenuItem.Text = "REPORTES";
            this.reportesToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // impresiónDeReportesToolStripMenuItem
            // 
            this.impresiónDeReportesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolRepClientes,
            this.toolRepVendedores,
            this.toolRepContratos,
            this.toolRepAccidentes});
            this.impresiónDeReportesToolStripMenuItem.Name = "impresiónDeReportesToolStripMenuItem";
            this.impresiónDeReportesToolStripMenuItem.Size = new System.Drawing.Size(285, 24);
            this.impresiónDeReportesToolStripMenuItem.Text = "Impresión de Reportes";
            // 
            // toolRepClientes
            // 
            this.toolRepClientes.Name = "toolRepClientes";
            this.toolRepClientes.Size = new System.Drawing.Size(150, 24);
            this.toolRepClientes.Text = "Clientes";
            this.toolRepClientes.Click += new System.EventHandler(this.toolRepClientes_Click);
            // 
            // toolRepVendedores
            // 
            this.toolRepVendedores.Name = "toolRepVendedores";
            this.toolRepVendedores.Size = new System.Drawing.Size(150, 24);
            this.toolRepVendedores.Text = "Vendedores";
            this.toolRepVendedores.Click += new System.EventHandler(this.toolRepVendedores_Click);
            // 
            // toolRepContratos
            // 
            this.toolRepContratos.Name = "toolRepContratos";
            this.toolRepContratos.Size = new System.Drawing.Size(150, 24);
            this.toolRepContratos.Text = "Contratos";
            this.toolRepContratos.Click += new System.EventHandler(this.toolRepContratos_Click);
            // 
            // toolRepAccidentes
            // 
            this.toolRepAccidentes.Name = "toolRepAccidentes";
            this.toolRepAccidentes.Size = new System.Drawing.Size(150, 24);
            this.toolRepAccidentes.Text = "Accidentes";
            this.toolRepAccidentes.Click += new System.EventHandler(this.toolRepAccidentes_Click);
            // 
            // toolRepRecibosDePago
            // 
            this.toolRepRecibosDePago.Name = "toolRepRecibosDePago";
            this.toolRepRecibosDePago.Size = new System.Drawing.Size(285, 24);
            this.toolRepRecibosDePago.Text = "Creación de Recibos de Pago";
            this.toolRepRecibosDePago.Click += new System.EventHandler(this.toolRepRecibosDePago_Click);
            // 
            // toolRepDesistimientoDeDanos
            // 
            this.toolRepDesistimientoDeDanos.Name = "toolRepDesistimientoDeDanos";
            this.toolRepDesistimientoDeDanos.Size = new System.Drawing.Size(285, 24);
            this.toolRepDesistimientoDeDanos.Text = "Desistimiento de Daños";
            this.toolRepDesistimientoDeDanos.Click += new System.EventHandler(this.toolRepDesistimientoDeDanos_Click);
            // 
            // toolRepConvenioDeReparacion
            // 
            this.toolRepConvenioDeReparacion.Name = "toolRepConvenioDeReparacion";
            this.toolRepConvenioDeReparacion.Size = new System.Drawing.Size(285, 24);
            this.toolRepConvenioDeReparacion.Text = "Convenio de reparación de Daños";
            this.toolRepConvenioDeReparacion.Click += new System.EventHandler(this.toolRepConvenioDeReparacion_Click);
            // 
            // toolRepTarjetaDeRegistro
            // 
            this.toolRepTarjetaDeRegistro.Name = "toolRepTarjetaDeRegistro";
            this.toolRepTarjetaDeRegistro.Size = new System.Drawing.Size(285, 24);
            this.toolRepTarjetaDeRegistro.Text = "Tarjeta de Registro para el Cliente";
            this.toolRepTarjetaDeRegistro.Click += new System.EventHandler(this.toolRepTarjetaDeRegistro_Click);
            // 
            // toolRepPolizasDeResponsabilidadCivil
            // 
            this.toolRepPolizasDeResponsabilidadCivil.Name = "toolRepPolizasDeResponsabilidadCivil";
            this.toolRepPolizasDeResponsabilidadCivil.Size = new System.Drawing.Size(285, 24);
            this.toolRepPolizasDeResponsabilidadCivil.Text = "Pólizas de Responsabilidad Civil";
            this.toolRepPolizasDeResponsabilidadCivil.Click += new System.EventHandler(this.toolRepPolizasDeResponsabilidadCivil_Click);
            // 
            // toolRepRelacionUnidadesConPoliza
            // 
            this.toolRepRelacionUnidadesConPoliza.Name = "toolRepRelacionUnidadesConPoliza";
            this.toolRepRelacionUnidadesConPoliza.Size = new System.Drawing.Size(285, 24);
            this.toolRepRelacionUnidadesConPoliza.Text = "Unidades de Responsabilidad Civil";
            this.toolRepRelacionUnidadesConPoliza.Click += new System.EventHandler(this.toolRepRelacionUnidadesConPoliza_Click);
            // 
            // accidentesToolStripMenuItem
            // 
            this.accidentesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAbcAccidentes,
            this.toolConsultaAccidentes});
            this.accidentesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.accidentesToolStripMenuItem.Name = "accidentesToolStripMenuItem";
            this.accidentesToolStripMenuItem.Size = new System.Drawing.Size(100, 23);
            this.accidentesToolStripMenuItem.Text = "ACCIDENTES";
            this.accidentesToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolAbcAccidentes
            // 
            this.toolAbcAccidentes.Name = "toolAbcAccidentes";
            this.toolAbcAccidentes.Size = new System.Drawing.Size(220, 24);
            this.toolAbcAccidentes.Text = "Abc Accidentes";
            this.toolAbcAccidentes.Click += new System.EventHandler(this.toolAbcAccidentes_Click);
            // 
            // toolConsultaAccidentes
            // 
            this.toolConsultaAccidentes.Name = "toolConsultaAccidentes";
            this.toolConsultaAccidentes.Size = new System.Drawing.Size(220, 24);
            this.toolConsultaAccidentes.Text = "Consulta de Accidentes";
            this.toolConsultaAccidentes.Click += new System.EventHandler(this.toolConsultaAccidentes_Click);
            // 
            // toolCheques
            // 
            this.toolCheques.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCheques.Name = "toolCheques";
            this.toolCheques.Size = new System.Drawing.Size(82, 23);
            this.toolCheques.Text = "CHEQUES";
            this.toolCheques.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCheques.Click += new System.EventHandler(this.toolCheques_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(67, 23);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbLogo.ErrorImage = null;
            this.pbLogo.Image = global::Versatil.Properties.Resources.proteccionautologo;
            this.pbLogo.InitialImage = null;
            this.pbLogo.Location = new System.Drawing.Point(148, 92);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(688, 407);
            this.pbLogo.TabIndex = 1;
            this.pbLogo.TabStop = false;
            // 
            // frmProteccionDeAutomoviles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmProteccionDeAutomoviles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROTECCION DE AUTOMOVILES";
            this.Shown += new System.EventHandler(this.frmProteccionDeAutomoviles_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProteccionDeAutomoviles_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contratosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.ToolStripMenuItem toolVendedores;
        private System.Windows.Forms.ToolStripMenuItem toolPagos;
        private System.Windows.Forms.ToolStripMenuItem accidentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.ToolStripMenuItem toolAbcContratos;
        private System.Windows.Forms.ToolStripMenuItem toolConsultaContratos;
        private System.Windows.Forms.ToolStripMenuItem toolAbcAccidentes;
        private System.Windows.Forms.ToolStripMenuItem toolConsultaAccidentes;
        private System.Windows.Forms.ToolStripMenuItem impresiónDeReportesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolRepRecibosDePago;
        private System.Windows.Forms.ToolStripMenuItem toolRepDesistimientoDeDanos;
        private System.Windows.Forms.ToolStripMenuItem toolRepConvenioDeReparacion;
        private System.Windows.Forms.ToolStripMenuItem toolRepTarjetaDeRegistro;
        private System.Windows.Forms.ToolStripMenuItem toolRepPolizasDeResponsabilidadCivil;
        private System.Windows.Forms.ToolStripMenuItem toolRepRelacionUnidadesConPoliza;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.ToolStripMenuItem toolFacturar;
        private System.Windows.Forms.ToolStripMenuItem toolCfdiFacturas;
        private System.Windows.Forms.ToolStripMenuItem toolRepClientes;
        private System.Windows.Forms.ToolStripMenuItem toolRepVendedores;
        private System.Windows.Forms.ToolStripMenuItem toolRepContratos;
        private System.Windows.Forms.ToolStripMenuItem toolRepAccidentes;
        private System.Windows.Forms.ToolStripMenuItem toolCheques;
        private System.Windows.Forms.ToolStripMenuItem toolCfdiPagos;
        private System.Windows.Forms.ToolStripMenuItem toolCfdiNotaCredito;
    }
}
