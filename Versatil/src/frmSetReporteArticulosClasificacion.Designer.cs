namespace Versatil
{
    partial class frmSetReporteArticulosClasificacion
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
            this.toolExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFamilias = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLimpiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvClasificaciones = new System.Windows.Forms.DataGridView();
            this.dgvcCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolExportar,
            this.toolFamilias,
            this.toolLimpiar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(340, 53);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolExportar
            // 
            this.toolExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolExportar.Size = new System.Drawing.Size(87, 49);
            this.toolExportar.Text = "F1 EXPORTAR";
            this.toolExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new System.EventHandler(this.toolExportar_Click);
            // 
            // toolFamilias
            // 
            this.toolFamilias.Image = global::Versatil.Properties.Resources.categorias32;
            this.toolFamilias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFamilias.Name = "toolFamilias";
            this.toolFamilias.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolFamilias.Size = new System.Drawing.Size(80, 49);
            this.toolFamilias.Text = "F2 FAMILIAS";
            this.toolFamilias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFamilias.Click += new System.EventHandler(this.toolFamilias_Click);
            // 
            // toolLimpiar
            // 
            this.toolLimpiar.Image = global::Versatil.Properties.Resources.borrartodo32;
            this.toolLimpiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLimpiar.Name = "toolLimpiar";
            this.toolLimpiar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolLimpiar.Size = new System.Drawing.Size(75, 49);
            this.toolLimpiar.Text = "F4 LIMPIAR";
            this.toolLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLimpiar.Click += new System.EventHandler(this.toolLimpiar_Click);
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
            // dgvClasificaciones
            // 
            this.dgvClasificaciones.AllowUserToAddRows = false;
            this.dgvClasificaciones.AllowUserToDeleteRows = false;
            this.dgvClasificaciones.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvClasificaciones.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClasificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClasificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasificaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCla1,
            this.dgvcCla2,
            this.dgvcIdCla2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClasificaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClasificaciones.Location = new System.Drawing.Point(9, 70);
            this.dgvClasificaciones.MultiSelect = false;
            this.dgvClasificaciones.Name = "dgvClasificaciones";
            this.dgvClasificaciones.ReadOnly = true;
            this.dgvClasificaciones.RowHeadersVisible = false;
            this.dgvClasificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasificaciones.Size = new System.Drawing.Size(915, 465);
            this.dgvClasificaciones.TabIndex = 0;
            // 
            // dgvcCla1
            // 
            this.dgvcCla1.HeaderText = "FAMILIA (NINGUNA = TODAS)";
            this.dgvcCla1.Name = "dgvcCla1";
            this.dgvcCla1.ReadOnly = true;
            this.dgvcCla1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCla1.Width = 400;
            // 
            // dgvcCla2
            // 
            this.dgvcCla2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCla2.HeaderText = "DEPARTAMENTO";
            this.dgvcCla2.Name = "dgvcCla2";
            this.dgvcCla2.ReadOnly = true;
            this.dgvcCla2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdCla2
            // 
            this.dgvcIdCla2.HeaderText = "id cla2";
            this.dgvcIdCla2.Name = "dgvcIdCla2";
            this.dgvcIdCla2.ReadOnly = true;
            this.dgvcIdCla2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCla2.Visible = false;
            // 
            // frmSetReporteArticulosClasificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 545);
            this.Controls.Add(this.dgvClasificaciones);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetReporteArticulosClasificacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE FAMILIAS Y DEPARTAMENTOS";
            this.Shown += new System.EventHandler(this.frmSetReporteArticulosClasificacion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetReporteArticulosClasificacion_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasificaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolExportar;
        private System.Windows.Forms.ToolStripMenuItem toolFamilias;
        private System.Windows.Forms.ToolStripMenuItem toolLimpiar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvClasificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla2;
    }
}
