using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmEditarUsuariosPerfilesPermisos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarUsuariosPerfilesPermisos));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeleccionarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbrirTodo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCerrarTodo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPerfil = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panVentas = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pbVentasModificarFecha = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbVentasModificarFondoCaja = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbVentasModificarTipoCambio = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbVentasAbrirGaveta = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbVentasCotizarArticulos = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbVentasDevolucionArticulos = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbVentasEscalasDeDescuento = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbVentasModificarDescripcion = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pbVentasEscalasDePrecios = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pbVentasLimpiarArticulos = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pbVentasCerrarVentana = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pbVentasQuitarArticulos = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pbVentasDescuentoDirecto = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pbVentasADomicilio = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pbVentasDeApartado = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbVentasACredito = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbVentasPendientes = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbVentasCobrar = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbTodoVentas = new System.Windows.Forms.PictureBox();
            this.btnVentas = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTickets = new System.Windows.Forms.Button();
            this.panTickets = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.pbTicketsAbonar = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pbTicketsCambiarCliente = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbTicketsCancelYReembolso = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbTicketsCancelYSaldoFavor = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pbTicketsSoloCancel = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pbTicketsFacturarDobleVez = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pbTicketsExportar = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pbTicketsFacturarPublico = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pbTicketsFacturarMesAnterior = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pbTicketsFacturar = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pbTicketsReimprimir = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pbTicketsCancelYModInv = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pbTodoTickets = new System.Windows.Forms.PictureBox();
            this.btnCortesDeCaja = new System.Windows.Forms.Button();
            this.panCortesDeCaja = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.pbCorteCajaEnviarCorreo = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.pbCorteCajaExportar = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.pbCorteCajaMostrarPeriodo = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.pbCorteCajaMostrarDetalle = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pbCorteCajaCerrarXDirecto = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pbCorteCajaCerrarZDirecto = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pbCorteCajaMostrarTotales = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pbCorteCajaCerrarZ = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.pbCorteCajaImprimir = new System.Windows.Forms.PictureBox();
            this.label39 = new System.Windows.Forms.Label();
            this.pbCorteCajaHistorial = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbCorteCajaCerrarX = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.pbTodoCortesDeCaja = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panVentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarFondoCaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarTipoCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasAbrirGaveta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCotizarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDevolucionArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasEscalasDeDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasEscalasDePrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasLimpiarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCerrarVentana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasQuitarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDescuentoDirecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasADomicilio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDeApartado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasACredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCobrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoVentas)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panTickets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsAbonar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCambiarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYReembolso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYSaldoFavor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsSoloCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarDobleVez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarPublico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarMesAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsReimprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYModInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoTickets)).BeginInit();
            this.panCortesDeCaja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaEnviarCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarXDirecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarZDirecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoCortesDeCaja)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolSeleccionarTodos,
            this.toolAbrirTodo,
            this.toolCerrarTodo,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(433, 53);
            this.menuStrip1.TabIndex = 55;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSeleccionarTodos
            // 
            this.toolSeleccionarTodos.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolSeleccionarTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionarTodos.Name = "toolSeleccionarTodos";
            this.toolSeleccionarTodos.Size = new System.Drawing.Size(130, 49);
            this.toolSeleccionarTodos.Text = "SELECCIONAR TODOS";
            this.toolSeleccionarTodos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionarTodos.Click += new System.EventHandler(this.toolSeleccionarTodos_Click);
            // 
            // toolAbrirTodo
            // 
            this.toolAbrirTodo.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolAbrirTodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAbrirTodo.Name = "toolAbrirTodo";
            this.toolAbrirTodo.Size = new System.Drawing.Size(83, 49);
            this.toolAbrirTodo.Text = "ABRIR TODO";
            this.toolAbrirTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbrirTodo.Click += new System.EventHandler(this.ToolAbrirTodo_Click);
            // 
            // toolCerrarTodo
            // 
            this.toolCerrarTodo.Image = global::Versatil.Properties.Resources.arriba32;
            this.toolCerrarTodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCerrarTodo.Name = "toolCerrarTodo";
            this.toolCerrarTodo.Size = new System.Drawing.Size(94, 49);
            this.toolCerrarTodo.Text = "CERRAR TODO";
            this.toolCerrarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCerrarTodo.Click += new System.EventHandler(this.ToolCerrarTodo_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.groupBox2.Controls.Add(this.lblPerfil);
            this.groupBox2.Location = new System.Drawing.Point(12, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 50);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerfil.ForeColor = System.Drawing.Color.Green;
            this.lblPerfil.Location = new System.Drawing.Point(12, 14);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(70, 25);
            this.lblPerfil.TabIndex = 133;
            this.lblPerfil.Text = "PERFIL";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "login32.png");
            this.imageList1.Images.SetKeyName(1, "ventas32.png");
            this.imageList1.Images.SetKeyName(2, "productos32.png");
            this.imageList1.Images.SetKeyName(3, "cliente32.png");
            this.imageList1.Images.SetKeyName(4, "empresa32.png");
            this.imageList1.Images.SetKeyName(5, "empleado32.png");
            this.imageList1.Images.SetKeyName(6, "proveedor32.png");
            this.imageList1.Images.SetKeyName(7, "familias32.png");
            this.imageList1.Images.SetKeyName(8, "impuestos32.png");
            this.imageList1.Images.SetKeyName(9, "stock32.png");
            this.imageList1.Images.SetKeyName(10, "reportes32.png");
            this.imageList1.Images.SetKeyName(11, "marcas32.png");
            // 
            // panVentas
            // 
            this.panVentas.BackColor = System.Drawing.Color.LightGray;
            this.panVentas.Controls.Add(this.pictureBox1);
            this.panVentas.Controls.Add(this.label33);
            this.panVentas.Controls.Add(this.pbVentasModificarFecha);
            this.panVentas.Controls.Add(this.label10);
            this.panVentas.Controls.Add(this.pbVentasModificarFondoCaja);
            this.panVentas.Controls.Add(this.label8);
            this.panVentas.Controls.Add(this.pbVentasModificarTipoCambio);
            this.panVentas.Controls.Add(this.label7);
            this.panVentas.Controls.Add(this.pbVentasAbrirGaveta);
            this.panVentas.Controls.Add(this.label3);
            this.panVentas.Controls.Add(this.pbVentasCotizarArticulos);
            this.panVentas.Controls.Add(this.label6);
            this.panVentas.Controls.Add(this.pbVentasDevolucionArticulos);
            this.panVentas.Controls.Add(this.label2);
            this.panVentas.Controls.Add(this.pbVentasEscalasDeDescuento);
            this.panVentas.Controls.Add(this.label1);
            this.panVentas.Controls.Add(this.pbVentasModificarDescripcion);
            this.panVentas.Controls.Add(this.label25);
            this.panVentas.Controls.Add(this.pbVentasEscalasDePrecios);
            this.panVentas.Controls.Add(this.label24);
            this.panVentas.Controls.Add(this.pbVentasLimpiarArticulos);
            this.panVentas.Controls.Add(this.label23);
            this.panVentas.Controls.Add(this.pbVentasCerrarVentana);
            this.panVentas.Controls.Add(this.label22);
            this.panVentas.Controls.Add(this.pbVentasQuitarArticulos);
            this.panVentas.Controls.Add(this.label20);
            this.panVentas.Controls.Add(this.pbVentasDescuentoDirecto);
            this.panVentas.Controls.Add(this.label19);
            this.panVentas.Controls.Add(this.pbVentasADomicilio);
            this.panVentas.Controls.Add(this.label18);
            this.panVentas.Controls.Add(this.pbVentasDeApartado);
            this.panVentas.Controls.Add(this.label17);
            this.panVentas.Controls.Add(this.pbVentasACredito);
            this.panVentas.Controls.Add(this.label9);
            this.panVentas.Controls.Add(this.pbVentasPendientes);
            this.panVentas.Controls.Add(this.label5);
            this.panVentas.Controls.Add(this.pbVentasCobrar);
            this.panVentas.Controls.Add(this.label21);
            this.panVentas.Controls.Add(this.pbTodoVentas);
            this.panVentas.Controls.Add(this.btnVentas);
            this.panVentas.Location = new System.Drawing.Point(3, 3);
            this.panVentas.Name = "panVentas";
            this.panVentas.Size = new System.Drawing.Size(930, 50);
            this.panVentas.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(895, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 115;
            this.pictureBox1.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(636, 302);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 13);
            this.label33.TabIndex = 151;
            this.label33.Text = "MODIFICAR FECHA";
            // 
            // pbVentasModificarFecha
            // 
            this.pbVentasModificarFecha.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasModificarFecha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasModificarFecha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasModificarFecha.ErrorImage = null;
            this.pbVentasModificarFecha.InitialImage = null;
            this.pbVentasModificarFecha.Location = new System.Drawing.Point(598, 292);
            this.pbVentasModificarFecha.Name = "pbVentasModificarFecha";
            this.pbVentasModificarFecha.Size = new System.Drawing.Size(32, 32);
            this.pbVentasModificarFecha.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasModificarFecha.TabIndex = 152;
            this.pbVentasModificarFecha.TabStop = false;
            this.pbVentasModificarFecha.Click += new System.EventHandler(this.PbVentasModificarFecha_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(636, 226);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 13);
            this.label10.TabIndex = 149;
            this.label10.Text = "MODIFICAR FONDO DE CAJA";
            // 
            // pbVentasModificarFondoCaja
            // 
            this.pbVentasModificarFondoCaja.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasModificarFondoCaja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasModificarFondoCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasModificarFondoCaja.ErrorImage = null;
            this.pbVentasModificarFondoCaja.InitialImage = null;
            this.pbVentasModificarFondoCaja.Location = new System.Drawing.Point(598, 216);
            this.pbVentasModificarFondoCaja.Name = "pbVentasModificarFondoCaja";
            this.pbVentasModificarFondoCaja.Size = new System.Drawing.Size(32, 32);
            this.pbVentasModificarFondoCaja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasModificarFondoCaja.TabIndex = 150;
            this.pbVentasModificarFondoCaja.TabStop = false;
            this.pbVentasModificarFondoCaja.Click += new System.EventHandler(this.PbVentasModificarFondoCaja_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(636, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 13);
            this.label8.TabIndex = 147;
            this.label8.Text = "MODIFICAR TIPO DE CAMBIO";
            // 
            // pbVentasModificarTipoCambio
            // 
            this.pbVentasModificarTipoCambio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasModificarTipoCambio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasModificarTipoCambio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasModificarTipoCambio.ErrorImage = null;
            this.pbVentasModificarTipoCambio.InitialImage = null;
            this.pbVentasModificarTipoCambio.Location = new System.Drawing.Point(598, 178);
            this.pbVentasModificarTipoCambio.Name = "pbVentasModificarTipoCambio";
            this.pbVentasModificarTipoCambio.Size = new System.Drawing.Size(32, 32);
            this.pbVentasModificarTipoCambio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasModificarTipoCambio.TabIndex = 148;
            this.pbVentasModificarTipoCambio.TabStop = false;
            this.pbVentasModificarTipoCambio.Click += new System.EventHandler(this.PbVentasModificarTipoCambio_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(636, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 145;
            this.label7.Text = "ABRIR GAVETA";
            // 
            // pbVentasAbrirGaveta
            // 
            this.pbVentasAbrirGaveta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasAbrirGaveta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasAbrirGaveta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasAbrirGaveta.ErrorImage = null;
            this.pbVentasAbrirGaveta.InitialImage = null;
            this.pbVentasAbrirGaveta.Location = new System.Drawing.Point(598, 140);
            this.pbVentasAbrirGaveta.Name = "pbVentasAbrirGaveta";
            this.pbVentasAbrirGaveta.Size = new System.Drawing.Size(32, 32);
            this.pbVentasAbrirGaveta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasAbrirGaveta.TabIndex = 146;
            this.pbVentasAbrirGaveta.TabStop = false;
            this.pbVentasAbrirGaveta.Click += new System.EventHandler(this.PbVentasAbrirGaveta_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(636, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(187, 13);
            this.label3.TabIndex = 143;
            this.label3.Text = "COTIZAR ARTICULOS CAPTURADOS";
            // 
            // pbVentasCotizarArticulos
            // 
            this.pbVentasCotizarArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasCotizarArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasCotizarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasCotizarArticulos.ErrorImage = null;
            this.pbVentasCotizarArticulos.InitialImage = null;
            this.pbVentasCotizarArticulos.Location = new System.Drawing.Point(598, 102);
            this.pbVentasCotizarArticulos.Name = "pbVentasCotizarArticulos";
            this.pbVentasCotizarArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbVentasCotizarArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasCotizarArticulos.TabIndex = 144;
            this.pbVentasCotizarArticulos.TabStop = false;
            this.pbVentasCotizarArticulos.Click += new System.EventHandler(this.PbVentasCotizarArticulos_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(313, 305);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(229, 13);
            this.label6.TabIndex = 141;
            this.label6.Text = "DEVOLUCION DE ARTICULOS CAPTURADOS";
            // 
            // pbVentasDevolucionArticulos
            // 
            this.pbVentasDevolucionArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasDevolucionArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasDevolucionArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasDevolucionArticulos.ErrorImage = null;
            this.pbVentasDevolucionArticulos.InitialImage = null;
            this.pbVentasDevolucionArticulos.Location = new System.Drawing.Point(275, 295);
            this.pbVentasDevolucionArticulos.Name = "pbVentasDevolucionArticulos";
            this.pbVentasDevolucionArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbVentasDevolucionArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasDevolucionArticulos.TabIndex = 142;
            this.pbVentasDevolucionArticulos.TabStop = false;
            this.pbVentasDevolucionArticulos.Click += new System.EventHandler(this.PbVentasDevolucionArticulos_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(313, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 139;
            this.label2.Text = "ESCALAS DE DESCUENTO";
            // 
            // pbVentasEscalasDeDescuento
            // 
            this.pbVentasEscalasDeDescuento.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasEscalasDeDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasEscalasDeDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasEscalasDeDescuento.ErrorImage = null;
            this.pbVentasEscalasDeDescuento.InitialImage = null;
            this.pbVentasEscalasDeDescuento.Location = new System.Drawing.Point(275, 178);
            this.pbVentasEscalasDeDescuento.Name = "pbVentasEscalasDeDescuento";
            this.pbVentasEscalasDeDescuento.Size = new System.Drawing.Size(32, 32);
            this.pbVentasEscalasDeDescuento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasEscalasDeDescuento.TabIndex = 140;
            this.pbVentasEscalasDeDescuento.TabStop = false;
            this.pbVentasEscalasDeDescuento.Click += new System.EventHandler(this.PbVentasEscalasDeDescuento_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(636, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "MODIFICAR DESCRIPCION DE ARTICULO";
            // 
            // pbVentasModificarDescripcion
            // 
            this.pbVentasModificarDescripcion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasModificarDescripcion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasModificarDescripcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasModificarDescripcion.ErrorImage = null;
            this.pbVentasModificarDescripcion.InitialImage = null;
            this.pbVentasModificarDescripcion.Location = new System.Drawing.Point(598, 254);
            this.pbVentasModificarDescripcion.Name = "pbVentasModificarDescripcion";
            this.pbVentasModificarDescripcion.Size = new System.Drawing.Size(32, 32);
            this.pbVentasModificarDescripcion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasModificarDescripcion.TabIndex = 138;
            this.pbVentasModificarDescripcion.TabStop = false;
            this.pbVentasModificarDescripcion.Click += new System.EventHandler(this.PbVentasModificarDescripcion_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(313, 150);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 13);
            this.label25.TabIndex = 135;
            this.label25.Text = "ESCALAS DE PRECIOS";
            // 
            // pbVentasEscalasDePrecios
            // 
            this.pbVentasEscalasDePrecios.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasEscalasDePrecios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasEscalasDePrecios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasEscalasDePrecios.ErrorImage = null;
            this.pbVentasEscalasDePrecios.InitialImage = null;
            this.pbVentasEscalasDePrecios.Location = new System.Drawing.Point(275, 140);
            this.pbVentasEscalasDePrecios.Name = "pbVentasEscalasDePrecios";
            this.pbVentasEscalasDePrecios.Size = new System.Drawing.Size(32, 32);
            this.pbVentasEscalasDePrecios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasEscalasDePrecios.TabIndex = 136;
            this.pbVentasEscalasDePrecios.TabStop = false;
            this.pbVentasEscalasDePrecios.Click += new System.EventHandler(this.PbVentasEscalasDePrecios_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(313, 267);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(183, 13);
            this.label24.TabIndex = 133;
            this.label24.Text = "LIMPIAR ARTICULOS CAPTURADOS";
            // 
            // pbVentasLimpiarArticulos
            // 
            this.pbVentasLimpiarArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasLimpiarArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasLimpiarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasLimpiarArticulos.ErrorImage = null;
            this.pbVentasLimpiarArticulos.InitialImage = null;
            this.pbVentasLimpiarArticulos.Location = new System.Drawing.Point(275, 257);
            this.pbVentasLimpiarArticulos.Name = "pbVentasLimpiarArticulos";
            this.pbVentasLimpiarArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbVentasLimpiarArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasLimpiarArticulos.TabIndex = 134;
            this.pbVentasLimpiarArticulos.TabStop = false;
            this.pbVentasLimpiarArticulos.Click += new System.EventHandler(this.PbVentasLimpiarArticulos_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(75, 302);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 13);
            this.label23.TabIndex = 131;
            this.label23.Text = "CERRAR VENTANA DE VENTA";
            // 
            // pbVentasCerrarVentana
            // 
            this.pbVentasCerrarVentana.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasCerrarVentana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasCerrarVentana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasCerrarVentana.ErrorImage = null;
            this.pbVentasCerrarVentana.InitialImage = null;
            this.pbVentasCerrarVentana.Location = new System.Drawing.Point(37, 292);
            this.pbVentasCerrarVentana.Name = "pbVentasCerrarVentana";
            this.pbVentasCerrarVentana.Size = new System.Drawing.Size(32, 32);
            this.pbVentasCerrarVentana.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasCerrarVentana.TabIndex = 132;
            this.pbVentasCerrarVentana.TabStop = false;
            this.pbVentasCerrarVentana.Click += new System.EventHandler(this.PbVentasCerrarVentana_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(313, 229);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(168, 13);
            this.label22.TabIndex = 129;
            this.label22.Text = "QUITAR ARTICULO CAPTURADO";
            // 
            // pbVentasQuitarArticulos
            // 
            this.pbVentasQuitarArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasQuitarArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasQuitarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasQuitarArticulos.ErrorImage = null;
            this.pbVentasQuitarArticulos.InitialImage = null;
            this.pbVentasQuitarArticulos.Location = new System.Drawing.Point(275, 219);
            this.pbVentasQuitarArticulos.Name = "pbVentasQuitarArticulos";
            this.pbVentasQuitarArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbVentasQuitarArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasQuitarArticulos.TabIndex = 130;
            this.pbVentasQuitarArticulos.TabStop = false;
            this.pbVentasQuitarArticulos.Click += new System.EventHandler(this.PbVentasQuitarArticulos_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(313, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(118, 13);
            this.label20.TabIndex = 127;
            this.label20.Text = "DESCUENTO DIRECTO";
            // 
            // pbVentasDescuentoDirecto
            // 
            this.pbVentasDescuentoDirecto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasDescuentoDirecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasDescuentoDirecto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasDescuentoDirecto.ErrorImage = null;
            this.pbVentasDescuentoDirecto.InitialImage = null;
            this.pbVentasDescuentoDirecto.Location = new System.Drawing.Point(275, 102);
            this.pbVentasDescuentoDirecto.Name = "pbVentasDescuentoDirecto";
            this.pbVentasDescuentoDirecto.Size = new System.Drawing.Size(32, 32);
            this.pbVentasDescuentoDirecto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVentasDescuentoDirecto.TabIndex = 128;
            this.pbVentasDescuentoDirecto.TabStop = false;
            this.pbVentasDescuentoDirecto.Click += new System.EventHandler(this.PbVentasDescuentoDirecto_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(75, 264);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(116, 13);
            this.label19.TabIndex = 125;
            this.label19.Text = "VENTAS A DOMICILIO";
            // 
            // pbVentasADomicilio
            // 
            this.pbVentasADomicilio.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasADomicilio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasADomicilio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasADomicilio.ErrorImage = null;
            this.pbVentasADomicilio.InitialImage = null;
            this.pbVentasADomicilio.Location = new System.Drawing.Point(37, 254);
            this.pbVentasADomicilio.Name = "pbVentasADomicilio";
            this.pbVentasADomicilio.Size = new System.Drawing.Size(32, 32);
            this.pbVentasADomicilio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasADomicilio.TabIndex = 126;
            this.pbVentasADomicilio.TabStop = false;
            this.pbVentasADomicilio.Click += new System.EventHandler(this.PbVentasADomicilio_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(75, 226);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 13);
            this.label18.TabIndex = 123;
            this.label18.Text = "VENTAS DE APARTADO";
            // 
            // pbVentasDeApartado
            // 
            this.pbVentasDeApartado.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasDeApartado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasDeApartado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasDeApartado.ErrorImage = null;
            this.pbVentasDeApartado.InitialImage = null;
            this.pbVentasDeApartado.Location = new System.Drawing.Point(37, 216);
            this.pbVentasDeApartado.Name = "pbVentasDeApartado";
            this.pbVentasDeApartado.Size = new System.Drawing.Size(32, 32);
            this.pbVentasDeApartado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasDeApartado.TabIndex = 124;
            this.pbVentasDeApartado.TabStop = false;
            this.pbVentasDeApartado.Click += new System.EventHandler(this.PbVentasDeApartado_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(75, 188);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 13);
            this.label17.TabIndex = 121;
            this.label17.Text = "VENTAS A CREDITO";
            // 
            // pbVentasACredito
            // 
            this.pbVentasACredito.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasACredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasACredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasACredito.ErrorImage = null;
            this.pbVentasACredito.InitialImage = null;
            this.pbVentasACredito.Location = new System.Drawing.Point(37, 178);
            this.pbVentasACredito.Name = "pbVentasACredito";
            this.pbVentasACredito.Size = new System.Drawing.Size(32, 32);
            this.pbVentasACredito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasACredito.TabIndex = 122;
            this.pbVentasACredito.TabStop = false;
            this.pbVentasACredito.Click += new System.EventHandler(this.PbVentasACredito_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(75, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 13);
            this.label9.TabIndex = 119;
            this.label9.Text = "VENTAS PENDIENTES";
            // 
            // pbVentasPendientes
            // 
            this.pbVentasPendientes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasPendientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasPendientes.ErrorImage = null;
            this.pbVentasPendientes.InitialImage = null;
            this.pbVentasPendientes.Location = new System.Drawing.Point(37, 140);
            this.pbVentasPendientes.Name = "pbVentasPendientes";
            this.pbVentasPendientes.Size = new System.Drawing.Size(32, 32);
            this.pbVentasPendientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasPendientes.TabIndex = 120;
            this.pbVentasPendientes.TabStop = false;
            this.pbVentasPendientes.Click += new System.EventHandler(this.PbVentasPendientes_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(75, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "COBRAR";
            // 
            // pbVentasCobrar
            // 
            this.pbVentasCobrar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVentasCobrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVentasCobrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVentasCobrar.ErrorImage = null;
            this.pbVentasCobrar.InitialImage = null;
            this.pbVentasCobrar.Location = new System.Drawing.Point(37, 102);
            this.pbVentasCobrar.Name = "pbVentasCobrar";
            this.pbVentasCobrar.Size = new System.Drawing.Size(32, 32);
            this.pbVentasCobrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVentasCobrar.TabIndex = 114;
            this.pbVentasCobrar.TabStop = false;
            this.pbVentasCobrar.Click += new System.EventHandler(this.PbVentasCobrar_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(75, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(182, 17);
            this.label21.TabIndex = 111;
            this.label21.Text = "SELECCIONAR TODO VENTAS";
            // 
            // pbTodoVentas
            // 
            this.pbTodoVentas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTodoVentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTodoVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodoVentas.ErrorImage = null;
            this.pbTodoVentas.InitialImage = null;
            this.pbTodoVentas.Location = new System.Drawing.Point(37, 64);
            this.pbTodoVentas.Name = "pbTodoVentas";
            this.pbTodoVentas.Size = new System.Drawing.Size(32, 32);
            this.pbTodoVentas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodoVentas.TabIndex = 112;
            this.pbTodoVentas.TabStop = false;
            this.pbTodoVentas.Click += new System.EventHandler(this.PbTodoVentas_Click);
            // 
            // btnVentas
            // 
            this.btnVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVentas.FlatAppearance.BorderSize = 0;
            this.btnVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentas.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentas.Image = global::Versatil.Properties.Resources.cobrar32;
            this.btnVentas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVentas.Location = new System.Drawing.Point(0, 0);
            this.btnVentas.Name = "btnVentas";
            this.btnVentas.Padding = new Padding(10, 0, 0, 0);
            this.btnVentas.Size = new System.Drawing.Size(930, 40);
            this.btnVentas.TabIndex = 153;
            this.btnVentas.Text = "VENTAS";
            this.btnVentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVentas.UseVisualStyleBackColor = true;
            this.btnVentas.Click += new System.EventHandler(this.btnVentas_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 537);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.panVentas);
            this.flowLayoutPanel1.Controls.Add(this.btnTickets);
            this.flowLayoutPanel1.Controls.Add(this.panTickets);
            this.flowLayoutPanel1.Controls.Add(this.btnCortesDeCaja);
            this.flowLayoutPanel1.Controls.Add(this.panCortesDeCaja);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(954, 518);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnTickets
            // 
            this.btnTickets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTickets.FlatAppearance.BorderSize = 0;
            this.btnTickets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTickets.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickets.Image = global::Versatil.Properties.Resources.tickets32;
            this.btnTickets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTickets.Location = new System.Drawing.Point(3, 59);
            this.btnTickets.Name = "btnTickets";
            this.btnTickets.Padding = new Padding(10, 0, 0, 0);
            this.btnTickets.Size = new System.Drawing.Size(150, 40);
            this.btnTickets.TabIndex = 2;
            this.btnTickets.Text = "TICKETS";
            this.btnTickets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTickets.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTickets.UseVisualStyleBackColor = true;
            this.btnTickets.Click += new System.EventHandler(this.BtnTickets_Click);
            // 
            // panTickets
            // 
            this.panTickets.BackColor = System.Drawing.Color.LightGray;
            this.panTickets.Controls.Add(this.label45);
            this.panTickets.Controls.Add(this.pbTicketsAbonar);
            this.panTickets.Controls.Add(this.label34);
            this.panTickets.Controls.Add(this.pbTicketsCambiarCliente);
            this.panTickets.Controls.Add(this.label13);
            this.panTickets.Controls.Add(this.pbTicketsCancelYReembolso);
            this.panTickets.Controls.Add(this.label12);
            this.panTickets.Controls.Add(this.pbTicketsCancelYSaldoFavor);
            this.panTickets.Controls.Add(this.label11);
            this.panTickets.Controls.Add(this.pbTicketsSoloCancel);
            this.panTickets.Controls.Add(this.label30);
            this.panTickets.Controls.Add(this.pbTicketsFacturarDobleVez);
            this.panTickets.Controls.Add(this.label26);
            this.panTickets.Controls.Add(this.pbTicketsExportar);
            this.panTickets.Controls.Add(this.label27);
            this.panTickets.Controls.Add(this.pbTicketsFacturarPublico);
            this.panTickets.Controls.Add(this.label28);
            this.panTickets.Controls.Add(this.pbTicketsFacturarMesAnterior);
            this.panTickets.Controls.Add(this.label29);
            this.panTickets.Controls.Add(this.pbTicketsFacturar);
            this.panTickets.Controls.Add(this.label35);
            this.panTickets.Controls.Add(this.pbTicketsReimprimir);
            this.panTickets.Controls.Add(this.label36);
            this.panTickets.Controls.Add(this.pbTicketsCancelYModInv);
            this.panTickets.Controls.Add(this.label38);
            this.panTickets.Controls.Add(this.pbTodoTickets);
            this.panTickets.Location = new System.Drawing.Point(159, 59);
            this.panTickets.Name = "panTickets";
            this.panTickets.Size = new System.Drawing.Size(80, 300);
            this.panTickets.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(419, 255);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(51, 13);
            this.label45.TabIndex = 147;
            this.label45.Text = "ABONAR";
            // 
            // pbTicketsAbonar
            // 
            this.pbTicketsAbonar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsAbonar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsAbonar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsAbonar.ErrorImage = null;
            this.pbTicketsAbonar.InitialImage = null;
            this.pbTicketsAbonar.Location = new System.Drawing.Point(381, 245);
            this.pbTicketsAbonar.Name = "pbTicketsAbonar";
            this.pbTicketsAbonar.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsAbonar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsAbonar.TabIndex = 148;
            this.pbTicketsAbonar.TabStop = false;
            this.pbTicketsAbonar.Click += new System.EventHandler(this.PbTicketsAbonar_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(419, 217);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(98, 13);
            this.label34.TabIndex = 145;
            this.label34.Text = "CAMBIAR CLIENTE";
            // 
            // pbTicketsCambiarCliente
            // 
            this.pbTicketsCambiarCliente.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsCambiarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsCambiarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsCambiarCliente.ErrorImage = null;
            this.pbTicketsCambiarCliente.InitialImage = null;
            this.pbTicketsCambiarCliente.Location = new System.Drawing.Point(381, 207);
            this.pbTicketsCambiarCliente.Name = "pbTicketsCambiarCliente";
            this.pbTicketsCambiarCliente.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsCambiarCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsCambiarCliente.TabIndex = 146;
            this.pbTicketsCambiarCliente.TabStop = false;
            this.pbTicketsCambiarCliente.Click += new System.EventHandler(this.PbTicketsCambiarCliente_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(75, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 13);
            this.label13.TabIndex = 143;
            this.label13.Text = "CANCELAR Y RE-EMBOLSO";
            // 
            // pbTicketsCancelYReembolso
            // 
            this.pbTicketsCancelYReembolso.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsCancelYReembolso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsCancelYReembolso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsCancelYReembolso.ErrorImage = null;
            this.pbTicketsCancelYReembolso.InitialImage = null;
            this.pbTicketsCancelYReembolso.Location = new System.Drawing.Point(37, 207);
            this.pbTicketsCancelYReembolso.Name = "pbTicketsCancelYReembolso";
            this.pbTicketsCancelYReembolso.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsCancelYReembolso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsCancelYReembolso.TabIndex = 144;
            this.pbTicketsCancelYReembolso.TabStop = false;
            this.pbTicketsCancelYReembolso.Click += new System.EventHandler(this.PbTicketsCancelYReembolso_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(75, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(195, 13);
            this.label12.TabIndex = 141;
            this.label12.Text = "CANCELAR Y SUMAR SALDO A FAVOR";
            // 
            // pbTicketsCancelYSaldoFavor
            // 
            this.pbTicketsCancelYSaldoFavor.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsCancelYSaldoFavor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsCancelYSaldoFavor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsCancelYSaldoFavor.ErrorImage = null;
            this.pbTicketsCancelYSaldoFavor.InitialImage = null;
            this.pbTicketsCancelYSaldoFavor.Location = new System.Drawing.Point(37, 169);
            this.pbTicketsCancelYSaldoFavor.Name = "pbTicketsCancelYSaldoFavor";
            this.pbTicketsCancelYSaldoFavor.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsCancelYSaldoFavor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsCancelYSaldoFavor.TabIndex = 142;
            this.pbTicketsCancelYSaldoFavor.TabStop = false;
            this.pbTicketsCancelYSaldoFavor.Click += new System.EventHandler(this.PbTicketsCancelYSaldoFavor_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(75, 255);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 139;
            this.label11.Text = "SOLO CANCELAR";
            // 
            // pbTicketsSoloCancel
            // 
            this.pbTicketsSoloCancel.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsSoloCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsSoloCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsSoloCancel.ErrorImage = null;
            this.pbTicketsSoloCancel.InitialImage = null;
            this.pbTicketsSoloCancel.Location = new System.Drawing.Point(37, 245);
            this.pbTicketsSoloCancel.Name = "pbTicketsSoloCancel";
            this.pbTicketsSoloCancel.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsSoloCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsSoloCancel.TabIndex = 140;
            this.pbTicketsSoloCancel.TabStop = false;
            this.pbTicketsSoloCancel.Click += new System.EventHandler(this.PbTicketsSoloCancel_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(419, 179);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 13);
            this.label30.TabIndex = 137;
            this.label30.Text = "FACTURAR DOBLE VEZ";
            // 
            // pbTicketsFacturarDobleVez
            // 
            this.pbTicketsFacturarDobleVez.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsFacturarDobleVez.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsFacturarDobleVez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsFacturarDobleVez.ErrorImage = null;
            this.pbTicketsFacturarDobleVez.InitialImage = null;
            this.pbTicketsFacturarDobleVez.Location = new System.Drawing.Point(381, 169);
            this.pbTicketsFacturarDobleVez.Name = "pbTicketsFacturarDobleVez";
            this.pbTicketsFacturarDobleVez.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsFacturarDobleVez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsFacturarDobleVez.TabIndex = 138;
            this.pbTicketsFacturarDobleVez.TabStop = false;
            this.pbTicketsFacturarDobleVez.Click += new System.EventHandler(this.PbTicketsFacturarDobleVez_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(75, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 13);
            this.label26.TabIndex = 135;
            this.label26.Text = "EXPORTAR";
            // 
            // pbTicketsExportar
            // 
            this.pbTicketsExportar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsExportar.ErrorImage = null;
            this.pbTicketsExportar.InitialImage = null;
            this.pbTicketsExportar.Location = new System.Drawing.Point(37, 93);
            this.pbTicketsExportar.Name = "pbTicketsExportar";
            this.pbTicketsExportar.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsExportar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsExportar.TabIndex = 136;
            this.pbTicketsExportar.TabStop = false;
            this.pbTicketsExportar.Click += new System.EventHandler(this.PbTicketsExportar_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(419, 103);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(185, 13);
            this.label27.TabIndex = 133;
            this.label27.Text = "FACTURAR A PUBLICO EN GENERAL";
            // 
            // pbTicketsFacturarPublico
            // 
            this.pbTicketsFacturarPublico.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsFacturarPublico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsFacturarPublico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsFacturarPublico.ErrorImage = null;
            this.pbTicketsFacturarPublico.InitialImage = null;
            this.pbTicketsFacturarPublico.Location = new System.Drawing.Point(381, 93);
            this.pbTicketsFacturarPublico.Name = "pbTicketsFacturarPublico";
            this.pbTicketsFacturarPublico.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsFacturarPublico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsFacturarPublico.TabIndex = 134;
            this.pbTicketsFacturarPublico.TabStop = false;
            this.pbTicketsFacturarPublico.Click += new System.EventHandler(this.PbTicketsFacturarPublico_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(419, 141);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(159, 13);
            this.label28.TabIndex = 131;
            this.label28.Text = "FACTURAR DE MES ANTERIOR";
            // 
            // pbTicketsFacturarMesAnterior
            // 
            this.pbTicketsFacturarMesAnterior.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsFacturarMesAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsFacturarMesAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsFacturarMesAnterior.ErrorImage = null;
            this.pbTicketsFacturarMesAnterior.InitialImage = null;
            this.pbTicketsFacturarMesAnterior.Location = new System.Drawing.Point(381, 131);
            this.pbTicketsFacturarMesAnterior.Name = "pbTicketsFacturarMesAnterior";
            this.pbTicketsFacturarMesAnterior.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsFacturarMesAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsFacturarMesAnterior.TabIndex = 132;
            this.pbTicketsFacturarMesAnterior.TabStop = false;
            this.pbTicketsFacturarMesAnterior.Click += new System.EventHandler(this.PbTicketsFacturarMesAnterior_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(419, 65);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 13);
            this.label29.TabIndex = 129;
            this.label29.Text = "FACTURAR";
            // 
            // pbTicketsFacturar
            // 
            this.pbTicketsFacturar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsFacturar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsFacturar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsFacturar.ErrorImage = null;
            this.pbTicketsFacturar.InitialImage = null;
            this.pbTicketsFacturar.Location = new System.Drawing.Point(381, 55);
            this.pbTicketsFacturar.Name = "pbTicketsFacturar";
            this.pbTicketsFacturar.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsFacturar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTicketsFacturar.TabIndex = 130;
            this.pbTicketsFacturar.TabStop = false;
            this.pbTicketsFacturar.Click += new System.EventHandler(this.PbTicketsFacturar_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(75, 65);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(73, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "RE-IMPRIMIR";
            // 
            // pbTicketsReimprimir
            // 
            this.pbTicketsReimprimir.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsReimprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsReimprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsReimprimir.ErrorImage = null;
            this.pbTicketsReimprimir.InitialImage = null;
            this.pbTicketsReimprimir.Location = new System.Drawing.Point(37, 55);
            this.pbTicketsReimprimir.Name = "pbTicketsReimprimir";
            this.pbTicketsReimprimir.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsReimprimir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsReimprimir.TabIndex = 118;
            this.pbTicketsReimprimir.TabStop = false;
            this.pbTicketsReimprimir.Click += new System.EventHandler(this.PbTicketsReimprimir_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(75, 141);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(198, 13);
            this.label36.TabIndex = 115;
            this.label36.Text = "CANCELAR Y MODIFICAR INVENTARIO";
            // 
            // pbTicketsCancelYModInv
            // 
            this.pbTicketsCancelYModInv.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTicketsCancelYModInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTicketsCancelYModInv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTicketsCancelYModInv.ErrorImage = null;
            this.pbTicketsCancelYModInv.InitialImage = null;
            this.pbTicketsCancelYModInv.Location = new System.Drawing.Point(37, 131);
            this.pbTicketsCancelYModInv.Name = "pbTicketsCancelYModInv";
            this.pbTicketsCancelYModInv.Size = new System.Drawing.Size(32, 32);
            this.pbTicketsCancelYModInv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTicketsCancelYModInv.TabIndex = 116;
            this.pbTicketsCancelYModInv.TabStop = false;
            this.pbTicketsCancelYModInv.Click += new System.EventHandler(this.PbTicketsCancelYModInv_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(75, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(183, 17);
            this.label38.TabIndex = 111;
            this.label38.Text = "SELECCIONAR TODO TICKETS";
            // 
            // pbTodoTickets
            // 
            this.pbTodoTickets.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTodoTickets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTodoTickets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodoTickets.ErrorImage = null;
            this.pbTodoTickets.InitialImage = null;
            this.pbTodoTickets.Location = new System.Drawing.Point(37, 17);
            this.pbTodoTickets.Name = "pbTodoTickets";
            this.pbTodoTickets.Size = new System.Drawing.Size(32, 32);
            this.pbTodoTickets.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodoTickets.TabIndex = 112;
            this.pbTodoTickets.TabStop = false;
            this.pbTodoTickets.Click += new System.EventHandler(this.PbTodoTickets_Click);
            // 
            // btnCortesDeCaja
            // 
            this.btnCortesDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesDeCaja.FlatAppearance.BorderSize = 0;
            this.btnCortesDeCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesDeCaja.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesDeCaja.Image = global::Versatil.Properties.Resources.cortes32;
            this.btnCortesDeCaja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCortesDeCaja.Location = new System.Drawing.Point(245, 59);
            this.btnCortesDeCaja.Name = "btnCortesDeCaja";
            this.btnCortesDeCaja.Padding = new Padding(10, 0, 0, 0);
            this.btnCortesDeCaja.Size = new System.Drawing.Size(250, 40);
            this.btnCortesDeCaja.TabIndex = 4;
            this.btnCortesDeCaja.Text = "CORTES DE CAJA";
            this.btnCortesDeCaja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCortesDeCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCortesDeCaja.UseVisualStyleBackColor = true;
            this.btnCortesDeCaja.Click += new System.EventHandler(this.BtnCortesDeCaja_Click);
            // 
            // panCortesDeCaja
            // 
            this.panCortesDeCaja.BackColor = System.Drawing.Color.LightGray;
            this.panCortesDeCaja.Controls.Add(this.label31);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaEnviarCorreo);
            this.panCortesDeCaja.Controls.Add(this.label44);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaExportar);
            this.panCortesDeCaja.Controls.Add(this.label43);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaMostrarPeriodo);
            this.panCortesDeCaja.Controls.Add(this.label42);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaMostrarDetalle);
            this.panCortesDeCaja.Controls.Add(this.label14);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaCerrarXDirecto);
            this.panCortesDeCaja.Controls.Add(this.label15);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaCerrarZDirecto);
            this.panCortesDeCaja.Controls.Add(this.label16);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaMostrarTotales);
            this.panCortesDeCaja.Controls.Add(this.label32);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaCerrarZ);
            this.panCortesDeCaja.Controls.Add(this.label37);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaImprimir);
            this.panCortesDeCaja.Controls.Add(this.label39);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaHistorial);
            this.panCortesDeCaja.Controls.Add(this.label40);
            this.panCortesDeCaja.Controls.Add(this.pbCorteCajaCerrarX);
            this.panCortesDeCaja.Controls.Add(this.label41);
            this.panCortesDeCaja.Controls.Add(this.pbTodoCortesDeCaja);
            this.panCortesDeCaja.Location = new System.Drawing.Point(501, 59);
            this.panCortesDeCaja.Name = "panCortesDeCaja";
            this.panCortesDeCaja.Size = new System.Drawing.Size(95, 300);
            this.panCortesDeCaja.TabIndex = 145;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(616, 141);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 13);
            this.label31.TabIndex = 151;
            this.label31.Text = "ENVIAR POR CORREO";
            // 
            // pbCorteCajaEnviarCorreo
            // 
            this.pbCorteCajaEnviarCorreo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaEnviarCorreo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaEnviarCorreo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaEnviarCorreo.ErrorImage = null;
            this.pbCorteCajaEnviarCorreo.InitialImage = null;
            this.pbCorteCajaEnviarCorreo.Location = new System.Drawing.Point(578, 131);
            this.pbCorteCajaEnviarCorreo.Name = "pbCorteCajaEnviarCorreo";
            this.pbCorteCajaEnviarCorreo.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaEnviarCorreo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaEnviarCorreo.TabIndex = 152;
            this.pbCorteCajaEnviarCorreo.TabStop = false;
            this.pbCorteCajaEnviarCorreo.Click += new System.EventHandler(this.PbCorteCajaEnviarCorreo_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(616, 103);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 13);
            this.label44.TabIndex = 149;
            this.label44.Text = "EXPORTAR";
            // 
            // pbCorteCajaExportar
            // 
            this.pbCorteCajaExportar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaExportar.ErrorImage = null;
            this.pbCorteCajaExportar.InitialImage = null;
            this.pbCorteCajaExportar.Location = new System.Drawing.Point(578, 93);
            this.pbCorteCajaExportar.Name = "pbCorteCajaExportar";
            this.pbCorteCajaExportar.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaExportar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaExportar.TabIndex = 150;
            this.pbCorteCajaExportar.TabStop = false;
            this.pbCorteCajaExportar.Click += new System.EventHandler(this.PbCorteCajaExportar_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(75, 179);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(189, 13);
            this.label43.TabIndex = 147;
            this.label43.Text = "MOSTRAR PERIODOS EN HISTORIAL";
            // 
            // pbCorteCajaMostrarPeriodo
            // 
            this.pbCorteCajaMostrarPeriodo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaMostrarPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaMostrarPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaMostrarPeriodo.ErrorImage = null;
            this.pbCorteCajaMostrarPeriodo.InitialImage = null;
            this.pbCorteCajaMostrarPeriodo.Location = new System.Drawing.Point(37, 169);
            this.pbCorteCajaMostrarPeriodo.Name = "pbCorteCajaMostrarPeriodo";
            this.pbCorteCajaMostrarPeriodo.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaMostrarPeriodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCorteCajaMostrarPeriodo.TabIndex = 148;
            this.pbCorteCajaMostrarPeriodo.TabStop = false;
            this.pbCorteCajaMostrarPeriodo.Click += new System.EventHandler(this.PbCorteCajaMostrarPeriodo_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(75, 141);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(177, 13);
            this.label42.TabIndex = 145;
            this.label42.Text = "MOSTRAR DETALLE EN HISTORIAL";
            // 
            // pbCorteCajaMostrarDetalle
            // 
            this.pbCorteCajaMostrarDetalle.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaMostrarDetalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaMostrarDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaMostrarDetalle.ErrorImage = null;
            this.pbCorteCajaMostrarDetalle.InitialImage = null;
            this.pbCorteCajaMostrarDetalle.Location = new System.Drawing.Point(37, 131);
            this.pbCorteCajaMostrarDetalle.Name = "pbCorteCajaMostrarDetalle";
            this.pbCorteCajaMostrarDetalle.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaMostrarDetalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCorteCajaMostrarDetalle.TabIndex = 146;
            this.pbCorteCajaMostrarDetalle.TabStop = false;
            this.pbCorteCajaMostrarDetalle.Click += new System.EventHandler(this.PbCorteCajaMostrarDetalle_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(349, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 13);
            this.label14.TabIndex = 143;
            this.label14.Text = "CERRAR CORTE X DIRECTO";
            // 
            // pbCorteCajaCerrarXDirecto
            // 
            this.pbCorteCajaCerrarXDirecto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaCerrarXDirecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaCerrarXDirecto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaCerrarXDirecto.ErrorImage = null;
            this.pbCorteCajaCerrarXDirecto.InitialImage = null;
            this.pbCorteCajaCerrarXDirecto.Location = new System.Drawing.Point(311, 169);
            this.pbCorteCajaCerrarXDirecto.Name = "pbCorteCajaCerrarXDirecto";
            this.pbCorteCajaCerrarXDirecto.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaCerrarXDirecto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaCerrarXDirecto.TabIndex = 144;
            this.pbCorteCajaCerrarXDirecto.TabStop = false;
            this.pbCorteCajaCerrarXDirecto.Click += new System.EventHandler(this.PbCorteCajaCerrarXDirecto_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(349, 141);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(143, 13);
            this.label15.TabIndex = 141;
            this.label15.Text = "CERRAR CORTE Z DIRECTO";
            // 
            // pbCorteCajaCerrarZDirecto
            // 
            this.pbCorteCajaCerrarZDirecto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaCerrarZDirecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaCerrarZDirecto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaCerrarZDirecto.ErrorImage = null;
            this.pbCorteCajaCerrarZDirecto.InitialImage = null;
            this.pbCorteCajaCerrarZDirecto.Location = new System.Drawing.Point(311, 131);
            this.pbCorteCajaCerrarZDirecto.Name = "pbCorteCajaCerrarZDirecto";
            this.pbCorteCajaCerrarZDirecto.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaCerrarZDirecto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaCerrarZDirecto.TabIndex = 142;
            this.pbCorteCajaCerrarZDirecto.TabStop = false;
            this.pbCorteCajaCerrarZDirecto.Click += new System.EventHandler(this.PbCorteCajaCerrarZDirecto_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(75, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(178, 13);
            this.label16.TabIndex = 139;
            this.label16.Text = "MOSTRAR TOTALES EN HISTORIAL";
            // 
            // pbCorteCajaMostrarTotales
            // 
            this.pbCorteCajaMostrarTotales.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaMostrarTotales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaMostrarTotales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaMostrarTotales.ErrorImage = null;
            this.pbCorteCajaMostrarTotales.InitialImage = null;
            this.pbCorteCajaMostrarTotales.Location = new System.Drawing.Point(37, 93);
            this.pbCorteCajaMostrarTotales.Name = "pbCorteCajaMostrarTotales";
            this.pbCorteCajaMostrarTotales.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaMostrarTotales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCorteCajaMostrarTotales.TabIndex = 140;
            this.pbCorteCajaMostrarTotales.TabStop = false;
            this.pbCorteCajaMostrarTotales.Click += new System.EventHandler(this.PbCorteCajaMostrarTotales_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(349, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(95, 13);
            this.label32.TabIndex = 135;
            this.label32.Text = "CERRAR CORTE Z";
            // 
            // pbCorteCajaCerrarZ
            // 
            this.pbCorteCajaCerrarZ.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaCerrarZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaCerrarZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaCerrarZ.ErrorImage = null;
            this.pbCorteCajaCerrarZ.InitialImage = null;
            this.pbCorteCajaCerrarZ.Location = new System.Drawing.Point(311, 55);
            this.pbCorteCajaCerrarZ.Name = "pbCorteCajaCerrarZ";
            this.pbCorteCajaCerrarZ.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaCerrarZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaCerrarZ.TabIndex = 136;
            this.pbCorteCajaCerrarZ.TabStop = false;
            this.pbCorteCajaCerrarZ.Click += new System.EventHandler(this.PbCorteCajaCerrarZ_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(616, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 13);
            this.label37.TabIndex = 129;
            this.label37.Text = "IMPRIMIR";
            // 
            // pbCorteCajaImprimir
            // 
            this.pbCorteCajaImprimir.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaImprimir.ErrorImage = null;
            this.pbCorteCajaImprimir.InitialImage = null;
            this.pbCorteCajaImprimir.Location = new System.Drawing.Point(578, 55);
            this.pbCorteCajaImprimir.Name = "pbCorteCajaImprimir";
            this.pbCorteCajaImprimir.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaImprimir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaImprimir.TabIndex = 130;
            this.pbCorteCajaImprimir.TabStop = false;
            this.pbCorteCajaImprimir.Click += new System.EventHandler(this.PbCorteCajaImprimir_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(75, 65);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 13);
            this.label39.TabIndex = 117;
            this.label39.Text = "HISTORIAL";
            // 
            // pbCorteCajaHistorial
            // 
            this.pbCorteCajaHistorial.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaHistorial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaHistorial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaHistorial.ErrorImage = null;
            this.pbCorteCajaHistorial.InitialImage = null;
            this.pbCorteCajaHistorial.Location = new System.Drawing.Point(37, 55);
            this.pbCorteCajaHistorial.Name = "pbCorteCajaHistorial";
            this.pbCorteCajaHistorial.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaHistorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCorteCajaHistorial.TabIndex = 118;
            this.pbCorteCajaHistorial.TabStop = false;
            this.pbCorteCajaHistorial.Click += new System.EventHandler(this.PbCorteCajaHistorial_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(349, 103);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(95, 13);
            this.label40.TabIndex = 115;
            this.label40.Text = "CERRAR CORTE X";
            // 
            // pbCorteCajaCerrarX
            // 
            this.pbCorteCajaCerrarX.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCorteCajaCerrarX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCorteCajaCerrarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCorteCajaCerrarX.ErrorImage = null;
            this.pbCorteCajaCerrarX.InitialImage = null;
            this.pbCorteCajaCerrarX.Location = new System.Drawing.Point(311, 93);
            this.pbCorteCajaCerrarX.Name = "pbCorteCajaCerrarX";
            this.pbCorteCajaCerrarX.Size = new System.Drawing.Size(32, 32);
            this.pbCorteCajaCerrarX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCorteCajaCerrarX.TabIndex = 116;
            this.pbCorteCajaCerrarX.TabStop = false;
            this.pbCorteCajaCerrarX.Click += new System.EventHandler(this.PbCorteCajaCerrarX_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(75, 25);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(238, 17);
            this.label41.TabIndex = 111;
            this.label41.Text = "SELECCIONAR TODO CORTES DE CAJA";
            // 
            // pbTodoCortesDeCaja
            // 
            this.pbTodoCortesDeCaja.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbTodoCortesDeCaja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTodoCortesDeCaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodoCortesDeCaja.ErrorImage = null;
            this.pbTodoCortesDeCaja.InitialImage = null;
            this.pbTodoCortesDeCaja.Location = new System.Drawing.Point(37, 17);
            this.pbTodoCortesDeCaja.Name = "pbTodoCortesDeCaja";
            this.pbTodoCortesDeCaja.Size = new System.Drawing.Size(32, 32);
            this.pbTodoCortesDeCaja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodoCortesDeCaja.TabIndex = 112;
            this.pbTodoCortesDeCaja.TabStop = false;
            this.pbTodoCortesDeCaja.Click += new System.EventHandler(this.PbTodoCortesDeCaja_Click);
            // 
            // frmEditarUsuariosPerfilesPermisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarUsuariosPerfilesPermisos";
            this.ShowInTaskbar = false;
            this.Text = "PERMISOS DE PERFIL";
            this.Load += new System.EventHandler(this.FrmEditarUsuariosPerfilesPermisos_Load);
            this.Shown += new System.EventHandler(this.FrmEditarUsuariosPerfilesPermisos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditarUsuariosPerfilesPermisos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panVentas.ResumeLayout(false);
            this.panVentas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarFondoCaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarTipoCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasAbrirGaveta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCotizarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDevolucionArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasEscalasDeDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasModificarDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasEscalasDePrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasLimpiarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCerrarVentana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasQuitarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDescuentoDirecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasADomicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasDeApartado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasACredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVentasCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoVentas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panTickets.ResumeLayout(false);
            this.panTickets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsAbonar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCambiarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYReembolso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYSaldoFavor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsSoloCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarDobleVez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarPublico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturarMesAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsReimprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTicketsCancelYModInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoTickets)).EndInit();
            this.panCortesDeCaja.ResumeLayout(false);
            this.panCortesDeCaja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaEnviarCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarXDirecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarZDirecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaMostrarTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCorteCajaCerrarX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodoCortesDeCaja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolSeleccionarTodos;
        private GroupBox groupBox2;
        private ImageList imageList1;
        private Panel panVentas;
        private Label label21;
        private PictureBox pbTodoVentas;
        private Button btnTickets;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label5;
        private PictureBox pbVentasCobrar;
        private Label label9;
        private PictureBox pbVentasPendientes;
        private Label label18;
        private PictureBox pbVentasDeApartado;
        private Label label17;
        private PictureBox pbVentasACredito;
        private Label label19;
        private PictureBox pbVentasADomicilio;
        private Label label20;
        private PictureBox pbVentasDescuentoDirecto;
        private Label label22;
        private PictureBox pbVentasQuitarArticulos;
        private Label label23;
        private PictureBox pbVentasCerrarVentana;
        private Label label24;
        private PictureBox pbVentasLimpiarArticulos;
        private Label label25;
        private PictureBox pbVentasEscalasDePrecios;
        private Panel panTickets;
        private Label label27;
        private PictureBox pbTicketsFacturarPublico;
        private Label label28;
        private PictureBox pbTicketsFacturarMesAnterior;
        private Label label29;
        private PictureBox pbTicketsFacturar;
        private Label label35;
        private PictureBox pbTicketsReimprimir;
        private Label label36;
        private PictureBox pbTicketsCancelYModInv;
        private Label label38;
        private PictureBox pbTodoTickets;
        private Label label26;
        private PictureBox pbTicketsExportar;
        private Label label30;
        private PictureBox pbTicketsFacturarDobleVez;
        private Label label1;
        private PictureBox pbVentasModificarDescripcion;
        private Label label2;
        private PictureBox pbVentasEscalasDeDescuento;
        private Label label3;
        private PictureBox pbVentasCotizarArticulos;
        private Label label6;
        private PictureBox pbVentasDevolucionArticulos;
        private Label label7;
        private PictureBox pbVentasAbrirGaveta;
        private Label label8;
        private PictureBox pbVentasModificarTipoCambio;
        private Label label10;
        private PictureBox pbVentasModificarFondoCaja;
        private Label label11;
        private PictureBox pbTicketsSoloCancel;
        private Label label12;
        private PictureBox pbTicketsCancelYSaldoFavor;
        private Label label13;
        private PictureBox pbTicketsCancelYReembolso;
        private Button btnCortesDeCaja;
        private Panel panCortesDeCaja;
        private Label label14;
        private PictureBox pbCorteCajaCerrarXDirecto;
        private Label label15;
        private PictureBox pbCorteCajaCerrarZDirecto;
        private Label label16;
        private PictureBox pbCorteCajaMostrarTotales;
        private Label label32;
        private PictureBox pbCorteCajaCerrarZ;
        private Label label37;
        private PictureBox pbCorteCajaImprimir;
        private Label label39;
        private PictureBox pbCorteCajaHistorial;
        private Label label40;
        private PictureBox pbCorteCajaCerrarX;
        private Label label41;
        private PictureBox pbTodoCortesDeCaja;
        private Label label42;
        private PictureBox pbCorteCajaMostrarDetalle;
        private Label label43;
        private PictureBox pbCorteCajaMostrarPeriodo;
        private Label label44;
        private PictureBox pbCorteCajaExportar;
        private Label label31;
        private PictureBox pbCorteCajaEnviarCorreo;
        private Label label33;
        private PictureBox pbVentasModificarFecha;
        private Label label34;
        private PictureBox pbTicketsCambiarCliente;
        private Label label45;
        private PictureBox pbTicketsAbonar;
        private Label lblPerfil;
        private ToolStripMenuItem toolCerrarTodo;
        private ToolStripMenuItem toolAbrirTodo;
        private ToolStripMenuItem toolSalir;
        private PictureBox pictureBox1;
        private Button btnVentas;
    }
}
