namespace Versatil
{
    partial class frmSeleccionarEnvases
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
            this.lblMensaje = new System.Windows.Forms.Label();
            this.flowEnvases = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.Location = new System.Drawing.Point(20, 20);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.Text = "NO HAY ARTICULOS DE ENVASE";
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Visible = false;
            // 
            // flowEnvases
            // 
            this.flowEnvases.Location = new System.Drawing.Point(12, 12);
            this.flowEnvases.Name = "flowEnvases";
            this.flowEnvases.Size = new System.Drawing.Size(636, 416);
            this.flowEnvases.TabIndex = 1;
            this.flowEnvases.AutoScroll = true;
            // 
            // frmSeleccionarEnvases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.flowEnvases);
            this.Controls.Add(this.lblMensaje);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmSeleccionarEnvases";
            this.Text = "ENVASES";
            this.Shown += new System.EventHandler(this.frmSeleccionarEnvases_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionarEnvases_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.FlowLayoutPanel flowEnvases;
    }
}
