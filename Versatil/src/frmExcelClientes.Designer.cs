namespace Versatil
{
    partial class frmExcelClientes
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
            this.btnArchivo = new System.Windows.Forms.Button();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnMaquilas = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArchivo = new System.Windows.Forms.Label();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnArchivo
            // 
            this.btnArchivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArchivo.Image = global::Versatil.Properties.Resources.buscar32;
            this.btnArchivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArchivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnArchivo.Location = new System.Drawing.Point(12, 12);
            this.btnArchivo.Name = "btnArchivo";
            this.btnArchivo.Size = new System.Drawing.Size(130, 40);
            this.btnArchivo.TabIndex = 0;
            this.btnArchivo.Text = "F1 ARCHIVO";
            this.btnArchivo.UseVisualStyleBackColor = true;
            this.btnArchivo.Click += new System.EventHandler(this.btnArchivo_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.btnClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClientes.Location = new System.Drawing.Point(148, 12);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(130, 40);
            this.btnClientes.TabIndex = 1;
            this.btnClientes.Text = "F2 CLIENTES";
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnMaquilas
            // 
            this.btnMaquilas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaquilas.Image = global::Versatil.Properties.Resources.cliente32;
            this.btnMaquilas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaquilas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaquilas.Location = new System.Drawing.Point(284, 12);
            this.btnMaquilas.Name = "btnMaquilas";
            this.btnMaquilas.Size = new System.Drawing.Size(130, 40);
            this.btnMaquilas.TabIndex = 2;
            this.btnMaquilas.Text = "F3 MAQUILAS";
            this.btnMaquilas.UseVisualStyleBackColor = true;
            this.btnMaquilas.Click += new System.EventHandler(this.btnMaquilas_Click);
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
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblArchivo
            // 
            this.lblArchivo.AutoSize = true;
            this.lblArchivo.Location = new System.Drawing.Point(12, 74);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.TabIndex = 4;
            this.lblArchivo.Text = "ARCHIVO";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new System.Drawing.Point(80, 70);
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.Size = new System.Drawing.Size(608, 23);
            this.txtArchivo.TabIndex = 5;
            // 
            // frmExcelClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 120);
            this.Controls.Add(this.txtArchivo);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnMaquilas);
            this.Controls.Add(this.btnClientes);
            this.Controls.Add(this.btnArchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExcelClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXCEL CLIENTES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExcelClientes_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnArchivo;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Button btnMaquilas;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArchivo;
        private System.Windows.Forms.TextBox txtArchivo;
    }
}
