namespace Versatil;

partial class frmMenuVusuarios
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
		this.btnUsuarios = new System.Windows.Forms.Button();
		this.btnUsuariosPerfiles = new System.Windows.Forms.Button();
		this.btnChecador = new System.Windows.Forms.Button();
		this.btnChecadorAdmin = new System.Windows.Forms.Button();
		this.btnAreasDeTrabajo = new System.Windows.Forms.Button();
		this.panC = new System.Windows.Forms.Panel();
		this.panB = new System.Windows.Forms.Panel();
		this.panA = new System.Windows.Forms.Panel();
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
		this.panel1.Size = new System.Drawing.Size(800, 40);
		this.panel1.TabIndex = 0;
		// 
		// pbCerrar
		// 
		this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pbCerrar.ErrorImage = null;
		this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
		this.pbCerrar.InitialImage = null;
		this.pbCerrar.Location = new System.Drawing.Point(756, 5);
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
		this.label1.Text = "USUARIOS";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnUsuarios);
		this.flowLayoutPanel1.Controls.Add(this.btnUsuariosPerfiles);
		this.flowLayoutPanel1.Controls.Add(this.btnChecador);
		this.flowLayoutPanel1.Controls.Add(this.btnChecadorAdmin);
		this.flowLayoutPanel1.Controls.Add(this.btnAreasDeTrabajo);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 355);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnUsuarios
		// 
		this.btnUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnUsuarios.FlatAppearance.BorderSize = 0;
		this.btnUsuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnUsuarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnUsuarios.Image = global::Versatil.Properties.Resources.usuarios50;
		this.btnUsuarios.Location = new System.Drawing.Point(3, 3);
		this.btnUsuarios.Name = "btnUsuarios";
		this.btnUsuarios.Size = new System.Drawing.Size(140, 100);
		this.btnUsuarios.TabIndex = 202;
		this.btnUsuarios.Text = "USUARIOS";
		this.btnUsuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnUsuarios.UseVisualStyleBackColor = true;
		this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
		// 
		// btnUsuariosPerfiles
		// 
		this.btnUsuariosPerfiles.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnUsuariosPerfiles.FlatAppearance.BorderSize = 0;
		this.btnUsuariosPerfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnUsuariosPerfiles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnUsuariosPerfiles.Image = global::Versatil.Properties.Resources.credencial32;
		this.btnUsuariosPerfiles.Location = new System.Drawing.Point(149, 3);
		this.btnUsuariosPerfiles.Name = "btnUsuariosPerfiles";
		this.btnUsuariosPerfiles.Size = new System.Drawing.Size(140, 100);
		this.btnUsuariosPerfiles.TabIndex = 203;
		this.btnUsuariosPerfiles.Text = "PERFILES";
		this.btnUsuariosPerfiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnUsuariosPerfiles.UseVisualStyleBackColor = true;
		this.btnUsuariosPerfiles.Click += new System.EventHandler(this.btnUsuariosPerfiles_Click);
		// 
		// btnChecador
		// 
		this.btnChecador.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnChecador.FlatAppearance.BorderSize = 0;
		this.btnChecador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnChecador.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnChecador.Image = global::Versatil.Properties.Resources.clock32;
		this.btnChecador.Location = new System.Drawing.Point(295, 3);
		this.btnChecador.Name = "btnChecador";
		this.btnChecador.Size = new System.Drawing.Size(140, 100);
		this.btnChecador.TabIndex = 204;
		this.btnChecador.Text = "RELOJ CHECADOR";
		this.btnChecador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnChecador.UseVisualStyleBackColor = true;
		this.btnChecador.Click += new System.EventHandler(this.btnChecador_Click);
		// 
		// btnChecadorAdmin
		// 
		this.btnChecadorAdmin.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnChecadorAdmin.FlatAppearance.BorderSize = 0;
		this.btnChecadorAdmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnChecadorAdmin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnChecadorAdmin.Image = global::Versatil.Properties.Resources.horarios50;
		this.btnChecadorAdmin.Location = new System.Drawing.Point(441, 3);
		this.btnChecadorAdmin.Name = "btnChecadorAdmin";
		this.btnChecadorAdmin.Size = new System.Drawing.Size(140, 100);
		this.btnChecadorAdmin.TabIndex = 205;
		this.btnChecadorAdmin.Text = "ADMINISTRAR CHECADOR";
		this.btnChecadorAdmin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnChecadorAdmin.UseVisualStyleBackColor = true;
		this.btnChecadorAdmin.Click += new System.EventHandler(this.btnChecadorAdmin_Click);
		// 
		// btnAreasDeTrabajo
		// 
		this.btnAreasDeTrabajo.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAreasDeTrabajo.FlatAppearance.BorderSize = 0;
		this.btnAreasDeTrabajo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAreasDeTrabajo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAreasDeTrabajo.Image = global::Versatil.Properties.Resources.areasproduccion50;
		this.btnAreasDeTrabajo.Location = new System.Drawing.Point(587, 3);
		this.btnAreasDeTrabajo.Name = "btnAreasDeTrabajo";
		this.btnAreasDeTrabajo.Size = new System.Drawing.Size(140, 100);
		this.btnAreasDeTrabajo.TabIndex = 206;
		this.btnAreasDeTrabajo.Text = "AREAS DE TRABAJO";
		this.btnAreasDeTrabajo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAreasDeTrabajo.UseVisualStyleBackColor = true;
		this.btnAreasDeTrabajo.Click += new System.EventHandler(this.btnAreasDeTrabajo_Click);
		// 
		// panC
		// 
		this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panC.Location = new System.Drawing.Point(6, 444);
		this.panC.Name = "panC";
		this.panC.Size = new System.Drawing.Size(788, 6);
		this.panC.TabIndex = 130;
		// 
		// panB
		// 
		this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panB.Dock = System.Windows.Forms.DockStyle.Right;
		this.panB.Location = new System.Drawing.Point(794, 40);
		this.panB.Name = "panB";
		this.panB.Size = new System.Drawing.Size(6, 410);
		this.panB.TabIndex = 129;
		// 
		// panA
		// 
		this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panA.Dock = System.Windows.Forms.DockStyle.Left;
		this.panA.Location = new System.Drawing.Point(0, 40);
		this.panA.Name = "panA";
		this.panA.Size = new System.Drawing.Size(6, 410);
		this.panA.TabIndex = 128;
		// 
		// frmMenuVusuarios
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(800, 450);
		this.ControlBox = false;
		this.Controls.Add(this.panC);
		this.Controls.Add(this.panB);
		this.Controls.Add(this.panA);
		this.Controls.Add(this.flowLayoutPanel1);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMenuVusuarios";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "USUARIOS";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVusuarios_KeyDown);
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
	private System.Windows.Forms.Button btnUsuarios;
	private System.Windows.Forms.Button btnUsuariosPerfiles;
	private System.Windows.Forms.Button btnChecador;
	private System.Windows.Forms.Button btnChecadorAdmin;
	private System.Windows.Forms.Button btnAreasDeTrabajo;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
}
