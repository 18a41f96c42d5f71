namespace Versatil
{
    partial class frmEscalasDePrecio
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscalasDePrecio));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvEscalas = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenIdeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAutorizacion = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcMargenSinFormato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAutorizacionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolClientes,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(319, 53);
            this.menuStrip1.TabIndex = 44;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(90, 49);
            this.toolSeleccionar.Text = "SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Visible = false;
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = global::Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new System.Drawing.Size(66, 49);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new System.EventHandler(this.toolClientes_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox2.Controls.Add(this.dgvEscalas);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 384);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // dgvEscalas
            // 
            this.dgvEscalas.AllowUserToAddRows = false;
            this.dgvEscalas.AllowUserToDeleteRows = false;
            this.dgvEscalas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEscalas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEscalas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcMargenIdeal,
            this.dgvcAutorizacion,
            this.dgvcMargenSinFormato,
            this.dgvcAutorizacionInt,
            this.dgvcIdEscala});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEscalas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEscalas.Location = new System.Drawing.Point(3, 16);
            this.dgvEscalas.MultiSelect = false;
            this.dgvEscalas.Name = "dgvEscalas";
            this.dgvEscalas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEscalas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEscalas.RowHeadersVisible = false;
            this.dgvEscalas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEscalas.Size = new System.Drawing.Size(754, 365);
            this.dgvEscalas.TabIndex = 5;
            this.dgvEscalas.TabStop = false;
            this.dgvEscalas.DoubleClick += new System.EventHandler(this.dgvEscalas_DoubleClick);
            this.dgvEscalas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEscalas_KeyDown);
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 91;
            // 
            // dgvcMargenIdeal
            // 
            this.dgvcMargenIdeal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcMargenIdeal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcMargenIdeal.HeaderText = "MARGEN IDEAL";
            this.dgvcMargenIdeal.Name = "dgvcMargenIdeal";
            this.dgvcMargenIdeal.ReadOnly = true;
            this.dgvcMargenIdeal.Width = 128;
            // 
            // dgvcAutorizacion
            // 
            this.dgvcAutorizacion.HeaderText = "AUTORIZACION";
            this.dgvcAutorizacion.Name = "dgvcAutorizacion";
            this.dgvcAutorizacion.ReadOnly = true;
            this.dgvcAutorizacion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAutorizacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcAutorizacion.Width = 137;
            // 
            // dgvcMargenSinFormato
            // 
            this.dgvcMargenSinFormato.HeaderText = "margen sin formato";
            this.dgvcMargenSinFormato.Name = "dgvcMargenSinFormato";
            this.dgvcMargenSinFormato.ReadOnly = true;
            this.dgvcMargenSinFormato.Visible = false;
            // 
            // dgvcAutorizacionInt
            // 
            this.dgvcAutorizacionInt.HeaderText = "autorizacion UInt32";
            this.dgvcAutorizacionInt.Name = "dgvcAutorizacionInt";
            this.dgvcAutorizacionInt.ReadOnly = true;
            this.dgvcAutorizacionInt.Visible = false;
            // 
            // dgvcIdEscala
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdEscala.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcIdEscala.HeaderText = "id";
            this.dgvcIdEscala.Name = "dgvcIdEscala";
            this.dgvcIdEscala.ReadOnly = true;
            this.dgvcIdEscala.Visible = false;
            this.dgvcIdEscala.Width = 150;
            // 
            // frmEscalasDePrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscalasDePrecio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ESCALAS DE PRECIO";
            this.Shown += new System.EventHandler(this.frmEscalasDePrecio_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEscalasDePrecio_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAutorizacionInt;
        private System.Windows.Forms.DataGridViewImageColumn dgvcAutorizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenSinFormato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenIdeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvEscalas;
        private System.Windows.Forms.ToolStripMenuItem toolClientes;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
