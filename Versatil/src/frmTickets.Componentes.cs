/*
 * Builds the receipts window: three read-only grids, branch and date filters, function-key action
 * buttons, and their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        /// <summary>
        /// Layout and grid initialization stay suspended until every control is configured, so
        /// everything is laid out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTickets));
            dgvTickets = new DataGridView();
            dgvcMarcado = new DataGridViewImageColumn();
            dgvcFacturadoImg = new DataGridViewImageColumn();
            dgvcTipoTicket = new DataGridViewTextBoxColumn();
            dgvcTicket = new DataGridViewTextBoxColumn();
            dgvcTerminal = new DataGridViewTextBoxColumn();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcTotal = new DataGridViewTextBoxColumn();
            dgvcDescuento = new DataGridViewTextBoxColumn();
            dgvcSubtotal = new DataGridViewTextBoxColumn();
            dgvcIva = new DataGridViewTextBoxColumn();
            dgvcImpuestos = new DataGridViewTextBoxColumn();
            dgvcRetIsr = new DataGridViewTextBoxColumn();
            dgvcRetIva = new DataGridViewTextBoxColumn();
            dgvcRetIep = new DataGridViewTextBoxColumn();
            dgvcMonedaTicket = new DataGridViewTextBoxColumn();
            dgvcNombreCliente = new DataGridViewTextBoxColumn();
            dgvcNombreCajero = new DataGridViewTextBoxColumn();
            dgvcVendedor = new DataGridViewTextBoxColumn();
            dgvcComentarios = new DataGridViewTextBoxColumn();
            dgvcNombreRutaEntrega = new DataGridViewTextBoxColumn();
            dgvcIdCorteZ = new DataGridViewTextBoxColumn();
            dgvcIdCorteX = new DataGridViewTextBoxColumn();
            dgvcIdCliente = new DataGridViewTextBoxColumn();
            dgvcIdDireccion = new DataGridViewTextBoxColumn();
            dgvcIdVendedor = new DataGridViewTextBoxColumn();
            dgvcIdTicket = new DataGridViewTextBoxColumn();
            dgvcFacturadoInt = new DataGridViewTextBoxColumn();
            dgvcIdNube = new DataGridViewTextBoxColumn();
            dgvcIdServer = new DataGridViewTextBoxColumn();
            dgvcIdSucursal = new DataGridViewTextBoxColumn();
            dgvcIdTerminal = new DataGridViewTextBoxColumn();
            dgvcIdMoneda = new DataGridViewTextBoxColumn();
            dgvcTotalSf = new DataGridViewTextBoxColumn();
            dgvcMarcadoInt = new DataGridViewTextBoxColumn();
            dgvcStatus = new DataGridViewTextBoxColumn();
            dgvDetalleRecibo = new DataGridView();
            dgvcStatusStr = new DataGridViewTextBoxColumn();
            dgvcCantidadDetalle = new DataGridViewTextBoxColumn();
            dgvcUMDetalle = new DataGridViewTextBoxColumn();
            dgvcCantidadDetalle2 = new DataGridViewTextBoxColumn();
            dgvcCodigoDetalle = new DataGridViewTextBoxColumn();
            dgvcCodigoAlternoDetalle = new DataGridViewTextBoxColumn();
            dgvcMarcaDetalle = new DataGridViewTextBoxColumn();
            dgvcClaveSatDetalle = new DataGridViewTextBoxColumn();
            dgvcDescripcionDetalle = new DataGridViewTextBoxColumn();
            dgvcPrecioDetalle = new DataGridViewTextBoxColumn();
            dgvcDescuentoDetalle = new DataGridViewTextBoxColumn();
            dgvcSubtotalDetalle = new DataGridViewTextBoxColumn();
            dgvcImporteDetalle = new DataGridViewTextBoxColumn();
            dgvcPrecioSinFormatoDetalle = new DataGridViewTextBoxColumn();
            dgvcIdArticulo = new DataGridViewTextBoxColumn();
            dgvcDescuentoDet = new DataGridViewTextBoxColumn();
            dgvFormasDePago = new DataGridView();
            dgvcForma = new DataGridViewTextBoxColumn();
            dgvcMoneda = new DataGridViewTextBoxColumn();
            dgvcPago = new DataGridViewTextBoxColumn();
            dgvcReferenciaPago = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            pictureBox8 = new PictureBox();
            btnUsuarioActual = new Button();
            pbRadRango = new PictureBox();
            pbRadMes = new PictureBox();
            cbAnio = new ComboBox();
            label5 = new Label();
            pbTodo = new PictureBox();
            pbBuscar = new PictureBox();
            txtBuscar = new TextBox();
            pbRango = new PictureBox();
            lblFolio = new Label();
            cbMeses = new ComboBox();
            label11 = new Label();
            label10 = new Label();
            dtpFechaFin = new DateTimePicker();
            pbSiguiente = new PictureBox();
            label9 = new Label();
            dtpFechaInicio = new DateTimePicker();
            txtContador = new TextBox();
            pbAnterior = new PictureBox();
            txtPaginacion = new TextBox();
            lblTerminal = new Label();
            cbTerminales = new ComboBox();
            cbSucursales = new ComboBox();
            label1 = new Label();
            lblTicket = new Label();
            backgroundWorker1 = new BackgroundWorker();
            groupBox1 = new GroupBox();
            panCorteZ = new Panel();
            pictureBox4 = new PictureBox();
            btnCorteZ = new Button();
            panel2 = new Panel();
            pictureBox5 = new PictureBox();
            btnBuscarCortes = new Button();
            panCorteX = new Panel();
            pictureBox6 = new PictureBox();
            btnCorteX = new Button();
            btnDetalle = new Button();
            panSeleccionar = new Panel();
            pictureBox1 = new PictureBox();
            btnSeleccionar = new Button();
            panel3 = new Panel();
            pictureBox2 = new PictureBox();
            btnFacturar = new Button();
            panAbonar = new Panel();
            pictureBox3 = new PictureBox();
            btnAbonar = new Button();
            panCancelarTicket = new Panel();
            pictureBox7 = new PictureBox();
            btnCancelar = new Button();
            panel6 = new Panel();
            pictureBox9 = new PictureBox();
            btnExportar = new Button();
            panel7 = new Panel();
            pictureBox10 = new PictureBox();
            btnImprimir = new Button();
            panel8 = new Panel();
            pictureBox11 = new PictureBox();
            btnAreas = new Button();
            panel9 = new Panel();
            pictureBox12 = new PictureBox();
            btnRutasEntrega = new Button();
            panel10 = new Panel();
            pictureBox13 = new PictureBox();
            btnDiversos = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ((ISupportInitialize)(dgvTickets)).BeginInit();
            ((ISupportInitialize)(dgvDetalleRecibo)).BeginInit();
            ((ISupportInitialize)(dgvFormasDePago)).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox8)).BeginInit();
            ((ISupportInitialize)(pbRadRango)).BeginInit();
            ((ISupportInitialize)(pbRadMes)).BeginInit();
            ((ISupportInitialize)(pbTodo)).BeginInit();
            ((ISupportInitialize)(pbBuscar)).BeginInit();
            ((ISupportInitialize)(pbRango)).BeginInit();
            ((ISupportInitialize)(pbSiguiente)).BeginInit();
            ((ISupportInitialize)(pbAnterior)).BeginInit();
            groupBox1.SuspendLayout();
            panCorteZ.SuspendLayout();
            ((ISupportInitialize)(pictureBox4)).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)(pictureBox5)).BeginInit();
            panCorteX.SuspendLayout();
            ((ISupportInitialize)(pictureBox6)).BeginInit();
            panSeleccionar.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            panAbonar.SuspendLayout();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            panCancelarTicket.SuspendLayout();
            ((ISupportInitialize)(pictureBox7)).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)(pictureBox9)).BeginInit();
            panel7.SuspendLayout();
            ((ISupportInitialize)(pictureBox10)).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)(pictureBox11)).BeginInit();
            panel9.SuspendLayout();
            ((ISupportInitialize)(pictureBox12)).BeginInit();
            panel10.SuspendLayout();
            ((ISupportInitialize)(pictureBox13)).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgvTickets
            // 
            dgvTickets.AllowUserToAddRows = false;
            dgvTickets.AllowUserToDeleteRows = false;
            dgvTickets.AllowUserToResizeColumns = false;
            dgvTickets.AllowUserToResizeRows = false;
            dgvTickets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvTickets.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvTickets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTickets.Columns.AddRange(new DataGridViewColumn[] {
                dgvcMarcado,
                dgvcFacturadoImg,
                dgvcTipoTicket,
                dgvcTicket,
                dgvcTerminal,
                dgvcFecha,
                dgvcTotal,
                dgvcDescuento,
                dgvcSubtotal,
                dgvcIva,
                dgvcImpuestos,
                dgvcRetIsr,
                dgvcRetIva,
                dgvcRetIep,
                dgvcMonedaTicket,
                dgvcNombreCliente,
                dgvcNombreCajero,
                dgvcVendedor,
                dgvcComentarios,
                dgvcNombreRutaEntrega,
                dgvcIdCorteZ,
                dgvcIdCorteX,
                dgvcIdCliente,
                dgvcIdDireccion,
                dgvcIdVendedor,
                dgvcIdTicket,
                dgvcFacturadoInt,
                dgvcIdNube,
                dgvcIdServer,
                dgvcIdSucursal,
                dgvcIdTerminal,
                dgvcIdMoneda,
                dgvcTotalSf,
                dgvcMarcadoInt,
                dgvcStatus});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            dgvTickets.Location = new Point(12, 233);
            dgvTickets.MultiSelect = false;
            dgvTickets.Name = "dgvTickets";
            dgvTickets.ReadOnly = true;
            dgvTickets.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvTickets.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvTickets.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTickets.Size = new Size(960, 266);
            dgvTickets.TabIndex = 2;
            dgvTickets.TabStop = false;
            dgvTickets.CellClick += new DataGridViewCellEventHandler(dgvTickets_CellClick);
            dgvTickets.CellDoubleClick += new DataGridViewCellEventHandler(dgvTickets_CellDoubleClick);
            dgvTickets.RowEnter += new DataGridViewCellEventHandler(dgvTickets_RowEnter);
            dgvTickets.KeyDown += new KeyEventHandler(dgvTickets_KeyDown);
            // 
            // dgvcMarcado
            // 
            dgvcMarcado.HeaderText = "M";
            dgvcMarcado.Name = "dgvcMarcado";
            dgvcMarcado.ReadOnly = true;
            dgvcMarcado.Width = 40;
            // 
            // dgvcFacturadoImg
            // 
            dgvcFacturadoImg.HeaderText = "F";
            dgvcFacturadoImg.Name = "dgvcFacturadoImg";
            dgvcFacturadoImg.ReadOnly = true;
            dgvcFacturadoImg.Width = 40;
            // 
            // dgvcTipoTicket
            // 
            dgvcTipoTicket.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTipoTicket.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcTipoTicket.HeaderText = "TIPO";
            dgvcTipoTicket.Name = "dgvcTipoTicket";
            dgvcTipoTicket.ReadOnly = true;
            dgvcTipoTicket.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTipoTicket.Width = 45;
            // 
            // dgvcTicket
            // 
            dgvcTicket.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTicket.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcTicket.HeaderText = "RECIBO";
            dgvcTicket.Name = "dgvcTicket";
            dgvcTicket.ReadOnly = true;
            dgvcTicket.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTicket.Width = 61;
            // 
            // dgvcTerminal
            // 
            dgvcTerminal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTerminal.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcTerminal.HeaderText = "TERMINAL";
            dgvcTerminal.Name = "dgvcTerminal";
            dgvcTerminal.ReadOnly = true;
            dgvcTerminal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTerminal.Visible = false;
            // 
            // dgvcFecha
            // 
            dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcFecha.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcFecha.HeaderText = "FECHA";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFecha.Width = 56;
            // 
            // dgvcTotal
            // 
            dgvcTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = Color.Lavender;
            dataGridViewCellStyle8.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Padding = new Padding(2);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dgvcTotal.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcTotal.HeaderText = "TOTAL";
            dgvcTotal.Name = "dgvcTotal";
            dgvcTotal.ReadOnly = true;
            dgvcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTotal.Width = 53;
            // 
            // dgvcDescuento
            // 
            dgvcDescuento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcDescuento.HeaderText = "DESCUENTO";
            dgvcDescuento.Name = "dgvcDescuento";
            dgvcDescuento.ReadOnly = true;
            dgvcDescuento.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescuento.Width = 91;
            // 
            // dgvcSubtotal
            // 
            dgvcSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcSubtotal.HeaderText = "SUBTOTAL";
            dgvcSubtotal.Name = "dgvcSubtotal";
            dgvcSubtotal.ReadOnly = true;
            dgvcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            dgvcIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            dgvcIva.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcIva.HeaderText = "IVA";
            dgvcIva.Name = "dgvcIva";
            dgvcIva.ReadOnly = true;
            dgvcIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIva.Width = 36;
            // 
            // dgvcImpuestos
            // 
            dgvcImpuestos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            dgvcImpuestos.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcImpuestos.HeaderText = "IMPUESTOS";
            dgvcImpuestos.Name = "dgvcImpuestos";
            dgvcImpuestos.ReadOnly = true;
            dgvcImpuestos.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImpuestos.Width = 86;
            // 
            // dgvcRetIsr
            // 
            dgvcRetIsr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcRetIsr.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcRetIsr.HeaderText = "RET ISR";
            dgvcRetIsr.Name = "dgvcRetIsr";
            dgvcRetIsr.ReadOnly = true;
            dgvcRetIsr.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcRetIsr.Width = 62;
            // 
            // dgvcRetIva
            // 
            dgvcRetIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcRetIva.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcRetIva.HeaderText = "RET IVA";
            dgvcRetIva.Name = "dgvcRetIva";
            dgvcRetIva.ReadOnly = true;
            dgvcRetIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcRetIva.Width = 62;
            // 
            // dgvcRetIep
            // 
            dgvcRetIep.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcRetIep.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcRetIep.HeaderText = "RET IEP";
            dgvcRetIep.Name = "dgvcRetIep";
            dgvcRetIep.ReadOnly = true;
            dgvcRetIep.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcRetIep.Width = 61;
            // 
            // dgvcMonedaTicket
            // 
            dgvcMonedaTicket.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMonedaTicket.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcMonedaTicket.HeaderText = "MONEDA";
            dgvcMonedaTicket.Name = "dgvcMonedaTicket";
            dgvcMonedaTicket.ReadOnly = true;
            dgvcMonedaTicket.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMonedaTicket.Width = 74;
            // 
            // dgvcNombreCliente
            // 
            dgvcNombreCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombreCliente.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcNombreCliente.HeaderText = "CLIENTE";
            dgvcNombreCliente.Name = "dgvcNombreCliente";
            dgvcNombreCliente.ReadOnly = true;
            dgvcNombreCliente.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombreCliente.Width = 66;
            // 
            // dgvcNombreCajero
            // 
            dgvcNombreCajero.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombreCajero.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcNombreCajero.HeaderText = "CAJERO";
            dgvcNombreCajero.Name = "dgvcNombreCajero";
            dgvcNombreCajero.ReadOnly = true;
            dgvcNombreCajero.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombreCajero.Width = 65;
            // 
            // dgvcVendedor
            // 
            dgvcVendedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVendedor.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcVendedor.HeaderText = "VENDEDOR";
            dgvcVendedor.Name = "dgvcVendedor";
            dgvcVendedor.ReadOnly = true;
            dgvcVendedor.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcVendedor.Width = 86;
            // 
            // dgvcComentarios
            // 
            dgvcComentarios.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcComentarios.HeaderText = "COMENTARIOS";
            dgvcComentarios.MinimumWidth = 300;
            dgvcComentarios.Name = "dgvcComentarios";
            dgvcComentarios.ReadOnly = true;
            dgvcComentarios.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcComentarios.Width = 300;
            // 
            // dgvcNombreRutaEntrega
            // 
            dgvcNombreRutaEntrega.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombreRutaEntrega.DefaultCellStyle = dataGridViewCellStyle21;
            dgvcNombreRutaEntrega.HeaderText = "RUTA";
            dgvcNombreRutaEntrega.Name = "dgvcNombreRutaEntrega";
            dgvcNombreRutaEntrega.ReadOnly = true;
            dgvcNombreRutaEntrega.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombreRutaEntrega.Width = 49;
            // 
            // dgvcIdCorteZ
            // 
            dgvcIdCorteZ.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcIdCorteZ.DefaultCellStyle = dataGridViewCellStyle22;
            dgvcIdCorteZ.HeaderText = "CORTE Z";
            dgvcIdCorteZ.Name = "dgvcIdCorteZ";
            dgvcIdCorteZ.ReadOnly = true;
            dgvcIdCorteZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIdCorteZ.Width = 68;
            // 
            // dgvcIdCorteX
            // 
            dgvcIdCorteX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcIdCorteX.DefaultCellStyle = dataGridViewCellStyle23;
            dgvcIdCorteX.HeaderText = "CORTE X";
            dgvcIdCorteX.Name = "dgvcIdCorteX";
            dgvcIdCorteX.ReadOnly = true;
            dgvcIdCorteX.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIdCorteX.Width = 69;
            // 
            // dgvcIdCliente
            // 
            dgvcIdCliente.HeaderText = "idcliente";
            dgvcIdCliente.Name = "dgvcIdCliente";
            dgvcIdCliente.ReadOnly = true;
            dgvcIdCliente.Visible = false;
            // 
            // dgvcIdDireccion
            // 
            dgvcIdDireccion.HeaderText = "id direccion";
            dgvcIdDireccion.Name = "dgvcIdDireccion";
            dgvcIdDireccion.ReadOnly = true;
            dgvcIdDireccion.Visible = false;
            // 
            // dgvcIdVendedor
            // 
            dgvcIdVendedor.HeaderText = "id vendedor";
            dgvcIdVendedor.Name = "dgvcIdVendedor";
            dgvcIdVendedor.ReadOnly = true;
            dgvcIdVendedor.Visible = false;
            // 
            // dgvcIdTicket
            // 
            dgvcIdTicket.HeaderText = "id ticket";
            dgvcIdTicket.Name = "dgvcIdTicket";
            dgvcIdTicket.ReadOnly = true;
            dgvcIdTicket.Visible = false;
            // 
            // dgvcFacturadoInt
            // 
            dgvcFacturadoInt.HeaderText = "facturado int";
            dgvcFacturadoInt.Name = "dgvcFacturadoInt";
            dgvcFacturadoInt.ReadOnly = true;
            dgvcFacturadoInt.Visible = false;
            // 
            // dgvcIdNube
            // 
            dgvcIdNube.HeaderText = "id nube";
            dgvcIdNube.Name = "dgvcIdNube";
            dgvcIdNube.ReadOnly = true;
            dgvcIdNube.Visible = false;
            // 
            // dgvcIdServer
            // 
            dgvcIdServer.HeaderText = "id server";
            dgvcIdServer.Name = "dgvcIdServer";
            dgvcIdServer.ReadOnly = true;
            dgvcIdServer.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            dgvcIdTerminal.HeaderText = "id terminal";
            dgvcIdTerminal.Name = "dgvcIdTerminal";
            dgvcIdTerminal.ReadOnly = true;
            dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            dgvcIdMoneda.HeaderText = "id moneda";
            dgvcIdMoneda.Name = "dgvcIdMoneda";
            dgvcIdMoneda.ReadOnly = true;
            dgvcIdMoneda.Visible = false;
            // 
            // dgvcTotalSf
            // 
            dgvcTotalSf.HeaderText = "total sf";
            dgvcTotalSf.Name = "dgvcTotalSf";
            dgvcTotalSf.ReadOnly = true;
            dgvcTotalSf.Visible = false;
            // 
            // dgvcMarcadoInt
            // 
            dgvcMarcadoInt.HeaderText = "marcado int";
            dgvcMarcadoInt.Name = "dgvcMarcadoInt";
            dgvcMarcadoInt.ReadOnly = true;
            dgvcMarcadoInt.Visible = false;
            // 
            // dgvcStatus
            // 
            dgvcStatus.HeaderText = "status";
            dgvcStatus.Name = "dgvcStatus";
            dgvcStatus.ReadOnly = true;
            dgvcStatus.Visible = false;
            // 
            // dgvDetalleRecibo
            // 
            dgvDetalleRecibo.AllowUserToAddRows = false;
            dgvDetalleRecibo.AllowUserToDeleteRows = false;
            dgvDetalleRecibo.AllowUserToResizeColumns = false;
            dgvDetalleRecibo.AllowUserToResizeRows = false;
            dgvDetalleRecibo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDetalleRecibo.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = SystemColors.Control;
            dataGridViewCellStyle24.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.Padding = new Padding(2);
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.False;
            dgvDetalleRecibo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            dgvDetalleRecibo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalleRecibo.Columns.AddRange(new DataGridViewColumn[] {
                dgvcStatusStr,
                dgvcCantidadDetalle,
                dgvcUMDetalle,
                dgvcCantidadDetalle2,
                dgvcCodigoDetalle,
                dgvcCodigoAlternoDetalle,
                dgvcMarcaDetalle,
                dgvcClaveSatDetalle,
                dgvcDescripcionDetalle,
                dgvcPrecioDetalle,
                dgvcDescuentoDetalle,
                dgvcSubtotalDetalle,
                dgvcImporteDetalle,
                dgvcPrecioSinFormatoDetalle,
                dgvcIdArticulo,
                dgvcDescuentoDet});
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = SystemColors.Window;
            dataGridViewCellStyle25.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle25.Padding = new Padding(2);
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            dgvDetalleRecibo.DefaultCellStyle = dataGridViewCellStyle25;
            dgvDetalleRecibo.Location = new Point(12, 299);
            dgvDetalleRecibo.MultiSelect = false;
            dgvDetalleRecibo.Name = "dgvDetalleRecibo";
            dgvDetalleRecibo.ReadOnly = true;
            dgvDetalleRecibo.RowHeadersVisible = false;
            dataGridViewCellStyle26.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            dgvDetalleRecibo.RowsDefaultCellStyle = dataGridViewCellStyle26;
            dgvDetalleRecibo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDetalleRecibo.Size = new Size(538, 200);
            dgvDetalleRecibo.TabIndex = 3;
            dgvDetalleRecibo.TabStop = false;
            // 
            // dgvcStatusStr
            // 
            dgvcStatusStr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcStatusStr.DefaultCellStyle = dataGridViewCellStyle27;
            dgvcStatusStr.HeaderText = "";
            dgvcStatusStr.Name = "dgvcStatusStr";
            dgvcStatusStr.ReadOnly = true;
            dgvcStatusStr.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcStatusStr.Width = 7;
            // 
            // dgvcCantidadDetalle
            // 
            dgvcCantidadDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle28;
            dgvcCantidadDetalle.HeaderText = "CAN";
            dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            dgvcCantidadDetalle.ReadOnly = true;
            dgvcCantidadDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidadDetalle.Width = 44;
            // 
            // dgvcUMDetalle
            // 
            dgvcUMDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcUMDetalle.DefaultCellStyle = dataGridViewCellStyle29;
            dgvcUMDetalle.HeaderText = "UM";
            dgvcUMDetalle.Name = "dgvcUMDetalle";
            dgvcUMDetalle.ReadOnly = true;
            dgvcUMDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUMDetalle.Width = 39;
            // 
            // dgvcCantidadDetalle2
            // 
            dgvcCantidadDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCantidadDetalle2.DefaultCellStyle = dataGridViewCellStyle30;
            dgvcCantidadDetalle2.HeaderText = "CAN 2";
            dgvcCantidadDetalle2.Name = "dgvcCantidadDetalle2";
            dgvcCantidadDetalle2.ReadOnly = true;
            dgvcCantidadDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidadDetalle2.Width = 55;
            // 
            // dgvcCodigoDetalle
            // 
            dgvcCodigoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoDetalle.DefaultCellStyle = dataGridViewCellStyle31;
            dgvcCodigoDetalle.HeaderText = "CODIGO";
            dgvcCodigoDetalle.Name = "dgvcCodigoDetalle";
            dgvcCodigoDetalle.ReadOnly = true;
            dgvcCodigoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoDetalle.Width = 67;
            // 
            // dgvcCodigoAlternoDetalle
            // 
            dgvcCodigoAlternoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoAlternoDetalle.DefaultCellStyle = dataGridViewCellStyle32;
            dgvcCodigoAlternoDetalle.HeaderText = "ALTERNO";
            dgvcCodigoAlternoDetalle.Name = "dgvcCodigoAlternoDetalle";
            dgvcCodigoAlternoDetalle.ReadOnly = true;
            dgvcCodigoAlternoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoAlternoDetalle.Width = 73;
            // 
            // dgvcMarcaDetalle
            // 
            dgvcMarcaDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMarcaDetalle.DefaultCellStyle = dataGridViewCellStyle33;
            dgvcMarcaDetalle.HeaderText = "MARCA";
            dgvcMarcaDetalle.Name = "dgvcMarcaDetalle";
            dgvcMarcaDetalle.ReadOnly = true;
            dgvcMarcaDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMarcaDetalle.Width = 62;
            // 
            // dgvcClaveSatDetalle
            // 
            dgvcClaveSatDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcClaveSatDetalle.DefaultCellStyle = dataGridViewCellStyle34;
            dgvcClaveSatDetalle.HeaderText = "CLAVE SAT";
            dgvcClaveSatDetalle.Name = "dgvcClaveSatDetalle";
            dgvcClaveSatDetalle.ReadOnly = true;
            dgvcClaveSatDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcClaveSatDetalle.Width = 79;
            // 
            // dgvcDescripcionDetalle
            // 
            dgvcDescripcionDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle35;
            dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
            dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
            dgvcDescripcionDetalle.ReadOnly = true;
            dgvcDescripcionDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcionDetalle.Width = 98;
            // 
            // dgvcPrecioDetalle
            // 
            dgvcPrecioDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcPrecioDetalle.DefaultCellStyle = dataGridViewCellStyle36;
            dgvcPrecioDetalle.HeaderText = "PRECIO";
            dgvcPrecioDetalle.Name = "dgvcPrecioDetalle";
            dgvcPrecioDetalle.ReadOnly = true;
            dgvcPrecioDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPrecioDetalle.Width = 61;
            // 
            // dgvcDescuentoDetalle
            // 
            dgvcDescuentoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcDescuentoDetalle.DefaultCellStyle = dataGridViewCellStyle37;
            dgvcDescuentoDetalle.HeaderText = "DESCUENTO";
            dgvcDescuentoDetalle.Name = "dgvcDescuentoDetalle";
            dgvcDescuentoDetalle.ReadOnly = true;
            dgvcDescuentoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescuentoDetalle.Width = 91;
            // 
            // dgvcSubtotalDetalle
            // 
            dgvcSubtotalDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSubtotalDetalle.DefaultCellStyle = dataGridViewCellStyle38;
            dgvcSubtotalDetalle.HeaderText = "PRECIO %";
            dgvcSubtotalDetalle.Name = "dgvcSubtotalDetalle";
            dgvcSubtotalDetalle.ReadOnly = true;
            dgvcSubtotalDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSubtotalDetalle.Width = 76;
            // 
            // dgvcImporteDetalle
            // 
            dgvcImporteDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle39;
            dgvcImporteDetalle.HeaderText = "IMPORTE";
            dgvcImporteDetalle.Name = "dgvcImporteDetalle";
            dgvcImporteDetalle.ReadOnly = true;
            dgvcImporteDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImporteDetalle.Width = 71;
            // 
            // dgvcPrecioSinFormatoDetalle
            // 
            dgvcPrecioSinFormatoDetalle.HeaderText = "precio sin formato";
            dgvcPrecioSinFormatoDetalle.Name = "dgvcPrecioSinFormatoDetalle";
            dgvcPrecioSinFormatoDetalle.ReadOnly = true;
            dgvcPrecioSinFormatoDetalle.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            dgvcIdArticulo.HeaderText = "id articulo";
            dgvcIdArticulo.Name = "dgvcIdArticulo";
            dgvcIdArticulo.ReadOnly = true;
            dgvcIdArticulo.Visible = false;
            // 
            // dgvcDescuentoDet
            // 
            dgvcDescuentoDet.HeaderText = "descuento";
            dgvcDescuentoDet.Name = "dgvcDescuentoDet";
            dgvcDescuentoDet.ReadOnly = true;
            dgvcDescuentoDet.Visible = false;
            // 
            // dgvFormasDePago
            // 
            dgvFormasDePago.AllowUserToAddRows = false;
            dgvFormasDePago.AllowUserToDeleteRows = false;
            dgvFormasDePago.AllowUserToResizeColumns = false;
            dgvFormasDePago.AllowUserToResizeRows = false;
            dgvFormasDePago.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dgvFormasDePago.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = SystemColors.Control;
            dataGridViewCellStyle40.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle40.Padding = new Padding(2);
            dataGridViewCellStyle40.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = DataGridViewTriState.False;
            dgvFormasDePago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            dgvFormasDePago.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFormasDePago.Columns.AddRange(new DataGridViewColumn[] {
                dgvcForma,
                dgvcMoneda,
                dgvcPago,
                dgvcReferenciaPago});
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = SystemColors.Window;
            dataGridViewCellStyle41.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle41.Padding = new Padding(2);
            dataGridViewCellStyle41.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = DataGridViewTriState.False;
            dgvFormasDePago.DefaultCellStyle = dataGridViewCellStyle41;
            dgvFormasDePago.Location = new Point(556, 299);
            dgvFormasDePago.MultiSelect = false;
            dgvFormasDePago.Name = "dgvFormasDePago";
            dgvFormasDePago.ReadOnly = true;
            dgvFormasDePago.RowHeadersVisible = false;
            dataGridViewCellStyle42.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.WrapMode = DataGridViewTriState.False;
            dgvFormasDePago.RowsDefaultCellStyle = dataGridViewCellStyle42;
            dgvFormasDePago.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFormasDePago.Size = new Size(416, 200);
            dgvFormasDePago.TabIndex = 3;
            dgvFormasDePago.TabStop = false;
            // 
            // dgvcForma
            // 
            dgvcForma.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcForma.DefaultCellStyle = dataGridViewCellStyle43;
            dgvcForma.HeaderText = "FORMA";
            dgvcForma.MinimumWidth = 70;
            dgvcForma.Name = "dgvcForma";
            dgvcForma.ReadOnly = true;
            dgvcForma.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcForma.Width = 70;
            // 
            // dgvcMoneda
            // 
            dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMoneda.HeaderText = "MONEDA";
            dgvcMoneda.Name = "dgvcMoneda";
            dgvcMoneda.ReadOnly = true;
            dgvcMoneda.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMoneda.Width = 74;
            // 
            // dgvcPago
            // 
            dgvcPago.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcPago.DefaultCellStyle = dataGridViewCellStyle44;
            dgvcPago.HeaderText = "CANTIDAD";
            dgvcPago.Name = "dgvcPago";
            dgvcPago.ReadOnly = true;
            dgvcPago.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPago.Width = 80;
            // 
            // dgvcReferenciaPago
            // 
            dgvcReferenciaPago.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcReferenciaPago.DefaultCellStyle = dataGridViewCellStyle45;
            dgvcReferenciaPago.HeaderText = "REFERENCIA";
            dgvcReferenciaPago.Name = "dgvcReferenciaPago";
            dgvcReferenciaPago.ReadOnly = true;
            dgvcReferenciaPago.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcReferenciaPago.Width = 90;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox8);
            panel1.Controls.Add(btnUsuarioActual);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(275, 49);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 346;
            // 
            // pictureBox8
            // 
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = global::Versatil.Properties.Resources.vendedor32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(40, 40);
            pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnUsuarioActual
            // 
            btnUsuarioActual.Cursor = Cursors.Hand;
            btnUsuarioActual.FlatAppearance.BorderColor = Color.Gray;
            btnUsuarioActual.FlatAppearance.BorderSize = 0;
            btnUsuarioActual.FlatStyle = FlatStyle.Flat;
            btnUsuarioActual.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnUsuarioActual.ForeColor = Color.FromArgb(64, 64, 64);
            btnUsuarioActual.ImageAlign = ContentAlignment.MiddleLeft;
            btnUsuarioActual.Location = new Point(40, 0);
            btnUsuarioActual.Name = "btnUsuarioActual";
            btnUsuarioActual.Size = new Size(90, 40);
            btnUsuarioActual.TabIndex = 338;
            btnUsuarioActual.Text = "USUARIO ACTUAL";
            btnUsuarioActual.TextAlign = ContentAlignment.MiddleLeft;
            btnUsuarioActual.UseVisualStyleBackColor = true;
            btnUsuarioActual.Click += new EventHandler(btnUsuarioActual_Click);
            // 
            // pbRadRango
            // 
            pbRadRango.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            pbRadRango.BackgroundImageLayout = ImageLayout.Center;
            pbRadRango.Cursor = Cursors.Hand;
            pbRadRango.ErrorImage = null;
            pbRadRango.InitialImage = null;
            pbRadRango.Location = new Point(453, 81);
            pbRadRango.Name = "pbRadRango";
            pbRadRango.Size = new Size(32, 32);
            pbRadRango.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRadRango.TabIndex = 251;
            pbRadRango.TabStop = false;
            pbRadRango.Click += new EventHandler(pbRadRango_Click);
            // 
            // pbRadMes
            // 
            pbRadMes.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            pbRadMes.BackgroundImageLayout = ImageLayout.Center;
            pbRadMes.Cursor = Cursors.Hand;
            pbRadMes.ErrorImage = null;
            pbRadMes.InitialImage = null;
            pbRadMes.Location = new Point(453, 26);
            pbRadMes.Name = "pbRadMes";
            pbRadMes.Size = new Size(32, 32);
            pbRadMes.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRadMes.TabIndex = 250;
            pbRadMes.TabStop = false;
            pbRadMes.Click += new EventHandler(pbRadMes_Click);
            // 
            // cbAnio
            // 
            cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAnio.FlatStyle = FlatStyle.Flat;
            cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbAnio.FormattingEnabled = true;
            cbAnio.Location = new Point(491, 28);
            cbAnio.Name = "cbAnio";
            cbAnio.Size = new Size(130, 29);
            cbAnio.TabIndex = 162;
            cbAnio.SelectedValueChanged += new EventHandler(cbAnio_SelectedValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(491, 12);
            label5.Name = "label5";
            label5.Size = new Size(31, 13);
            label5.TabIndex = 163;
            label5.Text = "AÑO";
            // 
            // pbTodo
            // 
            pbTodo.Cursor = Cursors.Hand;
            pbTodo.ErrorImage = null;
            pbTodo.Image = global::Versatil.Properties.Resources.abajo32;
            pbTodo.InitialImage = null;
            pbTodo.Location = new Point(801, 80);
            pbTodo.Name = "pbTodo";
            pbTodo.Size = new Size(32, 32);
            pbTodo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbTodo.TabIndex = 161;
            pbTodo.TabStop = false;
            pbTodo.Click += new EventHandler(PbTodo_Click);
            // 
            // pbBuscar
            // 
            pbBuscar.BackColor = SystemColors.Control;
            pbBuscar.Cursor = Cursors.Hand;
            pbBuscar.ErrorImage = null;
            pbBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            pbBuscar.InitialImage = null;
            pbBuscar.Location = new Point(306, 81);
            pbBuscar.Name = "pbBuscar";
            pbBuscar.Size = new Size(32, 32);
            pbBuscar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBuscar.TabIndex = 116;
            pbBuscar.TabStop = false;
            pbBuscar.Click += new EventHandler(pbBuscar_Click);
            // 
            // txtBuscar
            // 
            txtBuscar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBuscar.Location = new Point(6, 82);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(294, 29);
            txtBuscar.TabIndex = 16;
            txtBuscar.TextChanged += new EventHandler(txtBuscar_TextChanged);
            txtBuscar.KeyDown += new KeyEventHandler(txtBuscar_KeyDown);
            // 
            // pbRango
            // 
            pbRango.Cursor = Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new Point(763, 80);
            pbRango.Name = "pbRango";
            pbRango.Size = new Size(32, 32);
            pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            pbRango.TabIndex = 21;
            pbRango.TabStop = false;
            pbRango.Click += new EventHandler(pbRango_Click);
            // 
            // lblFolio
            // 
            lblFolio.AutoSize = true;
            lblFolio.Cursor = Cursors.Hand;
            lblFolio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFolio.Location = new Point(9, 65);
            lblFolio.Name = "lblFolio";
            lblFolio.Size = new Size(49, 13);
            lblFolio.TabIndex = 93;
            lblFolio.Text = "BUSCAR";
            // 
            // cbMeses
            // 
            cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = FlatStyle.Flat;
            cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new Point(627, 28);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new Size(206, 29);
            cbMeses.TabIndex = 0;
            cbMeses.SelectedIndexChanged += new EventHandler(cbMeses_SelectedIndexChanged);
            cbMeses.KeyDown += new KeyEventHandler(cbMeses_KeyDown);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new Point(627, 12);
            label11.Name = "label11";
            label11.Size = new Size(29, 13);
            label11.TabIndex = 10;
            label11.Text = "MES";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new Point(627, 67);
            label10.Name = "label10";
            label10.Size = new Size(24, 13);
            label10.TabIndex = 12;
            label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtpFechaFin.Format = DateTimePickerFormat.Short;
            dtpFechaFin.Location = new Point(627, 83);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new Size(130, 29);
            dtpFechaFin.TabIndex = 2;
            dtpFechaFin.ValueChanged += new EventHandler(dtpFechaFin_ValueChanged);
            dtpFechaFin.KeyDown += new KeyEventHandler(dtpFechaFin_KeyDown);
            // 
            // pbSiguiente
            // 
            pbSiguiente.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbSiguiente.Cursor = Cursors.Hand;
            pbSiguiente.ErrorImage = null;
            pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            pbSiguiente.InitialImage = null;
            pbSiguiente.Location = new Point(410, 505);
            pbSiguiente.Name = "pbSiguiente";
            pbSiguiente.Size = new Size(32, 32);
            pbSiguiente.SizeMode = PictureBoxSizeMode.CenterImage;
            pbSiguiente.TabIndex = 160;
            pbSiguiente.TabStop = false;
            pbSiguiente.Click += new EventHandler(PbSiguiente_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(491, 67);
            label9.Name = "label9";
            label9.Size = new Size(40, 13);
            label9.TabIndex = 11;
            label9.Text = "INICIO";
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtpFechaInicio.Format = DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new Point(491, 83);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new Size(130, 29);
            dtpFechaInicio.TabIndex = 1;
            dtpFechaInicio.ValueChanged += new EventHandler(dtpFechaInicio_ValueChanged);
            dtpFechaInicio.KeyDown += new KeyEventHandler(dtpFechaInicio_KeyDown);
            // 
            // txtContador
            // 
            txtContador.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtContador.BorderStyle = BorderStyle.FixedSingle;
            txtContador.Cursor = Cursors.Default;
            txtContador.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtContador.Location = new Point(110, 507);
            txtContador.Name = "txtContador";
            txtContador.ReadOnly = true;
            txtContador.Size = new Size(100, 29);
            txtContador.TabIndex = 155;
            txtContador.TabStop = false;
            txtContador.Text = "30 | 30";
            txtContador.TextAlign = HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            pbAnterior.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbAnterior.Cursor = Cursors.Hand;
            pbAnterior.ErrorImage = null;
            pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            pbAnterior.InitialImage = null;
            pbAnterior.Location = new Point(216, 505);
            pbAnterior.Name = "pbAnterior";
            pbAnterior.Size = new Size(32, 32);
            pbAnterior.SizeMode = PictureBoxSizeMode.CenterImage;
            pbAnterior.TabIndex = 158;
            pbAnterior.TabStop = false;
            pbAnterior.Click += new EventHandler(PbAnterior_Click);
            // 
            // txtPaginacion
            // 
            txtPaginacion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtPaginacion.BorderStyle = BorderStyle.FixedSingle;
            txtPaginacion.Cursor = Cursors.Default;
            txtPaginacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtPaginacion.Location = new Point(254, 507);
            txtPaginacion.Name = "txtPaginacion";
            txtPaginacion.ReadOnly = true;
            txtPaginacion.Size = new Size(150, 29);
            txtPaginacion.TabIndex = 159;
            txtPaginacion.TabStop = false;
            txtPaginacion.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTerminal
            // 
            lblTerminal.AutoSize = true;
            lblTerminal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTerminal.Location = new Point(312, 13);
            lblTerminal.Name = "lblTerminal";
            lblTerminal.Size = new Size(58, 13);
            lblTerminal.TabIndex = 188;
            lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            cbTerminales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTerminales.FlatStyle = FlatStyle.Flat;
            cbTerminales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTerminales.FormattingEnabled = true;
            cbTerminales.Location = new Point(312, 29);
            cbTerminales.Name = "cbTerminales";
            cbTerminales.Size = new Size(120, 29);
            cbTerminales.TabIndex = 187;
            cbTerminales.SelectedValueChanged += new EventHandler(cbTerminales_SelectedValueChanged);
            // 
            // cbSucursales
            // 
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Location = new Point(6, 29);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new Size(300, 29);
            cbSucursales.TabIndex = 186;
            cbSucursales.SelectedValueChanged += new EventHandler(cbSucursales_SelectedValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(6, 13);
            label1.Name = "label1";
            label1.Size = new Size(61, 13);
            label1.TabIndex = 185;
            label1.Text = "SUCURSAL";
            // 
            // lblTicket
            // 
            lblTicket.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTicket.AutoEllipsis = true;
            lblTicket.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTicket.ForeColor = Color.Green;
            lblTicket.Location = new Point(449, 509);
            lblTicket.Name = "lblTicket";
            lblTicket.Size = new Size(523, 25);
            lblTicket.TabIndex = 135;
            lblTicket.Text = "RECIBO";
            lblTicket.UseMnemonic = false;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(pbRadRango);
            groupBox1.Controls.Add(cbSucursales);
            groupBox1.Controls.Add(pbRadMes);
            groupBox1.Controls.Add(pbTodo);
            groupBox1.Controls.Add(cbAnio);
            groupBox1.Controls.Add(lblTerminal);
            groupBox1.Controls.Add(pbBuscar);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtBuscar);
            groupBox1.Controls.Add(pbRango);
            groupBox1.Controls.Add(cbTerminales);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(lblFolio);
            groupBox1.Controls.Add(cbMeses);
            groupBox1.Controls.Add(dtpFechaInicio);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(dtpFechaFin);
            groupBox1.Location = new Point(12, 107);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 120);
            groupBox1.TabIndex = 189;
            groupBox1.TabStop = false;
            // 
            // panCorteZ
            // 
            panCorteZ.BorderStyle = BorderStyle.FixedSingle;
            panCorteZ.Controls.Add(pictureBox4);
            panCorteZ.Controls.Add(btnCorteZ);
            panCorteZ.ForeColor = Color.Gray;
            panCorteZ.Location = new Point(411, 49);
            panCorteZ.Name = "panCorteZ";
            panCorteZ.Size = new Size(130, 40);
            panCorteZ.TabIndex = 346;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = global::Versatil.Properties.Resources.z32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnCorteZ
            // 
            btnCorteZ.Cursor = Cursors.Hand;
            btnCorteZ.FlatAppearance.BorderColor = Color.Gray;
            btnCorteZ.FlatAppearance.BorderSize = 0;
            btnCorteZ.FlatStyle = FlatStyle.Flat;
            btnCorteZ.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCorteZ.ForeColor = Color.FromArgb(64, 64, 64);
            btnCorteZ.ImageAlign = ContentAlignment.MiddleLeft;
            btnCorteZ.Location = new Point(40, 0);
            btnCorteZ.Name = "btnCorteZ";
            btnCorteZ.Size = new Size(90, 40);
            btnCorteZ.TabIndex = 338;
            btnCorteZ.Text = "CORTE Z ACTUAL";
            btnCorteZ.TextAlign = ContentAlignment.MiddleLeft;
            btnCorteZ.UseVisualStyleBackColor = true;
            btnCorteZ.Click += new EventHandler(btnCorteZ_Click);
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox5);
            panel2.Controls.Add(btnBuscarCortes);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(683, 49);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 345;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = global::Versatil.Properties.Resources.cortes32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnBuscarCortes
            // 
            btnBuscarCortes.Cursor = Cursors.Hand;
            btnBuscarCortes.FlatAppearance.BorderColor = Color.Gray;
            btnBuscarCortes.FlatAppearance.BorderSize = 0;
            btnBuscarCortes.FlatStyle = FlatStyle.Flat;
            btnBuscarCortes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnBuscarCortes.ForeColor = Color.FromArgb(64, 64, 64);
            btnBuscarCortes.ImageAlign = ContentAlignment.MiddleLeft;
            btnBuscarCortes.Location = new Point(40, 0);
            btnBuscarCortes.Name = "btnBuscarCortes";
            btnBuscarCortes.Size = new Size(90, 40);
            btnBuscarCortes.TabIndex = 338;
            btnBuscarCortes.Text = "BUSCAR CORTES";
            btnBuscarCortes.TextAlign = ContentAlignment.MiddleLeft;
            btnBuscarCortes.UseVisualStyleBackColor = true;
            btnBuscarCortes.Click += new EventHandler(btnBuscarCortes_Click);
            // 
            // panCorteX
            // 
            panCorteX.BorderStyle = BorderStyle.FixedSingle;
            panCorteX.Controls.Add(pictureBox6);
            panCorteX.Controls.Add(btnCorteX);
            panCorteX.ForeColor = Color.Gray;
            panCorteX.Location = new Point(547, 49);
            panCorteX.Name = "panCorteX";
            panCorteX.Size = new Size(130, 40);
            panCorteX.TabIndex = 344;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = global::Versatil.Properties.Resources.x32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnCorteX
            // 
            btnCorteX.Cursor = Cursors.Hand;
            btnCorteX.FlatAppearance.BorderColor = Color.Gray;
            btnCorteX.FlatAppearance.BorderSize = 0;
            btnCorteX.FlatStyle = FlatStyle.Flat;
            btnCorteX.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCorteX.ForeColor = Color.FromArgb(64, 64, 64);
            btnCorteX.ImageAlign = ContentAlignment.MiddleLeft;
            btnCorteX.Location = new Point(40, 0);
            btnCorteX.Name = "btnCorteX";
            btnCorteX.Size = new Size(90, 40);
            btnCorteX.TabIndex = 338;
            btnCorteX.Text = "CORTE X ACTUAL";
            btnCorteX.TextAlign = ContentAlignment.MiddleLeft;
            btnCorteX.UseVisualStyleBackColor = true;
            btnCorteX.Click += new EventHandler(btnCorteX_Click);
            // 
            // btnDetalle
            // 
            btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDetalle.FlatStyle = FlatStyle.Flat;
            btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDetalle.Image = global::Versatil.Properties.Resources.arriba25;
            btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetalle.Location = new Point(12, 505);
            btnDetalle.Name = "btnDetalle";
            btnDetalle.Size = new Size(91, 32);
            btnDetalle.TabIndex = 139;
            btnDetalle.Text = "DETALLE";
            btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            btnDetalle.UseVisualStyleBackColor = true;
            btnDetalle.Click += new EventHandler(BtnDetalle_Click);
            // 
            // panSeleccionar
            // 
            panSeleccionar.BorderStyle = BorderStyle.FixedSingle;
            panSeleccionar.Controls.Add(pictureBox1);
            panSeleccionar.Controls.Add(btnSeleccionar);
            panSeleccionar.ForeColor = Color.Gray;
            panSeleccionar.Location = new Point(3, 3);
            panSeleccionar.Name = "panSeleccionar";
            panSeleccionar.Size = new Size(130, 40);
            panSeleccionar.TabIndex = 341;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = global::Versatil.Properties.Resources.seleccionar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnSeleccionar
            // 
            btnSeleccionar.Cursor = Cursors.Hand;
            btnSeleccionar.FlatAppearance.BorderColor = Color.Gray;
            btnSeleccionar.FlatAppearance.BorderSize = 0;
            btnSeleccionar.FlatStyle = FlatStyle.Flat;
            btnSeleccionar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnSeleccionar.ForeColor = Color.FromArgb(64, 64, 64);
            btnSeleccionar.ImageAlign = ContentAlignment.MiddleLeft;
            btnSeleccionar.Location = new Point(40, 0);
            btnSeleccionar.Name = "btnSeleccionar";
            btnSeleccionar.Size = new Size(90, 40);
            btnSeleccionar.TabIndex = 338;
            btnSeleccionar.Text = "PD SELECCIONAR";
            btnSeleccionar.TextAlign = ContentAlignment.MiddleLeft;
            btnSeleccionar.UseVisualStyleBackColor = true;
            btnSeleccionar.Click += new EventHandler(btnSeleccionar_Click);
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox2);
            panel3.Controls.Add(btnFacturar);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(139, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 342;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = global::Versatil.Properties.Resources.timbrar32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnFacturar
            // 
            btnFacturar.Cursor = Cursors.Hand;
            btnFacturar.FlatAppearance.BorderColor = Color.Gray;
            btnFacturar.FlatAppearance.BorderSize = 0;
            btnFacturar.FlatStyle = FlatStyle.Flat;
            btnFacturar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnFacturar.ForeColor = Color.FromArgb(64, 64, 64);
            btnFacturar.ImageAlign = ContentAlignment.MiddleLeft;
            btnFacturar.Location = new Point(40, 0);
            btnFacturar.Name = "btnFacturar";
            btnFacturar.Size = new Size(90, 40);
            btnFacturar.TabIndex = 338;
            btnFacturar.Text = "F1     FACTURAR";
            btnFacturar.TextAlign = ContentAlignment.MiddleLeft;
            btnFacturar.UseVisualStyleBackColor = true;
            btnFacturar.Click += new EventHandler(btnFacturar_Click);
            // 
            // panAbonar
            // 
            panAbonar.BorderStyle = BorderStyle.FixedSingle;
            panAbonar.Controls.Add(pictureBox3);
            panAbonar.Controls.Add(btnAbonar);
            panAbonar.ForeColor = Color.Gray;
            panAbonar.Location = new Point(275, 3);
            panAbonar.Name = "panAbonar";
            panAbonar.Size = new Size(130, 40);
            panAbonar.TabIndex = 343;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = global::Versatil.Properties.Resources.cobrar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnAbonar
            // 
            btnAbonar.Cursor = Cursors.Hand;
            btnAbonar.FlatAppearance.BorderColor = Color.Gray;
            btnAbonar.FlatAppearance.BorderSize = 0;
            btnAbonar.FlatStyle = FlatStyle.Flat;
            btnAbonar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnAbonar.ForeColor = Color.FromArgb(64, 64, 64);
            btnAbonar.ImageAlign = ContentAlignment.MiddleLeft;
            btnAbonar.Location = new Point(40, 0);
            btnAbonar.Name = "btnAbonar";
            btnAbonar.Size = new Size(90, 40);
            btnAbonar.TabIndex = 338;
            btnAbonar.Text = "F2        ABONAR";
            btnAbonar.TextAlign = ContentAlignment.MiddleLeft;
            btnAbonar.UseVisualStyleBackColor = true;
            btnAbonar.Click += new EventHandler(btnAbonar_Click);
            // 
            // panCancelarTicket
            // 
            panCancelarTicket.BorderStyle = BorderStyle.FixedSingle;
            panCancelarTicket.Controls.Add(pictureBox7);
            panCancelarTicket.Controls.Add(btnCancelar);
            panCancelarTicket.ForeColor = Color.Gray;
            panCancelarTicket.Location = new Point(411, 3);
            panCancelarTicket.Name = "panCancelarTicket";
            panCancelarTicket.Size = new Size(130, 40);
            panCancelarTicket.TabIndex = 344;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = global::Versatil.Properties.Resources.canceladas32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnCancelar
            // 
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = Color.Gray;
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCancelar.ForeColor = Color.FromArgb(64, 64, 64);
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Location = new Point(40, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(90, 40);
            btnCancelar.TabIndex = 338;
            btnCancelar.Text = "F3     CANCELAR";
            btnCancelar.TextAlign = ContentAlignment.MiddleLeft;
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox9);
            panel6.Controls.Add(btnExportar);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(547, 3);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 345;
            // 
            // pictureBox9
            // 
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = global::Versatil.Properties.Resources.exportar32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(40, 40);
            pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnExportar
            // 
            btnExportar.Cursor = Cursors.Hand;
            btnExportar.FlatAppearance.BorderColor = Color.Gray;
            btnExportar.FlatAppearance.BorderSize = 0;
            btnExportar.FlatStyle = FlatStyle.Flat;
            btnExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnExportar.ForeColor = Color.FromArgb(64, 64, 64);
            btnExportar.ImageAlign = ContentAlignment.MiddleLeft;
            btnExportar.Location = new Point(40, 0);
            btnExportar.Name = "btnExportar";
            btnExportar.Size = new Size(90, 40);
            btnExportar.TabIndex = 338;
            btnExportar.Text = "F4     EXPORTAR";
            btnExportar.TextAlign = ContentAlignment.MiddleLeft;
            btnExportar.UseVisualStyleBackColor = true;
            btnExportar.Click += new EventHandler(btnExportar_Click);
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox10);
            panel7.Controls.Add(btnImprimir);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(683, 3);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 346;
            // 
            // pictureBox10
            // 
            pictureBox10.ErrorImage = null;
            pictureBox10.Image = global::Versatil.Properties.Resources.imprimir32;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(40, 40);
            pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox10.TabIndex = 338;
            pictureBox10.TabStop = false;
            // 
            // btnImprimir
            // 
            btnImprimir.Cursor = Cursors.Hand;
            btnImprimir.FlatAppearance.BorderColor = Color.Gray;
            btnImprimir.FlatAppearance.BorderSize = 0;
            btnImprimir.FlatStyle = FlatStyle.Flat;
            btnImprimir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnImprimir.ForeColor = Color.FromArgb(64, 64, 64);
            btnImprimir.ImageAlign = ContentAlignment.MiddleLeft;
            btnImprimir.Location = new Point(40, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(90, 40);
            btnImprimir.TabIndex = 338;
            btnImprimir.Text = "F5      IMPRIMIR";
            btnImprimir.TextAlign = ContentAlignment.MiddleLeft;
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox11);
            panel8.Controls.Add(btnAreas);
            panel8.ForeColor = Color.Gray;
            panel8.Location = new Point(819, 3);
            panel8.Name = "panel8";
            panel8.Size = new Size(130, 40);
            panel8.TabIndex = 347;
            // 
            // pictureBox11
            // 
            pictureBox11.ErrorImage = null;
            pictureBox11.Image = global::Versatil.Properties.Resources.areasproduccion32;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new Point(0, 0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(40, 40);
            pictureBox11.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 338;
            pictureBox11.TabStop = false;
            // 
            // btnAreas
            // 
            btnAreas.Cursor = Cursors.Hand;
            btnAreas.FlatAppearance.BorderColor = Color.Gray;
            btnAreas.FlatAppearance.BorderSize = 0;
            btnAreas.FlatStyle = FlatStyle.Flat;
            btnAreas.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnAreas.ForeColor = Color.FromArgb(64, 64, 64);
            btnAreas.ImageAlign = ContentAlignment.MiddleLeft;
            btnAreas.Location = new Point(40, 0);
            btnAreas.Name = "btnAreas";
            btnAreas.Size = new Size(90, 40);
            btnAreas.TabIndex = 338;
            btnAreas.Text = "F6            AREAS";
            btnAreas.TextAlign = ContentAlignment.MiddleLeft;
            btnAreas.UseVisualStyleBackColor = true;
            btnAreas.Click += new EventHandler(btnAreas_Click);
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(pictureBox12);
            panel9.Controls.Add(btnRutasEntrega);
            panel9.ForeColor = Color.Gray;
            panel9.Location = new Point(3, 49);
            panel9.Name = "panel9";
            panel9.Size = new Size(130, 40);
            panel9.TabIndex = 348;
            // 
            // pictureBox12
            // 
            pictureBox12.ErrorImage = null;
            pictureBox12.Image = global::Versatil.Properties.Resources.rutasentrega32;
            pictureBox12.InitialImage = null;
            pictureBox12.Location = new Point(0, 0);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(40, 40);
            pictureBox12.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox12.TabIndex = 338;
            pictureBox12.TabStop = false;
            // 
            // btnRutasEntrega
            // 
            btnRutasEntrega.Cursor = Cursors.Hand;
            btnRutasEntrega.FlatAppearance.BorderColor = Color.Gray;
            btnRutasEntrega.FlatAppearance.BorderSize = 0;
            btnRutasEntrega.FlatStyle = FlatStyle.Flat;
            btnRutasEntrega.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnRutasEntrega.ForeColor = Color.FromArgb(64, 64, 64);
            btnRutasEntrega.ImageAlign = ContentAlignment.MiddleLeft;
            btnRutasEntrega.Location = new Point(40, 0);
            btnRutasEntrega.Name = "btnRutasEntrega";
            btnRutasEntrega.Size = new Size(90, 40);
            btnRutasEntrega.TabIndex = 338;
            btnRutasEntrega.Text = "F7            RUTAS";
            btnRutasEntrega.TextAlign = ContentAlignment.MiddleLeft;
            btnRutasEntrega.UseVisualStyleBackColor = true;
            btnRutasEntrega.Click += new EventHandler(btnRutasEntrega_Click);
            // 
            // panel10
            // 
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(pictureBox13);
            panel10.Controls.Add(btnDiversos);
            panel10.ForeColor = Color.Gray;
            panel10.Location = new Point(139, 49);
            panel10.Name = "panel10";
            panel10.Size = new Size(130, 40);
            panel10.TabIndex = 349;
            // 
            // pictureBox13
            // 
            pictureBox13.ErrorImage = null;
            pictureBox13.Image = global::Versatil.Properties.Resources.diversos32;
            pictureBox13.InitialImage = null;
            pictureBox13.Location = new Point(0, 0);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(40, 40);
            pictureBox13.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox13.TabIndex = 338;
            pictureBox13.TabStop = false;
            // 
            // btnDiversos
            // 
            btnDiversos.Cursor = Cursors.Hand;
            btnDiversos.FlatAppearance.BorderColor = Color.Gray;
            btnDiversos.FlatAppearance.BorderSize = 0;
            btnDiversos.FlatStyle = FlatStyle.Flat;
            btnDiversos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDiversos.ForeColor = Color.FromArgb(64, 64, 64);
            btnDiversos.ImageAlign = ContentAlignment.MiddleLeft;
            btnDiversos.Location = new Point(40, 0);
            btnDiversos.Name = "btnDiversos";
            btnDiversos.Size = new Size(90, 40);
            btnDiversos.TabIndex = 338;
            btnDiversos.Text = "F8     DIVERSOS";
            btnDiversos.TextAlign = ContentAlignment.MiddleLeft;
            btnDiversos.UseVisualStyleBackColor = true;
            btnDiversos.Click += new EventHandler(btnDiversos_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.Controls.Add(panSeleccionar);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(panAbonar);
            flowLayoutPanel1.Controls.Add(panCancelarTicket);
            flowLayoutPanel1.Controls.Add(panel6);
            flowLayoutPanel1.Controls.Add(panel7);
            flowLayoutPanel1.Controls.Add(panel8);
            flowLayoutPanel1.Controls.Add(panel9);
            flowLayoutPanel1.Controls.Add(panel10);
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panCorteZ);
            flowLayoutPanel1.Controls.Add(panCorteX);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Location = new Point(12, 12);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(960, 95);
            flowLayoutPanel1.TabIndex = 350;
            // 
            // frmTickets
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 549);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(dgvTickets);
            Controls.Add(groupBox1);
            Controls.Add(btnDetalle);
            Controls.Add(lblTicket);
            Controls.Add(dgvDetalleRecibo);
            Controls.Add(pbSiguiente);
            Controls.Add(dgvFormasDePago);
            Controls.Add(txtPaginacion);
            Controls.Add(txtContador);
            Controls.Add(pbAnterior);
            ForeColor = SystemColors.ControlText;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTickets";
            ShowInTaskbar = false;
            Text = "RECIBOS";
            Load += new EventHandler(frmTickets_Load);
            Shown += new EventHandler(frmTickets_Shown);
            KeyDown += new KeyEventHandler(frmTickets_KeyDown);
            ((ISupportInitialize)(dgvTickets)).EndInit();
            ((ISupportInitialize)(dgvDetalleRecibo)).EndInit();
            ((ISupportInitialize)(dgvFormasDePago)).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox8)).EndInit();
            ((ISupportInitialize)(pbRadRango)).EndInit();
            ((ISupportInitialize)(pbRadMes)).EndInit();
            ((ISupportInitialize)(pbTodo)).EndInit();
            ((ISupportInitialize)(pbBuscar)).EndInit();
            ((ISupportInitialize)(pbRango)).EndInit();
            ((ISupportInitialize)(pbSiguiente)).EndInit();
            ((ISupportInitialize)(pbAnterior)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panCorteZ.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox4)).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox5)).EndInit();
            panCorteX.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox6)).EndInit();
            panSeleccionar.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox1)).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox2)).EndInit();
            panAbonar.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox3)).EndInit();
            panCancelarTicket.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox7)).EndInit();
            panel6.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox9)).EndInit();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox10)).EndInit();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox11)).EndInit();
            panel9.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox12)).EndInit();
            panel10.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox13)).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
