namespace Versatil
{
    partial class frmChequesPROT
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPoliza = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltxtFolio = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.lbldtpFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lblcbBanco = new System.Windows.Forms.Label();
            this.cbBanco = new System.Windows.Forms.ComboBox();
            this.lbltxtCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lbltxtNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lbltxtFactura = new System.Windows.Forms.Label();
            this.txtFactura = new System.Windows.Forms.TextBox();
            this.lbllblCantidadLetra = new System.Windows.Forms.Label();
            this.lblCantidadLetra = new System.Windows.Forms.Label();
            this.lbltxtConcepto = new System.Windows.Forms.Label();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.lbltxtObservacion = new System.Windows.Forms.Label();
            this.txtObservacion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvCheques = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheques)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(348, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolGuardar,
            this.toolBorrar,
            this.toolCheque,
            this.toolPoliza,
            this.toolSalida});
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(50, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(66, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(58, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolCheque
            // 
            this.toolCheque.Image = Properties.Resources.imprimir32;
            this.toolCheque.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCheque.Name = "toolCheque";
            this.toolCheque.Size = new System.Drawing.Size(58, 49);
            this.toolCheque.Text = "CHEQUE";
            this.toolCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCheque.Click += new System.EventHandler(this.toolCheque_Click);
            // 
            // toolPoliza
            // 
            this.toolPoliza.Image = Properties.Resources.tickets32;
            this.toolPoliza.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPoliza.Name = "toolPoliza";
            this.toolPoliza.Size = new System.Drawing.Size(58, 49);
            this.toolPoliza.Text = "POLIZA";
            this.toolPoliza.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPoliza.Click += new System.EventHandler(this.toolPoliza_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(58, 49);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 210);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CHEQUE";
            this.groupBox1.Controls.Add(this.lbltxtFolio);
            this.groupBox1.Controls.Add(this.txtFolio);
            this.groupBox1.Controls.Add(this.lbldtpFecha);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.lblcbBanco);
            this.groupBox1.Controls.Add(this.cbBanco);
            this.groupBox1.Controls.Add(this.lbltxtCantidad);
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.lbltxtNombre);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.lbltxtFactura);
            this.groupBox1.Controls.Add(this.txtFactura);
            this.groupBox1.Controls.Add(this.lbllblCantidadLetra);
            this.groupBox1.Controls.Add(this.lblCantidadLetra);
            this.groupBox1.Controls.Add(this.lbltxtConcepto);
            this.groupBox1.Controls.Add(this.txtConcepto);
            this.groupBox1.Controls.Add(this.lbltxtObservacion);
            this.groupBox1.Controls.Add(this.txtObservacion);
            // 
            // lbltxtFolio
            // 
            this.lbltxtFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFolio.Location = new System.Drawing.Point(8, 14);
            this.lbltxtFolio.Name = "lbltxtFolio";
            this.lbltxtFolio.Size = new System.Drawing.Size(41, 13);
            this.lbltxtFolio.TabIndex = 2;
            this.lbltxtFolio.Text = "FOLIO";
            this.lbltxtFolio.AutoSize = true;
            // 
            // txtFolio
            // 
            this.txtFolio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFolio.Location = new System.Drawing.Point(8, 29);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(150, 27);
            this.txtFolio.TabIndex = 3;
            this.txtFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbldtpFecha
            // 
            this.lbldtpFecha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFecha.Location = new System.Drawing.Point(166, 14);
            this.lbldtpFecha.Name = "lbldtpFecha";
            this.lbldtpFecha.Size = new System.Drawing.Size(41, 13);
            this.lbldtpFecha.TabIndex = 4;
            this.lbldtpFecha.Text = "FECHA";
            this.lbldtpFecha.AutoSize = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Location = new System.Drawing.Point(166, 29);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(150, 27);
            this.dtpFecha.TabIndex = 5;
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblcbBanco
            // 
            this.lblcbBanco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblcbBanco.Location = new System.Drawing.Point(324, 14);
            this.lblcbBanco.Name = "lblcbBanco";
            this.lblcbBanco.Size = new System.Drawing.Size(41, 13);
            this.lblcbBanco.TabIndex = 6;
            this.lblcbBanco.Text = "BANCO";
            this.lblcbBanco.AutoSize = true;
            // 
            // cbBanco
            // 
            this.cbBanco.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbBanco.Location = new System.Drawing.Point(324, 29);
            this.cbBanco.Name = "cbBanco";
            this.cbBanco.Size = new System.Drawing.Size(250, 27);
            this.cbBanco.TabIndex = 7;
            this.cbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBanco.FormattingEnabled = true;
            this.cbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbltxtCantidad
            // 
            this.lbltxtCantidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtCantidad.Location = new System.Drawing.Point(582, 14);
            this.lbltxtCantidad.Name = "lbltxtCantidad";
            this.lbltxtCantidad.Size = new System.Drawing.Size(62, 13);
            this.lbltxtCantidad.TabIndex = 8;
            this.lbltxtCantidad.Text = "CANTIDAD";
            this.lbltxtCantidad.AutoSize = true;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCantidad.Location = new System.Drawing.Point(582, 29);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(150, 27);
            this.txtCantidad.TabIndex = 9;
            this.txtCantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // lbltxtNombre
            // 
            this.lbltxtNombre.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtNombre.Location = new System.Drawing.Point(8, 62);
            this.lbltxtNombre.Name = "lbltxtNombre";
            this.lbltxtNombre.Size = new System.Drawing.Size(153, 13);
            this.lbltxtNombre.TabIndex = 10;
            this.lbltxtNombre.Text = "PAGUESE A LA ORDEN DE";
            this.lbltxtNombre.AutoSize = true;
            // 
            // txtNombre
            // 
            this.txtNombre.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNombre.Location = new System.Drawing.Point(8, 77);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(566, 27);
            this.txtNombre.TabIndex = 11;
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtFactura
            // 
            this.lbltxtFactura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFactura.Location = new System.Drawing.Point(582, 62);
            this.lbltxtFactura.Name = "lbltxtFactura";
            this.lbltxtFactura.Size = new System.Drawing.Size(55, 13);
            this.lbltxtFactura.TabIndex = 12;
            this.lbltxtFactura.Text = "FACTURA";
            this.lbltxtFactura.AutoSize = true;
            // 
            // txtFactura
            // 
            this.txtFactura.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFactura.Location = new System.Drawing.Point(582, 77);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.Size = new System.Drawing.Size(150, 27);
            this.txtFactura.TabIndex = 13;
            this.txtFactura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbllblCantidadLetra
            // 
            this.lbllblCantidadLetra.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbllblCantidadLetra.Location = new System.Drawing.Point(8, 110);
            this.lbllblCantidadLetra.Name = "lbllblCantidadLetra";
            this.lbllblCantidadLetra.Size = new System.Drawing.Size(132, 13);
            this.lbllblCantidadLetra.TabIndex = 14;
            this.lbllblCantidadLetra.Text = "CANTIDAD CON LETRA";
            this.lbllblCantidadLetra.AutoSize = true;
            // 
            // lblCantidadLetra
            // 
            this.lblCantidadLetra.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCantidadLetra.Location = new System.Drawing.Point(8, 125);
            this.lblCantidadLetra.Name = "lblCantidadLetra";
            this.lblCantidadLetra.Size = new System.Drawing.Size(944, 27);
            this.lblCantidadLetra.TabIndex = 15;
            this.lblCantidadLetra.Text = "";
            this.lblCantidadLetra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCantidadLetra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltxtConcepto
            // 
            this.lbltxtConcepto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtConcepto.Location = new System.Drawing.Point(8, 158);
            this.lbltxtConcepto.Name = "lbltxtConcepto";
            this.lbltxtConcepto.Size = new System.Drawing.Size(62, 13);
            this.lbltxtConcepto.TabIndex = 16;
            this.lbltxtConcepto.Text = "CONCEPTO";
            this.lbltxtConcepto.AutoSize = true;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtConcepto.Location = new System.Drawing.Point(8, 173);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(470, 27);
            this.txtConcepto.TabIndex = 17;
            this.txtConcepto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtObservacion
            // 
            this.lbltxtObservacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtObservacion.Location = new System.Drawing.Point(486, 158);
            this.lbltxtObservacion.Name = "lbltxtObservacion";
            this.lbltxtObservacion.Size = new System.Drawing.Size(83, 13);
            this.lbltxtObservacion.TabIndex = 18;
            this.lbltxtObservacion.Text = "OBSERVACION";
            this.lbltxtObservacion.AutoSize = true;
            // 
            // txtObservacion
            // 
            this.txtObservacion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtObservacion.Location = new System.Drawing.Point(486, 173);
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(466, 27);
            this.txtObservacion.TabIndex = 19;
            this.txtObservacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(12, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "BUSCAR POR FOLIO O BENEFICIARIO";
            this.label1.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBuscar.Location = new System.Drawing.Point(240, 278);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(400, 27);
            this.txtBuscar.TabIndex = 21;
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // dgvCheques
            // 
            this.dgvCheques.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCheques.Location = new System.Drawing.Point(12, 311);
            this.dgvCheques.Name = "dgvCheques";
            this.dgvCheques.Size = new System.Drawing.Size(960, 238);
            this.dgvCheques.TabIndex = 22;
            this.dgvCheques.AllowUserToAddRows = false;
            this.dgvCheques.AllowUserToDeleteRows = false;
            this.dgvCheques.AllowUserToResizeRows = false;
            this.dgvCheques.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCheques.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcBanco,
            this.dgvcNombre,
            this.dgvcCantidad,
            this.dgvcIdCheque});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheques.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCheques.MultiSelect = false;
            this.dgvCheques.ReadOnly = true;
            this.dgvCheques.RowHeadersVisible = false;
            this.dgvCheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 100;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 100;
            // 
            // dgvcBanco
            // 
            this.dgvcBanco.HeaderText = "BANCO";
            this.dgvcBanco.Name = "dgvcBanco";
            this.dgvcBanco.ReadOnly = true;
            this.dgvcBanco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcBanco.Width = 160;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "BENEFICIARIO";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 130;
            // 
            // dgvcIdCheque
            // 
            this.dgvcIdCheque.HeaderText = "id";
            this.dgvcIdCheque.Name = "dgvcIdCheque";
            this.dgvcIdCheque.ReadOnly = true;
            this.dgvcIdCheque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCheque.Visible = false;
            // 
            // frmChequesPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvCheques);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmChequesPROT";
            this.Text = "CHEQUES";
            this.Shown += new System.EventHandler(this.frmChequesPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChequesPROT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheques)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolCheque;
        private System.Windows.Forms.ToolStripMenuItem toolPoliza;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbltxtFolio;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.Label lbldtpFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lblcbBanco;
        private System.Windows.Forms.ComboBox cbBanco;
        private System.Windows.Forms.Label lbltxtCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lbltxtNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lbltxtFactura;
        private System.Windows.Forms.TextBox txtFactura;
        private System.Windows.Forms.Label lbllblCantidadLetra;
        private System.Windows.Forms.Label lblCantidadLetra;
        private System.Windows.Forms.Label lbltxtConcepto;
        private System.Windows.Forms.TextBox txtConcepto;
        private System.Windows.Forms.Label lbltxtObservacion;
        private System.Windows.Forms.TextBox txtObservacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvCheques;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCheque;
    }
}
