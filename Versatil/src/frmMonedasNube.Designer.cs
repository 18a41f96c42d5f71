namespace Versatil
{
    partial class frmMonedasNube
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonedasNube));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolUno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMonedas = new System.Windows.Forms.DataGridView();
            this.dgvcIcono = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcUnoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDosImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSimbolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveSat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDecimales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOperacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFacturaImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcUnoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDosInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFacturaInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolModificar,
            this.toolUno,
            this.toolDos,
            this.toolFactura,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(200, 53);
            this.menuStrip1.TabIndex = 46;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolUno
            // 
            this.toolUno.Image = global::Versatil.Properties.Resources.numero132;
            this.toolUno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolUno.Name = "toolUno";
            this.toolUno.Size = new System.Drawing.Size(44, 49);
            this.toolUno.Text = "UNO";
            this.toolUno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolUno.Visible = false;
            this.toolUno.Click += new System.EventHandler(this.toolUno_Click);
            // 
            // toolDos
            // 
            this.toolDos.Image = global::Versatil.Properties.Resources.numero232;
            this.toolDos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolDos.Name = "toolDos";
            this.toolDos.Size = new System.Drawing.Size(44, 49);
            this.toolDos.Text = "DOS";
            this.toolDos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolDos.Visible = false;
            this.toolDos.Click += new System.EventHandler(this.toolDos_Click);
            // 
            // toolFactura
            // 
            this.toolFactura.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolFactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFactura.Name = "toolFactura";
            this.toolFactura.Size = new System.Drawing.Size(66, 49);
            this.toolFactura.Text = "FACTURA";
            this.toolFactura.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFactura.Click += new System.EventHandler(this.toolFactura_Click);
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
            // dgvMonedas
            // 
            this.dgvMonedas.AllowUserToAddRows = false;
            this.dgvMonedas.AllowUserToDeleteRows = false;
            this.dgvMonedas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMonedas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonedas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonedas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonedas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIcono,
            this.dgvcUnoImg,
            this.dgvcDosImg,
            this.dgvcDescripcion,
            this.dgvcSimbolo,
            this.dgvcClaveSat,
            this.dgvcDecimales,
            this.dgvcOperacion,
            this.dgvcFacturaImg,
            this.dgvcUnoInt,
            this.dgvcDosInt,
            this.dgvcFacturaInt,
            this.dgvcIdMoneda});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonedas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMonedas.Location = new System.Drawing.Point(12, 65);
            this.dgvMonedas.MultiSelect = false;
            this.dgvMonedas.Name = "dgvMonedas";
            this.dgvMonedas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonedas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMonedas.RowHeadersVisible = false;
            this.dgvMonedas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMonedas.Size = new System.Drawing.Size(760, 234);
            this.dgvMonedas.TabIndex = 6;
            this.dgvMonedas.TabStop = false;
            this.dgvMonedas.DoubleClick += new System.EventHandler(this.dgvMonedas_DoubleClick);
            this.dgvMonedas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMonedas_KeyDown);
            // 
            // dgvcIcono
            // 
            this.dgvcIcono.HeaderText = "ICONO";
            this.dgvcIcono.Name = "dgvcIcono";
            this.dgvcIcono.ReadOnly = true;
            // 
            // dgvcUnoImg
            // 
            this.dgvcUnoImg.HeaderText = "UNO";
            this.dgvcUnoImg.Name = "dgvcUnoImg";
            this.dgvcUnoImg.ReadOnly = true;
            this.dgvcUnoImg.Width = 50;
            // 
            // dgvcDosImg
            // 
            this.dgvcDosImg.HeaderText = "DOS";
            this.dgvcDosImg.Name = "dgvcDosImg";
            this.dgvcDosImg.ReadOnly = true;
            this.dgvcDosImg.Width = 50;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 100;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSimbolo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSimbolo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSimbolo.HeaderText = "SIMBOLO";
            this.dgvcSimbolo.Name = "dgvcSimbolo";
            this.dgvcSimbolo.ReadOnly = true;
            // 
            // dgvcClaveSat
            // 
            this.dgvcClaveSat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcClaveSat.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcClaveSat.HeaderText = "CLAVE SAT";
            this.dgvcClaveSat.Name = "dgvcClaveSat";
            this.dgvcClaveSat.ReadOnly = true;
            this.dgvcClaveSat.Width = 98;
            // 
            // dgvcDecimales
            // 
            this.dgvcDecimales.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDecimales.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDecimales.HeaderText = "DECIMALES";
            this.dgvcDecimales.Name = "dgvcDecimales";
            this.dgvcDecimales.ReadOnly = true;
            this.dgvcDecimales.Width = 104;
            // 
            // dgvcOperacion
            // 
            this.dgvcOperacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcOperacion.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcOperacion.HeaderText = "OPERACION";
            this.dgvcOperacion.Name = "dgvcOperacion";
            this.dgvcOperacion.ReadOnly = true;
            this.dgvcOperacion.Width = 108;
            // 
            // dgvcFacturaImg
            // 
            this.dgvcFacturaImg.HeaderText = "FACTURA";
            this.dgvcFacturaImg.Name = "dgvcFacturaImg";
            this.dgvcFacturaImg.ReadOnly = true;
            this.dgvcFacturaImg.Width = 80;
            // 
            // dgvcUnoInt
            // 
            this.dgvcUnoInt.HeaderText = "uno int";
            this.dgvcUnoInt.Name = "dgvcUnoInt";
            this.dgvcUnoInt.ReadOnly = true;
            this.dgvcUnoInt.Visible = false;
            // 
            // dgvcDosInt
            // 
            this.dgvcDosInt.HeaderText = "dos int";
            this.dgvcDosInt.Name = "dgvcDosInt";
            this.dgvcDosInt.ReadOnly = true;
            this.dgvcDosInt.Visible = false;
            // 
            // dgvcFacturaInt
            // 
            this.dgvcFacturaInt.HeaderText = "factura int";
            this.dgvcFacturaInt.Name = "dgvcFacturaInt";
            this.dgvcFacturaInt.ReadOnly = true;
            this.dgvcFacturaInt.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            this.dgvcIdMoneda.HeaderText = "id moneda";
            this.dgvcIdMoneda.Name = "dgvcIdMoneda";
            this.dgvcIdMoneda.ReadOnly = true;
            this.dgvcIdMoneda.Visible = false;
            // 
            // frmMonedasNube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 311);
            this.Controls.Add(this.dgvMonedas);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMonedasNube";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MONEDAS";
            this.Shown += new System.EventHandler(this.frmMonedasNube_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMonedasNube_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.DataGridView dgvMonedas;
        private System.Windows.Forms.ToolStripMenuItem toolUno;
        private System.Windows.Forms.ToolStripMenuItem toolDos;
        private System.Windows.Forms.ToolStripMenuItem toolFactura;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridViewImageColumn dgvcIcono;
        private System.Windows.Forms.DataGridViewImageColumn dgvcUnoImg;
        private System.Windows.Forms.DataGridViewImageColumn dgvcDosImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSimbolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClaveSat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDecimales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOperacion;
        private System.Windows.Forms.DataGridViewImageColumn dgvcFacturaImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDosInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFacturaInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdMoneda;
    }
}
