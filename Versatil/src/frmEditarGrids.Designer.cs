namespace Versatil
{
    partial class frmEditarGrids
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSubir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBajar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvColumnas = new System.Windows.Forms.DataGridView();
            this.dgvcVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcColumna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSubir,
            this.toolBajar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(460, 40);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(140, 36);
            this.toolGuardar.Text = "AV PAG GUARDAR";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSubir
            // 
            this.toolSubir.Image = global::Versatil.Properties.Resources.arriba32;
            this.toolSubir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSubir.Name = "toolSubir";
            this.toolSubir.Size = new System.Drawing.Size(140, 36);
            this.toolSubir.Text = "SUBIR";
            this.toolSubir.Click += new System.EventHandler(this.toolSubir_Click);
            // 
            // toolBajar
            // 
            this.toolBajar.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolBajar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBajar.Name = "toolBajar";
            this.toolBajar.Size = new System.Drawing.Size(140, 36);
            this.toolBajar.Text = "BAJAR";
            this.toolBajar.Click += new System.EventHandler(this.toolBajar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(140, 36);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // dgvColumnas
            // 
            this.dgvColumnas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvColumnas.AllowUserToAddRows = false;
            this.dgvColumnas.AllowUserToDeleteRows = false;
            this.dgvColumnas.AllowUserToResizeRows = false;
            this.dgvColumnas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvColumnas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColumnas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcVisible,
            this.dgvcColumna,
            this.dgvcIdGrid});
            this.dgvColumnas.MultiSelect = false;
            this.dgvColumnas.RowHeadersVisible = false;
            this.dgvColumnas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvColumnas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvColumnas.Location = new System.Drawing.Point(12, 50);
            this.dgvColumnas.Name = "dgvColumnas";
            this.dgvColumnas.Size = new System.Drawing.Size(436, 458);
            this.dgvColumnas.TabIndex = 1;
            // 
            // dgvcVisible
            // 
            this.dgvcVisible.HeaderText = "VER";
            this.dgvcVisible.Name = "dgvcVisible";
            this.dgvcVisible.Width = 50;
            // 
            // dgvcColumna
            // 
            this.dgvcColumna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcColumna.HeaderText = "COLUMNA";
            this.dgvcColumna.Name = "dgvcColumna";
            this.dgvcColumna.ReadOnly = true;
            // 
            // dgvcIdGrid
            // 
            this.dgvcIdGrid.HeaderText = "ID";
            this.dgvcIdGrid.Name = "dgvcIdGrid";
            this.dgvcIdGrid.ReadOnly = true;
            this.dgvcIdGrid.Visible = false;
            // 
            // frmEditarGrids
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 520);
            this.Controls.Add(this.dgvColumnas);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarGrids";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COLUMNAS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarGrids_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarGrids_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSubir;
        private System.Windows.Forms.ToolStripMenuItem toolBajar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvColumnas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColumna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdGrid;
    }
}
