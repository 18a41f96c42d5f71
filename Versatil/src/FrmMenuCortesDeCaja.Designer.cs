namespace Versatil
{
    partial class FrmMenuCortesDeCaja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuCortesDeCaja));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCortesX = new System.Windows.Forms.Button();
            this.btnCortesZ = new System.Windows.Forms.Button();
            this.btnCortesP = new System.Windows.Forms.Button();
            this.btnCortesDeCaja = new System.Windows.Forms.Button();
            this.btnCerrarX = new System.Windows.Forms.Button();
            this.btnCerrarZ = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.btnCortesX);
            this.flowLayoutPanel1.Controls.Add(this.btnCortesZ);
            this.flowLayoutPanel1.Controls.Add(this.btnCortesP);
            this.flowLayoutPanel1.Controls.Add(this.btnCortesDeCaja);
            this.flowLayoutPanel1.Controls.Add(this.btnCerrarX);
            this.flowLayoutPanel1.Controls.Add(this.btnCerrarZ);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 82);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(676, 268);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnCortesX
            // 
            this.btnCortesX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesX.FlatAppearance.BorderSize = 0;
            this.btnCortesX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesX.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesX.Image = global::Versatil.Properties.Resources.x50;
            this.btnCortesX.Location = new System.Drawing.Point(3, 3);
            this.btnCortesX.Name = "btnCortesX";
            this.btnCortesX.Size = new System.Drawing.Size(150, 120);
            this.btnCortesX.TabIndex = 3;
            this.btnCortesX.Text = "CONSULTA DE CORTES POR CAJERO O TURNO";
            this.btnCortesX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesX.UseVisualStyleBackColor = true;
            this.btnCortesX.Click += new System.EventHandler(this.btnCortesX_Click);
            // 
            // btnCortesZ
            // 
            this.btnCortesZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesZ.FlatAppearance.BorderSize = 0;
            this.btnCortesZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesZ.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesZ.Image = global::Versatil.Properties.Resources.z50;
            this.btnCortesZ.Location = new System.Drawing.Point(159, 3);
            this.btnCortesZ.Name = "btnCortesZ";
            this.btnCortesZ.Size = new System.Drawing.Size(150, 120);
            this.btnCortesZ.TabIndex = 4;
            this.btnCortesZ.Text = "CONSULTA DE CORTES POR DIA";
            this.btnCortesZ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesZ.UseVisualStyleBackColor = true;
            this.btnCortesZ.Click += new System.EventHandler(this.btnCortesZ_Click);
            // 
            // btnCortesP
            // 
            this.btnCortesP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesP.FlatAppearance.BorderSize = 0;
            this.btnCortesP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesP.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesP.Image = global::Versatil.Properties.Resources.p50;
            this.btnCortesP.Location = new System.Drawing.Point(315, 3);
            this.btnCortesP.Name = "btnCortesP";
            this.btnCortesP.Size = new System.Drawing.Size(150, 120);
            this.btnCortesP.TabIndex = 5;
            this.btnCortesP.Text = "ACUMULADO POR PERIODO";
            this.btnCortesP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesP.UseVisualStyleBackColor = true;
            this.btnCortesP.Click += new System.EventHandler(this.btnCortesP_Click);
            // 
            // btnCortesDeCaja
            // 
            this.btnCortesDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesDeCaja.FlatAppearance.BorderSize = 0;
            this.btnCortesDeCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesDeCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesDeCaja.Image = global::Versatil.Properties.Resources.cortes50;
            this.btnCortesDeCaja.Location = new System.Drawing.Point(471, 3);
            this.btnCortesDeCaja.Name = "btnCortesDeCaja";
            this.btnCortesDeCaja.Size = new System.Drawing.Size(150, 120);
            this.btnCortesDeCaja.TabIndex = 0;
            this.btnCortesDeCaja.Text = "CORTES";
            this.btnCortesDeCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesDeCaja.UseVisualStyleBackColor = true;
            this.btnCortesDeCaja.Click += new System.EventHandler(this.BtnCortesDeCaja_Click);
            // 
            // btnCerrarX
            // 
            this.btnCerrarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarX.FlatAppearance.BorderSize = 0;
            this.btnCerrarX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarX.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrarX.Image = global::Versatil.Properties.Resources.xcerrar50;
            this.btnCerrarX.Location = new System.Drawing.Point(3, 129);
            this.btnCerrarX.Name = "btnCerrarX";
            this.btnCerrarX.Size = new System.Drawing.Size(150, 120);
            this.btnCerrarX.TabIndex = 2;
            this.btnCerrarX.Text = "CERRAR TURNO";
            this.btnCerrarX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCerrarX.UseVisualStyleBackColor = true;
            this.btnCerrarX.Click += new System.EventHandler(this.btnCerrarX_Click);
            // 
            // btnCerrarZ
            // 
            this.btnCerrarZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarZ.FlatAppearance.BorderSize = 0;
            this.btnCerrarZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarZ.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrarZ.Image = global::Versatil.Properties.Resources.zcerrar50;
            this.btnCerrarZ.Location = new System.Drawing.Point(159, 129);
            this.btnCerrarZ.Name = "btnCerrarZ";
            this.btnCerrarZ.Size = new System.Drawing.Size(150, 120);
            this.btnCerrarZ.TabIndex = 1;
            this.btnCerrarZ.Text = "CERRAR DIA";
            this.btnCerrarZ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCerrarZ.UseVisualStyleBackColor = true;
            this.btnCerrarZ.Click += new System.EventHandler(this.btnCerrarZ_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 40);
            this.panel1.TabIndex = 5;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(656, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "CORTES";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 356);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(688, 6);
            this.panC.TabIndex = 29;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(694, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 322);
            this.panB.TabIndex = 28;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 322);
            this.panA.TabIndex = 27;
            // 
            // FrmMenuCortesDeCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(700, 362);
            this.ControlBox = false;
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMenuCortesDeCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORTES DE CAJA";
            this.Shown += new System.EventHandler(this.FrmMenuCortesDeCaja_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMenuCortesDeCaja_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCortesDeCaja;
        private System.Windows.Forms.Button btnCerrarX;
        private System.Windows.Forms.Button btnCerrarZ;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Button btnCortesX;
        private System.Windows.Forms.Button btnCortesZ;
        private System.Windows.Forms.Button btnCortesP;
    }
}
