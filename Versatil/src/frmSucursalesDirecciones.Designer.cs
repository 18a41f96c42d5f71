namespace Versatil
{
    partial class frmSucursalesDirecciones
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
            this.dgvDirecciones = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonsocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSeleccionar = new System.Windows.Forms.Panel();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).BeginInit();
            this.panSeleccionar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDirecciones
            // 
            this.dgvDirecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcDireccion,
            this.dgvcRazonsocial,
            this.dgvcRfc,
            this.dgvcCp,
            this.dgvcSeleccionInt,
            this.dgvcId});
            this.dgvDirecciones.Location = new System.Drawing.Point(12, 12);
            this.dgvDirecciones.Name = "dgvDirecciones";
            this.dgvDirecciones.Size = new System.Drawing.Size(600, 300);
            this.dgvDirecciones.TabIndex = 0;
            this.dgvDirecciones.AllowUserToAddRows = false;
            this.dgvDirecciones.AllowUserToDeleteRows = false;
            this.dgvDirecciones.AllowUserToResizeRows = false;
            this.dgvDirecciones.ReadOnly = true;
            this.dgvDirecciones.RowHeadersVisible = false;
            this.dgvDirecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirecciones.MultiSelect = false;
            this.dgvDirecciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirecciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDirecciones_CellClick);
            this.dgvDirecciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDirecciones_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.Width = 40;
            // 
            // dgvcDireccion
            // 
            this.dgvcDireccion.HeaderText = "DIRECCION";
            this.dgvcDireccion.Name = "dgvcDireccion";
            this.dgvcDireccion.Width = 160;
            // 
            // dgvcRazonsocial
            // 
            this.dgvcRazonsocial.HeaderText = "RAZON SOCIAL";
            this.dgvcRazonsocial.Name = "dgvcRazonsocial";
            this.dgvcRazonsocial.Width = 160;
            // 
            // dgvcRfc
            // 
            this.dgvcRfc.HeaderText = "RFC";
            this.dgvcRfc.Name = "dgvcRfc";
            this.dgvcRfc.Width = 110;
            // 
            // dgvcCp
            // 
            this.dgvcCp.HeaderText = "C.P.";
            this.dgvcCp.Name = "dgvcCp";
            this.dgvcCp.Width = 60;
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
            // frmSucursalesDirecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 364);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.panSeleccionar);
            this.Controls.Add(this.dgvDirecciones);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSucursalesDirecciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIRECCIONES DE LA SUCURSAL";
            this.Shown += new System.EventHandler(this.frmSucursalesDirecciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSucursalesDirecciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            this.panSeleccionar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDirecciones;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDireccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRazonsocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRfc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.Panel panSeleccionar;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnSalir;
    }
}
