namespace Versatil
{
    partial class frmTallas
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
            this.btnActivar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.dgvTallas = new System.Windows.Forms.DataGridView();
            this.dgvcIdTalla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTalla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActivoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcActivoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTallas)).BeginInit();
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
            this.btnNuevo.Text = "F1 NUEVAS";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnActivar
            // 
            this.btnActivar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivar.Image = global::Versatil.Properties.Resources.check32;
            this.btnActivar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnActivar.Location = new System.Drawing.Point(148, 12);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new System.Drawing.Size(130, 40);
            this.btnActivar.TabIndex = 1;
            this.btnActivar.Text = "F3 ACTIVAR";
            this.btnActivar.UseVisualStyleBackColor = true;
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(718, 12);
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
            // dgvTallas
            // 
            this.dgvTallas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvTallas.AllowUserToAddRows = false;
            this.dgvTallas.AllowUserToDeleteRows = false;
            this.dgvTallas.AllowUserToResizeRows = false;
            this.dgvTallas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTallas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTallas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdTalla,
            this.dgvcCodigo,
            this.dgvcNombre,
            this.dgvcTalla,
            this.dgvcColor,
            this.dgvcMaterial,
            this.dgvcActivoImg,
            this.dgvcActivoInt});
            this.dgvTallas.Location = new System.Drawing.Point(12, 90);
            this.dgvTallas.MultiSelect = false;
            this.dgvTallas.Name = "dgvTallas";
            this.dgvTallas.ReadOnly = true;
            this.dgvTallas.RowHeadersVisible = false;
            this.dgvTallas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTallas.Size = new System.Drawing.Size(836, 418);
            this.dgvTallas.TabIndex = 4;
            // 
            // dgvcIdTalla
            // 
            this.dgvcIdTalla.HeaderText = "ID";
            this.dgvcIdTalla.Name = "dgvcIdTalla";
            this.dgvcIdTalla.ReadOnly = true;
            this.dgvcIdTalla.Visible = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 120;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcTalla
            // 
            this.dgvcTalla.HeaderText = "TALLA";
            this.dgvcTalla.Name = "dgvcTalla";
            this.dgvcTalla.ReadOnly = true;
            this.dgvcTalla.Width = 90;
            // 
            // dgvcColor
            // 
            this.dgvcColor.HeaderText = "COLOR";
            this.dgvcColor.Name = "dgvcColor";
            this.dgvcColor.ReadOnly = true;
            this.dgvcColor.Width = 90;
            // 
            // dgvcMaterial
            // 
            this.dgvcMaterial.HeaderText = "MATERIAL";
            this.dgvcMaterial.Name = "dgvcMaterial";
            this.dgvcMaterial.ReadOnly = true;
            this.dgvcMaterial.Width = 90;
            // 
            // dgvcActivoImg
            // 
            this.dgvcActivoImg.HeaderText = "ACTIVO";
            this.dgvcActivoImg.Name = "dgvcActivoImg";
            this.dgvcActivoImg.ReadOnly = true;
            this.dgvcActivoImg.Width = 60;
            // 
            // dgvcActivoInt
            // 
            this.dgvcActivoInt.HeaderText = "activo";
            this.dgvcActivoInt.Name = "dgvcActivoInt";
            this.dgvcActivoInt.ReadOnly = true;
            this.dgvcActivoInt.Visible = false;
            // 
            // frmTallas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.dgvTallas);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnActivar);
            this.Controls.Add(this.btnNuevo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTallas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALLAS DEL ARTICULO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTallas_KeyDown);
            this.Shown += new System.EventHandler(this.frmTallas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTallas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnActivar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.DataGridView dgvTallas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTalla;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTalla;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMaterial;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActivoInt;
    }
}
