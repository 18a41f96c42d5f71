namespace VersatilChecadorDp5300
{
    partial class frmHuellaAlta64
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblEmpleado;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbFingerprint;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHuellaAlta64));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lblEmpleado = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            pbFingerprint = new System.Windows.Forms.PictureBox();
            txtMessage = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbFingerprint).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolGuardar, toolSalir });
            menuStrip1.Location = new System.Drawing.Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(165, 53);
            menuStrip1.TabIndex = 6;
            menuStrip1.Text = "menuStrip1";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox3.Controls.Add(lblEmpleado);
            groupBox3.Location = new System.Drawing.Point(12, 65);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(960, 50);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            // 
            // lblEmpleado
            // 
            lblEmpleado.AutoSize = true;
            lblEmpleado.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEmpleado.ForeColor = System.Drawing.Color.Green;
            lblEmpleado.Location = new System.Drawing.Point(13, 18);
            lblEmpleado.Name = "lblEmpleado";
            lblEmpleado.Size = new System.Drawing.Size(92, 21);
            lblEmpleado.TabIndex = 3;
            lblEmpleado.Text = "EMPLEADO";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            groupBox1.Controls.Add(pbFingerprint);
            groupBox1.Controls.Add(txtMessage);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new System.Drawing.Point(12, 121);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(960, 381);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // pbFingerprint
            // 
            pbFingerprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pbFingerprint.ErrorImage = null;
            pbFingerprint.InitialImage = null;
            pbFingerprint.Location = new System.Drawing.Point(770, 19);
            pbFingerprint.Name = "pbFingerprint";
            pbFingerprint.Size = new System.Drawing.Size(184, 184);
            pbFingerprint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbFingerprint.TabIndex = 2;
            pbFingerprint.TabStop = false;
            // 
            // txtMessage
            // 
            txtMessage.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMessage.Location = new System.Drawing.Point(494, 19);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtMessage.Size = new System.Drawing.Size(460, 356);
            txtMessage.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Location = new System.Drawing.Point(6, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(482, 356);
            panel1.TabIndex = 5;
            // 
            // toolGuardar
            // 
            toolGuardar.Image = Properties.Resources.guardar32;
            toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new System.Drawing.Size(88, 49);
            toolGuardar.Text = "PD GUARDAR";
            toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolGuardar.Click += toolGuardar_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new System.Drawing.Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // frmHuellaAlta64
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 514);
            Controls.Add(groupBox1);
            Controls.Add(groupBox3);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmHuellaAlta64";
            Text = "HUELLAS";
            Load += frmHuellaAlta64_Load;
            Shown += frmHuellaAlta64_Shown;
            KeyDown += frmHuellaAlta64_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbFingerprint).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
