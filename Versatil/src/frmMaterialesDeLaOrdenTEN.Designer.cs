namespace Versatil
{
    partial class frmMaterialesDeLaOrdenTEN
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
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMateriales = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalCompra = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalVenta = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMateriales)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(58, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSalida});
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
            // dgvMateriales
            // 
            this.dgvMateriales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMateriales.Location = new System.Drawing.Point(12, 65);
            this.dgvMateriales.Name = "dgvMateriales";
            this.dgvMateriales.Size = new System.Drawing.Size(960, 390);
            this.dgvMateriales.TabIndex = 1;
            this.dgvMateriales.AllowUserToAddRows = false;
            this.dgvMateriales.AllowUserToDeleteRows = false;
            this.dgvMateriales.AllowUserToResizeRows = false;
            this.dgvMateriales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMateriales.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMateriales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMateriales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMateriales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcCodigo,
            this.dgvcDescripcion,
            this.dgvcUnidadMedida,
            this.dgvcCostoCompra,
            this.dgvcCostoVenta,
            this.dgvcIdSolicitud});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMateriales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMateriales.MultiSelect = false;
            this.dgvMateriales.ReadOnly = true;
            this.dgvMateriales.RowHeadersVisible = false;
            this.dgvMateriales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 100;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 120;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUnidadMedida
            // 
            this.dgvcUnidadMedida.HeaderText = "U.M.";
            this.dgvcUnidadMedida.Name = "dgvcUnidadMedida";
            this.dgvcUnidadMedida.ReadOnly = true;
            this.dgvcUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadMedida.Width = 80;
            // 
            // dgvcCostoCompra
            // 
            this.dgvcCostoCompra.HeaderText = "COSTO COMPRA";
            this.dgvcCostoCompra.Name = "dgvcCostoCompra";
            this.dgvcCostoCompra.ReadOnly = true;
            this.dgvcCostoCompra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCostoCompra.Width = 130;
            // 
            // dgvcCostoVenta
            // 
            this.dgvcCostoVenta.HeaderText = "COSTO VENTA";
            this.dgvcCostoVenta.Name = "dgvcCostoVenta";
            this.dgvcCostoVenta.ReadOnly = true;
            this.dgvcCostoVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCostoVenta.Width = 130;
            // 
            // dgvcIdSolicitud
            // 
            this.dgvcIdSolicitud.HeaderText = "id solicitud";
            this.dgvcIdSolicitud.Name = "dgvcIdSolicitud";
            this.dgvcIdSolicitud.ReadOnly = true;
            this.dgvcIdSolicitud.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdSolicitud.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(560, 474);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "TOTAL COMPRA";
            this.label1.AutoSize = true;
            // 
            // txtTotalCompra
            // 
            this.txtTotalCompra.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalCompra.Location = new System.Drawing.Point(650, 466);
            this.txtTotalCompra.Name = "txtTotalCompra";
            this.txtTotalCompra.Size = new System.Drawing.Size(130, 29);
            this.txtTotalCompra.TabIndex = 3;
            this.txtTotalCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCompra.ReadOnly = true;
            this.txtTotalCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCompra.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(790, 474);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "VENTA";
            this.label2.AutoSize = true;
            // 
            // txtTotalVenta
            // 
            this.txtTotalVenta.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalVenta.Location = new System.Drawing.Point(840, 466);
            this.txtTotalVenta.Name = "txtTotalVenta";
            this.txtTotalVenta.Size = new System.Drawing.Size(130, 29);
            this.txtTotalVenta.TabIndex = 5;
            this.txtTotalVenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalVenta.ReadOnly = true;
            this.txtTotalVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalVenta.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // 
            // frmMaterialesDeLaOrdenTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 521);
            this.Controls.Add(this.txtTotalVenta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotalCompra);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvMateriales);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmMaterialesDeLaOrdenTEN";
            this.Text = "MATERIALES DE LA ORDEN";
            this.Shown += new System.EventHandler(this.frmMaterialesDeLaOrdenTEN_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMaterialesDeLaOrdenTEN_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMateriales)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.DataGridView dgvMateriales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSolicitud;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalCompra;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTotalVenta;
    }
}
