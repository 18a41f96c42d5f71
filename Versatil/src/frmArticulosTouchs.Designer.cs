namespace Versatil
{
    partial class frmArticulosTouchs
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosTouchs));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCargarArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFamilias = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbMoverAbajo = new System.Windows.Forms.PictureBox();
            this.pbMoverArriba = new System.Windows.Forms.PictureBox();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowArticulos = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMenu = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbCla = new System.Windows.Forms.GroupBox();
            this.lblCla1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.flowArticulos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbCla.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolCargarArticulos,
            this.toolFamilias,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(383, 53);
            this.menuStrip1.TabIndex = 49;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolCargarArticulos
            // 
            this.toolCargarArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolCargarArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCargarArticulos.Name = "toolCargarArticulos";
            this.toolCargarArticulos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolCargarArticulos.Size = new System.Drawing.Size(138, 49);
            this.toolCargarArticulos.Text = "F1 CARGAR ARTICULOS";
            this.toolCargarArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCargarArticulos.Click += new System.EventHandler(this.toolCargarArticulos_Click);
            // 
            // toolFamilias
            // 
            this.toolFamilias.Image = global::Versatil.Properties.Resources.articulosclasificar32;
            this.toolFamilias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFamilias.Name = "toolFamilias";
            this.toolFamilias.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolFamilias.Size = new System.Drawing.Size(80, 49);
            this.toolFamilias.Text = "F2 FAMILIAS";
            this.toolFamilias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFamilias.Click += new System.EventHandler(this.toolFamilias_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.pbMoverAbajo);
            this.groupBox2.Controls.Add(this.pbMoverArriba);
            this.groupBox2.Controls.Add(this.dgvArticulos);
            this.groupBox2.Location = new System.Drawing.Point(12, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 328);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new System.Drawing.Point(6, 57);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new System.Drawing.Size(32, 32);
            this.pbMoverAbajo.TabIndex = 60;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Click += new System.EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new System.Drawing.Point(6, 19);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new System.Drawing.Size(32, 32);
            this.pbMoverArriba.TabIndex = 59;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Click += new System.EventHandler(this.pbMoverArriba_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcIdArticulo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.Location = new System.Drawing.Point(44, 19);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(450, 303);
            this.dgvArticulos.TabIndex = 5;
            this.dgvArticulos.TabStop = false;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.MinimumWidth = 100;
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdArticulo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdArticulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            this.dgvcIdArticulo.Width = 150;
            // 
            // flowArticulos
            // 
            this.flowArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowArticulos.AutoScroll = true;
            this.flowArticulos.Controls.Add(this.btnMenu);
            this.flowArticulos.Location = new System.Drawing.Point(6, 19);
            this.flowArticulos.Name = "flowArticulos";
            this.flowArticulos.Size = new System.Drawing.Size(442, 303);
            this.flowArticulos.TabIndex = 56;
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.White;
            this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenu.Location = new System.Drawing.Point(3, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(84, 70);
            this.btnMenu.TabIndex = 961;
            this.btnMenu.Text = "VERSATIL";
            this.btnMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMenu.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowArticulos);
            this.groupBox1.Location = new System.Drawing.Point(518, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(454, 328);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            // 
            // gbCla
            // 
            this.gbCla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCla.Controls.Add(this.lblCla1);
            this.gbCla.Location = new System.Drawing.Point(12, 65);
            this.gbCla.Name = "gbCla";
            this.gbCla.Size = new System.Drawing.Size(960, 50);
            this.gbCla.TabIndex = 59;
            this.gbCla.TabStop = false;
            // 
            // lblCla1
            // 
            this.lblCla1.AutoSize = true;
            this.lblCla1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCla1.ForeColor = System.Drawing.Color.Green;
            this.lblCla1.Location = new System.Drawing.Point(9, 15);
            this.lblCla1.Name = "lblCla1";
            this.lblCla1.Size = new System.Drawing.Size(54, 25);
            this.lblCla1.TabIndex = 131;
            this.lblCla1.Text = "CLA1";
            // 
            // frmArticulosTouchs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.gbCla);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosTouchs";
            this.Text = "ARTICULOS TOUCHS";
            this.Load += new System.EventHandler(this.frmArticulosTouchs_Load);
            this.Shown += new System.EventHandler(this.frmArticulosTouchs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosTouchs_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.flowArticulos.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbCla.ResumeLayout(false);
            this.gbCla.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolCargarArticulos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pbMoverAbajo;
        private System.Windows.Forms.PictureBox pbMoverArriba;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.FlowLayoutPanel flowArticulos;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ToolStripMenuItem toolFamilias;
        private System.Windows.Forms.GroupBox gbCla;
        private System.Windows.Forms.Label lblCla1;
    }
}
