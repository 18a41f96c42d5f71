namespace Versatil
{
    partial class frmCorreosMonitorDeCortes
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
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCuenta = new System.Windows.Forms.TextBox();
            this.dgvCorreos = new System.Windows.Forms.DataGridView();
            this.dgvcCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(224, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolGuardar,
            this.toolBorrar,
            this.toolSalir});
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(50, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(66, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(58, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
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
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(720, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NUEVO CORREO";
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtCuenta);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "CORREO ELECTRONICO";
            this.label1.AutoSize = true;
            // 
            // txtCuenta
            // 
            this.txtCuenta.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCuenta.Location = new System.Drawing.Point(6, 30);
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.Size = new System.Drawing.Size(700, 33);
            this.txtCuenta.TabIndex = 3;
            this.txtCuenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtCuenta.MaxLength = 200;
            this.txtCuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuenta_KeyDown);
            // 
            // dgvCorreos
            // 
            this.dgvCorreos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCorreos.Location = new System.Drawing.Point(12, 151);
            this.dgvCorreos.Name = "dgvCorreos";
            this.dgvCorreos.Size = new System.Drawing.Size(720, 358);
            this.dgvCorreos.TabIndex = 4;
            this.dgvCorreos.AllowUserToAddRows = false;
            this.dgvCorreos.AllowUserToDeleteRows = false;
            this.dgvCorreos.AllowUserToResizeRows = false;
            this.dgvCorreos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCorreos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorreos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCorreos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorreos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCuenta,
            this.dgvcIdCorreo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorreos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCorreos.MultiSelect = false;
            this.dgvCorreos.ReadOnly = true;
            this.dgvCorreos.RowHeadersVisible = false;
            this.dgvCorreos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCorreos.DoubleClick += new System.EventHandler(this.dgvCorreos_DoubleClick);
            this.dgvCorreos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorreos_KeyDown);
            // 
            // dgvcCuenta
            // 
            this.dgvcCuenta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCuenta.HeaderText = "CORREO";
            this.dgvcCuenta.Name = "dgvcCuenta";
            this.dgvcCuenta.ReadOnly = true;
            this.dgvcCuenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdCorreo
            // 
            this.dgvcIdCorreo.HeaderText = "id correo";
            this.dgvcIdCorreo.Name = "dgvcIdCorreo";
            this.dgvcIdCorreo.ReadOnly = true;
            this.dgvcIdCorreo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCorreo.Visible = false;
            // 
            // frmCorreosMonitorDeCortes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(744, 521);
            this.Controls.Add(this.dgvCorreos);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCorreosMonitorDeCortes";
            this.Text = "CORREOS PARA REPORTAR CORTES";
            this.Shown += new System.EventHandler(this.frmCorreosMonitorDeCortes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorreosMonitorDeCortes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCuenta;
        private System.Windows.Forms.DataGridView dgvCorreos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCorreo;
    }
}
