namespace Versatil
{
    partial class frmEditarOrdenesDeTrabajoTEN
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region "Codigo generado por el Diseñador de Windows Forms"

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarOrdenesDeTrabajoTEN));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFacturar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnviarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEntregar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimirOrden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimirTarjeta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolContratoAdhesion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDetalle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMateriales = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTrabajosExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFotos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSerieDeOrden = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEntregado = new System.Windows.Forms.DateTimePicker();
            this.lblEntregado = new System.Windows.Forms.Label();
            this.dtpRecibido = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroOrden = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNumeroCliente = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblNombreCliente = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtNumeroSerie = new System.Windows.Forms.TextBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.txtPlacas = new System.Windows.Forms.TextBox();
            this.txtTipoVehiculo = new System.Windows.Forms.TextBox();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtxtInventario = new System.Windows.Forms.RichTextBox();
            this.chOcho = new System.Windows.Forms.CheckBox();
            this.chSiete = new System.Windows.Forms.CheckBox();
            this.chSeis = new System.Windows.Forms.CheckBox();
            this.chCinco = new System.Windows.Forms.CheckBox();
            this.chCuatro = new System.Windows.Forms.CheckBox();
            this.chTres = new System.Windows.Forms.CheckBox();
            this.chDos = new System.Windows.Forms.CheckBox();
            this.chUno = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKilometraje = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtPinturaParcial = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPinturaGeneral = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtGasolina = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAnticipo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rtxtTrabajoAutorizado = new System.Windows.Forms.RichTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radPresupuesto = new System.Windows.Forms.RadioButton();
            this.radOrden = new System.Windows.Forms.RadioButton();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolFacturar,
            this.toolEnviarCorreo,
            this.toolEntregar,
            this.toolImprimir,
            this.toolClientes,
            this.toolDetalle,
            this.toolMateriales,
            this.toolTrabajosExtras,
            this.toolFotos,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 57);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(79, 53);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolFacturar
            // 
            this.toolFacturar.Image = global::Versatil.Properties.Resources.timbrar32;
            this.toolFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFacturar.Name = "toolFacturar";
            this.toolFacturar.Size = new System.Drawing.Size(81, 53);
            this.toolFacturar.Text = "FACTURAR";
            this.toolFacturar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFacturar.Click += new System.EventHandler(this.toolFacturar_Click);
            // 
            // toolEnviarCorreo
            // 
            this.toolEnviarCorreo.Image = global::Versatil.Properties.Resources.correo32;
            this.toolEnviarCorreo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEnviarCorreo.Name = "toolEnviarCorreo";
            this.toolEnviarCorreo.Size = new System.Drawing.Size(64, 53);
            this.toolEnviarCorreo.Text = "ENVIAR";
            this.toolEnviarCorreo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEnviarCorreo.Click += new System.EventHandler(this.toolEnviarCorreo_Click);
            // 
            // toolEntregar
            // 
            this.toolEntregar.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolEntregar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEntregar.Name = "toolEntregar";
            this.toolEntregar.Size = new System.Drawing.Size(84, 53);
            this.toolEntregar.Text = "ENTREGAR";
            this.toolEntregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEntregar.Click += new System.EventHandler(this.toolEntregar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImprimirOrden,
            this.toolEntrega,
            this.toolImprimirTarjeta,
            this.toolContratoAdhesion});
            this.toolImprimir.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(76, 53);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolImprimirOrden
            // 
            this.toolImprimirOrden.Name = "toolImprimirOrden";
            this.toolImprimirOrden.Size = new System.Drawing.Size(229, 22);
            this.toolImprimirOrden.Text = "ORDEN";
            this.toolImprimirOrden.Click += new System.EventHandler(this.toolImprimirOrden_Click);
            // 
            // toolEntrega
            // 
            this.toolEntrega.Name = "toolEntrega";
            this.toolEntrega.Size = new System.Drawing.Size(229, 22);
            this.toolEntrega.Text = "ENTREGA";
            this.toolEntrega.Click += new System.EventHandler(this.toolEntrega_Click);
            // 
            // toolImprimirTarjeta
            // 
            this.toolImprimirTarjeta.Name = "toolImprimirTarjeta";
            this.toolImprimirTarjeta.Size = new System.Drawing.Size(229, 22);
            this.toolImprimirTarjeta.Text = "TARJETA";
            this.toolImprimirTarjeta.Click += new System.EventHandler(this.toolImprimirTarjeta_Click);
            // 
            // toolContratoAdhesion
            // 
            this.toolContratoAdhesion.Name = "toolContratoAdhesion";
            this.toolContratoAdhesion.Size = new System.Drawing.Size(229, 22);
            this.toolContratoAdhesion.Text = "CONTRATO DE ADHESION";
            this.toolContratoAdhesion.Click += new System.EventHandler(this.toolContratoAdhesion_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new System.Drawing.Size(75, 53);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolDetalle
            // 
            this.toolDetalle.Image = global::Versatil.Properties.Resources.foliorestaurant32;
            this.toolDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDetalle.Name = "toolDetalle";
            this.toolDetalle.Size = new System.Drawing.Size(69, 53);
            this.toolDetalle.Text = "DETALLE";
            this.toolDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDetalle.Click += new System.EventHandler(this.toolDetalle_Click);
            // 
            // toolMateriales
            // 
            this.toolMateriales.Image = global::Versatil.Properties.Resources.combo32;
            this.toolMateriales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolMateriales.Name = "toolMateriales";
            this.toolMateriales.Size = new System.Drawing.Size(92, 53);
            this.toolMateriales.Text = "MATERIALES";
            this.toolMateriales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMateriales.Click += new System.EventHandler(this.toolMateriales_Click);
            // 
            // toolTrabajosExtras
            // 
            this.toolTrabajosExtras.Image = global::Versatil.Properties.Resources.paquetes32;
            this.toolTrabajosExtras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolTrabajosExtras.Name = "toolTrabajosExtras";
            this.toolTrabajosExtras.Size = new System.Drawing.Size(130, 53);
            this.toolTrabajosExtras.Text = "TRABAJOS EXTRAS";
            this.toolTrabajosExtras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTrabajosExtras.Click += new System.EventHandler(this.toolTrabajosExtras_Click);
            // 
            // toolFotos
            // 
            this.toolFotos.Image = global::Versatil.Properties.Resources.imagendefault32;
            this.toolFotos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFotos.Name = "toolFotos";
            this.toolFotos.Size = new System.Drawing.Size(58, 53);
            this.toolFotos.Text = "FOTOS";
            this.toolFotos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFotos.Click += new System.EventHandler(this.toolFotos_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(61, 53);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.txtSerieDeOrden);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpEntregado);
            this.groupBox1.Controls.Add(this.lblEntregado);
            this.groupBox1.Controls.Add(this.dtpRecibido);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNumeroOrden);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 50);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // txtSerieDeOrden
            // 
            this.txtSerieDeOrden.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerieDeOrden.Location = new System.Drawing.Point(62, 14);
            this.txtSerieDeOrden.Name = "txtSerieDeOrden";
            this.txtSerieDeOrden.ReadOnly = true;
            this.txtSerieDeOrden.Size = new System.Drawing.Size(66, 29);
            this.txtSerieDeOrden.TabIndex = 7;
            this.txtSerieDeOrden.TabStop = false;
            this.txtSerieDeOrden.Text = "A";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "SERIE";
            // 
            // dtpEntregado
            // 
            this.dtpEntregado.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEntregado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntregado.Location = new System.Drawing.Point(708, 14);
            this.dtpEntregado.Name = "dtpEntregado";
            this.dtpEntregado.Size = new System.Drawing.Size(180, 29);
            this.dtpEntregado.TabIndex = 5;
            this.dtpEntregado.Visible = false;
            // 
            // lblEntregado
            // 
            this.lblEntregado.AutoSize = true;
            this.lblEntregado.Location = new System.Drawing.Point(627, 30);
            this.lblEntregado.Name = "lblEntregado";
            this.lblEntregado.Size = new System.Drawing.Size(75, 13);
            this.lblEntregado.TabIndex = 4;
            this.lblEntregado.Text = "ENTREGADO";
            this.lblEntregado.Visible = false;
            // 
            // dtpRecibido
            // 
            this.dtpRecibido.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRecibido.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRecibido.Location = new System.Drawing.Point(452, 14);
            this.dtpRecibido.Name = "dtpRecibido";
            this.dtpRecibido.Size = new System.Drawing.Size(150, 29);
            this.dtpRecibido.TabIndex = 3;
            this.dtpRecibido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRecibido_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(388, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "RECIBIDO";
            // 
            // txtNumeroOrden
            // 
            this.txtNumeroOrden.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroOrden.Location = new System.Drawing.Point(203, 14);
            this.txtNumeroOrden.Name = "txtNumeroOrden";
            this.txtNumeroOrden.Size = new System.Drawing.Size(150, 29);
            this.txtNumeroOrden.TabIndex = 1;
            this.txtNumeroOrden.TextChanged += new System.EventHandler(this.txtNumeroOrden_TextChanged);
            this.txtNumeroOrden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroOrden_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ORDEN";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.txtNumeroCliente);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblNombreCliente);
            this.groupBox2.Location = new System.Drawing.Point(12, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 50);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            // 
            // txtNumeroCliente
            // 
            this.txtNumeroCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCliente.Location = new System.Drawing.Point(66, 12);
            this.txtNumeroCliente.Name = "txtNumeroCliente";
            this.txtNumeroCliente.Size = new System.Drawing.Size(150, 29);
            this.txtNumeroCliente.TabIndex = 3;
            this.txtNumeroCliente.TextChanged += new System.EventHandler(this.txtNumeroCliente_TextChanged);
            this.txtNumeroCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCliente_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "CLIENTE";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.AutoSize = true;
            this.lblNombreCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.ForeColor = System.Drawing.Color.Green;
            this.lblNombreCliente.Location = new System.Drawing.Point(222, 26);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(64, 15);
            this.lblNombreCliente.TabIndex = 44;
            this.lblNombreCliente.Text = "CLIENTE";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.txtNumeroSerie);
            this.groupBox7.Controls.Add(this.txtColor);
            this.groupBox7.Controls.Add(this.txtPlacas);
            this.groupBox7.Controls.Add(this.txtTipoVehiculo);
            this.groupBox7.Controls.Add(this.txtModelo);
            this.groupBox7.Controls.Add(this.txtMarca);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Location = new System.Drawing.Point(12, 170);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(960, 70);
            this.groupBox7.TabIndex = 82;
            this.groupBox7.TabStop = false;
            // 
            // txtNumeroSerie
            // 
            this.txtNumeroSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroSerie.Location = new System.Drawing.Point(556, 32);
            this.txtNumeroSerie.Name = "txtNumeroSerie";
            this.txtNumeroSerie.Size = new System.Drawing.Size(230, 29);
            this.txtNumeroSerie.TabIndex = 29;
            this.txtNumeroSerie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroSerie_KeyDown);
            // 
            // txtColor
            // 
            this.txtColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColor.Location = new System.Drawing.Point(264, 32);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(140, 29);
            this.txtColor.TabIndex = 26;
            this.txtColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColor_KeyDown);
            // 
            // txtPlacas
            // 
            this.txtPlacas.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlacas.Location = new System.Drawing.Point(410, 32);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new System.Drawing.Size(140, 29);
            this.txtPlacas.TabIndex = 24;
            this.txtPlacas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlacas_KeyDown);
            // 
            // txtTipoVehiculo
            // 
            this.txtTipoVehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoVehiculo.Location = new System.Drawing.Point(792, 32);
            this.txtTipoVehiculo.Name = "txtTipoVehiculo";
            this.txtTipoVehiculo.Size = new System.Drawing.Size(160, 29);
            this.txtTipoVehiculo.TabIndex = 23;
            this.txtTipoVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoVehiculo_KeyDown);
            // 
            // txtModelo
            // 
            this.txtModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo.Location = new System.Drawing.Point(178, 32);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(80, 29);
            this.txtModelo.TabIndex = 22;
            this.txtModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModelo_KeyDown);
            // 
            // txtMarca
            // 
            this.txtMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.Location = new System.Drawing.Point(12, 32);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(160, 29);
            this.txtMarca.TabIndex = 21;
            this.txtMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMarca_KeyDown);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(554, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(39, 13);
            this.label39.TabIndex = 68;
            this.label39.Text = "SERIE";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(261, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 65;
            this.label36.Text = "COLOR";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(407, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 63;
            this.label34.Text = "PLACAS";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(790, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 13);
            this.label33.TabIndex = 62;
            this.label33.Text = "TIPO";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(175, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 61;
            this.label32.Text = "MODELO";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 13);
            this.label31.TabIndex = 60;
            this.label31.Text = "MARCA";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox3.Controls.Add(this.rtxtInventario);
            this.groupBox3.Controls.Add(this.chOcho);
            this.groupBox3.Controls.Add(this.chSiete);
            this.groupBox3.Controls.Add(this.chSeis);
            this.groupBox3.Controls.Add(this.chCinco);
            this.groupBox3.Controls.Add(this.chCuatro);
            this.groupBox3.Controls.Add(this.chTres);
            this.groupBox3.Controls.Add(this.chDos);
            this.groupBox3.Controls.Add(this.chUno);
            this.groupBox3.Location = new System.Drawing.Point(12, 394);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(960, 123);
            this.groupBox3.TabIndex = 83;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "INVENTARIO";
            // 
            // rtxtInventario
            // 
            this.rtxtInventario.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtInventario.Location = new System.Drawing.Point(489, 15);
            this.rtxtInventario.Name = "rtxtInventario";
            this.rtxtInventario.Size = new System.Drawing.Size(463, 102);
            this.rtxtInventario.TabIndex = 8;
            this.rtxtInventario.Text = "";
            // 
            // chOcho
            // 
            this.chOcho.AutoSize = true;
            this.chOcho.Location = new System.Drawing.Point(315, 64);
            this.chOcho.Name = "chOcho";
            this.chOcho.Size = new System.Drawing.Size(169, 17);
            this.chOcho.TabIndex = 7;
            this.chOcho.Text = "RAYONES EN CARROCERIA";
            this.chOcho.UseVisualStyleBackColor = true;
            // 
            // chSiete
            // 
            this.chSiete.AutoSize = true;
            this.chSiete.Location = new System.Drawing.Point(315, 41);
            this.chSiete.Name = "chSiete";
            this.chSiete.Size = new System.Drawing.Size(149, 17);
            this.chSiete.TabIndex = 6;
            this.chSiete.Text = "LLANTA DE REFACCION";
            this.chSiete.UseVisualStyleBackColor = true;
            // 
            // chSeis
            // 
            this.chSeis.AutoSize = true;
            this.chSeis.Location = new System.Drawing.Point(162, 87);
            this.chSeis.Name = "chSeis";
            this.chSeis.Size = new System.Drawing.Size(119, 17);
            this.chSeis.TabIndex = 5;
            this.chSeis.Text = "PUERTAS CAIDAS";
            this.chSeis.UseVisualStyleBackColor = true;
            // 
            // chCinco
            // 
            this.chCinco.AutoSize = true;
            this.chCinco.Location = new System.Drawing.Point(162, 64);
            this.chCinco.Name = "chCinco";
            this.chCinco.Size = new System.Drawing.Size(141, 17);
            this.chCinco.TabIndex = 4;
            this.chCinco.Text = "MOLDURAS RAYADAS";
            this.chCinco.UseVisualStyleBackColor = true;
            // 
            // chCuatro
            // 
            this.chCuatro.AutoSize = true;
            this.chCuatro.Location = new System.Drawing.Point(162, 41);
            this.chCuatro.Name = "chCuatro";
            this.chCuatro.Size = new System.Drawing.Size(122, 17);
            this.chCuatro.TabIndex = 3;
            this.chCuatro.Text = "RADIO / ESTEREO";
            this.chCuatro.UseVisualStyleBackColor = true;
            // 
            // chTres
            // 
            this.chTres.AutoSize = true;
            this.chTres.Location = new System.Drawing.Point(7, 87);
            this.chTres.Name = "chTres";
            this.chTres.Size = new System.Drawing.Size(145, 17);
            this.chTres.TabIndex = 2;
            this.chTres.Text = "ESPEJOS QUEBRADOS";
            this.chTres.UseVisualStyleBackColor = true;
            // 
            // chDos
            // 
            this.chDos.AutoSize = true;
            this.chDos.Location = new System.Drawing.Point(7, 64);
            this.chDos.Name = "chDos";
            this.chDos.Size = new System.Drawing.Size(83, 17);
            this.chDos.TabIndex = 1;
            this.chDos.Text = "SIN COPAS";
            this.chDos.UseVisualStyleBackColor = true;
            // 
            // chUno
            // 
            this.chUno.AutoSize = true;
            this.chUno.Location = new System.Drawing.Point(7, 41);
            this.chUno.Name = "chUno";
            this.chUno.Size = new System.Drawing.Size(126, 17);
            this.chUno.TabIndex = 0;
            this.chUno.Text = "CRISTALES ROTOS";
            this.chUno.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(665, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "KILOMETRAJE";
            // 
            // txtKilometraje
            // 
            this.txtKilometraje.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKilometraje.Location = new System.Drawing.Point(752, 22);
            this.txtKilometraje.Name = "txtKilometraje";
            this.txtKilometraje.Size = new System.Drawing.Size(200, 29);
            this.txtKilometraje.TabIndex = 9;
            this.txtKilometraje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKilometraje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKilometraje_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox4.Controls.Add(this.txtPinturaParcial);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtPinturaGeneral);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(12, 523);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(960, 60);
            this.groupBox4.TabIndex = 84;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "PINTURA";
            // 
            // txtPinturaParcial
            // 
            this.txtPinturaParcial.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPinturaParcial.Location = new System.Drawing.Point(519, 23);
            this.txtPinturaParcial.Name = "txtPinturaParcial";
            this.txtPinturaParcial.Size = new System.Drawing.Size(433, 29);
            this.txtPinturaParcial.TabIndex = 3;
            this.txtPinturaParcial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPinturaParcial_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(461, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "PARCIAL";
            // 
            // txtPinturaGeneral
            // 
            this.txtPinturaGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPinturaGeneral.Location = new System.Drawing.Point(75, 23);
            this.txtPinturaGeneral.Name = "txtPinturaGeneral";
            this.txtPinturaGeneral.Size = new System.Drawing.Size(380, 29);
            this.txtPinturaGeneral.TabIndex = 1;
            this.txtPinturaGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPinturaGeneral_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "GENERAL";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox5.Controls.Add(this.txtGasolina);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtAnticipo);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtKilometraje);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new System.Drawing.Point(12, 589);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 60);
            this.groupBox5.TabIndex = 85;
            this.groupBox5.TabStop = false;
            // 
            // txtGasolina
            // 
            this.txtGasolina.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGasolina.Location = new System.Drawing.Point(348, 22);
            this.txtGasolina.Name = "txtGasolina";
            this.txtGasolina.Size = new System.Drawing.Size(311, 29);
            this.txtGasolina.TabIndex = 18;
            this.txtGasolina.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGasolina_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(281, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "GASOLINA";
            // 
            // txtAnticipo
            // 
            this.txtAnticipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnticipo.Location = new System.Drawing.Point(75, 22);
            this.txtAnticipo.Name = "txtAnticipo";
            this.txtAnticipo.Size = new System.Drawing.Size(200, 29);
            this.txtAnticipo.TabIndex = 11;
            this.txtAnticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAnticipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnticipo_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "ANTICIPO";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox6.Controls.Add(this.rtxtTrabajoAutorizado);
            this.groupBox6.Location = new System.Drawing.Point(210, 246);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(762, 142);
            this.groupBox6.TabIndex = 86;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "TRABAJO AUTORIZADO";
            // 
            // rtxtTrabajoAutorizado
            // 
            this.rtxtTrabajoAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtTrabajoAutorizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtTrabajoAutorizado.Location = new System.Drawing.Point(3, 16);
            this.rtxtTrabajoAutorizado.Name = "rtxtTrabajoAutorizado";
            this.rtxtTrabajoAutorizado.Size = new System.Drawing.Size(756, 123);
            this.rtxtTrabajoAutorizado.TabIndex = 0;
            this.rtxtTrabajoAutorizado.Text = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox8.Controls.Add(this.radPresupuesto);
            this.groupBox8.Controls.Add(this.radOrden);
            this.groupBox8.Location = new System.Drawing.Point(12, 246);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(192, 142);
            this.groupBox8.TabIndex = 87;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ORDEN / PRESUPUESTO";
            // 
            // radPresupuesto
            // 
            this.radPresupuesto.AutoSize = true;
            this.radPresupuesto.Location = new System.Drawing.Point(35, 78);
            this.radPresupuesto.Name = "radPresupuesto";
            this.radPresupuesto.Size = new System.Drawing.Size(106, 17);
            this.radPresupuesto.TabIndex = 1;
            this.radPresupuesto.Text = "PRESUPUESTO";
            this.radPresupuesto.UseVisualStyleBackColor = true;
            // 
            // radOrden
            // 
            this.radOrden.AutoSize = true;
            this.radOrden.Checked = true;
            this.radOrden.Location = new System.Drawing.Point(35, 55);
            this.radOrden.Name = "radOrden";
            this.radOrden.Size = new System.Drawing.Size(64, 17);
            this.radOrden.TabIndex = 0;
            this.radOrden.TabStop = true;
            this.radOrden.Text = "ORDEN";
            this.radOrden.UseVisualStyleBackColor = true;
            // 
            // frmEditarOrdenesDeTrabajoTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarOrdenesDeTrabajoTEN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ORDENES DE TRABAJO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditarOrdenesDeTrabajo_FormClosed);
            this.Load += new System.EventHandler(this.frmEditarOrdenesDeTrabajo_Load);
            this.Shown += new System.EventHandler(this.frmEditarOrdenesDeTrabajo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarOrdenesDeTrabajo_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpRecibido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumeroOrden;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNumeroCliente;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtNumeroSerie;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.TextBox txtPlacas;
        private System.Windows.Forms.TextBox txtTipoVehiculo;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ToolStripMenuItem toolDetalle;
        private System.Windows.Forms.ToolStripMenuItem toolMateriales;
        private System.Windows.Forms.ToolStripMenuItem toolTrabajosExtras;
        private System.Windows.Forms.ToolStripMenuItem toolFotos;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chOcho;
        private System.Windows.Forms.CheckBox chSiete;
        private System.Windows.Forms.CheckBox chSeis;
        private System.Windows.Forms.CheckBox chCinco;
        private System.Windows.Forms.CheckBox chCuatro;
        private System.Windows.Forms.CheckBox chTres;
        private System.Windows.Forms.CheckBox chDos;
        private System.Windows.Forms.CheckBox chUno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKilometraje;
        private System.Windows.Forms.RichTextBox rtxtInventario;
        private System.Windows.Forms.DateTimePicker dtpEntregado;
        private System.Windows.Forms.Label lblEntregado;
        private System.Windows.Forms.ToolStripMenuItem toolEntregar;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtPinturaParcial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPinturaGeneral;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtAnticipo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox rtxtTrabajoAutorizado;
        private System.Windows.Forms.ToolStripMenuItem toolImprimirOrden;
        private System.Windows.Forms.ToolStripMenuItem toolImprimirTarjeta;
        private System.Windows.Forms.ToolStripMenuItem toolFacturar;
        private System.Windows.Forms.ToolStripMenuItem toolEntrega;
        private System.Windows.Forms.TextBox txtGasolina;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radPresupuesto;
        private System.Windows.Forms.RadioButton radOrden;
        private System.Windows.Forms.ToolStripMenuItem toolContratoAdhesion;
        private System.Windows.Forms.ToolStripMenuItem toolEnviarCorreo;
        private System.Windows.Forms.TextBox txtSerieDeOrden;
        private System.Windows.Forms.Label label4;
    }
}
