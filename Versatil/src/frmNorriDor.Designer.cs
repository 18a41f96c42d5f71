namespace Versatil
{
    partial class frmNorriDor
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
            this.toolNuevaOrden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolConsultaOrdenes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSolicitarMateriales = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolInfoContrato = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFormatoContrato = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFormatoRecibo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFacturas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(882, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevaOrden,
            this.toolConsultaOrdenes,
            this.toolSolicitarMateriales,
            this.toolClientes,
            this.toolInfoContrato,
            this.toolFormatoContrato,
            this.toolFormatoRecibo,
            this.toolFacturas,
            this.toolSalida});
            // 
            // toolNuevaOrden
            // 
            this.toolNuevaOrden.Image = Properties.Resources.nuevo32;
            this.toolNuevaOrden.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevaOrden.Name = "toolNuevaOrden";
            this.toolNuevaOrden.Size = new System.Drawing.Size(98, 49);
            this.toolNuevaOrden.Text = "NUEVA ORDEN";
            this.toolNuevaOrden.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevaOrden.Click += new System.EventHandler(this.toolNuevaOrden_Click);
            // 
            // toolConsultaOrdenes
            // 
            this.toolConsultaOrdenes.Image = Properties.Resources.ordentrabajo32;
            this.toolConsultaOrdenes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolConsultaOrdenes.Name = "toolConsultaOrdenes";
            this.toolConsultaOrdenes.Size = new System.Drawing.Size(154, 49);
            this.toolConsultaOrdenes.Text = "ORDENES DE TRABAJO";
            this.toolConsultaOrdenes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolConsultaOrdenes.Click += new System.EventHandler(this.toolConsultaOrdenes_Click);
            // 
            // toolSolicitarMateriales
            // 
            this.toolSolicitarMateriales.Image = Properties.Resources.materiales32;
            this.toolSolicitarMateriales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSolicitarMateriales.Name = "toolSolicitarMateriales";
            this.toolSolicitarMateriales.Size = new System.Drawing.Size(170, 49);
            this.toolSolicitarMateriales.Text = "SOLICITAR MATERIALES";
            this.toolSolicitarMateriales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSolicitarMateriales.Click += new System.EventHandler(this.toolSolicitarMateriales_Click);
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
            // toolInfoContrato
            // 
            this.toolInfoContrato.Image = Properties.Resources.comentarios32;
            this.toolInfoContrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolInfoContrato.Name = "toolInfoContrato";
            this.toolInfoContrato.Size = new System.Drawing.Size(122, 49);
            this.toolInfoContrato.Text = "INFO. CONTRATO";
            this.toolInfoContrato.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolInfoContrato.Click += new System.EventHandler(this.toolInfoContrato_Click);
            // 
            // toolFormatoContrato
            // 
            this.toolFormatoContrato.Image = Properties.Resources.imprimir32;
            this.toolFormatoContrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFormatoContrato.Name = "toolFormatoContrato";
            this.toolFormatoContrato.Size = new System.Drawing.Size(74, 49);
            this.toolFormatoContrato.Text = "CONTRATO";
            this.toolFormatoContrato.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFormatoContrato.Click += new System.EventHandler(this.toolFormatoContrato_Click);
            // 
            // toolFormatoRecibo
            // 
            this.toolFormatoRecibo.Image = Properties.Resources.tickets32;
            this.toolFormatoRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFormatoRecibo.Name = "toolFormatoRecibo";
            this.toolFormatoRecibo.Size = new System.Drawing.Size(58, 49);
            this.toolFormatoRecibo.Text = "RECIBO";
            this.toolFormatoRecibo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFormatoRecibo.Click += new System.EventHandler(this.toolFormatoRecibo_Click);
            // 
            // toolFacturas
            // 
            this.toolFacturas.Image = Properties.Resources.xml32;
            this.toolFacturas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFacturas.Name = "toolFacturas";
            this.toolFacturas.Size = new System.Drawing.Size(74, 49);
            this.toolFacturas.Text = "FACTURAS";
            this.toolFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFacturas.Click += new System.EventHandler(this.toolFacturas_Click);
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
            // pbLogo
            // 
            this.pbLogo.Location = new System.Drawing.Point(242, 150);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(500, 300);
            this.pbLogo.TabIndex = 1;
            this.pbLogo.TabStop = false;
            this.pbLogo.BackgroundImage = Properties.Resources.tallermecanico100;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // frmNorriDor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmNorriDor";
            this.Text = "TALLER MECANICO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNorriDor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevaOrden;
        private System.Windows.Forms.ToolStripMenuItem toolConsultaOrdenes;
        private System.Windows.Forms.ToolStripMenuItem toolSolicitarMateriales;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.ToolStripMenuItem toolInfoContrato;
        private System.Windows.Forms.ToolStripMenuItem toolFormatoContrato;
        private System.Windows.Forms.ToolStripMenuItem toolFormatoRecibo;
        private System.Windows.Forms.ToolStripMenuItem toolFacturas;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.PictureBox pbLogo;
    }
}
