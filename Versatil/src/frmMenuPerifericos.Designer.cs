namespace Versatil
{
    partial class frmMenuPerifericos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolImpresoras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnNuevaBascula = new System.Windows.Forms.Button();
            this.btnModificarBascula = new System.Windows.Forms.Button();
            this.btnBorrarBascula = new System.Windows.Forms.Button();
            this.btnActivarBascula = new System.Windows.Forms.Button();
            this.dgvBasculas = new System.Windows.Forms.DataGridView();
            this.dgvcActiva = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPuerto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdBascula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnNuevaEtiqueta = new System.Windows.Forms.Button();
            this.btnModificarEtiqueta = new System.Windows.Forms.Button();
            this.btnClonarEtiqueta = new System.Windows.Forms.Button();
            this.dgvEtiquetas = new System.Windows.Forms.DataGridView();
            this.dgvcActivaEtiqueta = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDigitos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEtiqueta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasculas)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEtiquetas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(140, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImpresoras,
            this.toolSalir});
            // 
            // toolImpresoras
            // 
            this.toolImpresoras.Image = Properties.Resources.imprimir32;
            this.toolImpresoras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImpresoras.Name = "toolImpresoras";
            this.toolImpresoras.Size = new System.Drawing.Size(90, 49);
            this.toolImpresoras.Text = "IMPRESORAS";
            this.toolImpresoras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImpresoras.Click += new System.EventHandler(this.toolImpresoras_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(50, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 484);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BASCULAS";
            this.groupBox1.Controls.Add(this.btnNuevaBascula);
            this.groupBox1.Controls.Add(this.btnModificarBascula);
            this.groupBox1.Controls.Add(this.btnBorrarBascula);
            this.groupBox1.Controls.Add(this.btnActivarBascula);
            this.groupBox1.Controls.Add(this.dgvBasculas);
            // 
            // btnNuevaBascula
            // 
            this.btnNuevaBascula.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevaBascula.Location = new System.Drawing.Point(6, 20);
            this.btnNuevaBascula.Name = "btnNuevaBascula";
            this.btnNuevaBascula.Size = new System.Drawing.Size(110, 34);
            this.btnNuevaBascula.TabIndex = 2;
            this.btnNuevaBascula.Text = "NUEVA";
            this.btnNuevaBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevaBascula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaBascula.UseVisualStyleBackColor = true;
            this.btnNuevaBascula.Click += new System.EventHandler(this.btnNuevaBascula_Click);
            // 
            // btnModificarBascula
            // 
            this.btnModificarBascula.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarBascula.Location = new System.Drawing.Point(122, 20);
            this.btnModificarBascula.Name = "btnModificarBascula";
            this.btnModificarBascula.Size = new System.Drawing.Size(110, 34);
            this.btnModificarBascula.TabIndex = 3;
            this.btnModificarBascula.Text = "MODIFICAR";
            this.btnModificarBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarBascula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarBascula.UseVisualStyleBackColor = true;
            this.btnModificarBascula.Click += new System.EventHandler(this.btnModificarBascula_Click);
            // 
            // btnBorrarBascula
            // 
            this.btnBorrarBascula.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarBascula.Location = new System.Drawing.Point(238, 20);
            this.btnBorrarBascula.Name = "btnBorrarBascula";
            this.btnBorrarBascula.Size = new System.Drawing.Size(110, 34);
            this.btnBorrarBascula.TabIndex = 4;
            this.btnBorrarBascula.Text = "BORRAR";
            this.btnBorrarBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarBascula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarBascula.UseVisualStyleBackColor = true;
            this.btnBorrarBascula.Click += new System.EventHandler(this.btnBorrarBascula_Click);
            // 
            // btnActivarBascula
            // 
            this.btnActivarBascula.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnActivarBascula.Location = new System.Drawing.Point(354, 20);
            this.btnActivarBascula.Name = "btnActivarBascula";
            this.btnActivarBascula.Size = new System.Drawing.Size(110, 34);
            this.btnActivarBascula.TabIndex = 5;
            this.btnActivarBascula.Text = "ACTIVAR";
            this.btnActivarBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivarBascula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivarBascula.UseVisualStyleBackColor = true;
            this.btnActivarBascula.Click += new System.EventHandler(this.btnActivarBascula_Click);
            // 
            // dgvBasculas
            // 
            this.dgvBasculas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvBasculas.Location = new System.Drawing.Point(6, 60);
            this.dgvBasculas.Name = "dgvBasculas";
            this.dgvBasculas.Size = new System.Drawing.Size(462, 418);
            this.dgvBasculas.TabIndex = 6;
            this.dgvBasculas.AllowUserToAddRows = false;
            this.dgvBasculas.AllowUserToDeleteRows = false;
            this.dgvBasculas.AllowUserToResizeRows = false;
            this.dgvBasculas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBasculas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBasculas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBasculas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBasculas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcActiva,
            this.dgvcModelo,
            this.dgvcPuerto,
            this.dgvcIdBascula});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBasculas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBasculas.MultiSelect = false;
            this.dgvBasculas.ReadOnly = true;
            this.dgvBasculas.RowHeadersVisible = false;
            this.dgvBasculas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBasculas.DoubleClick += new System.EventHandler(this.dgvBasculas_DoubleClick);
            // 
            // dgvcActiva
            // 
            this.dgvcActiva.HeaderText = "ACTIVA";
            this.dgvcActiva.Name = "dgvcActiva";
            this.dgvcActiva.ReadOnly = true;
            this.dgvcActiva.Width = 70;
            // 
            // dgvcModelo
            // 
            this.dgvcModelo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcModelo.HeaderText = "MODELO";
            this.dgvcModelo.Name = "dgvcModelo";
            this.dgvcModelo.ReadOnly = true;
            this.dgvcModelo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPuerto
            // 
            this.dgvcPuerto.HeaderText = "PUERTO";
            this.dgvcPuerto.Name = "dgvcPuerto";
            this.dgvcPuerto.ReadOnly = true;
            this.dgvcPuerto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPuerto.Width = 100;
            // 
            // dgvcIdBascula
            // 
            this.dgvcIdBascula.HeaderText = "id bascula";
            this.dgvcIdBascula.Name = "dgvcIdBascula";
            this.dgvcIdBascula.ReadOnly = true;
            this.dgvcIdBascula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdBascula.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(498, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(474, 484);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ETIQUETAS DE BASCULAS";
            this.groupBox2.Controls.Add(this.btnNuevaEtiqueta);
            this.groupBox2.Controls.Add(this.btnModificarEtiqueta);
            this.groupBox2.Controls.Add(this.btnClonarEtiqueta);
            this.groupBox2.Controls.Add(this.dgvEtiquetas);
            // 
            // btnNuevaEtiqueta
            // 
            this.btnNuevaEtiqueta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevaEtiqueta.Location = new System.Drawing.Point(6, 20);
            this.btnNuevaEtiqueta.Name = "btnNuevaEtiqueta";
            this.btnNuevaEtiqueta.Size = new System.Drawing.Size(110, 34);
            this.btnNuevaEtiqueta.TabIndex = 8;
            this.btnNuevaEtiqueta.Text = "NUEVA";
            this.btnNuevaEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevaEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaEtiqueta.UseVisualStyleBackColor = true;
            this.btnNuevaEtiqueta.Click += new System.EventHandler(this.btnNuevaEtiqueta_Click);
            // 
            // btnModificarEtiqueta
            // 
            this.btnModificarEtiqueta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarEtiqueta.Location = new System.Drawing.Point(122, 20);
            this.btnModificarEtiqueta.Name = "btnModificarEtiqueta";
            this.btnModificarEtiqueta.Size = new System.Drawing.Size(110, 34);
            this.btnModificarEtiqueta.TabIndex = 9;
            this.btnModificarEtiqueta.Text = "MODIFICAR";
            this.btnModificarEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarEtiqueta.UseVisualStyleBackColor = true;
            this.btnModificarEtiqueta.Click += new System.EventHandler(this.btnModificarEtiqueta_Click);
            // 
            // btnClonarEtiqueta
            // 
            this.btnClonarEtiqueta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClonarEtiqueta.Location = new System.Drawing.Point(238, 20);
            this.btnClonarEtiqueta.Name = "btnClonarEtiqueta";
            this.btnClonarEtiqueta.Size = new System.Drawing.Size(110, 34);
            this.btnClonarEtiqueta.TabIndex = 10;
            this.btnClonarEtiqueta.Text = "CLONAR";
            this.btnClonarEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClonarEtiqueta.UseVisualStyleBackColor = true;
            this.btnClonarEtiqueta.Click += new System.EventHandler(this.btnClonarEtiqueta_Click);
            // 
            // dgvEtiquetas
            // 
            this.dgvEtiquetas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvEtiquetas.Location = new System.Drawing.Point(6, 60);
            this.dgvEtiquetas.Name = "dgvEtiquetas";
            this.dgvEtiquetas.Size = new System.Drawing.Size(462, 418);
            this.dgvEtiquetas.TabIndex = 11;
            this.dgvEtiquetas.AllowUserToAddRows = false;
            this.dgvEtiquetas.AllowUserToDeleteRows = false;
            this.dgvEtiquetas.AllowUserToResizeRows = false;
            this.dgvEtiquetas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvEtiquetas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEtiquetas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEtiquetas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEtiquetas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcActivaEtiqueta,
            this.dgvcDescripcion,
            this.dgvcDigitos,
            this.dgvcIdEtiqueta});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEtiquetas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEtiquetas.MultiSelect = false;
            this.dgvEtiquetas.ReadOnly = true;
            this.dgvEtiquetas.RowHeadersVisible = false;
            this.dgvEtiquetas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEtiquetas.DoubleClick += new System.EventHandler(this.dgvEtiquetas_DoubleClick);
            // 
            // dgvcActivaEtiqueta
            // 
            this.dgvcActivaEtiqueta.HeaderText = "ACTIVA";
            this.dgvcActivaEtiqueta.Name = "dgvcActivaEtiqueta";
            this.dgvcActivaEtiqueta.ReadOnly = true;
            this.dgvcActivaEtiqueta.Width = 70;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcDigitos
            // 
            this.dgvcDigitos.HeaderText = "DIGITOS";
            this.dgvcDigitos.Name = "dgvcDigitos";
            this.dgvcDigitos.ReadOnly = true;
            this.dgvcDigitos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDigitos.Width = 90;
            // 
            // dgvcIdEtiqueta
            // 
            this.dgvcIdEtiqueta.HeaderText = "id etiqueta";
            this.dgvcIdEtiqueta.Name = "dgvcIdEtiqueta";
            this.dgvcIdEtiqueta.ReadOnly = true;
            this.dgvcIdEtiqueta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdEtiqueta.Visible = false;
            // 
            // frmMenuPerifericos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmMenuPerifericos";
            this.Text = "PERIFERICOS";
            this.Shown += new System.EventHandler(this.frmMenuPerifericos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuPerifericos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEtiquetas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasculas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolImpresoras;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnNuevaBascula;
        private System.Windows.Forms.Button btnModificarBascula;
        private System.Windows.Forms.Button btnBorrarBascula;
        private System.Windows.Forms.Button btnActivarBascula;
        private System.Windows.Forms.DataGridView dgvBasculas;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPuerto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdBascula;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnNuevaEtiqueta;
        private System.Windows.Forms.Button btnModificarEtiqueta;
        private System.Windows.Forms.Button btnClonarEtiqueta;
        private System.Windows.Forms.DataGridView dgvEtiquetas;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivaEtiqueta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDigitos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEtiqueta;
    }
}
