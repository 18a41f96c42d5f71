namespace Versatil
{
    partial class frmArticulosPaquetesSel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosPaquetesSel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowPaquetes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnX = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowPaquetes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.lblArticulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 40);
            this.groupBox1.TabIndex = 343;
            this.groupBox1.TabStop = false;
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoSize = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Location = new System.Drawing.Point(7, 10);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(100, 25);
            this.lblArticulo.TabIndex = 116;
            this.lblArticulo.Text = "ARTICULO";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.flowPaquetes);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 461);
            this.groupBox2.TabIndex = 420;
            this.groupBox2.TabStop = false;
            // 
            // flowPaquetes
            // 
            this.flowPaquetes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowPaquetes.AutoScroll = true;
            this.flowPaquetes.BackColor = System.Drawing.SystemColors.Control;
            this.flowPaquetes.Controls.Add(this.btnX);
            this.flowPaquetes.Location = new System.Drawing.Point(6, 19);
            this.flowPaquetes.Name = "flowPaquetes";
            this.flowPaquetes.Size = new System.Drawing.Size(948, 436);
            this.flowPaquetes.TabIndex = 0;
            // 
            // btnX
            // 
            this.btnX.BackColor = System.Drawing.Color.White;
            this.btnX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnX.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnX.Location = new System.Drawing.Point(3, 3);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(300, 100);
            this.btnX.TabIndex = 962;
            this.btnX.Text = "VERSATIL";
            this.btnX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Visible = false;
            // 
            // frmArticulosPaquetesSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 531);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosPaquetesSel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECCIONAR PAQUETE";
            this.Shown += new System.EventHandler(this.frmArticulosPaquetesSel_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosPaquetesSel_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowPaquetes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowPaquetes;
        private System.Windows.Forms.Button btnX;
    }
}
