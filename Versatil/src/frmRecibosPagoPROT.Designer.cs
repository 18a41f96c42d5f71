namespace Versatil
{
    partial class frmRecibosPagoPROT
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFormato = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltxtFolio = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.lbldtpFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbltxtBuenoPor = new System.Windows.Forms.Label();
            this.txtBuenoPor = new System.Windows.Forms.TextBox();
            this.lbltxtRecibiDe = new System.Windows.Forms.Label();
            this.txtRecibiDe = new System.Windows.Forms.TextBox();
            this.lbltxtNumeroCheque = new System.Windows.Forms.Label();
            this.txtNumeroCheque = new System.Windows.Forms.TextBox();
            this.lbltxtBanco = new System.Windows.Forms.Label();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.lbltxtConcepto = new System.Windows.Forms.Label();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.dgvRecibos = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRecibiDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBuenoPor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(264, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAgregar,
            this.toolImprimir,
            this.toolFormato,
            this.toolSalida});
            // 
            // toolAgregar
            // 
            this.toolAgregar.Image = Properties.Resources.mas32;
            this.toolAgregar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAgregar.Name = "toolAgregar";
            this.toolAgregar.Size = new System.Drawing.Size(66, 49);
            this.toolAgregar.Text = "AGREGAR";
            this.toolAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAgregar.Click += new System.EventHandler(this.toolAgregar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(74, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // 
            // toolFormato
            // 
            this.toolFormato.Image = Properties.Resources.tickets32;
            this.toolFormato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFormato.Name = "toolFormato";
            this.toolFormato.Size = new System.Drawing.Size(66, 49);
            this.toolFormato.Text = "FORMATO";
            this.toolFormato.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFormato.Click += new System.EventHandler(this.toolFormato_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.Image = Properties.Resources.salir32;
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(58, 49);
            this.toolSalida.Text = "SALIDA";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 160);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RECIBO";
            this.groupBox1.Controls.Add(this.lbltxtFolio);
            this.groupBox1.Controls.Add(this.txtFolio);
            this.groupBox1.Controls.Add(this.lbldtpFecha);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.lbltxtBuenoPor);
            this.groupBox1.Controls.Add(this.txtBuenoPor);
            this.groupBox1.Controls.Add(this.lbltxtRecibiDe);
            this.groupBox1.Controls.Add(this.txtRecibiDe);
            this.groupBox1.Controls.Add(this.lbltxtNumeroCheque);
            this.groupBox1.Controls.Add(this.txtNumeroCheque);
            this.groupBox1.Controls.Add(this.lbltxtBanco);
            this.groupBox1.Controls.Add(this.txtBanco);
            this.groupBox1.Controls.Add(this.lbltxtConcepto);
            this.groupBox1.Controls.Add(this.txtConcepto);
            // 
            // lbltxtFolio
            // 
            this.lbltxtFolio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtFolio.Location = new System.Drawing.Point(8, 14);
            this.lbltxtFolio.Name = "lbltxtFolio";
            this.lbltxtFolio.Size = new System.Drawing.Size(41, 13);
            this.lbltxtFolio.TabIndex = 2;
            this.lbltxtFolio.Text = "FOLIO";
            this.lbltxtFolio.AutoSize = true;
            // 
            // txtFolio
            // 
            this.txtFolio.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFolio.Location = new System.Drawing.Point(8, 29);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(150, 27);
            this.txtFolio.TabIndex = 3;
            this.txtFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbldtpFecha
            // 
            this.lbldtpFecha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldtpFecha.Location = new System.Drawing.Point(166, 14);
            this.lbldtpFecha.Name = "lbldtpFecha";
            this.lbldtpFecha.Size = new System.Drawing.Size(41, 13);
            this.lbldtpFecha.TabIndex = 4;
            this.lbldtpFecha.Text = "FECHA";
            this.lbldtpFecha.AutoSize = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFecha.Location = new System.Drawing.Point(166, 29);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(150, 27);
            this.dtpFecha.TabIndex = 5;
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbltxtBuenoPor
            // 
            this.lbltxtBuenoPor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtBuenoPor.Location = new System.Drawing.Point(324, 14);
            this.lbltxtBuenoPor.Name = "lbltxtBuenoPor";
            this.lbltxtBuenoPor.Size = new System.Drawing.Size(69, 13);
            this.lbltxtBuenoPor.TabIndex = 6;
            this.lbltxtBuenoPor.Text = "BUENO POR";
            this.lbltxtBuenoPor.AutoSize = true;
            // 
            // txtBuenoPor
            // 
            this.txtBuenoPor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBuenoPor.Location = new System.Drawing.Point(324, 29);
            this.txtBuenoPor.Name = "txtBuenoPor";
            this.txtBuenoPor.Size = new System.Drawing.Size(150, 27);
            this.txtBuenoPor.TabIndex = 7;
            this.txtBuenoPor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuenoPor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbltxtRecibiDe
            // 
            this.lbltxtRecibiDe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtRecibiDe.Location = new System.Drawing.Point(482, 14);
            this.lbltxtRecibiDe.Name = "lbltxtRecibiDe";
            this.lbltxtRecibiDe.Size = new System.Drawing.Size(69, 13);
            this.lbltxtRecibiDe.TabIndex = 8;
            this.lbltxtRecibiDe.Text = "RECIBI DE";
            this.lbltxtRecibiDe.AutoSize = true;
            // 
            // txtRecibiDe
            // 
            this.txtRecibiDe.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRecibiDe.Location = new System.Drawing.Point(482, 29);
            this.txtRecibiDe.Name = "txtRecibiDe";
            this.txtRecibiDe.Size = new System.Drawing.Size(470, 27);
            this.txtRecibiDe.TabIndex = 9;
            this.txtRecibiDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecibiDe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtNumeroCheque
            // 
            this.lbltxtNumeroCheque.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtNumeroCheque.Location = new System.Drawing.Point(8, 62);
            this.lbltxtNumeroCheque.Name = "lbltxtNumeroCheque";
            this.lbltxtNumeroCheque.Size = new System.Drawing.Size(118, 13);
            this.lbltxtNumeroCheque.TabIndex = 10;
            this.lbltxtNumeroCheque.Text = "NUMERO DE CHEQUE";
            this.lbltxtNumeroCheque.AutoSize = true;
            // 
            // txtNumeroCheque
            // 
            this.txtNumeroCheque.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNumeroCheque.Location = new System.Drawing.Point(8, 77);
            this.txtNumeroCheque.Name = "txtNumeroCheque";
            this.txtNumeroCheque.Size = new System.Drawing.Size(200, 27);
            this.txtNumeroCheque.TabIndex = 11;
            this.txtNumeroCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroCheque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtBanco
            // 
            this.lbltxtBanco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtBanco.Location = new System.Drawing.Point(216, 62);
            this.lbltxtBanco.Name = "lbltxtBanco";
            this.lbltxtBanco.Size = new System.Drawing.Size(41, 13);
            this.lbltxtBanco.TabIndex = 12;
            this.lbltxtBanco.Text = "BANCO";
            this.lbltxtBanco.AutoSize = true;
            // 
            // txtBanco
            // 
            this.txtBanco.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBanco.Location = new System.Drawing.Point(216, 77);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(258, 27);
            this.txtBanco.TabIndex = 13;
            this.txtBanco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // lbltxtConcepto
            // 
            this.lbltxtConcepto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltxtConcepto.Location = new System.Drawing.Point(482, 62);
            this.lbltxtConcepto.Name = "lbltxtConcepto";
            this.lbltxtConcepto.Size = new System.Drawing.Size(62, 13);
            this.lbltxtConcepto.TabIndex = 14;
            this.lbltxtConcepto.Text = "CONCEPTO";
            this.lbltxtConcepto.AutoSize = true;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtConcepto.Location = new System.Drawing.Point(482, 77);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(470, 27);
            this.txtConcepto.TabIndex = 15;
            this.txtConcepto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // dgvRecibos
            // 
            this.dgvRecibos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvRecibos.Location = new System.Drawing.Point(12, 231);
            this.dgvRecibos.Name = "dgvRecibos";
            this.dgvRecibos.Size = new System.Drawing.Size(960, 318);
            this.dgvRecibos.TabIndex = 16;
            this.dgvRecibos.AllowUserToAddRows = false;
            this.dgvRecibos.AllowUserToDeleteRows = false;
            this.dgvRecibos.AllowUserToResizeRows = false;
            this.dgvRecibos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRecibos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecibos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecibos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecibos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcRecibiDe,
            this.dgvcBuenoPor});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecibos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecibos.MultiSelect = false;
            this.dgvRecibos.ReadOnly = true;
            this.dgvRecibos.RowHeadersVisible = false;
            this.dgvRecibos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 120;
            // 
            // dgvcRecibiDe
            // 
            this.dgvcRecibiDe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRecibiDe.HeaderText = "RECIBI DE";
            this.dgvcRecibiDe.Name = "dgvcRecibiDe";
            this.dgvcRecibiDe.ReadOnly = true;
            this.dgvcRecibiDe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcBuenoPor
            // 
            this.dgvcBuenoPor.HeaderText = "BUENO POR";
            this.dgvcBuenoPor.Name = "dgvcBuenoPor";
            this.dgvcBuenoPor.ReadOnly = true;
            this.dgvcBuenoPor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcBuenoPor.Width = 150;
            // 
            // frmRecibosPagoPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvRecibos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmRecibosPagoPROT";
            this.Text = "CREACION DE RECIBOS DE PAGO";
            this.Shown += new System.EventHandler(this.frmRecibosPagoPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRecibosPagoPROT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolAgregar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolFormato;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbltxtFolio;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.Label lbldtpFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbltxtBuenoPor;
        private System.Windows.Forms.TextBox txtBuenoPor;
        private System.Windows.Forms.Label lbltxtRecibiDe;
        private System.Windows.Forms.TextBox txtRecibiDe;
        private System.Windows.Forms.Label lbltxtNumeroCheque;
        private System.Windows.Forms.TextBox txtNumeroCheque;
        private System.Windows.Forms.Label lbltxtBanco;
        private System.Windows.Forms.TextBox txtBanco;
        private System.Windows.Forms.Label lbltxtConcepto;
        private System.Windows.Forms.TextBox txtConcepto;
        private System.Windows.Forms.DataGridView dgvRecibos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecibiDe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBuenoPor;
    }
}
