namespace Versatil
{
    partial class frmArticulosVendidos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAnterior = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSiguiente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblPagina = new System.Windows.Forms.Label();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBuscar,
            this.toolAnterior,
            this.toolSiguiente,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(400, 53);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolBuscar
            // 
            this.toolBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.toolBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBuscar.Name = "toolBuscar";
            this.toolBuscar.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolBuscar.Size = new System.Drawing.Size(75, 49);
            this.toolBuscar.Text = "F1 BUSCAR";
            this.toolBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuscar.Click += new System.EventHandler(this.toolBuscar_Click);
            // 
            // toolAnterior
            // 
            this.toolAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.toolAnterior.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAnterior.Name = "toolAnterior";
            this.toolAnterior.Size = new System.Drawing.Size(100, 49);
            this.toolAnterior.Text = "RE PAG ANTERIOR";
            this.toolAnterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAnterior.Click += new System.EventHandler(this.toolAnterior_Click);
            // 
            // toolSiguiente
            // 
            this.toolSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.toolSiguiente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSiguiente.Name = "toolSiguiente";
            this.toolSiguiente.Size = new System.Drawing.Size(105, 49);
            this.toolSiguiente.Text = "AV PAG SIGUIENTE";
            this.toolSiguiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSiguiente.Click += new System.EventHandler(this.toolSiguiente_Click);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(420, 14);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(420, 30);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(450, 29);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // lblPagina
            // 
            this.lblPagina.AutoSize = true;
            this.lblPagina.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagina.Location = new System.Drawing.Point(880, 36);
            this.lblPagina.Name = "lblPagina";
            this.lblPagina.TabIndex = 0;
            this.lblPagina.Text = "";
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvArticulos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFecha,
            this.dgvcCantidad,
            this.dgvcUM,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcDescripcion,
            this.dgvcPrecio,
            this.dgvcImporte,
            this.dgvcCliente});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.Location = new System.Drawing.Point(9, 70);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(982, 520);
            this.dgvArticulos.TabIndex = 1;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 130;
            // 
            // dgvcCantidad
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 90;
            // 
            // dgvcUM
            // 
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.ReadOnly = true;
            this.dgvcUM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM.Width = 60;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 110;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 110;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPrecio
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 90;
            // 
            // dgvcImporte
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 90;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCliente.Width = 180;
            // 
            // frmArticulosVendidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.lblPagina);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosVendidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARTICULOS VENDIDOS";
            this.Load += new System.EventHandler(this.frmArticulosVendidos_Load);
            this.Shown += new System.EventHandler(this.frmArticulosVendidos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosVendidos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolBuscar;
        private System.Windows.Forms.ToolStripMenuItem toolAnterior;
        private System.Windows.Forms.ToolStripMenuItem toolSiguiente;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblPagina;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
    }
}
