namespace Versatil
{
    partial class frmClientesSucursales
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolQuitar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtSucursal = new System.Windows.Forms.TextBox();
            this.dgvSucursales = new System.Windows.Forms.DataGridView();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolAgregar,
            this.toolQuitar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(460, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Text = "SELECCIONAR";
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolAgregar
            // 
            this.toolAgregar.Name = "toolAgregar";
            this.toolAgregar.Text = "AGREGAR";
            this.toolAgregar.Click += new System.EventHandler(this.toolAgregar_Click);
            // 
            // toolQuitar
            // 
            this.toolQuitar.Name = "toolQuitar";
            this.toolQuitar.Text = "QUITAR";
            this.toolQuitar.Click += new System.EventHandler(this.toolQuitar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.Green;
            this.lblCliente.Location = new System.Drawing.Point(12, 34);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "CLIENTE";
            // 
            // txtSucursal
            // 
            this.txtSucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSucursal.Location = new System.Drawing.Point(12, 62);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(436, 20);
            this.txtSucursal.TabIndex = 2;
            this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AllowUserToResizeRows = false;
            this.dgvSucursales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSucursal});
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.Location = new System.Drawing.Point(12, 90);
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.Size = new System.Drawing.Size(436, 228);
            this.dgvSucursales.TabIndex = 3;
            this.dgvSucursales.DoubleClick += new System.EventHandler(this.dgvSucursales_DoubleClick);
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

            // 
            // frmClientesSucursales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.dgvSucursales);
            this.Controls.Add(this.txtSucursal);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientesSucursales";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SUCURSALES DEL CLIENTE";
            this.Shown += new System.EventHandler(this.frmClientesSucursales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientesSucursales_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolAgregar;
        private System.Windows.Forms.ToolStripMenuItem toolQuitar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtSucursal;
        private System.Windows.Forms.DataGridView dgvSucursales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
    }
}
