namespace Versatil
{
    partial class frmAreasDeSucursal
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAreasDeSucursal));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            toolLista = new System.Windows.Forms.ToolStripMenuItem();
            toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pbTodaCoincidencia = new System.Windows.Forms.PictureBox();
            label5 = new System.Windows.Forms.Label();
            txtBuscar = new System.Windows.Forms.TextBox();
            dgvAreas = new System.Windows.Forms.DataGridView();
            dgvcActiva = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            menuStrip1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbTodaCoincidencia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvAreas).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolNuevo, toolModificar, toolBorrar, toolLista, toolSalir });
            menuStrip1.Location = new System.Drawing.Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(298, 53);
            menuStrip1.TabIndex = 48;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            toolNuevo.Image = Properties.Resources.nuevo32;
            toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolNuevo.Name = "toolNuevo";
            toolNuevo.Size = new System.Drawing.Size(57, 49);
            toolNuevo.Text = "NUEVO";
            toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolNuevo.Click += ToolNuevo_Click;
            // 
            // toolModificar
            // 
            toolModificar.Image = Properties.Resources.modificar32;
            toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolModificar.Name = "toolModificar";
            toolModificar.Size = new System.Drawing.Size(79, 49);
            toolModificar.Text = "MODIFICAR";
            toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolModificar.Click += ToolModificar_Click;
            // 
            // toolBorrar
            // 
            toolBorrar.Image = Properties.Resources.borrar32;
            toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolBorrar.Name = "toolBorrar";
            toolBorrar.Size = new System.Drawing.Size(62, 49);
            toolBorrar.Text = "BORRAR";
            toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBorrar.Click += ToolBorrar_Click;
            // 
            // toolLista
            // 
            toolLista.Image = Properties.Resources.lista32;
            toolLista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolLista.Name = "toolLista";
            toolLista.Size = new System.Drawing.Size(45, 49);
            toolLista.Text = "LISTA";
            toolLista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolLista.Click += ToolLista_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new System.Drawing.Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(pbTodaCoincidencia);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(txtBuscar);
            groupBox2.Location = new System.Drawing.Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(960, 80);
            groupBox2.TabIndex = 49;
            groupBox2.TabStop = false;
            // 
            // pbTodaCoincidencia
            // 
            pbTodaCoincidencia.Cursor = System.Windows.Forms.Cursors.Hand;
            pbTodaCoincidencia.ErrorImage = null;
            pbTodaCoincidencia.Image = Properties.Resources.buscar32;
            pbTodaCoincidencia.InitialImage = null;
            pbTodaCoincidencia.Location = new System.Drawing.Point(462, 30);
            pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            pbTodaCoincidencia.Size = new System.Drawing.Size(32, 32);
            pbTodaCoincidencia.TabIndex = 22;
            pbTodaCoincidencia.TabStop = false;
            pbTodaCoincidencia.Click += PbTodaCoincidencia_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(6, 14);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(48, 13);
            label5.TabIndex = 4;
            label5.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBuscar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBuscar.Location = new System.Drawing.Point(6, 30);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new System.Drawing.Size(450, 33);
            txtBuscar.TabIndex = 0;
            txtBuscar.TextChanged += TxtBuscar_TextChanged;
            txtBuscar.KeyDown += TxtBuscar_KeyDown;
            // 
            // dgvAreas
            // 
            dgvAreas.AllowUserToAddRows = false;
            dgvAreas.AllowUserToDeleteRows = false;
            dgvAreas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvAreas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvAreas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvAreas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAreas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcActiva, dgvcNombre, dgvcIdArea });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvAreas.DefaultCellStyle = dataGridViewCellStyle2;
            dgvAreas.Location = new System.Drawing.Point(12, 151);
            dgvAreas.MultiSelect = false;
            dgvAreas.Name = "dgvAreas";
            dgvAreas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvAreas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvAreas.RowHeadersVisible = false;
            dgvAreas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvAreas.Size = new System.Drawing.Size(960, 298);
            dgvAreas.TabIndex = 5;
            dgvAreas.TabStop = false;
            dgvAreas.DoubleClick += DgvAreas_DoubleClick;
            dgvAreas.KeyDown += DgvAreas_KeyDown;
            // 
            // dgvcActiva
            // 
            dgvcActiva.HeaderText = "ACTIVA";
            dgvcActiva.Name = "dgvcActiva";
            dgvcActiva.ReadOnly = true;
            dgvcActiva.Width = 90;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.MinimumWidth = 100;
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdArea
            // 
            dgvcIdArea.HeaderText = "id area";
            dgvcIdArea.Name = "dgvcIdArea";
            dgvcIdArea.ReadOnly = true;
            dgvcIdArea.Visible = false;
            // 
            // frmAreasDeSucursal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 461);
            Controls.Add(groupBox2);
            Controls.Add(dgvAreas);
            Controls.Add(menuStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAreasDeSucursal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AREAS DE SUCURSAL";
            Shown += FrmAreasDeProduccion_Shown;
            KeyDown += FrmAreasDeProduccion_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbTodaCoincidencia).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvAreas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pbTodaCoincidencia;
        private System.Windows.Forms.DataGridView dgvAreas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ToolStripMenuItem toolLista;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArea;

        #endregion

    }
}
