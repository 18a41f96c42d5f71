namespace VersatilChecadorDp5300
{
    partial class frmLoaderImportandoDB
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            lblMensaje = new System.Windows.Forms.Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // lblMensaje
            // 
            lblMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMensaje.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMensaje.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblMensaje.Name = "lblMensaje";
            lblMensaje.TabIndex = 0;
            lblMensaje.Text = "IMPORTANDO";
            lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // frmLoaderImportandoDB
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(229, 239, 241);
            ClientSize = new System.Drawing.Size(400, 100);
            ControlBox = false;
            Controls.Add(lblMensaje);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmLoaderImportandoDB";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "IMPORTANDO";
            Shown += frmLoaderImportandoDB_Shown;
            ResumeLayout(false);
        }

        #endregion
    }
}
