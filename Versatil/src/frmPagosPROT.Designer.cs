namespace Versatil
{
    partial class frmPagosPROT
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
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltxtContrato = new System.Windows.Forms.Label();
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.lbllblCliente = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lbllblHonorarios = new System.Windows.Forms.Label();
            this.lblHonorarios = new System.Windows.Forms.Label();
            this.lbllblSaldo = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.lbllblPagos = new System.Windows.Forms.Label();
            this.lblPagos = new System.Windows.Forms.Label();
            this.lbllblUltimoPago = new System.Windows.Forms.Label();
            this.lblUltimoPago = new System.Windows.Forms.Label();
            this.lbldtpFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbltxtImporte = new System.Windows.Forms.Label();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(198, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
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
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(676, 253);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.lbltxtContrato);
            this.groupBox1.Controls.Add(this.txtContrato);
            this.groupBox1.Controls.Add(this.lbllblCliente);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.lbllblHonorarios);
            this.groupBox1.Controls.Add(this.lblHonorarios);
            this.groupBox1.Controls.Add(this.lbllblSaldo);
            this.groupBox1.Controls.Add(this.lblSaldo);
            this.groupBox1.Controls.Add(this.lbllblPagos);
            this.groupBox1.Controls.Add(this.lblPagos);
            this.groupBox1.Controls.Add(this.lbllblUltimoPago);
            this.groupBox1.Controls.Add(this.lblUltimoPago);
            this.groupBox1.Controls.Add(this.lbldtpFecha);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.lbltxtImporte);
            this.groupBox1.Controls.Add(this.txtImporte);
            // 
            // lbltxtContrato
            // 
            this.lbltxtContrato.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtContrato.Location = new System.Drawing.Point(8, 14);
            this.lbltxtContrato.Name = "lbltxtContrato";
            this.lbltxtContrato.Size = new System.Drawing.Size(118, 13);
            this.lbltxtContrato.TabIndex = 2;
            this.lbltxtContrato.Text = "CONTRATO (ENTER)";
            this.lbltxtContrato.AutoSize = true;
            // 
            // txtContrato
            // 
            this.txtContrato.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtContrato.Location = new System.Drawing.Point(8, 29);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(150, 27);
            this.txtContrato.TabIndex = 3;
            this.txtContrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContrato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContrato_KeyDown);
            // 
            // lbllblCliente
            // 
            this.lbllblCliente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblCliente.Location = new System.Drawing.Point(166, 14);
            this.lbllblCliente.Name = "lbllblCliente";
            this.lbllblCliente.Size = new System.Drawing.Size(55, 13);
            this.lbllblCliente.TabIndex = 4;
            this.lbllblCliente.Text = "CLIENTE";
            this.lbllblCliente.AutoSize = true;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCliente.Location = new System.Drawing.Point(166, 29);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(500, 27);
            this.lblCliente.TabIndex = 5;
            this.lblCliente.Text = "";
            this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllblHonorarios
            // 
            this.lbllblHonorarios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblHonorarios.Location = new System.Drawing.Point(8, 64);
            this.lbllblHonorarios.Name = "lbllblHonorarios";
            this.lbllblHonorarios.Size = new System.Drawing.Size(76, 13);
            this.lbllblHonorarios.TabIndex = 6;
            this.lbllblHonorarios.Text = "HONORARIOS";
            this.lbllblHonorarios.AutoSize = true;
            // 
            // lblHonorarios
            // 
            this.lblHonorarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHonorarios.Location = new System.Drawing.Point(8, 79);
            this.lblHonorarios.Name = "lblHonorarios";
            this.lblHonorarios.Size = new System.Drawing.Size(160, 27);
            this.lblHonorarios.TabIndex = 7;
            this.lblHonorarios.Text = "";
            this.lblHonorarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHonorarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllblSaldo
            // 
            this.lbllblSaldo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblSaldo.Location = new System.Drawing.Point(176, 64);
            this.lbllblSaldo.Name = "lbllblSaldo";
            this.lbllblSaldo.Size = new System.Drawing.Size(41, 13);
            this.lbllblSaldo.TabIndex = 8;
            this.lbllblSaldo.Text = "SALDO";
            this.lbllblSaldo.AutoSize = true;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSaldo.Location = new System.Drawing.Point(176, 79);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(160, 27);
            this.lblSaldo.TabIndex = 9;
            this.lblSaldo.Text = "";
            this.lblSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllblPagos
            // 
            this.lbllblPagos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblPagos.Location = new System.Drawing.Point(344, 64);
            this.lbllblPagos.Name = "lbllblPagos";
            this.lbllblPagos.Size = new System.Drawing.Size(90, 13);
            this.lbllblPagos.TabIndex = 10;
            this.lbllblPagos.Text = "PAGOS HECHOS";
            this.lbllblPagos.AutoSize = true;
            // 
            // lblPagos
            // 
            this.lblPagos.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPagos.Location = new System.Drawing.Point(344, 79);
            this.lblPagos.Name = "lblPagos";
            this.lblPagos.Size = new System.Drawing.Size(160, 27);
            this.lblPagos.TabIndex = 11;
            this.lblPagos.Text = "";
            this.lblPagos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPagos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllblUltimoPago
            // 
            this.lbllblUltimoPago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblUltimoPago.Location = new System.Drawing.Point(512, 64);
            this.lbllblUltimoPago.Name = "lbllblUltimoPago";
            this.lbllblUltimoPago.Size = new System.Drawing.Size(83, 13);
            this.lbllblUltimoPago.TabIndex = 12;
            this.lbllblUltimoPago.Text = "ULTIMO PAGO";
            this.lbllblUltimoPago.AutoSize = true;
            // 
            // lblUltimoPago
            // 
            this.lblUltimoPago.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUltimoPago.Location = new System.Drawing.Point(512, 79);
            this.lblUltimoPago.Name = "lblUltimoPago";
            this.lblUltimoPago.Size = new System.Drawing.Size(154, 27);
            this.lblUltimoPago.TabIndex = 13;
            this.lblUltimoPago.Text = "";
            this.lblUltimoPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUltimoPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldtpFecha
            // 
            this.lbldtpFecha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFecha.Location = new System.Drawing.Point(8, 114);
            this.lbldtpFecha.Name = "lbldtpFecha";
            this.lbldtpFecha.Size = new System.Drawing.Size(104, 13);
            this.lbldtpFecha.TabIndex = 14;
            this.lbldtpFecha.Text = "FECHA DEL PAGO";
            this.lbldtpFecha.AutoSize = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Location = new System.Drawing.Point(8, 129);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(160, 27);
            this.dtpFecha.TabIndex = 15;
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtImporte
            // 
            this.lbltxtImporte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtImporte.Location = new System.Drawing.Point(176, 114);
            this.lbltxtImporte.Name = "lbltxtImporte";
            this.lbltxtImporte.Size = new System.Drawing.Size(55, 13);
            this.lbltxtImporte.TabIndex = 16;
            this.lbltxtImporte.Text = "IMPORTE";
            this.lbltxtImporte.AutoSize = true;
            // 
            // txtImporte
            // 
            this.txtImporte.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtImporte.Location = new System.Drawing.Point(176, 129);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(160, 27);
            this.txtImporte.TabIndex = 17;
            this.txtImporte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmPagosPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 330);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmPagosPROT";
            this.Text = "PAGOS";
            this.Shown += new System.EventHandler(this.frmPagosPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPagosPROT_KeyDown);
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
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbltxtContrato;
        private System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.Label lbllblCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lbllblHonorarios;
        private System.Windows.Forms.Label lblHonorarios;
        private System.Windows.Forms.Label lbllblSaldo;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.Label lbllblPagos;
        private System.Windows.Forms.Label lblPagos;
        private System.Windows.Forms.Label lbllblUltimoPago;
        private System.Windows.Forms.Label lblUltimoPago;
        private System.Windows.Forms.Label lbldtpFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbltxtImporte;
        private System.Windows.Forms.TextBox txtImporte;
    }
}
