namespace Versatil
{
    partial class frmBrilavo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrilavo));
            this.btnPreciosJoyeria = new System.Windows.Forms.Button();
            this.btnRehacerAlmacen = new System.Windows.Forms.Button();
            this.btnImpuestosReciboLoc = new System.Windows.Forms.Button();
            this.btnReciboVendedorLoc = new System.Windows.Forms.Button();
            this.btnArreglarFacturasCredito = new System.Windows.Forms.Button();
            this.btnHistorialCosta = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPreciosJoyeria
            // 
            this.btnPreciosJoyeria.Location = new System.Drawing.Point(302, 21);
            this.btnPreciosJoyeria.Name = "btnPreciosJoyeria";
            this.btnPreciosJoyeria.Size = new System.Drawing.Size(200, 23);
            this.btnPreciosJoyeria.TabIndex = 1;
            this.btnPreciosJoyeria.Text = "PRECIOS JOYERIA";
            this.btnPreciosJoyeria.UseVisualStyleBackColor = true;
            this.btnPreciosJoyeria.Visible = false;
            this.btnPreciosJoyeria.Click += new System.EventHandler(this.btnPreciosJoyeria_Click);
            // 
            // btnRehacerAlmacen
            // 
            this.btnRehacerAlmacen.Location = new System.Drawing.Point(302, 50);
            this.btnRehacerAlmacen.Name = "btnRehacerAlmacen";
            this.btnRehacerAlmacen.Size = new System.Drawing.Size(200, 23);
            this.btnRehacerAlmacen.TabIndex = 2;
            this.btnRehacerAlmacen.Text = "REAHACER ALMACEN";
            this.btnRehacerAlmacen.UseVisualStyleBackColor = true;
            this.btnRehacerAlmacen.Visible = false;
            this.btnRehacerAlmacen.Click += new System.EventHandler(this.btnRehacerAlmacen_Click);
            // 
            // btnImpuestosReciboLoc
            // 
            this.btnImpuestosReciboLoc.Location = new System.Drawing.Point(302, 108);
            this.btnImpuestosReciboLoc.Name = "btnImpuestosReciboLoc";
            this.btnImpuestosReciboLoc.Size = new System.Drawing.Size(200, 47);
            this.btnImpuestosReciboLoc.TabIndex = 3;
            this.btnImpuestosReciboLoc.Text = "REAHACER IMPUESTOS RECIBOS LOCAL";
            this.btnImpuestosReciboLoc.UseVisualStyleBackColor = true;
            this.btnImpuestosReciboLoc.Visible = false;
            this.btnImpuestosReciboLoc.Click += new System.EventHandler(this.btnImpuestosReciboLoc_Click);
            // 
            // btnReciboVendedorLoc
            // 
            this.btnReciboVendedorLoc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReciboVendedorLoc.Location = new System.Drawing.Point(302, 79);
            this.btnReciboVendedorLoc.Name = "btnReciboVendedorLoc";
            this.btnReciboVendedorLoc.Size = new System.Drawing.Size(200, 23);
            this.btnReciboVendedorLoc.TabIndex = 5;
            this.btnReciboVendedorLoc.Text = "RECIBO VENDEDOR=1";
            this.btnReciboVendedorLoc.UseVisualStyleBackColor = true;
            this.btnReciboVendedorLoc.Visible = false;
            this.btnReciboVendedorLoc.Click += new System.EventHandler(this.btnReciboVendedorLoc_Click);
            // 
            // btnArreglarFacturasCredito
            // 
            this.btnArreglarFacturasCredito.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArreglarFacturasCredito.Location = new System.Drawing.Point(302, 161);
            this.btnArreglarFacturasCredito.Name = "btnArreglarFacturasCredito";
            this.btnArreglarFacturasCredito.Size = new System.Drawing.Size(200, 23);
            this.btnArreglarFacturasCredito.TabIndex = 6;
            this.btnArreglarFacturasCredito.Text = "ARREGLAR FACTURAS A CREDITO";
            this.btnArreglarFacturasCredito.UseVisualStyleBackColor = true;
            this.btnArreglarFacturasCredito.Visible = false;
            this.btnArreglarFacturasCredito.Click += new System.EventHandler(this.btnArreglarFacturasCredito_Click);
            // 
            // btnHistorialCosta
            // 
            this.btnHistorialCosta.Location = new System.Drawing.Point(12, 12);
            this.btnHistorialCosta.Name = "btnHistorialCosta";
            this.btnHistorialCosta.Size = new System.Drawing.Size(200, 23);
            this.btnHistorialCosta.TabIndex = 7;
            this.btnHistorialCosta.Text = "HISTORIAL COSTA";
            this.btnHistorialCosta.UseVisualStyleBackColor = true;
            this.btnHistorialCosta.Click += new System.EventHandler(this.btnHistorialCosta_Click);
            // 
            // frmBrilavo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 329);
            this.Controls.Add(this.btnHistorialCosta);
            this.Controls.Add(this.btnArreglarFacturasCredito);
            this.Controls.Add(this.btnReciboVendedorLoc);
            this.Controls.Add(this.btnImpuestosReciboLoc);
            this.Controls.Add(this.btnRehacerAlmacen);
            this.Controls.Add(this.btnPreciosJoyeria);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBrilavo";
            this.Text = "frmBrilavo";
            this.Shown += new System.EventHandler(this.frmBrilavo_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnPreciosJoyeria;
        private System.Windows.Forms.Button btnRehacerAlmacen;
        private System.Windows.Forms.Button btnImpuestosReciboLoc;
        private System.Windows.Forms.Button btnReciboVendedorLoc;
        private System.Windows.Forms.Button btnArreglarFacturasCredito;
        private System.Windows.Forms.Button btnHistorialCosta;
    }
}
