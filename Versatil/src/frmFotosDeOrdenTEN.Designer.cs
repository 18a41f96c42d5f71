namespace Versatil
{
    partial class frmFotosDeOrdenTEN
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
            this.toolQuitar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvFotos = new System.Windows.Forms.DataGridView();
            this.dgvcRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(322, 53);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAgregar,
            this.toolQuitar,
            this.toolGuardar,
            this.toolImprimir,
            this.toolSalida});
            // 
            // toolAgregar
            // 
            this.toolAgregar.Image = Properties.Resources.foto32;
            this.toolAgregar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAgregar.Name = "toolAgregar";
            this.toolAgregar.Size = new System.Drawing.Size(66, 49);
            this.toolAgregar.Text = "AGREGAR";
            this.toolAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAgregar.Click += new System.EventHandler(this.toolAgregar_Click);
            // 
            // toolQuitar
            // 
            this.toolQuitar.Image = Properties.Resources.borrar32;
            this.toolQuitar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolQuitar.Name = "toolQuitar";
            this.toolQuitar.Size = new System.Drawing.Size(58, 49);
            this.toolQuitar.Text = "QUITAR";
            this.toolQuitar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolQuitar.Click += new System.EventHandler(this.toolQuitar_Click);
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
            // dgvFotos
            // 
            this.dgvFotos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dgvFotos.Location = new System.Drawing.Point(12, 65);
            this.dgvFotos.Name = "dgvFotos";
            this.dgvFotos.Size = new System.Drawing.Size(460, 484);
            this.dgvFotos.TabIndex = 1;
            this.dgvFotos.AllowUserToAddRows = false;
            this.dgvFotos.AllowUserToDeleteRows = false;
            this.dgvFotos.AllowUserToResizeRows = false;
            this.dgvFotos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFotos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFotos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFotos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFotos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRuta});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFotos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFotos.MultiSelect = false;
            this.dgvFotos.ReadOnly = true;
            this.dgvFotos.RowHeadersVisible = false;
            this.dgvFotos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFotos.SelectionChanged += new System.EventHandler(this.dgvFotos_SelectionChanged);
            // 
            // dgvcRuta
            // 
            this.dgvcRuta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRuta.HeaderText = "FOTO";
            this.dgvcRuta.Name = "dgvcRuta";
            this.dgvcRuta.ReadOnly = true;
            this.dgvcRuta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pbFoto
            // 
            this.pbFoto.Location = new System.Drawing.Point(484, 65);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(488, 484);
            this.pbFoto.TabIndex = 2;
            this.pbFoto.TabStop = false;
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // frmFotosDeOrdenTEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.pbFoto);
            this.Controls.Add(this.dgvFotos);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmFotosDeOrdenTEN";
            this.Text = "FOTOS DE LA ORDEN";
            this.Shown += new System.EventHandler(this.frmFotosDeOrdenTEN_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFotosDeOrdenTEN_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFotos)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolAgregar;
        private System.Windows.Forms.ToolStripMenuItem toolQuitar;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalida;
        private System.Windows.Forms.DataGridView dgvFotos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRuta;
        private System.Windows.Forms.PictureBox pbFoto;
    }
}
