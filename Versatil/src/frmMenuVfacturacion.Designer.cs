namespace Versatil;

partial class frmMenuVfacturacion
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
		this.btnFacturas = new System.Windows.Forms.Button();
		this.btnFacturasGlobales = new System.Windows.Forms.Button();
		this.btnComplementosDePago = new System.Windows.Forms.Button();
		this.btnNotasDeCredito = new System.Windows.Forms.Button();
		this.btnNotasDeCreditoGlobal = new System.Windows.Forms.Button();
		this.btnFacturasTraslado = new System.Windows.Forms.Button();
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
		this.label1.Text = "FACTURACION";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnFacturas);
		this.flowLayoutPanel1.Controls.Add(this.btnFacturasGlobales);
		this.flowLayoutPanel1.Controls.Add(this.btnComplementosDePago);
		this.flowLayoutPanel1.Controls.Add(this.btnNotasDeCredito);
		this.flowLayoutPanel1.Controls.Add(this.btnNotasDeCreditoGlobal);
		this.flowLayoutPanel1.Controls.Add(this.btnFacturasTraslado);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 355);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnFacturas
		// 
		this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnFacturas.FlatAppearance.BorderSize = 0;
		this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnFacturas.Image = global::Versatil.Properties.Resources.qrf50;
		this.btnFacturas.Location = new System.Drawing.Point(3, 3);
		this.btnFacturas.Name = "btnFacturas";
		this.btnFacturas.Size = new System.Drawing.Size(140, 100);
		this.btnFacturas.TabIndex = 202;
		this.btnFacturas.Text = "FACTURAS";
		this.btnFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnFacturas.UseVisualStyleBackColor = true;
		this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
		// 
		// btnFacturasGlobales
		// 
		this.btnFacturasGlobales.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnFacturasGlobales.FlatAppearance.BorderSize = 0;
		this.btnFacturasGlobales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFacturasGlobales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnFacturasGlobales.Image = global::Versatil.Properties.Resources.qrfolios50;
		this.btnFacturasGlobales.Location = new System.Drawing.Point(149, 3);
		this.btnFacturasGlobales.Name = "btnFacturasGlobales";
		this.btnFacturasGlobales.Size = new System.Drawing.Size(140, 100);
		this.btnFacturasGlobales.TabIndex = 203;
		this.btnFacturasGlobales.Text = "FACTURAS GLOBALES";
		this.btnFacturasGlobales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnFacturasGlobales.UseVisualStyleBackColor = true;
		this.btnFacturasGlobales.Click += new System.EventHandler(this.btnFacturasGlobales_Click);
		// 
		// btnComplementosDePago
		// 
		this.btnComplementosDePago.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnComplementosDePago.FlatAppearance.BorderSize = 0;
		this.btnComplementosDePago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnComplementosDePago.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnComplementosDePago.Image = global::Versatil.Properties.Resources.metodopago50;
		this.btnComplementosDePago.Location = new System.Drawing.Point(295, 3);
		this.btnComplementosDePago.Name = "btnComplementosDePago";
		this.btnComplementosDePago.Size = new System.Drawing.Size(140, 100);
		this.btnComplementosDePago.TabIndex = 204;
		this.btnComplementosDePago.Text = "COMPLEMENTOS DE PAGO";
		this.btnComplementosDePago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnComplementosDePago.UseVisualStyleBackColor = true;
		this.btnComplementosDePago.Click += new System.EventHandler(this.btnComplementosDePago_Click);
		// 
		// btnNotasDeCredito
		// 
		this.btnNotasDeCredito.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnNotasDeCredito.FlatAppearance.BorderSize = 0;
		this.btnNotasDeCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnNotasDeCredito.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnNotasDeCredito.Image = global::Versatil.Properties.Resources.creditoscp50;
		this.btnNotasDeCredito.Location = new System.Drawing.Point(441, 3);
		this.btnNotasDeCredito.Name = "btnNotasDeCredito";
		this.btnNotasDeCredito.Size = new System.Drawing.Size(140, 100);
		this.btnNotasDeCredito.TabIndex = 205;
		this.btnNotasDeCredito.Text = "NOTAS DE CREDITO";
		this.btnNotasDeCredito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnNotasDeCredito.UseVisualStyleBackColor = true;
		this.btnNotasDeCredito.Click += new System.EventHandler(this.btnNotasDeCredito_Click);
		// 
		// btnNotasDeCreditoGlobal
		// 
		this.btnNotasDeCreditoGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnNotasDeCreditoGlobal.FlatAppearance.BorderSize = 0;
		this.btnNotasDeCreditoGlobal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnNotasDeCreditoGlobal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnNotasDeCreditoGlobal.Image = global::Versatil.Properties.Resources.saldoafavor50;
		this.btnNotasDeCreditoGlobal.Location = new System.Drawing.Point(587, 3);
		this.btnNotasDeCreditoGlobal.Name = "btnNotasDeCreditoGlobal";
		this.btnNotasDeCreditoGlobal.Size = new System.Drawing.Size(140, 100);
		this.btnNotasDeCreditoGlobal.TabIndex = 206;
		this.btnNotasDeCreditoGlobal.Text = "NOTAS DE CREDITO GLOBAL";
		this.btnNotasDeCreditoGlobal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnNotasDeCreditoGlobal.UseVisualStyleBackColor = true;
		this.btnNotasDeCreditoGlobal.Click += new System.EventHandler(this.btnNotasDeCreditoGlobal_Click);
		// 
		// btnFacturasTraslado
		// 
		this.btnFacturasTraslado.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnFacturasTraslado.FlatAppearance.BorderSize = 0;
		this.btnFacturasTraslado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFacturasTraslado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnFacturasTraslado.Image = global::Versatil.Properties.Resources.rutasentrega50;
		this.btnFacturasTraslado.Location = new System.Drawing.Point(3, 109);
		this.btnFacturasTraslado.Name = "btnFacturasTraslado";
		this.btnFacturasTraslado.Size = new System.Drawing.Size(140, 100);
		this.btnFacturasTraslado.TabIndex = 207;
		this.btnFacturasTraslado.Text = "FACTURAS DE TRASLADO";
		this.btnFacturasTraslado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnFacturasTraslado.UseVisualStyleBackColor = true;
		this.btnFacturasTraslado.Click += new System.EventHandler(this.btnFacturasTraslado_Click);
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
		// frmMenuVfacturacion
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
		this.Name = "frmMenuVfacturacion";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "FACTURACION";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVfacturacion_KeyDown);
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
	private System.Windows.Forms.Button btnFacturas;
	private System.Windows.Forms.Button btnFacturasGlobales;
	private System.Windows.Forms.Button btnComplementosDePago;
	private System.Windows.Forms.Button btnNotasDeCredito;
	private System.Windows.Forms.Button btnNotasDeCreditoGlobal;
	private System.Windows.Forms.Button btnFacturasTraslado;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
}
