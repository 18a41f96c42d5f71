namespace Versatil
{
    partial class frmArticulosRemovidos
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
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFecha = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloUsuario = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCantidad = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCantidadDet2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloUMDet2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloDescripcion = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloPrecio = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosRemovidos));
            this.gbBusqueda = new System.Windows.Forms.GroupBox();
            this.pbMes = new System.Windows.Forms.PictureBox();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbCuentas = new System.Windows.Forms.PictureBox();
            this.pbRecibos = new System.Windows.Forms.PictureBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUMDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.pbMes);
            this.gbBusqueda.Controls.Add(this.lblTerminal);
            this.gbBusqueda.Controls.Add(this.cbTerminales);
            this.gbBusqueda.Controls.Add(this.label2);
            this.gbBusqueda.Controls.Add(this.label1);
            this.gbBusqueda.Controls.Add(this.pbCuentas);
            this.gbBusqueda.Controls.Add(this.pbRecibos);
            this.gbBusqueda.Controls.Add(this.cbAnio);
            this.gbBusqueda.Controls.Add(this.label5);
            this.gbBusqueda.Controls.Add(this.cbSucursales);
            this.gbBusqueda.Controls.Add(this.label25);
            this.gbBusqueda.Controls.Add(this.cbMeses);
            this.gbBusqueda.Controls.Add(this.label11);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Location = new System.Drawing.Point(12, 12);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new System.Drawing.Size(960, 130);
            this.gbBusqueda.TabIndex = 113;
            this.gbBusqueda.TabStop = false;
            // 
            // pbMes
            // 
            this.pbMes.BackColor = System.Drawing.SystemColors.Control;
            this.pbMes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMes.ErrorImage = null;
            this.pbMes.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbMes.InitialImage = null;
            this.pbMes.Location = new System.Drawing.Point(664, 25);
            this.pbMes.Name = "pbMes";
            this.pbMes.Size = new System.Drawing.Size(32, 32);
            this.pbMes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMes.TabIndex = 191;
            this.pbMes.TabStop = false;
            this.pbMes.Click += new System.EventHandler(this.pbMes_Click);
            // 
            // lblTerminal
            // 
            this.lblTerminal.AutoSize = true;
            this.lblTerminal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminal.Location = new System.Drawing.Point(6, 69);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(58, 13);
            this.lblTerminal.TabIndex = 190;
            this.lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(6, 85);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(127, 29);
            this.cbTerminales.TabIndex = 189;
            this.cbTerminales.SelectedIndexChanged += new System.EventHandler(this.cbTerminales_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(822, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 170;
            this.label2.Text = "CUENTAS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(822, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 169;
            this.label1.Text = "RECIBOS";
            // 
            // pbCuentas
            // 
            this.pbCuentas.BackColor = System.Drawing.SystemColors.Control;
            this.pbCuentas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCuentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCuentas.ErrorImage = null;
            this.pbCuentas.InitialImage = null;
            this.pbCuentas.Location = new System.Drawing.Point(784, 63);
            this.pbCuentas.Name = "pbCuentas";
            this.pbCuentas.Size = new System.Drawing.Size(32, 32);
            this.pbCuentas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCuentas.TabIndex = 167;
            this.pbCuentas.TabStop = false;
            this.pbCuentas.Click += new System.EventHandler(this.pbCuentas_Click);
            // 
            // pbRecibos
            // 
            this.pbRecibos.BackColor = System.Drawing.SystemColors.Control;
            this.pbRecibos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRecibos.ErrorImage = null;
            this.pbRecibos.InitialImage = null;
            this.pbRecibos.Location = new System.Drawing.Point(784, 25);
            this.pbRecibos.Name = "pbRecibos";
            this.pbRecibos.Size = new System.Drawing.Size(32, 32);
            this.pbRecibos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRecibos.TabIndex = 166;
            this.pbRecibos.TabStop = false;
            this.pbRecibos.Click += new System.EventHandler(this.pbRecibos_Click);
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(354, 31);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(130, 29);
            this.cbAnio.TabIndex = 164;
            this.cbAnio.SelectedIndexChanged += new System.EventHandler(this.cbAnio_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(354, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 165;
            this.label5.Text = "AÑO";
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new System.Drawing.Point(6, 31);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(308, 29);
            this.cbSucursales.TabIndex = 122;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 121;
            this.label25.Text = "SUCURSAL";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(490, 31);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(168, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(490, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(354, 85);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.ValueChanged += new System.EventHandler(this.dtpFechaInicio_ValueChanged);
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(354, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(490, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(490, 85);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(168, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.ValueChanged += new System.EventHandler(this.dtpFechaFin_ValueChanged);
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = System.Drawing.SystemColors.Control;
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(664, 82);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezado.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezado.Padding = new System.Windows.Forms.Padding(2);
            estiloEncabezado.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezado.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFecha,
            this.dgvcUsuario,
            this.dgvcCantidad,
            this.dgvcUM,
            this.dgvcCantidadDet2,
            this.dgvcUMDet2,
            this.dgvcDescripcion,
            this.dgvcPrecio});
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldas.Padding = new System.Windows.Forms.Padding(2);
            estiloCeldas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = estiloCeldas;
            this.dgvDetalle.Location = new System.Drawing.Point(12, 148);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(960, 410);
            this.dgvDetalle.TabIndex = 5;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloFecha.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = estiloFecha;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.MinimumWidth = 100;
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloUsuario.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = estiloUsuario;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloCantidad.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = estiloCantidad;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 95;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 95;
            // 
            // dgvcUM
            // 
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 39;
            // 
            // dgvcCantidadDet2
            // 
            this.dgvcCantidadDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloCantidadDet2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCantidadDet2.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidadDet2.DefaultCellStyle = estiloCantidadDet2;
            this.dgvcCantidadDet2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidadDet2.Name = "dgvcCantidadDet2";
            this.dgvcCantidadDet2.ReadOnly = true;
            this.dgvcCantidadDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDet2.Width = 91;
            // 
            // dgvcUMDet2
            // 
            this.dgvcUMDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloUMDet2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloUMDet2.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUMDet2.DefaultCellStyle = estiloUMDet2;
            this.dgvcUMDet2.HeaderText = "UM 2";
            this.dgvcUMDet2.Name = "dgvcUMDet2";
            this.dgvcUMDet2.ReadOnly = true;
            this.dgvcUMDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUMDet2.Width = 50;
            // 
            // dgvcDescripcion
            // 
            estiloDescripcion.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloDescripcion.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = estiloDescripcion;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 500;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloPrecio.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecio.DefaultCellStyle = estiloPrecio;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 61;
            // 
            // frmArticulosRemovidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 570);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmArticulosRemovidos";
            this.Text = "ARTICULOS BORRADOS DE RECIBOS";
            this.Load += new System.EventHandler(this.frmArticulosRemovidos_Load);
            this.Shown += new System.EventHandler(this.frmArticulosRemovidos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosRemovidos_KeyDown);
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbBusqueda;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbCuentas;
        private System.Windows.Forms.PictureBox pbRecibos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTerminal;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUMDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.PictureBox pbMes;
    }
}
