namespace Versatil
{
    partial class frmMenuDatabaseBorrar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuDatabaseBorrar));
            this.btnFacturacionNube = new System.Windows.Forms.Button();
            this.btnFacturacionLocal = new System.Windows.Forms.Button();
            this.btnVentasServidor = new System.Windows.Forms.Button();
            this.btnVentasNube = new System.Windows.Forms.Button();
            this.btnVentasLocal = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panA = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panC = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.btnVentasNubeTerminal = new System.Windows.Forms.Button();
            this.btnNumeroClienteLocal = new System.Windows.Forms.Button();
            this.btnNumeroClienteNube = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFacturacionNube
            // 
            this.btnFacturacionNube.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFacturacionNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturacionNube.FlatAppearance.BorderSize = 0;
            this.btnFacturacionNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturacionNube.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturacionNube.Image = global::Versatil.Properties.Resources.qrf50;
            this.btnFacturacionNube.Location = new System.Drawing.Point(614, 239);
            this.btnFacturacionNube.Name = "btnFacturacionNube";
            this.btnFacturacionNube.Size = new System.Drawing.Size(130, 100);
            this.btnFacturacionNube.TabIndex = 5;
            this.btnFacturacionNube.Text = "FACTURACION NUBE TODO";
            this.btnFacturacionNube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFacturacionNube.UseVisualStyleBackColor = true;
            this.btnFacturacionNube.Click += new System.EventHandler(this.btnFacturacionNube_Click);
            // 
            // btnFacturacionLocal
            // 
            this.btnFacturacionLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFacturacionLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturacionLocal.FlatAppearance.BorderSize = 0;
            this.btnFacturacionLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturacionLocal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturacionLocal.Image = global::Versatil.Properties.Resources.qrf50;
            this.btnFacturacionLocal.Location = new System.Drawing.Point(55, 239);
            this.btnFacturacionLocal.Name = "btnFacturacionLocal";
            this.btnFacturacionLocal.Size = new System.Drawing.Size(130, 100);
            this.btnFacturacionLocal.TabIndex = 4;
            this.btnFacturacionLocal.Text = "FACTURACION LOCAL";
            this.btnFacturacionLocal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFacturacionLocal.UseVisualStyleBackColor = true;
            this.btnFacturacionLocal.Click += new System.EventHandler(this.btnFacturacionLocal_Click);
            // 
            // btnVentasServidor
            // 
            this.btnVentasServidor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVentasServidor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasServidor.FlatAppearance.BorderSize = 0;
            this.btnVentasServidor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentasServidor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasServidor.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnVentasServidor.Location = new System.Drawing.Point(230, 133);
            this.btnVentasServidor.Name = "btnVentasServidor";
            this.btnVentasServidor.Size = new System.Drawing.Size(130, 100);
            this.btnVentasServidor.TabIndex = 3;
            this.btnVentasServidor.Text = "VENTAS SERVIDOR";
            this.btnVentasServidor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentasServidor.UseVisualStyleBackColor = true;
            this.btnVentasServidor.Click += new System.EventHandler(this.btnVentasServidor_Click);
            // 
            // btnVentasNube
            // 
            this.btnVentasNube.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVentasNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasNube.FlatAppearance.BorderSize = 0;
            this.btnVentasNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentasNube.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasNube.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnVentasNube.Location = new System.Drawing.Point(614, 133);
            this.btnVentasNube.Name = "btnVentasNube";
            this.btnVentasNube.Size = new System.Drawing.Size(130, 100);
            this.btnVentasNube.TabIndex = 2;
            this.btnVentasNube.Text = "VENTAS NUBE TODO";
            this.btnVentasNube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentasNube.UseVisualStyleBackColor = true;
            this.btnVentasNube.Click += new System.EventHandler(this.btnVentasNube_Click);
            // 
            // btnVentasLocal
            // 
            this.btnVentasLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVentasLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasLocal.FlatAppearance.BorderSize = 0;
            this.btnVentasLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentasLocal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasLocal.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnVentasLocal.Location = new System.Drawing.Point(55, 133);
            this.btnVentasLocal.Name = "btnVentasLocal";
            this.btnVentasLocal.Size = new System.Drawing.Size(130, 100);
            this.btnVentasLocal.TabIndex = 1;
            this.btnVentasLocal.Text = "VENTAS LOCAL";
            this.btnVentasLocal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentasLocal.UseVisualStyleBackColor = true;
            this.btnVentasLocal.Click += new System.EventHandler(this.btnVentasLocal_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 40);
            this.panel1.TabIndex = 20;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(756, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "BORRAR INFORMACION";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 460);
            this.panA.TabIndex = 21;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(794, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 460);
            this.panB.TabIndex = 22;
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 494);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(788, 6);
            this.panC.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.lblSucursal);
            this.groupBox2.Location = new System.Drawing.Point(12, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(776, 40);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // lblSucursal
            // 
            this.lblSucursal.AutoSize = true;
            this.lblSucursal.BackColor = System.Drawing.Color.Transparent;
            this.lblSucursal.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSucursal.ForeColor = System.Drawing.Color.Green;
            this.lblSucursal.Location = new System.Drawing.Point(7, 10);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(104, 25);
            this.lblSucursal.TabIndex = 131;
            this.lblSucursal.Text = "SUCURSAL";
            // 
            // btnVentasNubeTerminal
            // 
            this.btnVentasNubeTerminal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVentasNubeTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentasNubeTerminal.FlatAppearance.BorderSize = 0;
            this.btnVentasNubeTerminal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentasNubeTerminal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentasNubeTerminal.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnVentasNubeTerminal.Location = new System.Drawing.Point(406, 133);
            this.btnVentasNubeTerminal.Name = "btnVentasNubeTerminal";
            this.btnVentasNubeTerminal.Size = new System.Drawing.Size(130, 100);
            this.btnVentasNubeTerminal.TabIndex = 25;
            this.btnVentasNubeTerminal.Text = "VENTAS NUBE TERMINAL";
            this.btnVentasNubeTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentasNubeTerminal.UseVisualStyleBackColor = true;
            this.btnVentasNubeTerminal.Click += new System.EventHandler(this.btnVentasNubeTerminal_Click);
            // 
            // btnNumeroClienteLocal
            // 
            this.btnNumeroClienteLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNumeroClienteLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNumeroClienteLocal.FlatAppearance.BorderSize = 0;
            this.btnNumeroClienteLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumeroClienteLocal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumeroClienteLocal.Image = global::Versatil.Properties.Resources.cliente50;
            this.btnNumeroClienteLocal.Location = new System.Drawing.Point(55, 345);
            this.btnNumeroClienteLocal.Name = "btnNumeroClienteLocal";
            this.btnNumeroClienteLocal.Size = new System.Drawing.Size(130, 100);
            this.btnNumeroClienteLocal.TabIndex = 26;
            this.btnNumeroClienteLocal.Text = "NUMERO CLIENTE LOCAL";
            this.btnNumeroClienteLocal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNumeroClienteLocal.UseVisualStyleBackColor = true;
            this.btnNumeroClienteLocal.Click += new System.EventHandler(this.btnNumeroClienteLocal_Click);
            // 
            // btnNumeroClienteNube
            // 
            this.btnNumeroClienteNube.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNumeroClienteNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNumeroClienteNube.FlatAppearance.BorderSize = 0;
            this.btnNumeroClienteNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumeroClienteNube.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumeroClienteNube.Image = global::Versatil.Properties.Resources.cliente50;
            this.btnNumeroClienteNube.Location = new System.Drawing.Point(614, 345);
            this.btnNumeroClienteNube.Name = "btnNumeroClienteNube";
            this.btnNumeroClienteNube.Size = new System.Drawing.Size(130, 100);
            this.btnNumeroClienteNube.TabIndex = 27;
            this.btnNumeroClienteNube.Text = "NUMERO CLIENTE NUBE";
            this.btnNumeroClienteNube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNumeroClienteNube.UseVisualStyleBackColor = true;
            this.btnNumeroClienteNube.Click += new System.EventHandler(this.btnNumeroClienteNube_Click);
            // 
            // frmMenuDatabaseBorrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ControlBox = false;
            this.Controls.Add(this.btnNumeroClienteNube);
            this.Controls.Add(this.btnNumeroClienteLocal);
            this.Controls.Add(this.btnVentasNubeTerminal);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.btnVentasLocal);
            this.Controls.Add(this.btnFacturacionNube);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnVentasNube);
            this.Controls.Add(this.btnFacturacionLocal);
            this.Controls.Add(this.btnVentasServidor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuDatabaseBorrar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BORRAR INFORMACION";
            this.Shown += new System.EventHandler(this.frmMenuDatabaseBorrar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuDatabaseBorrar_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnVentasNube;
        private System.Windows.Forms.Button btnVentasLocal;
        private System.Windows.Forms.Button btnVentasServidor;
        private System.Windows.Forms.Button btnFacturacionNube;
        private System.Windows.Forms.Button btnFacturacionLocal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.Button btnVentasNubeTerminal;
        private System.Windows.Forms.Button btnNumeroClienteLocal;
        private System.Windows.Forms.Button btnNumeroClienteNube;
    }
}
