namespace Versatil
{
    partial class frmPVRestUnirCuentas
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
            this.lblOrigen = new System.Windows.Forms.Label();
            this.cbOrigen = new System.Windows.Forms.ComboBox();
            this.lblDestino = new System.Windows.Forms.Label();
            this.cbDestino = new System.Windows.Forms.ComboBox();
            this.btnUnir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOrigen
            // 
            this.lblOrigen.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigen.Location = new System.Drawing.Point(12, 20);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.TabIndex = 0;
            this.lblOrigen.Text = "UNIR LA CUENTA";
            this.lblOrigen.AutoSize = true;
            // 
            // cbOrigen
            // 
            this.cbOrigen.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrigen.Location = new System.Drawing.Point(150, 16);
            this.cbOrigen.Name = "cbOrigen";
            this.cbOrigen.Size = new System.Drawing.Size(358, 25);
            this.cbOrigen.TabIndex = 1;
            this.cbOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDestino
            // 
            this.lblDestino.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestino.Location = new System.Drawing.Point(12, 70);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.TabIndex = 2;
            this.lblDestino.Text = "A LA CUENTA";
            this.lblDestino.AutoSize = true;
            // 
            // cbDestino
            // 
            this.cbDestino.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDestino.Location = new System.Drawing.Point(150, 66);
            this.cbDestino.Name = "cbDestino";
            this.cbDestino.Size = new System.Drawing.Size(358, 25);
            this.cbDestino.TabIndex = 3;
            this.cbDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnUnir
            // 
            this.btnUnir.BackColor = System.Drawing.Color.White;
            this.btnUnir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnir.Location = new System.Drawing.Point(368, 158);
            this.btnUnir.Name = "btnUnir";
            this.btnUnir.Size = new System.Drawing.Size(140, 48);
            this.btnUnir.TabIndex = 4;
            this.btnUnir.Text = "PD UNIR";
            this.btnUnir.UseVisualStyleBackColor = false;
            this.btnUnir.Click += new System.EventHandler(this.btnUnir_Click);
            // 
            // frmPVRestUnirCuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 220);
            this.Controls.Add(this.btnUnir);
            this.Controls.Add(this.cbDestino);
            this.Controls.Add(this.lblDestino);
            this.Controls.Add(this.cbOrigen);
            this.Controls.Add(this.lblOrigen);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmPVRestUnirCuentas";
            this.Text = "UNIR CUENTAS";
            this.Shown += new System.EventHandler(this.frmPVRestUnirCuentas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVRestUnirCuentas_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblOrigen;
        private System.Windows.Forms.ComboBox cbOrigen;
        private System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.ComboBox cbDestino;
        private System.Windows.Forms.Button btnUnir;
    }
}
