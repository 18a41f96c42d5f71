namespace Versatil
{
    partial class frmMenuDiversosPV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuDiversosPV));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAperturaDeCaja = new System.Windows.Forms.Button();
            this.btnAbrirGaveta = new System.Windows.Forms.Button();
            this.btnRecibos = new System.Windows.Forms.Button();
            this.btnRecibosCancelados = new System.Windows.Forms.Button();
            this.btnCreditos = new System.Windows.Forms.Button();
            this.btnRecibosCreditoPendiente = new System.Windows.Forms.Button();
            this.btnApartados = new System.Windows.Forms.Button();
            this.btnADomicilio = new System.Windows.Forms.Button();
            this.btnVendedor = new System.Windows.Forms.Button();
            this.btnVendorReset = new System.Windows.Forms.Button();
            this.btnCotizar = new System.Windows.Forms.Button();
            this.btnCotizaciones = new System.Windows.Forms.Button();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.btnAjustarInventario = new System.Windows.Forms.Button();
            this.btnInventarios = new System.Windows.Forms.Button();
            this.btnPedidosCtes = new System.Windows.Forms.Button();
            this.btnPedidosCtesBasico = new System.Windows.Forms.Button();
            this.btnEnvases = new System.Windows.Forms.Button();
            this.btnReporteEnvases = new System.Windows.Forms.Button();
            this.btnEscalasDePrecio = new System.Windows.Forms.Button();
            this.btnClienteDireccion = new System.Windows.Forms.Button();
            this.btnRetiros = new System.Windows.Forms.Button();
            this.btnMatrices = new System.Windows.Forms.Button();
            this.btnVeterinaria = new System.Windows.Forms.Button();
            this.btnFarmaciaServicio = new System.Windows.Forms.Button();
            this.btnVentaInfoExtra = new System.Windows.Forms.Button();
            this.btnAjusteRapido = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.btnAperturaDeCaja);
            this.flowLayoutPanel1.Controls.Add(this.btnAbrirGaveta);
            this.flowLayoutPanel1.Controls.Add(this.btnRecibos);
            this.flowLayoutPanel1.Controls.Add(this.btnRecibosCancelados);
            this.flowLayoutPanel1.Controls.Add(this.btnCreditos);
            this.flowLayoutPanel1.Controls.Add(this.btnRecibosCreditoPendiente);
            this.flowLayoutPanel1.Controls.Add(this.btnApartados);
            this.flowLayoutPanel1.Controls.Add(this.btnADomicilio);
            this.flowLayoutPanel1.Controls.Add(this.btnVendedor);
            this.flowLayoutPanel1.Controls.Add(this.btnVendorReset);
            this.flowLayoutPanel1.Controls.Add(this.btnCotizar);
            this.flowLayoutPanel1.Controls.Add(this.btnCotizaciones);
            this.flowLayoutPanel1.Controls.Add(this.btnProveedores);
            this.flowLayoutPanel1.Controls.Add(this.btnAjustarInventario);
            this.flowLayoutPanel1.Controls.Add(this.btnInventarios);
            this.flowLayoutPanel1.Controls.Add(this.btnPedidosCtes);
            this.flowLayoutPanel1.Controls.Add(this.btnPedidosCtesBasico);
            this.flowLayoutPanel1.Controls.Add(this.btnEnvases);
            this.flowLayoutPanel1.Controls.Add(this.btnReporteEnvases);
            this.flowLayoutPanel1.Controls.Add(this.btnEscalasDePrecio);
            this.flowLayoutPanel1.Controls.Add(this.btnClienteDireccion);
            this.flowLayoutPanel1.Controls.Add(this.btnRetiros);
            this.flowLayoutPanel1.Controls.Add(this.btnMatrices);
            this.flowLayoutPanel1.Controls.Add(this.btnVeterinaria);
            this.flowLayoutPanel1.Controls.Add(this.btnFarmaciaServicio);
            this.flowLayoutPanel1.Controls.Add(this.btnVentaInfoExtra);
            this.flowLayoutPanel1.Controls.Add(this.btnAjusteRapido);
            this.flowLayoutPanel1.Controls.Add(this.btnFacturas);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 79);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(976, 459);
            this.flowLayoutPanel1.TabIndex = 127;
            // 
            // btnAperturaDeCaja
            // 
            this.btnAperturaDeCaja.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAperturaDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAperturaDeCaja.FlatAppearance.BorderSize = 0;
            this.btnAperturaDeCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAperturaDeCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAperturaDeCaja.Image = global::Versatil.Properties.Resources.cobrar50;
            this.btnAperturaDeCaja.Location = new System.Drawing.Point(3, 3);
            this.btnAperturaDeCaja.Name = "btnAperturaDeCaja";
            this.btnAperturaDeCaja.Size = new System.Drawing.Size(130, 100);
            this.btnAperturaDeCaja.TabIndex = 19;
            this.btnAperturaDeCaja.Text = "APERTURA DE CAJA";
            this.btnAperturaDeCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAperturaDeCaja.UseVisualStyleBackColor = true;
            this.btnAperturaDeCaja.Click += new System.EventHandler(this.BtnAperturaDeCaja_Click);
            // 
            // btnAbrirGaveta
            // 
            this.btnAbrirGaveta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAbrirGaveta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbrirGaveta.FlatAppearance.BorderSize = 0;
            this.btnAbrirGaveta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirGaveta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirGaveta.Image = global::Versatil.Properties.Resources.abrirgaveta50;
            this.btnAbrirGaveta.Location = new System.Drawing.Point(139, 3);
            this.btnAbrirGaveta.Name = "btnAbrirGaveta";
            this.btnAbrirGaveta.Size = new System.Drawing.Size(130, 100);
            this.btnAbrirGaveta.TabIndex = 10;
            this.btnAbrirGaveta.Text = "ABRIR GAVETA";
            this.btnAbrirGaveta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAbrirGaveta.UseVisualStyleBackColor = true;
            this.btnAbrirGaveta.Click += new System.EventHandler(this.btnAbrirGaveta_Click);
            // 
            // btnRecibos
            // 
            this.btnRecibos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibos.Image = global::Versatil.Properties.Resources.tickets50;
            this.btnRecibos.Location = new System.Drawing.Point(275, 3);
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Size = new System.Drawing.Size(130, 100);
            this.btnRecibos.TabIndex = 218;
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Click += new System.EventHandler(this.btnRecibos_Click);
            // 
            // btnRecibosCancelados
            // 
            this.btnRecibosCancelados.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRecibosCancelados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibosCancelados.FlatAppearance.BorderSize = 0;
            this.btnRecibosCancelados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibosCancelados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibosCancelados.Image = global::Versatil.Properties.Resources.ticketscancel50;
            this.btnRecibosCancelados.Location = new System.Drawing.Point(411, 3);
            this.btnRecibosCancelados.Name = "btnRecibosCancelados";
            this.btnRecibosCancelados.Size = new System.Drawing.Size(130, 100);
            this.btnRecibosCancelados.TabIndex = 1;
            this.btnRecibosCancelados.Text = "RECIBOS CANCELADOS";
            this.btnRecibosCancelados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecibosCancelados.UseVisualStyleBackColor = true;
            this.btnRecibosCancelados.Click += new System.EventHandler(this.btnRecibosCancelados_Click);
            // 
            // btnCreditos
            // 
            this.btnCreditos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCreditos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreditos.FlatAppearance.BorderSize = 0;
            this.btnCreditos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreditos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreditos.Image = global::Versatil.Properties.Resources.creditos50;
            this.btnCreditos.Location = new System.Drawing.Point(547, 3);
            this.btnCreditos.Name = "btnCreditos";
            this.btnCreditos.Size = new System.Drawing.Size(130, 100);
            this.btnCreditos.TabIndex = 15;
            this.btnCreditos.Text = "CREDITOS";
            this.btnCreditos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreditos.UseVisualStyleBackColor = true;
            this.btnCreditos.Click += new System.EventHandler(this.BtnCreditos_Click);
            // 
            // btnRecibosCreditoPendiente
            // 
            this.btnRecibosCreditoPendiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecibosCreditoPendiente.FlatAppearance.BorderSize = 0;
            this.btnRecibosCreditoPendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecibosCreditoPendiente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibosCreditoPendiente.Image = global::Versatil.Properties.Resources.creditoscp50;
            this.btnRecibosCreditoPendiente.Location = new System.Drawing.Point(683, 3);
            this.btnRecibosCreditoPendiente.Name = "btnRecibosCreditoPendiente";
            this.btnRecibosCreditoPendiente.Size = new System.Drawing.Size(130, 100);
            this.btnRecibosCreditoPendiente.TabIndex = 216;
            this.btnRecibosCreditoPendiente.Text = "CREDITOS PENDIENTES";
            this.btnRecibosCreditoPendiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecibosCreditoPendiente.UseVisualStyleBackColor = true;
            this.btnRecibosCreditoPendiente.Click += new System.EventHandler(this.btnRecibosCreditoPendiente_Click);
            // 
            // btnApartados
            // 
            this.btnApartados.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnApartados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApartados.FlatAppearance.BorderSize = 0;
            this.btnApartados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApartados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApartados.Image = global::Versatil.Properties.Resources.apartados50;
            this.btnApartados.Location = new System.Drawing.Point(819, 3);
            this.btnApartados.Name = "btnApartados";
            this.btnApartados.Size = new System.Drawing.Size(130, 100);
            this.btnApartados.TabIndex = 16;
            this.btnApartados.Text = "APARTADOS";
            this.btnApartados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnApartados.UseVisualStyleBackColor = true;
            this.btnApartados.Click += new System.EventHandler(this.BtnApartados_Click);
            // 
            // btnADomicilio
            // 
            this.btnADomicilio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnADomicilio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADomicilio.FlatAppearance.BorderSize = 0;
            this.btnADomicilio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnADomicilio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADomicilio.Image = global::Versatil.Properties.Resources.entregadomicilio50;
            this.btnADomicilio.Location = new System.Drawing.Point(3, 109);
            this.btnADomicilio.Name = "btnADomicilio";
            this.btnADomicilio.Size = new System.Drawing.Size(130, 100);
            this.btnADomicilio.TabIndex = 17;
            this.btnADomicilio.Text = "A DOMICILIOS";
            this.btnADomicilio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnADomicilio.UseVisualStyleBackColor = true;
            this.btnADomicilio.Click += new System.EventHandler(this.BtnADomicilio_Click);
            // 
            // btnVendedor
            // 
            this.btnVendedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVendedor.FlatAppearance.BorderSize = 0;
            this.btnVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVendedor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendedor.Image = global::Versatil.Properties.Resources.usuarios50;
            this.btnVendedor.Location = new System.Drawing.Point(139, 109);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.Size = new System.Drawing.Size(130, 100);
            this.btnVendedor.TabIndex = 7;
            this.btnVendedor.Text = "VENDEDORES";
            this.btnVendedor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVendedor.UseVisualStyleBackColor = true;
            this.btnVendedor.Click += new System.EventHandler(this.btnVendedor_Click);
            // 
            // btnVendorReset
            // 
            this.btnVendorReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVendorReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVendorReset.FlatAppearance.BorderSize = 0;
            this.btnVendorReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVendorReset.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendorReset.Image = global::Versatil.Properties.Resources.usuarios50;
            this.btnVendorReset.Location = new System.Drawing.Point(275, 109);
            this.btnVendorReset.Name = "btnVendorReset";
            this.btnVendorReset.Size = new System.Drawing.Size(130, 100);
            this.btnVendorReset.TabIndex = 45;
            this.btnVendorReset.Text = "SIN VENDEDOR";
            this.btnVendorReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVendorReset.UseVisualStyleBackColor = true;
            this.btnVendorReset.Click += new System.EventHandler(this.btnVendorReset_Click);
            // 
            // btnCotizar
            // 
            this.btnCotizar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCotizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCotizar.FlatAppearance.BorderSize = 0;
            this.btnCotizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCotizar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCotizar.Image = global::Versatil.Properties.Resources.cotizar50;
            this.btnCotizar.Location = new System.Drawing.Point(411, 109);
            this.btnCotizar.Name = "btnCotizar";
            this.btnCotizar.Size = new System.Drawing.Size(130, 100);
            this.btnCotizar.TabIndex = 44;
            this.btnCotizar.Text = "COTIZAR";
            this.btnCotizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCotizar.UseVisualStyleBackColor = true;
            this.btnCotizar.Click += new System.EventHandler(this.btnCotizar_Click);
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCotizaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCotizaciones.FlatAppearance.BorderSize = 0;
            this.btnCotizaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCotizaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCotizaciones.Image = global::Versatil.Properties.Resources.cotizaciones50;
            this.btnCotizaciones.Location = new System.Drawing.Point(547, 109);
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Size = new System.Drawing.Size(130, 100);
            this.btnCotizaciones.TabIndex = 9;
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCotizaciones.UseVisualStyleBackColor = true;
            this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
            // 
            // btnProveedores
            // 
            this.btnProveedores.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.FlatAppearance.BorderSize = 0;
            this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProveedores.Image = global::Versatil.Properties.Resources.proveedor50;
            this.btnProveedores.Location = new System.Drawing.Point(683, 109);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(130, 100);
            this.btnProveedores.TabIndex = 21;
            this.btnProveedores.Text = "PROVEEDORES";
            this.btnProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // btnAjustarInventario
            // 
            this.btnAjustarInventario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAjustarInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjustarInventario.FlatAppearance.BorderSize = 0;
            this.btnAjustarInventario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAjustarInventario.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAjustarInventario.Image = global::Versatil.Properties.Resources.compraspre50;
            this.btnAjustarInventario.Location = new System.Drawing.Point(819, 109);
            this.btnAjustarInventario.Name = "btnAjustarInventario";
            this.btnAjustarInventario.Size = new System.Drawing.Size(130, 100);
            this.btnAjustarInventario.TabIndex = 22;
            this.btnAjustarInventario.Text = "PRE-COMPRA";
            this.btnAjustarInventario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAjustarInventario.UseVisualStyleBackColor = true;
            this.btnAjustarInventario.Click += new System.EventHandler(this.btnAjustarInventario_Click);
            // 
            // btnInventarios
            // 
            this.btnInventarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInventarios.FlatAppearance.BorderSize = 0;
            this.btnInventarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInventarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInventarios.Image = global::Versatil.Properties.Resources.inventarios50;
            this.btnInventarios.Location = new System.Drawing.Point(3, 215);
            this.btnInventarios.Name = "btnInventarios";
            this.btnInventarios.Size = new System.Drawing.Size(130, 100);
            this.btnInventarios.TabIndex = 23;
            this.btnInventarios.Text = "INVENTARIOS";
            this.btnInventarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnInventarios.UseVisualStyleBackColor = true;
            this.btnInventarios.Click += new System.EventHandler(this.btnInventarios_Click);
            // 
            // btnPedidosCtes
            // 
            this.btnPedidosCtes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidosCtes.FlatAppearance.BorderSize = 0;
            this.btnPedidosCtes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidosCtes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidosCtes.Image = global::Versatil.Properties.Resources.pedidoscte50;
            this.btnPedidosCtes.Location = new System.Drawing.Point(139, 215);
            this.btnPedidosCtes.Name = "btnPedidosCtes";
            this.btnPedidosCtes.Size = new System.Drawing.Size(130, 100);
            this.btnPedidosCtes.TabIndex = 41;
            this.btnPedidosCtes.Text = "PEDIDOS DE CLIENTES";
            this.btnPedidosCtes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedidosCtes.UseVisualStyleBackColor = true;
            this.btnPedidosCtes.Click += new System.EventHandler(this.btnPedidosCtes_Click);
            // 
            // btnPedidosCtesBasico
            // 
            this.btnPedidosCtesBasico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidosCtesBasico.FlatAppearance.BorderSize = 0;
            this.btnPedidosCtesBasico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidosCtesBasico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidosCtesBasico.Image = global::Versatil.Properties.Resources.pedidosctebasico50;
            this.btnPedidosCtesBasico.Location = new System.Drawing.Point(275, 215);
            this.btnPedidosCtesBasico.Name = "btnPedidosCtesBasico";
            this.btnPedidosCtesBasico.Size = new System.Drawing.Size(130, 100);
            this.btnPedidosCtesBasico.TabIndex = 42;
            this.btnPedidosCtesBasico.Text = "PEDIDOS DE CLIENTES BASICO";
            this.btnPedidosCtesBasico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedidosCtesBasico.UseVisualStyleBackColor = true;
            this.btnPedidosCtesBasico.Click += new System.EventHandler(this.btnPedidosCtesBasico_Click);
            // 
            // btnEnvases
            // 
            this.btnEnvases.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEnvases.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnvases.FlatAppearance.BorderSize = 0;
            this.btnEnvases.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnvases.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnvases.Image = global::Versatil.Properties.Resources.envase50;
            this.btnEnvases.Location = new System.Drawing.Point(411, 215);
            this.btnEnvases.Name = "btnEnvases";
            this.btnEnvases.Size = new System.Drawing.Size(130, 100);
            this.btnEnvases.TabIndex = 18;
            this.btnEnvases.Text = "ENVASES";
            this.btnEnvases.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEnvases.UseVisualStyleBackColor = true;
            this.btnEnvases.Click += new System.EventHandler(this.btnEnvases_Click);
            // 
            // btnReporteEnvases
            // 
            this.btnReporteEnvases.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReporteEnvases.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReporteEnvases.FlatAppearance.BorderSize = 0;
            this.btnReporteEnvases.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReporteEnvases.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReporteEnvases.Image = global::Versatil.Properties.Resources.envasereporte50;
            this.btnReporteEnvases.Location = new System.Drawing.Point(547, 215);
            this.btnReporteEnvases.Name = "btnReporteEnvases";
            this.btnReporteEnvases.Size = new System.Drawing.Size(130, 100);
            this.btnReporteEnvases.TabIndex = 14;
            this.btnReporteEnvases.Text = "REPORTE DE ENVASES";
            this.btnReporteEnvases.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReporteEnvases.UseVisualStyleBackColor = true;
            this.btnReporteEnvases.Click += new System.EventHandler(this.btnReporteEnvases_Click);
            // 
            // btnEscalasDePrecio
            // 
            this.btnEscalasDePrecio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEscalasDePrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEscalasDePrecio.FlatAppearance.BorderSize = 0;
            this.btnEscalasDePrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEscalasDePrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEscalasDePrecio.Image = global::Versatil.Properties.Resources.escalasdeprecio50;
            this.btnEscalasDePrecio.Location = new System.Drawing.Point(683, 215);
            this.btnEscalasDePrecio.Name = "btnEscalasDePrecio";
            this.btnEscalasDePrecio.Size = new System.Drawing.Size(130, 100);
            this.btnEscalasDePrecio.TabIndex = 46;
            this.btnEscalasDePrecio.Text = "ESCALAS DE PRECIO";
            this.btnEscalasDePrecio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEscalasDePrecio.UseVisualStyleBackColor = true;
            this.btnEscalasDePrecio.Click += new System.EventHandler(this.btnEscalasDePrecio_Click);
            // 
            // btnClienteDireccion
            // 
            this.btnClienteDireccion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClienteDireccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClienteDireccion.FlatAppearance.BorderSize = 0;
            this.btnClienteDireccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClienteDireccion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClienteDireccion.Image = global::Versatil.Properties.Resources.direccion50;
            this.btnClienteDireccion.Location = new System.Drawing.Point(819, 215);
            this.btnClienteDireccion.Name = "btnClienteDireccion";
            this.btnClienteDireccion.Size = new System.Drawing.Size(130, 100);
            this.btnClienteDireccion.TabIndex = 47;
            this.btnClienteDireccion.Text = "DIRECCION DE CLIENTE";
            this.btnClienteDireccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClienteDireccion.UseVisualStyleBackColor = true;
            this.btnClienteDireccion.Click += new System.EventHandler(this.btnClienteDireccion_Click);
            // 
            // btnRetiros
            // 
            this.btnRetiros.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetiros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetiros.FlatAppearance.BorderSize = 0;
            this.btnRetiros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetiros.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetiros.Image = global::Versatil.Properties.Resources.retiros50;
            this.btnRetiros.Location = new System.Drawing.Point(3, 321);
            this.btnRetiros.Name = "btnRetiros";
            this.btnRetiros.Size = new System.Drawing.Size(130, 100);
            this.btnRetiros.TabIndex = 49;
            this.btnRetiros.Text = "RETIROS";
            this.btnRetiros.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRetiros.UseVisualStyleBackColor = true;
            this.btnRetiros.Click += new System.EventHandler(this.btnRetiros_Click);
            // 
            // btnMatrices
            // 
            this.btnMatrices.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMatrices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMatrices.FlatAppearance.BorderSize = 0;
            this.btnMatrices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatrices.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMatrices.Image = global::Versatil.Properties.Resources.articulosfiltroespecial50;
            this.btnMatrices.Location = new System.Drawing.Point(139, 321);
            this.btnMatrices.Name = "btnMatrices";
            this.btnMatrices.Size = new System.Drawing.Size(130, 100);
            this.btnMatrices.TabIndex = 50;
            this.btnMatrices.Text = "MATRICES";
            this.btnMatrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMatrices.UseVisualStyleBackColor = true;
            this.btnMatrices.Click += new System.EventHandler(this.btnMatrices_Click);
            // 
            // btnVeterinaria
            // 
            this.btnVeterinaria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVeterinaria.FlatAppearance.BorderSize = 0;
            this.btnVeterinaria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVeterinaria.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVeterinaria.Image = global::Versatil.Properties.Resources.mascotas50;
            this.btnVeterinaria.Location = new System.Drawing.Point(275, 321);
            this.btnVeterinaria.Name = "btnVeterinaria";
            this.btnVeterinaria.Size = new System.Drawing.Size(130, 100);
            this.btnVeterinaria.TabIndex = 206;
            this.btnVeterinaria.Text = "VETERINARIA";
            this.btnVeterinaria.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVeterinaria.UseVisualStyleBackColor = true;
            this.btnVeterinaria.Click += new System.EventHandler(this.btnVeterinaria_Click);
            // 
            // btnFarmaciaServicio
            // 
            this.btnFarmaciaServicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFarmaciaServicio.FlatAppearance.BorderSize = 0;
            this.btnFarmaciaServicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFarmaciaServicio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFarmaciaServicio.Image = global::Versatil.Properties.Resources.farmaciaservicio50;
            this.btnFarmaciaServicio.Location = new System.Drawing.Point(411, 321);
            this.btnFarmaciaServicio.Name = "btnFarmaciaServicio";
            this.btnFarmaciaServicio.Size = new System.Drawing.Size(130, 100);
            this.btnFarmaciaServicio.TabIndex = 217;
            this.btnFarmaciaServicio.Text = "FARMACIA SERVICIO";
            this.btnFarmaciaServicio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFarmaciaServicio.UseVisualStyleBackColor = true;
            this.btnFarmaciaServicio.Click += new System.EventHandler(this.btnFarmaciaServicio_Click);
            // 
            // btnVentaInfoExtra
            // 
            this.btnVentaInfoExtra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentaInfoExtra.FlatAppearance.BorderSize = 0;
            this.btnVentaInfoExtra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentaInfoExtra.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentaInfoExtra.Image = global::Versatil.Properties.Resources.configuracion50;
            this.btnVentaInfoExtra.Location = new System.Drawing.Point(547, 321);
            this.btnVentaInfoExtra.Name = "btnVentaInfoExtra";
            this.btnVentaInfoExtra.Size = new System.Drawing.Size(130, 100);
            this.btnVentaInfoExtra.TabIndex = 43;
            this.btnVentaInfoExtra.Text = "INFO EXTRA";
            this.btnVentaInfoExtra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentaInfoExtra.UseVisualStyleBackColor = true;
            this.btnVentaInfoExtra.Click += new System.EventHandler(this.btnVentaInfoExtra_Click);
            // 
            // btnAjusteRapido
            // 
            this.btnAjusteRapido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjusteRapido.FlatAppearance.BorderSize = 0;
            this.btnAjusteRapido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAjusteRapido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAjusteRapido.Image = global::Versatil.Properties.Resources.ajustarexistencias50;
            this.btnAjusteRapido.Location = new System.Drawing.Point(683, 321);
            this.btnAjusteRapido.Name = "btnAjusteRapido";
            this.btnAjusteRapido.Size = new System.Drawing.Size(130, 100);
            this.btnAjusteRapido.TabIndex = 219;
            this.btnAjusteRapido.Text = "AJUSTE RAPIDO";
            this.btnAjusteRapido.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAjusteRapido.UseVisualStyleBackColor = true;
            this.btnAjusteRapido.Click += new System.EventHandler(this.btnAjusteRapido_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 18;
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
            this.label1.Text = "DIVERSOS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 544);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(988, 6);
            this.panC.TabIndex = 130;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(994, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 510);
            this.panB.TabIndex = 129;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 510);
            this.panA.TabIndex = 128;
            // 
            // btnFacturas
            // 
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.Image = global::Versatil.Properties.Resources.qrf50;
            this.btnFacturas.Location = new System.Drawing.Point(819, 321);
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Size = new System.Drawing.Size(140, 100);
            this.btnFacturas.TabIndex = 220;
            this.btnFacturas.Text = "FACTURAS";
            this.btnFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // frmMenuDiversosPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 550);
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
            this.Name = "frmMenuDiversosPV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENU DIVERSOS ";
            this.Shown += new System.EventHandler(this.FrmMenuDiversosPV_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMenuDiversosPV_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCotizaciones;
        private System.Windows.Forms.Button btnAbrirGaveta;
        private System.Windows.Forms.Button btnCreditos;
        private System.Windows.Forms.Button btnVendedor;
        private System.Windows.Forms.Button btnReporteEnvases;
        private System.Windows.Forms.Button btnRecibosCancelados;
        private System.Windows.Forms.Button btnADomicilio;
        private System.Windows.Forms.Button btnApartados;
        private System.Windows.Forms.Button btnEnvases;
        private System.Windows.Forms.Button btnAperturaDeCaja;
        private System.Windows.Forms.Button btnProveedores;
        private System.Windows.Forms.Button btnAjustarInventario;
        private System.Windows.Forms.Button btnInventarios;
        private System.Windows.Forms.Button btnPedidosCtes;
        private System.Windows.Forms.Button btnPedidosCtesBasico;
        private System.Windows.Forms.Button btnVentaInfoExtra;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCotizar;
        private System.Windows.Forms.Button btnVendorReset;
        private System.Windows.Forms.Button btnEscalasDePrecio;
        private System.Windows.Forms.Button btnClienteDireccion;
        private System.Windows.Forms.Button btnRetiros;
        private System.Windows.Forms.Button btnMatrices;
        private System.Windows.Forms.Button btnVeterinaria;
        private System.Windows.Forms.Button btnRecibosCreditoPendiente;
        private System.Windows.Forms.Button btnFarmaciaServicio;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Button btnRecibos;
        private System.Windows.Forms.Button btnAjusteRapido;
        private System.Windows.Forms.Button btnFacturas;
    }
}
