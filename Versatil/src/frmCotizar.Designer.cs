namespace Versatil
{
    partial class frmCotizar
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.llblCliente = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.llblVendedor = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.llblSubtotal = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.llblImpuestos = new System.Windows.Forms.Label();
            this.lblImpuestos = new System.Windows.Forms.Label();
            this.llblTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rtxtFirma = new System.Windows.Forms.RichTextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.llblTotal);
            this.groupBox1.Controls.Add(this.lblImpuestos);
            this.groupBox1.Controls.Add(this.llblImpuestos);
            this.groupBox1.Controls.Add(this.lblSubtotal);
            this.groupBox1.Controls.Add(this.llblSubtotal);
            this.groupBox1.Controls.Add(this.lblVendedor);
            this.groupBox1.Controls.Add(this.llblVendedor);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.llblCliente);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(460, 140);
            this.groupBox1.TabStop = false;
            this.groupBox1.Name = "groupBox1";
            // 
            // llblCliente
            // 
            this.llblCliente.AutoSize = true;
            this.llblCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblCliente.Location = new System.Drawing.Point(15, 20);
            this.llblCliente.Size = new System.Drawing.Size(90, 13);
            this.llblCliente.Text = "CLIENTE";
            this.llblCliente.Name = "llblCliente";
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(110, 17);
            this.lblCliente.Size = new System.Drawing.Size(330, 21);
            this.lblCliente.Text = "";
            this.lblCliente.Name = "lblCliente";
            // 
            // llblVendedor
            // 
            this.llblVendedor.AutoSize = true;
            this.llblVendedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblVendedor.Location = new System.Drawing.Point(15, 46);
            this.llblVendedor.Size = new System.Drawing.Size(90, 13);
            this.llblVendedor.Text = "VENDEDOR";
            this.llblVendedor.Name = "llblVendedor";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendedor.Location = new System.Drawing.Point(110, 43);
            this.lblVendedor.Size = new System.Drawing.Size(330, 21);
            this.lblVendedor.Text = "";
            this.lblVendedor.Name = "lblVendedor";
            // 
            // llblSubtotal
            // 
            this.llblSubtotal.AutoSize = true;
            this.llblSubtotal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblSubtotal.Location = new System.Drawing.Point(15, 72);
            this.llblSubtotal.Size = new System.Drawing.Size(90, 13);
            this.llblSubtotal.Text = "SUBTOTAL";
            this.llblSubtotal.Name = "llblSubtotal";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(110, 69);
            this.lblSubtotal.Size = new System.Drawing.Size(300, 21);
            this.lblSubtotal.Text = "";
            this.lblSubtotal.Name = "lblSubtotal";
            // 
            // llblImpuestos
            // 
            this.llblImpuestos.AutoSize = true;
            this.llblImpuestos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblImpuestos.Location = new System.Drawing.Point(15, 98);
            this.llblImpuestos.Size = new System.Drawing.Size(90, 13);
            this.llblImpuestos.Text = "IMPUESTOS";
            this.llblImpuestos.Name = "llblImpuestos";
            // 
            // lblImpuestos
            // 
            this.lblImpuestos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpuestos.Location = new System.Drawing.Point(110, 95);
            this.lblImpuestos.Size = new System.Drawing.Size(300, 21);
            this.lblImpuestos.Text = "";
            this.lblImpuestos.Name = "lblImpuestos";
            // 
            // llblTotal
            // 
            this.llblTotal.AutoSize = true;
            this.llblTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblTotal.Location = new System.Drawing.Point(15, 122);
            this.llblTotal.Size = new System.Drawing.Size(90, 13);
            this.llblTotal.Text = "TOTAL";
            this.llblTotal.Name = "llblTotal";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(110, 119);
            this.lblTotal.Size = new System.Drawing.Size(330, 21);
            this.lblTotal.Text = "";
            this.lblTotal.Name = "lblTotal";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rtxtFirma);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtCorreo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtTelefono);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 158);
            this.groupBox2.Size = new System.Drawing.Size(460, 190);
            this.groupBox2.TabStop = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 16);
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Text = "TELEFONO";
            this.label1.Name = "label1";
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefono.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefono.Location = new System.Drawing.Point(15, 32);
            this.txtTelefono.Size = new System.Drawing.Size(200, 29);
            this.txtTelefono.TabIndex = 0;
            this.txtTelefono.Name = "txtTelefono";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(230, 16);
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.Text = "CORREO";
            this.label2.Name = "label2";
            // 
            // txtCorreo
            // 
            this.txtCorreo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCorreo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreo.Location = new System.Drawing.Point(230, 32);
            this.txtCorreo.Size = new System.Drawing.Size(215, 29);
            this.txtCorreo.TabIndex = 1;
            this.txtCorreo.Name = "txtCorreo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 70);
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.Text = "CONDICIONES / OBSERVACIONES";
            this.label3.Name = "label3";
            // 
            // rtxtFirma
            // 
            this.rtxtFirma.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtFirma.Location = new System.Drawing.Point(15, 86);
            this.rtxtFirma.Size = new System.Drawing.Size(430, 90);
            this.rtxtFirma.TabIndex = 2;
            this.rtxtFirma.Text = "";
            this.rtxtFirma.Name = "rtxtFirma";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.Location = new System.Drawing.Point(182, 358);
            this.btnGuardar.Size = new System.Drawing.Size(140, 40);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "PD GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Location = new System.Drawing.Point(332, 358);
            this.btnSalir.Size = new System.Drawing.Size(140, 40);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmCotizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 410);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCotizar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COTIZAR VENTA";
            this.Shown += new System.EventHandler(this.frmCotizar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCotizar_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label llblCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label llblVendedor;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label llblSubtotal;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label llblImpuestos;
        private System.Windows.Forms.Label lblImpuestos;
        private System.Windows.Forms.Label llblTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCorreo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox rtxtFirma;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
    }
}
