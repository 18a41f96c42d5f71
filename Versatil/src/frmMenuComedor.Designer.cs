namespace Versatil
{
    partial class frmMenuComedor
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
            this.btnComedor = new System.Windows.Forms.Button();
            this.btnLlevar = new System.Windows.Forms.Button();
            this.btnDomicilio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnComedor
            // 
            this.btnComedor.BackColor = System.Drawing.Color.White;
            this.btnComedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComedor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComedor.Location = new System.Drawing.Point(12, 20);
            this.btnComedor.Name = "btnComedor";
            this.btnComedor.Size = new System.Drawing.Size(170, 110);
            this.btnComedor.TabIndex = 0;
            this.btnComedor.Text = "COMEDOR";
            this.btnComedor.UseVisualStyleBackColor = false;
            this.btnComedor.Click += new System.EventHandler(this.btnComedor_Click);
            // 
            // btnLlevar
            // 
            this.btnLlevar.BackColor = System.Drawing.Color.White;
            this.btnLlevar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLlevar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLlevar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLlevar.Location = new System.Drawing.Point(195, 20);
            this.btnLlevar.Name = "btnLlevar";
            this.btnLlevar.Size = new System.Drawing.Size(170, 110);
            this.btnLlevar.TabIndex = 1;
            this.btnLlevar.Text = "LLEVAR";
            this.btnLlevar.UseVisualStyleBackColor = false;
            this.btnLlevar.Click += new System.EventHandler(this.btnLlevar_Click);
            // 
            // btnDomicilio
            // 
            this.btnDomicilio.BackColor = System.Drawing.Color.White;
            this.btnDomicilio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDomicilio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDomicilio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDomicilio.Location = new System.Drawing.Point(378, 20);
            this.btnDomicilio.Name = "btnDomicilio";
            this.btnDomicilio.Size = new System.Drawing.Size(170, 110);
            this.btnDomicilio.TabIndex = 2;
            this.btnDomicilio.Text = "DOMICILIO";
            this.btnDomicilio.UseVisualStyleBackColor = false;
            this.btnDomicilio.Click += new System.EventHandler(this.btnDomicilio_Click);
            // 
            // frmMenuComedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 150);
            this.Controls.Add(this.btnDomicilio);
            this.Controls.Add(this.btnLlevar);
            this.Controls.Add(this.btnComedor);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmMenuComedor";
            this.Text = "SERVICIO";
            this.Shown += new System.EventHandler(this.frmMenuComedor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuComedor_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnComedor;
        private System.Windows.Forms.Button btnLlevar;
        private System.Windows.Forms.Button btnDomicilio;
    }
}
