namespace Versatil
{
    partial class frmClientesSeleccionarDirecc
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgvcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDirecciones = new System.Windows.Forms.DataGridView();
            this.dgvcDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "BUSCAR";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(75, 12);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(255, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvClientes
            // 
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNumero,
            this.dgvcNombre,
            this.dgvcIdCliente});
            this.dgvClientes.Location = new System.Drawing.Point(12, 40);
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.Size = new System.Drawing.Size(320, 320);
            this.dgvClientes.TabIndex = 2;
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeRows = false;
            this.dgvClientes.ReadOnly = true;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.MultiSelect = false;
            this.dgvClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvClientes.SelectionChanged += new System.EventHandler(this.dgvClientes_SelectionChanged);
            // 
            // dgvcNumero
            // 
            this.dgvcNumero.HeaderText = "NUMERO";
            this.dgvcNumero.Name = "dgvcNumero";
            this.dgvcNumero.Width = 70;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.HeaderText = "CLIENTE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.Width = 230;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.Width = 40;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvDirecciones
            // 
            this.dgvDirecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDireccion,
            this.dgvcRazonSocial,
            this.dgvcRfc,
            this.dgvcCp,
            this.dgvcIdDireccion});
            this.dgvDirecciones.Location = new System.Drawing.Point(340, 40);
            this.dgvDirecciones.Name = "dgvDirecciones";
            this.dgvDirecciones.Size = new System.Drawing.Size(480, 320);
            this.dgvDirecciones.TabIndex = 3;
            this.dgvDirecciones.AllowUserToAddRows = false;
            this.dgvDirecciones.AllowUserToDeleteRows = false;
            this.dgvDirecciones.AllowUserToResizeRows = false;
            this.dgvDirecciones.ReadOnly = true;
            this.dgvDirecciones.RowHeadersVisible = false;
            this.dgvDirecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirecciones.MultiSelect = false;
            this.dgvDirecciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirecciones.DoubleClick += new System.EventHandler(this.dgvDirecciones_DoubleClick);
            // 
            // dgvcDireccion
            // 
            this.dgvcDireccion.HeaderText = "DIRECCION";
            this.dgvcDireccion.Name = "dgvcDireccion";
            this.dgvcDireccion.Width = 120;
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
            // dgvcCp
            // 
            this.dgvcCp.HeaderText = "C.P.";
            this.dgvcCp.Name = "dgvcCp";
            this.dgvcCp.Width = 60;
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
            this.btnSeleccionar.Location = new System.Drawing.Point(594, 368);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(110, 32);
            this.btnSeleccionar.TabIndex = 4;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(710, 368);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmClientesSeleccionarDirecc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 412);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dgvDirecciones);
            this.Controls.Add(this.dgvClientes);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.label1);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientesSeleccionarDirecc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIRECCIONES DE CLIENTES";
            this.Shown += new System.EventHandler(this.frmClientesSeleccionarDirecc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientesSeleccionarDirecc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirecciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvClientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.DataGridView dgvDirecciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDireccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRfc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdDireccion;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnSalir;
    }
}
