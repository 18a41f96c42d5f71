namespace Versatil
{
    partial class frmSucursalesVehiculos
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
            this.dgvVehiculos = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPlacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfiguracionvehicularclave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSeleccionar = new System.Windows.Forms.Panel();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehiculos)).BeginInit();
            this.panSeleccionar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvVehiculos
            // 
            this.dgvVehiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcModelo,
            this.dgvcAnio,
            this.dgvcPlacas,
            this.dgvcConfiguracionvehicularclave,
            this.dgvcSeleccionInt,
            this.dgvcId});
            this.dgvVehiculos.Location = new System.Drawing.Point(12, 12);
            this.dgvVehiculos.Name = "dgvVehiculos";
            this.dgvVehiculos.Size = new System.Drawing.Size(600, 300);
            this.dgvVehiculos.TabIndex = 0;
            this.dgvVehiculos.AllowUserToAddRows = false;
            this.dgvVehiculos.AllowUserToDeleteRows = false;
            this.dgvVehiculos.AllowUserToResizeRows = false;
            this.dgvVehiculos.ReadOnly = true;
            this.dgvVehiculos.RowHeadersVisible = false;
            this.dgvVehiculos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehiculos.MultiSelect = false;
            this.dgvVehiculos.BackgroundColor = System.Drawing.Color.White;
            this.dgvVehiculos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVehiculos_CellClick);
            this.dgvVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvVehiculos_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.Width = 40;
            // 
            // dgvcModelo
            // 
            this.dgvcModelo.HeaderText = "MODELO";
            this.dgvcModelo.Name = "dgvcModelo";
            this.dgvcModelo.Width = 200;
            // 
            // dgvcAnio
            // 
            this.dgvcAnio.HeaderText = "AÑO";
            this.dgvcAnio.Name = "dgvcAnio";
            this.dgvcAnio.Width = 60;
            // 
            // dgvcPlacas
            // 
            this.dgvcPlacas.HeaderText = "PLACAS";
            this.dgvcPlacas.Name = "dgvcPlacas";
            this.dgvcPlacas.Width = 100;
            // 
            // dgvcConfiguracionvehicularclave
            // 
            this.dgvcConfiguracionvehicularclave.HeaderText = "CONFIGURACION";
            this.dgvcConfiguracionvehicularclave.Name = "dgvcConfiguracionvehicularclave";
            this.dgvcConfiguracionvehicularclave.Width = 100;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.Width = 40;
            this.dgvcSeleccionInt.Visible = false;
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.Width = 40;
            this.dgvcId.Visible = false;
            // 
            // panSeleccionar
            // 
            this.panSeleccionar.Controls.Add(this.btnSeleccionar);
            this.panSeleccionar.Location = new System.Drawing.Point(386, 320);
            this.panSeleccionar.Name = "panSeleccionar";
            this.panSeleccionar.Size = new System.Drawing.Size(110, 32);
            this.panSeleccionar.TabIndex = 1;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Location = new System.Drawing.Point(0, 0);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(110, 32);
            this.btnSeleccionar.TabIndex = 2;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(502, 320);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmSucursalesVehiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 364);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.panSeleccionar);
            this.Controls.Add(this.dgvVehiculos);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSucursalesVehiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VEHICULOS";
            this.Shown += new System.EventHandler(this.frmSucursalesVehiculos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSucursalesVehiculos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehiculos)).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            this.panSeleccionar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvVehiculos;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAnio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPlacas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfiguracionvehicularclave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.Panel panSeleccionar;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnSalir;
    }
}
