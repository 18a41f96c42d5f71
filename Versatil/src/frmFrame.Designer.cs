namespace Versatil
{
    partial class frmFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrame));
            this.txtFrase = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPuntoDeVenta = new System.Windows.Forms.Button();
            this.btnPantallaProduccion = new System.Windows.Forms.Button();
            this.btnVentas = new System.Windows.Forms.Button();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnFacturacion = new System.Windows.Forms.Button();
            this.btnReportes = new System.Windows.Forms.Button();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.btnUsuarios = new System.Windows.Forms.Button();
            this.btnNorriDor = new System.Windows.Forms.Button();
            this.btnProteccionDeAutomoviles = new System.Windows.Forms.Button();
            this.btnConfiguracion = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbBloquear = new System.Windows.Forms.PictureBox();
            this.pbNube = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbChecador = new System.Windows.Forms.PictureBox();
            this.pbAyuda = new System.Windows.Forms.PictureBox();
            this.pbAcercaDe = new System.Windows.Forms.PictureBox();
            this.panMaster = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcercaDe)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFrase
            // 
            this.txtFrase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFrase.BackColor = System.Drawing.SystemColors.Control;
            this.txtFrase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFrase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrase.Location = new System.Drawing.Point(16, 634);
            this.txtFrase.Multiline = true;
            this.txtFrase.Name = "txtFrase";
            this.txtFrase.ReadOnly = true;
            this.txtFrase.Size = new System.Drawing.Size(956, 54);
            this.txtFrase.TabIndex = 17;
            this.txtFrase.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnPuntoDeVenta);
            this.flowLayoutPanel1.Controls.Add(this.btnPantallaProduccion);
            this.flowLayoutPanel1.Controls.Add(this.btnVentas);
            this.flowLayoutPanel1.Controls.Add(this.btnArticulos);
            this.flowLayoutPanel1.Controls.Add(this.btnClientes);
            this.flowLayoutPanel1.Controls.Add(this.btnFacturacion);
            this.flowLayoutPanel1.Controls.Add(this.btnReportes);
            this.flowLayoutPanel1.Controls.Add(this.btnProveedores);
            this.flowLayoutPanel1.Controls.Add(this.btnUsuarios);
            this.flowLayoutPanel1.Controls.Add(this.btnNorriDor);
            this.flowLayoutPanel1.Controls.Add(this.btnProteccionDeAutomoviles);
            this.flowLayoutPanel1.Controls.Add(this.btnConfiguracion);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(944, 480);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // btnPuntoDeVenta
            // 
            this.btnPuntoDeVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPuntoDeVenta.FlatAppearance.BorderSize = 0;
            this.btnPuntoDeVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPuntoDeVenta.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPuntoDeVenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPuntoDeVenta.Image = global::Versatil.Properties.Resources.menuvpuntodeventa150;
            this.btnPuntoDeVenta.Location = new System.Drawing.Point(3, 3);
            this.btnPuntoDeVenta.Name = "btnPuntoDeVenta";
            this.btnPuntoDeVenta.Size = new System.Drawing.Size(160, 150);
            this.btnPuntoDeVenta.TabIndex = 0;
            this.btnPuntoDeVenta.Text = "PUNTO DE VENTA";
            this.btnPuntoDeVenta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPuntoDeVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPuntoDeVenta.UseVisualStyleBackColor = true;
            this.btnPuntoDeVenta.Click += new System.EventHandler(this.btnPuntoDeVenta_Click);
            // 
            // btnPantallaProduccion
            // 
            this.btnPantallaProduccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPantallaProduccion.FlatAppearance.BorderSize = 0;
            this.btnPantallaProduccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPantallaProduccion.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPantallaProduccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPantallaProduccion.Image = global::Versatil.Properties.Resources.menuvpantallap150;
            this.btnPantallaProduccion.Location = new System.Drawing.Point(169, 3);
            this.btnPantallaProduccion.Name = "btnPantallaProduccion";
            this.btnPantallaProduccion.Size = new System.Drawing.Size(190, 150);
            this.btnPantallaProduccion.TabIndex = 217;
            this.btnPantallaProduccion.Text = "PANTALLA DE PRODUCCION";
            this.btnPantallaProduccion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPantallaProduccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPantallaProduccion.UseVisualStyleBackColor = true;
            this.btnPantallaProduccion.Click += new System.EventHandler(this.btnPantallaProduccion_Click);
            // 
            // btnVentas
            // 
            this.btnVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentas.FlatAppearance.BorderSize = 0;
            this.btnVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentas.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVentas.Image = global::Versatil.Properties.Resources.cobrar150;
            this.btnVentas.Location = new System.Drawing.Point(365, 3);
            this.btnVentas.Name = "btnVentas";
            this.btnVentas.Size = new System.Drawing.Size(160, 150);
            this.btnVentas.TabIndex = 1;
            this.btnVentas.Text = "VENTAS";
            this.btnVentas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVentas.UseVisualStyleBackColor = true;
            this.btnVentas.Click += new System.EventHandler(this.btnVentas_Click);
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnArticulos.Image = global::Versatil.Properties.Resources.menuvarticulos150;
            this.btnArticulos.Location = new System.Drawing.Point(531, 3);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(160, 150);
            this.btnArticulos.TabIndex = 2;
            this.btnArticulos.Text = "ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientes.FlatAppearance.BorderSize = 0;
            this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClientes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClientes.Image = global::Versatil.Properties.Resources.menuvclientes150;
            this.btnClientes.Location = new System.Drawing.Point(697, 3);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(160, 150);
            this.btnClientes.TabIndex = 3;
            this.btnClientes.Text = "CLIENTES";
            this.btnClientes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnFacturacion
            // 
            this.btnFacturacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturacion.FlatAppearance.BorderSize = 0;
            this.btnFacturacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturacion.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnFacturacion.Image = global::Versatil.Properties.Resources.menuvcfdis150;
            this.btnFacturacion.Location = new System.Drawing.Point(3, 159);
            this.btnFacturacion.Name = "btnFacturacion";
            this.btnFacturacion.Size = new System.Drawing.Size(160, 150);
            this.btnFacturacion.TabIndex = 4;
            this.btnFacturacion.Text = "FACTURACION";
            this.btnFacturacion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFacturacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFacturacion.UseVisualStyleBackColor = true;
            this.btnFacturacion.Click += new System.EventHandler(this.btnFacturacion_Click);
            // 
            // btnReportes
            // 
            this.btnReportes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportes.FlatAppearance.BorderSize = 0;
            this.btnReportes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReportes.Image = global::Versatil.Properties.Resources.menuvreportes150;
            this.btnReportes.Location = new System.Drawing.Point(169, 159);
            this.btnReportes.Name = "btnReportes";
            this.btnReportes.Size = new System.Drawing.Size(160, 150);
            this.btnReportes.TabIndex = 5;
            this.btnReportes.Text = "REPORTES";
            this.btnReportes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReportes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReportes.UseVisualStyleBackColor = true;
            this.btnReportes.Click += new System.EventHandler(this.btnReportes_Click);
            // 
            // btnProveedores
            // 
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.FlatAppearance.BorderSize = 0;
            this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedores.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProveedores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnProveedores.Image = global::Versatil.Properties.Resources.menuvproveedores150;
            this.btnProveedores.Location = new System.Drawing.Point(335, 159);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(160, 150);
            this.btnProveedores.TabIndex = 6;
            this.btnProveedores.Text = "PROVEEDORES";
            this.btnProveedores.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUsuarios.FlatAppearance.BorderSize = 0;
            this.btnUsuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUsuarios.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuarios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUsuarios.Image = global::Versatil.Properties.Resources.menuvusuarios150;
            this.btnUsuarios.Location = new System.Drawing.Point(501, 159);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(160, 150);
            this.btnUsuarios.TabIndex = 8;
            this.btnUsuarios.Text = "USUARIOS";
            this.btnUsuarios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUsuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsuarios.UseVisualStyleBackColor = true;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnNorriDor
            // 
            this.btnNorriDor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNorriDor.FlatAppearance.BorderSize = 0;
            this.btnNorriDor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNorriDor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNorriDor.Image = global::Versatil.Properties.Resources.tallermecanico100;
            this.btnNorriDor.Location = new System.Drawing.Point(667, 159);
            this.btnNorriDor.Name = "btnNorriDor";
            this.btnNorriDor.Size = new System.Drawing.Size(160, 150);
            this.btnNorriDor.TabIndex = 215;
            this.btnNorriDor.Text = "TALLER MECANICO";
            this.btnNorriDor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNorriDor.UseVisualStyleBackColor = true;
            this.btnNorriDor.Visible = false;
            this.btnNorriDor.Click += new System.EventHandler(this.btnNorriDor_Click);
            // 
            // btnProteccionDeAutomoviles
            // 
            this.btnProteccionDeAutomoviles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProteccionDeAutomoviles.FlatAppearance.BorderSize = 0;
            this.btnProteccionDeAutomoviles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProteccionDeAutomoviles.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProteccionDeAutomoviles.Image = global::Versatil.Properties.Resources.proteccionauto100;
            this.btnProteccionDeAutomoviles.Location = new System.Drawing.Point(3, 315);
            this.btnProteccionDeAutomoviles.Name = "btnProteccionDeAutomoviles";
            this.btnProteccionDeAutomoviles.Size = new System.Drawing.Size(160, 150);
            this.btnProteccionDeAutomoviles.TabIndex = 216;
            this.btnProteccionDeAutomoviles.Text = "PROTECCION DE AUTOMOVILES";
            this.btnProteccionDeAutomoviles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProteccionDeAutomoviles.UseVisualStyleBackColor = true;
            this.btnProteccionDeAutomoviles.Visible = false;
            this.btnProteccionDeAutomoviles.Click += new System.EventHandler(this.btnProteccionDeAutomoviles_Click);
            // 
            // btnConfiguracion
            // 
            this.btnConfiguracion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfiguracion.FlatAppearance.BorderSize = 0;
            this.btnConfiguracion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfiguracion.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConfiguracion.Image = global::Versatil.Properties.Resources.menuvconfiguracion150;
            this.btnConfiguracion.Location = new System.Drawing.Point(169, 315);
            this.btnConfiguracion.Name = "btnConfiguracion";
            this.btnConfiguracion.Size = new System.Drawing.Size(160, 150);
            this.btnConfiguracion.TabIndex = 9;
            this.btnConfiguracion.Text = "CONFIGURACION";
            this.btnConfiguracion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConfiguracion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConfiguracion.UseVisualStyleBackColor = true;
            this.btnConfiguracion.Click += new System.EventHandler(this.btnConfiguracion_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(16, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(956, 518);
            this.groupBox1.TabIndex = 407;
            this.groupBox1.TabStop = false;
            // 
            // pbBloquear
            // 
            this.pbBloquear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBloquear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBloquear.ErrorImage = null;
            this.pbBloquear.Image = global::Versatil.Properties.Resources.candadobloquear32;
            this.pbBloquear.InitialImage = null;
            this.pbBloquear.Location = new System.Drawing.Point(794, 14);
            this.pbBloquear.Name = "pbBloquear";
            this.pbBloquear.Size = new System.Drawing.Size(40, 40);
            this.pbBloquear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBloquear.TabIndex = 424;
            this.pbBloquear.TabStop = false;
            this.pbBloquear.Click += new System.EventHandler(this.pbBloquear_Click);
            // 
            // pbNube
            // 
            this.pbNube.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNube.ErrorImage = null;
            this.pbNube.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pbNube.InitialImage = null;
            this.pbNube.Location = new System.Drawing.Point(840, 14);
            this.pbNube.Name = "pbNube";
            this.pbNube.Size = new System.Drawing.Size(40, 40);
            this.pbNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNube.TabIndex = 408;
            this.pbNube.TabStop = false;
            this.pbNube.Click += new System.EventHandler(this.pbNube_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.BarraCabecera50;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(12, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(960, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 406;
            this.pictureBox1.TabStop = false;
            // 
            // pbChecador
            // 
            this.pbChecador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbChecador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChecador.ErrorImage = null;
            this.pbChecador.Image = global::Versatil.Properties.Resources.clock32;
            this.pbChecador.InitialImage = null;
            this.pbChecador.Location = new System.Drawing.Point(748, 14);
            this.pbChecador.Name = "pbChecador";
            this.pbChecador.Size = new System.Drawing.Size(40, 40);
            this.pbChecador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbChecador.TabIndex = 302;
            this.pbChecador.TabStop = false;
            this.pbChecador.Click += new System.EventHandler(this.pbChecador_Click);
            // 
            // pbAyuda
            // 
            this.pbAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAyuda.ErrorImage = null;
            this.pbAyuda.Image = global::Versatil.Properties.Resources.question32;
            this.pbAyuda.InitialImage = null;
            this.pbAyuda.Location = new System.Drawing.Point(886, 14);
            this.pbAyuda.Name = "pbAyuda";
            this.pbAyuda.Size = new System.Drawing.Size(40, 40);
            this.pbAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAyuda.TabIndex = 297;
            this.pbAyuda.TabStop = false;
            this.pbAyuda.Click += new System.EventHandler(this.pbAyuda_Click);
            // 
            // pbAcercaDe
            // 
            this.pbAcercaDe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAcercaDe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAcercaDe.ErrorImage = null;
            this.pbAcercaDe.Image = global::Versatil.Properties.Resources.acercade32;
            this.pbAcercaDe.InitialImage = null;
            this.pbAcercaDe.Location = new System.Drawing.Point(932, 14);
            this.pbAcercaDe.Name = "pbAcercaDe";
            this.pbAcercaDe.Size = new System.Drawing.Size(40, 40);
            this.pbAcercaDe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAcercaDe.TabIndex = 296;
            this.pbAcercaDe.TabStop = false;
            this.pbAcercaDe.Click += new System.EventHandler(this.pbAcercaDe_Click);
            // 
            // panMaster
            // 
            this.panMaster.BackColor = System.Drawing.SystemColors.Control;
            this.panMaster.BackgroundImage = global::Versatil.Properties.Resources.VersatilLogo45;
            this.panMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panMaster.Location = new System.Drawing.Point(12, 12);
            this.panMaster.Name = "panMaster";
            this.panMaster.Size = new System.Drawing.Size(300, 45);
            this.panMaster.TabIndex = 12;
            this.panMaster.Click += new System.EventHandler(this.PanMaster_Click);
            // 
            // frmFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(984, 700);
            this.Controls.Add(this.pbBloquear);
            this.Controls.Add(this.pbNube);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pbChecador);
            this.Controls.Add(this.pbAyuda);
            this.Controls.Add(this.pbAcercaDe);
            this.Controls.Add(this.panMaster);
            this.Controls.Add(this.txtFrase);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmFrame";
            this.Text = "VERSATIL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFrame_FormClosing);
            this.Load += new System.EventHandler(this.frmFrame_Load);
            this.Shown += new System.EventHandler(this.frmFrame_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFrame_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChecador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcercaDe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panMaster;
        private System.Windows.Forms.TextBox txtFrase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Button btnFacturacion;
        private System.Windows.Forms.Button btnConfiguracion;
        private System.Windows.Forms.Button btnProveedores;
        private System.Windows.Forms.Button btnPuntoDeVenta;
        private System.Windows.Forms.Button btnReportes;
        private System.Windows.Forms.Button btnUsuarios;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Button btnVentas;
        private System.Windows.Forms.PictureBox pbAcercaDe;
        private System.Windows.Forms.PictureBox pbAyuda;
        private System.Windows.Forms.PictureBox pbChecador;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbNube;
        private System.Windows.Forms.Button btnNorriDor;
        private System.Windows.Forms.Button btnProteccionDeAutomoviles;
        private System.Windows.Forms.PictureBox pbBloquear;
        private System.Windows.Forms.Button btnPantallaProduccion;
    }
}
