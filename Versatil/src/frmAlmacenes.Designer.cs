namespace Versatil
{
    partial class frmAlmacenes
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
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvAlmacenes = new System.Windows.Forms.DataGridView();
            this.dgvcIdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlmacenes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 40);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(140, 36);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(140, 36);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(140, 36);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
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
            // dgvAlmacenes
            // 
            this.dgvAlmacenes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvAlmacenes.AllowUserToAddRows = false;
            this.dgvAlmacenes.AllowUserToDeleteRows = false;
            this.dgvAlmacenes.AllowUserToResizeRows = false;
            this.dgvAlmacenes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAlmacenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlmacenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdAlmacen,
            this.dgvcNombre,
            this.dgvcSucursal});
            this.dgvAlmacenes.MultiSelect = false;
            this.dgvAlmacenes.ReadOnly = true;
            this.dgvAlmacenes.RowHeadersVisible = false;
            this.dgvAlmacenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlmacenes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAlmacenes.Location = new System.Drawing.Point(12, 50);
            this.dgvAlmacenes.Name = "dgvAlmacenes";
            this.dgvAlmacenes.Size = new System.Drawing.Size(760, 399);
            this.dgvAlmacenes.TabIndex = 1;
            this.dgvAlmacenes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAlmacenes_CellDoubleClick);
            this.dgvAlmacenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAlmacenes_KeyDown);
            // 
            // dgvcIdAlmacen
            // 
            this.dgvcIdAlmacen.HeaderText = "ID";
            this.dgvcIdAlmacen.Name = "dgvcIdAlmacen";
            this.dgvcIdAlmacen.ReadOnly = true;
            this.dgvcIdAlmacen.Width = 60;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "ALMACEN";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 220;
            // 
            // frmAlmacenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvAlmacenes);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacenes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALMACENES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAlmacenes_KeyDown);
            this.Shown += new System.EventHandler(this.frmAlmacenes_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlmacenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvAlmacenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
    }
}
