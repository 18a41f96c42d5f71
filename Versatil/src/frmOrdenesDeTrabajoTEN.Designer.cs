namespace Versatil
{
    partial class frmOrdenesDeTrabajoTEN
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdenesDeTrabajoTEN));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFacturar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnviarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimirOrden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimirEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTarjeta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDetalle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMateriales = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTrabajosExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFotos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.gbBuscar = new System.Windows.Forms.GroupBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvOrdenes = new System.Windows.Forms.DataGridView();
            this.dgvcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaEntregado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.gbBuscar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdenes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAceptar,
            this.toolFacturar,
            this.toolEnviarCorreo,
            this.toolImprimir,
            this.toolTarjeta,
            this.toolDetalle,
            this.toolMateriales,
            this.toolTrabajosExtras,
            this.toolFotos,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 55);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolAceptar
            // 
            this.toolAceptar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAceptar.Name = "toolAceptar";
            this.toolAceptar.Size = new System.Drawing.Size(68, 51);
            this.toolAceptar.Text = "ACEPTAR";
            this.toolAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAceptar.Click += new System.EventHandler(this.toolAceptar_Click);
            // 
            // toolFacturar
            // 
            this.toolFacturar.Image = global::Versatil.Properties.Resources.timbrar32;
            this.toolFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFacturar.Name = "toolFacturar";
            this.toolFacturar.Size = new System.Drawing.Size(76, 51);
            this.toolFacturar.Text = "FACTURAR";
            this.toolFacturar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFacturar.Click += new System.EventHandler(this.toolFacturar_Click);
            // 
            // toolEnviarCorreo
            // 
            this.toolEnviarCorreo.Image = global::Versatil.Properties.Resources.correo32;
            this.toolEnviarCorreo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEnviarCorreo.Name = "toolEnviarCorreo";
            this.toolEnviarCorreo.Size = new System.Drawing.Size(59, 51);
            this.toolEnviarCorreo.Text = "ENVIAR";
            this.toolEnviarCorreo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEnviarCorreo.Click += new System.EventHandler(this.toolEnviarCorreo_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImprimirOrden,
            this.toolImprimirEntrega});
            this.toolImprimir.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(71, 51);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolImprimirOrden
            // 
            this.toolImprimirOrden.Name = "toolImprimirOrden";
            this.toolImprimirOrden.Size = new System.Drawing.Size(124, 22);
            this.toolImprimirOrden.Text = "ORDEN";
            this.toolImprimirOrden.Click += new System.EventHandler(this.toolImprimirOrden_Click);
            // 
            // toolImprimirEntrega
            // 
            this.toolImprimirEntrega.Name = "toolImprimirEntrega";
            this.toolImprimirEntrega.Size = new System.Drawing.Size(124, 22);
            this.toolImprimirEntrega.Text = "ENTREGA";
            this.toolImprimirEntrega.Click += new System.EventHandler(this.toolImprimirEntrega_Click);
            // 
            // toolTarjeta
            // 
            this.toolTarjeta.Image = global::Versatil.Properties.Resources.formacomanda32;
            this.toolTarjeta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolTarjeta.Name = "toolTarjeta";
            this.toolTarjeta.Size = new System.Drawing.Size(62, 51);
            this.toolTarjeta.Text = "TARJETA";
            this.toolTarjeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTarjeta.Click += new System.EventHandler(this.toolTarjeta_Click);
            // 
            // toolDetalle
            // 
            this.toolDetalle.Image = global::Versatil.Properties.Resources.foliorestaurant32;
            this.toolDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDetalle.Name = "toolDetalle";
            this.toolDetalle.Size = new System.Drawing.Size(64, 51);
            this.toolDetalle.Text = "DETALLE";
            this.toolDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDetalle.Click += new System.EventHandler(this.toolDetalle_Click);
            // 
            // toolMateriales
            // 
            this.toolMateriales.Image = global::Versatil.Properties.Resources.combo32;
            this.toolMateriales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolMateriales.Name = "toolMateriales";
            this.toolMateriales.Size = new System.Drawing.Size(85, 51);
            this.toolMateriales.Text = "MATERIALES";
            this.toolMateriales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMateriales.Click += new System.EventHandler(this.toolMateriales_Click);
            // 
            // toolTrabajosExtras
            // 
            this.toolTrabajosExtras.Image = global::Versatil.Properties.Resources.paquetes32;
            this.toolTrabajosExtras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolTrabajosExtras.Name = "toolTrabajosExtras";
            this.toolTrabajosExtras.Size = new System.Drawing.Size(106, 51);
            this.toolTrabajosExtras.Text = "TRABAJO EXTRA";
            this.toolTrabajosExtras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTrabajosExtras.Click += new System.EventHandler(this.toolTrabajosExtras_Click);
            // 
            // toolFotos
            // 
            this.toolFotos.Image = global::Versatil.Properties.Resources.imagendefault32;
            this.toolFotos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFotos.Name = "toolFotos";
            this.toolFotos.Size = new System.Drawing.Size(53, 51);
            this.toolFotos.Text = "FOTOS";
            this.toolFotos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFotos.Click += new System.EventHandler(this.toolFotos_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(58, 51);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // gbBuscar
            // 
            this.gbBuscar.Controls.Add(this.txtBuscar);
            this.gbBuscar.Controls.Add(this.label1);
            this.gbBuscar.Location = new System.Drawing.Point(12, 58);
            this.gbBuscar.Name = "gbBuscar";
            this.gbBuscar.Size = new System.Drawing.Size(960, 60);
            this.gbBuscar.TabIndex = 9;
            this.gbBuscar.TabStop = false;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(63, 16);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(726, 29);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "BUSCAR";
            // 
            // dgvOrdenes
            // 
            this.dgvOrdenes.AllowUserToAddRows = false;
            this.dgvOrdenes.AllowUserToDeleteRows = false;
            this.dgvOrdenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrdenes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrdenes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrdenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrdenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSerie,
            this.dgvcFolio,
            this.dgvcFechaRecibo,
            this.dgvcFechaEntregado,
            this.dgvcCliente,
            this.dgvcTotal,
            this.dgvcIdCliente});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrdenes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrdenes.Location = new System.Drawing.Point(12, 124);
            this.dgvOrdenes.MultiSelect = false;
            this.dgvOrdenes.Name = "dgvOrdenes";
            this.dgvOrdenes.ReadOnly = true;
            this.dgvOrdenes.RowHeadersVisible = false;
            this.dgvOrdenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrdenes.Size = new System.Drawing.Size(960, 191);
            this.dgvOrdenes.TabIndex = 0;
            // 
            // dgvcSerie
            // 
            this.dgvcSerie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSerie.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSerie.HeaderText = "SERIE";
            this.dgvcSerie.Name = "dgvcSerie";
            this.dgvcSerie.ReadOnly = true;
            this.dgvcSerie.Width = 88;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 86;
            // 
            // dgvcFechaRecibo
            // 
            this.dgvcFechaRecibo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaRecibo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaRecibo.HeaderText = "RECIBIDO";
            this.dgvcFechaRecibo.Name = "dgvcFechaRecibo";
            this.dgvcFechaRecibo.ReadOnly = true;
            this.dgvcFechaRecibo.Width = 117;
            // 
            // dgvcFechaEntregado
            // 
            this.dgvcFechaEntregado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaEntregado.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFechaEntregado.HeaderText = "ENTREGADO";
            this.dgvcFechaEntregado.Name = "dgvcFechaEntregado";
            this.dgvcFechaEntregado.ReadOnly = true;
            this.dgvcFechaEntregado.Width = 140;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCliente.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 105;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 88;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "IdCliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // frmOrdenesDeTrabajoTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 327);
            this.Controls.Add(this.dgvOrdenes);
            this.Controls.Add(this.gbBuscar);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrdenesDeTrabajoTEN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CONSULTAR ORDENES DE TRABAJO";
            this.Load += new System.EventHandler(this.frmOrdenesDeTrabajo_Load);
            this.Shown += new System.EventHandler(this.frmOrdenesDeTrabajo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrdenesDeTrabajo_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbBuscar.ResumeLayout(false);
            this.gbBuscar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolFacturar;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox gbBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvOrdenes;
        private System.Windows.Forms.ToolStripMenuItem toolTarjeta;
        private System.Windows.Forms.ToolStripMenuItem toolDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolMateriales;
        private System.Windows.Forms.ToolStripMenuItem toolTrabajosExtras;
        private System.Windows.Forms.ToolStripMenuItem toolFotos;
        private System.Windows.Forms.ToolStripMenuItem toolAceptar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimirOrden;
        private System.Windows.Forms.ToolStripMenuItem toolImprimirEntrega;
        private System.Windows.Forms.ToolStripMenuItem toolEnviarCorreo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaRecibo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaEntregado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
    }
}
