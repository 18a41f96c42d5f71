namespace Versatil;

partial class frmMenuVventas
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuVventas));
		this.panel1 = new System.Windows.Forms.Panel();
		this.pbCerrar = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		this.btnCortesDeCaja = new System.Windows.Forms.Button();
		this.btnRecibos = new System.Windows.Forms.Button();
		this.btnRecibosPendientes = new System.Windows.Forms.Button();
		this.btnRecibosCancelados = new System.Windows.Forms.Button();
		this.btnDevolucionDeArticulos = new System.Windows.Forms.Button();
		this.btnEscalasPrecio = new System.Windows.Forms.Button();
		this.btnEscalasPrecioFija = new System.Windows.Forms.Button();
		this.btnEscalasDescuento = new System.Windows.Forms.Button();
		this.btnEscalasDescuentoFija = new System.Windows.Forms.Button();
		this.btnCotizaciones = new System.Windows.Forms.Button();
		this.btnPreCotizaciones = new System.Windows.Forms.Button();
		this.btnRecibosCreditoPendiente = new System.Windows.Forms.Button();
		this.btnGarantias = new System.Windows.Forms.Button();
		this.btnRutasDeEntrega = new System.Windows.Forms.Button();
		this.panC = new System.Windows.Forms.Panel();
		this.panB = new System.Windows.Forms.Panel();
		this.panA = new System.Windows.Forms.Panel();
		this.btnAperturasCajon = new System.Windows.Forms.Button();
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
		this.label1.Text = "VENTAS";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnCortesDeCaja);
		this.flowLayoutPanel1.Controls.Add(this.btnRecibos);
		this.flowLayoutPanel1.Controls.Add(this.btnRecibosPendientes);
		this.flowLayoutPanel1.Controls.Add(this.btnRecibosCancelados);
		this.flowLayoutPanel1.Controls.Add(this.btnDevolucionDeArticulos);
		this.flowLayoutPanel1.Controls.Add(this.btnEscalasPrecio);
		this.flowLayoutPanel1.Controls.Add(this.btnEscalasPrecioFija);
		this.flowLayoutPanel1.Controls.Add(this.btnEscalasDescuento);
		this.flowLayoutPanel1.Controls.Add(this.btnEscalasDescuentoFija);
		this.flowLayoutPanel1.Controls.Add(this.btnCotizaciones);
		this.flowLayoutPanel1.Controls.Add(this.btnPreCotizaciones);
		this.flowLayoutPanel1.Controls.Add(this.btnRecibosCreditoPendiente);
		this.flowLayoutPanel1.Controls.Add(this.btnGarantias);
		this.flowLayoutPanel1.Controls.Add(this.btnRutasDeEntrega);
		this.flowLayoutPanel1.Controls.Add(this.btnAperturasCajon);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 355);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnCortesDeCaja
		// 
		this.btnCortesDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCortesDeCaja.FlatAppearance.BorderSize = 0;
		this.btnCortesDeCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCortesDeCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCortesDeCaja.Image = global::Versatil.Properties.Resources.cortes50;
		this.btnCortesDeCaja.Location = new System.Drawing.Point(3, 3);
		this.btnCortesDeCaja.Name = "btnCortesDeCaja";
		this.btnCortesDeCaja.Size = new System.Drawing.Size(140, 100);
		this.btnCortesDeCaja.TabIndex = 202;
		this.btnCortesDeCaja.Text = "CORTES DE CAJA";
		this.btnCortesDeCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCortesDeCaja.UseVisualStyleBackColor = true;
		this.btnCortesDeCaja.Click += new System.EventHandler(this.btnCortesDeCaja_Click);
		// 
		// btnRecibos
		// 
		this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRecibos.FlatAppearance.BorderSize = 0;
		this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRecibos.Image = global::Versatil.Properties.Resources.tickets50;
		this.btnRecibos.Location = new System.Drawing.Point(149, 3);
		this.btnRecibos.Name = "btnRecibos";
		this.btnRecibos.Size = new System.Drawing.Size(140, 100);
		this.btnRecibos.TabIndex = 205;
		this.btnRecibos.Text = "RECIBOS";
		this.btnRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnRecibos.UseVisualStyleBackColor = true;
		this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
		// 
		// btnRecibosPendientes
		// 
		this.btnRecibosPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRecibosPendientes.FlatAppearance.BorderSize = 0;
		this.btnRecibosPendientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRecibosPendientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRecibosPendientes.Image = global::Versatil.Properties.Resources.ticketspendientes50;
		this.btnRecibosPendientes.Location = new System.Drawing.Point(295, 3);
		this.btnRecibosPendientes.Name = "btnRecibosPendientes";
		this.btnRecibosPendientes.Size = new System.Drawing.Size(140, 100);
		this.btnRecibosPendientes.TabIndex = 219;
		this.btnRecibosPendientes.Text = "RECIBOS PENDIENTES";
		this.btnRecibosPendientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnRecibosPendientes.UseVisualStyleBackColor = true;
		this.btnRecibosPendientes.Click += new System.EventHandler(this.btnRecibosPendientes_Click);
		// 
		// btnRecibosCancelados
		// 
		this.btnRecibosCancelados.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.btnRecibosCancelados.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRecibosCancelados.FlatAppearance.BorderSize = 0;
		this.btnRecibosCancelados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRecibosCancelados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRecibosCancelados.Image = global::Versatil.Properties.Resources.ticketscancel50;
		this.btnRecibosCancelados.Location = new System.Drawing.Point(441, 3);
		this.btnRecibosCancelados.Name = "btnRecibosCancelados";
		this.btnRecibosCancelados.Size = new System.Drawing.Size(130, 100);
		this.btnRecibosCancelados.TabIndex = 217;
		this.btnRecibosCancelados.Text = "RECIBOS CANCELADOS";
		this.btnRecibosCancelados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnRecibosCancelados.UseVisualStyleBackColor = true;
		this.btnRecibosCancelados.Click += new System.EventHandler(this.btnRecibosCancelados_Click);
		// 
		// btnDevolucionDeArticulos
		// 
		this.btnDevolucionDeArticulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.btnDevolucionDeArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnDevolucionDeArticulos.FlatAppearance.BorderSize = 0;
		this.btnDevolucionDeArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnDevolucionDeArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnDevolucionDeArticulos.Image = global::Versatil.Properties.Resources.devolucion50;
		this.btnDevolucionDeArticulos.Location = new System.Drawing.Point(577, 3);
		this.btnDevolucionDeArticulos.Name = "btnDevolucionDeArticulos";
		this.btnDevolucionDeArticulos.Size = new System.Drawing.Size(130, 100);
		this.btnDevolucionDeArticulos.TabIndex = 218;
		this.btnDevolucionDeArticulos.Text = "DEVOLUCION DE ARTICULOS";
		this.btnDevolucionDeArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnDevolucionDeArticulos.UseVisualStyleBackColor = true;
		this.btnDevolucionDeArticulos.Click += new System.EventHandler(this.btnDevolucionDeArticulos_Click);
		// 
		// btnEscalasPrecio
		// 
		this.btnEscalasPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnEscalasPrecio.FlatAppearance.BorderSize = 0;
		this.btnEscalasPrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnEscalasPrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEscalasPrecio.Image = global::Versatil.Properties.Resources.escalasdeprecio50;
		this.btnEscalasPrecio.Location = new System.Drawing.Point(3, 109);
		this.btnEscalasPrecio.Name = "btnEscalasPrecio";
		this.btnEscalasPrecio.Size = new System.Drawing.Size(140, 100);
		this.btnEscalasPrecio.TabIndex = 206;
		this.btnEscalasPrecio.Text = "ESCALAS DE PRECIO";
		this.btnEscalasPrecio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnEscalasPrecio.UseVisualStyleBackColor = true;
		this.btnEscalasPrecio.Click += new System.EventHandler(this.btnEscalasPrecio_Click);
		// 
		// btnEscalasPrecioFija
		// 
		this.btnEscalasPrecioFija.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnEscalasPrecioFija.FlatAppearance.BorderSize = 0;
		this.btnEscalasPrecioFija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnEscalasPrecioFija.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEscalasPrecioFija.Image = global::Versatil.Properties.Resources.escalaspreciofija50;
		this.btnEscalasPrecioFija.Location = new System.Drawing.Point(149, 109);
		this.btnEscalasPrecioFija.Name = "btnEscalasPrecioFija";
		this.btnEscalasPrecioFija.Size = new System.Drawing.Size(140, 100);
		this.btnEscalasPrecioFija.TabIndex = 208;
		this.btnEscalasPrecioFija.Text = "ESCALAS DE PRECIO FIJAS";
		this.btnEscalasPrecioFija.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnEscalasPrecioFija.UseVisualStyleBackColor = true;
		this.btnEscalasPrecioFija.Click += new System.EventHandler(this.btnEscalasPrecioFija_Click);
		// 
		// btnEscalasDescuento
		// 
		this.btnEscalasDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnEscalasDescuento.FlatAppearance.BorderSize = 0;
		this.btnEscalasDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnEscalasDescuento.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEscalasDescuento.Image = global::Versatil.Properties.Resources.escalasdescuento50;
		this.btnEscalasDescuento.Location = new System.Drawing.Point(295, 109);
		this.btnEscalasDescuento.Name = "btnEscalasDescuento";
		this.btnEscalasDescuento.Size = new System.Drawing.Size(140, 100);
		this.btnEscalasDescuento.TabIndex = 207;
		this.btnEscalasDescuento.Text = "ESCALAS DE DESCUENTO";
		this.btnEscalasDescuento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnEscalasDescuento.UseVisualStyleBackColor = true;
		this.btnEscalasDescuento.Click += new System.EventHandler(this.btnEscalasDescuento_Click);
		// 
		// btnEscalasDescuentoFija
		// 
		this.btnEscalasDescuentoFija.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnEscalasDescuentoFija.FlatAppearance.BorderSize = 0;
		this.btnEscalasDescuentoFija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnEscalasDescuentoFija.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEscalasDescuentoFija.Image = global::Versatil.Properties.Resources.escalasdescuentofija50;
		this.btnEscalasDescuentoFija.Location = new System.Drawing.Point(441, 109);
		this.btnEscalasDescuentoFija.Name = "btnEscalasDescuentoFija";
		this.btnEscalasDescuentoFija.Size = new System.Drawing.Size(140, 100);
		this.btnEscalasDescuentoFija.TabIndex = 216;
		this.btnEscalasDescuentoFija.Text = "ESCALAS DE DESCUENTO FIJAS";
		this.btnEscalasDescuentoFija.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnEscalasDescuentoFija.UseVisualStyleBackColor = true;
		this.btnEscalasDescuentoFija.Click += new System.EventHandler(this.btnEscalasDescuentoFija_Click);
		// 
		// btnCotizaciones
		// 
		this.btnCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCotizaciones.FlatAppearance.BorderSize = 0;
		this.btnCotizaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCotizaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCotizaciones.Image = global::Versatil.Properties.Resources.cotizaciones50;
		this.btnCotizaciones.Location = new System.Drawing.Point(587, 109);
		this.btnCotizaciones.Name = "btnCotizaciones";
		this.btnCotizaciones.Size = new System.Drawing.Size(140, 100);
		this.btnCotizaciones.TabIndex = 203;
		this.btnCotizaciones.Text = "COTIZACIONES";
		this.btnCotizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCotizaciones.UseVisualStyleBackColor = true;
		this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
		// 
		// btnPreCotizaciones
		// 
		this.btnPreCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPreCotizaciones.FlatAppearance.BorderSize = 0;
		this.btnPreCotizaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPreCotizaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPreCotizaciones.Image = global::Versatil.Properties.Resources.cotizarpre50;
		this.btnPreCotizaciones.Location = new System.Drawing.Point(3, 215);
		this.btnPreCotizaciones.Name = "btnPreCotizaciones";
		this.btnPreCotizaciones.Size = new System.Drawing.Size(140, 100);
		this.btnPreCotizaciones.TabIndex = 209;
		this.btnPreCotizaciones.Text = "PRE COTIZACIONES";
		this.btnPreCotizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPreCotizaciones.UseVisualStyleBackColor = true;
		this.btnPreCotizaciones.Visible = false;
		this.btnPreCotizaciones.Click += new System.EventHandler(this.btnPreCotizaciones_Click);
		// 
		// btnRecibosCreditoPendiente
		// 
		this.btnRecibosCreditoPendiente.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRecibosCreditoPendiente.FlatAppearance.BorderSize = 0;
		this.btnRecibosCreditoPendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRecibosCreditoPendiente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRecibosCreditoPendiente.Image = global::Versatil.Properties.Resources.creditoscp50;
		this.btnRecibosCreditoPendiente.Location = new System.Drawing.Point(149, 215);
		this.btnRecibosCreditoPendiente.Name = "btnRecibosCreditoPendiente";
		this.btnRecibosCreditoPendiente.Size = new System.Drawing.Size(140, 100);
		this.btnRecibosCreditoPendiente.TabIndex = 215;
		this.btnRecibosCreditoPendiente.Text = "CREDITOS PENDIENTES";
		this.btnRecibosCreditoPendiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnRecibosCreditoPendiente.UseVisualStyleBackColor = true;
		this.btnRecibosCreditoPendiente.Click += new System.EventHandler(this.btnRecibosCreditoPendiente_Click);
		// 
		// btnGarantias
		// 
		this.btnGarantias.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGarantias.FlatAppearance.BorderSize = 0;
		this.btnGarantias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnGarantias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGarantias.Image = global::Versatil.Properties.Resources.garantias50;
		this.btnGarantias.Location = new System.Drawing.Point(295, 215);
		this.btnGarantias.Name = "btnGarantias";
		this.btnGarantias.Size = new System.Drawing.Size(140, 100);
		this.btnGarantias.TabIndex = 204;
		this.btnGarantias.Text = "GARANTIAS";
		this.btnGarantias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnGarantias.UseVisualStyleBackColor = true;
		this.btnGarantias.Click += new System.EventHandler(this.btnGarantias_Click);
		// 
		// btnRutasDeEntrega
		// 
		this.btnRutasDeEntrega.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRutasDeEntrega.FlatAppearance.BorderSize = 0;
		this.btnRutasDeEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRutasDeEntrega.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRutasDeEntrega.Image = global::Versatil.Properties.Resources.rutasentrega50;
		this.btnRutasDeEntrega.Location = new System.Drawing.Point(441, 215);
		this.btnRutasDeEntrega.Name = "btnRutasDeEntrega";
		this.btnRutasDeEntrega.Size = new System.Drawing.Size(140, 100);
		this.btnRutasDeEntrega.TabIndex = 212;
		this.btnRutasDeEntrega.Text = "RUTAS DE ENTREGA";
		this.btnRutasDeEntrega.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnRutasDeEntrega.UseVisualStyleBackColor = true;
		this.btnRutasDeEntrega.Click += new System.EventHandler(this.btnRutasDeEntrega_Click);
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
		// btnAperturasCajon
		// 
		this.btnAperturasCajon.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.btnAperturasCajon.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAperturasCajon.FlatAppearance.BorderSize = 0;
		this.btnAperturasCajon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnAperturasCajon.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAperturasCajon.Image = global::Versatil.Properties.Resources.abrirgaveta50;
		this.btnAperturasCajon.Location = new System.Drawing.Point(587, 215);
		this.btnAperturasCajon.Name = "btnAperturasCajon";
		this.btnAperturasCajon.Size = new System.Drawing.Size(130, 100);
		this.btnAperturasCajon.TabIndex = 220;
		this.btnAperturasCajon.Text = "APERTURAS DE CAJON";
		this.btnAperturasCajon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnAperturasCajon.UseVisualStyleBackColor = true;
		this.btnAperturasCajon.Click += new System.EventHandler(this.btnAperturasCajon_Click);
		// 
		// frmMenuVventas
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
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMenuVventas";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "PUNTO DE VENTA";
		this.Shown += new System.EventHandler(this.frmMenuVventas_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVventas_KeyDown);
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
	private System.Windows.Forms.Button btnCortesDeCaja;
	private System.Windows.Forms.Button btnRecibos;
	private System.Windows.Forms.Button btnEscalasPrecio;
	private System.Windows.Forms.Button btnEscalasPrecioFija;
	private System.Windows.Forms.Button btnEscalasDescuento;
	private System.Windows.Forms.Button btnCotizaciones;
	private System.Windows.Forms.Button btnGarantias;
	private System.Windows.Forms.Button btnPreCotizaciones;
	private System.Windows.Forms.Button btnRutasDeEntrega;
	private System.Windows.Forms.Button btnRecibosCreditoPendiente;
	private System.Windows.Forms.Button btnEscalasDescuentoFija;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
	private System.Windows.Forms.Button btnRecibosCancelados;
	private System.Windows.Forms.Button btnDevolucionDeArticulos;
	private System.Windows.Forms.Button btnRecibosPendientes;
	private System.Windows.Forms.Button btnAperturasCajon;
}
