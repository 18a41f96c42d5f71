namespace Versatil
{
    partial class frmAmbPantallaProduccion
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbPantallaProduccion = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvAreas = new System.Windows.Forms.DataGridView();
            this.dgvcMostrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcAreas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMostrarInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPantallaProduccion)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Controls.Add(this.pbPantallaProduccion);
            this.groupBox1.Controls.Add(this.label100);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dgvAreas);
            // 
            // pbPantallaProduccion
            // 
            this.pbPantallaProduccion.Location = new System.Drawing.Point(10, 14);
            this.pbPantallaProduccion.Name = "pbPantallaProduccion";
            this.pbPantallaProduccion.Size = new System.Drawing.Size(32, 32);
            this.pbPantallaProduccion.TabIndex = 1;
            this.pbPantallaProduccion.TabStop = false;
            this.pbPantallaProduccion.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbPantallaProduccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPantallaProduccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPantallaProduccion.Click += new System.EventHandler(this.pbPantallaProduccion_Click);
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(50, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(293, 13);
            this.label100.TabIndex = 2;
            this.label100.Text = "MOSTRAR PANTALLA DE PRODUCCION EN EL MENU";
            this.label100.AutoSize = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(372, 380);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 56);
            this.panel1.TabIndex = 3;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(160, 56);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(10, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "AREAS DE PRODUCCION (ESPACIO O DOBLE CLIC PARA MARCAR)";
            this.label2.AutoSize = true;
            // 
            // dgvAreas
            // 
            this.dgvAreas.Location = new System.Drawing.Point(10, 80);
            this.dgvAreas.Name = "dgvAreas";
            this.dgvAreas.Size = new System.Drawing.Size(536, 270);
            this.dgvAreas.TabIndex = 7;
            this.dgvAreas.AllowUserToAddRows = false;
            this.dgvAreas.AllowUserToDeleteRows = false;
            this.dgvAreas.AllowUserToResizeRows = false;
            this.dgvAreas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAreas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAreas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAreas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMostrar,
            this.dgvcAreas,
            this.dgvcMostrarInt,
            this.dgvcIdArea});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAreas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAreas.MultiSelect = false;
            this.dgvAreas.ReadOnly = true;
            this.dgvAreas.RowHeadersVisible = false;
            this.dgvAreas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAreas.DoubleClick += new System.EventHandler(this.dgvAreas_DoubleClick);
            this.dgvAreas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAreas_KeyDown);
            // 
            // dgvcMostrar
            // 
            this.dgvcMostrar.HeaderText = "MOSTRAR";
            this.dgvcMostrar.Name = "dgvcMostrar";
            this.dgvcMostrar.ReadOnly = true;
            this.dgvcMostrar.Width = 90;
            // 
            // dgvcAreas
            // 
            this.dgvcAreas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcAreas.HeaderText = "AREA";
            this.dgvcAreas.Name = "dgvcAreas";
            this.dgvcAreas.ReadOnly = true;
            this.dgvcAreas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcMostrarInt
            // 
            this.dgvcMostrarInt.HeaderText = "mostrar";
            this.dgvcMostrarInt.Name = "dgvcMostrarInt";
            this.dgvcMostrarInt.ReadOnly = true;
            this.dgvcMostrarInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMostrarInt.Visible = false;
            // 
            // dgvcIdArea
            // 
            this.dgvcIdArea.HeaderText = "id area";
            this.dgvcIdArea.Name = "dgvcIdArea";
            this.dgvcIdArea.ReadOnly = true;
            this.dgvcIdArea.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdArea.Visible = false;
            // 
            // frmAmbPantallaProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAmbPantallaProduccion";
            this.Text = "AMBIENTE PANTALLA DE PRODUCCION";
            this.Shown += new System.EventHandler(this.frmAmbPantallaProduccion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbPantallaProduccion_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPantallaProduccion)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbPantallaProduccion;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvAreas;
        private System.Windows.Forms.DataGridViewImageColumn dgvcMostrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAreas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMostrarInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArea;
    }
}
