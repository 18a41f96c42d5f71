namespace Versatil;

partial class frmMenuVreportes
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
		this.btnArticulos = new System.Windows.Forms.Button();
		this.btnVentaUtilidad = new System.Windows.Forms.Button();
		this.btnVentaCortesDeCaja = new System.Windows.Forms.Button();
		this.btnVentaRecibos = new System.Windows.Forms.Button();
		this.btnVentaClientes = new System.Windows.Forms.Button();
		this.btnVentaProveedores = new System.Windows.Forms.Button();
		this.btnVentaCompraVenta = new System.Windows.Forms.Button();
		this.btnVentaEspTCDS = new System.Windows.Forms.Button();
		this.btnVentaFormasDePago = new System.Windows.Forms.Button();
		this.btnVentaFiltroEspecial = new System.Windows.Forms.Button();
		this.btnVentaCreditos = new System.Windows.Forms.Button();
		this.btnVentaGanancias = new System.Windows.Forms.Button();
		this.btnVentaComisiones = new System.Windows.Forms.Button();
		this.btnFacturas = new System.Windows.Forms.Button();
		this.btnArticulosVendidos = new System.Windows.Forms.Button();
		this.btnArticulosComprados = new System.Windows.Forms.Button();
		this.btnArticulosCotizados = new System.Windows.Forms.Button();
		this.btnCompras = new System.Windows.Forms.Button();
		this.btnPedidosCteBasico = new System.Windows.Forms.Button();
		this.btnArticulosRemovidos = new System.Windows.Forms.Button();
		this.btnChecador = new System.Windows.Forms.Button();
		this.btnFamiliasDepartamentos = new System.Windows.Forms.Button();
		this.btnConcentrarRecetas = new System.Windows.Forms.Button();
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
		this.label1.Text = "REPORTES";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnArticulos);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaUtilidad);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaCortesDeCaja);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaRecibos);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaClientes);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaProveedores);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaCompraVenta);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaEspTCDS);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaFormasDePago);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaFiltroEspecial);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaCreditos);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaGanancias);
		this.flowLayoutPanel1.Controls.Add(this.btnVentaComisiones);
		this.flowLayoutPanel1.Controls.Add(this.btnFacturas);
		this.flowLayoutPanel1.Controls.Add(this.btnArticulosVendidos);
		this.flowLayoutPanel1.Controls.Add(this.btnArticulosComprados);
		this.flowLayoutPanel1.Controls.Add(this.btnArticulosCotizados);
		this.flowLayoutPanel1.Controls.Add(this.btnCompras);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidosCteBasico);
		this.flowLayoutPanel1.Controls.Add(this.btnArticulosRemovidos);
		this.flowLayoutPanel1.Controls.Add(this.btnChecador);
		this.flowLayoutPanel1.Controls.Add(this.btnFamiliasDepartamentos);
		this.flowLayoutPanel1.Controls.Add(this.btnConcentrarRecetas);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 536);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnArticulos
		// 
		this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnArticulos.FlatAppearance.BorderSize = 0;
		this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnArticulos.Image = global::Versatil.Properties.Resources.productos50;
		this.btnArticulos.Location = new System.Drawing.Point(3, 3);
		this.btnArticulos.Name = "btnArticulos";
		this.btnArticulos.Size = new System.Drawing.Size(140, 100);
		this.btnArticulos.TabIndex = 202;
		this.btnArticulos.Text = "ARTICULOS";
		this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnArticulos.UseVisualStyleBackColor = true;
		this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
		// 
		// btnVentaUtilidad
		// 
		this.btnVentaUtilidad.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaUtilidad.FlatAppearance.BorderSize = 0;
		this.btnVentaUtilidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaUtilidad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaUtilidad.Image = global::Versatil.Properties.Resources.dolar32;
		this.btnVentaUtilidad.Location = new System.Drawing.Point(149, 3);
		this.btnVentaUtilidad.Name = "btnVentaUtilidad";
		this.btnVentaUtilidad.Size = new System.Drawing.Size(140, 100);
		this.btnVentaUtilidad.TabIndex = 203;
		this.btnVentaUtilidad.Text = "VENTAS Y UTILIDAD";
		this.btnVentaUtilidad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaUtilidad.UseVisualStyleBackColor = true;
		this.btnVentaUtilidad.Click += new System.EventHandler(this.btnVentaUtilidad_Click);
		// 
		// btnVentaCortesDeCaja
		// 
		this.btnVentaCortesDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaCortesDeCaja.FlatAppearance.BorderSize = 0;
		this.btnVentaCortesDeCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaCortesDeCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaCortesDeCaja.Image = global::Versatil.Properties.Resources.cortes50;
		this.btnVentaCortesDeCaja.Location = new System.Drawing.Point(295, 3);
		this.btnVentaCortesDeCaja.Name = "btnVentaCortesDeCaja";
		this.btnVentaCortesDeCaja.Size = new System.Drawing.Size(140, 100);
		this.btnVentaCortesDeCaja.TabIndex = 204;
		this.btnVentaCortesDeCaja.Text = "CORTES DE CAJA";
		this.btnVentaCortesDeCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaCortesDeCaja.UseVisualStyleBackColor = true;
		this.btnVentaCortesDeCaja.Click += new System.EventHandler(this.btnVentaCortesDeCaja_Click);
		// 
		// btnVentaRecibos
		// 
		this.btnVentaRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaRecibos.FlatAppearance.BorderSize = 0;
		this.btnVentaRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaRecibos.Image = global::Versatil.Properties.Resources.tickets50;
		this.btnVentaRecibos.Location = new System.Drawing.Point(441, 3);
		this.btnVentaRecibos.Name = "btnVentaRecibos";
		this.btnVentaRecibos.Size = new System.Drawing.Size(140, 100);
		this.btnVentaRecibos.TabIndex = 205;
		this.btnVentaRecibos.Text = "RECIBOS";
		this.btnVentaRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaRecibos.UseVisualStyleBackColor = true;
		this.btnVentaRecibos.Click += new System.EventHandler(this.btnVentaRecibos_Click);
		// 
		// btnVentaClientes
		// 
		this.btnVentaClientes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaClientes.FlatAppearance.BorderSize = 0;
		this.btnVentaClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaClientes.Image = global::Versatil.Properties.Resources.cliente50;
		this.btnVentaClientes.Location = new System.Drawing.Point(587, 3);
		this.btnVentaClientes.Name = "btnVentaClientes";
		this.btnVentaClientes.Size = new System.Drawing.Size(140, 100);
		this.btnVentaClientes.TabIndex = 206;
		this.btnVentaClientes.Text = "VENTAS POR CLIENTE";
		this.btnVentaClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaClientes.UseVisualStyleBackColor = true;
		this.btnVentaClientes.Click += new System.EventHandler(this.btnVentaClientes_Click);
		// 
		// btnVentaProveedores
		// 
		this.btnVentaProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaProveedores.FlatAppearance.BorderSize = 0;
		this.btnVentaProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaProveedores.Image = global::Versatil.Properties.Resources.proveedor50;
		this.btnVentaProveedores.Location = new System.Drawing.Point(3, 109);
		this.btnVentaProveedores.Name = "btnVentaProveedores";
		this.btnVentaProveedores.Size = new System.Drawing.Size(140, 100);
		this.btnVentaProveedores.TabIndex = 207;
		this.btnVentaProveedores.Text = "VENTAS POR PROVEEDOR";
		this.btnVentaProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaProveedores.UseVisualStyleBackColor = true;
		this.btnVentaProveedores.Click += new System.EventHandler(this.btnVentaProveedores_Click);
		// 
		// btnVentaCompraVenta
		// 
		this.btnVentaCompraVenta.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaCompraVenta.FlatAppearance.BorderSize = 0;
		this.btnVentaCompraVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaCompraVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaCompraVenta.Image = global::Versatil.Properties.Resources.compras50;
		this.btnVentaCompraVenta.Location = new System.Drawing.Point(149, 109);
		this.btnVentaCompraVenta.Name = "btnVentaCompraVenta";
		this.btnVentaCompraVenta.Size = new System.Drawing.Size(140, 100);
		this.btnVentaCompraVenta.TabIndex = 208;
		this.btnVentaCompraVenta.Text = "COMPRA VENTA";
		this.btnVentaCompraVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaCompraVenta.UseVisualStyleBackColor = true;
		this.btnVentaCompraVenta.Click += new System.EventHandler(this.btnVentaCompraVenta_Click);
		// 
		// btnVentaEspTCDS
		// 
		this.btnVentaEspTCDS.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaEspTCDS.FlatAppearance.BorderSize = 0;
		this.btnVentaEspTCDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaEspTCDS.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaEspTCDS.Image = global::Versatil.Properties.Resources.articulossettings50;
		this.btnVentaEspTCDS.Location = new System.Drawing.Point(295, 109);
		this.btnVentaEspTCDS.Name = "btnVentaEspTCDS";
		this.btnVentaEspTCDS.Size = new System.Drawing.Size(140, 100);
		this.btnVentaEspTCDS.TabIndex = 209;
		this.btnVentaEspTCDS.Text = "ESPECIAL TCDS";
		this.btnVentaEspTCDS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaEspTCDS.UseVisualStyleBackColor = true;
		this.btnVentaEspTCDS.Click += new System.EventHandler(this.btnVentaEspTCDS_Click);
		// 
		// btnVentaFormasDePago
		// 
		this.btnVentaFormasDePago.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaFormasDePago.FlatAppearance.BorderSize = 0;
		this.btnVentaFormasDePago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaFormasDePago.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaFormasDePago.Image = global::Versatil.Properties.Resources.metodopago50;
		this.btnVentaFormasDePago.Location = new System.Drawing.Point(441, 109);
		this.btnVentaFormasDePago.Name = "btnVentaFormasDePago";
		this.btnVentaFormasDePago.Size = new System.Drawing.Size(140, 100);
		this.btnVentaFormasDePago.TabIndex = 210;
		this.btnVentaFormasDePago.Text = "FORMAS DE PAGO";
		this.btnVentaFormasDePago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaFormasDePago.UseVisualStyleBackColor = true;
		this.btnVentaFormasDePago.Click += new System.EventHandler(this.btnVentaFormasDePago_Click);
		// 
		// btnVentaFiltroEspecial
		// 
		this.btnVentaFiltroEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaFiltroEspecial.FlatAppearance.BorderSize = 0;
		this.btnVentaFiltroEspecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaFiltroEspecial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaFiltroEspecial.Image = global::Versatil.Properties.Resources.articulosfiltroespecial50;
		this.btnVentaFiltroEspecial.Location = new System.Drawing.Point(587, 109);
		this.btnVentaFiltroEspecial.Name = "btnVentaFiltroEspecial";
		this.btnVentaFiltroEspecial.Size = new System.Drawing.Size(140, 100);
		this.btnVentaFiltroEspecial.TabIndex = 211;
		this.btnVentaFiltroEspecial.Text = "FILTRO ESPECIAL";
		this.btnVentaFiltroEspecial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaFiltroEspecial.UseVisualStyleBackColor = true;
		this.btnVentaFiltroEspecial.Click += new System.EventHandler(this.btnVentaFiltroEspecial_Click);
		// 
		// btnVentaCreditos
		// 
		this.btnVentaCreditos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaCreditos.FlatAppearance.BorderSize = 0;
		this.btnVentaCreditos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaCreditos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaCreditos.Image = global::Versatil.Properties.Resources.creditos50;
		this.btnVentaCreditos.Location = new System.Drawing.Point(3, 215);
		this.btnVentaCreditos.Name = "btnVentaCreditos";
		this.btnVentaCreditos.Size = new System.Drawing.Size(140, 100);
		this.btnVentaCreditos.TabIndex = 212;
		this.btnVentaCreditos.Text = "CREDITOS";
		this.btnVentaCreditos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaCreditos.UseVisualStyleBackColor = true;
		this.btnVentaCreditos.Click += new System.EventHandler(this.btnVentaCreditos_Click);
		// 
		// btnVentaGanancias
		// 
		this.btnVentaGanancias.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaGanancias.FlatAppearance.BorderSize = 0;
		this.btnVentaGanancias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaGanancias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaGanancias.Image = global::Versatil.Properties.Resources.saldoafavor50;
		this.btnVentaGanancias.Location = new System.Drawing.Point(149, 215);
		this.btnVentaGanancias.Name = "btnVentaGanancias";
		this.btnVentaGanancias.Size = new System.Drawing.Size(140, 100);
		this.btnVentaGanancias.TabIndex = 213;
		this.btnVentaGanancias.Text = "GANANCIAS";
		this.btnVentaGanancias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaGanancias.UseVisualStyleBackColor = true;
		this.btnVentaGanancias.Click += new System.EventHandler(this.btnVentaGanancias_Click);
		// 
		// btnVentaComisiones
		// 
		this.btnVentaComisiones.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVentaComisiones.FlatAppearance.BorderSize = 0;
		this.btnVentaComisiones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVentaComisiones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVentaComisiones.Image = global::Versatil.Properties.Resources.vendedor50;
		this.btnVentaComisiones.Location = new System.Drawing.Point(295, 215);
		this.btnVentaComisiones.Name = "btnVentaComisiones";
		this.btnVentaComisiones.Size = new System.Drawing.Size(140, 100);
		this.btnVentaComisiones.TabIndex = 214;
		this.btnVentaComisiones.Text = "COMISIONES";
		this.btnVentaComisiones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVentaComisiones.UseVisualStyleBackColor = true;
		this.btnVentaComisiones.Click += new System.EventHandler(this.btnVentaComisiones_Click);
		// 
		// btnFacturas
		// 
		this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnFacturas.FlatAppearance.BorderSize = 0;
		this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnFacturas.Image = global::Versatil.Properties.Resources.qrf50;
		this.btnFacturas.Location = new System.Drawing.Point(441, 215);
		this.btnFacturas.Name = "btnFacturas";
		this.btnFacturas.Size = new System.Drawing.Size(140, 100);
		this.btnFacturas.TabIndex = 215;
		this.btnFacturas.Text = "FACTURAS";
		this.btnFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnFacturas.UseVisualStyleBackColor = true;
		this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
		// 
		// btnArticulosVendidos
		// 
		this.btnArticulosVendidos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnArticulosVendidos.FlatAppearance.BorderSize = 0;
		this.btnArticulosVendidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnArticulosVendidos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnArticulosVendidos.Image = global::Versatil.Properties.Resources.productos50;
		this.btnArticulosVendidos.Location = new System.Drawing.Point(587, 215);
		this.btnArticulosVendidos.Name = "btnArticulosVendidos";
		this.btnArticulosVendidos.Size = new System.Drawing.Size(140, 100);
		this.btnArticulosVendidos.TabIndex = 216;
		this.btnArticulosVendidos.Text = "ARTICULOS VENDIDOS";
		this.btnArticulosVendidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnArticulosVendidos.UseVisualStyleBackColor = true;
		this.btnArticulosVendidos.Click += new System.EventHandler(this.btnArticulosVendidos_Click);
		// 
		// btnArticulosComprados
		// 
		this.btnArticulosComprados.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnArticulosComprados.FlatAppearance.BorderSize = 0;
		this.btnArticulosComprados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnArticulosComprados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnArticulosComprados.Image = global::Versatil.Properties.Resources.compraspre50;
		this.btnArticulosComprados.Location = new System.Drawing.Point(3, 321);
		this.btnArticulosComprados.Name = "btnArticulosComprados";
		this.btnArticulosComprados.Size = new System.Drawing.Size(140, 100);
		this.btnArticulosComprados.TabIndex = 217;
		this.btnArticulosComprados.Text = "ARTICULOS COMPRADOS";
		this.btnArticulosComprados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnArticulosComprados.UseVisualStyleBackColor = true;
		this.btnArticulosComprados.Click += new System.EventHandler(this.btnArticulosComprados_Click);
		// 
		// btnArticulosCotizados
		// 
		this.btnArticulosCotizados.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnArticulosCotizados.FlatAppearance.BorderSize = 0;
		this.btnArticulosCotizados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnArticulosCotizados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnArticulosCotizados.Image = global::Versatil.Properties.Resources.cotizaciones50;
		this.btnArticulosCotizados.Location = new System.Drawing.Point(149, 321);
		this.btnArticulosCotizados.Name = "btnArticulosCotizados";
		this.btnArticulosCotizados.Size = new System.Drawing.Size(140, 100);
		this.btnArticulosCotizados.TabIndex = 218;
		this.btnArticulosCotizados.Text = "ARTICULOS COTIZADOS";
		this.btnArticulosCotizados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnArticulosCotizados.UseVisualStyleBackColor = true;
		this.btnArticulosCotizados.Click += new System.EventHandler(this.btnArticulosCotizados_Click);
		// 
		// btnCompras
		// 
		this.btnCompras.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCompras.FlatAppearance.BorderSize = 0;
		this.btnCompras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCompras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCompras.Image = global::Versatil.Properties.Resources.compras50;
		this.btnCompras.Location = new System.Drawing.Point(295, 321);
		this.btnCompras.Name = "btnCompras";
		this.btnCompras.Size = new System.Drawing.Size(140, 100);
		this.btnCompras.TabIndex = 219;
		this.btnCompras.Text = "COMPRAS";
		this.btnCompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCompras.UseVisualStyleBackColor = true;
		this.btnCompras.Click += new System.EventHandler(this.btnCompras_Click);
		// 
		// btnPedidosCteBasico
		// 
		this.btnPedidosCteBasico.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidosCteBasico.FlatAppearance.BorderSize = 0;
		this.btnPedidosCteBasico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidosCteBasico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidosCteBasico.Image = global::Versatil.Properties.Resources.pedidosctebasico50;
		this.btnPedidosCteBasico.Location = new System.Drawing.Point(441, 321);
		this.btnPedidosCteBasico.Name = "btnPedidosCteBasico";
		this.btnPedidosCteBasico.Size = new System.Drawing.Size(140, 100);
		this.btnPedidosCteBasico.TabIndex = 220;
		this.btnPedidosCteBasico.Text = "PEDIDOS BASICOS";
		this.btnPedidosCteBasico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidosCteBasico.UseVisualStyleBackColor = true;
		this.btnPedidosCteBasico.Click += new System.EventHandler(this.btnPedidosCteBasico_Click);
		// 
		// btnArticulosRemovidos
		// 
		this.btnArticulosRemovidos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnArticulosRemovidos.FlatAppearance.BorderSize = 0;
		this.btnArticulosRemovidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnArticulosRemovidos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnArticulosRemovidos.Image = global::Versatil.Properties.Resources.borrartodo32;
		this.btnArticulosRemovidos.Location = new System.Drawing.Point(587, 321);
		this.btnArticulosRemovidos.Name = "btnArticulosRemovidos";
		this.btnArticulosRemovidos.Size = new System.Drawing.Size(140, 100);
		this.btnArticulosRemovidos.TabIndex = 221;
		this.btnArticulosRemovidos.Text = "ARTICULOS REMOVIDOS";
		this.btnArticulosRemovidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnArticulosRemovidos.UseVisualStyleBackColor = true;
		this.btnArticulosRemovidos.Click += new System.EventHandler(this.btnArticulosRemovidos_Click);
		// 
		// btnChecador
		// 
		this.btnChecador.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnChecador.FlatAppearance.BorderSize = 0;
		this.btnChecador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnChecador.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnChecador.Image = global::Versatil.Properties.Resources.clock32;
		this.btnChecador.Location = new System.Drawing.Point(3, 427);
		this.btnChecador.Name = "btnChecador";
		this.btnChecador.Size = new System.Drawing.Size(140, 100);
		this.btnChecador.TabIndex = 222;
		this.btnChecador.Text = "CHECADOR";
		this.btnChecador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnChecador.UseVisualStyleBackColor = true;
		this.btnChecador.Click += new System.EventHandler(this.btnChecador_Click);
		// 
		// btnFamiliasDepartamentos
		// 
		this.btnFamiliasDepartamentos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnFamiliasDepartamentos.FlatAppearance.BorderSize = 0;
		this.btnFamiliasDepartamentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFamiliasDepartamentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnFamiliasDepartamentos.Image = global::Versatil.Properties.Resources.articulosclasificar50;
		this.btnFamiliasDepartamentos.Location = new System.Drawing.Point(149, 427);
		this.btnFamiliasDepartamentos.Name = "btnFamiliasDepartamentos";
		this.btnFamiliasDepartamentos.Size = new System.Drawing.Size(140, 100);
		this.btnFamiliasDepartamentos.TabIndex = 223;
		this.btnFamiliasDepartamentos.Text = "FAMILIAS Y DEPARTAMENTOS";
		this.btnFamiliasDepartamentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnFamiliasDepartamentos.UseVisualStyleBackColor = true;
		this.btnFamiliasDepartamentos.Click += new System.EventHandler(this.btnFamiliasDepartamentos_Click);
		// 
		// btnConcentrarRecetas
		// 
		this.btnConcentrarRecetas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnConcentrarRecetas.FlatAppearance.BorderSize = 0;
		this.btnConcentrarRecetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnConcentrarRecetas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnConcentrarRecetas.Image = global::Versatil.Properties.Resources.receta50;
		this.btnConcentrarRecetas.Location = new System.Drawing.Point(295, 427);
		this.btnConcentrarRecetas.Name = "btnConcentrarRecetas";
		this.btnConcentrarRecetas.Size = new System.Drawing.Size(140, 100);
		this.btnConcentrarRecetas.TabIndex = 224;
		this.btnConcentrarRecetas.Text = "CONCENTRAR RECETAS";
		this.btnConcentrarRecetas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnConcentrarRecetas.UseVisualStyleBackColor = true;
		this.btnConcentrarRecetas.Click += new System.EventHandler(this.btnConcentrarRecetas_Click);
		// 
		// panC
		// 
		this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panC.Location = new System.Drawing.Point(6, 625);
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
		this.panB.Size = new System.Drawing.Size(6, 591);
		this.panB.TabIndex = 129;
		// 
		// panA
		// 
		this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panA.Dock = System.Windows.Forms.DockStyle.Left;
		this.panA.Location = new System.Drawing.Point(0, 40);
		this.panA.Name = "panA";
		this.panA.Size = new System.Drawing.Size(6, 591);
		this.panA.TabIndex = 128;
		// 
		// frmMenuVreportes
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(800, 631);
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
		this.Name = "frmMenuVreportes";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "REPORTES";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVreportes_KeyDown);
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
	private System.Windows.Forms.Button btnArticulos;
	private System.Windows.Forms.Button btnVentaUtilidad;
	private System.Windows.Forms.Button btnVentaCortesDeCaja;
	private System.Windows.Forms.Button btnVentaRecibos;
	private System.Windows.Forms.Button btnVentaClientes;
	private System.Windows.Forms.Button btnVentaProveedores;
	private System.Windows.Forms.Button btnVentaCompraVenta;
	private System.Windows.Forms.Button btnVentaEspTCDS;
	private System.Windows.Forms.Button btnVentaFormasDePago;
	private System.Windows.Forms.Button btnVentaFiltroEspecial;
	private System.Windows.Forms.Button btnVentaCreditos;
	private System.Windows.Forms.Button btnVentaGanancias;
	private System.Windows.Forms.Button btnVentaComisiones;
	private System.Windows.Forms.Button btnFacturas;
	private System.Windows.Forms.Button btnArticulosVendidos;
	private System.Windows.Forms.Button btnArticulosComprados;
	private System.Windows.Forms.Button btnArticulosCotizados;
	private System.Windows.Forms.Button btnCompras;
	private System.Windows.Forms.Button btnPedidosCteBasico;
	private System.Windows.Forms.Button btnArticulosRemovidos;
	private System.Windows.Forms.Button btnChecador;
	private System.Windows.Forms.Button btnFamiliasDepartamentos;
	private System.Windows.Forms.Button btnConcentrarRecetas;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
}
