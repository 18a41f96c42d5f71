using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmLoaderInventarioPre
    {
        private System.ComponentModel.IContainer components = null;

        // Controles del formulario
        private Label label1;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // ----------------- DISEÑO -----------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderInventarioPre));
            this.label1 = new Label();
            this.lblMensaje = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).BeginInit();
            this.SuspendLayout();

            // label1
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(776, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "POR FAVOR ESPERE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblMensaje
            this.lblMensaje.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMensaje.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMensaje.Location = new Point(12, 254);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL ...";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // backgroundWorker1
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

            // pbLoader
            this.pbLoader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbLoader.ErrorImage = null;
            this.pbLoader.Image = Versatil.Properties.Resources.loader200;
            this.pbLoader.InitialImage = null;
            this.pbLoader.Location = new Point(300, 50);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new Size(200, 200);
            this.pbLoader.TabIndex = 22;
            this.pbLoader.TabStop = false;

            // ---------- Form ----------
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(229, 239, 241);
            this.ClientSize = new System.Drawing.Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(lblMensaje);
            this.Controls.Add(pbLoader);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderInventarioPre";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmLoaderInventarioPre_Load);
            this.Shown += new System.EventHandler(this.frmLoaderInventarioPre_Shown);

            ((System.ComponentModel.ISupportInitialize)(this.pbLoader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
