namespace Versatil
{
    partial class frmPVcambio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPVcambio));
            this.panEntregarM1 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnEntregarM1 = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panM1 = new System.Windows.Forms.Panel();
            this.lblVentaStatusUno = new System.Windows.Forms.Label();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.panM2 = new System.Windows.Forms.Panel();
            this.lblVentaStatusDos = new System.Windows.Forms.Label();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panEntregarM2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnEntregarM2 = new System.Windows.Forms.Button();
            this.panEntregarM1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.panM1.SuspendLayout();
            this.panM2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panEntregarM2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panEntregarM1
            // 
            this.panEntregarM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEntregarM1.Controls.Add(this.pictureBox6);
            this.panEntregarM1.Controls.Add(this.btnEntregarM1);
            this.panEntregarM1.ForeColor = System.Drawing.Color.Gray;
            this.panEntregarM1.Location = new System.Drawing.Point(12, 12);
            this.panEntregarM1.Name = "panEntregarM1";
            this.panEntregarM1.Size = new System.Drawing.Size(180, 40);
            this.panEntregarM1.TabIndex = 0;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnEntregarM1
            // 
            this.btnEntregarM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEntregarM1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEntregarM1.FlatAppearance.BorderSize = 0;
            this.btnEntregarM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntregarM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEntregarM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEntregarM1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntregarM1.Location = new System.Drawing.Point(40, 0);
            this.btnEntregarM1.Name = "btnEntregarM1";
            this.btnEntregarM1.Size = new System.Drawing.Size(140, 40);
            this.btnEntregarM1.TabIndex = 1;
            this.btnEntregarM1.Text = "F1 ENTREGAR\u00A0M1";
            this.btnEntregarM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntregarM1.UseVisualStyleBackColor = true;
            this.btnEntregarM1.Click += new System.EventHandler(this.btnEntregarM1_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panM1);
            this.flowLayoutPanel2.Controls.Add(this.panM2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(813, 97);
            this.flowLayoutPanel2.TabIndex = 986;
            // 
            // panM1
            // 
            this.panM1.Controls.Add(this.lblVentaStatusUno);
            this.panM1.Controls.Add(this.lblTotalM1);
            this.panM1.Location = new System.Drawing.Point(3, 3);
            this.panM1.Name = "panM1";
            this.panM1.Size = new System.Drawing.Size(400, 88);
            this.panM1.TabIndex = 198;
            // 
            // lblVentaStatusUno
            // 
            this.lblVentaStatusUno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVentaStatusUno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(216)))));
            this.lblVentaStatusUno.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVentaStatusUno.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVentaStatusUno.Location = new System.Drawing.Point(0, 0);
            this.lblVentaStatusUno.Name = "lblVentaStatusUno";
            this.lblVentaStatusUno.Size = new System.Drawing.Size(400, 30);
            this.lblVentaStatusUno.TabIndex = 5;
            this.lblVentaStatusUno.Text = "CAMBIO PESOS";
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM1.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.lblTotalM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.ForeColor = System.Drawing.Color.White;
            this.lblTotalM1.Location = new System.Drawing.Point(0, 30);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.Size = new System.Drawing.Size(400, 58);
            this.lblTotalM1.TabIndex = 6;
            this.lblTotalM1.Text = "0.00 MXN";
            this.lblTotalM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalM1.Click += new System.EventHandler(this.lblTotalM1_Click);
            // 
            // panM2
            // 
            this.panM2.Controls.Add(this.lblVentaStatusDos);
            this.panM2.Controls.Add(this.lblTotalM2);
            this.panM2.Location = new System.Drawing.Point(409, 3);
            this.panM2.Name = "panM2";
            this.panM2.Size = new System.Drawing.Size(400, 88);
            this.panM2.TabIndex = 199;
            // 
            // lblVentaStatusDos
            // 
            this.lblVentaStatusDos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVentaStatusDos.BackColor = System.Drawing.Color.LightBlue;
            this.lblVentaStatusDos.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVentaStatusDos.ForeColor = System.Drawing.Color.Blue;
            this.lblVentaStatusDos.Location = new System.Drawing.Point(0, 0);
            this.lblVentaStatusDos.Name = "lblVentaStatusDos";
            this.lblVentaStatusDos.Size = new System.Drawing.Size(400, 30);
            this.lblVentaStatusDos.TabIndex = 7;
            this.lblVentaStatusDos.Text = "CAMBIO DOLAR";
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM2.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTotalM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.ForeColor = System.Drawing.Color.White;
            this.lblTotalM2.Location = new System.Drawing.Point(0, 30);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.Size = new System.Drawing.Size(400, 58);
            this.lblTotalM2.TabIndex = 8;
            this.lblTotalM2.Text = "0.00 USD";
            this.lblTotalM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalM2.Click += new System.EventHandler(this.lblTotalM2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(830, 123);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // panEntregarM2
            // 
            this.panEntregarM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEntregarM2.Controls.Add(this.pictureBox3);
            this.panEntregarM2.Controls.Add(this.btnEntregarM2);
            this.panEntregarM2.ForeColor = System.Drawing.Color.Gray;
            this.panEntregarM2.Location = new System.Drawing.Point(199, 12);
            this.panEntregarM2.Name = "panEntregarM2";
            this.panEntregarM2.Size = new System.Drawing.Size(180, 40);
            this.panEntregarM2.TabIndex = 2;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.flagusaa32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnEntregarM2
            // 
            this.btnEntregarM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEntregarM2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEntregarM2.FlatAppearance.BorderSize = 0;
            this.btnEntregarM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntregarM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEntregarM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEntregarM2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntregarM2.Location = new System.Drawing.Point(40, 0);
            this.btnEntregarM2.Name = "btnEntregarM2";
            this.btnEntregarM2.Size = new System.Drawing.Size(140, 40);
            this.btnEntregarM2.TabIndex = 3;
            this.btnEntregarM2.Text = "F2 ENTREGAR\u00A0M2";
            this.btnEntregarM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntregarM2.UseVisualStyleBackColor = true;
            this.btnEntregarM2.Click += new System.EventHandler(this.btnEntregarM2_Click);
            // 
            // frmPVcambio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 191);
            this.ControlBox = false;
            this.Controls.Add(this.panEntregarM2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panEntregarM1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPVcambio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENTREGAR CAMBIO";
            this.Shown += new System.EventHandler(this.frmPVcambio_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVcambio_KeyDown);
            this.panEntregarM1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panM1.ResumeLayout(false);
            this.panM2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panEntregarM2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panEntregarM1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnEntregarM1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panM1;
        private System.Windows.Forms.Label lblVentaStatusUno;
        private System.Windows.Forms.Label lblTotalM1;
        private System.Windows.Forms.Panel panM2;
        private System.Windows.Forms.Label lblVentaStatusDos;
        private System.Windows.Forms.Label lblTotalM2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panEntregarM2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnEntregarM2;
    }
}
