namespace Versatil
{
    partial class frmArticulosVariantesConSin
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
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.chkCon = new System.Windows.Forms.RadioButton();
            this.chkSin = new System.Windows.Forms.RadioButton();
            this.chkGeneral = new System.Windows.Forms.RadioButton();
            this.dgvVariantes = new System.Windows.Forms.DataGridView();
            this.dgvcIdVariante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantes)).BeginInit();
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
            this.btnSalir.Location = new System.Drawing.Point(558, 12);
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
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 96);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.TabIndex = 4;
            this.lblNombre.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(70, 92);
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(250, 23);
            this.txtNombre.TabIndex = 5;
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Location = new System.Drawing.Point(330, 96);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.TabIndex = 6;
            this.lblPrecio.Text = "PRECIO";
            // 
            // txtPrecio
            // 
            this.txtPrecio.Location = new System.Drawing.Point(380, 92);
            this.txtPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(80, 23);
            this.txtPrecio.TabIndex = 7;
            // 
            // chkCon
            // 
            this.chkCon.AutoSize = true;
            this.chkCon.Location = new System.Drawing.Point(470, 94);
            this.chkCon.Name = "chkCon";
            this.chkCon.TabIndex = 8;
            this.chkCon.Text = "CON";
            this.chkCon.UseVisualStyleBackColor = true;
            // 
            // chkSin
            // 
            this.chkSin.AutoSize = true;
            this.chkSin.Location = new System.Drawing.Point(530, 94);
            this.chkSin.Name = "chkSin";
            this.chkSin.TabIndex = 9;
            this.chkSin.Text = "SIN";
            this.chkSin.UseVisualStyleBackColor = true;
            // 
            // chkGeneral
            // 
            this.chkGeneral.AutoSize = true;
            this.chkGeneral.Location = new System.Drawing.Point(590, 94);
            this.chkGeneral.Name = "chkGeneral";
            this.chkGeneral.TabIndex = 10;
            this.chkGeneral.Text = "GENERAL";
            this.chkGeneral.UseVisualStyleBackColor = true;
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
            this.dgvcLista,
            this.dgvcPrecio});
            this.dgvVariantes.Location = new System.Drawing.Point(12, 124);
            this.dgvVariantes.MultiSelect = false;
            this.dgvVariantes.Name = "dgvVariantes";
            this.dgvVariantes.ReadOnly = true;
            this.dgvVariantes.RowHeadersVisible = false;
            this.dgvVariantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVariantes.Size = new System.Drawing.Size(676, 344);
            this.dgvVariantes.TabIndex = 11;
            // 
            // dgvcIdVariante
            // 
            this.dgvcIdVariante.HeaderText = "ID";
            this.dgvcIdVariante.Name = "dgvcIdVariante";
            this.dgvcIdVariante.ReadOnly = true;
            this.dgvcIdVariante.Visible = false;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "VARIANTE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcLista
            // 
            this.dgvcLista.HeaderText = "LISTA";
            this.dgvcLista.Name = "dgvcLista";
            this.dgvcLista.ReadOnly = true;
            this.dgvcLista.Width = 90;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 90;
            // 
            // frmArticulosVariantesConSin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.dgvVariantes);
            this.Controls.Add(this.chkGeneral);
            this.Controls.Add(this.chkSin);
            this.Controls.Add(this.chkCon);
            this.Controls.Add(this.txtPrecio);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosVariantesConSin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VARIANTES CON / SIN";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosVariantesConSin_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosVariantesConSin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.RadioButton chkCon;
        private System.Windows.Forms.RadioButton chkSin;
        private System.Windows.Forms.RadioButton chkGeneral;
        private System.Windows.Forms.DataGridView dgvVariantes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVariante;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
    }
}
