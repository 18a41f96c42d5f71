namespace Versatil
{
    partial class frmEscalasDePrecioFijaPV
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
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblEscala = new System.Windows.Forms.Label();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.chkTodaLaVenta = new System.Windows.Forms.CheckBox();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(12, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "CLIENTE";
            this.lblCliente.AutoSize = true;
            // 
            // lblEscala
            // 
            this.lblEscala.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscala.Location = new System.Drawing.Point(12, 44);
            this.lblEscala.Name = "lblEscala";
            this.lblEscala.TabIndex = 1;
            this.lblEscala.Text = "ESCALA";
            this.lblEscala.AutoSize = true;
            // 
            // lblArticulo
            // 
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 80);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 2;
            this.lblArticulo.Text = "ARTICULO";
            this.lblArticulo.AutoSize = true;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecio.Location = new System.Drawing.Point(12, 114);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.TabIndex = 3;
            this.lblPrecio.Text = "$ 0.00";
            this.lblPrecio.AutoSize = true;
            // 
            // chkTodaLaVenta
            // 
            this.chkTodaLaVenta.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTodaLaVenta.Location = new System.Drawing.Point(12, 160);
            this.chkTodaLaVenta.Name = "chkTodaLaVenta";
            this.chkTodaLaVenta.Size = new System.Drawing.Size(300, 28);
            this.chkTodaLaVenta.TabIndex = 4;
            this.chkTodaLaVenta.Text = "APLICAR A TODA LA VENTA";
            this.chkTodaLaVenta.CheckedChanged += new System.EventHandler(this.chkTodaLaVenta_CheckedChanged);
            // 
            // btnAplicar
            // 
            this.btnAplicar.BackColor = System.Drawing.Color.White;
            this.btnAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAplicar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicar.Location = new System.Drawing.Point(12, 206);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(260, 60);
            this.btnAplicar.TabIndex = 5;
            this.btnAplicar.Text = "APLICAR PRECIO DEL CLIENTE";
            this.btnAplicar.UseVisualStyleBackColor = false;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // btnQuitar
            // 
            this.btnQuitar.BackColor = System.Drawing.Color.White;
            this.btnQuitar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuitar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitar.Location = new System.Drawing.Point(288, 206);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(260, 60);
            this.btnQuitar.TabIndex = 6;
            this.btnQuitar.Text = "REGRESAR A PRECIO NORMAL";
            this.btnQuitar.UseVisualStyleBackColor = false;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // frmEscalasDePrecioFijaPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 280);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.btnAplicar);
            this.Controls.Add(this.chkTodaLaVenta);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.lblEscala);
            this.Controls.Add(this.lblCliente);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmEscalasDePrecioFijaPV";
            this.Text = "ESCALA DE PRECIO FIJA";
            this.Shown += new System.EventHandler(this.frmEscalasDePrecioFijaPV_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEscalasDePrecioFijaPV_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblEscala;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.CheckBox chkTodaLaVenta;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.Button btnQuitar;
    }
}
