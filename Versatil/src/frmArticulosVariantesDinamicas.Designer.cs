namespace Versatil
{
    partial class frmArticulosVariantesDinamicas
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
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblClasificacion = new System.Windows.Forms.Label();
            this.cbClasificaciones = new System.Windows.Forms.ComboBox();
            this.dgvVariantes = new System.Windows.Forms.DataGridView();
            this.dgvcIdVariante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCorto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClasificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantes)).BeginInit();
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
            this.btnSalir.Location = new System.Drawing.Point(758, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(12, 70);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 4;
            this.lblBuscar.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(65, 66);
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(400, 23);
            this.txtBuscar.TabIndex = 5;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // lblClasificacion
            // 
            this.lblClasificacion.AutoSize = true;
            this.lblClasificacion.Location = new System.Drawing.Point(485, 70);
            this.lblClasificacion.Name = "lblClasificacion";
            this.lblClasificacion.TabIndex = 6;
            this.lblClasificacion.Text = "CLASIFICACION";
            // 
            // cbClasificaciones
            // 
            this.cbClasificaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClasificaciones.FormattingEnabled = true;
            this.cbClasificaciones.Location = new System.Drawing.Point(575, 66);
            this.cbClasificaciones.Name = "cbClasificaciones";
            this.cbClasificaciones.Size = new System.Drawing.Size(313, 23);
            this.cbClasificaciones.TabIndex = 7;
            this.cbClasificaciones.SelectionChangeCommitted += new System.EventHandler(this.cbClasificaciones_SelectionChangeCommitted);
            // 
            // dgvVariantes
            // 
            this.dgvVariantes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvVariantes.AllowUserToAddRows = false;
            this.dgvVariantes.AllowUserToDeleteRows = false;
            this.dgvVariantes.AllowUserToResizeRows = false;
            this.dgvVariantes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvVariantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVariantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdVariante,
            this.dgvcNombre,
            this.dgvcNombreCorto,
            this.dgvcClasificacion,
            this.dgvcPrecio,
            this.dgvcActiva});
            this.dgvVariantes.Location = new System.Drawing.Point(12, 100);
            this.dgvVariantes.MultiSelect = false;
            this.dgvVariantes.Name = "dgvVariantes";
            this.dgvVariantes.ReadOnly = true;
            this.dgvVariantes.RowHeadersVisible = false;
            this.dgvVariantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVariantes.Size = new System.Drawing.Size(876, 488);
            this.dgvVariantes.TabIndex = 8;
            this.dgvVariantes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariantes_CellDoubleClick);
            // 
            // dgvcIdVariante
            // 
            this.dgvcIdVariante.HeaderText = "ID";
            this.dgvcIdVariante.Name = "dgvcIdVariante";
            this.dgvcIdVariante.ReadOnly = true;
            this.dgvcIdVariante.Width = 50;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "VARIANTE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcNombreCorto
            // 
            this.dgvcNombreCorto.HeaderText = "NOMBRE CORTO";
            this.dgvcNombreCorto.Name = "dgvcNombreCorto";
            this.dgvcNombreCorto.ReadOnly = true;
            this.dgvcNombreCorto.Width = 140;
            // 
            // dgvcClasificacion
            // 
            this.dgvcClasificacion.HeaderText = "CLASIFICACION";
            this.dgvcClasificacion.Name = "dgvcClasificacion";
            this.dgvcClasificacion.ReadOnly = true;
            this.dgvcClasificacion.Width = 150;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 90;
            // 
            // dgvcActiva
            // 
            this.dgvcActiva.HeaderText = "ACTIVA";
            this.dgvcActiva.Name = "dgvcActiva";
            this.dgvcActiva.ReadOnly = true;
            this.dgvcActiva.Width = 60;
            // 
            // frmArticulosVariantesDinamicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvVariantes);
            this.Controls.Add(this.cbClasificaciones);
            this.Controls.Add(this.lblClasificacion);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnNuevo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosVariantesDinamicas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VARIANTES DINAMICAS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosVariantesDinamicas_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosVariantesDinamicas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblClasificacion;
        private System.Windows.Forms.ComboBox cbClasificaciones;
        private System.Windows.Forms.DataGridView dgvVariantes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVariante;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCorto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClasificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActiva;
    }
}
