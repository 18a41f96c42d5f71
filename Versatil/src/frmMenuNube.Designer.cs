namespace Versatil;

partial class frmMenuNube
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

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.panel1 = new System.Windows.Forms.Panel();
		this.pbCerrar = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		this.btnImportarNube = new System.Windows.Forms.Button();
		this.btnAbrirPelbeLix = new System.Windows.Forms.Button();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
		this.flowLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panel1.Controls.Add(this.pbCerrar);
		this.panel1.Controls.Add(this.label1);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel1.Location = new System.Drawing.Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(340, 40);
		this.panel1.TabIndex = 0;
		// 
		// pbCerrar
		// 
		this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pbCerrar.ErrorImage = null;
		this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
		this.pbCerrar.InitialImage = null;
		this.pbCerrar.Location = new System.Drawing.Point(296, 5);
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
		this.label1.TabIndex = 1;
		this.label1.Text = "NUBE";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Controls.Add(this.btnImportarNube);
		this.flowLayoutPanel1.Controls.Add(this.btnAbrirPelbeLix);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 52);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(316, 110);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnImportarNube
		// 
		this.btnImportarNube.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnImportarNube.FlatAppearance.BorderSize = 0;
		this.btnImportarNube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnImportarNube.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnImportarNube.Image = global::Versatil.Properties.Resources.nubeimportar40;
		this.btnImportarNube.Location = new System.Drawing.Point(3, 3);
		this.btnImportarNube.Name = "btnImportarNube";
		this.btnImportarNube.Size = new System.Drawing.Size(150, 100);
		this.btnImportarNube.TabIndex = 202;
		this.btnImportarNube.Text = "IMPORTAR NUBE";
		this.btnImportarNube.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnImportarNube.UseVisualStyleBackColor = true;
		this.btnImportarNube.Click += new System.EventHandler(this.btnImportarNube_Click);
		// 
		// btnAbrirPelbeLix
		// 
		this.btnAbrirPelbeLix.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAbrirPelbeLix.FlatAppearance.BorderSize = 0;
		this.btnAbrirPelbeLix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAbrirPelbeLix.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAbrirPelbeLix.Image = global::Versatil.Properties.Resources.btncloudarriba;
		this.btnAbrirPelbeLix.Location = new System.Drawing.Point(159, 3);
		this.btnAbrirPelbeLix.Name = "btnAbrirPelbeLix";
		this.btnAbrirPelbeLix.Size = new System.Drawing.Size(150, 100);
		this.btnAbrirPelbeLix.TabIndex = 203;
		this.btnAbrirPelbeLix.Text = "SINCRONIZADOR";
		this.btnAbrirPelbeLix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAbrirPelbeLix.UseVisualStyleBackColor = true;
		this.btnAbrirPelbeLix.Click += new System.EventHandler(this.btnAbrirPelbeLix_Click);
		// 
		// frmMenuNube
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(340, 174);
		this.ControlBox = false;
		this.Controls.Add(this.flowLayoutPanel1);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMenuNube";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "NUBE";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuNube_KeyDown);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
		this.flowLayoutPanel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion

	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.PictureBox pbCerrar;
	private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	private System.Windows.Forms.Button btnImportarNube;
	private System.Windows.Forms.Button btnAbrirPelbeLix;
}
