namespace Versatil
{
    partial class frmAmbienteClientes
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
            this.pbBuscarEnTiempoReal = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.pbNumeroClienteManual = new System.Windows.Forms.PictureBox();
            this.label101 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.txtEstado = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtMunicipio = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtLocalidad = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtPais = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarEnTiempoReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumeroClienteManual)).BeginInit();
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
            this.groupBox1.Size = new System.Drawing.Size(640, 226);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.pbBuscarEnTiempoReal);
            this.groupBox1.Controls.Add(this.label100);
            this.groupBox1.Controls.Add(this.pbNumeroClienteManual);
            this.groupBox1.Controls.Add(this.label101);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtEstado);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.txtMunicipio);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.txtLocalidad);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.txtPais);
            // 
            // pbBuscarEnTiempoReal
            // 
            this.pbBuscarEnTiempoReal.Location = new System.Drawing.Point(10, 14);
            this.pbBuscarEnTiempoReal.Name = "pbBuscarEnTiempoReal";
            this.pbBuscarEnTiempoReal.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarEnTiempoReal.TabIndex = 4;
            this.pbBuscarEnTiempoReal.TabStop = false;
            this.pbBuscarEnTiempoReal.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbBuscarEnTiempoReal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBuscarEnTiempoReal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarEnTiempoReal.Click += new System.EventHandler(this.pbBuscarEnTiempoReal_Click);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(50, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(153, 13);
            this.label100.TabIndex = 5;
            this.label100.Text = "BUSCAR EN TIEMPO REAL";
            this.label100.AutoSize = true;
            // 
            // pbNumeroClienteManual
            // 
            this.pbNumeroClienteManual.Location = new System.Drawing.Point(10, 54);
            this.pbNumeroClienteManual.Name = "pbNumeroClienteManual";
            this.pbNumeroClienteManual.Size = new System.Drawing.Size(32, 32);
            this.pbNumeroClienteManual.TabIndex = 6;
            this.pbNumeroClienteManual.TabStop = false;
            this.pbNumeroClienteManual.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbNumeroClienteManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNumeroClienteManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNumeroClienteManual.Click += new System.EventHandler(this.pbNumeroClienteManual_Click);
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label101.Location = new System.Drawing.Point(50, 63);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(174, 13);
            this.label101.TabIndex = 7;
            this.label101.Text = "NUMERO DE CLIENTE MANUAL";
            this.label101.AutoSize = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(452, 308);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 8;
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
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 56);
            this.btnGuardar.TabIndex = 10;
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
            this.label50.Location = new System.Drawing.Point(10, 94);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(48, 13);
            this.label50.TabIndex = 11;
            this.label50.Text = "ESTADO";
            this.label50.AutoSize = true;
            // 
            // txtEstado
            // 
            this.txtEstado.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEstado.Location = new System.Drawing.Point(10, 110);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(300, 29);
            this.txtEstado.TabIndex = 12;
            this.txtEstado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.MaxLength = 100;
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label51.Location = new System.Drawing.Point(320, 94);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(69, 13);
            this.label51.TabIndex = 13;
            this.label51.Text = "MUNICIPIO";
            this.label51.AutoSize = true;
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMunicipio.Location = new System.Drawing.Point(320, 110);
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Size = new System.Drawing.Size(300, 29);
            this.txtMunicipio.TabIndex = 14;
            this.txtMunicipio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMunicipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMunicipio.MaxLength = 100;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label52.Location = new System.Drawing.Point(10, 150);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(69, 13);
            this.label52.TabIndex = 15;
            this.label52.Text = "LOCALIDAD";
            this.label52.AutoSize = true;
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLocalidad.Location = new System.Drawing.Point(10, 166);
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(300, 29);
            this.txtLocalidad.TabIndex = 16;
            this.txtLocalidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalidad.MaxLength = 100;
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label53.Location = new System.Drawing.Point(320, 150);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(34, 13);
            this.label53.TabIndex = 17;
            this.label53.Text = "PAIS";
            this.label53.AutoSize = true;
            // 
            // txtPais
            // 
            this.txtPais.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPais.Location = new System.Drawing.Point(320, 166);
            this.txtPais.Name = "txtPais";
            this.txtPais.Size = new System.Drawing.Size(300, 29);
            this.txtPais.TabIndex = 18;
            this.txtPais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPais.MaxLength = 100;
            // 
            // frmAmbienteClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 370);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAmbienteClientes";
            this.Text = "AMBIENTE CLIENTES";
            this.Shown += new System.EventHandler(this.frmAmbienteClientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbienteClientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNumeroClienteManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarEnTiempoReal)).EndInit();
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
        private System.Windows.Forms.PictureBox pbBuscarEnTiempoReal;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.PictureBox pbNumeroClienteManual;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtEstado;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtMunicipio;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtLocalidad;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtPais;
    }
}
