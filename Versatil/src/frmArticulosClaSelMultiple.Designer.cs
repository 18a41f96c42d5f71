namespace Versatil
{
    partial class frmArticulosClaSelMultiple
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
            this.toolTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNinguno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvCla1 = new System.Windows.Forms.DataGridView();
            this.dgvcCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCla2 = new System.Windows.Forms.DataGridView();
            this.dgvcSelImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSelInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTodos,
            this.toolNinguno,
            this.toolAceptar});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(350, 53);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolTodos
            // 
            this.toolTodos.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolTodos.Name = "toolTodos";
            this.toolTodos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolTodos.Size = new System.Drawing.Size(75, 49);
            this.toolTodos.Text = "F1 TODOS";
            this.toolTodos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTodos.Click += new System.EventHandler(this.toolTodos_Click);
            // 
            // toolNinguno
            // 
            this.toolNinguno.Image = global::Versatil.Properties.Resources.checkvacio32;
            this.toolNinguno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNinguno.Name = "toolNinguno";
            this.toolNinguno.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolNinguno.Size = new System.Drawing.Size(80, 49);
            this.toolNinguno.Text = "F2 NINGUNO";
            this.toolNinguno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNinguno.Click += new System.EventHandler(this.toolNinguno_Click);
            // 
            // toolAceptar
            // 
            this.toolAceptar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAceptar.Name = "toolAceptar";
            this.toolAceptar.Size = new System.Drawing.Size(85, 49);
            this.toolAceptar.Text = "F10 ACEPTAR";
            this.toolAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAceptar.Click += new System.EventHandler(this.toolAceptar_Click);
            // 
            // dgvCla1
            // 
            this.dgvCla1.AllowUserToAddRows = false;
            this.dgvCla1.AllowUserToDeleteRows = false;
            this.dgvCla1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCla1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCla1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCla1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCla1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCla1,
            this.dgvcIdCla1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCla1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCla1.Location = new System.Drawing.Point(9, 70);
            this.dgvCla1.MultiSelect = false;
            this.dgvCla1.Name = "dgvCla1";
            this.dgvCla1.ReadOnly = true;
            this.dgvCla1.RowHeadersVisible = false;
            this.dgvCla1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCla1.Size = new System.Drawing.Size(420, 465);
            this.dgvCla1.TabIndex = 0;
            this.dgvCla1.SelectionChanged += new System.EventHandler(this.dgvCla1_SelectionChanged);
            // 
            // dgvcCla1
            // 
            this.dgvcCla1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCla1.HeaderText = "FAMILIAS";
            this.dgvcCla1.Name = "dgvcCla1";
            this.dgvcCla1.ReadOnly = true;
            this.dgvcCla1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdCla1
            // 
            this.dgvcIdCla1.HeaderText = "id cla1";
            this.dgvcIdCla1.Name = "dgvcIdCla1";
            this.dgvcIdCla1.ReadOnly = true;
            this.dgvcIdCla1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCla1.Visible = false;
            // 
            // dgvCla2
            // 
            this.dgvCla2.AllowUserToAddRows = false;
            this.dgvCla2.AllowUserToDeleteRows = false;
            this.dgvCla2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCla2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCla2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCla2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCla2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSelImg,
            this.dgvcCla2,
            this.dgvcSelInt,
            this.dgvcIdCla2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCla2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCla2.Location = new System.Drawing.Point(437, 70);
            this.dgvCla2.MultiSelect = false;
            this.dgvCla2.Name = "dgvCla2";
            this.dgvCla2.ReadOnly = true;
            this.dgvCla2.RowHeadersVisible = false;
            this.dgvCla2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCla2.Size = new System.Drawing.Size(487, 465);
            this.dgvCla2.TabIndex = 1;
            this.dgvCla2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCla2_CellClick);
            this.dgvCla2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCla2_KeyDown);
            // 
            // dgvcSelImg
            // 
            this.dgvcSelImg.HeaderText = "";
            this.dgvcSelImg.Name = "dgvcSelImg";
            this.dgvcSelImg.ReadOnly = true;
            this.dgvcSelImg.Width = 50;
            // 
            // dgvcCla2
            // 
            this.dgvcCla2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCla2.HeaderText = "DEPARTAMENTOS";
            this.dgvcCla2.Name = "dgvcCla2";
            this.dgvcCla2.ReadOnly = true;
            this.dgvcCla2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSelInt
            // 
            this.dgvcSelInt.HeaderText = "seleccion int";
            this.dgvcSelInt.Name = "dgvcSelInt";
            this.dgvcSelInt.ReadOnly = true;
            this.dgvcSelInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSelInt.Visible = false;
            // 
            // dgvcIdCla2
            // 
            this.dgvcIdCla2.HeaderText = "id cla2";
            this.dgvcIdCla2.Name = "dgvcIdCla2";
            this.dgvcIdCla2.ReadOnly = true;
            this.dgvcIdCla2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdCla2.Visible = false;
            // 
            // frmArticulosClaSelMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 545);
            this.Controls.Add(this.dgvCla2);
            this.Controls.Add(this.dgvCla1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosClaSelMultiple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECCIONAR CLASIFICACIONES";
            this.Shown += new System.EventHandler(this.frmArticulosClaSelMultiple_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosClaSelMultiple_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCla2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolTodos;
        private System.Windows.Forms.ToolStripMenuItem toolNinguno;
        private System.Windows.Forms.ToolStripMenuItem toolAceptar;
        private System.Windows.Forms.DataGridView dgvCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla1;
        private System.Windows.Forms.DataGridView dgvCla2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSelImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCla2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSelInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCla2;
    }
}
