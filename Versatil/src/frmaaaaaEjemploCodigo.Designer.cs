namespace Versatil
{
    partial class frmaaaaaEjemploCodigo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaaaaaEjemploCodigo));
            this.btnTimbradoIngreso = new System.Windows.Forms.Button();
            this.btnTimbradoPagos = new System.Windows.Forms.Button();
            this.btnTpIngreso = new System.Windows.Forms.Button();
            this.btnTpFacturaGlobal = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTpPagos = new System.Windows.Forms.Button();
            this.btnFacturaGlobal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTimbradoIngreso
            // 
            this.btnTimbradoIngreso.Location = new System.Drawing.Point(36, 31);
            this.btnTimbradoIngreso.Name = "btnTimbradoIngreso";
            this.btnTimbradoIngreso.Size = new System.Drawing.Size(151, 23);
            this.btnTimbradoIngreso.TabIndex = 0;
            this.btnTimbradoIngreso.Text = "Timbrado Ingreso";
            this.btnTimbradoIngreso.UseVisualStyleBackColor = true;
            this.btnTimbradoIngreso.Click += new System.EventHandler(this.btnTimbradoIngreso_Click);
            // 
            // btnTimbradoPagos
            // 
            this.btnTimbradoPagos.Location = new System.Drawing.Point(36, 119);
            this.btnTimbradoPagos.Name = "btnTimbradoPagos";
            this.btnTimbradoPagos.Size = new System.Drawing.Size(151, 23);
            this.btnTimbradoPagos.TabIndex = 1;
            this.btnTimbradoPagos.Text = "Timbrado pagos";
            this.btnTimbradoPagos.UseVisualStyleBackColor = true;
            this.btnTimbradoPagos.Click += new System.EventHandler(this.btnTimbradoPagos_Click);
            // 
            // btnTpIngreso
            // 
            this.btnTpIngreso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTpIngreso.FlatAppearance.BorderSize = 0;
            this.btnTpIngreso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTpIngreso.Location = new System.Drawing.Point(193, 31);
            this.btnTpIngreso.Name = "btnTpIngreso";
            this.btnTpIngreso.Size = new System.Drawing.Size(22, 22);
            this.btnTpIngreso.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnTpIngreso, "Copiar al portapapeles");
            this.btnTpIngreso.UseVisualStyleBackColor = true;
            this.btnTpIngreso.Click += new System.EventHandler(this.btnTpIngreso_Click);
            // 
            // btnTpFacturaGlobal
            // 
            this.btnTpFacturaGlobal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTpFacturaGlobal.FlatAppearance.BorderSize = 0;
            this.btnTpFacturaGlobal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTpFacturaGlobal.Location = new System.Drawing.Point(193, 74);
            this.btnTpFacturaGlobal.Name = "btnTpFacturaGlobal";
            this.btnTpFacturaGlobal.Size = new System.Drawing.Size(22, 22);
            this.btnTpFacturaGlobal.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnTpFacturaGlobal, "Copiar al portapapeles");
            this.btnTpFacturaGlobal.UseVisualStyleBackColor = true;
            this.btnTpFacturaGlobal.Click += new System.EventHandler(this.btnTpFacturaGlobal_Click);
            // 
            // btnTpPagos
            // 
            this.btnTpPagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTpPagos.FlatAppearance.BorderSize = 0;
            this.btnTpPagos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTpPagos.Location = new System.Drawing.Point(193, 119);
            this.btnTpPagos.Name = "btnTpPagos";
            this.btnTpPagos.Size = new System.Drawing.Size(22, 22);
            this.btnTpPagos.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnTpPagos, "Copiar al portapapeles");
            this.btnTpPagos.UseVisualStyleBackColor = true;
            this.btnTpPagos.Click += new System.EventHandler(this.btnTpPagos_Click);
            // 
            // btnFacturaGlobal
            // 
            this.btnFacturaGlobal.Location = new System.Drawing.Point(36, 74);
            this.btnFacturaGlobal.Name = "btnFacturaGlobal";
            this.btnFacturaGlobal.Size = new System.Drawing.Size(151, 23);
            this.btnFacturaGlobal.TabIndex = 4;
            this.btnFacturaGlobal.Text = "Timbrado factura global";
            this.btnFacturaGlobal.UseVisualStyleBackColor = true;
            this.btnFacturaGlobal.Click += new System.EventHandler(this.btnFacturaGlobal_Click);
            // 
            // frmaaaaaEjemploCodigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 361);
            this.Controls.Add(this.btnTpPagos);
            this.Controls.Add(this.btnFacturaGlobal);
            this.Controls.Add(this.btnTpFacturaGlobal);
            this.Controls.Add(this.btnTpIngreso);
            this.Controls.Add(this.btnTimbradoPagos);
            this.Controls.Add(this.btnTimbradoIngreso);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmaaaaaEjemploCodigo";
            this.Text = "EjemploCodigo";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnTimbradoIngreso;
        private System.Windows.Forms.Button btnTimbradoPagos;
        private System.Windows.Forms.Button btnTpIngreso;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnTpFacturaGlobal;
        private System.Windows.Forms.Button btnFacturaGlobal;
        private System.Windows.Forms.Button btnTpPagos;
    }
}
