namespace Versatil
{
    partial class frmAmbAlmacen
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
            this.pbValidarExistenciaDestino = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.pbRadEntNo = new System.Windows.Forms.PictureBox();
            this.label200 = new System.Windows.Forms.Label();
            this.pbRadEntPreguntar = new System.Windows.Forms.PictureBox();
            this.label201 = new System.Windows.Forms.Label();
            this.pbRadEntSiempre = new System.Windows.Forms.PictureBox();
            this.label202 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pbRadSalNo = new System.Windows.Forms.PictureBox();
            this.label210 = new System.Windows.Forms.Label();
            this.pbRadSalPreguntar = new System.Windows.Forms.PictureBox();
            this.label211 = new System.Windows.Forms.Label();
            this.pbRadSalSiempre = new System.Windows.Forms.PictureBox();
            this.label212 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbValidarExistenciaDestino)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntPreguntar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntSiempre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalPreguntar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalSiempre)).BeginInit();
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
            this.groupBox1.Size = new System.Drawing.Size(640, 176);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.pbValidarExistenciaDestino);
            this.groupBox1.Controls.Add(this.label100);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbRadEntNo);
            this.groupBox1.Controls.Add(this.label200);
            this.groupBox1.Controls.Add(this.pbRadEntPreguntar);
            this.groupBox1.Controls.Add(this.label201);
            this.groupBox1.Controls.Add(this.pbRadEntSiempre);
            this.groupBox1.Controls.Add(this.label202);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.pbRadSalNo);
            this.groupBox1.Controls.Add(this.label210);
            this.groupBox1.Controls.Add(this.pbRadSalPreguntar);
            this.groupBox1.Controls.Add(this.label211);
            this.groupBox1.Controls.Add(this.pbRadSalSiempre);
            this.groupBox1.Controls.Add(this.label212);
            // 
            // pbValidarExistenciaDestino
            // 
            this.pbValidarExistenciaDestino.Location = new System.Drawing.Point(10, 14);
            this.pbValidarExistenciaDestino.Name = "pbValidarExistenciaDestino";
            this.pbValidarExistenciaDestino.Size = new System.Drawing.Size(32, 32);
            this.pbValidarExistenciaDestino.TabIndex = 4;
            this.pbValidarExistenciaDestino.TabStop = false;
            this.pbValidarExistenciaDestino.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbValidarExistenciaDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbValidarExistenciaDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbValidarExistenciaDestino.Click += new System.EventHandler(this.pbValidarExistenciaDestino_Click);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(50, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(265, 13);
            this.label100.TabIndex = 5;
            this.label100.Text = "VALIDAR EXISTENCIA EN ALMACEN DESTINO";
            this.label100.AutoSize = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(452, 258);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 6;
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
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 56);
            this.btnGuardar.TabIndex = 8;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(10, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(237, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "ENTRADAS DE TRASPASO: INVENTARIAR";
            this.label10.AutoSize = true;
            // 
            // pbRadEntNo
            // 
            this.pbRadEntNo.Location = new System.Drawing.Point(10, 78);
            this.pbRadEntNo.Name = "pbRadEntNo";
            this.pbRadEntNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadEntNo.TabIndex = 10;
            this.pbRadEntNo.TabStop = false;
            this.pbRadEntNo.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadEntNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadEntNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadEntNo.Click += new System.EventHandler(this.pbRadEntNo_Click);
            // 
            // label200
            // 
            this.label200.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label200.Location = new System.Drawing.Point(48, 87);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(20, 13);
            this.label200.TabIndex = 11;
            this.label200.Text = "NO";
            this.label200.AutoSize = true;
            // 
            // pbRadEntPreguntar
            // 
            this.pbRadEntPreguntar.Location = new System.Drawing.Point(210, 78);
            this.pbRadEntPreguntar.Name = "pbRadEntPreguntar";
            this.pbRadEntPreguntar.Size = new System.Drawing.Size(32, 32);
            this.pbRadEntPreguntar.TabIndex = 12;
            this.pbRadEntPreguntar.TabStop = false;
            this.pbRadEntPreguntar.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadEntPreguntar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadEntPreguntar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadEntPreguntar.Click += new System.EventHandler(this.pbRadEntPreguntar_Click);
            // 
            // label201
            // 
            this.label201.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label201.Location = new System.Drawing.Point(248, 87);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(69, 13);
            this.label201.TabIndex = 13;
            this.label201.Text = "PREGUNTAR";
            this.label201.AutoSize = true;
            // 
            // pbRadEntSiempre
            // 
            this.pbRadEntSiempre.Location = new System.Drawing.Point(410, 78);
            this.pbRadEntSiempre.Name = "pbRadEntSiempre";
            this.pbRadEntSiempre.Size = new System.Drawing.Size(32, 32);
            this.pbRadEntSiempre.TabIndex = 14;
            this.pbRadEntSiempre.TabStop = false;
            this.pbRadEntSiempre.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadEntSiempre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadEntSiempre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadEntSiempre.Click += new System.EventHandler(this.pbRadEntSiempre_Click);
            // 
            // label202
            // 
            this.label202.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label202.Location = new System.Drawing.Point(448, 87);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(55, 13);
            this.label202.TabIndex = 15;
            this.label202.Text = "SIEMPRE";
            this.label202.AutoSize = true;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(10, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(230, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "SALIDAS DE TRASPASO: INVENTARIAR";
            this.label11.AutoSize = true;
            // 
            // pbRadSalNo
            // 
            this.pbRadSalNo.Location = new System.Drawing.Point(10, 138);
            this.pbRadSalNo.Name = "pbRadSalNo";
            this.pbRadSalNo.Size = new System.Drawing.Size(32, 32);
            this.pbRadSalNo.TabIndex = 17;
            this.pbRadSalNo.TabStop = false;
            this.pbRadSalNo.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadSalNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadSalNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadSalNo.Click += new System.EventHandler(this.pbRadSalNo_Click);
            // 
            // label210
            // 
            this.label210.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label210.Location = new System.Drawing.Point(48, 147);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(20, 13);
            this.label210.TabIndex = 18;
            this.label210.Text = "NO";
            this.label210.AutoSize = true;
            // 
            // pbRadSalPreguntar
            // 
            this.pbRadSalPreguntar.Location = new System.Drawing.Point(210, 138);
            this.pbRadSalPreguntar.Name = "pbRadSalPreguntar";
            this.pbRadSalPreguntar.Size = new System.Drawing.Size(32, 32);
            this.pbRadSalPreguntar.TabIndex = 19;
            this.pbRadSalPreguntar.TabStop = false;
            this.pbRadSalPreguntar.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadSalPreguntar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadSalPreguntar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadSalPreguntar.Click += new System.EventHandler(this.pbRadSalPreguntar_Click);
            // 
            // label211
            // 
            this.label211.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label211.Location = new System.Drawing.Point(248, 147);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(69, 13);
            this.label211.TabIndex = 20;
            this.label211.Text = "PREGUNTAR";
            this.label211.AutoSize = true;
            // 
            // pbRadSalSiempre
            // 
            this.pbRadSalSiempre.Location = new System.Drawing.Point(410, 138);
            this.pbRadSalSiempre.Name = "pbRadSalSiempre";
            this.pbRadSalSiempre.Size = new System.Drawing.Size(32, 32);
            this.pbRadSalSiempre.TabIndex = 21;
            this.pbRadSalSiempre.TabStop = false;
            this.pbRadSalSiempre.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRadSalSiempre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadSalSiempre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadSalSiempre.Click += new System.EventHandler(this.pbRadSalSiempre_Click);
            // 
            // label212
            // 
            this.label212.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label212.Location = new System.Drawing.Point(448, 147);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(55, 13);
            this.label212.TabIndex = 22;
            this.label212.Text = "SIEMPRE";
            this.label212.AutoSize = true;
            // 
            // frmAmbAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 320);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAmbAlmacen";
            this.Text = "AMBIENTE ALMACENES";
            this.Shown += new System.EventHandler(this.frmAmbAlmacen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbAlmacen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalSiempre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalPreguntar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadSalNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntSiempre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntPreguntar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadEntNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbValidarExistenciaDestino)).EndInit();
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
        private System.Windows.Forms.PictureBox pbValidarExistenciaDestino;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbRadEntNo;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.PictureBox pbRadEntPreguntar;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.PictureBox pbRadEntSiempre;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbRadSalNo;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.PictureBox pbRadSalPreguntar;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.PictureBox pbRadSalSiempre;
        private System.Windows.Forms.Label label212;
    }
}
