namespace Versatil
{
    partial class frmAbonarPorCobrarCuentaCp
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbOrdenar = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.dgvRecibos = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTipoAbono = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAbono = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Size = new System.Drawing.Size(130, 53);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Size = new System.Drawing.Size(80, 49);
            this.toolGuardar.Text = "F10 GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(12, 68);
            this.lblCliente.Size = new System.Drawing.Size(496, 21);
            this.lblCliente.Text = "CLIENTE";
            this.lblCliente.Name = "lblCliente";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 96);
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.Text = "MONEDA";
            this.label6.Name = "label6";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(12, 112);
            this.cbMoneda.Size = new System.Drawing.Size(180, 29);
            this.cbMoneda.TabIndex = 0;
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.SelectedIndexChanged += new System.EventHandler(this.cbMoneda_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(200, 96);
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.Text = "APLICAR A";
            this.label7.Name = "label7";
            // 
            // cbOrdenar
            // 
            this.cbOrdenar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdenar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrdenar.FormattingEnabled = true;
            this.cbOrdenar.Location = new System.Drawing.Point(200, 112);
            this.cbOrdenar.Size = new System.Drawing.Size(180, 29);
            this.cbOrdenar.TabIndex = 1;
            this.cbOrdenar.Name = "cbOrdenar";
            this.cbOrdenar.SelectedIndexChanged += new System.EventHandler(this.cbOrdenar_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(390, 96);
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.Text = "SALDO";
            this.label8.Name = "label8";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.Location = new System.Drawing.Point(390, 114);
            this.lblSaldo.Size = new System.Drawing.Size(118, 21);
            this.lblSaldo.Text = "0.00";
            this.lblSaldo.Name = "lblSaldo";
            // 
            // dgvRecibos
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecibos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcSaldo,
            this.dgvcMoneda});
            this.dgvRecibos.AllowUserToAddRows = false;
            this.dgvRecibos.AllowUserToDeleteRows = false;
            this.dgvRecibos.AllowUserToResizeRows = false;
            this.dgvRecibos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRecibos.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRecibos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecibos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecibos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecibos.Location = new System.Drawing.Point(12, 152);
            this.dgvRecibos.MultiSelect = false;
            this.dgvRecibos.ReadOnly = true;
            this.dgvRecibos.RowHeadersVisible = false;
            this.dgvRecibos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecibos.Size = new System.Drawing.Size(496, 110);
            this.dgvRecibos.TabStop = false;
            this.dgvRecibos.Name = "dgvRecibos";
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "RECIBO";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 120;
            this.dgvcFolio.Name = "dgvcFolio";
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 110;
            this.dgvcFecha.Name = "dgvcFecha";
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Name = "dgvcSaldo";
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 120;
            this.dgvcMoneda.Name = "dgvcMoneda";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 272);
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.Text = "TIPO DE ABONO";
            this.label1.Name = "label1";
            // 
            // cbTipoAbono
            // 
            this.cbTipoAbono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoAbono.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoAbono.FormattingEnabled = true;
            this.cbTipoAbono.Location = new System.Drawing.Point(12, 288);
            this.cbTipoAbono.Size = new System.Drawing.Size(240, 29);
            this.cbTipoAbono.TabIndex = 2;
            this.cbTipoAbono.Name = "cbTipoAbono";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(268, 272);
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.Text = "FORMA DE PAGO";
            this.label2.Name = "label2";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(268, 288);
            this.cbFormaPago.Size = new System.Drawing.Size(240, 29);
            this.cbFormaPago.TabIndex = 3;
            this.cbFormaPago.Name = "cbFormaPago";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 326);
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.Text = "FECHA";
            this.label3.Name = "label3";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(12, 342);
            this.dtpFecha.Size = new System.Drawing.Size(240, 29);
            this.dtpFecha.TabIndex = 4;
            this.dtpFecha.Name = "dtpFecha";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(268, 326);
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.Text = "ABONO";
            this.label5.Name = "label5";
            // 
            // txtAbono
            // 
            this.txtAbono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbono.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbono.Location = new System.Drawing.Point(268, 342);
            this.txtAbono.Size = new System.Drawing.Size(240, 33);
            this.txtAbono.TabIndex = 5;
            this.txtAbono.Name = "txtAbono";
            this.txtAbono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbono_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 384);
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.Text = "COMENTARIOS";
            this.label4.Name = "label4";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(12, 400);
            this.txtComentarios.Size = new System.Drawing.Size(496, 50);
            this.txtComentarios.TabIndex = 6;
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            // 
            // frmAbonarPorCobrarCuentaCp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAbono);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTipoAbono);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvRecibos);
            this.Controls.Add(this.lblSaldo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbOrdenar);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbMoneda);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbonarPorCobrarCuentaCp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABONAR CUENTA | CREDITOS PENDIENTES";
            this.Shown += new System.EventHandler(this.frmAbonarPorCobrarCuentaCp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAbonarPorCobrarCuentaCp_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbOrdenar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.DataGridView dgvRecibos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTipoAbono;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAbono;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComentarios;
    }
}
