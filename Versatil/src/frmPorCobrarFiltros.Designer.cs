namespace Versatil
{
    partial class frmPorCobrarFiltros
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
            this.toolAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAgregarCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolQuitarCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolVendedor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvClientes = new System.Windows.Forms.DataGridView();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.labelFecha = new System.Windows.Forms.Label();
            this.cbFecha = new System.Windows.Forms.ComboBox();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.labelDocumentos = new System.Windows.Forms.Label();
            this.cbDocumentos = new System.Windows.Forms.ComboBox();
            this.labelFiltro = new System.Windows.Forms.Label();
            this.cbFiltro = new System.Windows.Forms.ComboBox();
            this.labelMoneda = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.labelOrden = new System.Windows.Forms.Label();
            this.cbOrden = new System.Windows.Forms.ComboBox();
            this.labelModo = new System.Windows.Forms.Label();
            this.cbModo = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAceptar,
            this.toolAgregarCliente,
            this.toolQuitarCliente,
            this.toolVendedor,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolAceptar
            // 
            this.toolAceptar.Name = "toolAceptar";
            this.toolAceptar.Text = "ACEPTAR F10";
            this.toolAceptar.Click += new System.EventHandler(this.toolAceptar_Click);
            // 
            // toolAgregarCliente
            // 
            this.toolAgregarCliente.Name = "toolAgregarCliente";
            this.toolAgregarCliente.Text = "CLIENTE";
            this.toolAgregarCliente.Click += new System.EventHandler(this.toolAgregarCliente_Click);
            // 
            // toolQuitarCliente
            // 
            this.toolQuitarCliente.Name = "toolQuitarCliente";
            this.toolQuitarCliente.Text = "QUITAR";
            this.toolQuitarCliente.Click += new System.EventHandler(this.toolQuitarCliente_Click);
            // 
            // toolVendedor
            // 
            this.toolVendedor.Name = "toolVendedor";
            this.toolVendedor.Text = "VENDEDOR";
            this.toolVendedor.Click += new System.EventHandler(this.toolVendedor_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.AllowUserToResizeRows = false;
            this.dgvClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCliente,
            this.dgvcIdCliente});
            this.dgvClientes.Location = new System.Drawing.Point(12, 32);
            this.dgvClientes.MultiSelect = false;
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.ReadOnly = true;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.Size = new System.Drawing.Size(360, 190);
            this.dgvClientes.TabIndex = 1;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCliente.HeaderText = "CLIENTES (NINGUNO = TODOS)";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "IDCLIENTE";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 233);
            this.label1.Name = "label1";
            this.label1.Text = "VENDEDOR";
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.ForeColor = System.Drawing.Color.Green;
            this.lblVendedor.Location = new System.Drawing.Point(122, 233);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Text = "TODOS";
            // 
            // labelFecha
            // 
            this.labelFecha.AutoSize = true;
            this.labelFecha.Location = new System.Drawing.Point(12, 263);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Text = "FECHAS";
            // 
            // cbFecha
            // 
            this.cbFecha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFecha.FormattingEnabled = true;
            this.cbFecha.Items.AddRange(new object[] {
            "TODAS", "FECHA DE DOCUMENTO", "FECHA DE VENCIMIENTO"});
            this.cbFecha.Location = new System.Drawing.Point(122, 260);
            this.cbFecha.Name = "cbFecha";
            this.cbFecha.Size = new System.Drawing.Size(240, 21);
            this.cbFecha.SelectedIndexChanged += new System.EventHandler(this.cbFecha_SelectedIndexChanged);
            this.cbFecha.TabIndex = 2;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(122, 287);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(115, 20);
            this.dtpInicio.TabIndex = 4;
            // 
            // dtpFin
            // 
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(247, 287);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(115, 20);
            this.dtpFin.TabIndex = 5;
            // 
            // labelDocumentos
            // 
            this.labelDocumentos.AutoSize = true;
            this.labelDocumentos.Location = new System.Drawing.Point(12, 317);
            this.labelDocumentos.Name = "labelDocumentos";
            this.labelDocumentos.Text = "DOCUMENTOS";
            // 
            // cbDocumentos
            // 
            this.cbDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumentos.FormattingEnabled = true;
            this.cbDocumentos.Items.AddRange(new object[] {
            "TODO", "FACTURAS Y TICKETS", "FACTURAS", "TICKETS", "OTROS"});
            this.cbDocumentos.Location = new System.Drawing.Point(122, 314);
            this.cbDocumentos.Name = "cbDocumentos";
            this.cbDocumentos.Size = new System.Drawing.Size(240, 21);
            this.cbDocumentos.TabIndex = 6;
            // 
            // labelFiltro
            // 
            this.labelFiltro.AutoSize = true;
            this.labelFiltro.Location = new System.Drawing.Point(12, 344);
            this.labelFiltro.Name = "labelFiltro";
            this.labelFiltro.Text = "SALDO";
            // 
            // cbFiltro
            // 
            this.cbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltro.FormattingEnabled = true;
            this.cbFiltro.Items.AddRange(new object[] {
            "CON SALDO", "VENCIDO", "PAGADO", "TODO"});
            this.cbFiltro.Location = new System.Drawing.Point(122, 341);
            this.cbFiltro.Name = "cbFiltro";
            this.cbFiltro.Size = new System.Drawing.Size(240, 21);
            this.cbFiltro.TabIndex = 8;
            // 
            // labelMoneda
            // 
            this.labelMoneda.AutoSize = true;
            this.labelMoneda.Location = new System.Drawing.Point(12, 371);
            this.labelMoneda.Name = "labelMoneda";
            this.labelMoneda.Text = "MONEDA";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(122, 368);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(240, 21);
            this.cbMoneda.TabIndex = 10;
            // 
            // labelOrden
            // 
            this.labelOrden.AutoSize = true;
            this.labelOrden.Location = new System.Drawing.Point(12, 398);
            this.labelOrden.Name = "labelOrden";
            this.labelOrden.Text = "ORDENAR POR";
            // 
            // cbOrden
            // 
            this.cbOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrden.FormattingEnabled = true;
            this.cbOrden.Items.AddRange(new object[] {
            "FECHA DOCUMENTO", "FECHA VENCIMIENTO", "CLIENTE", "VENDEDOR", "TOTAL", "SALDO"});
            this.cbOrden.Location = new System.Drawing.Point(122, 395);
            this.cbOrden.Name = "cbOrden";
            this.cbOrden.Size = new System.Drawing.Size(240, 21);
            this.cbOrden.TabIndex = 12;
            // 
            // labelModo
            // 
            this.labelModo.AutoSize = true;
            this.labelModo.Location = new System.Drawing.Point(12, 425);
            this.labelModo.Name = "labelModo";
            this.labelModo.Text = "MODO";
            // 
            // cbModo
            // 
            this.cbModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModo.FormattingEnabled = true;
            this.cbModo.Items.AddRange(new object[] {
            "ASCENDENTE", "DESCENDENTE"});
            this.cbModo.Location = new System.Drawing.Point(122, 422);
            this.cbModo.Name = "cbModo";
            this.cbModo.Size = new System.Drawing.Size(240, 21);
            this.cbModo.TabIndex = 14;
            // 
            // frmPorCobrarFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.cbModo);
            this.Controls.Add(this.labelModo);
            this.Controls.Add(this.cbOrden);
            this.Controls.Add(this.labelOrden);
            this.Controls.Add(this.cbMoneda);
            this.Controls.Add(this.labelMoneda);
            this.Controls.Add(this.cbFiltro);
            this.Controls.Add(this.labelFiltro);
            this.Controls.Add(this.cbDocumentos);
            this.Controls.Add(this.labelDocumentos);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.cbFecha);
            this.Controls.Add(this.labelFecha);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvClientes);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPorCobrarFiltros";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FILTROS";
            this.Shown += new System.EventHandler(this.frmPorCobrarFiltros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorCobrarFiltros_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolAceptar;
        private System.Windows.Forms.ToolStripMenuItem toolAgregarCliente;
        private System.Windows.Forms.ToolStripMenuItem toolQuitarCliente;
        private System.Windows.Forms.ToolStripMenuItem toolVendedor;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvClientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label labelFecha;
        private System.Windows.Forms.ComboBox cbFecha;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.Label labelDocumentos;
        private System.Windows.Forms.ComboBox cbDocumentos;
        private System.Windows.Forms.Label labelFiltro;
        private System.Windows.Forms.ComboBox cbFiltro;
        private System.Windows.Forms.Label labelMoneda;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label labelOrden;
        private System.Windows.Forms.ComboBox cbOrden;
        private System.Windows.Forms.Label labelModo;
        private System.Windows.Forms.ComboBox cbModo;
    }
}
