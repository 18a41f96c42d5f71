namespace Versatil
{
    partial class frmAccidentesPROT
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
            this.toolBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltxtBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.chkPorPeriodo = new System.Windows.Forms.CheckBox();
            this.lbldtpDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbldtpHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.dgvAccidentes = new System.Windows.Forms.DataGridView();
            this.dgvcClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPlacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccidentes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(190, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBuscar,
            this.toolImprimir,
            this.toolSalida});
            // 
            // toolBuscar
            // 
            this.toolBuscar.Image = Properties.Resources.buscar32;
            this.toolBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBuscar.Name = "toolBuscar";
            this.toolBuscar.Size = new System.Drawing.Size(58, 49);
            this.toolBuscar.Text = "BUSCAR";
            this.toolBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuscar.Click += new System.EventHandler(this.toolBuscar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(74, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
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
            this.groupBox1.Size = new System.Drawing.Size(960, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.lbltxtBuscar);
            this.groupBox1.Controls.Add(this.txtBuscar);
            this.groupBox1.Controls.Add(this.chkPorPeriodo);
            this.groupBox1.Controls.Add(this.lbldtpDesde);
            this.groupBox1.Controls.Add(this.dtpDesde);
            this.groupBox1.Controls.Add(this.lbldtpHasta);
            this.groupBox1.Controls.Add(this.dtpHasta);
            // 
            // lbltxtBuscar
            // 
            this.lbltxtBuscar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtBuscar.Location = new System.Drawing.Point(8, 14);
            this.lbltxtBuscar.Name = "lbltxtBuscar";
            this.lbltxtBuscar.Size = new System.Drawing.Size(132, 13);
            this.lbltxtBuscar.TabIndex = 2;
            this.lbltxtBuscar.Text = "NOMBRE DEL CLIENTE";
            this.lbltxtBuscar.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBuscar.Location = new System.Drawing.Point(8, 29);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(330, 27);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // chkPorPeriodo
            // 
            this.chkPorPeriodo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPorPeriodo.Location = new System.Drawing.Point(8, 82);
            this.chkPorPeriodo.Name = "chkPorPeriodo";
            this.chkPorPeriodo.Size = new System.Drawing.Size(130, 24);
            this.chkPorPeriodo.TabIndex = 4;
            this.chkPorPeriodo.Text = "POR PERIODO";
            this.chkPorPeriodo.UseVisualStyleBackColor = true;
            // 
            // lbldtpDesde
            // 
            this.lbldtpDesde.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpDesde.Location = new System.Drawing.Point(146, 64);
            this.lbldtpDesde.Name = "lbldtpDesde";
            this.lbldtpDesde.Size = new System.Drawing.Size(41, 13);
            this.lbldtpDesde.TabIndex = 5;
            this.lbldtpDesde.Text = "DESDE";
            this.lbldtpDesde.AutoSize = true;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDesde.Location = new System.Drawing.Point(146, 79);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(170, 27);
            this.dtpDesde.TabIndex = 6;
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbldtpHasta
            // 
            this.lbldtpHasta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpHasta.Location = new System.Drawing.Point(324, 64);
            this.lbldtpHasta.Name = "lbldtpHasta";
            this.lbldtpHasta.Size = new System.Drawing.Size(41, 13);
            this.lbldtpHasta.TabIndex = 7;
            this.lbldtpHasta.Text = "HASTA";
            this.lbldtpHasta.AutoSize = true;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpHasta.Location = new System.Drawing.Point(324, 79);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(170, 27);
            this.dtpHasta.TabIndex = 8;
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dgvAccidentes
            // 
            this.dgvAccidentes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvAccidentes.Location = new System.Drawing.Point(12, 221);
            this.dgvAccidentes.Name = "dgvAccidentes";
            this.dgvAccidentes.Size = new System.Drawing.Size(960, 328);
            this.dgvAccidentes.TabIndex = 9;
            this.dgvAccidentes.AllowUserToAddRows = false;
            this.dgvAccidentes.AllowUserToDeleteRows = false;
            this.dgvAccidentes.AllowUserToResizeRows = false;
            this.dgvAccidentes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAccidentes.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccidentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccidentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccidentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcClave,
            this.dgvcFecha,
            this.dgvcHora,
            this.dgvcCliente,
            this.dgvcVehiculo,
            this.dgvcPlacas,
            this.dgvcParte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccidentes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccidentes.MultiSelect = false;
            this.dgvAccidentes.ReadOnly = true;
            this.dgvAccidentes.RowHeadersVisible = false;
            this.dgvAccidentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccidentes.DoubleClick += new System.EventHandler(this.dgvAccidentes_DoubleClick);
            // 
            // dgvcClave
            // 
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClave.Width = 70;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 100;
            // 
            // dgvcHora
            // 
            this.dgvcHora.HeaderText = "HORA";
            this.dgvcHora.Name = "dgvcHora";
            this.dgvcHora.ReadOnly = true;
            this.dgvcHora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcHora.Width = 70;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcVehiculo
            // 
            this.dgvcVehiculo.HeaderText = "VEHICULO";
            this.dgvcVehiculo.Name = "dgvcVehiculo";
            this.dgvcVehiculo.ReadOnly = true;
            this.dgvcVehiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcVehiculo.Width = 220;
            // 
            // dgvcPlacas
            // 
            this.dgvcPlacas.HeaderText = "PLACAS";
            this.dgvcPlacas.Name = "dgvcPlacas";
            this.dgvcPlacas.ReadOnly = true;
            this.dgvcPlacas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPlacas.Width = 100;
            // 
            // dgvcParte
            // 
            this.dgvcParte.HeaderText = "PARTE";
            this.dgvcParte.Name = "dgvcParte";
            this.dgvcParte.ReadOnly = true;
            this.dgvcParte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcParte.Width = 80;
            // 
            // frmAccidentesPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvAccidentes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAccidentesPROT";
            this.Text = "CONSULTA DE ACCIDENTES";
            this.Shown += new System.EventHandler(this.frmAccidentesPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccidentesPROT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccidentes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolBuscar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbltxtBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.CheckBox chkPorPeriodo;
        private System.Windows.Forms.Label lbldtpDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lbldtpHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.DataGridView dgvAccidentes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPlacas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParte;
    }
}
