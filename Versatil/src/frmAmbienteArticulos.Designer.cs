namespace Versatil
{
    partial class frmAmbienteArticulos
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbInventarioFaltante = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.pbInventarioBinario = new System.Windows.Forms.PictureBox();
            this.label101 = new System.Windows.Forms.Label();
            this.pbInventarioComprasNoFacturadas = new System.Windows.Forms.PictureBox();
            this.label102 = new System.Windows.Forms.Label();
            this.pbRespetarMargen = new System.Windows.Forms.PictureBox();
            this.label103 = new System.Windows.Forms.Label();
            this.pbOcultarPaquetes = new System.Windows.Forms.PictureBox();
            this.label104 = new System.Windows.Forms.Label();
            this.pbBuscarEnTiempoReal = new System.Windows.Forms.PictureBox();
            this.label105 = new System.Windows.Forms.Label();
            this.pbAbrirVentanaEnPv = new System.Windows.Forms.PictureBox();
            this.label106 = new System.Windows.Forms.Label();
            this.pbMostrarExistenciaAutomatico = new System.Windows.Forms.PictureBox();
            this.label107 = new System.Windows.Forms.Label();
            this.pbMostrarInformacionPie = new System.Windows.Forms.PictureBox();
            this.label108 = new System.Windows.Forms.Label();
            this.pbVenderEnM2 = new System.Windows.Forms.PictureBox();
            this.label109 = new System.Windows.Forms.Label();
            this.pbTraspasoSalidaContenido1 = new System.Windows.Forms.PictureBox();
            this.label110 = new System.Windows.Forms.Label();
            this.pbInventarioContenido1 = new System.Windows.Forms.PictureBox();
            this.label111 = new System.Windows.Forms.Label();
            this.pbMostrarCodigos = new System.Windows.Forms.PictureBox();
            this.label112 = new System.Windows.Forms.Label();
            this.pbMostrarTouch = new System.Windows.Forms.PictureBox();
            this.label113 = new System.Windows.Forms.Label();
            this.pbMostrarImagenes = new System.Windows.Forms.PictureBox();
            this.label114 = new System.Windows.Forms.Label();
            this.pbMostrarRetenciones = new System.Windows.Forms.PictureBox();
            this.label115 = new System.Windows.Forms.Label();
            this.pbMostrarCartaporte = new System.Windows.Forms.PictureBox();
            this.label116 = new System.Windows.Forms.Label();
            this.pbMostrarAdendas = new System.Windows.Forms.PictureBox();
            this.label117 = new System.Windows.Forms.Label();
            this.pbMostrarComisiones = new System.Windows.Forms.PictureBox();
            this.label118 = new System.Windows.Forms.Label();
            this.pbMostrarFactores = new System.Windows.Forms.PictureBox();
            this.label119 = new System.Windows.Forms.Label();
            this.pbMostrarDiversos = new System.Windows.Forms.PictureBox();
            this.label120 = new System.Windows.Forms.Label();
            this.pbTallasUsarClave = new System.Windows.Forms.PictureBox();
            this.label121 = new System.Windows.Forms.Label();
            this.pbMostrarInfoLateral = new System.Windows.Forms.PictureBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.cbTipoBusqueda = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.cbTipoPrecio = new System.Windows.Forms.ComboBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtRenglonesDefault = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtCantidadMinima = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtIntervaloVerificador = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtIdArticuloComun = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.cbInfoLateral = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioFaltante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioBinario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioComprasNoFacturadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRespetarMargen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOcultarPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarEnTiempoReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbrirVentanaEnPv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarExistenciaAutomatico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarInformacionPie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTraspasoSalidaContenido1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioContenido1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarTouch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarRetenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCartaporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarAdendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarComisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarFactores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarDiversos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTallasUsarClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarInfoLateral)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 58);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.groupBox2.Controls.Add(this.lblSucursal);
            this.groupBox2.Controls.Add(this.cbSucursales);
            // 
            // lblSucursal
            // 
            this.lblSucursal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSucursal.Location = new System.Drawing.Point(6, 25);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(62, 13);
            this.lblSucursal.TabIndex = 1;
            this.lblSucursal.Text = "SUCURSAL";
            this.lblSucursal.AutoSize = true;
            // 
            // cbSucursales
            // 
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbSucursales.Location = new System.Drawing.Point(90, 16);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 33);
            this.cbSucursales.TabIndex = 2;
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 616);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.pbInventarioFaltante);
            this.groupBox1.Controls.Add(this.label100);
            this.groupBox1.Controls.Add(this.pbInventarioBinario);
            this.groupBox1.Controls.Add(this.label101);
            this.groupBox1.Controls.Add(this.pbInventarioComprasNoFacturadas);
            this.groupBox1.Controls.Add(this.label102);
            this.groupBox1.Controls.Add(this.pbRespetarMargen);
            this.groupBox1.Controls.Add(this.label103);
            this.groupBox1.Controls.Add(this.pbOcultarPaquetes);
            this.groupBox1.Controls.Add(this.label104);
            this.groupBox1.Controls.Add(this.pbBuscarEnTiempoReal);
            this.groupBox1.Controls.Add(this.label105);
            this.groupBox1.Controls.Add(this.pbAbrirVentanaEnPv);
            this.groupBox1.Controls.Add(this.label106);
            this.groupBox1.Controls.Add(this.pbMostrarExistenciaAutomatico);
            this.groupBox1.Controls.Add(this.label107);
            this.groupBox1.Controls.Add(this.pbMostrarInformacionPie);
            this.groupBox1.Controls.Add(this.label108);
            this.groupBox1.Controls.Add(this.pbVenderEnM2);
            this.groupBox1.Controls.Add(this.label109);
            this.groupBox1.Controls.Add(this.pbTraspasoSalidaContenido1);
            this.groupBox1.Controls.Add(this.label110);
            this.groupBox1.Controls.Add(this.pbInventarioContenido1);
            this.groupBox1.Controls.Add(this.label111);
            this.groupBox1.Controls.Add(this.pbMostrarCodigos);
            this.groupBox1.Controls.Add(this.label112);
            this.groupBox1.Controls.Add(this.pbMostrarTouch);
            this.groupBox1.Controls.Add(this.label113);
            this.groupBox1.Controls.Add(this.pbMostrarImagenes);
            this.groupBox1.Controls.Add(this.label114);
            this.groupBox1.Controls.Add(this.pbMostrarRetenciones);
            this.groupBox1.Controls.Add(this.label115);
            this.groupBox1.Controls.Add(this.pbMostrarCartaporte);
            this.groupBox1.Controls.Add(this.label116);
            this.groupBox1.Controls.Add(this.pbMostrarAdendas);
            this.groupBox1.Controls.Add(this.label117);
            this.groupBox1.Controls.Add(this.pbMostrarComisiones);
            this.groupBox1.Controls.Add(this.label118);
            this.groupBox1.Controls.Add(this.pbMostrarFactores);
            this.groupBox1.Controls.Add(this.label119);
            this.groupBox1.Controls.Add(this.pbMostrarDiversos);
            this.groupBox1.Controls.Add(this.label120);
            this.groupBox1.Controls.Add(this.pbTallasUsarClave);
            this.groupBox1.Controls.Add(this.label121);
            this.groupBox1.Controls.Add(this.pbMostrarInfoLateral);
            this.groupBox1.Controls.Add(this.label122);
            this.groupBox1.Controls.Add(this.label123);
            this.groupBox1.Controls.Add(this.cbTipoBusqueda);
            this.groupBox1.Controls.Add(this.label124);
            this.groupBox1.Controls.Add(this.cbTipoPrecio);
            this.groupBox1.Controls.Add(this.label125);
            this.groupBox1.Controls.Add(this.txtRenglonesDefault);
            this.groupBox1.Controls.Add(this.label126);
            this.groupBox1.Controls.Add(this.txtCantidadMinima);
            this.groupBox1.Controls.Add(this.label127);
            this.groupBox1.Controls.Add(this.txtIntervaloVerificador);
            this.groupBox1.Controls.Add(this.label128);
            this.groupBox1.Controls.Add(this.txtIdArticuloComun);
            this.groupBox1.Controls.Add(this.label129);
            this.groupBox1.Controls.Add(this.cbInfoLateral);
            // 
            // pbInventarioFaltante
            // 
            this.pbInventarioFaltante.Location = new System.Drawing.Point(10, 14);
            this.pbInventarioFaltante.Name = "pbInventarioFaltante";
            this.pbInventarioFaltante.Size = new System.Drawing.Size(32, 32);
            this.pbInventarioFaltante.TabIndex = 4;
            this.pbInventarioFaltante.TabStop = false;
            this.pbInventarioFaltante.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbInventarioFaltante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbInventarioFaltante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInventarioFaltante.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(50, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(216, 13);
            this.label100.TabIndex = 5;
            this.label100.Text = "PERMITIR VENDER SIN EXISTENCIA";
            this.label100.AutoSize = true;
            // 
            // pbInventarioBinario
            // 
            this.pbInventarioBinario.Location = new System.Drawing.Point(10, 54);
            this.pbInventarioBinario.Name = "pbInventarioBinario";
            this.pbInventarioBinario.Size = new System.Drawing.Size(32, 32);
            this.pbInventarioBinario.TabIndex = 6;
            this.pbInventarioBinario.TabStop = false;
            this.pbInventarioBinario.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbInventarioBinario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbInventarioBinario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInventarioBinario.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label101.Location = new System.Drawing.Point(50, 63);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(132, 13);
            this.label101.TabIndex = 7;
            this.label101.Text = "INVENTARIO BINARIO";
            this.label101.AutoSize = true;
            // 
            // pbInventarioComprasNoFacturadas
            // 
            this.pbInventarioComprasNoFacturadas.Location = new System.Drawing.Point(10, 94);
            this.pbInventarioComprasNoFacturadas.Name = "pbInventarioComprasNoFacturadas";
            this.pbInventarioComprasNoFacturadas.Size = new System.Drawing.Size(32, 32);
            this.pbInventarioComprasNoFacturadas.TabIndex = 8;
            this.pbInventarioComprasNoFacturadas.TabStop = false;
            this.pbInventarioComprasNoFacturadas.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbInventarioComprasNoFacturadas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbInventarioComprasNoFacturadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInventarioComprasNoFacturadas.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label102
            // 
            this.label102.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label102.Location = new System.Drawing.Point(50, 103);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(237, 13);
            this.label102.TabIndex = 9;
            this.label102.Text = "INVENTARIAR COMPRAS NO FACTURADAS";
            this.label102.AutoSize = true;
            // 
            // pbRespetarMargen
            // 
            this.pbRespetarMargen.Location = new System.Drawing.Point(10, 134);
            this.pbRespetarMargen.Name = "pbRespetarMargen";
            this.pbRespetarMargen.Size = new System.Drawing.Size(32, 32);
            this.pbRespetarMargen.TabIndex = 10;
            this.pbRespetarMargen.TabStop = false;
            this.pbRespetarMargen.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbRespetarMargen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRespetarMargen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRespetarMargen.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label103
            // 
            this.label103.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label103.Location = new System.Drawing.Point(50, 143);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(230, 13);
            this.label103.TabIndex = 11;
            this.label103.Text = "RESPETAR MARGEN AL CAMBIAR COSTO";
            this.label103.AutoSize = true;
            // 
            // pbOcultarPaquetes
            // 
            this.pbOcultarPaquetes.Location = new System.Drawing.Point(10, 174);
            this.pbOcultarPaquetes.Name = "pbOcultarPaquetes";
            this.pbOcultarPaquetes.Size = new System.Drawing.Size(32, 32);
            this.pbOcultarPaquetes.TabIndex = 12;
            this.pbOcultarPaquetes.TabStop = false;
            this.pbOcultarPaquetes.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbOcultarPaquetes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbOcultarPaquetes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOcultarPaquetes.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label104
            // 
            this.label104.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label104.Location = new System.Drawing.Point(50, 183);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(118, 13);
            this.label104.TabIndex = 13;
            this.label104.Text = "OCULTAR PAQUETES";
            this.label104.AutoSize = true;
            // 
            // pbBuscarEnTiempoReal
            // 
            this.pbBuscarEnTiempoReal.Location = new System.Drawing.Point(10, 214);
            this.pbBuscarEnTiempoReal.Name = "pbBuscarEnTiempoReal";
            this.pbBuscarEnTiempoReal.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarEnTiempoReal.TabIndex = 14;
            this.pbBuscarEnTiempoReal.TabStop = false;
            this.pbBuscarEnTiempoReal.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbBuscarEnTiempoReal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBuscarEnTiempoReal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarEnTiempoReal.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label105.Location = new System.Drawing.Point(50, 223);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(153, 13);
            this.label105.TabIndex = 15;
            this.label105.Text = "BUSCAR EN TIEMPO REAL";
            this.label105.AutoSize = true;
            // 
            // pbAbrirVentanaEnPv
            // 
            this.pbAbrirVentanaEnPv.Location = new System.Drawing.Point(10, 254);
            this.pbAbrirVentanaEnPv.Name = "pbAbrirVentanaEnPv";
            this.pbAbrirVentanaEnPv.Size = new System.Drawing.Size(32, 32);
            this.pbAbrirVentanaEnPv.TabIndex = 16;
            this.pbAbrirVentanaEnPv.TabStop = false;
            this.pbAbrirVentanaEnPv.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbAbrirVentanaEnPv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAbrirVentanaEnPv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAbrirVentanaEnPv.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label106
            // 
            this.label106.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label106.Location = new System.Drawing.Point(50, 263);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(223, 13);
            this.label106.TabIndex = 17;
            this.label106.Text = "ABRIR VENTANA EN PUNTO DE VENTA";
            this.label106.AutoSize = true;
            // 
            // pbMostrarExistenciaAutomatico
            // 
            this.pbMostrarExistenciaAutomatico.Location = new System.Drawing.Point(10, 294);
            this.pbMostrarExistenciaAutomatico.Name = "pbMostrarExistenciaAutomatico";
            this.pbMostrarExistenciaAutomatico.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarExistenciaAutomatico.TabIndex = 18;
            this.pbMostrarExistenciaAutomatico.TabStop = false;
            this.pbMostrarExistenciaAutomatico.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarExistenciaAutomatico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarExistenciaAutomatico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarExistenciaAutomatico.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label107
            // 
            this.label107.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label107.Location = new System.Drawing.Point(50, 303);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(209, 13);
            this.label107.TabIndex = 19;
            this.label107.Text = "MOSTRAR EXISTENCIA AUTOMATICO";
            this.label107.AutoSize = true;
            // 
            // pbMostrarInformacionPie
            // 
            this.pbMostrarInformacionPie.Location = new System.Drawing.Point(10, 334);
            this.pbMostrarInformacionPie.Name = "pbMostrarInformacionPie";
            this.pbMostrarInformacionPie.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarInformacionPie.TabIndex = 20;
            this.pbMostrarInformacionPie.TabStop = false;
            this.pbMostrarInformacionPie.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarInformacionPie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarInformacionPie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarInformacionPie.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label108
            // 
            this.label108.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label108.Location = new System.Drawing.Point(50, 343);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(188, 13);
            this.label108.TabIndex = 21;
            this.label108.Text = "MOSTRAR INFORMACION EN PIE";
            this.label108.AutoSize = true;
            // 
            // pbVenderEnM2
            // 
            this.pbVenderEnM2.Location = new System.Drawing.Point(10, 374);
            this.pbVenderEnM2.Name = "pbVenderEnM2";
            this.pbVenderEnM2.Size = new System.Drawing.Size(32, 32);
            this.pbVenderEnM2.TabIndex = 22;
            this.pbVenderEnM2.TabStop = false;
            this.pbVenderEnM2.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbVenderEnM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVenderEnM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVenderEnM2.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label109
            // 
            this.label109.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label109.Location = new System.Drawing.Point(50, 383);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(160, 13);
            this.label109.TabIndex = 23;
            this.label109.Text = "VENDER ARTICULOS EN M2";
            this.label109.AutoSize = true;
            // 
            // pbTraspasoSalidaContenido1
            // 
            this.pbTraspasoSalidaContenido1.Location = new System.Drawing.Point(10, 414);
            this.pbTraspasoSalidaContenido1.Name = "pbTraspasoSalidaContenido1";
            this.pbTraspasoSalidaContenido1.Size = new System.Drawing.Size(32, 32);
            this.pbTraspasoSalidaContenido1.TabIndex = 24;
            this.pbTraspasoSalidaContenido1.TabStop = false;
            this.pbTraspasoSalidaContenido1.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbTraspasoSalidaContenido1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTraspasoSalidaContenido1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTraspasoSalidaContenido1.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label110
            // 
            this.label110.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label110.Location = new System.Drawing.Point(50, 423);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(195, 13);
            this.label110.TabIndex = 25;
            this.label110.Text = "TRASPASO SALIDA CONTENIDO 1";
            this.label110.AutoSize = true;
            // 
            // pbInventarioContenido1
            // 
            this.pbInventarioContenido1.Location = new System.Drawing.Point(10, 454);
            this.pbInventarioContenido1.Name = "pbInventarioContenido1";
            this.pbInventarioContenido1.Size = new System.Drawing.Size(32, 32);
            this.pbInventarioContenido1.TabIndex = 26;
            this.pbInventarioContenido1.TabStop = false;
            this.pbInventarioContenido1.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbInventarioContenido1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbInventarioContenido1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInventarioContenido1.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label111.Location = new System.Drawing.Point(50, 463);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(160, 13);
            this.label111.TabIndex = 27;
            this.label111.Text = "INVENTARIO CONTENIDO 1";
            this.label111.AutoSize = true;
            // 
            // pbMostrarCodigos
            // 
            this.pbMostrarCodigos.Location = new System.Drawing.Point(10, 494);
            this.pbMostrarCodigos.Name = "pbMostrarCodigos";
            this.pbMostrarCodigos.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarCodigos.TabIndex = 28;
            this.pbMostrarCodigos.TabStop = false;
            this.pbMostrarCodigos.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarCodigos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarCodigos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarCodigos.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label112.Location = new System.Drawing.Point(50, 503);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(111, 13);
            this.label112.TabIndex = 29;
            this.label112.Text = "MOSTRAR CODIGOS";
            this.label112.AutoSize = true;
            // 
            // pbMostrarTouch
            // 
            this.pbMostrarTouch.Location = new System.Drawing.Point(10, 534);
            this.pbMostrarTouch.Name = "pbMostrarTouch";
            this.pbMostrarTouch.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarTouch.TabIndex = 30;
            this.pbMostrarTouch.TabStop = false;
            this.pbMostrarTouch.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarTouch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarTouch.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label113
            // 
            this.label113.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label113.Location = new System.Drawing.Point(50, 543);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(97, 13);
            this.label113.TabIndex = 31;
            this.label113.Text = "MOSTRAR TOUCH";
            this.label113.AutoSize = true;
            // 
            // pbMostrarImagenes
            // 
            this.pbMostrarImagenes.Location = new System.Drawing.Point(10, 574);
            this.pbMostrarImagenes.Name = "pbMostrarImagenes";
            this.pbMostrarImagenes.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarImagenes.TabIndex = 32;
            this.pbMostrarImagenes.TabStop = false;
            this.pbMostrarImagenes.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarImagenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarImagenes.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label114
            // 
            this.label114.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label114.Location = new System.Drawing.Point(50, 583);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(118, 13);
            this.label114.TabIndex = 33;
            this.label114.Text = "MOSTRAR IMAGENES";
            this.label114.AutoSize = true;
            // 
            // pbMostrarRetenciones
            // 
            this.pbMostrarRetenciones.Location = new System.Drawing.Point(490, 14);
            this.pbMostrarRetenciones.Name = "pbMostrarRetenciones";
            this.pbMostrarRetenciones.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarRetenciones.TabIndex = 34;
            this.pbMostrarRetenciones.TabStop = false;
            this.pbMostrarRetenciones.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarRetenciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarRetenciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarRetenciones.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label115
            // 
            this.label115.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label115.Location = new System.Drawing.Point(530, 23);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(139, 13);
            this.label115.TabIndex = 35;
            this.label115.Text = "MOSTRAR RETENCIONES";
            this.label115.AutoSize = true;
            // 
            // pbMostrarCartaporte
            // 
            this.pbMostrarCartaporte.Location = new System.Drawing.Point(490, 54);
            this.pbMostrarCartaporte.Name = "pbMostrarCartaporte";
            this.pbMostrarCartaporte.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarCartaporte.TabIndex = 36;
            this.pbMostrarCartaporte.TabStop = false;
            this.pbMostrarCartaporte.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarCartaporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarCartaporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarCartaporte.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label116
            // 
            this.label116.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label116.Location = new System.Drawing.Point(530, 63);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(139, 13);
            this.label116.TabIndex = 37;
            this.label116.Text = "MOSTRAR CARTA PORTE";
            this.label116.AutoSize = true;
            // 
            // pbMostrarAdendas
            // 
            this.pbMostrarAdendas.Location = new System.Drawing.Point(490, 94);
            this.pbMostrarAdendas.Name = "pbMostrarAdendas";
            this.pbMostrarAdendas.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarAdendas.TabIndex = 38;
            this.pbMostrarAdendas.TabStop = false;
            this.pbMostrarAdendas.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarAdendas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarAdendas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarAdendas.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label117
            // 
            this.label117.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label117.Location = new System.Drawing.Point(530, 103);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(111, 13);
            this.label117.TabIndex = 39;
            this.label117.Text = "MOSTRAR ADENDAS";
            this.label117.AutoSize = true;
            // 
            // pbMostrarComisiones
            // 
            this.pbMostrarComisiones.Location = new System.Drawing.Point(490, 134);
            this.pbMostrarComisiones.Name = "pbMostrarComisiones";
            this.pbMostrarComisiones.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarComisiones.TabIndex = 40;
            this.pbMostrarComisiones.TabStop = false;
            this.pbMostrarComisiones.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarComisiones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarComisiones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarComisiones.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label118
            // 
            this.label118.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label118.Location = new System.Drawing.Point(530, 143);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(132, 13);
            this.label118.TabIndex = 41;
            this.label118.Text = "MOSTRAR COMISIONES";
            this.label118.AutoSize = true;
            // 
            // pbMostrarFactores
            // 
            this.pbMostrarFactores.Location = new System.Drawing.Point(490, 174);
            this.pbMostrarFactores.Name = "pbMostrarFactores";
            this.pbMostrarFactores.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarFactores.TabIndex = 42;
            this.pbMostrarFactores.TabStop = false;
            this.pbMostrarFactores.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarFactores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarFactores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarFactores.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label119
            // 
            this.label119.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label119.Location = new System.Drawing.Point(530, 183);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(118, 13);
            this.label119.TabIndex = 43;
            this.label119.Text = "MOSTRAR FACTORES";
            this.label119.AutoSize = true;
            // 
            // pbMostrarDiversos
            // 
            this.pbMostrarDiversos.Location = new System.Drawing.Point(490, 214);
            this.pbMostrarDiversos.Name = "pbMostrarDiversos";
            this.pbMostrarDiversos.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarDiversos.TabIndex = 44;
            this.pbMostrarDiversos.TabStop = false;
            this.pbMostrarDiversos.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarDiversos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarDiversos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarDiversos.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label120
            // 
            this.label120.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label120.Location = new System.Drawing.Point(530, 223);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(118, 13);
            this.label120.TabIndex = 45;
            this.label120.Text = "MOSTRAR DIVERSOS";
            this.label120.AutoSize = true;
            // 
            // pbTallasUsarClave
            // 
            this.pbTallasUsarClave.Location = new System.Drawing.Point(490, 254);
            this.pbTallasUsarClave.Name = "pbTallasUsarClave";
            this.pbTallasUsarClave.Size = new System.Drawing.Size(32, 32);
            this.pbTallasUsarClave.TabIndex = 46;
            this.pbTallasUsarClave.TabStop = false;
            this.pbTallasUsarClave.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbTallasUsarClave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTallasUsarClave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTallasUsarClave.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label121
            // 
            this.label121.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label121.Location = new System.Drawing.Point(530, 263);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(216, 13);
            this.label121.TabIndex = 47;
            this.label121.Text = "TALLAS: USAR CLAVES EN CODIGOS";
            this.label121.AutoSize = true;
            // 
            // pbMostrarInfoLateral
            // 
            this.pbMostrarInfoLateral.Location = new System.Drawing.Point(490, 294);
            this.pbMostrarInfoLateral.Name = "pbMostrarInfoLateral";
            this.pbMostrarInfoLateral.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarInfoLateral.TabIndex = 48;
            this.pbMostrarInfoLateral.TabStop = false;
            this.pbMostrarInfoLateral.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarInfoLateral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarInfoLateral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarInfoLateral.Click += new System.EventHandler(this.pbCasilla_Click);
            // 
            // label122
            // 
            this.label122.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label122.Location = new System.Drawing.Point(530, 303);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(195, 13);
            this.label122.TabIndex = 49;
            this.label122.Text = "MOSTRAR INFORMACION LATERAL";
            this.label122.AutoSize = true;
            // 
            // label123
            // 
            this.label123.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label123.Location = new System.Drawing.Point(490, 343);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(118, 13);
            this.label123.TabIndex = 50;
            this.label123.Text = "TIPO DE BUSQUEDA";
            this.label123.AutoSize = true;
            // 
            // cbTipoBusqueda
            // 
            this.cbTipoBusqueda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoBusqueda.Location = new System.Drawing.Point(720, 336);
            this.cbTipoBusqueda.Name = "cbTipoBusqueda";
            this.cbTipoBusqueda.Size = new System.Drawing.Size(230, 29);
            this.cbTipoBusqueda.TabIndex = 51;
            this.cbTipoBusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoBusqueda.FormattingEnabled = true;
            // 
            // label124
            // 
            this.label124.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label124.Location = new System.Drawing.Point(490, 383);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(104, 13);
            this.label124.TabIndex = 52;
            this.label124.Text = "TIPO DE PRECIO";
            this.label124.AutoSize = true;
            // 
            // cbTipoPrecio
            // 
            this.cbTipoPrecio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTipoPrecio.Location = new System.Drawing.Point(720, 376);
            this.cbTipoPrecio.Name = "cbTipoPrecio";
            this.cbTipoPrecio.Size = new System.Drawing.Size(230, 29);
            this.cbTipoPrecio.TabIndex = 53;
            this.cbTipoPrecio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoPrecio.FormattingEnabled = true;
            // 
            // label125
            // 
            this.label125.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label125.Location = new System.Drawing.Point(490, 423);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(146, 13);
            this.label125.TabIndex = 54;
            this.label125.Text = "RENGLONES POR PAGINA";
            this.label125.AutoSize = true;
            // 
            // txtRenglonesDefault
            // 
            this.txtRenglonesDefault.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRenglonesDefault.Location = new System.Drawing.Point(820, 416);
            this.txtRenglonesDefault.Name = "txtRenglonesDefault";
            this.txtRenglonesDefault.Size = new System.Drawing.Size(130, 29);
            this.txtRenglonesDefault.TabIndex = 55;
            this.txtRenglonesDefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRenglonesDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label126
            // 
            this.label126.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label126.Location = new System.Drawing.Point(490, 463);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(195, 13);
            this.label126.TabIndex = 56;
            this.label126.Text = "CANTIDAD MINIMA POR RENGLON";
            this.label126.AutoSize = true;
            // 
            // txtCantidadMinima
            // 
            this.txtCantidadMinima.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCantidadMinima.Location = new System.Drawing.Point(820, 456);
            this.txtCantidadMinima.Name = "txtCantidadMinima";
            this.txtCantidadMinima.Size = new System.Drawing.Size(130, 29);
            this.txtCantidadMinima.TabIndex = 57;
            this.txtCantidadMinima.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidadMinima.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label127
            // 
            this.label127.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label127.Location = new System.Drawing.Point(490, 503);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(272, 13);
            this.label127.TabIndex = 58;
            this.label127.Text = "INTERVALO VERIFICADOR DE PRECIOS (SEG)";
            this.label127.AutoSize = true;
            // 
            // txtIntervaloVerificador
            // 
            this.txtIntervaloVerificador.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIntervaloVerificador.Location = new System.Drawing.Point(820, 496);
            this.txtIntervaloVerificador.Name = "txtIntervaloVerificador";
            this.txtIntervaloVerificador.Size = new System.Drawing.Size(130, 29);
            this.txtIntervaloVerificador.TabIndex = 59;
            this.txtIntervaloVerificador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIntervaloVerificador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label128
            // 
            this.label128.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label128.Location = new System.Drawing.Point(490, 543);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(125, 13);
            this.label128.TabIndex = 60;
            this.label128.Text = "ID ARTICULO COMUN";
            this.label128.AutoSize = true;
            // 
            // txtIdArticuloComun
            // 
            this.txtIdArticuloComun.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIdArticuloComun.Location = new System.Drawing.Point(820, 536);
            this.txtIdArticuloComun.Name = "txtIdArticuloComun";
            this.txtIdArticuloComun.Size = new System.Drawing.Size(130, 29);
            this.txtIdArticuloComun.TabIndex = 61;
            this.txtIdArticuloComun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdArticuloComun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label129
            // 
            this.label129.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label129.Location = new System.Drawing.Point(490, 583);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(139, 13);
            this.label129.TabIndex = 62;
            this.label129.Text = "INFORMACION LATERAL";
            this.label129.AutoSize = true;
            // 
            // cbInfoLateral
            // 
            this.cbInfoLateral.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbInfoLateral.Location = new System.Drawing.Point(720, 576);
            this.cbInfoLateral.Name = "cbInfoLateral";
            this.cbInfoLateral.Size = new System.Drawing.Size(230, 29);
            this.cbInfoLateral.TabIndex = 63;
            this.cbInfoLateral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInfoLateral.FormattingEnabled = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(772, 698);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 64;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 56);
            this.btnGuardar.TabIndex = 66;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAmbienteArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 760);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAmbienteArticulos";
            this.Text = "AMBIENTE ARTICULOS";
            this.Shown += new System.EventHandler(this.frmAmbienteArticulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbienteArticulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarInfoLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTallasUsarClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarDiversos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarFactores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarComisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarAdendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCartaporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarRetenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarTouch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioContenido1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTraspasoSalidaContenido1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVenderEnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarInformacionPie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarExistenciaAutomatico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbrirVentanaEnPv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarEnTiempoReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOcultarPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRespetarMargen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioComprasNoFacturadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioBinario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInventarioFaltante)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbInventarioFaltante;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.PictureBox pbInventarioBinario;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.PictureBox pbInventarioComprasNoFacturadas;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.PictureBox pbRespetarMargen;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.PictureBox pbOcultarPaquetes;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.PictureBox pbBuscarEnTiempoReal;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.PictureBox pbAbrirVentanaEnPv;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.PictureBox pbMostrarExistenciaAutomatico;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.PictureBox pbMostrarInformacionPie;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.PictureBox pbVenderEnM2;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.PictureBox pbTraspasoSalidaContenido1;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.PictureBox pbInventarioContenido1;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.PictureBox pbMostrarCodigos;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.PictureBox pbMostrarTouch;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.PictureBox pbMostrarImagenes;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.PictureBox pbMostrarRetenciones;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.PictureBox pbMostrarCartaporte;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.PictureBox pbMostrarAdendas;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.PictureBox pbMostrarComisiones;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.PictureBox pbMostrarFactores;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.PictureBox pbMostrarDiversos;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.PictureBox pbTallasUsarClave;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.PictureBox pbMostrarInfoLateral;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox cbTipoBusqueda;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox cbTipoPrecio;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox txtRenglonesDefault;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox txtCantidadMinima;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox txtIntervaloVerificador;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox txtIdArticuloComun;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.ComboBox cbInfoLateral;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
    }
}
