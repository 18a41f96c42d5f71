namespace Versatil
{
    partial class frmPVRest1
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
            this.panBotones = new System.Windows.Forms.Panel();
            this.btnMesas = new System.Windows.Forms.Button();
            this.btnVentaRapida = new System.Windows.Forms.Button();
            this.btnCobrar = new System.Windows.Forms.Button();
            this.btnCortes = new System.Windows.Forms.Button();
            this.btnActualizar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.dgvCuentas = new System.Windows.Forms.DataGridView();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPersonas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMesero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcApertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuentas)).BeginInit();
            this.SuspendLayout();
            // 
            // panBotones
            // 
            this.panBotones.BackColor = System.Drawing.Color.White;
            this.panBotones.Controls.Add(this.btnMesas);
            this.panBotones.Controls.Add(this.btnVentaRapida);
            this.panBotones.Controls.Add(this.btnCobrar);
            this.panBotones.Controls.Add(this.btnCortes);
            this.panBotones.Controls.Add(this.btnActualizar);
            this.panBotones.Controls.Add(this.btnSalir);
            this.panBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBotones.Name = "panBotones";
            this.panBotones.Size = new System.Drawing.Size(1000, 66);
            this.panBotones.TabIndex = 0;
            // 
            // btnMesas
            // 
            this.btnMesas.BackColor = System.Drawing.Color.White;
            this.btnMesas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMesas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMesas.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMesas.Location = new System.Drawing.Point(8, 8);
            this.btnMesas.Name = "btnMesas";
            this.btnMesas.Size = new System.Drawing.Size(150, 50);
            this.btnMesas.TabIndex = 1;
            this.btnMesas.Text = "F1 MESAS";
            this.btnMesas.UseVisualStyleBackColor = false;
            this.btnMesas.Click += new System.EventHandler(this.btnMesas_Click);
            // 
            // btnVentaRapida
            // 
            this.btnVentaRapida.BackColor = System.Drawing.Color.White;
            this.btnVentaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVentaRapida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVentaRapida.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentaRapida.Location = new System.Drawing.Point(164, 8);
            this.btnVentaRapida.Name = "btnVentaRapida";
            this.btnVentaRapida.Size = new System.Drawing.Size(150, 50);
            this.btnVentaRapida.TabIndex = 2;
            this.btnVentaRapida.Text = "F2 VENTA RAPIDA";
            this.btnVentaRapida.UseVisualStyleBackColor = false;
            this.btnVentaRapida.Click += new System.EventHandler(this.btnVentaRapida_Click);
            // 
            // btnCobrar
            // 
            this.btnCobrar.BackColor = System.Drawing.Color.White;
            this.btnCobrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCobrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCobrar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCobrar.Location = new System.Drawing.Point(320, 8);
            this.btnCobrar.Name = "btnCobrar";
            this.btnCobrar.Size = new System.Drawing.Size(150, 50);
            this.btnCobrar.TabIndex = 3;
            this.btnCobrar.Text = "PD COBRAR";
            this.btnCobrar.UseVisualStyleBackColor = false;
            this.btnCobrar.Click += new System.EventHandler(this.btnCobrar_Click);
            // 
            // btnCortes
            // 
            this.btnCortes.BackColor = System.Drawing.Color.White;
            this.btnCortes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortes.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortes.Location = new System.Drawing.Point(476, 8);
            this.btnCortes.Name = "btnCortes";
            this.btnCortes.Size = new System.Drawing.Size(150, 50);
            this.btnCortes.TabIndex = 4;
            this.btnCortes.Text = "CORTES";
            this.btnCortes.UseVisualStyleBackColor = false;
            this.btnCortes.Click += new System.EventHandler(this.btnCortes_Click);
            // 
            // btnActualizar
            // 
            this.btnActualizar.BackColor = System.Drawing.Color.White;
            this.btnActualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActualizar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActualizar.Location = new System.Drawing.Point(632, 8);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(150, 50);
            this.btnActualizar.TabIndex = 5;
            this.btnActualizar.Text = "F5 ACTUALIZAR";
            this.btnActualizar.UseVisualStyleBackColor = false;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.BackColor = System.Drawing.Color.White;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Location = new System.Drawing.Point(840, 8);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(150, 50);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // dgvCuentas
            // 
            this.dgvCuentas.AllowUserToAddRows = false;
            this.dgvCuentas.AllowUserToDeleteRows = false;
            this.dgvCuentas.AllowUserToResizeRows = false;
            this.dgvCuentas.BackgroundColor = System.Drawing.Color.White;
            this.dgvCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcId,
            this.dgvcFolio,
            this.dgvcReferencia,
            this.dgvcPersonas,
            this.dgvcMesero,
            this.dgvcApertura,
            this.dgvcTotal});
            this.dgvCuentas.ReadOnly = true;
            this.dgvCuentas.RowHeadersVisible = false;
            this.dgvCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCuentas.MultiSelect = false;
            this.dgvCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvCuentas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCuentas.Location = new System.Drawing.Point(12, 78);
            this.dgvCuentas.Name = "dgvCuentas";
            this.dgvCuentas.Size = new System.Drawing.Size(976, 550);
            this.dgvCuentas.TabIndex = 7;
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.Visible = false;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 80;
            // 
            // dgvcReferencia
            // 
            this.dgvcReferencia.HeaderText = "MESA";
            this.dgvcReferencia.Name = "dgvcReferencia";
            this.dgvcReferencia.ReadOnly = true;
            this.dgvcReferencia.Width = 250;
            // 
            // dgvcPersonas
            // 
            this.dgvcPersonas.HeaderText = "PERSONAS";
            this.dgvcPersonas.Name = "dgvcPersonas";
            this.dgvcPersonas.ReadOnly = true;
            this.dgvcPersonas.Width = 90;
            // 
            // dgvcMesero
            // 
            this.dgvcMesero.HeaderText = "MESERO";
            this.dgvcMesero.Name = "dgvcMesero";
            this.dgvcMesero.ReadOnly = true;
            this.dgvcMesero.Width = 180;
            // 
            // dgvcApertura
            // 
            this.dgvcApertura.HeaderText = "APERTURA";
            this.dgvcApertura.Name = "dgvcApertura";
            this.dgvcApertura.ReadOnly = true;
            this.dgvcApertura.Width = 170;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 140;
            // 
            // frmPVRest1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dgvCuentas);
            this.Controls.Add(this.panBotones);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.BackColor = System.Drawing.Color.FromArgb(229, 239, 241);
            this.Name = "frmPVRest1";
            this.Text = "RESTAURANTE";
            this.Shown += new System.EventHandler(this.frmPVRest1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPVRest1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuentas)).EndInit();
            this.panBotones.ResumeLayout(false);
            this.panBotones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panBotones;
        private System.Windows.Forms.Button btnMesas;
        private System.Windows.Forms.Button btnVentaRapida;
        private System.Windows.Forms.Button btnCobrar;
        private System.Windows.Forms.Button btnCortes;
        private System.Windows.Forms.Button btnActualizar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.DataGridView dgvCuentas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPersonas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMesero;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcApertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
    }
}
