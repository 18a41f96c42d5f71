namespace Versatil
{
    partial class frmArtPreciosMayoreo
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
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.dgvPrecios = new System.Windows.Forms.DataGridView();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcLimite1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLimite2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLimite3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLimite4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrecios)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(12, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 40);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "PD GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(858, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 1;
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
            this.lblArticulo.TabIndex = 2;
            this.lblArticulo.Text = "";
            // 
            // dgvPrecios
            // 
            this.dgvPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvPrecios.AllowUserToAddRows = false;
            this.dgvPrecios.AllowUserToDeleteRows = false;
            this.dgvPrecios.AllowUserToResizeRows = false;
            this.dgvPrecios.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPrecios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrecios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdSucursal,
            this.dgvcSucursal,
            this.dgvcActivo,
            this.dgvcLimite1,
            this.dgvcPrecio1,
            this.dgvcLimite2,
            this.dgvcPrecio2,
            this.dgvcLimite3,
            this.dgvcPrecio3,
            this.dgvcLimite4,
            this.dgvcPrecio4});
            this.dgvPrecios.Location = new System.Drawing.Point(12, 90);
            this.dgvPrecios.MultiSelect = false;
            this.dgvPrecios.Name = "dgvPrecios";
            this.dgvPrecios.ReadOnly = false;
            this.dgvPrecios.RowHeadersVisible = false;
            this.dgvPrecios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPrecios.Size = new System.Drawing.Size(976, 318);
            this.dgvPrecios.TabIndex = 3;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "ID";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            // 
            // dgvcActivo
            // 
            this.dgvcActivo.HeaderText = "ACTIVO";
            this.dgvcActivo.Name = "dgvcActivo";
            this.dgvcActivo.ReadOnly = false;
            this.dgvcActivo.Width = 60;
            // 
            // dgvcLimite1
            // 
            this.dgvcLimite1.HeaderText = "LIMITE 1";
            this.dgvcLimite1.Name = "dgvcLimite1";
            this.dgvcLimite1.ReadOnly = false;
            this.dgvcLimite1.Width = 80;
            // 
            // dgvcPrecio1
            // 
            this.dgvcPrecio1.HeaderText = "PRECIO 1";
            this.dgvcPrecio1.Name = "dgvcPrecio1";
            this.dgvcPrecio1.ReadOnly = false;
            this.dgvcPrecio1.Width = 80;
            // 
            // dgvcLimite2
            // 
            this.dgvcLimite2.HeaderText = "LIMITE 2";
            this.dgvcLimite2.Name = "dgvcLimite2";
            this.dgvcLimite2.ReadOnly = false;
            this.dgvcLimite2.Width = 80;
            // 
            // dgvcPrecio2
            // 
            this.dgvcPrecio2.HeaderText = "PRECIO 2";
            this.dgvcPrecio2.Name = "dgvcPrecio2";
            this.dgvcPrecio2.ReadOnly = false;
            this.dgvcPrecio2.Width = 80;
            // 
            // dgvcLimite3
            // 
            this.dgvcLimite3.HeaderText = "LIMITE 3";
            this.dgvcLimite3.Name = "dgvcLimite3";
            this.dgvcLimite3.ReadOnly = false;
            this.dgvcLimite3.Width = 80;
            // 
            // dgvcPrecio3
            // 
            this.dgvcPrecio3.HeaderText = "PRECIO 3";
            this.dgvcPrecio3.Name = "dgvcPrecio3";
            this.dgvcPrecio3.ReadOnly = false;
            this.dgvcPrecio3.Width = 80;
            // 
            // dgvcLimite4
            // 
            this.dgvcLimite4.HeaderText = "LIMITE 4";
            this.dgvcLimite4.Name = "dgvcLimite4";
            this.dgvcLimite4.ReadOnly = false;
            this.dgvcLimite4.Width = 80;
            // 
            // dgvcPrecio4
            // 
            this.dgvcPrecio4.HeaderText = "PRECIO 4";
            this.dgvcPrecio4.Name = "dgvcPrecio4";
            this.dgvcPrecio4.ReadOnly = false;
            this.dgvcPrecio4.Width = 80;
            // 
            // frmArtPreciosMayoreo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 420);
            this.Controls.Add(this.dgvPrecios);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArtPreciosMayoreo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRECIOS DE MAYOREO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArtPreciosMayoreo_KeyDown);
            this.Shown += new System.EventHandler(this.frmArtPreciosMayoreo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrecios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.DataGridView dgvPrecios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcActivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLimite1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLimite2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLimite3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLimite4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio4;
    }
}
