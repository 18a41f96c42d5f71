using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmArticulosVariantesDinamicasMenus
    {
        /// <summary>
        ///// Variable del diseñador necesaria.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;


        ///// Limpiar los recursos que se estén usando.
        ///// </summary>
        ///// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        ///// <summary>
        /////// Método necesario para admitir el Diseñador. No se puede modificar
        /////// el contenido de este método con el editor de código.
        /////// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosVariantesDinamicasMenus));
            panel1 = new Panel();
            btnNuevo = new System.Windows.Forms.Button();
            panel3 = new Panel();
            btnBorrar = new System.Windows.Forms.Button();
            dgvMenus = new DataGridView();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcTitulo = new DataGridViewTextBoxColumn();
            dgvcPrefijo = new DataGridViewTextBoxColumn();
            dgvcPosicion = new DataGridViewTextBoxColumn();
            dgvcIdMenu = new DataGridViewTextBoxColumn();
            groupBox2 = new GroupBox();
            lblArticulo = new Label();
            panel2 = new Panel();
            btnVariantes = new System.Windows.Forms.Button();
            panel4 = new Panel();
            btnModificar = new System.Windows.Forms.Button();
            panel5 = new Panel();
            btnExtras = new System.Windows.Forms.Button();
            pictureBox5 = new PictureBox();
            pictureBox4 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMenus).BeginInit();
            groupBox2.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnNuevo);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(140, 40);
            panel1.TabIndex = 342;
            // 
            // btnNuevo
            // 
            btnNuevo.Cursor = Cursors.Hand;
            btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            btnNuevo.FlatAppearance.BorderSize = 0;
            btnNuevo.FlatStyle = FlatStyle.Flat;
            btnNuevo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            btnNuevo.Location = new Point(40, 0);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new Size(100, 40);
            btnNuevo.TabIndex = 338;
            btnNuevo.Text = "F1 NUEVO\u00A0MENU";
            btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += btnNuevo_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(btnBorrar);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(296, 12);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 344;
            // 
            // btnBorrar
            // 
            btnBorrar.Cursor = Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatStyle = FlatStyle.Flat;
            btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrar.Location = new Point(40, 0);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new Size(90, 40);
            btnBorrar.TabIndex = 338;
            btnBorrar.Text = "F3        BORRAR";
            btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrar.UseVisualStyleBackColor = true;
            btnBorrar.Click += btnBorrar_Click;
            // 
            // dgvMenus
            // 
            dgvMenus.AllowUserToAddRows = false;
            dgvMenus.AllowUserToDeleteRows = false;
            dgvMenus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvMenus.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvMenus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvMenus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMenus.Columns.AddRange(new DataGridViewColumn[] { dgvcNombre, dgvcTitulo, dgvcPrefijo, dgvcPosicion, dgvcIdMenu });
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dgvMenus.DefaultCellStyle = dataGridViewCellStyle6;
            dgvMenus.Location = new Point(12, 105);
            dgvMenus.MultiSelect = false;
            dgvMenus.Name = "dgvMenus";
            dgvMenus.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            dgvMenus.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvMenus.RowHeadersVisible = false;
            dgvMenus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMenus.Size = new Size(960, 344);
            dgvMenus.TabIndex = 345;
            dgvMenus.TabStop = false;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.MinimumWidth = 100;
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTitulo
            // 
            dgvcTitulo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcTitulo.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcTitulo.HeaderText = "TITULO";
            dgvcTitulo.Name = "dgvcTitulo";
            dgvcTitulo.ReadOnly = true;
            dgvcTitulo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTitulo.Width = 60;
            // 
            // dgvcPrefijo
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcPrefijo.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcPrefijo.HeaderText = "PREFIJO";
            dgvcPrefijo.Name = "dgvcPrefijo";
            dgvcPrefijo.ReadOnly = true;
            dgvcPrefijo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPosicion
            // 
            dgvcPosicion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcPosicion.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcPosicion.HeaderText = "POSICION";
            dgvcPosicion.Name = "dgvcPosicion";
            dgvcPosicion.ReadOnly = true;
            dgvcPosicion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPosicion.Width = 76;
            // 
            // dgvcIdMenu
            // 
            dgvcIdMenu.HeaderText = "id menu";
            dgvcIdMenu.Name = "dgvcIdMenu";
            dgvcIdMenu.ReadOnly = true;
            dgvcIdMenu.Visible = false;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(lblArticulo);
            groupBox2.Location = new Point(12, 59);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(960, 40);
            groupBox2.TabIndex = 346;
            groupBox2.TabStop = false;
            // 
            // lblArticulo
            // 
            lblArticulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblArticulo.AutoEllipsis = true;
            lblArticulo.BackColor = Color.Transparent;
            lblArticulo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblArticulo.ForeColor = Color.Green;
            lblArticulo.Location = new Point(7, 10);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new Size(947, 25);
            lblArticulo.TabIndex = 131;
            lblArticulo.Text = "ARTICULO";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnVariantes);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(433, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 347;
            // 
            // btnVariantes
            // 
            btnVariantes.Cursor = Cursors.Hand;
            btnVariantes.FlatAppearance.BorderColor = Color.Gray;
            btnVariantes.FlatAppearance.BorderSize = 0;
            btnVariantes.FlatStyle = FlatStyle.Flat;
            btnVariantes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnVariantes.ForeColor = Color.FromArgb(64, 64, 64);
            btnVariantes.ImageAlign = ContentAlignment.MiddleLeft;
            btnVariantes.Location = new Point(40, 0);
            btnVariantes.Name = "btnVariantes";
            btnVariantes.Size = new Size(90, 40);
            btnVariantes.TabIndex = 338;
            btnVariantes.Text = "F4    VARIANTES";
            btnVariantes.TextAlign = ContentAlignment.MiddleLeft;
            btnVariantes.UseVisualStyleBackColor = true;
            btnVariantes.Click += btnVariantes_Click;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox4);
            panel4.Controls.Add(btnModificar);
            panel4.ForeColor = Color.Gray;
            panel4.Location = new Point(159, 12);
            panel4.Name = "panel4";
            panel4.Size = new Size(130, 40);
            panel4.TabIndex = 348;
            // 
            // btnModificar
            // 
            btnModificar.Cursor = Cursors.Hand;
            btnModificar.FlatAppearance.BorderColor = Color.Gray;
            btnModificar.FlatAppearance.BorderSize = 0;
            btnModificar.FlatStyle = FlatStyle.Flat;
            btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            btnModificar.Location = new Point(40, 0);
            btnModificar.Name = "btnModificar";
            btnModificar.Size = new Size(90, 40);
            btnModificar.TabIndex = 338;
            btnModificar.Text = "F2   MODIFICAR";
            btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            btnModificar.UseVisualStyleBackColor = true;
            btnModificar.Click += btnModificar_Click;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox5);
            panel5.Controls.Add(btnExtras);
            panel5.ForeColor = Color.Gray;
            panel5.Location = new Point(569, 12);
            panel5.Name = "panel5";
            panel5.Size = new Size(130, 40);
            panel5.TabIndex = 349;
            // 
            // btnExtras
            // 
            btnExtras.Cursor = Cursors.Hand;
            btnExtras.FlatAppearance.BorderColor = Color.Gray;
            btnExtras.FlatAppearance.BorderSize = 0;
            btnExtras.FlatStyle = FlatStyle.Flat;
            btnExtras.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExtras.ForeColor = Color.FromArgb(64, 64, 64);
            btnExtras.ImageAlign = ContentAlignment.MiddleLeft;
            btnExtras.Location = new Point(40, 0);
            btnExtras.Name = "btnExtras";
            btnExtras.Size = new Size(90, 40);
            btnExtras.TabIndex = 338;
            btnExtras.Text = "F5          EXTRAS";
            btnExtras.TextAlign = ContentAlignment.MiddleLeft;
            btnExtras.UseVisualStyleBackColor = true;
            btnExtras.Click += btnExtras_Click;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Properties.Resources.variantes32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.modificar32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.variantes32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.borrar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.nuevo32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // frmArticulosVariantesDinamicasMenus
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 461);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel2);
            Controls.Add(groupBox2);
            Controls.Add(dgvMenus);
            Controls.Add(panel3);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArticulosVariantesDinamicasMenus";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MENUS";
            Shown += frmArticulosVariantesDinamicasMenus_Shown;
            KeyDown += frmArticulosVariantesDinamicasMenus_KeyDown;
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMenus).EndInit();
            groupBox2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);

        }

        #endregion //Código generado por el Diseñador de Windows Forms

        private Panel panel1;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Button btnNuevo;
        private Panel panel3;
        private PictureBox pictureBox3;
        private System.Windows.Forms.Button btnBorrar;
        private DataGridView dgvMenus;
        private GroupBox groupBox2;
        private Label lblArticulo;
        private Panel panel2;
        private PictureBox pictureBox2;
        private System.Windows.Forms.Button btnVariantes;
        private Panel panel4;
        private PictureBox pictureBox4;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrefijo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdMenu;
        private Panel panel5;
        private PictureBox pictureBox5;
        private System.Windows.Forms.Button btnExtras;
    }
}
