namespace Versatil
{
    partial class frmArtUbicaciones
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
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacenes = new System.Windows.Forms.ComboBox();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.dgvUbicaciones = new System.Windows.Forms.DataGridView();
            this.dgvcIdUbicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUbicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUbicaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAgregar
            // 
            this.btnAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregar.Image = global::Versatil.Properties.Resources.nuevo32;
            this.btnAgregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.Location = new System.Drawing.Point(12, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(130, 40);
            this.btnAgregar.TabIndex = 0;
            this.btnAgregar.Text = "F1 AGREGAR";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrar.Location = new System.Drawing.Point(148, 12);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(130, 40);
            this.btnBorrar.TabIndex = 1;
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
            this.btnSalir.Location = new System.Drawing.Point(498, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoSize = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 62);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 3;
            this.lblArticulo.Text = "";
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(12, 96);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.TabIndex = 4;
            this.lblAlmacen.Text = "ALMACEN";
            // 
            // cbAlmacenes
            // 
            this.cbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenes.FormattingEnabled = true;
            this.cbAlmacenes.Location = new System.Drawing.Point(80, 92);
            this.cbAlmacenes.Name = "cbAlmacenes";
            this.cbAlmacenes.Size = new System.Drawing.Size(200, 23);
            this.cbAlmacenes.TabIndex = 5;
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.AutoSize = true;
            this.lblUbicacion.Location = new System.Drawing.Point(295, 96);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.TabIndex = 6;
            this.lblUbicacion.Text = "UBICACION";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(370, 92);
            this.txtUbicacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(258, 23);
            this.txtUbicacion.TabIndex = 7;
            this.txtUbicacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUbicacion_KeyDown);
            // 
            // dgvUbicaciones
            // 
            this.dgvUbicaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvUbicaciones.AllowUserToAddRows = false;
            this.dgvUbicaciones.AllowUserToDeleteRows = false;
            this.dgvUbicaciones.AllowUserToResizeRows = false;
            this.dgvUbicaciones.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUbicaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUbicaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdUbicacion,
            this.dgvcAlmacen,
            this.dgvcUbicacion});
            this.dgvUbicaciones.Location = new System.Drawing.Point(12, 124);
            this.dgvUbicaciones.MultiSelect = false;
            this.dgvUbicaciones.Name = "dgvUbicaciones";
            this.dgvUbicaciones.ReadOnly = true;
            this.dgvUbicaciones.RowHeadersVisible = false;
            this.dgvUbicaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUbicaciones.Size = new System.Drawing.Size(616, 324);
            this.dgvUbicaciones.TabIndex = 8;
            // 
            // dgvcIdUbicacion
            // 
            this.dgvcIdUbicacion.HeaderText = "ID";
            this.dgvcIdUbicacion.Name = "dgvcIdUbicacion";
            this.dgvcIdUbicacion.ReadOnly = true;
            this.dgvcIdUbicacion.Visible = false;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.Width = 200;
            // 
            // dgvcUbicacion
            // 
            this.dgvcUbicacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcUbicacion.HeaderText = "UBICACION";
            this.dgvcUbicacion.Name = "dgvcUbicacion";
            this.dgvcUbicacion.ReadOnly = true;
            // 
            // frmArtUbicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.dgvUbicaciones);
            this.Controls.Add(this.txtUbicacion);
            this.Controls.Add(this.lblUbicacion);
            this.Controls.Add(this.cbAlmacenes);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnAgregar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArtUbicaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UBICACIONES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArtUbicaciones_KeyDown);
            this.Shown += new System.EventHandler(this.frmArtUbicaciones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUbicaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.ComboBox cbAlmacenes;
        private System.Windows.Forms.Label lblUbicacion;
        private System.Windows.Forms.TextBox txtUbicacion;
        private System.Windows.Forms.DataGridView dgvUbicaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUbicacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUbicacion;
    }
}
