using System.Windows.Forms;

namespace Versatil
{
    partial class frmMenuAmbiente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuAmbiente));
            this.flowReportes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTerminal = new Button();
            this.btnVentas = new System.Windows.Forms.Button();
            this.btnCortesZ = new System.Windows.Forms.Button();
            this.btnCortesX = new System.Windows.Forms.Button();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.btnPedidosAProveedor = new System.Windows.Forms.Button();
            this.btnAlmacenes = new System.Windows.Forms.Button();
            this.btnCotizaciones = new System.Windows.Forms.Button();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnUsuarios = new System.Windows.Forms.Button();
            this.btnPedimentos = new System.Windows.Forms.Button();
            this.btnFormasPago = new System.Windows.Forms.Button();
            this.btnRestaurant = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPantallaProduccion = new System.Windows.Forms.Button();
            this.btnBotonesTouch = new System.Windows.Forms.Button();
            this.btnCompras = new System.Windows.Forms.Button();
            this.btnEspecial = new System.Windows.Forms.Button();
            this.btnTiempoAire = new System.Windows.Forms.Button();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.flowReportes.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // flowReportes
            // 
            this.flowReportes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowReportes.AutoScroll = true;
            this.flowReportes.Controls.Add(this.btnTerminal);
            this.flowReportes.Controls.Add(this.btnVentas);
            this.flowReportes.Controls.Add(this.btnCortesZ);
            this.flowReportes.Controls.Add(this.btnCortesX);
            this.flowReportes.Controls.Add(this.btnArticulos);
            this.flowReportes.Controls.Add(this.btnPedidosAProveedor);
            this.flowReportes.Controls.Add(this.btnAlmacenes);
            this.flowReportes.Controls.Add(this.btnCotizaciones);
            this.flowReportes.Controls.Add(this.btnFacturas);
            this.flowReportes.Controls.Add(this.btnClientes);
            this.flowReportes.Controls.Add(this.btnUsuarios);
            this.flowReportes.Controls.Add(this.btnPedimentos);
            this.flowReportes.Controls.Add(this.btnFormasPago);
            this.flowReportes.Controls.Add(this.btnRestaurant);
            this.flowReportes.Controls.Add(this.btnPantallaProduccion);
            this.flowReportes.Controls.Add(this.btnBotonesTouch);
            this.flowReportes.Controls.Add(this.btnCompras);
            this.flowReportes.Controls.Add(this.btnEspecial);
            this.flowReportes.Controls.Add(this.btnTiempoAire);
            this.flowReportes.Location = new System.Drawing.Point(12, 80);
            this.flowReportes.Name = "flowReportes";
            this.flowReportes.Size = new System.Drawing.Size(976, 358);
            this.flowReportes.TabIndex = 127;
            // 
            // btnTerminal
            // 
            this.btnTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTerminal.FlatAppearance.BorderSize = 0;
            this.btnTerminal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTerminal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminal.Image = global::Versatil.Properties.Resources.terminallocal50;
            this.btnTerminal.Location = new System.Drawing.Point(3, 3);
            this.btnTerminal.Name = "btnTerminal";
            this.btnTerminal.Size = new System.Drawing.Size(120, 100);
            this.btnTerminal.TabIndex = 175;
            this.btnTerminal.Text = "TERMINAL";
            this.btnTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTerminal.UseVisualStyleBackColor = true;
            this.btnTerminal.Click += new System.EventHandler(this.BtnTerminal_Click);
            // 
            // btnVentas
            // 
            this.btnVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentas.FlatAppearance.BorderSize = 0;
            this.btnVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentas.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnVentas.Location = new System.Drawing.Point(129, 3);
            this.btnVentas.Name = "btnVentas";
            this.btnVentas.Size = new System.Drawing.Size(130, 100);
            this.btnVentas.TabIndex = 162;
            this.btnVentas.Text = "VENTAS";
            this.btnVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentas.UseVisualStyleBackColor = true;
            this.btnVentas.Click += new System.EventHandler(this.btnVentas_Click);
            // 
            // btnCortesZ
            // 
            this.btnCortesZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesZ.FlatAppearance.BorderSize = 0;
            this.btnCortesZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesZ.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesZ.Image = global::Versatil.Properties.Resources.z50;
            this.btnCortesZ.Location = new System.Drawing.Point(265, 3);
            this.btnCortesZ.Name = "btnCortesZ";
            this.btnCortesZ.Size = new System.Drawing.Size(130, 100);
            this.btnCortesZ.TabIndex = 163;
            this.btnCortesZ.Text = "CORTES Z";
            this.btnCortesZ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesZ.UseVisualStyleBackColor = true;
            this.btnCortesZ.Click += new System.EventHandler(this.BtnCortesZ_Click);
            // 
            // btnCortesX
            // 
            this.btnCortesX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesX.FlatAppearance.BorderSize = 0;
            this.btnCortesX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesX.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesX.Image = global::Versatil.Properties.Resources.x50;
            this.btnCortesX.Location = new System.Drawing.Point(401, 3);
            this.btnCortesX.Name = "btnCortesX";
            this.btnCortesX.Size = new System.Drawing.Size(130, 100);
            this.btnCortesX.TabIndex = 171;
            this.btnCortesX.Text = "CORTES X";
            this.btnCortesX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCortesX.UseVisualStyleBackColor = true;
            this.btnCortesX.Click += new System.EventHandler(this.BtnCortesX_Click);
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.Image = global::Versatil.Properties.Resources.productos50;
            this.btnArticulos.Location = new System.Drawing.Point(537, 3);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(130, 100);
            this.btnArticulos.TabIndex = 164;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // btnPedidosAProveedor
            // 
            this.btnPedidosAProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidosAProveedor.FlatAppearance.BorderSize = 0;
            this.btnPedidosAProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidosAProveedor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidosAProveedor.Image = global::Versatil.Properties.Resources.pedidos50;
            this.btnPedidosAProveedor.Location = new System.Drawing.Point(673, 3);
            this.btnPedidosAProveedor.Name = "btnPedidosAProveedor";
            this.btnPedidosAProveedor.Size = new System.Drawing.Size(130, 100);
            this.btnPedidosAProveedor.TabIndex = 173;
            this.btnPedidosAProveedor.Text = "PEDIDOS A PROVEEDORES";
            this.btnPedidosAProveedor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedidosAProveedor.UseVisualStyleBackColor = true;
            this.btnPedidosAProveedor.Visible = false;
            this.btnPedidosAProveedor.Click += new System.EventHandler(this.BtnPedidosAProveedor_Click);
            // 
            // btnAlmacenes
            // 
            this.btnAlmacenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlmacenes.FlatAppearance.BorderSize = 0;
            this.btnAlmacenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlmacenes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlmacenes.Image = global::Versatil.Properties.Resources.almacen50;
            this.btnAlmacenes.Location = new System.Drawing.Point(809, 3);
            this.btnAlmacenes.Name = "btnAlmacenes";
            this.btnAlmacenes.Size = new System.Drawing.Size(140, 100);
            this.btnAlmacenes.TabIndex = 174;
            this.btnAlmacenes.Text = "ALMACENES";
            this.btnAlmacenes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAlmacenes.UseVisualStyleBackColor = true;
            this.btnAlmacenes.Click += new System.EventHandler(this.btnAlmacenes_Click);
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCotizaciones.FlatAppearance.BorderSize = 0;
            this.btnCotizaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCotizaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCotizaciones.Image = global::Versatil.Properties.Resources.cotizaciones50;
            this.btnCotizaciones.Location = new System.Drawing.Point(3, 109);
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Size = new System.Drawing.Size(130, 100);
            this.btnCotizaciones.TabIndex = 165;
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCotizaciones.UseVisualStyleBackColor = true;
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // btnFacturas
            // 
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.Image = global::Versatil.Properties.Resources.qrf50;
            this.btnFacturas.Location = new System.Drawing.Point(139, 109);
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Size = new System.Drawing.Size(130, 100);
            this.btnFacturas.TabIndex = 166;
            this.btnFacturas.Text = "FACTURAS";
            this.btnFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientes.FlatAppearance.BorderSize = 0;
            this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.Image = global::Versatil.Properties.Resources.cliente50;
            this.btnClientes.Location = new System.Drawing.Point(275, 109);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(130, 100);
            this.btnClientes.TabIndex = 167;
            this.btnClientes.Text = "CLIENTES";
            this.btnClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUsuarios.FlatAppearance.BorderSize = 0;
            this.btnUsuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUsuarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuarios.Image = global::Versatil.Properties.Resources.usuarios50;
            this.btnUsuarios.Location = new System.Drawing.Point(411, 109);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(130, 100);
            this.btnUsuarios.TabIndex = 168;
            this.btnUsuarios.Text = "USUARIOS";
            this.btnUsuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsuarios.UseVisualStyleBackColor = true;
            this.btnUsuarios.Click += new System.EventHandler(this.BtnUsuarios_Click);
            // 
            // btnPedimentos
            // 
            this.btnPedimentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedimentos.FlatAppearance.BorderSize = 0;
            this.btnPedimentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedimentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedimentos.Image = global::Versatil.Properties.Resources.pedimentos50;
            this.btnPedimentos.Location = new System.Drawing.Point(547, 109);
            this.btnPedimentos.Name = "btnPedimentos";
            this.btnPedimentos.Size = new System.Drawing.Size(130, 100);
            this.btnPedimentos.TabIndex = 169;
            this.btnPedimentos.Text = "PEDIMENTOS";
            this.btnPedimentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedimentos.UseVisualStyleBackColor = true;
            this.btnPedimentos.Click += new System.EventHandler(this.btnPedimentos_Click);
            // 
            // btnFormasPago
            // 
            this.btnFormasPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormasPago.FlatAppearance.BorderSize = 0;
            this.btnFormasPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormasPago.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormasPago.Image = global::Versatil.Properties.Resources.metodopago50;
            this.btnFormasPago.Location = new System.Drawing.Point(683, 109);
            this.btnFormasPago.Name = "btnFormasPago";
            this.btnFormasPago.Size = new System.Drawing.Size(130, 100);
            this.btnFormasPago.TabIndex = 176;
            this.btnFormasPago.Text = "FORMAS DE PAGO";
            this.btnFormasPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFormasPago.UseVisualStyleBackColor = true;
            this.btnFormasPago.Click += new System.EventHandler(this.BtnFormasPago_Click);
            // 
            // btnRestaurant
            // 
            this.btnRestaurant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestaurant.FlatAppearance.BorderSize = 0;
            this.btnRestaurant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestaurant.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestaurant.Image = global::Versatil.Properties.Resources.restauran50;
            this.btnRestaurant.Location = new System.Drawing.Point(819, 109);
            this.btnRestaurant.Name = "btnRestaurant";
            this.btnRestaurant.Size = new System.Drawing.Size(130, 100);
            this.btnRestaurant.TabIndex = 177;
            this.btnRestaurant.Text = "RESTAURANT";
            this.btnRestaurant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRestaurant.UseVisualStyleBackColor = true;
            this.btnRestaurant.Click += new System.EventHandler(this.BtnRestaurant_Click);
            // 
            // btnPantallaProduccion
            // 
            this.btnPantallaProduccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPantallaProduccion.FlatAppearance.BorderSize = 0;
            this.btnPantallaProduccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPantallaProduccion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPantallaProduccion.Image = global::Versatil.Properties.Resources.monitorproduccion50;
            this.btnPantallaProduccion.Location = new System.Drawing.Point(3, 215);
            this.btnPantallaProduccion.Name = "btnPantallaProduccion";
            this.btnPantallaProduccion.Size = new System.Drawing.Size(130, 100);
            this.btnPantallaProduccion.TabIndex = 181;
            this.btnPantallaProduccion.Text = "PANTALLA DE PRODUCCION";
            this.btnPantallaProduccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPantallaProduccion.UseVisualStyleBackColor = true;
            this.btnPantallaProduccion.Click += new System.EventHandler(this.btnPantallaProduccion_Click);
            // 
            // btnBotonesTouch
            // 
            this.btnBotonesTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBotonesTouch.FlatAppearance.BorderSize = 0;
            this.btnBotonesTouch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBotonesTouch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBotonesTouch.Image = global::Versatil.Properties.Resources.touch50;
            this.btnBotonesTouch.Location = new System.Drawing.Point(139, 215);
            this.btnBotonesTouch.Name = "btnBotonesTouch";
            this.btnBotonesTouch.Size = new System.Drawing.Size(130, 100);
            this.btnBotonesTouch.TabIndex = 182;
            this.btnBotonesTouch.Text = "BOTONES TOUCH";
            this.btnBotonesTouch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBotonesTouch.UseVisualStyleBackColor = true;
            this.btnBotonesTouch.Click += new System.EventHandler(this.btnBotonesTouch_Click);
            // 
            // btnCompras
            // 
            this.btnCompras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCompras.FlatAppearance.BorderSize = 0;
            this.btnCompras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompras.Image = global::Versatil.Properties.Resources.compras50;
            this.btnCompras.Location = new System.Drawing.Point(275, 215);
            this.btnCompras.Name = "btnCompras";
            this.btnCompras.Size = new System.Drawing.Size(130, 100);
            this.btnCompras.TabIndex = 178;
            this.btnCompras.Text = "COMPRAS";
            this.btnCompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCompras.UseVisualStyleBackColor = true;
            this.btnCompras.Click += new System.EventHandler(this.btnCompras_Click);
            // 
            // btnEspecial
            // 
            this.btnEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEspecial.FlatAppearance.BorderSize = 0;
            this.btnEspecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEspecial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEspecial.Image = global::Versatil.Properties.Resources.abc50;
            this.btnEspecial.Location = new System.Drawing.Point(411, 215);
            this.btnEspecial.Name = "btnEspecial";
            this.btnEspecial.Size = new System.Drawing.Size(130, 100);
            this.btnEspecial.TabIndex = 179;
            this.btnEspecial.Text = "AMBIENTE ESPECIAL";
            this.btnEspecial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEspecial.UseVisualStyleBackColor = true;
            this.btnEspecial.Click += new System.EventHandler(this.btnEspecial_Click);
            // 
            // btnTiempoAire
            // 
            this.btnTiempoAire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTiempoAire.FlatAppearance.BorderSize = 0;
            this.btnTiempoAire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiempoAire.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTiempoAire.Image = global::Versatil.Properties.Resources.tiempoaire50;
            this.btnTiempoAire.Location = new System.Drawing.Point(547, 215);
            this.btnTiempoAire.Name = "btnTiempoAire";
            this.btnTiempoAire.Size = new System.Drawing.Size(130, 100);
            this.btnTiempoAire.TabIndex = 180;
            this.btnTiempoAire.Text = "TIEMPO AIRE";
            this.btnTiempoAire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTiempoAire.UseVisualStyleBackColor = true;
            this.btnTiempoAire.Click += new System.EventHandler(this.btnTiempoAire_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 129;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(956, 5);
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
            this.label1.Text = "AMBIENTE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 444);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(988, 6);
            this.panC.TabIndex = 132;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(994, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 410);
            this.panB.TabIndex = 131;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 410);
            this.panA.TabIndex = 130;
            // 
            // frmMenuAmbiente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.ControlBox = false;
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.flowReportes);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuAmbiente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE";
            this.Shown += new System.EventHandler(this.FrmMenuAmbiente_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMenuAmbiente_KeyDown);
            this.flowReportes.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowReportes;
        private System.Windows.Forms.Button btnVentas;
        private System.Windows.Forms.Button btnCortesZ;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Button btnCotizaciones;
        private System.Windows.Forms.Button btnFacturas;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Button btnUsuarios;
        private System.Windows.Forms.Button btnPedimentos;
        private System.Windows.Forms.Button btnCortesX;
        private System.Windows.Forms.Button btnPedidosAProveedor;
        private System.Windows.Forms.Button btnAlmacenes;
        private System.Windows.Forms.Button btnTerminal;
        private System.Windows.Forms.Button btnFormasPago;
        private System.Windows.Forms.Button btnRestaurant;
        private System.Windows.Forms.Button btnCompras;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEspecial;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Button btnTiempoAire;
        private System.Windows.Forms.Button btnPantallaProduccion;
        private System.Windows.Forms.Button btnBotonesTouch;
    }
}
