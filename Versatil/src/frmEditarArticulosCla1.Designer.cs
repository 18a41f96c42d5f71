namespace Versatil
{
    partial class frmEditarArticulosCla1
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombreCorto = new System.Windows.Forms.Label();
            this.txtNombreCorto = new System.Windows.Forms.TextBox();
            this.lblComision = new System.Windows.Forms.Label();
            this.txtComisionVenta = new System.Windows.Forms.TextBox();
            this.cbComisionTipo = new System.Windows.Forms.ComboBox();
            this.chkActivoEnVenta = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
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
            this.btnSalir.Location = new System.Drawing.Point(378, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblNombre);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.lblNombreCorto);
            this.groupBox1.Controls.Add(this.txtNombreCorto);
            this.groupBox1.Controls.Add(this.lblComision);
            this.groupBox1.Controls.Add(this.txtComisionVenta);
            this.groupBox1.Controls.Add(this.cbComisionTipo);
            this.groupBox1.Controls.Add(this.chkActivoEnVenta);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 190);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(10, 24);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.TabIndex = 3;
            this.lblNombre.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(130, 20);
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(350, 23);
            this.txtNombre.TabIndex = 4;
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.AutoSize = true;
            this.lblNombreCorto.Location = new System.Drawing.Point(10, 58);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.TabIndex = 5;
            this.lblNombreCorto.Text = "NOMBRE CORTO";
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.Location = new System.Drawing.Point(130, 54);
            this.txtNombreCorto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new System.Drawing.Size(200, 23);
            this.txtNombreCorto.TabIndex = 6;
            // 
            // lblComision
            // 
            this.lblComision.AutoSize = true;
            this.lblComision.Location = new System.Drawing.Point(10, 92);
            this.lblComision.Name = "lblComision";
            this.lblComision.TabIndex = 7;
            this.lblComision.Text = "COMISION";
            // 
            // txtComisionVenta
            // 
            this.txtComisionVenta.Location = new System.Drawing.Point(130, 88);
            this.txtComisionVenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComisionVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComisionVenta.Name = "txtComisionVenta";
            this.txtComisionVenta.Size = new System.Drawing.Size(80, 23);
            this.txtComisionVenta.TabIndex = 8;
            // 
            // cbComisionTipo
            // 
            this.cbComisionTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComisionTipo.FormattingEnabled = true;
            this.cbComisionTipo.Location = new System.Drawing.Point(220, 88);
            this.cbComisionTipo.Name = "cbComisionTipo";
            this.cbComisionTipo.Size = new System.Drawing.Size(260, 23);
            this.cbComisionTipo.TabIndex = 9;
            // 
            // chkActivoEnVenta
            // 
            this.chkActivoEnVenta.AutoSize = true;
            this.chkActivoEnVenta.Location = new System.Drawing.Point(130, 126);
            this.chkActivoEnVenta.Name = "chkActivoEnVenta";
            this.chkActivoEnVenta.TabIndex = 10;
            this.chkActivoEnVenta.Text = "MOSTRAR EN VENTA";
            this.chkActivoEnVenta.UseVisualStyleBackColor = true;
            // 
            // frmEditarArticulosCla1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosCla1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NUEVA FAMILIA";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarArticulosCla1_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarArticulosCla1_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombreCorto;
        private System.Windows.Forms.TextBox txtNombreCorto;
        private System.Windows.Forms.Label lblComision;
        private System.Windows.Forms.TextBox txtComisionVenta;
        private System.Windows.Forms.ComboBox cbComisionTipo;
        private System.Windows.Forms.CheckBox chkActivoEnVenta;
    }
}
