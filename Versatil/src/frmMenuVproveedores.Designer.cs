namespace Versatil;

partial class frmMenuVproveedores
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
		this.btnProveedores = new System.Windows.Forms.Button();
		this.btnAlmacenes = new System.Windows.Forms.Button();
		this.btnAlmacenesBorrarExistencia = new System.Windows.Forms.Button();
		this.btnAlmacenesRespaldarExistencia = new System.Windows.Forms.Button();
		this.btnCompras = new System.Windows.Forms.Button();
		this.btnPedidos = new System.Windows.Forms.Button();
		this.btnPedidosInternos = new System.Windows.Forms.Button();
		this.btnPedidosPendientes = new System.Windows.Forms.Button();
		this.btnTraspasosEntradas = new System.Windows.Forms.Button();
		this.btnTraspasosSalidas = new System.Windows.Forms.Button();
		this.btnSalidaRapida = new System.Windows.Forms.Button();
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
		this.label1.Text = "PROVEEDORES";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnProveedores);
		this.flowLayoutPanel1.Controls.Add(this.btnAlmacenes);
		this.flowLayoutPanel1.Controls.Add(this.btnAlmacenesBorrarExistencia);
		this.flowLayoutPanel1.Controls.Add(this.btnAlmacenesRespaldarExistencia);
		this.flowLayoutPanel1.Controls.Add(this.btnCompras);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidos);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidosInternos);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidosPendientes);
		this.flowLayoutPanel1.Controls.Add(this.btnTraspasosEntradas);
		this.flowLayoutPanel1.Controls.Add(this.btnTraspasosSalidas);
		this.flowLayoutPanel1.Controls.Add(this.btnSalidaRapida);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 355);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnProveedores
		// 
		this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnProveedores.FlatAppearance.BorderSize = 0;
		this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnProveedores.Image = global::Versatil.Properties.Resources.proveedor50;
		this.btnProveedores.Location = new System.Drawing.Point(3, 3);
		this.btnProveedores.Name = "btnProveedores";
		this.btnProveedores.Size = new System.Drawing.Size(140, 100);
		this.btnProveedores.TabIndex = 202;
		this.btnProveedores.Text = "PROVEEDORES";
		this.btnProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnProveedores.UseVisualStyleBackColor = true;
		this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
		// 
		// btnAlmacenes
		// 
		this.btnAlmacenes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAlmacenes.FlatAppearance.BorderSize = 0;
		this.btnAlmacenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAlmacenes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAlmacenes.Image = global::Versatil.Properties.Resources.almacen50;
		this.btnAlmacenes.Location = new System.Drawing.Point(149, 3);
		this.btnAlmacenes.Name = "btnAlmacenes";
		this.btnAlmacenes.Size = new System.Drawing.Size(140, 100);
		this.btnAlmacenes.TabIndex = 203;
		this.btnAlmacenes.Text = "ALMACENES";
		this.btnAlmacenes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAlmacenes.UseVisualStyleBackColor = true;
		this.btnAlmacenes.Click += new System.EventHandler(this.btnAlmacenes_Click);
		// 
		// btnAlmacenesBorrarExistencia
		// 
		this.btnAlmacenesBorrarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAlmacenesBorrarExistencia.FlatAppearance.BorderSize = 0;
		this.btnAlmacenesBorrarExistencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAlmacenesBorrarExistencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAlmacenesBorrarExistencia.Image = global::Versatil.Properties.Resources.x50;
		this.btnAlmacenesBorrarExistencia.Location = new System.Drawing.Point(295, 3);
		this.btnAlmacenesBorrarExistencia.Name = "btnAlmacenesBorrarExistencia";
		this.btnAlmacenesBorrarExistencia.Size = new System.Drawing.Size(140, 100);
		this.btnAlmacenesBorrarExistencia.TabIndex = 204;
		this.btnAlmacenesBorrarExistencia.Text = "BORRAR EXISTENCIAS";
		this.btnAlmacenesBorrarExistencia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAlmacenesBorrarExistencia.UseVisualStyleBackColor = true;
		this.btnAlmacenesBorrarExistencia.Click += new System.EventHandler(this.btnAlmacenesBorrarExistencia_Click);
		// 
		// btnAlmacenesRespaldarExistencia
		// 
		this.btnAlmacenesRespaldarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAlmacenesRespaldarExistencia.FlatAppearance.BorderSize = 0;
		this.btnAlmacenesRespaldarExistencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAlmacenesRespaldarExistencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAlmacenesRespaldarExistencia.Image = global::Versatil.Properties.Resources.inventarios50;
		this.btnAlmacenesRespaldarExistencia.Location = new System.Drawing.Point(441, 3);
		this.btnAlmacenesRespaldarExistencia.Name = "btnAlmacenesRespaldarExistencia";
		this.btnAlmacenesRespaldarExistencia.Size = new System.Drawing.Size(140, 100);
		this.btnAlmacenesRespaldarExistencia.TabIndex = 205;
		this.btnAlmacenesRespaldarExistencia.Text = "RESPALDAR EXISTENCIAS";
		this.btnAlmacenesRespaldarExistencia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAlmacenesRespaldarExistencia.UseVisualStyleBackColor = true;
		this.btnAlmacenesRespaldarExistencia.Click += new System.EventHandler(this.btnAlmacenesRespaldarExistencia_Click);
		// 
		// btnCompras
		// 
		this.btnCompras.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCompras.FlatAppearance.BorderSize = 0;
		this.btnCompras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCompras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCompras.Image = global::Versatil.Properties.Resources.compras50;
		this.btnCompras.Location = new System.Drawing.Point(587, 3);
		this.btnCompras.Name = "btnCompras";
		this.btnCompras.Size = new System.Drawing.Size(140, 100);
		this.btnCompras.TabIndex = 206;
		this.btnCompras.Text = "COMPRAS";
		this.btnCompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCompras.UseVisualStyleBackColor = true;
		this.btnCompras.Click += new System.EventHandler(this.btnCompras_Click);
		// 
		// btnPedidos
		// 
		this.btnPedidos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidos.FlatAppearance.BorderSize = 0;
		this.btnPedidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidos.Image = global::Versatil.Properties.Resources.pedidos50;
		this.btnPedidos.Location = new System.Drawing.Point(3, 109);
		this.btnPedidos.Name = "btnPedidos";
		this.btnPedidos.Size = new System.Drawing.Size(140, 100);
		this.btnPedidos.TabIndex = 207;
		this.btnPedidos.Text = "PEDIDOS A PROVEEDOR";
		this.btnPedidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidos.UseVisualStyleBackColor = true;
		this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
		// 
		// btnPedidosInternos
		// 
		this.btnPedidosInternos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidosInternos.FlatAppearance.BorderSize = 0;
		this.btnPedidosInternos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidosInternos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidosInternos.Image = global::Versatil.Properties.Resources.pedidosinternos32;
		this.btnPedidosInternos.Location = new System.Drawing.Point(149, 109);
		this.btnPedidosInternos.Name = "btnPedidosInternos";
		this.btnPedidosInternos.Size = new System.Drawing.Size(140, 100);
		this.btnPedidosInternos.TabIndex = 208;
		this.btnPedidosInternos.Text = "PEDIDOS INTERNOS";
		this.btnPedidosInternos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidosInternos.UseVisualStyleBackColor = true;
		this.btnPedidosInternos.Click += new System.EventHandler(this.btnPedidosInternos_Click);
		// 
		// btnPedidosPendientes
		// 
		this.btnPedidosPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidosPendientes.FlatAppearance.BorderSize = 0;
		this.btnPedidosPendientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidosPendientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidosPendientes.Image = global::Versatil.Properties.Resources.ticketspendientes50;
		this.btnPedidosPendientes.Location = new System.Drawing.Point(295, 109);
		this.btnPedidosPendientes.Name = "btnPedidosPendientes";
		this.btnPedidosPendientes.Size = new System.Drawing.Size(140, 100);
		this.btnPedidosPendientes.TabIndex = 209;
		this.btnPedidosPendientes.Text = "PEDIDOS PENDIENTES";
		this.btnPedidosPendientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidosPendientes.UseVisualStyleBackColor = true;
		this.btnPedidosPendientes.Click += new System.EventHandler(this.btnPedidosPendientes_Click);
		// 
		// btnTraspasosEntradas
		// 
		this.btnTraspasosEntradas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnTraspasosEntradas.FlatAppearance.BorderSize = 0;
		this.btnTraspasosEntradas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnTraspasosEntradas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnTraspasosEntradas.Image = global::Versatil.Properties.Resources.arrowentrada32;
		this.btnTraspasosEntradas.Location = new System.Drawing.Point(441, 109);
		this.btnTraspasosEntradas.Name = "btnTraspasosEntradas";
		this.btnTraspasosEntradas.Size = new System.Drawing.Size(140, 100);
		this.btnTraspasosEntradas.TabIndex = 210;
		this.btnTraspasosEntradas.Text = "TRASPASOS ENTRADAS";
		this.btnTraspasosEntradas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnTraspasosEntradas.UseVisualStyleBackColor = true;
		this.btnTraspasosEntradas.Click += new System.EventHandler(this.btnTraspasosEntradas_Click);
		// 
		// btnTraspasosSalidas
		// 
		this.btnTraspasosSalidas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnTraspasosSalidas.FlatAppearance.BorderSize = 0;
		this.btnTraspasosSalidas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnTraspasosSalidas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnTraspasosSalidas.Image = global::Versatil.Properties.Resources.arrowsalida32;
		this.btnTraspasosSalidas.Location = new System.Drawing.Point(587, 109);
		this.btnTraspasosSalidas.Name = "btnTraspasosSalidas";
		this.btnTraspasosSalidas.Size = new System.Drawing.Size(140, 100);
		this.btnTraspasosSalidas.TabIndex = 211;
		this.btnTraspasosSalidas.Text = "TRASPASOS SALIDAS";
		this.btnTraspasosSalidas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnTraspasosSalidas.UseVisualStyleBackColor = true;
		this.btnTraspasosSalidas.Click += new System.EventHandler(this.btnTraspasosSalidas_Click);
		// 
		// btnSalidaRapida
		// 
		this.btnSalidaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnSalidaRapida.FlatAppearance.BorderSize = 0;
		this.btnSalidaRapida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSalidaRapida.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSalidaRapida.Image = global::Versatil.Properties.Resources.arrowsalida32;
		this.btnSalidaRapida.Location = new System.Drawing.Point(3, 215);
		this.btnSalidaRapida.Name = "btnSalidaRapida";
		this.btnSalidaRapida.Size = new System.Drawing.Size(140, 100);
		this.btnSalidaRapida.TabIndex = 212;
		this.btnSalidaRapida.Text = "SALIDA RAPIDA";
		this.btnSalidaRapida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnSalidaRapida.UseVisualStyleBackColor = true;
		this.btnSalidaRapida.Click += new System.EventHandler(this.btnSalidaRapida_Click);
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
		// frmMenuVproveedores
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
		this.Name = "frmMenuVproveedores";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "PROVEEDORES";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVproveedores_KeyDown);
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
	private System.Windows.Forms.Button btnProveedores;
	private System.Windows.Forms.Button btnAlmacenes;
	private System.Windows.Forms.Button btnAlmacenesBorrarExistencia;
	private System.Windows.Forms.Button btnAlmacenesRespaldarExistencia;
	private System.Windows.Forms.Button btnCompras;
	private System.Windows.Forms.Button btnPedidos;
	private System.Windows.Forms.Button btnPedidosInternos;
	private System.Windows.Forms.Button btnPedidosPendientes;
	private System.Windows.Forms.Button btnTraspasosEntradas;
	private System.Windows.Forms.Button btnTraspasosSalidas;
	private System.Windows.Forms.Button btnSalidaRapida;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
}
