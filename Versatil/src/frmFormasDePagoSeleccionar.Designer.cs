namespace Versatil
{
    partial class frmFormasDePagoSeleccionar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvFormas = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdForma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFormas
            // 
            this.dgvFormas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcClave,
            this.dgvcDescripcion,
            this.dgvcSeleccionInt,
            this.dgvcIdForma});
            this.dgvFormas.Location = new System.Drawing.Point(12, 12);
            this.dgvFormas.Name = "dgvFormas";
            this.dgvFormas.Size = new System.Drawing.Size(420, 220);
            this.dgvFormas.TabIndex = 0;
            this.dgvFormas.AllowUserToAddRows = false;
            this.dgvFormas.AllowUserToDeleteRows = false;
            this.dgvFormas.AllowUserToResizeRows = false;
            this.dgvFormas.ReadOnly = true;
            this.dgvFormas.RowHeadersVisible = false;
            this.dgvFormas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormas.MultiSelect = false;
            this.dgvFormas.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormas_CellClick);
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.Width = 40;
            // 
            // dgvcClave
            // 
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.Width = 60;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.HeaderText = "FORMA DE PAGO";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.Width = 300;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.Width = 40;
            this.dgvcSeleccionInt.Visible = false;
            // 
            // dgvcIdForma
            // 
            this.dgvcIdForma.HeaderText = "";
            this.dgvcIdForma.Name = "dgvcIdForma";
            this.dgvcIdForma.Width = 40;
            this.dgvcIdForma.Visible = false;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(206, 240);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 32);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(322, 240);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmFormasDePagoSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 284);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dgvFormas);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormasDePagoSeleccionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FORMAS DE PAGO";
            this.Shown += new System.EventHandler(this.frmFormasDePagoSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFormasDePagoSeleccionar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFormas;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdForma;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnSalir;
    }
}
