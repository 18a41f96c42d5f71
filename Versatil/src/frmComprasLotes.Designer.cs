namespace Versatil
{
    partial class frmComprasLotes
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
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.dgvLotes = new System.Windows.Forms.DataGridView();
            this.dgvcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFabricacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCaducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistenciaInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistenciaActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLoteIdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.Location = new System.Drawing.Point(12, 12);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(130, 40);
            this.btnNuevo.TabIndex = 0;
            this.btnNuevo.Text = "F1 NUEVO";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificar.Location = new System.Drawing.Point(148, 12);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(130, 40);
            this.btnModificar.TabIndex = 1;
            this.btnModificar.Text = "F2 MODIFICAR";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrar.Location = new System.Drawing.Point(284, 12);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(130, 40);
            this.btnBorrar.TabIndex = 2;
            this.btnBorrar.Text = "F3 BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(618, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // dgvLotes
            // 
            this.dgvLotes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvLotes.AllowUserToAddRows = false;
            this.dgvLotes.AllowUserToDeleteRows = false;
            this.dgvLotes.AllowUserToResizeRows = false;
            this.dgvLotes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLote,
            this.dgvcFabricacion,
            this.dgvcCaducidad,
            this.dgvcExistenciaInicial,
            this.dgvcExistenciaActual,
            this.dgvcLoteIdv});
            this.dgvLotes.Location = new System.Drawing.Point(12, 60);
            this.dgvLotes.MultiSelect = false;
            this.dgvLotes.Name = "dgvLotes";
            this.dgvLotes.ReadOnly = true;
            this.dgvLotes.RowHeadersVisible = false;
            this.dgvLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLotes.Size = new System.Drawing.Size(736, 348);
            this.dgvLotes.TabIndex = 4;
            this.dgvLotes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLotes_CellDoubleClick);
            // 
            // dgvcLote
            // 
            this.dgvcLote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcLote.HeaderText = "LOTE";
            this.dgvcLote.Name = "dgvcLote";
            this.dgvcLote.ReadOnly = true;
            // 
            // dgvcFabricacion
            // 
            this.dgvcFabricacion.HeaderText = "FABRICACION";
            this.dgvcFabricacion.Name = "dgvcFabricacion";
            this.dgvcFabricacion.ReadOnly = true;
            this.dgvcFabricacion.Width = 100;
            // 
            // dgvcCaducidad
            // 
            this.dgvcCaducidad.HeaderText = "CADUCIDAD";
            this.dgvcCaducidad.Name = "dgvcCaducidad";
            this.dgvcCaducidad.ReadOnly = true;
            this.dgvcCaducidad.Width = 100;
            // 
            // dgvcExistenciaInicial
            // 
            this.dgvcExistenciaInicial.HeaderText = "EXIS. INICIAL";
            this.dgvcExistenciaInicial.Name = "dgvcExistenciaInicial";
            this.dgvcExistenciaInicial.ReadOnly = true;
            this.dgvcExistenciaInicial.Width = 100;
            // 
            // dgvcExistenciaActual
            // 
            this.dgvcExistenciaActual.HeaderText = "EXIS. ACTUAL";
            this.dgvcExistenciaActual.Name = "dgvcExistenciaActual";
            this.dgvcExistenciaActual.ReadOnly = true;
            this.dgvcExistenciaActual.Width = 100;
            // 
            // dgvcLoteIdv
            // 
            this.dgvcLoteIdv.HeaderText = "IDV";
            this.dgvcLoteIdv.Name = "dgvcLoteIdv";
            this.dgvcLoteIdv.ReadOnly = true;
            this.dgvcLoteIdv.Visible = false;
            // 
            // frmComprasLotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.dgvLotes);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnNuevo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComprasLotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOTES DE LA COMPRA";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmComprasLotes_KeyDown);
            this.Shown += new System.EventHandler(this.frmComprasLotes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.DataGridView dgvLotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFabricacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCaducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistenciaInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistenciaActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLoteIdv;
    }
}
