namespace Versatil
{
    partial class frmPVCobrarFormaPago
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
            this.dgvFormas = new System.Windows.Forms.DataGridView();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcForma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lblCargo = new System.Windows.Forms.Label();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.gbServicio = new System.Windows.Forms.GroupBox();
            this.rbServicioImporte = new System.Windows.Forms.RadioButton();
            this.rbServicioPorciento = new System.Windows.Forms.RadioButton();
            this.txtServicio = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormas)).BeginInit();
            this.gbServicio.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFormas
            // 
            this.dgvFormas.AllowUserToAddRows = false;
            this.dgvFormas.AllowUserToDeleteRows = false;
            this.dgvFormas.AllowUserToResizeRows = false;
            this.dgvFormas.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcClave,
            this.dgvcForma,
            this.dgvcCargo});
            this.dgvFormas.ReadOnly = true;
            this.dgvFormas.RowHeadersVisible = false;
            this.dgvFormas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormas.MultiSelect = false;
            this.dgvFormas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFormas.Location = new System.Drawing.Point(12, 12);
            this.dgvFormas.Name = "dgvFormas";
            this.dgvFormas.Size = new System.Drawing.Size(596, 250);
            this.dgvFormas.TabIndex = 0;
            this.dgvFormas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormas_RowEnter);
            this.dgvFormas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormas_CellDoubleClick);
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "ID";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.Visible = false;
            // 
            // dgvcClave
            // 
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.Width = 70;
            // 
            // dgvcForma
            // 
            this.dgvcForma.HeaderText = "FORMA DE PAGO";
            this.dgvcForma.Name = "dgvcForma";
            this.dgvcForma.ReadOnly = true;
            this.dgvcForma.Width = 400;
            // 
            // dgvcCargo
            // 
            this.dgvcCargo.HeaderText = "CARGO %";
            this.dgvcCargo.Name = "dgvcCargo";
            this.dgvcCargo.ReadOnly = true;
            this.dgvcCargo.Width = 90;
            // 
            // lblCantidad
            // 
            this.lblCantidad.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Location = new System.Drawing.Point(12, 278);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.TabIndex = 1;
            this.lblCantidad.Text = "CANTIDAD";
            this.lblCantidad.AutoSize = true;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.Location = new System.Drawing.Point(120, 272);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(180, 32);
            this.txtCantidad.TabIndex = 2;
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // lblCargo
            // 
            this.lblCargo.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCargo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCargo.Location = new System.Drawing.Point(320, 278);
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.TabIndex = 3;
            this.lblCargo.Text = "CARGO $ 0.00";
            this.lblCargo.AutoSize = true;
            // 
            // lblReferencia
            // 
            this.lblReferencia.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencia.Location = new System.Drawing.Point(12, 322);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.TabIndex = 4;
            this.lblReferencia.Text = "REFERENCIA";
            this.lblReferencia.AutoSize = true;
            // 
            // txtReferencia
            // 
            this.txtReferencia.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.Location = new System.Drawing.Point(120, 318);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(488, 25);
            this.txtReferencia.TabIndex = 5;
            this.txtReferencia.MaxLength = 100;
            // 
            // gbServicio
            // 
            this.gbServicio.Controls.Add(this.rbServicioImporte);
            this.gbServicio.Controls.Add(this.rbServicioPorciento);
            this.gbServicio.Controls.Add(this.txtServicio);
            this.gbServicio.Location = new System.Drawing.Point(12, 354);
            this.gbServicio.Name = "gbServicio";
            this.gbServicio.Size = new System.Drawing.Size(596, 90);
            this.gbServicio.TabIndex = 6;
            this.gbServicio.Text = "SERVICIO";
            // 
            // rbServicioImporte
            // 
            this.rbServicioImporte.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbServicioImporte.Location = new System.Drawing.Point(12, 22);
            this.rbServicioImporte.Name = "rbServicioImporte";
            this.rbServicioImporte.Size = new System.Drawing.Size(120, 24);
            this.rbServicioImporte.TabIndex = 7;
            this.rbServicioImporte.Text = "IMPORTE";
            // 
            // rbServicioPorciento
            // 
            this.rbServicioPorciento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbServicioPorciento.Location = new System.Drawing.Point(12, 50);
            this.rbServicioPorciento.Name = "rbServicioPorciento";
            this.rbServicioPorciento.Size = new System.Drawing.Size(120, 24);
            this.rbServicioPorciento.TabIndex = 8;
            this.rbServicioPorciento.Text = "PORCIENTO";
            // 
            // txtServicio
            // 
            this.txtServicio.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicio.Location = new System.Drawing.Point(150, 30);
            this.txtServicio.Name = "txtServicio";
            this.txtServicio.Size = new System.Drawing.Size(160, 32);
            this.txtServicio.TabIndex = 9;
            this.txtServicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAceptar
            // 
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Location = new System.Drawing.Point(468, 458);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(140, 48);
            this.btnAceptar.TabIndex = 10;
            this.btnAceptar.Text = "PD ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmPVCobrarFormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 520);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.gbServicio);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.lblCargo);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.dgvFormas);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmPVCobrarFormaPago";
            this.Text = "FORMAS DE PAGO";
            this.Shown += new System.EventHandler(this.frmPVCobrarFormaPago_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVCobrarFormaPago_KeyDown);
            this.gbServicio.ResumeLayout(false);
            this.gbServicio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvFormas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcForma;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCargo;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lblCargo;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.GroupBox gbServicio;
        private System.Windows.Forms.RadioButton rbServicioImporte;
        private System.Windows.Forms.RadioButton rbServicioPorciento;
        private System.Windows.Forms.TextBox txtServicio;
        private System.Windows.Forms.Button btnAceptar;
    }
}
