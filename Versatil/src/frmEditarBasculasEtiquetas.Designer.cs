namespace Versatil
{
    partial class frmEditarBasculasEtiquetas
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtLongitudVendedor1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInicioVendedor1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbTipoValor1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDecimalesValor1;
        private System.Windows.Forms.Label lblDecimalesTipoValor1;
        private System.Windows.Forms.TextBox txtLongitudValor1;
        private System.Windows.Forms.Label lblLongitudTipoValor1;
        private System.Windows.Forms.TextBox txtInicioValor1;
        private System.Windows.Forms.Label lblTipoValor1;
        private System.Windows.Forms.TextBox txtLongitudCodigo1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtInicioCodigo1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEtiquetaInicio1;
        private System.Windows.Forms.TextBox txtDescripcion1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.PictureBox pbActiva;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarBasculasEtiquetas));
			menuStrip1 = new System.Windows.Forms.MenuStrip();
			toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
			toolSalir = new System.Windows.Forms.ToolStripMenuItem();
			groupBox1 = new System.Windows.Forms.GroupBox();
			txtLongitudVendedor1 = new System.Windows.Forms.TextBox();
			pbActiva = new System.Windows.Forms.PictureBox();
			txtLongitudCodigo1 = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			lblTipoValor1 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			txtInicioVendedor1 = new System.Windows.Forms.TextBox();
			txtInicioValor1 = new System.Windows.Forms.TextBox();
			txtInicioCodigo1 = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			lblLongitudTipoValor1 = new System.Windows.Forms.Label();
			label110 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			cbTipoValor1 = new System.Windows.Forms.ComboBox();
			txtLongitudValor1 = new System.Windows.Forms.TextBox();
			txtEtiquetaInicio1 = new System.Windows.Forms.TextBox();
			txtDescripcion1 = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			lblDecimalesTipoValor1 = new System.Windows.Forms.Label();
			label111 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			txtDecimalesValor1 = new System.Windows.Forms.TextBox();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbActiva)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
			this.menuStrip1.Location = new System.Drawing.Point(9, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(165, 53);
			this.menuStrip1.TabIndex = 120;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolGuardar
			// 
			this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
			this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolGuardar.Name = "toolGuardar";
			this.toolGuardar.Size = new System.Drawing.Size(88, 49);
			this.toolGuardar.Text = "PD GUARDAR";
			this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
			// 
			// toolSalir
			// 
			this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
			this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolSalir.Name = "toolSalir";
			this.toolSalir.Size = new System.Drawing.Size(69, 49);
			this.toolSalir.Text = "ESC SALIR";
			this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.txtLongitudVendedor1);
			this.groupBox1.Controls.Add(this.pbActiva);
			this.groupBox1.Controls.Add(this.txtLongitudCodigo1);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.lblTipoValor1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtInicioVendedor1);
			this.groupBox1.Controls.Add(this.txtInicioValor1);
			this.groupBox1.Controls.Add(this.txtInicioCodigo1);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.lblLongitudTipoValor1);
			this.groupBox1.Controls.Add(this.label110);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cbTipoValor1);
			this.groupBox1.Controls.Add(this.txtLongitudValor1);
			this.groupBox1.Controls.Add(this.txtEtiquetaInicio1);
			this.groupBox1.Controls.Add(this.txtDescripcion1);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.lblDecimalesTipoValor1);
			this.groupBox1.Controls.Add(this.label111);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtDecimalesValor1);
			this.groupBox1.Location = new System.Drawing.Point(12, 65);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 384);
			this.groupBox1.TabIndex = 121;
			this.groupBox1.TabStop = false;
			// 
			// txtLongitudVendedor1
			// 
			this.txtLongitudVendedor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLongitudVendedor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLongitudVendedor1.Location = new System.Drawing.Point(240, 289);
			this.txtLongitudVendedor1.Name = "txtLongitudVendedor1";
			this.txtLongitudVendedor1.Size = new System.Drawing.Size(100, 33);
			this.txtLongitudVendedor1.TabIndex = 118;
			this.txtLongitudVendedor1.Text = "0";
			this.txtLongitudVendedor1.Visible = false;
			this.txtLongitudVendedor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLongitudVendedor1_KeyDown);
			// 
			// pbActiva
			// 
			this.pbActiva.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbActiva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbActiva.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbActiva.ErrorImage = null;
			this.pbActiva.InitialImage = null;
			this.pbActiva.Location = new System.Drawing.Point(42, 31);
			this.pbActiva.Name = "pbActiva";
			this.pbActiva.Size = new System.Drawing.Size(32, 32);
			this.pbActiva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbActiva.TabIndex = 99;
			this.pbActiva.TabStop = false;
			this.pbActiva.Click += new System.EventHandler(this.pbActiva_Click);
			// 
			// txtLongitudCodigo1
			// 
			this.txtLongitudCodigo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLongitudCodigo1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLongitudCodigo1.Location = new System.Drawing.Point(240, 233);
			this.txtLongitudCodigo1.Name = "txtLongitudCodigo1";
			this.txtLongitudCodigo1.Size = new System.Drawing.Size(100, 33);
			this.txtLongitudCodigo1.TabIndex = 106;
			this.txtLongitudCodigo1.Text = "0";
			this.txtLongitudCodigo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLongitudCodigo1_KeyDown);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(240, 269);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(143, 17);
			this.label8.TabIndex = 117;
			this.label8.Text = "LONGITUD VENDEDOR";
			this.label8.Visible = false;
			// 
			// lblTipoValor1
			// 
			this.lblTipoValor1.AutoSize = true;
			this.lblTipoValor1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoValor1.Location = new System.Drawing.Point(406, 147);
			this.lblTipoValor1.Name = "lblTipoValor1";
			this.lblTipoValor1.Size = new System.Drawing.Size(119, 17);
			this.lblTipoValor1.TabIndex = 107;
			this.lblTipoValor1.Text = "INICIO TIPO VALOR";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(240, 213);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 17);
			this.label3.TabIndex = 105;
			this.label3.Text = "LONGITUD CODIGO";
			// 
			// txtInicioVendedor1
			// 
			this.txtInicioVendedor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInicioVendedor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInicioVendedor1.Location = new System.Drawing.Point(42, 289);
			this.txtInicioVendedor1.Name = "txtInicioVendedor1";
			this.txtInicioVendedor1.Size = new System.Drawing.Size(100, 33);
			this.txtInicioVendedor1.TabIndex = 116;
			this.txtInicioVendedor1.Text = "0";
			this.txtInicioVendedor1.Visible = false;
			this.txtInicioVendedor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInicioVendedor1_KeyDown);
			// 
			// txtInicioValor1
			// 
			this.txtInicioValor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInicioValor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInicioValor1.Location = new System.Drawing.Point(406, 167);
			this.txtInicioValor1.Name = "txtInicioValor1";
			this.txtInicioValor1.Size = new System.Drawing.Size(100, 33);
			this.txtInicioValor1.TabIndex = 108;
			this.txtInicioValor1.Text = "0";
			this.txtInicioValor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInicioValor1_KeyDown);
			// 
			// txtInicioCodigo1
			// 
			this.txtInicioCodigo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInicioCodigo1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInicioCodigo1.Location = new System.Drawing.Point(42, 233);
			this.txtInicioCodigo1.Name = "txtInicioCodigo1";
			this.txtInicioCodigo1.Size = new System.Drawing.Size(100, 33);
			this.txtInicioCodigo1.TabIndex = 104;
			this.txtInicioCodigo1.Text = "0";
			this.txtInicioCodigo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInicioCodigo1_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(42, 269);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(117, 17);
			this.label9.TabIndex = 115;
			this.label9.Text = "INICIO VENDEDOR";
			this.label9.Visible = false;
			// 
			// lblLongitudTipoValor1
			// 
			this.lblLongitudTipoValor1.AutoSize = true;
			this.lblLongitudTipoValor1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLongitudTipoValor1.Location = new System.Drawing.Point(590, 147);
			this.lblLongitudTipoValor1.Name = "lblLongitudTipoValor1";
			this.lblLongitudTipoValor1.Size = new System.Drawing.Size(145, 17);
			this.lblLongitudTipoValor1.TabIndex = 109;
			this.lblLongitudTipoValor1.Text = "LONGITUD TIPO VALOR";
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label110.Location = new System.Drawing.Point(42, 147);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(175, 17);
			this.label110.TabIndex = 97;
			this.label110.Text = "ETIQUETA DIGITOS INICIALES";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(42, 213);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 17);
			this.label2.TabIndex = 103;
			this.label2.Text = "INICIO CODIGO DE ARTICULO";
			// 
			// cbTipoValor1
			// 
			this.cbTipoValor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoValor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbTipoValor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTipoValor1.FormattingEnabled = true;
			this.cbTipoValor1.Location = new System.Drawing.Point(406, 101);
			this.cbTipoValor1.Name = "cbTipoValor1";
			this.cbTipoValor1.Size = new System.Drawing.Size(298, 33);
			this.cbTipoValor1.TabIndex = 114;
			this.cbTipoValor1.SelectedValueChanged += new System.EventHandler(this.CbTipoValor1_SelectedValueChanged);
			this.cbTipoValor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTipoValor1_KeyDown);
			// 
			// txtLongitudValor1
			// 
			this.txtLongitudValor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLongitudValor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLongitudValor1.Location = new System.Drawing.Point(590, 167);
			this.txtLongitudValor1.Name = "txtLongitudValor1";
			this.txtLongitudValor1.Size = new System.Drawing.Size(100, 33);
			this.txtLongitudValor1.TabIndex = 110;
			this.txtLongitudValor1.Text = "0";
			this.txtLongitudValor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLongitudValor1_KeyDown);
			// 
			// txtEtiquetaInicio1
			// 
			this.txtEtiquetaInicio1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEtiquetaInicio1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEtiquetaInicio1.Location = new System.Drawing.Point(42, 167);
			this.txtEtiquetaInicio1.Name = "txtEtiquetaInicio1";
			this.txtEtiquetaInicio1.Size = new System.Drawing.Size(100, 33);
			this.txtEtiquetaInicio1.TabIndex = 98;
			this.txtEtiquetaInicio1.Text = "0";
			this.txtEtiquetaInicio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtiquetaInicio1_KeyDown);
			// 
			// txtDescripcion1
			// 
			this.txtDescripcion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDescripcion1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescripcion1.Location = new System.Drawing.Point(42, 101);
			this.txtDescripcion1.Name = "txtDescripcion1";
			this.txtDescripcion1.Size = new System.Drawing.Size(298, 33);
			this.txtDescripcion1.TabIndex = 102;
			this.txtDescripcion1.Text = "ETIQUETA 1";
			this.txtDescripcion1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion1_KeyDown);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(406, 81);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(78, 17);
			this.label7.TabIndex = 113;
			this.label7.Text = "TIPO VALOR";
			// 
			// lblDecimalesTipoValor1
			// 
			this.lblDecimalesTipoValor1.AutoSize = true;
			this.lblDecimalesTipoValor1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDecimalesTipoValor1.Location = new System.Drawing.Point(776, 147);
			this.lblDecimalesTipoValor1.Name = "lblDecimalesTipoValor1";
			this.lblDecimalesTipoValor1.Size = new System.Drawing.Size(149, 17);
			this.lblDecimalesTipoValor1.TabIndex = 111;
			this.lblDecimalesTipoValor1.Text = "DECIMALES TIPO VALOR";
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label111.Location = new System.Drawing.Point(80, 39);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(49, 17);
			this.label111.TabIndex = 100;
			this.label111.Text = "ACTIVA";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(42, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 17);
			this.label1.TabIndex = 101;
			this.label1.Text = "NOMBRE";
			// 
			// txtDecimalesValor1
			// 
			this.txtDecimalesValor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDecimalesValor1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDecimalesValor1.Location = new System.Drawing.Point(776, 167);
			this.txtDecimalesValor1.Name = "txtDecimalesValor1";
			this.txtDecimalesValor1.Size = new System.Drawing.Size(100, 33);
			this.txtDecimalesValor1.TabIndex = 112;
			this.txtDecimalesValor1.Text = "0";
			this.txtDecimalesValor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDecimalesValor1_KeyDown);
			// 
			// frmEditarBasculasEtiquetas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 461);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditarBasculasEtiquetas";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ETIQUETAS DE BASCULAS";
			this.Shown += new System.EventHandler(this.frmEditarBasculasEtiquetas_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarBasculasEtiquetas_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbActiva)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
