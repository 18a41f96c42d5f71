namespace Versatil
{
    partial class frmAcercaDePrueba
    {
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbPrueba = new System.Windows.Forms.PictureBox();
            this.txtPrueba = new System.Windows.Forms.TextBox();
            this.lblVencida = new System.Windows.Forms.Label();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrueba)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(137)))), ((int)(((byte)(0)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 40);
            this.panel1.TabIndex = 0;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.Location = new System.Drawing.Point(516, 5);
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
            this.label1.Size = new System.Drawing.Size(400, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "VERSATIL LICENCIA DE PRUEBA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPrueba
            // 
            this.pbPrueba.Image = global::Versatil.Properties.Resources.citas50;
            this.pbPrueba.Location = new System.Drawing.Point(16, 60);
            this.pbPrueba.Name = "pbPrueba";
            this.pbPrueba.Size = new System.Drawing.Size(60, 60);
            this.pbPrueba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPrueba.TabIndex = 1;
            this.pbPrueba.TabStop = false;
            // 
            // txtPrueba
            // 
            this.txtPrueba.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPrueba.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrueba.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrueba.Location = new System.Drawing.Point(90, 60);
            this.txtPrueba.Multiline = true;
            this.txtPrueba.Name = "txtPrueba";
            this.txtPrueba.ReadOnly = true;
            this.txtPrueba.Size = new System.Drawing.Size(450, 100);
            this.txtPrueba.TabIndex = 2;
            this.txtPrueba.TabStop = false;
            // 
            // lblVencida
            // 
            this.lblVencida.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencida.ForeColor = System.Drawing.Color.Firebrick;
            this.lblVencida.Location = new System.Drawing.Point(90, 166);
            this.lblVencida.Name = "lblVencida";
            this.lblVencida.Size = new System.Drawing.Size(450, 23);
            this.lblVencida.TabIndex = 3;
            this.lblVencida.Text = "PERIODO DE PRUEBA VENCIDO";
            this.lblVencida.Visible = false;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAceptar.Location = new System.Drawing.Point(444, 200);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(96, 32);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmAcercaDePrueba
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(560, 250);
            this.ControlBox = false;
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.lblVencida);
            this.Controls.Add(this.txtPrueba);
            this.Controls.Add(this.pbPrueba);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDePrueba";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VERSATIL LICENCIA DE PRUEBA";
            this.Shown += new System.EventHandler(this.frmAcercaDePrueba_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAcercaDePrueba_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrueba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbPrueba;
        private System.Windows.Forms.TextBox txtPrueba;
        private System.Windows.Forms.Label lblVencida;
        private System.Windows.Forms.Button btnAceptar;
    }
}
