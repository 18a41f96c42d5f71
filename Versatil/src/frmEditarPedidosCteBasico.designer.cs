using System;
using System.Windows.Forms;
using ZalviVan;
using Keys = System.Windows.Forms.Keys;

namespace Versatil
{
    public class frmEditarPedidosCteBasico : System.Windows.Forms.Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarPedidosCteBasico));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPrecioCte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComentarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPrePedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbMoverAbajo = new System.Windows.Forms.PictureBox();
            this.pbMoverArriba = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtComentarios = new System.Windows.Forms.RichTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dtpFechaDeEntrega = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtCorreo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalProv = new System.Windows.Forms.TextBox();
            this.lblBascula = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbArticulos = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolArticulos,
            this.toolClientes,
            this.toolPrecioCte,
            this.toolBorrar,
            this.toolStripMenuItem1,
            this.toolComentarios,
            this.toolPrePedidos,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(757, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolArticulos.Size = new System.Drawing.Size(92, 49);
            this.toolArticulos.Text = "F1 ARTICULOS";
            this.toolArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticulos.Click += new System.EventHandler(this.toolArticulos_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolClientes.Size = new System.Drawing.Size(81, 49);
            this.toolClientes.Text = "F2 CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolPrecioCte
            // 
            this.toolPrecioCte.Image = global::Versatil.Properties.Resources.precios32;
            this.toolPrecioCte.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPrecioCte.Name = "toolPrecioCte";
            this.toolPrecioCte.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolPrecioCte.Size = new System.Drawing.Size(116, 49);
            this.toolPrecioCte.Text = "F3 PRECIO CLIENTE";
            this.toolPrecioCte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPrecioCte.Click += new System.EventHandler(this.toolPrecioCte_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolBorrar.Size = new System.Drawing.Size(77, 49);
            this.toolBorrar.Text = "F4 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 49);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = global::Versatil.Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolComentarios.Size = new System.Drawing.Size(111, 49);
            this.toolComentarios.Text = "F5 COMENTARIOS";
            this.toolComentarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolComentarios.Click += new System.EventHandler(this.toolComentarios_Click);
            // 
            // toolPrePedidos
            // 
            this.toolPrePedidos.Image = global::Versatil.Properties.Resources.articulosfiltroespecial32;
            this.toolPrePedidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPrePedidos.Name = "toolPrePedidos";
            this.toolPrePedidos.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolPrePedidos.Size = new System.Drawing.Size(103, 49);
            this.toolPrePedidos.Text = "F6 PRE-PEDIDOS";
            this.toolPrePedidos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPrePedidos.Click += new System.EventHandler(this.toolPrePedidos_Click);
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
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgvDetalle);
            this.groupBox3.Controls.Add(this.pbMoverAbajo);
            this.groupBox3.Controls.Add(this.pbMoverArriba);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(934, 258);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle111.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle111.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle111.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle111.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle111.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle111.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle111.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle111;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUnidad,
            this.dgvcCantidad2,
            this.dgvcUnidad2,
            this.dgvcPrecioDetalle,
            this.dgvcImporte,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcNombre,
            this.dgvcComentarios,
            this.dgvcPosicion,
            this.dgvcIdArticulo});
            dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle112.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle112.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle112.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle112.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle112.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle112.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle112.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle112;
            this.dgvDetalle.Location = new System.Drawing.Point(44, 24);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(884, 228);
            this.dgvDetalle.TabIndex = 63;
            this.dgvDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellEndEdit);
            this.dgvDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle113;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 95;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 95;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle114.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle114;
            this.dgvcUnidad.HeaderText = "UM";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad.Width = 39;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle115.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle115;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 91;
            // 
            // dgvcUnidad2
            // 
            this.dgvcUnidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle116.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUnidad2.DefaultCellStyle = dataGridViewCellStyle116;
            this.dgvcUnidad2.HeaderText = "UM 2";
            this.dgvcUnidad2.Name = "dgvcUnidad2";
            this.dgvcUnidad2.ReadOnly = true;
            this.dgvcUnidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad2.Width = 50;
            // 
            // dgvcPrecioDetalle
            // 
            this.dgvcPrecioDetalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioDetalle.DefaultCellStyle = dataGridViewCellStyle117;
            this.dgvcPrecioDetalle.HeaderText = "PRECIO";
            this.dgvcPrecioDetalle.Name = "dgvcPrecioDetalle";
            this.dgvcPrecioDetalle.ReadOnly = true;
            this.dgvcPrecioDetalle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecioDetalle.Width = 61;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle118;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 71;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle119;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle120.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle120;
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 126;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle121;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle122;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentarios.Width = 107;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.HeaderText = "posicion";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new System.Drawing.Point(6, 62);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new System.Drawing.Size(32, 32);
            this.pbMoverAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverAbajo.TabIndex = 62;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Visible = false;
            this.pbMoverAbajo.Click += new System.EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new System.Drawing.Point(6, 24);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new System.Drawing.Size(32, 32);
            this.pbMoverArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverArriba.TabIndex = 61;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Visible = false;
            this.pbMoverArriba.Click += new System.EventHandler(this.pbMoverArriba_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 322);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 303);
            this.tabControl1.TabIndex = 0;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.groupBox3);
            this.tpArticulos.ImageKey = "productos32.png";
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulos.Size = new System.Drawing.Size(946, 270);
            this.tpArticulos.TabIndex = 0;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.label10);
            this.tpInfo.Controls.Add(this.rtxtComentarios);
            this.tpInfo.ImageKey = "comentarios32.png";
            this.tpInfo.Location = new System.Drawing.Point(4, 29);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(946, 270);
            this.tpInfo.TabIndex = 1;
            this.tpInfo.Text = "COMENTARIOS";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(30, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "COMENTARIOS";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtComentarios.Font = new System.Drawing.Font("Lucida Console", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtComentarios.Location = new System.Drawing.Point(33, 39);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new System.Drawing.Size(883, 262);
            this.rtxtComentarios.TabIndex = 206;
            this.rtxtComentarios.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(37, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(109, 13);
            this.label27.TabIndex = 209;
            this.label27.Text = "FECHA DE ENTREGA";
            // 
            // dtpFechaDeEntrega
            // 
            this.dtpFechaDeEntrega.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaDeEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDeEntrega.Location = new System.Drawing.Point(37, 38);
            this.dtpFechaDeEntrega.Name = "dtpFechaDeEntrega";
            this.dtpFechaDeEntrega.Size = new System.Drawing.Size(140, 29);
            this.dtpFechaDeEntrega.TabIndex = 208;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txtCorreo);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtTelefono);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtCliente);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Location = new System.Drawing.Point(218, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(754, 130);
            this.groupBox5.TabIndex = 957;
            this.groupBox5.TabStop = false;
            // 
            // txtCorreo
            // 
            this.txtCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCorreo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCorreo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreo.Location = new System.Drawing.Point(387, 83);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(336, 29);
            this.txtCorreo.TabIndex = 222;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(387, 67);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 223;
            this.label23.Text = "CORREO";
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelefono.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefono.Location = new System.Drawing.Point(31, 83);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(350, 29);
            this.txtTelefono.TabIndex = 218;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(31, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 221;
            this.label21.Text = "TELEFONO";
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(31, 35);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(692, 29);
            this.txtCliente.TabIndex = 219;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(31, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 220;
            this.label18.Text = "CLIENTE";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(822, 529);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 961;
            this.label7.Text = "TOTAL";
            // 
            // txtTotalProv
            // 
            this.txtTotalProv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalProv.BackColor = System.Drawing.Color.LightGray;
            this.txtTotalProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalProv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalProv.Location = new System.Drawing.Point(822, 545);
            this.txtTotalProv.Name = "txtTotalProv";
            this.txtTotalProv.ReadOnly = true;
            this.txtTotalProv.Size = new System.Drawing.Size(150, 33);
            this.txtTotalProv.TabIndex = 965;
            this.txtTotalProv.TabStop = false;
            this.txtTotalProv.Text = "0";
            this.txtTotalProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBascula
            // 
            this.lblBascula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(206, 547);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.Size = new System.Drawing.Size(142, 30);
            this.lblBascula.TabIndex = 239;
            this.lblBascula.Text = "00.000 Kg";
            this.lblBascula.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(50, 548);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 29);
            this.txtCodigo.TabIndex = 237;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.dtpFechaDeEntrega);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 130);
            this.groupBox1.TabIndex = 966;
            this.groupBox1.TabStop = false;
            // 
            // pbArticulos
            // 
            this.pbArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArticulos.ErrorImage = null;
            this.pbArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.pbArticulos.InitialImage = null;
            this.pbArticulos.Location = new System.Drawing.Point(12, 546);
            this.pbArticulos.Name = "pbArticulos";
            this.pbArticulos.Size = new System.Drawing.Size(32, 32);
            this.pbArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbArticulos.TabIndex = 238;
            this.pbArticulos.TabStop = false;
            // 
            // frmEditarPedidosCteBasico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 590);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblBascula);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.pbArticulos);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTotalProv);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEditarPedidosCteBasico";
            this.Text = "NUEVO PEDIDO DE CLIENTE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarPedidosCte_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarPedidosCte_Load);
            this.Shown += new System.EventHandler(this.frmEditarPedidosCte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarPedidosCte_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public int _IdPedido { get; set; }
        public int _IdSucursal { get; set; }
        public bool _Respuesta { get; set; }
        private System.IO.Ports.SerialPort _puertoserial;
        private int _idbascula;

        private int _idclientemaster;
        private bool _modificargrid;
        private bool _preguntarcerrar = true;
        //****************** TOTALES
        private decimal _subtotal;
        private decimal _iva;
        private decimal _impuesto;
        private decimal _total;
        //CULTURE
        System.Globalization.CultureInfo mexico;
        //CLASES
        ZalviVan.claseMireDor ClassOr;
        ZalviVan.clasePedidosCteBasico ClassPedCte;
        ZalviVan.claseAlmacenesa ClassAlma;
        ZalviVan.claseClientesaLocal ClassCteLoc;
        ZalviVan.claseClientesCorreosLocal ClassClientesCorreos;
        ZalviVan.claseSucursalesaLocal ClassSucursales;
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        ZalviVan.claseArticulosAtributosLocal ClassAtributos;
        ZalviVan.claseArticulosFiltrosEspecialesLocal ClassArtFilEspLoc;
        ZalviVan.claseEscalasDePrecioFijaLocal ClassEscArtFijLoc;
        ZalviVan.claseAmbArtLocal ClassAmbArticulos;
        ZalviVan.claseAlmacenesaLocal ClassAlmacenesLocal;
        ZalviVan.claseBasculasLocal ClassBasLoc;
        ZalviVan.claseConexion ClassCon;

        public frmEditarPedidosCteBasico()
        {
            InitializeComponent();
            mexico = new System.Globalization.CultureInfo("es-MX");
            ClassPedCte = new ZalviVan.clasePedidosCteBasico();
            ClassAlma = new ZalviVan.claseAlmacenesa();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            ClassClientesCorreos = new ZalviVan.claseClientesCorreosLocal();
            ClassArtFilEspLoc = new ZalviVan.claseArticulosFiltrosEspecialesLocal();
            ClassEscArtFijLoc = new ZalviVan.claseEscalasDePrecioFijaLocal();
            ClassBasLoc = new ZalviVan.claseBasculasLocal();
            ClassCon = new ZalviVan.claseConexion();
        }

        private void frmEditarPedidosCte_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void frmEditarPedidosCte_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    Close();
                    break;

                case Keys.Next:
                    GuardarPedido();
                    break;
            }
        }
        private void frmEditarPedidosCte_Shown(object sender, EventArgs e)
        {

            Inicializar();
        }
        private void frmEditarPedidosCte_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_preguntarcerrar && ClassAb.GridWhithRows(dgvDetalle))
            {
                Alerta(ZalviVan.TipoAlerta.Seleccionar, "PEDIDOS", "DESEA SALIR ?");
                e.Cancel = !_Respuesta;
            }
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPedido();
        }
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        private void toolPrecioCte_Click(object sender, EventArgs e)
        {
            SeleccionarEscalaPrecioCliente();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }
        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosDetalle();
        }
        private void toolPrePedidos_Click(object sender, EventArgs e)
        {
            SeleccionarPrePedidos();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtCliente)
            {
                _idclientemaster = 1;
            }
        }
        private void dgvDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarDetalle();
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        private void dgvDetalle_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ModificarLocal(e.RowIndex, e.ColumnIndex);
        }
        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }
        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }
        private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Up:
                    e.SuppressKeyPress = true;
                    if (dgvDetalle.RowCount > 0)
                    {
                        dgvDetalle.Focus();
                    }
                    break;

                case Keys.Return:
                    e.SuppressKeyPress = true;
                    string Codigo = txtCodigo.Text.Trim();
                    if (Codigo.Length > 0)
                    {
                        BuscarCodigo(Codigo);
                    }
                    break;

                case Keys.A:
                    BuscarArticulosManual("A");
                    break;
                case Keys.B:
                    BuscarArticulosManual("B");
                    break;
                case Keys.C:
                    BuscarArticulosManual("C");
                    break;
                case Keys.D:
                    BuscarArticulosManual("D");
                    break;
                case Keys.E:
                    BuscarArticulosManual("E");
                    break;
                case Keys.F:
                    BuscarArticulosManual("F");
                    break;
                case Keys.G:
                    BuscarArticulosManual("G");
                    break;
                case Keys.H:
                    BuscarArticulosManual("H");
                    break;
                case Keys.I:
                    BuscarArticulosManual("I");
                    break;
                case Keys.J:
                    BuscarArticulosManual("J");
                    break;
                case Keys.K:
                    BuscarArticulosManual("K");
                    break;
                case Keys.L:
                    BuscarArticulosManual("L");
                    break;
                case Keys.M:
                    BuscarArticulosManual("M");
                    break;
                case Keys.N:
                    BuscarArticulosManual("N");
                    break;
                case Keys.O:
                    BuscarArticulosManual("O");
                    break;
                case Keys.P:
                    BuscarArticulosManual("P");
                    break;
                case Keys.Q:
                    BuscarArticulosManual("Q");
                    break;
                case Keys.R:
                    BuscarArticulosManual("R");
                    break;
                case Keys.S:
                    BuscarArticulosManual("S");
                    break;
                case Keys.T:
                    BuscarArticulosManual("T");
                    break;
                case Keys.U:
                    BuscarArticulosManual("U");
                    break;
                case Keys.V:
                    BuscarArticulosManual("V");
                    break;
                case Keys.W:
                    BuscarArticulosManual("W");
                    break;
                case Keys.X:
                    BuscarArticulosManual("X");
                    break;
                case Keys.Y:
                    BuscarArticulosManual("Y");
                    break;
                case Keys.Z:
                    BuscarArticulosManual("Z");
                    break;
                case Keys.Space:
                    BuscarArticulosManual(" ");
                    break;
            }
        }
        private void IniciarBascula()
        {
            if (_idbascula <= 0)
            {
                return;
            }

            ClassBasLoc = new ZalviVan.claseBasculasLocal(_idbascula);

            if (ClassBasLoc.Puerto.Length <= 0)
            {
                return;
            }
            _puertoserial = new System.IO.Ports.SerialPort();
            _puertoserial.PortName = ClassBasLoc.Puerto;
            _puertoserial.BaudRate = ClassBasLoc.Baudrate;
            _puertoserial.DataBits = ClassBasLoc.Databits;
            _puertoserial.Parity = ClassBasLoc.Parity;
            _puertoserial.StopBits = ClassBasLoc.Stopbits;
            _puertoserial.Handshake = ClassBasLoc.Handshaking;

            // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw NotImplementedException); there the
            // null bytes stay in the reading.
            try { _puertoserial.DiscardNull = true; } catch (NotImplementedException) { }
            try { _puertoserial.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            _puertoserial.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(_Bascula_DataReceived);
        }
        private void LeerPesoBascula()
        {
            claseTemporalv.LeerPeso = true;

            string str1 = string.Empty;
            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                string[] seps = new[] { "," };
                var ints = (ClassBasLoc.ComandoLeerPeso).Split(seps, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in ints)
                {
                    int valorASCII = 0;
                    try
                    {
                        valorASCII = Convert.ToInt32(item);
                    }
                    catch (Exception) { }
                    str1 += Convert.ToString((char)valorASCII);
                }
            }
            else
            {
                int valorASCII = 0;
                try
                {
                    valorASCII = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso);
                }
                catch (Exception) { }

                str1 = Convert.ToString((char)valorASCII);
            }
            _puertoserial.Write(str1);
        }
        private decimal RecibirPeso(int IdArticulo)
        {
            bool continuar = true;
            decimal pesoconvertido = decimal.Zero;
            // Preguntar peso a bascula
            LeerPesoBascula();
            Wait(500);

            string textoPeso = lblBascula.Text.Trim();

            //NO DECIMALES
            if (continuar)
            {
                if (ClassBasLoc.Dividir1000bool)
                {
                    continuar = false;
                    pesoconvertido = 0;

                    if (textoPeso.Length >= 3)
                    {
                        decimal peso = decimal.Zero;
                        try { peso = Convert.ToDecimal(textoPeso); }
                        catch (Exception) { }

                        if (peso > decimal.Zero)
                        {
                            pesoconvertido = 0;
                            try { pesoconvertido = peso / 1000; }
                            catch (Exception) { }

                            switch (ClassBasLoc.UnidadLectura)
                            {
                                case "KILOS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Kg";
                                    break;

                                case "LIBRAS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Lb";
                                    break;

                                case "ONZAS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Oz";
                                    break;
                            }

                            if (pesoconvertido > decimal.Zero)
                            {
                                IngresarDetalleNormal(IdArticulo, pesoconvertido);
                                _puertoserial.Close();
                            }
                        }
                        else
                        {
                            ResetBascula();
                        }
                    }
                }
            }

            //1 DECIMAL
            if (continuar)
            {
                if (ClassBasLoc.Dividir100bool)
                {
                    continuar = false;
                    pesoconvertido = 0;

                    if (textoPeso.Length >= 3)
                    {
                        decimal peso = decimal.Zero;
                        try { peso = Convert.ToDecimal(textoPeso); }
                        catch (Exception) { }

                        if (peso > decimal.Zero)
                        {
                            pesoconvertido = 0;
                            try { pesoconvertido = peso / 100; }
                            catch (Exception) { }

                            switch (ClassBasLoc.UnidadLectura)
                            {
                                case "KILOS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Kg";
                                    break;

                                case "LIBRAS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Lb";
                                    break;

                                case "ONZAS":
                                    lblBascula.Text = pesoconvertido.ToString("00.000") + " Oz";
                                    break;
                            }

                            if (pesoconvertido > decimal.Zero)
                            {
                                IngresarDetalleNormal(IdArticulo, pesoconvertido);
                                _puertoserial.Close();
                            }
                        }
                        else
                        {
                            ResetBascula();
                        }
                    }
                }
            }

            //3 DECIMALES
            if (continuar)
            {
                pesoconvertido = 0;

                string[] seps = new[] { "." };
                var ints = textoPeso.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                string str1 = string.Empty;
                try { str1 = ints[1].Trim(); }
                catch (Exception) { }

                if (str1.Length == 3 && textoPeso.Length >= 5)
                {
                    pesoconvertido = 0;
                    try { pesoconvertido = Convert.ToDecimal(textoPeso); }
                    catch (Exception) { }

                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            lblBascula.Text = pesoconvertido.ToString("00.000") + " Kg";
                            break;

                        case "LIBRAS":
                            lblBascula.Text = pesoconvertido.ToString("00.000") + " Lb";
                            break;

                        case "ONZAS":
                            lblBascula.Text = pesoconvertido.ToString("00.000") + " Oz";
                            break;
                    }

                    if (pesoconvertido > decimal.Zero)
                    {
                        IngresarDetalleNormal(IdArticulo, pesoconvertido);
                        _puertoserial.Close();
                    }
                }
                else
                {
                    ResetBascula();
                }
            }
            return pesoconvertido;
        }
        private void Wait(int ms)
        {
            System.DateTime thisMoment = System.DateTime.Now;
            while ((System.DateTime.Now - thisMoment).TotalMilliseconds < ms)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
        private void ResetBascula()
        {
            if (_idbascula > 0)
            {
                switch (ClassBasLoc.UnidadLectura)
                {
                    case "KILOS":
                        lblBascula.Text = "00.000 Kg";
                        break;

                    case "LIBRAS":
                        lblBascula.Text = "00.000 Lb";
                        break;

                    case "ONZAS":
                        lblBascula.Text = "00.000 Oz";
                        break;
                }
            }
        }
        private void _Bascula_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (claseTemporalv.LeerPeso)
            {
                claseTemporalv.LeerPeso = false;

                try
                {
                    string str1 = _puertoserial.ReadExisting().ToUpper().Replace(",", ".");

                    string[] sep = new string[1];
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            sep[0] = "K";
                            break;

                        case "LIBRAS":
                            sep[0] = "L";
                            break;

                        case "ONZAS":
                            sep[0] = "O";
                            break;
                    }

                    string[] strings = str1.Split(sep, StringSplitOptions.RemoveEmptyEntries);

                    string str2 = string.Empty;
                    if (strings.Length != 0)
                    {
                        string str3 = strings[0].Trim();
                        for (int i = 0; i < (str3.Length); i++)
                        {
                            char c = str3[i];
                            switch (c)
                            {
                                case '0':
                                case '1':
                                case '2':
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                case '9':
                                case '.':
                                    if ((str2.Length > 0 & !str2.Contains(".")) || c != '.')
                                    {
                                        str2 += c.ToString();
                                    }
                                    break;
                            }
                        }
                    }
                    this.BeginInvoke(new SetTextCallback(SetPeso), new object[] { str2 });
                }
                catch (Exception) { }
            }
        }
        private void SetPeso(string PesoLeidoStr)
        {
            lblBascula.Text = PesoLeidoStr;
        }
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;

            ClassOr = new ZalviVan.claseMireDor(1);
            ClassSucursales = new ZalviVan.claseSucursalesaLocal(ClassOr.IdSucursal);
            ClassAmbArticulos = new ZalviVan.claseAmbArtLocal(ClassOr.IdSucursal);
            ClassAlmacenesLocal = new ZalviVan.claseAlmacenesaLocal(ClassSucursales.IdAlmacenCedis);
            _idbascula = ClassBasLoc.BasculaActiva();

            txtCorreo.Focus();
            dgvcCantidad2.Visible = ClassAmbArticulos.InventarioBinario;
            dgvcUnidad2.Visible = ClassAmbArticulos.InventarioBinario;
            CargarCliente(1);

            CargarPedido(_IdPedido, _IdSucursal);

            IniciarBascula();
            txtCliente.Focus();
            txtCliente.SelectionStart = txtCliente.Text.Trim().Length;

            _modificargrid = true;

            try
            {
                System.Drawing.Image img1 = Versatil.Properties.Resources.productos32;
                System.Drawing.Image img2 = Versatil.Properties.Resources.comentarios32;

                ImageList myImageList = new ImageList();
                myImageList.ImageSize = new System.Drawing.Size(32, 32);
                myImageList.ColorDepth = ColorDepth.Depth32Bit;

                myImageList.Images.Add("productos32.png", img1);
                myImageList.Images.Add("comentarios32.png", img2);

                tabControl1.ImageList = myImageList;
                tabControl1.TabPages["tpArticulos"].ImageKey = "productos32.png";
                tabControl1.TabPages["tpInfo"].ImageKey = "comentarios32.png";
            }
            catch (Exception) { }
        }
        private void GuardarPedido()
        {
            bool continuar = ValidarTodo();

            if (continuar)
            {
                int IdSucursal = ClassOr.IdSucursal;
                int IdTerminal = ClassOr.IdTerminal;
                string Cliente = txtCliente.Text.Trim();
                string Telefono = txtTelefono.Text.Trim();
                string Correo = txtCorreo.Text.Trim();
                System.DateTime Fecha = System.DateTime.Now;
                System.DateTime FechaEntrega = dtpFechaDeEntrega.Value;
                System.DateTime FechaEntregado = new System.DateTime(1900, 1, 1, 0, 0, 0);
                int Vendedor = 0;
                string Observaciones = rtxtComentarios.Text;
                string sqlguardar = string.Empty;

                if (_IdPedido == 0)
                {
                    //    '*1 insertar MASTER
                    string VariableId = "@idpedctes" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                    sqlguardar += ClassCon.VariableDeclarar(VariableId, "INT");
                    sqlguardar += ClassPedCte.SiguientePedido(VariableId, IdSucursal);
                    sqlguardar += ClassPedCte.InsertPedidos(VariableId, _idclientemaster, Cliente, Telefono, Correo, IdSucursal, Fecha, FechaEntrega, FechaEntregado, _total, Vendedor, Observaciones);
                    sqlguardar += GuardarPedidoDetalle(VariableId, IdSucursal);
                }
                else
                {
                    //   '*1 MODIFICAR MASTER
                    //   '*2 BORRAR DETALLE
                    //   '*3 INSERTAR DETALLE
                    sqlguardar += ClassPedCte.UpdatePedidos(_IdPedido, _idclientemaster, Cliente, Telefono, Correo, FechaEntrega, _total, Observaciones);
                    sqlguardar += GuardarPedidoDetalle(_IdPedido.ToString(), _IdSucursal);
                }


                string fila = "pedctes" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                continuar = ClassCon.LlamarSp(fila, sqlguardar, "nube");

                if (continuar)
                {
                    if (_IdPedido == 0)
                    {
                        Alerta(ZalviVan.TipoAlerta.Alerta, "PEDIDOS", "PEDIDO INGRESADO");
                        claseTemporalv.Seleccionado = true;
                    }
                    else
                    {
                        Alerta(ZalviVan.TipoAlerta.Alerta, "PEDIDOS", "PEDIDO MODIFICADO");
                    }
                    _preguntarcerrar = false;
                    Close();
                }
            }
        }
        private string GuardarPedidoDetalle(string idpedido, int idsucursal)
        {
            string sqldet = ClassPedCte.DeleteDetallePedido(idpedido, idsucursal);

            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                int IdArticulo = System.Convert.ToInt32(renglon.Cells["dgvcIdArticulo"].Value);

                decimal Cantidad = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad"].Value, mexico);
                string UnidadMedida = renglon.Cells["dgvcUnidad"].Value.ToString();

                decimal Cantidad2 = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad2"].Value, mexico);
                string UnidadMedida2 = renglon.Cells["dgvcUnidad2"].Value.ToString();

                decimal PrecioD = System.Convert.ToDecimal(renglon.Cells["dgvcPrecioDetalle"].Value, mexico);
                decimal ImporteD = System.Convert.ToDecimal(renglon.Cells["dgvcImporte"].Value, mexico);

                int Posicion = renglon.Index + 1;
                string comentarios = renglon.Cells["dgvcComentarios"].Value.ToString();

                sqldet += ClassPedCte.InsertDetallePedido(idpedido, idsucursal, IdArticulo, Cantidad, UnidadMedida, Cantidad2, UnidadMedida2, PrecioD, ImporteD, Posicion, comentarios);
            }
            return sqldet;
        }
        private void CargarPedido(int idpedido, int idsucursal)
        {
            if (idpedido > 0)
            {
                ClassPedCte = new ZalviVan.clasePedidosCteBasico(idpedido, idsucursal);
                System.Data.DataTable dtdetalle = ClassPedCte.LeerDetallePedido(idpedido, idsucursal);

                _idclientemaster = ClassPedCte.IdCliente;
                txtCliente.Text = ClassPedCte.Cliente;
                txtTelefono.Text = ClassPedCte.Telefono;
                txtCorreo.Text = ClassPedCte.Correo;
                dtpFechaDeEntrega.Value = ClassPedCte.FechaEntrega;
                rtxtComentarios.Text = ClassPedCte.Observaciones;

                CargarPedidoDetalle(dtdetalle);
            }
            else
            {
                _IdSucursal = ClassOr.IdSucursal;
            }
        }
        private void CargarPedidoDetalle(System.Data.DataTable dtDetalle)
        {
            bool dtok = ClassAb.DatatableWhithRows(dtDetalle);

            if (dtok)
            {
                int Renglon;

                foreach (System.Data.DataRow fila in dtDetalle.Rows)
                {
                    int IdArticulo = System.Convert.ToInt32(fila["pcbd_idarticulo"]);
                    string Cantidad = System.Convert.ToDecimal(fila["pcbd_cantidad"]).ToString("###,##0.###");
                    string UnidadMedida = fila["pcbd_um"].ToString();

                    string Cantidad2 = System.Convert.ToDecimal(fila["pcbd_cantidad2"]).ToString("###,##0.###");
                    string UnidadMedida2 = fila["pcbd_um2"].ToString();

                    string PrecioDetalle = System.Convert.ToDecimal(fila["pcbd_precio"]).ToString("###,##0.00");
                    string Importe = System.Convert.ToDecimal(fila["pcbd_importe"]).ToString("###,##0.00");

                    string Codigo = fila["art_codigo"].ToString();
                    string CodigoAlterno = fila["art_codigoalterno"].ToString();
                    string Nombre = fila["art_nombre"].ToString();
                    int renglonFija = System.Convert.ToInt32(fila["pcbd_posicion"]);
                    string co = fila["pcbd_observaciones"].ToString();

                    dgvDetalle.Rows.Add(1);
                    Renglon = dgvDetalle.RowCount - 1;

                    dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value = Cantidad;
                    dgvDetalle.Rows[Renglon].Cells["dgvcUnidad"].Value = UnidadMedida;
                    dgvDetalle.Rows[Renglon].Cells["dgvcCantidad2"].Value = Cantidad2;
                    dgvDetalle.Rows[Renglon].Cells["dgvcUnidad2"].Value = UnidadMedida2;
                    dgvDetalle.Rows[Renglon].Cells["dgvcPrecioDetalle"].Value = PrecioDetalle;
                    dgvDetalle.Rows[Renglon].Cells["dgvcImporte"].Value = Importe;

                    dgvDetalle.Rows[Renglon].Cells["dgvcCodigo"].Value = Codigo;
                    dgvDetalle.Rows[Renglon].Cells["dgvcCodigoAlterno"].Value = CodigoAlterno;
                    dgvDetalle.Rows[Renglon].Cells["dgvcNombre"].Value = Nombre;
                    dgvDetalle.Rows[Renglon].Cells["dgvcComentarios"].Value = co;
                    dgvDetalle.Rows[Renglon].Cells["dgvcPosicion"].Value = renglonFija;
                    dgvDetalle.Rows[Renglon].Cells["dgvcIdArticulo"].Value = IdArticulo;
                }
                CalcularTotales();

                Renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = Renglon;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[Renglon].Selected = true;
            }
        }
        private void CargarExistencias()
        {
            claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(false);

            if (claseTemporalv.NubeActualizada)
            {
                foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
                {
                    int idarticulo = System.Convert.ToInt32(renglon.Cells["dgvcIdArticulo"].Value);
                    System.Data.DataTable dtexistencia = ClassAlma.LeerExistencias(idarticulo, ClassSucursales.IdAlmacenCedis);
                    bool existenciaok = ClassAb.DatatableWhithRows(dtexistencia);

                    if (existenciaok)
                    {
                        decimal existencia = System.Convert.ToDecimal(dtexistencia.Rows[0]["exi_existencia"]);
                        decimal existencia2 = System.Convert.ToDecimal(dtexistencia.Rows[0]["exi_existencia2"]);

                        renglon.Cells["dgvcExistencia"].Value = existencia.ToString("0.###");
                        renglon.Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                    }
                }
            }
        }
        private void SeleccionarArticulos()
        {
            _modificargrid = false;
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR" + System.Convert.ToChar(160) + "A" + System.Convert.ToChar(160) + "PEDIDO";
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                CargarDetalleBase(claseTemporalv.ListaIdsArticulos, decimal.One);
                CalcularTotales();
            }
            _modificargrid = true;
            SetFocus();
        }
        private void CargarDetalleBase(System.Collections.Generic.List<int> ListaIdsArticulos, decimal cantidad)
        {
            foreach (int idarticulo in ListaIdsArticulos)
            {
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassOr.IdSucursal, 1);

                string UnidadMedida = ClassArtLoc.UmVimpre;
                string Cantidad = "0";

                string UnidadMedida2 = ClassArtLoc.UmVimpre2;
                string PrecioDetalle = ClassArtLoc.PrecioM1str;
                string Importe = "0";

                string Codigo = ClassArtLoc.Codigo;
                string CodigoAlterno = ClassArtLoc.CodigoAlterno;
                string Nombre = ClassArtLoc.Nombre;

                dgvDetalle.Rows.Add(1);
                int Renglon = dgvDetalle.RowCount - 1;

                dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value = cantidad;
                dgvDetalle.Rows[Renglon].Cells["dgvcUnidad"].Value = UnidadMedida;
                dgvDetalle.Rows[Renglon].Cells["dgvcCantidad2"].Value = Cantidad;
                dgvDetalle.Rows[Renglon].Cells["dgvcUnidad2"].Value = UnidadMedida2;
                dgvDetalle.Rows[Renglon].Cells["dgvcPrecioDetalle"].Value = PrecioDetalle;
                dgvDetalle.Rows[Renglon].Cells["dgvcImporte"].Value = Importe;

                dgvDetalle.Rows[Renglon].Cells["dgvcCodigo"].Value = Codigo;
                dgvDetalle.Rows[Renglon].Cells["dgvcCodigoAlterno"].Value = CodigoAlterno;
                dgvDetalle.Rows[Renglon].Cells["dgvcNombre"].Value = Nombre;
                dgvDetalle.Rows[Renglon].Cells["dgvcComentarios"].Value = string.Empty;
                dgvDetalle.Rows[Renglon].Cells["dgvcPosicion"].Value = 0;
                dgvDetalle.Rows[Renglon].Cells["dgvcIdArticulo"].Value = idarticulo;

                Renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = Renglon;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[Renglon].Selected = true;
            }
        }
        private void SeleccionarCliente()
        {
            frmClientes f = new frmClientes();
            f._Seleccionar = true;
            f.ShowDialog();

            txtCorreo.Focus();
            CargarCliente(claseTemporalv.IdCliente);
            txtCliente.Focus();
            txtCliente.SelectionStart = txtCliente.Text.Trim().Length;
        }
        private void CargarCliente(int idcliente)
        {
            if (idcliente > 0)
            {
                _idclientemaster = idcliente;
                ClassCteLoc = new ZalviVan.claseClientesaLocal(idcliente);
                int idmail = ClassClientesCorreos.LeerCorreoFavorito(idcliente);

                ClassClientesCorreos = new ZalviVan.claseClientesCorreosLocal(idmail);

                txtCliente.Clear();
                txtTelefono.Clear();
                txtCorreo.Clear();

                string telefonos = string.Empty;

                if (ClassCteLoc.Telefono.Trim().Length > 0)
                {
                    telefonos = ClassCteLoc.Telefono;
                }

                if (ClassCteLoc.Celular.Trim().Length > 0)
                {
                    telefonos += " " + ClassCteLoc.Celular;
                }

                txtCliente.Text = ClassCteLoc.Nombre;
                txtTelefono.Text = telefonos;
                txtCorreo.Text = ClassClientesCorreos.Correo;
            }
        }
        private void BorrarDetalle()
        {
            _modificargrid = false;
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (hayRegistro)
            {
                int Renglon = dgvDetalle.SelectedCells[0].RowIndex;

                dgvDetalle.Rows.RemoveAt(Renglon);
                CalcularTotales();
            }
            _modificargrid = true;
        }
        private void ModificarLocal(int Renglon, int Columna)
        {
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (hayRegistro)
            {
                if (_modificargrid)
                {
                    switch (dgvDetalle.Columns[Columna].Name)
                    {
                        case "dgvcCantidad":
                            if (ValidarCantidad(Renglon))
                            {
                                string cantidad = string.Empty;
                                try { cantidad = dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value.ToString(); }
                                catch (Exception) { }
                                if (cantidad.Trim().Length > 0)
                                {
                                    decimal unidades = System.Convert.ToDecimal(cantidad, mexico);
                                    decimal precio = System.Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcPrecioDetalle"].Value, mexico);
                                    decimal importe = System.Math.Round(unidades * precio, 2);

                                    dgvDetalle.Rows[Renglon].Cells["dgvcImporte"].Value = importe.ToString("###,##0.00");
                                    CalcularTotales();
                                }
                            }
                            break;
                    }
                }
            }
        }
        private void MoverRenglon(string direccion)
        {
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle, 1);
            if (hayRegistro)
            {
                bool movernormal = false;

                int renglononormal = dgvDetalle.SelectedCells[0].RowIndex;
                int Columna = dgvDetalle.SelectedCells[0].ColumnIndex;

                int rowsCount = dgvDetalle.RowCount;
                int rowsm = 0;
                int rowsm1 = 0;
                int Renglon2 = 0;

                System.Windows.Forms.DataGridViewRow fila = new System.Windows.Forms.DataGridViewRow();
                System.Windows.Forms.DataGridViewRow fila2 = new System.Windows.Forms.DataGridViewRow();

                switch (direccion)
                {
                    case "arriba":
                        if (renglononormal != 0)
                        {
                            fila = dgvDetalle.Rows[renglononormal];
                            fila2 = dgvDetalle.Rows[renglononormal - 1];
                            rowsm = renglononormal - 1;
                            rowsm1 = renglononormal + 1;
                            Renglon2 = renglononormal - 1;
                            movernormal = true;
                        }
                        break;

                    case "abajo":
                        if (renglononormal != rowsCount - 1)
                        {
                            fila = dgvDetalle.Rows[renglononormal + 1];
                            fila2 = dgvDetalle.Rows[renglononormal];
                            rowsm = renglononormal;
                            rowsm1 = renglononormal + 2;
                            Renglon2 = renglononormal + 1;
                            movernormal = true;
                        }
                        break;
                }

                if (movernormal)
                {
                    System.Windows.Forms.DataGridView dtv = new System.Windows.Forms.DataGridView();
                    dtv.Columns.Add("dgvcExistencia", string.Empty);
                    dtv.Columns.Add("dgvcCantidad", string.Empty);
                    dtv.Columns.Add("dgvcCodigo", string.Empty);
                    dtv.Columns.Add("dgvcUM", string.Empty);
                    dtv.Columns.Add("dgvcDescripcion", string.Empty);
                    dtv.Columns.Add("dgvcCosto", string.Empty);
                    dtv.Columns.Add("dgvcImporte", string.Empty);
                    dtv.Columns.Add("dgvcIdArticulo", string.Empty);

                    for (int i = 0; i < rowsCount; i++)
                    {
                        dtv.Rows.Add(dgvDetalle.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcUM"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    dgvDetalle.Rows.Clear();
                    for (int i = 0; i < rowsm; i++)
                    {
                        dgvDetalle.Rows.Add(dtv.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcUM"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }

                    dgvDetalle.Rows.Add(fila);
                    dgvDetalle.Rows.Add(fila2);

                    for (int i = rowsm1; i < rowsCount; i++)
                    {
                        dgvDetalle.Rows.Add(dtv.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcUM"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dtv.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    dgvDetalle.ClearSelection();
                    dgvDetalle.Rows[Renglon2].Cells[Columna].Selected = true;
                }
            }
        }
        private void ComentariosDetalle()
        {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.ComentariosDeTicket = string.Empty;
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (hayRegistro)
            {
                int Renglon = dgvDetalle.SelectedCells[0].RowIndex;
                string Comentario = dgvDetalle.Rows[Renglon].Cells["dgvcComentarios"].Value.ToString();

                frmEditarComentarios f = new frmEditarComentarios();
                f._Ventana = "pedidosctebasicodet";
                f._Comentarios = Comentario;
                f.ShowDialog();

                if (claseTemporalv.Seleccionado)
                {
                    dgvDetalle.Rows[Renglon].Cells["dgvcComentarios"].Value = claseTemporalv.ComentariosDeTicket;
                }
            }
        }
        private void BuscarArticulosManual(string Texto)
        {
            claseTemporalv.ListaIdsArticulos.Clear();
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR" + System.Convert.ToChar(160) + "A" + System.Convert.ToChar(160) + "PEDIDO";
                f._BuscarAutomatico = true;
                f._Texto = Texto;
                f.ShowDialog();
            }

            txtCodigo.Clear();
            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);
                SetFocus();
            }
        }
        private void ArticuloEncontrado(System.Collections.Generic.List<int> ListaIdsArticulos)
        {
            switch (ListaIdsArticulos.Count)
            {
                case 0:
                    break;

                case 1:
                    ClassAtributos = new ZalviVan.claseArticulosAtributosLocal(ListaIdsArticulos[0]);

                    if (ClassAtributos.Atributos.Contains("pesado"))
                    {
                        bool puertook = _idbascula > 0;
                        if (puertook)
                        {
                            decimal pesoRecibido = decimal.Zero;
                            try
                            {
                                _puertoserial.Open();
                                pesoRecibido = RecibirPeso(ListaIdsArticulos[0]);
                                if (pesoRecibido == decimal.Zero)
                                {
                                    pesoRecibido = RecibirPeso(ListaIdsArticulos[0]);
                                }
                            }
                            catch (Exception) { }

                            if (pesoRecibido == decimal.Zero)
                            {
                                IngresarDetalleNormal(ListaIdsArticulos[0], decimal.One);
                            }
                            try
                            {
                                _puertoserial.Close();
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            IngresarDetalleNormal(ListaIdsArticulos[0], decimal.One);
                        }
                    }
                    else
                    {
                        IngresarDetalleNormal(ListaIdsArticulos[0], decimal.One);
                    }
                    break;

                default:
                    foreach (int idarticulo in ListaIdsArticulos)
                    {
                        IngresarDetalleNormal(idarticulo, decimal.One);
                    }
                    break;
            }
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
        private void IngresarDetalleNormal(int idarticulo, decimal cantidad)
        {
            _modificargrid = false;
            System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
            ids.Add(idarticulo);
            CargarDetalleBase(ids, cantidad);
            CalcularTotales();

            _modificargrid = true;
            dgvDetalle.Focus();
        }
        private void BuscarCodigo(string Codigo)
        {
            int idarticulo = 0;
            bool bus = true;
            if (bus)
            {
                if (Codigo.Length == 1)
                {
                    switch (Codigo)
                    {
                        case @"\":
                        case "'":
                            bus = false;
                            break;
                    }
                }
            }

            if (bus)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(Codigo);
                if (idarticulo > 0)
                {
                    System.Collections.Generic.List<int> l = new System.Collections.Generic.List<int>();
                    l.Add(idarticulo);
                    ArticuloEncontrado(l);
                    bus = false;
                }
            }
            SetFocus();
        }
        private void SetFocus()
        {
            if (dgvDetalle.RowCount > 0)
            {
                dgvDetalle.Focus();
                int Renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = Renglon;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Selected = true;
            }
            else
            {
                txtCodigo.Focus();
                txtCodigo.SelectionStart = txtCodigo.Text.Length;
                txtCodigo.SelectAll();
            }
        }
        private void SeleccionarPrePedidos()
        {
            frmArticulosFiltrosEspeciales f = new frmArticulosFiltrosEspeciales();
            f.Seleccionar = true;
            f.ShowDialog();

            if (claseTemporalv.Seleccionado)
            {
                System.Collections.Generic.List<int> idsart = ClassArtFilEspLoc.LeerListaArticulosDetalleList(claseTemporalv.IdFiltroEspecial);
                ArticuloEncontrado(idsart);
                SetFocus();
            }
        }
        private void CalcularTotales()
        {
            _subtotal = 0;
            _iva = 0;
            _impuesto = 0;
            _total = 0;

            int sucursal = ClassOr.IdSucursal;
            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                int idarticulo = System.Convert.ToInt32(renglon.Cells["dgvcIdArticulo"].Value);



                decimal precio = System.Convert.ToDecimal(renglon.Cells["dgvcPrecioDetalle"].Value, mexico);
                decimal unidades = 0;
                try { unidades = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad"].Value, mexico); }
                catch (Exception) { }

                try
                {
                    decimal importe = System.Math.Round(unidades * precio, 2);
                    renglon.Cells["dgvcImporte"].Value = importe.ToString("###,##0.00");

                    _total += importe;
                }
                catch (Exception) { }
            }
            txtTotalProv.Text = _total.ToString("###,##0.00");
        }
        private void SeleccionarEscalaPrecioCliente()
        {
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (hayRegistro)
            {
                hayRegistro = _idclientemaster > 1;
            }

            if (hayRegistro)
            {
                ClassCteLoc = new ZalviVan.claseClientesaLocal(_idclientemaster);
                hayRegistro = ClassCteLoc.IdEscalaFija > 1;
                if (!hayRegistro)
                {
                    Alerta(ZalviVan.TipoAlerta.Exclamacion, "CLIENTES", "CLIENTE SIN ESCALA FIJA");
                }
            }

            if (hayRegistro)
            {
                int Renglon = dgvDetalle.SelectedCells[0].RowIndex;
                int idarticulo = System.Convert.ToInt32(dgvDetalle.Rows[Renglon].Cells["dgvcIdArticulo"].Value);
                string articulo = dgvDetalle.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();

                frmEscalasDePrecioFijaPV f = new frmEscalasDePrecioFijaPV();
                f._IdArticulo = idarticulo;
                f._Articulo = articulo;
                f._IdCliente = _idclientemaster;
                f.ShowDialog();

                if (claseTemporalv.Seleccionado)
                {
                    switch (claseTemporalv.TipoEscala)
                    {
                        case "sobrearticulo":
                            PrecioClienteArticulo(idarticulo, Renglon);
                            break;

                        case "resetprecioarticulo":
                            PrecioClienteResetArticulo(idarticulo, Renglon);
                            break;

                        case "sobreventa":
                            PrecioClienteVenta();
                            break;

                        case "resetprecioventa":
                            PrecioClienteResetVenta();
                            break;
                    }
                    CalcularTotales();
                }
            }
        }
        private void PrecioClienteArticulo(int idarticulo, int renglon)
        {
            decimal precio;
            precio = 0;

            ClassCteLoc = new ZalviVan.claseClientesaLocal(_idclientemaster);
            bool huboCambios = ClassCteLoc.IdEscalaFija > 1;

            if (huboCambios)
            {
                precio = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, ClassOr.IdSucursal, idarticulo);

                huboCambios = precio > decimal.Zero;
            }

            if (huboCambios)
            {
                dgvDetalle.Rows[renglon].Cells["dgvcPrecioDetalle"].Value = precio.ToString("###,##0.00");
            }
        }
        private void PrecioClienteResetArticulo(int idarticulo, int renglon)
        {
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassOr.IdSucursal, 1);
            dgvDetalle.Rows[renglon].Cells["dgvcPrecioDetalle"].Value = ClassArtLoc.PrecioM1.ToString("###,##0.00");
        }
        private void PrecioClienteVenta()
        {
            ClassCteLoc = new ZalviVan.claseClientesaLocal(_idclientemaster);
            bool bus = ClassCteLoc.IdEscalaFija > 1;

            if (bus)
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
                {
                    int Renglon = renglon.Index;
                    int idarticulo = System.Convert.ToInt32(renglon.Cells["dgvcIdArticulo"].Value);
                    decimal precio = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, ClassOr.IdSucursal, idarticulo);

                    bus = precio > decimal.Zero;
                    if (bus)
                    {
                        dgvDetalle.Rows[Renglon].Cells["dgvcPrecioDetalle"].Value = precio.ToString("###,##0.00");
                    }
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                PrecioClienteResetVenta();
            }
        }
        private void PrecioClienteResetVenta()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                int Renglon = renglon.Index;
                int idarticulo = System.Convert.ToInt32(renglon.Cells["dgvcIdArticulo"].Value);
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassOr.IdSucursal, 1);
                dgvDetalle.Rows[Renglon].Cells["dgvcPrecioDetalle"].Value = ClassArtLoc.PrecioM1.ToString("###,##0.00");
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        private bool ValidarTodo()
        {
            dgvDetalle.EndEdit();
            claseTemporalv.Seleccionado = false;

            bool todook = ValidarDetalle();

            if (todook) todook = ValidarCliente();
            if (todook) todook = ValidarCantidad();

            if (todook)
            {
                Alerta(ZalviVan.TipoAlerta.Seleccionar, "PEDIDOS", "DESEA CONTINUAR ?");
                todook = _Respuesta;
            }

            return todook;
        }
        private bool ValidarCantidad(int Renglon)
        {
            bool todook = true;
            try
            {
                decimal cantidad = System.Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value, mexico);

                if (cantidad <= decimal.Zero)
                {
                    todook = false;
                }
            }
            catch (Exception) { todook = false; }


            if (!todook)
            {
                string nombre = dgvDetalle.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();
                string mensaje = "CANTIDAD NO PERMITIDA:" + System.Environment.NewLine + nombre;

                Alerta(ZalviVan.TipoAlerta.Exclamacion, "PEDIDOS", mensaje);
            }
            return todook;
        }
        private bool ValidarDetalle()
        {
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);

            if (!hayRegistro)
            {
                Alerta(ZalviVan.TipoAlerta.Exclamacion, "PEDIDOS", "INGRESAR ARTICULOS");
            }
            return hayRegistro;
        }
        private bool ValidarCantidad()
        {
            var hayRegistro = ClassAb.GridWhithCellsSel(dgvDetalle);

            if (hayRegistro)
            {
                string nombre = string.Empty;
                foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
                {

                    nombre = renglon.Cells["dgvcNombre"].Value.ToString();
                    decimal entrada = 0;
                    try { entrada = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad"].Value, mexico); }
                    catch (Exception) { }

                    if (entrada <= decimal.Zero)
                    {
                        hayRegistro = false;
                        break;
                    }
                    else
                    {
                        if (hayRegistro)
                        {
                            if (_IdPedido > 0)
                            {
                                decimal entregado = 0;
                                try { entregado = System.Convert.ToDecimal(renglon.Cells["dgvcEntregado"].Value, mexico); }
                                catch (Exception) { }

                                if (entregado < decimal.Zero)
                                {
                                    hayRegistro = false;
                                    break;
                                }
                                else
                                {
                                    if (hayRegistro)
                                    {
                                        decimal saldo = 0;
                                        try { saldo = System.Convert.ToDecimal(renglon.Cells["dgvcSaldo"].Value, mexico); }
                                        catch (Exception) { }

                                        if (saldo < decimal.Zero)
                                        {
                                            hayRegistro = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (hayRegistro)
                    {
                        if (ClassAmbArticulos.InventarioBinario)
                        {
                            decimal entrada2 = 0;
                            try { entrada2 = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad2"].Value, mexico); }
                            catch (Exception) { }

                            if (entrada2 <= decimal.Zero)
                            {
                                nombre = renglon.Cells["dgvcNombre"].Value.ToString();
                                hayRegistro = false;
                                break;
                            }
                            else
                            {
                                if (hayRegistro)
                                {
                                    if (_IdPedido > 0)
                                    {
                                        decimal entregado2 = 0;
                                        try { entregado2 = System.Convert.ToDecimal(renglon.Cells["dgvcEntregado2"].Value, mexico); }
                                        catch (Exception) { }

                                        if (entregado2 < decimal.Zero)
                                        {
                                            hayRegistro = false;
                                            break;
                                        }
                                        else
                                        {
                                            if (hayRegistro)
                                            {
                                                decimal saldo2 = 0;
                                                try { saldo2 = System.Convert.ToDecimal(renglon.Cells["dgvcSaldo2"].Value, mexico); }
                                                catch (Exception) { }

                                                if (saldo2 < decimal.Zero)
                                                {
                                                    hayRegistro = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (!hayRegistro)
                {
                    string mensaje = "CANTIDAD NO PERMITIDA" + System.Environment.NewLine + nombre;
                    Alerta(ZalviVan.TipoAlerta.Exclamacion, "PEDIDOS", mensaje);
                }
            }
            return hayRegistro;
        }
        private bool ValidarExistencia()
        {
            bool todook = true;

            string nombre = string.Empty;
            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                decimal existencia = System.Convert.ToDecimal(renglon.Cells["dgvcExistencia"].Value);
                if (existencia <= decimal.Zero)
                {
                    renglon.Cells["dgvcExistencia"].Style.BackColor = System.Drawing.Color.Gray;
                }
            }

            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                decimal existencia = System.Convert.ToDecimal(renglon.Cells["dgvcExistencia"].Value);
                if (existencia <= decimal.Zero)
                {
                    nombre = renglon.Cells["dgvcNombre"].Value.ToString();

                    todook = false;
                    break;
                }
            }

            if (!todook)
            {
                string titulo = "ALMACEN " + ClassAlmacenesLocal.Nombre;
                string mensaje = "NO HAY EXISTENCIA" + System.Environment.NewLine + "** " + nombre;
                Alerta(ZalviVan.TipoAlerta.Exclamacion, titulo, mensaje);
            }
            return todook;
        }
        private bool ValidarCantidadMenorQueExistencia()
        {
            bool todook = true;

            string nombre = string.Empty;
            foreach (System.Windows.Forms.DataGridViewRow renglon in dgvDetalle.Rows)
            {
                decimal cantidad = System.Convert.ToDecimal(renglon.Cells["dgvcCantidad"].Value);
                decimal existencia = System.Convert.ToDecimal(renglon.Cells["dgvcExistencia"].Value);
                if (cantidad > existencia)
                {
                    nombre = renglon.Cells["dgvcNombre"].Value.ToString();

                    todook = false;
                    break;
                }
            }

            if (!todook)
            {
                string mensaje = "CANTIDAD ES MAYOR QUE EXISTENCIA" + System.Environment.NewLine + nombre;
                Alerta(ZalviVan.TipoAlerta.Exclamacion, "PEDIDOS INTERNOS", mensaje);
            }
            return todook;
        }
        private bool ValidarCliente()
        {
            bool hayRegistro = txtCliente.Text.Trim().Length > 0;

            if (!hayRegistro)
            {
                Alerta(ZalviVan.TipoAlerta.Exclamacion, "PEDIDOS", "SELECCIONAR CLIENTE");
            }

            return hayRegistro;
        }
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox ms = new frmMessageBox())
            {
                this.AddOwnedForm(ms);
                ms._Tipo = tipo;
                ms._Titulo = Titulo;
                ms._Mensaje = Mensaje;
                ms._Ventana = "frmEditarPedidosCteBasico";

                ms.ShowDialog();

                this.RemoveOwnedForm(ms);
            }
        }
        private delegate void SetTextCallback(string peso);

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolArticulos;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtxtComentarios;
        private System.Windows.Forms.PictureBox pbMoverAbajo;
        private System.Windows.Forms.PictureBox pbMoverArriba;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTotalProv;
        private System.Windows.Forms.Label lblBascula;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.PictureBox pbArticulos;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dtpFechaDeEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.ToolStripMenuItem toolComentarios;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem toolPrecioCte;
        private System.Windows.Forms.ToolStripMenuItem toolPrePedidos;
        private System.Windows.Forms.TextBox txtCorreo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label label18;
    }
}
