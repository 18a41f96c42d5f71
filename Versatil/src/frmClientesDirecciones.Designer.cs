namespace Versatil
{
    partial class frmClientesDirecciones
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
            this.lblCliente = new System.Windows.Forms.Label();
            this.dgvDirecciones = new System.Windows.Forms.DataGridView();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDomicilio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcColonia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMunicipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFavorita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.ForeColor = System.Drawing.Color.Green;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(12, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "CLIENTE";
            this.lblCliente.AutoSize = true;
            // 
            // dgvDirecciones
            // 
            this.dgvDirecciones.AllowUserToAddRows = false;
            this.dgvDirecciones.AllowUserToDeleteRows = false;
            this.dgvDirecciones.AllowUserToResizeRows = false;
            this.dgvDirecciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDirecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcNombre,
            this.dgvcContacto,
            this.dgvcDomicilio,
            this.dgvcColonia,
            this.dgvcMunicipio,
            this.dgvcCp,
            this.dgvcTelefono,
            this.dgvcFavorita});
            this.dgvDirecciones.ReadOnly = true;
            this.dgvDirecciones.RowHeadersVisible = false;
            this.dgvDirecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirecciones.MultiSelect = false;
            this.dgvDirecciones.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDirecciones.Location = new System.Drawing.Point(12, 52);
            this.dgvDirecciones.Name = "dgvDirecciones";
            this.dgvDirecciones.Size = new System.Drawing.Size(976, 400);
            this.dgvDirecciones.TabIndex = 1;
            this.dgvDirecciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDirecciones_CellDoubleClick);
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "ID";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.Width = 50;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.HeaderText = "DIRECCION";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 150;
            // 
            // dgvcContacto
            // 
            this.dgvcContacto.HeaderText = "CONTACTO";
            this.dgvcContacto.Name = "dgvcContacto";
            this.dgvcContacto.ReadOnly = true;
            this.dgvcContacto.Width = 140;
            // 
            // dgvcDomicilio
            // 
            this.dgvcDomicilio.HeaderText = "CALLE";
            this.dgvcDomicilio.Name = "dgvcDomicilio";
            this.dgvcDomicilio.ReadOnly = true;
            this.dgvcDomicilio.Width = 200;
            // 
            // dgvcColonia
            // 
            this.dgvcColonia.HeaderText = "COLONIA";
            this.dgvcColonia.Name = "dgvcColonia";
            this.dgvcColonia.ReadOnly = true;
            this.dgvcColonia.Width = 130;
            // 
            // dgvcMunicipio
            // 
            this.dgvcMunicipio.HeaderText = "MUNICIPIO";
            this.dgvcMunicipio.Name = "dgvcMunicipio";
            this.dgvcMunicipio.ReadOnly = true;
            this.dgvcMunicipio.Width = 110;
            // 
            // dgvcCp
            // 
            this.dgvcCp.HeaderText = "CP";
            this.dgvcCp.Name = "dgvcCp";
            this.dgvcCp.ReadOnly = true;
            this.dgvcCp.Width = 60;
            // 
            // dgvcTelefono
            // 
            this.dgvcTelefono.HeaderText = "TELEFONO";
            this.dgvcTelefono.Name = "dgvcTelefono";
            this.dgvcTelefono.ReadOnly = true;
            this.dgvcTelefono.Width = 90;
            // 
            // dgvcFavorita
            // 
            this.dgvcFavorita.HeaderText = "FAVORITA";
            this.dgvcFavorita.Name = "dgvcFavorita";
            this.dgvcFavorita.ReadOnly = true;
            this.dgvcFavorita.Width = 70;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.BackColor = System.Drawing.Color.White;
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionar.Location = new System.Drawing.Point(702, 462);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(140, 48);
            this.btnSeleccionar.TabIndex = 2;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = false;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.BackColor = System.Drawing.Color.White;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Location = new System.Drawing.Point(848, 462);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(140, 48);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmClientesDirecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dgvDirecciones);
            this.Controls.Add(this.lblCliente);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmClientesDirecciones";
            this.Text = "DIRECCIONES DEL CLIENTE";
            this.Shown += new System.EventHandler(this.frmClientesDirecciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientesDirecciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.DataGridView dgvDirecciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDomicilio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColonia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMunicipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTelefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFavorita;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnSalir;
    }
}
