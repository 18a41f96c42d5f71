namespace Versatil
{
    partial class frmAbonarAdomiciliosLiquidar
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
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvPorCobrar = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTipoAbono = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(620, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolGuardar
            // 
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Text = "LIQUIDAR F10";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // dgvPorCobrar
            // 
            this.dgvPorCobrar.AllowUserToAddRows = false;
            this.dgvPorCobrar.AllowUserToDeleteRows = false;
            this.dgvPorCobrar.AllowUserToResizeRows = false;
            this.dgvPorCobrar.BackgroundColor = System.Drawing.Color.White;
            this.dgvPorCobrar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPorCobrar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcSaldo,
            this.dgvcMoneda,
            this.dgvcCliente});
            this.dgvPorCobrar.MultiSelect = false;
            this.dgvPorCobrar.ReadOnly = true;
            this.dgvPorCobrar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPorCobrar.RowHeadersVisible = false;
            this.dgvPorCobrar.Location = new System.Drawing.Point(12, 34);
            this.dgvPorCobrar.Name = "dgvPorCobrar";
            this.dgvPorCobrar.Size = new System.Drawing.Size(596, 160);
            this.dgvPorCobrar.TabIndex = 1;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.Width = 90;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.Width = 110;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.Width = 100;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 211);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "TIPO";
            // 
            // cbTipoAbono
            // 
            this.cbTipoAbono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoAbono.FormattingEnabled = true;
            this.cbTipoAbono.Location = new System.Drawing.Point(130, 208);
            this.cbTipoAbono.Name = "cbTipoAbono";
            this.cbTipoAbono.Size = new System.Drawing.Size(378, 21);
            this.cbTipoAbono.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 238);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "FORMA DE PAGO";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(130, 235);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(378, 21);
            this.cbFormaPago.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 265);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFecha.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpFecha.Location = new System.Drawing.Point(130, 262);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(200, 20);
            this.dtpFecha.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 292);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComentarios.Location = new System.Drawing.Point(130, 289);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(378, 20);
            this.txtComentarios.TabIndex = 9;

            // 
            // frmAbonarAdomiciliosLiquidar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 360);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTipoAbono);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvPorCobrar);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbonarAdomiciliosLiquidar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LIQUIDAR";
            this.Shown += new System.EventHandler(this.frmAbonarAdomiciliosLiquidar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAbonarAdomiciliosLiquidar_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPorCobrar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridView dgvPorCobrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTipoAbono;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComentarios;
    }
}
