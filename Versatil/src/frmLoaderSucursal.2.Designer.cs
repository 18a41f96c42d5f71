using System.Drawing;
using Versatil;
using ZalviVan;

namespace Versatil
{
    partial class frmLoaderSucursal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderSucursal));
            label1 = new System.Windows.Forms.Label();
            lblMensaje = new System.Windows.Forms.Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            pbLoader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pbLoader).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(64, 64, 64);
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(776, 20);
            label1.TabIndex = 19;
            label1.Text = "POR FAVOR ESPERE";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMensaje
            // 
            lblMensaje.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMensaje.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            lblMensaje.Location = new Point(12, 254);
            lblMensaje.Name = "lblMensaje";
            lblMensaje.Size = new Size(776, 17);
            lblMensaje.TabIndex = 20;
            lblMensaje.Text = "VERSATIL ...";
            lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // pbLoader
            // 
            pbLoader.Anchor = System.Windows.Forms.AnchorStyles.None;
            pbLoader.ErrorImage = null;
            pbLoader.Image = Versatil.Properties.Resources.loader200;
            pbLoader.InitialImage = null;
            pbLoader.Location = new Point(300, 50);
            pbLoader.Name = "pbLoader";
            pbLoader.Size = new Size(200, 200);
            pbLoader.TabIndex = 22;
            pbLoader.TabStop = false;
            // 
            // frmLoaderSucursal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.FromArgb(229, 239, 241);
            ClientSize = new Size(800, 300);
            ControlBox = false;
            Controls.Add(lblMensaje);
            Controls.Add(pbLoader);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLoaderSucursal";
            Opacity = 0.9D;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "VERSATIL";
            Load += frmLoaderSucursal_Load;
            Shown += frmLoaderSucursal_Shown;
            ((System.ComponentModel.ISupportInitialize)pbLoader).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pbLoader;
    }
}
