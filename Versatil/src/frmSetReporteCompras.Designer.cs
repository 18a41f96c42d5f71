namespace Versatil
{
    partial class frmSetReporteCompras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetReporteCompras));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProveedores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombreProveedor = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbListaProductos = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbConSaldo = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbDeContado = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbAcredito = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbDetallado = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbTodos = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbResumen = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbListaProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResumen)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExportar,
            this.toolProveedores,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(223, 53);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.Size = new System.Drawing.Size(72, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolProveedores
            // 
            this.toolProveedores.Image = global::Versatil.Properties.Resources.proveedor32;
            this.toolProveedores.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolProveedores.Name = "toolProveedores";
            this.toolProveedores.Size = new System.Drawing.Size(96, 49);
            this.toolProveedores.Text = "PROVEEDORES";
            this.toolProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolProveedores.Click += new System.EventHandler(this.toolProveedores_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.lblNombreProveedor);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 60);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // lblNombreProveedor
            // 
            this.lblNombreProveedor.AutoSize = true;
            this.lblNombreProveedor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProveedor.ForeColor = System.Drawing.Color.Green;
            this.lblNombreProveedor.Location = new System.Drawing.Point(13, 21);
            this.lblNombreProveedor.Name = "lblNombreProveedor";
            this.lblNombreProveedor.Size = new System.Drawing.Size(141, 25);
            this.lblNombreProveedor.TabIndex = 19;
            this.lblNombreProveedor.Text = "PROVEEDORES";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbListaProductos);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.pbConSaldo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.pbDeContado);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.pbAcredito);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pbDetallado);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pbTodos);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pbResumen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpFin);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpInicio);
            this.groupBox1.Location = new System.Drawing.Point(12, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 318);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(371, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "LISTA PRODUCTOS";
            // 
            // pbListaProductos
            // 
            this.pbListaProductos.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbListaProductos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbListaProductos.ErrorImage = null;
            this.pbListaProductos.InitialImage = null;
            this.pbListaProductos.Location = new System.Drawing.Point(333, 126);
            this.pbListaProductos.Name = "pbListaProductos";
            this.pbListaProductos.Size = new System.Drawing.Size(32, 32);
            this.pbListaProductos.TabIndex = 18;
            this.pbListaProductos.TabStop = false;
            this.pbListaProductos.Click += new System.EventHandler(this.pbListaProductos_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(716, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "CON SALDO";
            // 
            // pbConSaldo
            // 
            this.pbConSaldo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbConSaldo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbConSaldo.ErrorImage = null;
            this.pbConSaldo.InitialImage = null;
            this.pbConSaldo.Location = new System.Drawing.Point(678, 88);
            this.pbConSaldo.Name = "pbConSaldo";
            this.pbConSaldo.Size = new System.Drawing.Size(32, 32);
            this.pbConSaldo.TabIndex = 14;
            this.pbConSaldo.TabStop = false;
            this.pbConSaldo.Click += new System.EventHandler(this.pbConSaldo_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(584, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "DE CONTADO";
            // 
            // pbDeContado
            // 
            this.pbDeContado.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbDeContado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeContado.ErrorImage = null;
            this.pbDeContado.InitialImage = null;
            this.pbDeContado.Location = new System.Drawing.Point(546, 126);
            this.pbDeContado.Name = "pbDeContado";
            this.pbDeContado.Size = new System.Drawing.Size(32, 32);
            this.pbDeContado.TabIndex = 12;
            this.pbDeContado.TabStop = false;
            this.pbDeContado.Click += new System.EventHandler(this.pbDeContado_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(584, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "A CREDITO";
            // 
            // pbAcredito
            // 
            this.pbAcredito.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbAcredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAcredito.ErrorImage = null;
            this.pbAcredito.InitialImage = null;
            this.pbAcredito.Location = new System.Drawing.Point(546, 88);
            this.pbAcredito.Name = "pbAcredito";
            this.pbAcredito.Size = new System.Drawing.Size(32, 32);
            this.pbAcredito.TabIndex = 10;
            this.pbAcredito.TabStop = false;
            this.pbAcredito.Click += new System.EventHandler(this.pbAcredito_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(371, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "DETALLE";
            // 
            // pbDetallado
            // 
            this.pbDetallado.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbDetallado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetallado.ErrorImage = null;
            this.pbDetallado.InitialImage = null;
            this.pbDetallado.Location = new System.Drawing.Point(333, 88);
            this.pbDetallado.Name = "pbDetallado";
            this.pbDetallado.Size = new System.Drawing.Size(32, 32);
            this.pbDetallado.TabIndex = 8;
            this.pbDetallado.TabStop = false;
            this.pbDetallado.Click += new System.EventHandler(this.pbDetallado_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(584, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "TODOS";
            // 
            // pbTodos
            // 
            this.pbTodos.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodos.ErrorImage = null;
            this.pbTodos.InitialImage = null;
            this.pbTodos.Location = new System.Drawing.Point(546, 50);
            this.pbTodos.Name = "pbTodos";
            this.pbTodos.Size = new System.Drawing.Size(32, 32);
            this.pbTodos.TabIndex = 6;
            this.pbTodos.TabStop = false;
            this.pbTodos.Click += new System.EventHandler(this.pbTodos_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(371, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "RESUMEN";
            // 
            // pbResumen
            // 
            this.pbResumen.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbResumen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbResumen.ErrorImage = null;
            this.pbResumen.InitialImage = null;
            this.pbResumen.Location = new System.Drawing.Point(333, 50);
            this.pbResumen.Name = "pbResumen";
            this.pbResumen.Size = new System.Drawing.Size(32, 32);
            this.pbResumen.TabIndex = 4;
            this.pbResumen.TabStop = false;
            this.pbResumen.Click += new System.EventHandler(this.pbResumen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(81, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "FIN";
            // 
            // dtpFin
            // 
            this.dtpFin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(84, 123);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(150, 33);
            this.dtpFin.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(81, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "INICIO";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(84, 52);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(150, 33);
            this.dtpInicio.TabIndex = 0;
            // 
            // frmSetReporteCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetReporteCompras";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE COMPRAS";
            this.Shown += new System.EventHandler(this.frmSetReporteCompras_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetReporteCompras_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbListaProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResumen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolProveedores;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblNombreProveedor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbDetallado;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbTodos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbResumen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbDeContado;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbAcredito;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbConSaldo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbListaProductos;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
