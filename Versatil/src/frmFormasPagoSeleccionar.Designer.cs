namespace Versatil
{
    partial class frmFormasPagoSeleccionar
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
            this.flowFormas = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowFormas
            // 
            this.flowFormas.Location = new System.Drawing.Point(12, 12);
            this.flowFormas.Name = "flowFormas";
            this.flowFormas.Size = new System.Drawing.Size(576, 356);
            this.flowFormas.TabIndex = 0;
            this.flowFormas.AutoScroll = true;
            // 
            // frmFormasPagoSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.flowFormas);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmFormasPagoSeleccionar";
            this.Text = "FORMAS DE PAGO";
            this.Shown += new System.EventHandler(this.frmFormasPagoSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFormasPagoSeleccionar_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowFormas;
    }
}
