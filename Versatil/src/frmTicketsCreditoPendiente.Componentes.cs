/*
 * Builds the form's menu, filter controls and three read-only grids, and wires their events to
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmTicketsCreditoPendiente : Form
    {

        
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsCreditoPendiente));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolAbonar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbonarCuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancelarTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimirAreas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRutasEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrarAbono = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDiversos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvTickets = new System.Windows.Forms.DataGridView();
            this.dgvcTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAbonos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIsr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRetIep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCajero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreRutaEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdNube = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcStatusStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUMDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDetalle2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlternoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMarcaDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveSatDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoImporteDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporteDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioSinFormatoDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescuentoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.pbVendedor = new System.Windows.Forms.PictureBox();
            this.pbRadRango = new System.Windows.Forms.PictureBox();
            this.pbRadMes = new System.Windows.Forms.PictureBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbTodo = new System.Windows.Forms.PictureBox();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pbSiguiente = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.txtContador = new System.Windows.Forms.TextBox();
            this.pbAnterior = new System.Windows.Forms.PictureBox();
            this.txtPaginacion = new System.Windows.Forms.TextBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTicket = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnCorteZ = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnBuscarCortes = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnCorteX = new System.Windows.Forms.Button();
            this.dgvHistorial = new System.Windows.Forms.DataGridView();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.dgvcFechaHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcHoraHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAbonoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFormaPagoHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReferenciaHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoCambioHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAbonoHist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempHis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAbonar,
            this.toolAbonarCuenta,
            this.toolCancelarTicket,
            this.toolExportar,
            this.toolImprimir,
            this.toolImprimirAreas,
            this.toolRutasEntrega,
            this.toolBorrarAbono,
            this.toolDiversos,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(562, 53);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolAbonar
            // 
            this.toolAbonar.Image = global::Versatil.Properties.Resources.cobrar32;
            this.toolAbonar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAbonar.Name = "toolAbonar";
            this.toolAbonar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolAbonar.Size = new System.Drawing.Size(78, 49);
            this.toolAbonar.Text = "F2 ABONAR";
            this.toolAbonar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbonar.Click += new System.EventHandler(this.toolAbonar_Click);
            // 
            // toolAbonarCuenta
            // 
            this.toolAbonarCuenta.Image = global::Versatil.Properties.Resources.abonaracuenta32;
            this.toolAbonarCuenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAbonarCuenta.Name = "toolAbonarCuenta";
            this.toolAbonarCuenta.Size = new System.Drawing.Size(117, 49);
            this.toolAbonarCuenta.Text = "ABONAR A CUENTA";
            this.toolAbonarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAbonarCuenta.Click += new System.EventHandler(this.toolAbonarCuenta_Click);
            // 
            // toolCancelarTicket
            // 
            this.toolCancelarTicket.Image = global::Versatil.Properties.Resources.canceladas32;
            this.toolCancelarTicket.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCancelarTicket.Name = "toolCancelarTicket";
            this.toolCancelarTicket.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolCancelarTicket.Size = new System.Drawing.Size(88, 49);
            this.toolCancelarTicket.Text = "F3 CANCELAR";
            this.toolCancelarTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCancelarTicket.Click += new System.EventHandler(this.toolCancelarTicket_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolExportar.Size = new System.Drawing.Size(87, 49);
            this.toolExportar.Text = "F4 EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Visible = false;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolImprimir.Size = new System.Drawing.Size(83, 49);
            this.toolImprimir.Text = "F5 IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // 
            // toolImprimirAreas
            // 
            this.toolImprimirAreas.Image = global::Versatil.Properties.Resources.areasproduccion32;
            this.toolImprimirAreas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimirAreas.Name = "toolImprimirAreas";
            this.toolImprimirAreas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolImprimirAreas.Size = new System.Drawing.Size(67, 49);
            this.toolImprimirAreas.Text = "F6 AREAS";
            this.toolImprimirAreas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimirAreas.Visible = false;
            this.toolImprimirAreas.Click += new System.EventHandler(this.toolImprimirAreas_Click);
            // 
            // toolRutasEntrega
            // 
            this.toolRutasEntrega.Image = global::Versatil.Properties.Resources.rutasentrega32;
            this.toolRutasEntrega.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolRutasEntrega.Name = "toolRutasEntrega";
            this.toolRutasEntrega.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.toolRutasEntrega.Size = new System.Drawing.Size(67, 49);
            this.toolRutasEntrega.Text = "F7 RUTAS";
            this.toolRutasEntrega.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolRutasEntrega.Visible = false;
            this.toolRutasEntrega.Click += new System.EventHandler(this.toolRutasEntrega_Click);
            // 
            // toolBorrarAbono
            // 
            this.toolBorrarAbono.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrarAbono.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrarAbono.Name = "toolBorrarAbono";
            this.toolBorrarAbono.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.toolBorrarAbono.Size = new System.Drawing.Size(119, 49);
            this.toolBorrarAbono.Text = "F8 BORRAR ABONO";
            this.toolBorrarAbono.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrarAbono.Click += new System.EventHandler(this.toolBorrarAbono_Click);
            // 
            // toolDiversos
            // 
            this.toolDiversos.Image = global::Versatil.Properties.Resources.diversos32;
            this.toolDiversos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDiversos.Name = "toolDiversos";
            this.toolDiversos.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.toolDiversos.Size = new System.Drawing.Size(86, 49);
            this.toolDiversos.Text = "F9 DIVERSOS";
            this.toolDiversos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDiversos.Visible = false;
            this.toolDiversos.Click += new System.EventHandler(this.toolDiversos_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // dgvTickets
            // 
            this.dgvTickets.AllowUserToAddRows = false;
            this.dgvTickets.AllowUserToDeleteRows = false;
            this.dgvTickets.AllowUserToResizeColumns = false;
            this.dgvTickets.AllowUserToResizeRows = false;
            this.dgvTickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTickets.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTicket,
            this.dgvcTerminal,
            this.dgvcFecha,
            this.dgvcSaldo,
            this.dgvcAbonos,
            this.dgvcTotal,
            this.dgvcSubtotal,
            this.dgvcDescuento,
            this.dgvcIva,
            this.dgvcImpuestos,
            this.dgvcRetIsr,
            this.dgvcRetIva,
            this.dgvcRetIep,
            this.dgvcMonedaTicket,
            this.dgvcNombreCliente,
            this.dgvcNombreCajero,
            this.dgvcNombreRutaEntrega,
            this.dgvcIdCorteZ,
            this.dgvcIdCorteX,
            this.dgvcIdCliente,
            this.dgvcIdDireccion,
            this.dgvcIdVendedor,
            this.dgvcNombreVendedor,
            this.dgvcIdTicket,
            this.dgvcIdNube,
            this.dgvcIdServer,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal,
            this.dgvcIdMoneda,
            this.dgvcStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Location = new System.Drawing.Point(12, 267);
            this.dgvTickets.MultiSelect = false;
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.ReadOnly = true;
            this.dgvTickets.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTickets.Size = new System.Drawing.Size(960, 232);
            this.dgvTickets.TabIndex = 2;
            this.dgvTickets.TabStop = false;
            this.dgvTickets.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTickets_RowEnter);
            this.dgvTickets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTickets_KeyDown);
            // 
            // dgvcTicket
            // 
            this.dgvcTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTicket.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTicket.HeaderText = "TICKET";
            this.dgvcTicket.MinimumWidth = 100;
            this.dgvcTicket.Name = "dgvcTicket";
            this.dgvcTicket.ReadOnly = true;
            this.dgvcTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTerminal
            // 
            this.dgvcTerminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTerminal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTerminal.HeaderText = "TERMINAL";
            this.dgvcTerminal.Name = "dgvcTerminal";
            this.dgvcTerminal.ReadOnly = true;
            this.dgvcTerminal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTerminal.Visible = false;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 56;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Width = 58;
            // 
            // dgvcAbonos
            // 
            this.dgvcAbonos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonos.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAbonos.HeaderText = "ABONOS";
            this.dgvcAbonos.Name = "dgvcAbonos";
            this.dgvcAbonos.ReadOnly = true;
            this.dgvcAbonos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAbonos.Width = 70;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcIva.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            this.dgvcImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcImpuestos.HeaderText = "IMPUESTOS";
            this.dgvcImpuestos.Name = "dgvcImpuestos";
            this.dgvcImpuestos.ReadOnly = true;
            this.dgvcImpuestos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestos.Width = 86;
            // 
            // dgvcRetIsr
            // 
            this.dgvcRetIsr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIsr.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcRetIsr.HeaderText = "RET ISR";
            this.dgvcRetIsr.Name = "dgvcRetIsr";
            this.dgvcRetIsr.ReadOnly = true;
            this.dgvcRetIsr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIsr.Width = 62;
            // 
            // dgvcRetIva
            // 
            this.dgvcRetIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIva.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcRetIva.HeaderText = "RET IVA";
            this.dgvcRetIva.Name = "dgvcRetIva";
            this.dgvcRetIva.ReadOnly = true;
            this.dgvcRetIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIva.Width = 62;
            // 
            // dgvcRetIep
            // 
            this.dgvcRetIep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcRetIep.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcRetIep.HeaderText = "RET IEP";
            this.dgvcRetIep.Name = "dgvcRetIep";
            this.dgvcRetIep.ReadOnly = true;
            this.dgvcRetIep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRetIep.Width = 61;
            // 
            // dgvcMonedaTicket
            // 
            this.dgvcMonedaTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMonedaTicket.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcMonedaTicket.HeaderText = "MONEDA";
            this.dgvcMonedaTicket.Name = "dgvcMonedaTicket";
            this.dgvcMonedaTicket.ReadOnly = true;
            this.dgvcMonedaTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaTicket.Width = 74;
            // 
            // dgvcNombreCliente
            // 
            this.dgvcNombreCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCliente.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcNombreCliente.HeaderText = "CLIENTE";
            this.dgvcNombreCliente.Name = "dgvcNombreCliente";
            this.dgvcNombreCliente.ReadOnly = true;
            this.dgvcNombreCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreCliente.Width = 66;
            // 
            // dgvcNombreCajero
            // 
            this.dgvcNombreCajero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreCajero.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcNombreCajero.HeaderText = "CAJERO";
            this.dgvcNombreCajero.Name = "dgvcNombreCajero";
            this.dgvcNombreCajero.ReadOnly = true;
            this.dgvcNombreCajero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreCajero.Width = 65;
            // 
            // dgvcNombreRutaEntrega
            // 
            this.dgvcNombreRutaEntrega.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreRutaEntrega.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcNombreRutaEntrega.HeaderText = "RUTA";
            this.dgvcNombreRutaEntrega.Name = "dgvcNombreRutaEntrega";
            this.dgvcNombreRutaEntrega.ReadOnly = true;
            this.dgvcNombreRutaEntrega.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreRutaEntrega.Width = 49;
            // 
            // dgvcIdCorteZ
            // 
            this.dgvcIdCorteZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcIdCorteZ.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcIdCorteZ.HeaderText = "CORTE Z";
            this.dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            this.dgvcIdCorteZ.ReadOnly = true;
            this.dgvcIdCorteZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCorteZ.Width = 68;
            // 
            // dgvcIdCorteX
            // 
            this.dgvcIdCorteX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcIdCorteX.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcIdCorteX.HeaderText = "CORTE X";
            this.dgvcIdCorteX.Name = "dgvcIdCorteX";
            this.dgvcIdCorteX.ReadOnly = true;
            this.dgvcIdCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCorteX.Width = 69;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "idcliente";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvcIdDireccion
            // 
            this.dgvcIdDireccion.HeaderText = "id direccion";
            this.dgvcIdDireccion.Name = "dgvcIdDireccion";
            this.dgvcIdDireccion.ReadOnly = true;
            this.dgvcIdDireccion.Visible = false;
            // 
            // dgvcIdVendedor
            // 
            this.dgvcIdVendedor.HeaderText = "id vendedor";
            this.dgvcIdVendedor.Name = "dgvcIdVendedor";
            this.dgvcIdVendedor.ReadOnly = true;
            this.dgvcIdVendedor.Visible = false;
            // 
            // dgvcNombreVendedor
            // 
            this.dgvcNombreVendedor.HeaderText = "nombre vendedor";
            this.dgvcNombreVendedor.Name = "dgvcNombreVendedor";
            this.dgvcNombreVendedor.ReadOnly = true;
            this.dgvcNombreVendedor.Visible = false;
            // 
            // dgvcIdTicket
            // 
            this.dgvcIdTicket.HeaderText = "id ticket";
            this.dgvcIdTicket.Name = "dgvcIdTicket";
            this.dgvcIdTicket.ReadOnly = true;
            this.dgvcIdTicket.Visible = false;
            // 
            // dgvcIdNube
            // 
            this.dgvcIdNube.HeaderText = "id nube";
            this.dgvcIdNube.Name = "dgvcIdNube";
            this.dgvcIdNube.ReadOnly = true;
            this.dgvcIdNube.Visible = false;
            // 
            // dgvcIdServer
            // 
            this.dgvcIdServer.HeaderText = "id server";
            this.dgvcIdServer.Name = "dgvcIdServer";
            this.dgvcIdServer.ReadOnly = true;
            this.dgvcIdServer.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            this.dgvcIdTerminal.HeaderText = "id terminal";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.ReadOnly = true;
            this.dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            this.dgvcIdMoneda.HeaderText = "id moneda";
            this.dgvcIdMoneda.Name = "dgvcIdMoneda";
            this.dgvcIdMoneda.ReadOnly = true;
            this.dgvcIdMoneda.Visible = false;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "status";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeColumns = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStatusStr,
            this.dgvcCantidadDetalle,
            this.dgvcUMDetalle,
            this.dgvcCantidadDetalle2,
            this.dgvcCodigoDetalle,
            this.dgvcCodigoAlternoDetalle,
            this.dgvcMarcaDetalle,
            this.dgvcClaveSatDetalle,
            this.dgvcDescripcionDetalle,
            this.dgvcPrecioDetalle,
            this.dgvcDescuentoImporteDetalle,
            this.dgvcImporteDetalle,
            this.dgvcPrecioSinFormatoDetalle,
            this.dgvcIdArticulo,
            this.dgvcDescuentoDet});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 299);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(538, 200);
            this.dgvDetalle.TabIndex = 3;
            this.dgvDetalle.TabStop = false;
            // 
            // dgvcStatusStr
            // 
            this.dgvcStatusStr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcStatusStr.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcStatusStr.HeaderText = "";
            this.dgvcStatusStr.Name = "dgvcStatusStr";
            this.dgvcStatusStr.ReadOnly = true;
            this.dgvcStatusStr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcStatusStr.Width = 7;
            // 
            // dgvcCantidadDetalle
            // 
            this.dgvcCantidadDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcCantidadDetalle.HeaderText = "CAN";
            this.dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            this.dgvcCantidadDetalle.ReadOnly = true;
            this.dgvcCantidadDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle.Width = 44;
            // 
            // dgvcUMDetalle
            // 
            this.dgvcUMDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcUMDetalle.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcUMDetalle.HeaderText = "UM";
            this.dgvcUMDetalle.Name = "dgvcUMDetalle";
            this.dgvcUMDetalle.ReadOnly = true;
            this.dgvcUMDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUMDetalle.Width = 39;
            // 
            // dgvcCantidadDetalle2
            // 
            this.dgvcCantidadDetalle2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCantidadDetalle2.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcCantidadDetalle2.HeaderText = "CAN 2";
            this.dgvcCantidadDetalle2.Name = "dgvcCantidadDetalle2";
            this.dgvcCantidadDetalle2.ReadOnly = true;
            this.dgvcCantidadDetalle2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle2.Width = 55;
            // 
            // dgvcCodigoDetalle
            // 
            this.dgvcCodigoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoDetalle.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcCodigoDetalle.HeaderText = "CODIGO";
            this.dgvcCodigoDetalle.Name = "dgvcCodigoDetalle";
            this.dgvcCodigoDetalle.ReadOnly = true;
            this.dgvcCodigoDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoDetalle.Width = 67;
            // 
            // dgvcCodigoAlternoDetalle
            // 
            this.dgvcCodigoAlternoDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlternoDetalle.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcCodigoAlternoDetalle.HeaderText = "ALTERNO";
            this.dgvcCodigoAlternoDetalle.Name = "dgvcCodigoAlternoDetalle";
            this.dgvcCodigoAlternoDetalle.ReadOnly = true;
            this.dgvcCodigoAlternoDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlternoDetalle.Width = 73;
            // 
            // dgvcMarcaDetalle
            // 
            this.dgvcMarcaDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMarcaDetalle.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcMarcaDetalle.HeaderText = "MARCA";
            this.dgvcMarcaDetalle.Name = "dgvcMarcaDetalle";
            this.dgvcMarcaDetalle.ReadOnly = true;
            this.dgvcMarcaDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMarcaDetalle.Width = 62;
            // 
            // dgvcClaveSatDetalle
            // 
            this.dgvcClaveSatDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcClaveSatDetalle.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcClaveSatDetalle.HeaderText = "CLAVE SAT";
            this.dgvcClaveSatDetalle.Name = "dgvcClaveSatDetalle";
            this.dgvcClaveSatDetalle.ReadOnly = true;
            this.dgvcClaveSatDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClaveSatDetalle.Width = 79;
            // 
            // dgvcDescripcionDetalle
            // 
            this.dgvcDescripcionDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
            this.dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
            this.dgvcDescripcionDetalle.ReadOnly = true;
            this.dgvcDescripcionDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionDetalle.Width = 98;
            // 
            // dgvcPrecioDetalle
            // 
            this.dgvcPrecioDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioDetalle.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvcPrecioDetalle.HeaderText = "PRECIO";
            this.dgvcPrecioDetalle.Name = "dgvcPrecioDetalle";
            this.dgvcPrecioDetalle.ReadOnly = true;
            this.dgvcPrecioDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioDetalle.Width = 61;
            // 
            // dgvcDescuentoImporteDetalle
            // 
            this.dgvcDescuentoImporteDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuentoImporteDetalle.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvcDescuentoImporteDetalle.HeaderText = "DESCUENTO";
            this.dgvcDescuentoImporteDetalle.Name = "dgvcDescuentoImporteDetalle";
            this.dgvcDescuentoImporteDetalle.ReadOnly = true;
            this.dgvcDescuentoImporteDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuentoImporteDetalle.Width = 91;
            // 
            // dgvcImporteDetalle
            // 
            this.dgvcImporteDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvcImporteDetalle.HeaderText = "IMPORTE";
            this.dgvcImporteDetalle.Name = "dgvcImporteDetalle";
            this.dgvcImporteDetalle.ReadOnly = true;
            this.dgvcImporteDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteDetalle.Width = 71;
            // 
            // dgvcPrecioSinFormatoDetalle
            // 
            this.dgvcPrecioSinFormatoDetalle.HeaderText = "precio sin formato";
            this.dgvcPrecioSinFormatoDetalle.Name = "dgvcPrecioSinFormatoDetalle";
            this.dgvcPrecioSinFormatoDetalle.ReadOnly = true;
            this.dgvcPrecioSinFormatoDetalle.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcDescuentoDet
            // 
            this.dgvcDescuentoDet.HeaderText = "descuento";
            this.dgvcDescuentoDet.Name = "dgvcDescuentoDet";
            this.dgvcDescuentoDet.ReadOnly = true;
            this.dgvcDescuentoDet.Visible = false;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.pbVendedor);
            this.gbBusqueda.Controls.Add(this.pbRadRango);
            this.gbBusqueda.Controls.Add(this.pbRadMes);
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.pbTodo);
            this.gbBusqueda.Controls.Add(this.pbBuscar);
            this.gbBusqueda.Controls.Add(this.txtBuscar);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.lblFolio);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.pbSiguiente);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.txtContador);
            this.gbBusqueda.Controls.Add(this.pbAnterior);
            this.gbBusqueda.Controls.Add(this.txtPaginacion);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 141);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 120);
            this.gbBusqueda.TabIndex = 26;
            this.gbBusqueda.TabStop = false;
            // 
            // pbVendedor
            // 
            this.pbVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVendedor.ErrorImage = null;
            this.pbVendedor.Image = global::Versatil.Properties.Resources.vendedor32;
            this.pbVendedor.InitialImage = null;
            this.pbVendedor.Location = new System.Drawing.Point(780, 81);
            this.pbVendedor.Name = "pbVendedor";
            this.pbVendedor.Size = new System.Drawing.Size(32, 32);
            this.pbVendedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVendedor.TabIndex = 253;
            this.pbVendedor.TabStop = false;
            this.pbVendedor.Click += new System.EventHandler(this.pbVendedor_Click);
            // 
            // pbRadRango
            // 
            this.pbRadRango.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadRango.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadRango.ErrorImage = null;
            this.pbRadRango.InitialImage = null;
            this.pbRadRango.Location = new System.Drawing.Point(374, 82);
            this.pbRadRango.Name = "pbRadRango";
            this.pbRadRango.Size = new System.Drawing.Size(32, 32);
            this.pbRadRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadRango.TabIndex = 251;
            this.pbRadRango.TabStop = false;
            this.pbRadRango.Click += new System.EventHandler(this.pbRadRango_Click);
            // 
            // pbRadMes
            // 
            this.pbRadMes.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRadMes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRadMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRadMes.ErrorImage = null;
            this.pbRadMes.InitialImage = null;
            this.pbRadMes.Location = new System.Drawing.Point(374, 30);
            this.pbRadMes.Name = "pbRadMes";
            this.pbRadMes.Size = new System.Drawing.Size(32, 32);
            this.pbRadMes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRadMes.TabIndex = 250;
            this.pbRadMes.TabStop = false;
            this.pbRadMes.Click += new System.EventHandler(this.pbRadMes_Click);
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(412, 32);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 162;
            this.cbAnio.SelectedValueChanged += new System.EventHandler(this.cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label5.Location = new System.Drawing.Point(412, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 163;
            this.label5.Text = "AÑO";
            // 
            // pbTodo
            // 
            this.pbTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodo.ErrorImage = null;
            this.pbTodo.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbTodo.InitialImage = null;
            this.pbTodo.Location = new System.Drawing.Point(722, 81);
            this.pbTodo.Name = "pbTodo";
            this.pbTodo.Size = new System.Drawing.Size(32, 32);
            this.pbTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodo.TabIndex = 161;
            this.pbTodo.TabStop = false;
            this.pbTodo.Click += new System.EventHandler(this.PbTodo_Click);
            // 
            // pbBuscar
            // 
            this.pbBuscar.BackColor = System.Drawing.SystemColors.Control;
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new System.Drawing.Point(306, 30);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 116;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBuscar.Location = new System.Drawing.Point(6, 31);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(294, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(684, 81);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFolio.Location = new System.Drawing.Point(6, 14);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(48, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(548, 32);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label11.Location = new System.Drawing.Point(548, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label10.Location = new System.Drawing.Point(548, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(548, 84);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.ValueChanged += new System.EventHandler(this.dtpFechaFin_ValueChanged);
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new System.Drawing.Point(306, 82);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
            this.pbSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSiguiente.TabIndex = 160;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new System.EventHandler(this.PbSiguiente_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label9.Location = new System.Drawing.Point(412, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(412, 84);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.ValueChanged += new System.EventHandler(this.dtpFechaInicio_ValueChanged);
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // txtContador
            // 
            this.txtContador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContador.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtContador.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtContador.Location = new System.Drawing.Point(6, 85);
            this.txtContador.Name = "txtContador";
            this.txtContador.ReadOnly = true;
            this.txtContador.Size = new System.Drawing.Size(100, 29);
            this.txtContador.TabIndex = 155;
            this.txtContador.TabStop = false;
            this.txtContador.Text = "30 | 30";
            this.txtContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new System.Drawing.Point(112, 82);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new System.Drawing.Size(32, 32);
            this.pbAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAnterior.TabIndex = 158;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new System.EventHandler(this.PbAnterior_Click);
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaginacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPaginacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPaginacion.Location = new System.Drawing.Point(150, 85);
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Size = new System.Drawing.Size(150, 29);
            this.txtPaginacion.TabIndex = 159;
            this.txtPaginacion.TabStop = false;
            this.txtPaginacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTerminal.Location = new System.Drawing.Point(312, 16);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(59, 13);
            this.lblTerminal.TabIndex = 188;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(312, 32);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(120, 29);
            this.cbTerminales.TabIndex = 187;
            this.cbTerminales.SelectedValueChanged += new System.EventHandler(this.cbTerminales_SelectedValueChanged);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(6, 32);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(300, 29);
            this.cbSucursales.TabIndex = 186;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 185;
            this.label1.Text = "SUCURSAL";
            // 
            // lblTicket
            // 
            this.lblTicket.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTicket.AutoEllipsis = true;
            this.lblTicket.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTicket.ForeColor = System.Drawing.Color.Green;
            this.lblTicket.Location = new System.Drawing.Point(109, 509);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(441, 25);
            this.lblTicket.TabIndex = 135;
            this.lblTicket.Text = "TICKET";
            this.lblTicket.UseMnemonic = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.cbSucursales);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.lblTerminal);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbTerminales);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 70);
            this.groupBox1.TabIndex = 189;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.btnCorteZ);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(548, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 346;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.z32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnCorteZ
            // 
            this.btnCorteZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCorteZ.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCorteZ.FlatAppearance.BorderSize = 0;
            this.btnCorteZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorteZ.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCorteZ.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCorteZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorteZ.Location = new System.Drawing.Point(40, 0);
            this.btnCorteZ.Name = "btnCorteZ";
            this.btnCorteZ.Size = new System.Drawing.Size(90, 40);
            this.btnCorteZ.TabIndex = 338;
            this.btnCorteZ.Text = "CORTE Z ACTUAL";
            this.btnCorteZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorteZ.UseVisualStyleBackColor = true;
            this.btnCorteZ.Click += new System.EventHandler(this.btnCorteZ_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.btnBuscarCortes);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(820, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.cortes32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnBuscarCortes
            // 
            this.btnBuscarCortes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarCortes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscarCortes.FlatAppearance.BorderSize = 0;
            this.btnBuscarCortes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarCortes.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnBuscarCortes.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBuscarCortes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarCortes.Location = new System.Drawing.Point(40, 0);
            this.btnBuscarCortes.Name = "btnBuscarCortes";
            this.btnBuscarCortes.Size = new System.Drawing.Size(90, 40);
            this.btnBuscarCortes.TabIndex = 338;
            this.btnBuscarCortes.Text = "BUSCAR CORTES";
            this.btnBuscarCortes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarCortes.UseVisualStyleBackColor = true;
            this.btnBuscarCortes.Click += new System.EventHandler(this.btnBuscarCortes_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.btnCorteX);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(684, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.x32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnCorteX
            // 
            this.btnCorteX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCorteX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCorteX.FlatAppearance.BorderSize = 0;
            this.btnCorteX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorteX.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCorteX.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCorteX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorteX.Location = new System.Drawing.Point(40, 0);
            this.btnCorteX.Name = "btnCorteX";
            this.btnCorteX.Size = new System.Drawing.Size(90, 40);
            this.btnCorteX.TabIndex = 338;
            this.btnCorteX.Text = "CORTE X ACTUAL";
            this.btnCorteX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorteX.UseVisualStyleBackColor = true;
            this.btnCorteX.Click += new System.EventHandler(this.btnCorteX_Click);
            // 
            // dgvHistorial
            // 
            this.dgvHistorial.AllowUserToAddRows = false;
            this.dgvHistorial.AllowUserToDeleteRows = false;
            this.dgvHistorial.AllowUserToResizeColumns = false;
            this.dgvHistorial.AllowUserToResizeRows = false;
            this.dgvHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHistorial.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvHistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFechaHis,
            this.dgvcHoraHis,
            this.dgvcTipoHis,
            this.dgvcAbonoHis,
            this.dgvcSaldoHis,
            this.dgvcFormaPagoHis,
            this.dgvcReferenciaHis,
            this.dgvcMonedaHis,
            this.dgvcTipoCambioHis,
            this.dgvcIdAbonoHist,
            this.dgvcIdTempHis});
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle39.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorial.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvHistorial.Location = new System.Drawing.Point(556, 299);
            this.dgvHistorial.MultiSelect = false;
            this.dgvHistorial.Name = "dgvHistorial";
            this.dgvHistorial.ReadOnly = true;
            this.dgvHistorial.RowHeadersVisible = false;
            this.dgvHistorial.RowHeadersWidth = 82;
            this.dgvHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistorial.Size = new System.Drawing.Size(416, 200);
            this.dgvHistorial.TabIndex = 190;
            this.dgvHistorial.TabStop = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new System.Drawing.Point(12, 505);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(91, 32);
            this.btnDetalle.TabIndex = 139;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.BtnDetalle_Click);
            // 
            // dgvcFechaHis
            // 
            this.dgvcFechaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaHis.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgvcFechaHis.HeaderText = "FECHA";
            this.dgvcFechaHis.MinimumWidth = 10;
            this.dgvcFechaHis.Name = "dgvcFechaHis";
            this.dgvcFechaHis.ReadOnly = true;
            this.dgvcFechaHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaHis.Width = 56;
            // 
            // dgvcHoraHis
            // 
            this.dgvcHoraHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcHoraHis.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvcHoraHis.HeaderText = "HORA";
            this.dgvcHoraHis.MinimumWidth = 10;
            this.dgvcHoraHis.Name = "dgvcHoraHis";
            this.dgvcHoraHis.ReadOnly = true;
            this.dgvcHoraHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcHoraHis.Width = 53;
            // 
            // dgvcTipoHis
            // 
            this.dgvcTipoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTipoHis.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgvcTipoHis.HeaderText = "TIPO";
            this.dgvcTipoHis.MinimumWidth = 10;
            this.dgvcTipoHis.Name = "dgvcTipoHis";
            this.dgvcTipoHis.ReadOnly = true;
            this.dgvcTipoHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoHis.Width = 45;
            // 
            // dgvcAbonoHis
            // 
            this.dgvcAbonoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonoHis.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgvcAbonoHis.HeaderText = "ABONO";
            this.dgvcAbonoHis.MinimumWidth = 10;
            this.dgvcAbonoHis.Name = "dgvcAbonoHis";
            this.dgvcAbonoHis.ReadOnly = true;
            this.dgvcAbonoHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAbonoHis.Width = 63;
            // 
            // dgvcSaldoHis
            // 
            this.dgvcSaldoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldoHis.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvcSaldoHis.HeaderText = "SALDO";
            this.dgvcSaldoHis.MinimumWidth = 10;
            this.dgvcSaldoHis.Name = "dgvcSaldoHis";
            this.dgvcSaldoHis.ReadOnly = true;
            this.dgvcSaldoHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldoHis.Width = 58;
            // 
            // dgvcFormaPagoHis
            // 
            this.dgvcFormaPagoHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaPagoHis.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvcFormaPagoHis.HeaderText = "FORMA";
            this.dgvcFormaPagoHis.MinimumWidth = 10;
            this.dgvcFormaPagoHis.Name = "dgvcFormaPagoHis";
            this.dgvcFormaPagoHis.ReadOnly = true;
            this.dgvcFormaPagoHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPagoHis.Width = 62;
            // 
            // dgvcReferenciaHis
            // 
            this.dgvcReferenciaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcReferenciaHis.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgvcReferenciaHis.HeaderText = "REFERENCIA";
            this.dgvcReferenciaHis.MinimumWidth = 10;
            this.dgvcReferenciaHis.Name = "dgvcReferenciaHis";
            this.dgvcReferenciaHis.ReadOnly = true;
            this.dgvcReferenciaHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReferenciaHis.Width = 90;
            // 
            // dgvcMonedaHis
            // 
            this.dgvcMonedaHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaHis.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvcMonedaHis.HeaderText = "MONEDA";
            this.dgvcMonedaHis.MinimumWidth = 10;
            this.dgvcMonedaHis.Name = "dgvcMonedaHis";
            this.dgvcMonedaHis.ReadOnly = true;
            this.dgvcMonedaHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaHis.Width = 74;
            // 
            // dgvcTipoCambioHis
            // 
            this.dgvcTipoCambioHis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTipoCambioHis.DefaultCellStyle = dataGridViewCellStyle48;
            this.dgvcTipoCambioHis.HeaderText = "TC";
            this.dgvcTipoCambioHis.MinimumWidth = 10;
            this.dgvcTipoCambioHis.Name = "dgvcTipoCambioHis";
            this.dgvcTipoCambioHis.ReadOnly = true;
            this.dgvcTipoCambioHis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoCambioHis.Width = 32;
            // 
            // dgvcIdAbonoHist
            // 
            this.dgvcIdAbonoHist.HeaderText = "id abono";
            this.dgvcIdAbonoHist.Name = "dgvcIdAbonoHist";
            this.dgvcIdAbonoHist.ReadOnly = true;
            this.dgvcIdAbonoHist.Visible = false;
            // 
            // dgvcIdTempHis
            // 
            this.dgvcIdTempHis.HeaderText = "id temp";
            this.dgvcIdTempHis.MinimumWidth = 10;
            this.dgvcIdTempHis.Name = "dgvcIdTempHis";
            this.dgvcIdTempHis.ReadOnly = true;
            this.dgvcIdTempHis.Visible = false;
            this.dgvcIdTempHis.Width = 200;
            // 
            // frmTicketsCreditoPendiente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 549);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvTickets);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblTicket);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.dgvHistorial);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTicketsCreditoPendiente";
            this.ShowInTaskbar = false;
            this.Text = "CREDITOS PENDIENTES";
            this.Load += new System.EventHandler(this.frmTicketsCreditoPendiente_Load);
            this.Shown += new System.EventHandler(this.frmTicketsCreditoPendiente_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTicketsCreditoPendiente_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
