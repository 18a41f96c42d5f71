namespace Versatil
{
    partial class frmPVRest1ComanderoCombo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblArticulo = new System.Windows.Forms.Label();
            this.dgvComponentes = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAreaProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtComentario = new System.Windows.Forms.TextBox();
            this.btnComentario = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArticulo
            // 
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 12);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 0;
            this.lblArticulo.Text = "COMBO";
            this.lblArticulo.AutoSize = true;
            // 
            // dgvComponentes
            // 
            this.dgvComponentes.AllowUserToAddRows = false;
            this.dgvComponentes.AllowUserToDeleteRows = false;
            this.dgvComponentes.AllowUserToResizeRows = false;
            this.dgvComponentes.BackgroundColor = System.Drawing.Color.White;
            this.dgvComponentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComponentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcDescripcion,
            this.dgvcPosicion,
            this.dgvcSubPosicion,
            this.dgvcIdAreaProduccion});
            this.dgvComponentes.ReadOnly = true;
            this.dgvComponentes.RowHeadersVisible = false;
            this.dgvComponentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComponentes.MultiSelect = false;
            this.dgvComponentes.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvComponentes.Location = new System.Drawing.Point(12, 50);
            this.dgvComponentes.Name = "dgvComponentes";
            this.dgvComponentes.Size = new System.Drawing.Size(596, 320);
            this.dgvComponentes.TabIndex = 1;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANT";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 60;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.HeaderText = "COMPONENTE";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 480;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.HeaderText = "";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcSubPosicion
            // 
            this.dgvcSubPosicion.HeaderText = "";
            this.dgvcSubPosicion.Name = "dgvcSubPosicion";
            this.dgvcSubPosicion.ReadOnly = true;
            this.dgvcSubPosicion.Visible = false;
            // 
            // dgvcIdAreaProduccion
            // 
            this.dgvcIdAreaProduccion.HeaderText = "";
            this.dgvcIdAreaProduccion.Name = "dgvcIdAreaProduccion";
            this.dgvcIdAreaProduccion.ReadOnly = true;
            this.dgvcIdAreaProduccion.Visible = false;
            // 
            // txtComentario
            // 
            this.txtComentario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentario.Location = new System.Drawing.Point(12, 380);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(450, 32);
            this.txtComentario.TabIndex = 2;
            this.txtComentario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // btnComentario
            // 
            this.btnComentario.BackColor = System.Drawing.Color.White;
            this.btnComentario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentario.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentario.Location = new System.Drawing.Point(468, 376);
            this.btnComentario.Name = "btnComentario";
            this.btnComentario.Size = new System.Drawing.Size(140, 40);
            this.btnComentario.TabIndex = 3;
            this.btnComentario.Text = "COMENTARIO";
            this.btnComentario.UseVisualStyleBackColor = false;
            this.btnComentario.Click += new System.EventHandler(this.btnComentario_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Location = new System.Drawing.Point(468, 460);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(140, 48);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmPVRest1ComanderoCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 520);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnComentario);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.dgvComponentes);
            this.Controls.Add(this.lblArticulo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmPVRest1ComanderoCombo";
            this.Text = "COMBO";
            this.Shown += new System.EventHandler(this.frmPVRest1ComanderoCombo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVRest1ComanderoCombo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.DataGridView dgvComponentes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAreaProduccion;
        private System.Windows.Forms.TextBox txtComentario;
        private System.Windows.Forms.Button btnComentario;
        private System.Windows.Forms.Button btnAceptar;
    }
}
