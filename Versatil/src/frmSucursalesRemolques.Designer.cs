using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
    public partial class frmSucursalesRemolques : Form
    {
        private IContainer components = null;

        private Panel panel3;

        private PictureBox pictureBox3;

        private Button btnModificar;

        private Panel panel4;

        private PictureBox pictureBox4;

        private Button btnNuevo;

        private Panel panSeleccionar;

        private PictureBox pictureBox1;

        private Button btnSeleccionar;

        private Panel panel2;

        private PictureBox pictureBox2;

        private Button btnSalir;

        private GroupBox groupBox1;

        private DataGridView dgvRemolques;

        private DataGridViewImageColumn dgvcSeleccionImg;

        private DataGridViewTextBoxColumn dgvcModeloR;

        private DataGridViewTextBoxColumn dgvcPlacasR;

        private DataGridViewTextBoxColumn dgvcSeleccionInt;

        private DataGridViewTextBoxColumn dgvcIdRemolque;

        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSucursalesRemolques));
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnModificar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnNuevo = new Button();
            this.panSeleccionar = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnSeleccionar = new Button();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.groupBox1 = new GroupBox();
            this.dgvRemolques = new DataGridView();
            this.dgvcSeleccionImg = new DataGridViewImageColumn();
            this.dgvcModeloR = new DataGridViewTextBoxColumn();
            this.dgvcPlacasR = new DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new DataGridViewTextBoxColumn();
            this.dgvcIdRemolque = new DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            this.panSeleccionar.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvRemolques).BeginInit();
            base.SuspendLayout();
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnModificar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(285, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 352;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Versatil.Properties.Resources.modificar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += this.btnModificar_Click;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnNuevo);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(149, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 351;
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Versatil.Properties.Resources.nuevo32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            this.btnNuevo.Cursor = Cursors.Hand;
            this.btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.FlatStyle = FlatStyle.Flat;
            this.btnNuevo.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.Location = new Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(90, 40);
            this.btnNuevo.TabIndex = 338;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += this.btnNuevo_Click;
            this.panSeleccionar.BorderStyle = BorderStyle.FixedSingle;
            this.panSeleccionar.Controls.Add(this.pictureBox1);
            this.panSeleccionar.Controls.Add(this.btnSeleccionar);
            this.panSeleccionar.ForeColor = Color.Gray;
            this.panSeleccionar.Location = new Point(12, 12);
            this.panSeleccionar.Name = "panSeleccionar";
            this.panSeleccionar.Size = new Size(130, 40);
            this.panSeleccionar.TabIndex = 350;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Versatil.Properties.Resources.seleccionar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            this.btnSeleccionar.Cursor = Cursors.Hand;
            this.btnSeleccionar.FlatAppearance.BorderColor = Color.Gray;
            this.btnSeleccionar.FlatAppearance.BorderSize = 0;
            this.btnSeleccionar.FlatStyle = FlatStyle.Flat;
            this.btnSeleccionar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSeleccionar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSeleccionar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionar.Location = new Point(40, 0);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new Size(90, 40);
            this.btnSeleccionar.TabIndex = 338;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += this.btnSeleccionar_Click;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(422, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 349;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += this.btnSalir_Click;
            this.groupBox1.Controls.Add(this.dgvRemolques);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 390);
            this.groupBox1.TabIndex = 353;
            this.groupBox1.TabStop = false;
            this.dgvRemolques.AllowUserToAddRows = false;
            this.dgvRemolques.AllowUserToDeleteRows = false;
            this.dgvRemolques.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.dgvRemolques.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.Padding = new Padding(2);
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvRemolques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvRemolques.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemolques.Columns.AddRange(this.dgvcSeleccionImg, this.dgvcModeloR, this.dgvcPlacasR, this.dgvcSeleccionInt, this.dgvcIdRemolque);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvRemolques.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRemolques.Location = new Point(6, 19);
            this.dgvRemolques.MultiSelect = false;
            this.dgvRemolques.Name = "dgvRemolques";
            this.dgvRemolques.ReadOnly = true;
            this.dgvRemolques.RowHeadersVisible = false;
            this.dgvRemolques.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemolques.Size = new Size(748, 365);
            this.dgvRemolques.TabIndex = 8;
            this.dgvRemolques.TabStop = false;
            this.dgvRemolques.CellClick += this.dgvRemolques_CellClick;
            this.dgvRemolques.DoubleClick += this.dgvRemolques_DoubleClick;
            this.dgvRemolques.KeyDown += this.dgvRemolques_KeyDown;
            this.dgvcSeleccionImg.HeaderText = "M";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.ReadOnly = true;
            this.dgvcSeleccionImg.Width = 40;
            this.dgvcModeloR.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModeloR.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcModeloR.HeaderText = "MODELO";
            this.dgvcModeloR.MinimumWidth = 100;
            this.dgvcModeloR.Name = "dgvcModeloR";
            this.dgvcModeloR.ReadOnly = true;
            this.dgvcModeloR.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcPlacasR.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcPlacasR.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcPlacasR.HeaderText = "PLACAS";
            this.dgvcPlacasR.MinimumWidth = 100;
            this.dgvcPlacasR.Name = "dgvcPlacasR";
            this.dgvcPlacasR.ReadOnly = true;
            this.dgvcPlacasR.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSeleccionInt.HeaderText = "seleccion int";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.ReadOnly = true;
            this.dgvcSeleccionInt.Visible = false;
            this.dgvcIdRemolque.HeaderText = "id remolque";
            this.dgvcIdRemolque.Name = "dgvcIdRemolque";
            this.dgvcIdRemolque.ReadOnly = true;
            this.dgvcIdRemolque.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(784, 461);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panSeleccionar);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSucursalesRemolques";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REMOLQUES";
            base.Shown += this.frmSucursalesRemolques_Shown;
            base.KeyDown += this.frmSucursalesRemolques_KeyDown;
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox3).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox4).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvRemolques).EndInit();
            base.ResumeLayout(false);
        }
    }
}
