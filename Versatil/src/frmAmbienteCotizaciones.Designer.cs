namespace Versatil
{
    partial class frmAmbienteCotizaciones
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbConIva = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.pbDesglosarImpuesto = new System.Windows.Forms.PictureBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cbTipoReporte = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.cbNumeroDecimales = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cbGuardarEn = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.txtLeyendaGarantia = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtLeyendaSinIva = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarImpuesto)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(640, 58);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.groupBox2.Controls.Add(this.lblSucursal);
            this.groupBox2.Controls.Add(this.cbSucursales);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSucursal.Location = new System.Drawing.Point(6, 25);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(62, 13);
            this.lblSucursal.TabIndex = 1;
            this.lblSucursal.Text = "SUCURSAL";
            this.lblSucursal.AutoSize = true;
            // 
            // cbSucursales
            // 
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbSucursales.Location = new System.Drawing.Point(90, 16);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 33);
            this.cbSucursales.TabIndex = 2;
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 416);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.pbConIva);
            this.groupBox1.Controls.Add(this.label100);
            this.groupBox1.Controls.Add(this.pbDesglosarImpuesto);
            this.groupBox1.Controls.Add(this.label101);
            this.groupBox1.Controls.Add(this.label102);
            this.groupBox1.Controls.Add(this.cbTipoReporte);
            this.groupBox1.Controls.Add(this.label103);
            this.groupBox1.Controls.Add(this.cbNumeroDecimales);
            this.groupBox1.Controls.Add(this.label104);
            this.groupBox1.Controls.Add(this.cbGuardarEn);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtLeyendaGarantia);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.txtLeyendaSinIva);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.txtObservaciones);
            // 
            // pbConIva
            // 
            this.pbConIva.Location = new System.Drawing.Point(10, 14);
            this.pbConIva.Name = "pbConIva";
            this.pbConIva.Size = new System.Drawing.Size(32, 32);
            this.pbConIva.TabIndex = 4;
            this.pbConIva.TabStop = false;
            this.pbConIva.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbConIva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbConIva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbConIva.Click += new System.EventHandler(this.pbConIva_Click);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(50, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(111, 13);
            this.label100.TabIndex = 5;
            this.label100.Text = "COTIZAR CON IVA";
            this.label100.AutoSize = true;
            // 
            // pbDesglosarImpuesto
            // 
            this.pbDesglosarImpuesto.Location = new System.Drawing.Point(10, 54);
            this.pbDesglosarImpuesto.Name = "pbDesglosarImpuesto";
            this.pbDesglosarImpuesto.Size = new System.Drawing.Size(32, 32);
            this.pbDesglosarImpuesto.TabIndex = 6;
            this.pbDesglosarImpuesto.TabStop = false;
            this.pbDesglosarImpuesto.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbDesglosarImpuesto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbDesglosarImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDesglosarImpuesto.Click += new System.EventHandler(this.pbDesglosarImpuesto_Click);
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label101.Location = new System.Drawing.Point(50, 63);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(139, 13);
            this.label101.TabIndex = 7;
            this.label101.Text = "DESGLOSAR IMPUESTOS";
            this.label101.AutoSize = true;
            // 
            // label102
            // 
            this.label102.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label102.Location = new System.Drawing.Point(10, 103);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(139, 13);
            this.label102.TabIndex = 8;
            this.label102.Text = "FORMATO DEL REPORTE";
            this.label102.AutoSize = true;
            // 
            // cbTipoReporte
            // 
            this.cbTipoReporte.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoReporte.Location = new System.Drawing.Point(400, 96);
            this.cbTipoReporte.Name = "cbTipoReporte";
            this.cbTipoReporte.Size = new System.Drawing.Size(230, 29);
            this.cbTipoReporte.TabIndex = 9;
            this.cbTipoReporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoReporte.FormattingEnabled = true;
            // 
            // label103
            // 
            this.label103.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label103.Location = new System.Drawing.Point(10, 143);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(69, 13);
            this.label103.TabIndex = 10;
            this.label103.Text = "DECIMALES";
            this.label103.AutoSize = true;
            // 
            // cbNumeroDecimales
            // 
            this.cbNumeroDecimales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbNumeroDecimales.Location = new System.Drawing.Point(400, 136);
            this.cbNumeroDecimales.Name = "cbNumeroDecimales";
            this.cbNumeroDecimales.Size = new System.Drawing.Size(230, 29);
            this.cbNumeroDecimales.TabIndex = 11;
            this.cbNumeroDecimales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNumeroDecimales.FormattingEnabled = true;
            // 
            // label104
            // 
            this.label104.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label104.Location = new System.Drawing.Point(10, 183);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(76, 13);
            this.label104.TabIndex = 12;
            this.label104.Text = "GUARDAR EN";
            this.label104.AutoSize = true;
            // 
            // cbGuardarEn
            // 
            this.cbGuardarEn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbGuardarEn.Location = new System.Drawing.Point(400, 176);
            this.cbGuardarEn.Name = "cbGuardarEn";
            this.cbGuardarEn.Size = new System.Drawing.Size(230, 29);
            this.cbGuardarEn.TabIndex = 13;
            this.cbGuardarEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGuardarEn.FormattingEnabled = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(452, 498);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 14;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 56);
            this.btnGuardar.TabIndex = 16;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label50.Location = new System.Drawing.Point(10, 214);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(139, 13);
            this.label50.TabIndex = 17;
            this.label50.Text = "LEYENDA DE GARANTIA";
            this.label50.AutoSize = true;
            // 
            // txtLeyendaGarantia
            // 
            this.txtLeyendaGarantia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLeyendaGarantia.Location = new System.Drawing.Point(10, 230);
            this.txtLeyendaGarantia.Name = "txtLeyendaGarantia";
            this.txtLeyendaGarantia.Size = new System.Drawing.Size(616, 40);
            this.txtLeyendaGarantia.TabIndex = 18;
            this.txtLeyendaGarantia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeyendaGarantia.Multiline = true;
            this.txtLeyendaGarantia.MaxLength = 1000;
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label51.Location = new System.Drawing.Point(10, 280);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(111, 13);
            this.label51.TabIndex = 19;
            this.label51.Text = "LEYENDA SIN IVA";
            this.label51.AutoSize = true;
            // 
            // txtLeyendaSinIva
            // 
            this.txtLeyendaSinIva.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLeyendaSinIva.Location = new System.Drawing.Point(10, 296);
            this.txtLeyendaSinIva.Name = "txtLeyendaSinIva";
            this.txtLeyendaSinIva.Size = new System.Drawing.Size(616, 40);
            this.txtLeyendaSinIva.TabIndex = 20;
            this.txtLeyendaSinIva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeyendaSinIva.Multiline = true;
            this.txtLeyendaSinIva.MaxLength = 1000;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label52.Location = new System.Drawing.Point(10, 346);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 13);
            this.label52.TabIndex = 21;
            this.label52.Text = "OBSERVACIONES";
            this.label52.AutoSize = true;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtObservaciones.Location = new System.Drawing.Point(10, 362);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(616, 60);
            this.txtObservaciones.TabIndex = 22;
            this.txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.MaxLength = 1000;
            // 
            // frmAmbienteCotizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAmbienteCotizaciones";
            this.Text = "AMBIENTE COTIZACIONES";
            this.Shown += new System.EventHandler(this.frmAmbienteCotizaciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbienteCotizaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarImpuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConIva)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbConIva;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.PictureBox pbDesglosarImpuesto;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox cbTipoReporte;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox cbNumeroDecimales;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox cbGuardarEn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtLeyendaGarantia;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtLeyendaSinIva;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtObservaciones;
    }
}
