namespace Versatil
{
    partial class frmSucursalesAreasSelecc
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
            this.flowAreas = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowAreas
            // 
            this.flowAreas.Location = new System.Drawing.Point(12, 12);
            this.flowAreas.Name = "flowAreas";
            this.flowAreas.Size = new System.Drawing.Size(576, 356);
            this.flowAreas.TabIndex = 0;
            this.flowAreas.AutoScroll = true;
            // 
            // frmSucursalesAreasSelecc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.flowAreas);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmSucursalesAreasSelecc";
            this.Text = "AREAS";
            this.Shown += new System.EventHandler(this.frmSucursalesAreasSelecc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSucursalesAreasSelecc_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowAreas;
    }
}
