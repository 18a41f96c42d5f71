namespace Versatil {
    partial class frmArticulosVerificadorKiosco {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosVerificadorKiosco));
            this.pbImagen = new System.Windows.Forms.PictureBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.panMaster = new System.Windows.Forms.Panel();
            this.pbBanner = new System.Windows.Forms.PictureBox();
            this.pbLogin = new System.Windows.Forms.PictureBox();
            this.txtArticulo = new System.Windows.Forms.TextBox();
            this.lblPrecioM1 = new System.Windows.Forms.Label();
            this.lblBanner = new System.Windows.Forms.Label();
            this.trBanner = new System.Windows.Forms.Timer(this.components);
            this.pbNube = new System.Windows.Forms.PictureBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImagen
            // 
            this.pbImagen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbImagen.ErrorImage = null;
            this.pbImagen.Image = global::Versatil.Properties.Resources.ObsalinAgua120;
            this.pbImagen.InitialImage = null;
            this.pbImagen.Location = new System.Drawing.Point(12, 385);
            this.pbImagen.Name = "pbImagen";
            this.pbImagen.Size = new System.Drawing.Size(300, 300);
            this.pbImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImagen.TabIndex = 52;
            this.pbImagen.TabStop = false;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(610, 655);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(378, 33);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBuscar_KeyDown);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox23.ErrorImage = null;
            this.pictureBox23.Image = global::Versatil.Properties.Resources.BarraCabecera50;
            this.pictureBox23.InitialImage = null;
            this.pictureBox23.Location = new System.Drawing.Point(12, 63);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(976, 10);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox23.TabIndex = 409;
            this.pictureBox23.TabStop = false;
            // 
            // panMaster
            // 
            this.panMaster.BackgroundImage = global::Versatil.Properties.Resources.ObsalinLogo45;
            this.panMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panMaster.Location = new System.Drawing.Point(12, 12);
            this.panMaster.Name = "panMaster";
            this.panMaster.Size = new System.Drawing.Size(300, 45);
            this.panMaster.TabIndex = 1;
            // 
            // pbBanner
            // 
            this.pbBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBanner.ErrorImage = null;
            this.pbBanner.InitialImage = null;
            this.pbBanner.Location = new System.Drawing.Point(12, 79);
            this.pbBanner.Name = "pbBanner";
            this.pbBanner.Size = new System.Drawing.Size(976, 303);
            this.pbBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBanner.TabIndex = 410;
            this.pbBanner.TabStop = false;
            this.pbBanner.Click += new System.EventHandler(this.pbBanner_Click);
            // 
            // pbLogin
            // 
            this.pbLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogin.ErrorImage = null;
            this.pbLogin.Image = global::Versatil.Properties.Resources.candadobloquear32;
            this.pbLogin.InitialImage = null;
            this.pbLogin.Location = new System.Drawing.Point(905, 12);
            this.pbLogin.Name = "pbLogin";
            this.pbLogin.Size = new System.Drawing.Size(40, 40);
            this.pbLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLogin.TabIndex = 423;
            this.pbLogin.TabStop = false;
            this.pbLogin.Click += new System.EventHandler(this.pbLogin_Click);
            // 
            // txtArticulo
            // 
            this.txtArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArticulo.BackColor = System.Drawing.SystemColors.Control;
            this.txtArticulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArticulo.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtArticulo.Location = new System.Drawing.Point(318, 388);
            this.txtArticulo.Multiline = true;
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.ReadOnly = true;
            this.txtArticulo.Size = new System.Drawing.Size(670, 100);
            this.txtArticulo.TabIndex = 3;
            this.txtArticulo.TabStop = false;
            this.txtArticulo.Text = "ARTICULO";
            this.txtArticulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPrecioM1
            // 
            this.lblPrecioM1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecioM1.Font = new System.Drawing.Font("Segoe UI Semibold", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioM1.ForeColor = System.Drawing.Color.Black;
            this.lblPrecioM1.Location = new System.Drawing.Point(321, 541);
            this.lblPrecioM1.Name = "lblPrecioM1";
            this.lblPrecioM1.Size = new System.Drawing.Size(667, 100);
            this.lblPrecioM1.TabIndex = 4;
            this.lblPrecioM1.Text = "0.00";
            this.lblPrecioM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBanner
            // 
            this.lblBanner.AutoSize = true;
            this.lblBanner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanner.Location = new System.Drawing.Point(318, 36);
            this.lblBanner.Name = "lblBanner";
            this.lblBanner.Size = new System.Drawing.Size(117, 13);
            this.lblBanner.TabIndex = 2;
            this.lblBanner.Text = "BANNER: 0 x 0 pixeles";
            // 
            // trBanner
            // 
            this.trBanner.Tick += new System.EventHandler(this.trBanner_Tick);
            // 
            // pbNube
            // 
            this.pbNube.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNube.ErrorImage = null;
            this.pbNube.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pbNube.InitialImage = null;
            this.pbNube.Location = new System.Drawing.Point(859, 12);
            this.pbNube.Name = "pbNube";
            this.pbNube.Size = new System.Drawing.Size(40, 40);
            this.pbNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNube.TabIndex = 427;
            this.pbNube.TabStop = false;
            this.pbNube.Click += new System.EventHandler(this.pbNube_Click);
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.ErrorImage = null;
            this.pbClose.Image = global::Versatil.Properties.Resources.cerrar32;
            this.pbClose.InitialImage = null;
            this.pbClose.Location = new System.Drawing.Point(951, 12);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(40, 40);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbClose.TabIndex = 428;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // frmArticulosVerificadorKiosco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.ControlBox = false;
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.pbNube);
            this.Controls.Add(this.lblBanner);
            this.Controls.Add(this.txtArticulo);
            this.Controls.Add(this.pbLogin);
            this.Controls.Add(this.pbBanner);
            this.Controls.Add(this.pictureBox23);
            this.Controls.Add(this.panMaster);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.pbImagen);
            this.Controls.Add(this.lblPrecioM1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosVerificadorKiosco";
            this.ShowInTaskbar = false;
            this.Text = "VERIFICADOR DE PRECIOS";
            this.Load += new System.EventHandler(this.frmArticulosVerificadorKiosco_Load);
            this.Shown += new System.EventHandler(this.frmArticulosVerificadorKiosco_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosVerificadorKiosco_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.PictureBox pbImagen;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Panel panMaster;
        private System.Windows.Forms.PictureBox pbBanner;
        private System.Windows.Forms.PictureBox pbLogin;
        private System.Windows.Forms.TextBox txtArticulo;
        private System.Windows.Forms.Label lblPrecioM1;
        private System.Windows.Forms.Label lblBanner;
        private System.Windows.Forms.Timer trBanner;
        private System.Windows.Forms.PictureBox pbNube;
        private System.Windows.Forms.PictureBox pbClose;
    }
}
