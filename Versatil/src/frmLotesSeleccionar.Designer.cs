namespace Versatil
{
    partial class frmLotesSeleccionar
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
            this.lblCantidad = new System.Windows.Forms.Label();
            this.dgvLotes = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCaducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCaducado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistenciaSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Location = new System.Drawing.Point(12, 12);
            this.lblCantidad.Size = new System.Drawing.Size(300, 20);
            this.lblCantidad.Text = "CANTIDAD:";
            this.lblCantidad.Name = "lblCantidad";
            // 
            // dgvLotes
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcCaducidad,
            this.dgvcCaducado,
            this.dgvcExistencia,
            this.dgvcExistenciaSF,
            this.dgvcIdLote});
            this.dgvLotes.AllowUserToAddRows = false;
            this.dgvLotes.AllowUserToDeleteRows = false;
            this.dgvLotes.AllowUserToResizeRows = false;
            this.dgvLotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgvLotes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLotes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLotes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLotes.Location = new System.Drawing.Point(12, 40);
            this.dgvLotes.MultiSelect = false;
            this.dgvLotes.ReadOnly = true;
            this.dgvLotes.RowHeadersVisible = false;
            this.dgvLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLotes.Size = new System.Drawing.Size(560, 240);
            this.dgvLotes.TabStop = false;
            this.dgvLotes.Name = "dgvLotes";
            this.dgvLotes.DoubleClick += new System.EventHandler(this.dgvLotes_DoubleClick);
            this.dgvLotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLotes_KeyDown);
            // 
            // dgvcFolio
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolio.HeaderText = "LOTE";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Name = "dgvcFolio";
            // 
            // dgvcCaducidad
            // 
            this.dgvcCaducidad.HeaderText = "CADUCIDAD";
            this.dgvcCaducidad.ReadOnly = true;
            this.dgvcCaducidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCaducidad.Width = 110;
            this.dgvcCaducidad.Name = "dgvcCaducidad";
            // 
            // dgvcCaducado
            // 
            this.dgvcCaducado.HeaderText = "ESTADO";
            this.dgvcCaducado.ReadOnly = true;
            this.dgvcCaducado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCaducado.Width = 110;
            this.dgvcCaducado.Name = "dgvcCaducado";
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia.Width = 100;
            this.dgvcExistencia.Name = "dgvcExistencia";
            // 
            // dgvcExistenciaSF
            // 
            this.dgvcExistenciaSF.HeaderText = "existencia";
            this.dgvcExistenciaSF.ReadOnly = true;
            this.dgvcExistenciaSF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistenciaSF.Visible = false;
            this.dgvcExistenciaSF.Name = "dgvcExistenciaSF";
            // 
            // dgvcIdLote
            // 
            this.dgvcIdLote.HeaderText = "id lote";
            this.dgvcIdLote.ReadOnly = true;
            this.dgvcIdLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdLote.Visible = false;
            this.dgvcIdLote.Name = "dgvcIdLote";
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionar.Location = new System.Drawing.Point(422, 290);
            this.btnSeleccionar.Size = new System.Drawing.Size(150, 40);
            this.btnSeleccionar.TabIndex = 1;
            this.btnSeleccionar.Text = "PD SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // frmLotesSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 342);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dgvLotes);
            this.Controls.Add(this.lblCantidad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLotesSeleccionar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECCIONAR LOTE";
            this.Shown += new System.EventHandler(this.frmLotesSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLotesSeleccionar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.DataGridView dgvLotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCaducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCaducado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistenciaSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdLote;
        private System.Windows.Forms.Button btnSeleccionar;
    }
}
