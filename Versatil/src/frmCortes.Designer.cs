namespace Versatil
{
    partial class frmCortes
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
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.nudAnio = new System.Windows.Forms.NumericUpDown();
            this.lblZ = new System.Windows.Forms.Label();
            this.dgvCortesZ = new System.Windows.Forms.DataGridView();
            this.dgvcIdZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFinZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroInicioZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroFinZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblX = new System.Windows.Forms.Label();
            this.dgvCortesX = new System.Windows.Forms.DataGridView();
            this.dgvcIdX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFinX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroFinX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMostrarZ = new System.Windows.Forms.Button();
            this.btnMostrarX = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.SuspendLayout();
            // 
            // cbMeses
            // 
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.Location = new System.Drawing.Point(12, 12);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(180, 25);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            // 
            // nudAnio
            // 
            this.nudAnio.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnio.Location = new System.Drawing.Point(204, 12);
            this.nudAnio.Name = "nudAnio";
            this.nudAnio.Size = new System.Drawing.Size(90, 25);
            this.nudAnio.TabIndex = 1;
            this.nudAnio.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudAnio.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudAnio.Value = new decimal(new int[] { 2026, 0, 0, 0 });
            this.nudAnio.ValueChanged += new System.EventHandler(this.nudAnio_ValueChanged);
            // 
            // lblZ
            // 
            this.lblZ.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZ.Location = new System.Drawing.Point(12, 48);
            this.lblZ.Name = "lblZ";
            this.lblZ.TabIndex = 2;
            this.lblZ.Text = "CORTES Z (DIA)";
            this.lblZ.AutoSize = true;
            // 
            // dgvCortesZ
            // 
            this.dgvCortesZ.AllowUserToAddRows = false;
            this.dgvCortesZ.AllowUserToDeleteRows = false;
            this.dgvCortesZ.AllowUserToResizeRows = false;
            this.dgvCortesZ.BackgroundColor = System.Drawing.Color.White;
            this.dgvCortesZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdZ,
            this.dgvcInicioZ,
            this.dgvcFinZ,
            this.dgvcCajeroInicioZ,
            this.dgvcCajeroFinZ,
            this.dgvcTotalZ,
            this.dgvcCerradoZ,
            this.dgvcIdSucursalZ,
            this.dgvcIdTerminalZ});
            this.dgvCortesZ.ReadOnly = true;
            this.dgvCortesZ.RowHeadersVisible = false;
            this.dgvCortesZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesZ.MultiSelect = false;
            this.dgvCortesZ.Location = new System.Drawing.Point(12, 70);
            this.dgvCortesZ.Name = "dgvCortesZ";
            this.dgvCortesZ.Size = new System.Drawing.Size(796, 230);
            this.dgvCortesZ.TabIndex = 3;
            this.dgvCortesZ.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCortesZ_RowEnter);
            // 
            // dgvcIdZ
            // 
            this.dgvcIdZ.HeaderText = "CORTE";
            this.dgvcIdZ.Name = "dgvcIdZ";
            this.dgvcIdZ.ReadOnly = true;
            this.dgvcIdZ.Width = 60;
            // 
            // dgvcInicioZ
            // 
            this.dgvcInicioZ.HeaderText = "INICIO";
            this.dgvcInicioZ.Name = "dgvcInicioZ";
            this.dgvcInicioZ.ReadOnly = true;
            this.dgvcInicioZ.Width = 130;
            // 
            // dgvcFinZ
            // 
            this.dgvcFinZ.HeaderText = "CIERRE";
            this.dgvcFinZ.Name = "dgvcFinZ";
            this.dgvcFinZ.ReadOnly = true;
            this.dgvcFinZ.Width = 130;
            // 
            // dgvcCajeroInicioZ
            // 
            this.dgvcCajeroInicioZ.HeaderText = "ABRIO";
            this.dgvcCajeroInicioZ.Name = "dgvcCajeroInicioZ";
            this.dgvcCajeroInicioZ.ReadOnly = true;
            this.dgvcCajeroInicioZ.Width = 140;
            // 
            // dgvcCajeroFinZ
            // 
            this.dgvcCajeroFinZ.HeaderText = "CERRO";
            this.dgvcCajeroFinZ.Name = "dgvcCajeroFinZ";
            this.dgvcCajeroFinZ.ReadOnly = true;
            this.dgvcCajeroFinZ.Width = 140;
            // 
            // dgvcTotalZ
            // 
            this.dgvcTotalZ.HeaderText = "TOTAL RECIBOS";
            this.dgvcTotalZ.Name = "dgvcTotalZ";
            this.dgvcTotalZ.ReadOnly = true;
            this.dgvcTotalZ.Width = 110;
            // 
            // dgvcCerradoZ
            // 
            this.dgvcCerradoZ.HeaderText = "CERRADO";
            this.dgvcCerradoZ.Name = "dgvcCerradoZ";
            this.dgvcCerradoZ.ReadOnly = true;
            this.dgvcCerradoZ.Width = 70;
            // 
            // dgvcIdSucursalZ
            // 
            this.dgvcIdSucursalZ.HeaderText = "IDSUCURSAL";
            this.dgvcIdSucursalZ.Name = "dgvcIdSucursalZ";
            this.dgvcIdSucursalZ.ReadOnly = true;
            this.dgvcIdSucursalZ.Visible = false;
            // 
            // dgvcIdTerminalZ
            // 
            this.dgvcIdTerminalZ.HeaderText = "IDTERMINAL";
            this.dgvcIdTerminalZ.Name = "dgvcIdTerminalZ";
            this.dgvcIdTerminalZ.ReadOnly = true;
            this.dgvcIdTerminalZ.Visible = false;
            // 
            // lblX
            // 
            this.lblX.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.Location = new System.Drawing.Point(12, 310);
            this.lblX.Name = "lblX";
            this.lblX.TabIndex = 4;
            this.lblX.Text = "CORTES X (TURNO)";
            this.lblX.AutoSize = true;
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.AllowUserToResizeRows = false;
            this.dgvCortesX.BackgroundColor = System.Drawing.Color.White;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdX,
            this.dgvcInicioX,
            this.dgvcFinX,
            this.dgvcCajeroInicioX,
            this.dgvcCajeroFinX,
            this.dgvcTotalX,
            this.dgvcCerradoX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX});
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Location = new System.Drawing.Point(12, 332);
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.Size = new System.Drawing.Size(796, 230);
            this.dgvCortesX.TabIndex = 5;
            // 
            // dgvcIdX
            // 
            this.dgvcIdX.HeaderText = "CORTE";
            this.dgvcIdX.Name = "dgvcIdX";
            this.dgvcIdX.ReadOnly = true;
            this.dgvcIdX.Width = 60;
            // 
            // dgvcInicioX
            // 
            this.dgvcInicioX.HeaderText = "INICIO";
            this.dgvcInicioX.Name = "dgvcInicioX";
            this.dgvcInicioX.ReadOnly = true;
            this.dgvcInicioX.Width = 130;
            // 
            // dgvcFinX
            // 
            this.dgvcFinX.HeaderText = "CIERRE";
            this.dgvcFinX.Name = "dgvcFinX";
            this.dgvcFinX.ReadOnly = true;
            this.dgvcFinX.Width = 130;
            // 
            // dgvcCajeroInicioX
            // 
            this.dgvcCajeroInicioX.HeaderText = "ABRIO";
            this.dgvcCajeroInicioX.Name = "dgvcCajeroInicioX";
            this.dgvcCajeroInicioX.ReadOnly = true;
            this.dgvcCajeroInicioX.Width = 140;
            // 
            // dgvcCajeroFinX
            // 
            this.dgvcCajeroFinX.HeaderText = "CERRO";
            this.dgvcCajeroFinX.Name = "dgvcCajeroFinX";
            this.dgvcCajeroFinX.ReadOnly = true;
            this.dgvcCajeroFinX.Width = 140;
            // 
            // dgvcTotalX
            // 
            this.dgvcTotalX.HeaderText = "TOTAL RECIBOS";
            this.dgvcTotalX.Name = "dgvcTotalX";
            this.dgvcTotalX.ReadOnly = true;
            this.dgvcTotalX.Width = 110;
            // 
            // dgvcCerradoX
            // 
            this.dgvcCerradoX.HeaderText = "CERRADO";
            this.dgvcCerradoX.Name = "dgvcCerradoX";
            this.dgvcCerradoX.ReadOnly = true;
            this.dgvcCerradoX.Width = 70;
            // 
            // dgvcIdSucursalX
            // 
            this.dgvcIdSucursalX.HeaderText = "IDSUCURSAL";
            this.dgvcIdSucursalX.Name = "dgvcIdSucursalX";
            this.dgvcIdSucursalX.ReadOnly = true;
            this.dgvcIdSucursalX.Visible = false;
            // 
            // dgvcIdTerminalX
            // 
            this.dgvcIdTerminalX.HeaderText = "IDTERMINAL";
            this.dgvcIdTerminalX.Name = "dgvcIdTerminalX";
            this.dgvcIdTerminalX.ReadOnly = true;
            this.dgvcIdTerminalX.Visible = false;
            // 
            // btnMostrarZ
            // 
            this.btnMostrarZ.BackColor = System.Drawing.Color.White;
            this.btnMostrarZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarZ.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarZ.Location = new System.Drawing.Point(372, 578);
            this.btnMostrarZ.Name = "btnMostrarZ";
            this.btnMostrarZ.Size = new System.Drawing.Size(140, 48);
            this.btnMostrarZ.TabIndex = 6;
            this.btnMostrarZ.Text = "MOSTRAR Z";
            this.btnMostrarZ.UseVisualStyleBackColor = false;
            this.btnMostrarZ.Click += new System.EventHandler(this.btnMostrarZ_Click);
            // 
            // btnMostrarX
            // 
            this.btnMostrarX.BackColor = System.Drawing.Color.White;
            this.btnMostrarX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarX.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarX.Location = new System.Drawing.Point(520, 578);
            this.btnMostrarX.Name = "btnMostrarX";
            this.btnMostrarX.Size = new System.Drawing.Size(140, 48);
            this.btnMostrarX.TabIndex = 7;
            this.btnMostrarX.Text = "MOSTRAR X";
            this.btnMostrarX.UseVisualStyleBackColor = false;
            this.btnMostrarX.Click += new System.EventHandler(this.btnMostrarX_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.BackColor = System.Drawing.Color.White;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Location = new System.Drawing.Point(668, 578);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(140, 48);
            this.btnSalir.TabIndex = 8;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmCortes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnMostrarX);
            this.Controls.Add(this.btnMostrarZ);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.dgvCortesZ);
            this.Controls.Add(this.lblZ);
            this.Controls.Add(this.nudAnio);
            this.Controls.Add(this.cbMeses);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCortes";
            this.Text = "CORTES";
            this.Shown += new System.EventHandler(this.frmCortes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCortes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.NumericUpDown nudAnio;
        private System.Windows.Forms.Label lblZ;
        private System.Windows.Forms.DataGridView dgvCortesZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFinZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroInicioZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroFinZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalZ;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.DataGridView dgvCortesX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFinX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroFinX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalX;
        private System.Windows.Forms.Button btnMostrarZ;
        private System.Windows.Forms.Button btnMostrarX;
        private System.Windows.Forms.Button btnSalir;
    }
}
