namespace Versatil
{
    partial class frmAgregarFoliosVendedorPROT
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
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbllblVendedor = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.lbldtpFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbltxtFolioInicial = new System.Windows.Forms.Label();
            this.txtFolioInicial = new System.Windows.Forms.TextBox();
            this.lbltxtCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lbltxtComentarios = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(124, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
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
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 203);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.lbllblVendedor);
            this.groupBox1.Controls.Add(this.lblVendedor);
            this.groupBox1.Controls.Add(this.lbldtpFecha);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.lbltxtFolioInicial);
            this.groupBox1.Controls.Add(this.txtFolioInicial);
            this.groupBox1.Controls.Add(this.lbltxtCantidad);
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.lbltxtComentarios);
            this.groupBox1.Controls.Add(this.txtComentarios);
            // 
            // lbllblVendedor
            // 
            this.lbllblVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblVendedor.Location = new System.Drawing.Point(8, 14);
            this.lbllblVendedor.Name = "lbllblVendedor";
            this.lbllblVendedor.Size = new System.Drawing.Size(62, 13);
            this.lbllblVendedor.TabIndex = 2;
            this.lbllblVendedor.Text = "VENDEDOR";
            this.lbllblVendedor.AutoSize = true;
            // 
            // lblVendedor
            // 
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVendedor.Location = new System.Drawing.Point(8, 29);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(556, 27);
            this.lblVendedor.TabIndex = 3;
            this.lblVendedor.Text = "";
            this.lblVendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldtpFecha
            // 
            this.lbldtpFecha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFecha.Location = new System.Drawing.Point(8, 62);
            this.lbldtpFecha.Name = "lbldtpFecha";
            this.lbldtpFecha.Size = new System.Drawing.Size(41, 13);
            this.lbldtpFecha.TabIndex = 4;
            this.lbldtpFecha.Text = "FECHA";
            this.lbldtpFecha.AutoSize = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Location = new System.Drawing.Point(8, 77);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(170, 27);
            this.dtpFecha.TabIndex = 5;
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtFolioInicial
            // 
            this.lbltxtFolioInicial.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFolioInicial.Location = new System.Drawing.Point(186, 62);
            this.lbltxtFolioInicial.Name = "lbltxtFolioInicial";
            this.lbltxtFolioInicial.Size = new System.Drawing.Size(97, 13);
            this.lbltxtFolioInicial.TabIndex = 6;
            this.lbltxtFolioInicial.Text = "FOLIO INICIAL";
            this.lbltxtFolioInicial.AutoSize = true;
            // 
            // txtFolioInicial
            // 
            this.txtFolioInicial.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFolioInicial.Location = new System.Drawing.Point(186, 77);
            this.txtFolioInicial.Name = "txtFolioInicial";
            this.txtFolioInicial.Size = new System.Drawing.Size(170, 27);
            this.txtFolioInicial.TabIndex = 7;
            this.txtFolioInicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolioInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtCantidad
            // 
            this.lbltxtCantidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCantidad.Location = new System.Drawing.Point(364, 62);
            this.lbltxtCantidad.Name = "lbltxtCantidad";
            this.lbltxtCantidad.Size = new System.Drawing.Size(132, 13);
            this.lbltxtCantidad.TabIndex = 8;
            this.lbltxtCantidad.Text = "CANTIDAD DE FOLIOS";
            this.lbltxtCantidad.AutoSize = true;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCantidad.Location = new System.Drawing.Point(364, 77);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(200, 27);
            this.txtCantidad.TabIndex = 9;
            this.txtCantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtComentarios
            // 
            this.lbltxtComentarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtComentarios.Location = new System.Drawing.Point(8, 110);
            this.lbltxtComentarios.Name = "lbltxtComentarios";
            this.lbltxtComentarios.Size = new System.Drawing.Size(83, 13);
            this.lbltxtComentarios.TabIndex = 10;
            this.lbltxtComentarios.Text = "COMENTARIOS";
            this.lbltxtComentarios.AutoSize = true;
            // 
            // txtComentarios
            // 
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtComentarios.Location = new System.Drawing.Point(8, 125);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(556, 27);
            this.txtComentarios.TabIndex = 11;
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // frmAgregarFoliosVendedorPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 280);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAgregarFoliosVendedorPROT";
            this.Text = "ASIGNAR FOLIOS";
            this.Shown += new System.EventHandler(this.frmAgregarFoliosVendedorPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAgregarFoliosVendedorPROT_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbllblVendedor;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label lbldtpFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbltxtFolioInicial;
        private System.Windows.Forms.TextBox txtFolioInicial;
        private System.Windows.Forms.Label lbltxtCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lbltxtComentarios;
        private System.Windows.Forms.TextBox txtComentarios;
    }
}
