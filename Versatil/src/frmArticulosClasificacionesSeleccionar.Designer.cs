namespace Versatil
{
    partial class frmArticulosClasificacionesSeleccionar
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
            this.btnCla1 = new System.Windows.Forms.Button();
            this.btnCla2 = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.dgvCla1 = new System.Windows.Forms.DataGridView();
            this.dgvCla2 = new System.Windows.Forms.DataGridView();
            this.dgvcIdCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCla1
            // 
            this.btnCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla1.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.btnCla1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCla1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCla1.Location = new System.Drawing.Point(12, 12);
            this.btnCla1.Name = "btnCla1";
            this.btnCla1.Size = new System.Drawing.Size(160, 40);
            this.btnCla1.TabIndex = 0;
            this.btnCla1.Text = "F1 FAMILIA";
            this.btnCla1.UseVisualStyleBackColor = true;
            this.btnCla1.Click += new System.EventHandler(this.btnCla1_Click);
            // 
            // btnCla2
            // 
            this.btnCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCla2.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.btnCla2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCla2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCla2.Location = new System.Drawing.Point(178, 12);
            this.btnCla2.Name = "btnCla2";
            this.btnCla2.Size = new System.Drawing.Size(160, 40);
            this.btnCla2.TabIndex = 1;
            this.btnCla2.Text = "F2 DEPARTAMENTO";
            this.btnCla2.UseVisualStyleBackColor = true;
            this.btnCla2.Click += new System.EventHandler(this.btnCla2_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(642, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // dgvCla1
            // 
            this.dgvCla1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dgvCla1.AllowUserToAddRows = false;
            this.dgvCla1.AllowUserToDeleteRows = false;
            this.dgvCla1.AllowUserToResizeRows = false;
            this.dgvCla1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCla1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCla1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdCla1,
            this.dgvcCla1});
            this.dgvCla1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCla1.Location = new System.Drawing.Point(12, 60);
            this.dgvCla1.MultiSelect = false;
            this.dgvCla1.Name = "dgvCla1";
            this.dgvCla1.ReadOnly = true;
            this.dgvCla1.RowHeadersVisible = false;
            this.dgvCla1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCla1.Size = new System.Drawing.Size(374, 489);
            this.dgvCla1.TabIndex = 3;
            this.dgvCla1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCla1_CellDoubleClick);
            this.dgvCla1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCla1_KeyDown);
            this.dgvCla1.SelectionChanged += new System.EventHandler(this.dgvCla1_SelectionChanged);
            // 
            // dgvCla2
            // 
            this.dgvCla2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvCla2.AllowUserToAddRows = false;
            this.dgvCla2.AllowUserToDeleteRows = false;
            this.dgvCla2.AllowUserToResizeRows = false;
            this.dgvCla2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCla2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCla2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdCla2,
            this.dgvcCla2});
            this.dgvCla2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCla2.Location = new System.Drawing.Point(398, 60);
            this.dgvCla2.MultiSelect = false;
            this.dgvCla2.Name = "dgvCla2";
            this.dgvCla2.ReadOnly = true;
            this.dgvCla2.RowHeadersVisible = false;
            this.dgvCla2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCla2.Size = new System.Drawing.Size(374, 489);
            this.dgvCla2.TabIndex = 4;
            this.dgvCla2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCla2_CellDoubleClick);
            this.dgvCla2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCla2_KeyDown);
            // 
            // dgvcIdCla1
            // 
            this.dgvcIdCla1.HeaderText = "ID";
            this.dgvcIdCla1.Name = "dgvcIdCla1";
            this.dgvcIdCla1.ReadOnly = true;
            this.dgvcIdCla1.Visible = false;
            // 
            // dgvcCla1
            // 
            this.dgvcCla1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCla1.HeaderText = "FAMILIA";
            this.dgvcCla1.Name = "dgvcCla1";
            this.dgvcCla1.ReadOnly = true;
            // 
            // dgvcIdCla2
            // 
            this.dgvcIdCla2.HeaderText = "ID";
            this.dgvcIdCla2.Name = "dgvcIdCla2";
            this.dgvcIdCla2.ReadOnly = true;
            this.dgvcIdCla2.Visible = false;
            // 
            // dgvcCla2
            // 
            this.dgvcCla2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCla2.HeaderText = "DEPARTAMENTO";
            this.dgvcCla2.Name = "dgvcCla2";
            this.dgvcCla2.ReadOnly = true;
            // 
            // frmArticulosClasificacionesSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvCla2);
            this.Controls.Add(this.dgvCla1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnCla2);
            this.Controls.Add(this.btnCla1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosClasificacionesSeleccionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLASIFICACIONES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosClasificacionesSeleccionar_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosClasificacionesSeleccionar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCla1;
        private System.Windows.Forms.Button btnCla2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.DataGridView dgvCla1;
        private System.Windows.Forms.DataGridView dgvCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla2;
    }
}
