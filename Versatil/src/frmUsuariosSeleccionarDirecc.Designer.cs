namespace Versatil
{
    partial class frmUsuariosSeleccionarDirecc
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
            this.dgvUsuarios = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEmpleado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDirecciones = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLicencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvUsuarios
            // 
            this.dgvUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcIdEmpleado});
            this.dgvUsuarios.Location = new System.Drawing.Point(12, 12);
            this.dgvUsuarios.Name = "dgvUsuarios";
            this.dgvUsuarios.Size = new System.Drawing.Size(260, 340);
            this.dgvUsuarios.TabIndex = 0;
            this.dgvUsuarios.AllowUserToAddRows = false;
            this.dgvUsuarios.AllowUserToDeleteRows = false;
            this.dgvUsuarios.AllowUserToResizeRows = false;
            this.dgvUsuarios.ReadOnly = true;
            this.dgvUsuarios.RowHeadersVisible = false;
            this.dgvUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsuarios.MultiSelect = false;
            this.dgvUsuarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsuarios.SelectionChanged += new System.EventHandler(this.dgvUsuarios_SelectionChanged);
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.HeaderText = "USUARIO";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.Width = 240;
            // 
            // dgvcIdEmpleado
            // 
            this.dgvcIdEmpleado.HeaderText = "";
            this.dgvcIdEmpleado.Name = "dgvcIdEmpleado";
            this.dgvcIdEmpleado.Width = 40;
            this.dgvcIdEmpleado.Visible = false;
            // 
            // dgvDirecciones
            // 
            this.dgvDirecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcDireccion,
            this.dgvcRazonSocial,
            this.dgvcRfc,
            this.dgvcLicencia,
            this.dgvcSeleccionInt,
            this.dgvcIdDireccion});
            this.dgvDirecciones.Location = new System.Drawing.Point(280, 12);
            this.dgvDirecciones.Name = "dgvDirecciones";
            this.dgvDirecciones.Size = new System.Drawing.Size(540, 340);
            this.dgvDirecciones.TabIndex = 1;
            this.dgvDirecciones.AllowUserToAddRows = false;
            this.dgvDirecciones.AllowUserToDeleteRows = false;
            this.dgvDirecciones.AllowUserToResizeRows = false;
            this.dgvDirecciones.ReadOnly = true;
            this.dgvDirecciones.RowHeadersVisible = false;
            this.dgvDirecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirecciones.MultiSelect = false;
            this.dgvDirecciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirecciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDirecciones_CellClick);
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
            this.dgvcDireccion.Width = 110;
            // 
            // dgvcRazonSocial
            // 
            this.dgvcRazonSocial.HeaderText = "RAZON SOCIAL";
            this.dgvcRazonSocial.Name = "dgvcRazonSocial";
            this.dgvcRazonSocial.Width = 170;
            // 
            // dgvcRfc
            // 
            this.dgvcRfc.HeaderText = "RFC";
            this.dgvcRfc.Name = "dgvcRfc";
            this.dgvcRfc.Width = 110;
            // 
            // dgvcLicencia
            // 
            this.dgvcLicencia.HeaderText = "LICENCIA";
            this.dgvcLicencia.Name = "dgvcLicencia";
            this.dgvcLicencia.Width = 90;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.Width = 40;
            this.dgvcSeleccionInt.Visible = false;
            // 
            // dgvcIdDireccion
            // 
            this.dgvcIdDireccion.HeaderText = "";
            this.dgvcIdDireccion.Name = "dgvcIdDireccion";
            this.dgvcIdDireccion.Width = 40;
            this.dgvcIdDireccion.Visible = false;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Location = new System.Drawing.Point(594, 360);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(110, 32);
            this.btnSeleccionar.TabIndex = 2;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(710, 360);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmUsuariosSeleccionarDirecc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 404);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dgvDirecciones);
            this.Controls.Add(this.dgvUsuarios);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsuariosSeleccionarDirecc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FIGURAS DE TRANSPORTE";
            this.Shown += new System.EventHandler(this.frmUsuariosSeleccionarDirecc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUsuariosSeleccionarDirecc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvUsuarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEmpleado;
        private System.Windows.Forms.DataGridView dgvDirecciones;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSeleccionImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDireccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRfc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLicencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeleccionInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDireccion;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnSalir;
    }
}
