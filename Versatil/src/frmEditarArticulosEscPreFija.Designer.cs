namespace Versatil
{
    partial class frmEditarArticulosEscPreFija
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
            this.lblArticulo = new System.Windows.Forms.Label();
            this.dgvEscalas = new System.Windows.Forms.DataGridView();
            this.dgvcEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTieneInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).BeginInit();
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
            this.menuStrip1.Size = new System.Drawing.Size(140, 53);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Size = new System.Drawing.Size(80, 49);
            this.toolGuardar.Text = "PD GUARDAR";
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
            // lblArticulo
            // 
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 68);
            this.lblArticulo.Size = new System.Drawing.Size(460, 21);
            this.lblArticulo.Text = "";
            this.lblArticulo.Name = "lblArticulo";
            // 
            // dgvEscalas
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcEscala,
            this.dgvcPrecio,
            this.dgvcIdEscala,
            this.dgvcTieneInt});
            this.dgvEscalas.AllowUserToAddRows = false;
            this.dgvEscalas.AllowUserToDeleteRows = false;
            this.dgvEscalas.AllowUserToResizeRows = false;
            this.dgvEscalas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgvEscalas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvEscalas.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvEscalas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEscalas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEscalas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEscalas.Location = new System.Drawing.Point(12, 96);
            this.dgvEscalas.MultiSelect = false;
            this.dgvEscalas.RowHeadersVisible = false;
            this.dgvEscalas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEscalas.Size = new System.Drawing.Size(460, 300);
            this.dgvEscalas.TabStop = false;
            this.dgvEscalas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEscalas.Name = "dgvEscalas";
            // 
            // dgvcEscala
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEscala.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcEscala.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcEscala.HeaderText = "ESCALA";
            this.dgvcEscala.ReadOnly = true;
            this.dgvcEscala.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEscala.Name = "dgvcEscala";
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 140;
            this.dgvcPrecio.Name = "dgvcPrecio";
            // 
            // dgvcIdEscala
            // 
            this.dgvcIdEscala.HeaderText = "id escala";
            this.dgvcIdEscala.ReadOnly = true;
            this.dgvcIdEscala.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdEscala.Visible = false;
            this.dgvcIdEscala.Name = "dgvcIdEscala";
            // 
            // dgvcTieneInt
            // 
            this.dgvcTieneInt.HeaderText = "tiene";
            this.dgvcTieneInt.ReadOnly = true;
            this.dgvcTieneInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTieneInt.Visible = false;
            this.dgvcTieneInt.Name = "dgvcTieneInt";
            // 
            // frmEditarArticulosEscPreFija
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 408);
            this.Controls.Add(this.dgvEscalas);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosEscPreFija";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ESCALAS DE PRECIO FIJAS | ARTICULO";
            this.Shown += new System.EventHandler(this.frmEditarArticulosEscPreFija_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarArticulosEscPreFija_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.DataGridView dgvEscalas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTieneInt;
    }
}
