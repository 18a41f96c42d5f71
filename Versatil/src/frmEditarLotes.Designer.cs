using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Versatil
{
    partial class frmEditarLotes
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private DateTimePicker dtpFabricacion;
        private TextBox txtFolioLote;
        private TextBox txtExistenciaActual;
        private TextBox txtExistenciaInicial;
        private DateTimePicker dtpCaducidad;
        private Label lblArticulo;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panArticulos;
        private PictureBox pictureBox3;
        private Button btnArticulos;
        private Label lblBuscar;
        private TextBox txtBuscar;
        private PictureBox pbBuscar;
        private DataGridView dgvAlmacenes;
        private GroupBox groupBox3;
        private Label label7;
        private FlowLayoutPanel flowLayoutPanel1;
        private DataGridViewTextBoxColumn dgvcExistencia;
        private DataGridViewTextBoxColumn dgvcIdAlmacen;
        private DataGridViewTextBoxColumn dgvcAlmacen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarLotes));
            groupBox1 = new GroupBox();
            pbBuscar = new PictureBox();
            lblBuscar = new Label();
            txtBuscar = new TextBox();
            txtExistenciaActual = new TextBox();
            txtExistenciaInicial = new TextBox();
            dtpCaducidad = new DateTimePicker();
            dtpFabricacion = new DateTimePicker();
            txtFolioLote = new TextBox();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            dgvAlmacenes = new DataGridView();
            dgvcExistencia = new DataGridViewTextBoxColumn();
            dgvcIdAlmacen = new DataGridViewTextBoxColumn();
            dgvcAlmacen = new DataGridViewTextBoxColumn();
            groupBox2 = new GroupBox();
            lblArticulo = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            panArticulos = new Panel();
            pictureBox3 = new PictureBox();
            btnArticulos = new Button();
            groupBox3 = new GroupBox();
            label7 = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbBuscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvAlmacenes).BeginInit();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            groupBox3.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            groupBox1.Controls.Add(pbBuscar);
            groupBox1.Controls.Add(lblBuscar);
            groupBox1.Controls.Add(txtBuscar);
            groupBox1.Controls.Add(txtExistenciaActual);
            groupBox1.Controls.Add(txtExistenciaInicial);
            groupBox1.Controls.Add(dtpCaducidad);
            groupBox1.Controls.Add(dtpFabricacion);
            groupBox1.Controls.Add(txtFolioLote);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(12, 105);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(440, 444);
            groupBox1.TabIndex = 49;
            groupBox1.TabStop = false;
            // 
            // pbBuscar
            // 
            pbBuscar.Cursor = Cursors.Hand;
            pbBuscar.ErrorImage = null;
            pbBuscar.Image = Properties.Resources.buscar32;
            pbBuscar.InitialImage = null;
            pbBuscar.Location = new Point(394, 405);
            pbBuscar.Name = "pbBuscar";
            pbBuscar.Size = new Size(32, 32);
            pbBuscar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBuscar.TabIndex = 215;
            pbBuscar.TabStop = false;
            pbBuscar.Click += new EventHandler(pbBuscar_Click);
            // 
            // lblBuscar
            // 
            lblBuscar.AutoSize = true;
            lblBuscar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblBuscar.Location = new Point(20, 393);
            lblBuscar.Name = "lblBuscar";
            lblBuscar.Size = new Size(103, 13);
            lblBuscar.TabIndex = 214;
            lblBuscar.Text = "BUSCAR ARTICULO";
            // 
            // txtBuscar
            // 
            txtBuscar.BorderStyle = BorderStyle.FixedSingle;
            txtBuscar.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBuscar.Location = new Point(20, 409);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(368, 29);
            txtBuscar.TabIndex = 213;
            txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBuscar_KeyDown);
            // 
            // txtExistenciaActual
            // 
            txtExistenciaActual.BorderStyle = BorderStyle.FixedSingle;
            txtExistenciaActual.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtExistenciaActual.Location = new Point(222, 160);
            txtExistenciaActual.Name = "txtExistenciaActual";
            txtExistenciaActual.ReadOnly = true;
            txtExistenciaActual.Size = new Size(200, 33);
            txtExistenciaActual.TabIndex = 9;
            txtExistenciaActual.TextChanged += new System.EventHandler(txtExistenciaActual_TextChanged);
            txtExistenciaActual.KeyDown += new KeyEventHandler(txtExistenciaActual_KeyDown);
            // 
            // txtExistenciaInicial
            // 
            txtExistenciaInicial.BorderStyle = BorderStyle.FixedSingle;
            txtExistenciaInicial.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtExistenciaInicial.Location = new Point(16, 160);
            txtExistenciaInicial.Name = "txtExistenciaInicial";
            txtExistenciaInicial.Size = new Size(200, 33);
            txtExistenciaInicial.TabIndex = 8;
            txtExistenciaInicial.KeyDown += new KeyEventHandler(txtExistenciaInicial_KeyDown);
            // 
            // dtpCaducidad
            // 
            dtpCaducidad.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtpCaducidad.Format = DateTimePickerFormat.Short;
            dtpCaducidad.Location = new Point(16, 103);
            dtpCaducidad.Name = "dtpCaducidad";
            dtpCaducidad.Size = new Size(200, 33);
            dtpCaducidad.TabIndex = 7;
            dtpCaducidad.KeyDown += new KeyEventHandler(dtpCaducidad_KeyDown);
            // 
            // dtpFabricacion
            // 
            dtpFabricacion.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtpFabricacion.Format = DateTimePickerFormat.Short;
            dtpFabricacion.Location = new Point(222, 103);
            dtpFabricacion.Name = "dtpFabricacion";
            dtpFabricacion.Size = new Size(200, 33);
            dtpFabricacion.TabIndex = 6;
            dtpFabricacion.KeyDown += new KeyEventHandler(dtpFabricacion_KeyDown);
            // 
            // txtFolioLote
            // 
            txtFolioLote.BorderStyle = BorderStyle.FixedSingle;
            txtFolioLote.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFolioLote.Location = new Point(16, 46);
            txtFolioLote.Name = "txtFolioLote";
            txtFolioLote.Size = new Size(406, 33);
            txtFolioLote.TabIndex = 5;
            txtFolioLote.KeyDown += new KeyEventHandler(txtLote_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(222, 144);
            label5.Name = "label5";
            label5.Size = new Size(106, 13);
            label5.TabIndex = 4;
            label5.Text = "EXISTENCIA ACTUAL";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new Point(16, 144);
            label4.Name = "label4";
            label4.Size = new Size(103, 13);
            label4.TabIndex = 3;
            label4.Text = "EXISTENCIA INICIAL";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(16, 87);
            label3.Name = "label3";
            label3.Size = new Size(107, 13);
            label3.TabIndex = 2;
            label3.Text = "FECHA CADUCIDAD";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(222, 87);
            label2.Name = "label2";
            label2.Size = new Size(114, 13);
            label2.TabIndex = 1;
            label2.Text = "FECHA FABRICACION";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(16, 30);
            label1.Name = "label1";
            label1.Size = new Size(67, 13);
            label1.TabIndex = 0;
            label1.Text = "FOLIO LOTE";
            // 
            // dgvAlmacenes
            // 
            dgvAlmacenes.AllowUserToAddRows = false;
            dgvAlmacenes.AllowUserToDeleteRows = false;
            dgvAlmacenes.AllowUserToResizeColumns = false;
            dgvAlmacenes.AllowUserToResizeRows = false;
            dgvAlmacenes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvAlmacenes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvAlmacenes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAlmacenes.Columns.AddRange(new DataGridViewColumn[] { dgvcExistencia, dgvcIdAlmacen, dgvcAlmacen });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvAlmacenes.DefaultCellStyle = dataGridViewCellStyle2;
            dgvAlmacenes.Location = new Point(458, 151);
            dgvAlmacenes.MultiSelect = false;
            dgvAlmacenes.Name = "dgvAlmacenes";
            dgvAlmacenes.RowHeadersVisible = false;
            dgvAlmacenes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAlmacenes.Size = new Size(514, 398);
            dgvAlmacenes.TabIndex = 347;
            dgvAlmacenes.TabStop = false;
            dgvAlmacenes.CellEndEdit += new DataGridViewCellEventHandler(dgvAlmacenes_CellEndEdit);
            // 
            // dgvcExistencia
            // 
            dgvcExistencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcExistencia.HeaderText = "EXISTENCIA";
            dgvcExistencia.MinimumWidth = 100;
            dgvcExistencia.Name = "dgvcExistencia";
            dgvcExistencia.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdAlmacen
            // 
            dgvcIdAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcIdAlmacen.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcIdAlmacen.HeaderText = "ID";
            dgvcIdAlmacen.MinimumWidth = 40;
            dgvcIdAlmacen.Name = "dgvcIdAlmacen";
            dgvcIdAlmacen.ReadOnly = true;
            dgvcIdAlmacen.Resizable = DataGridViewTriState.False;
            dgvcIdAlmacen.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIdAlmacen.Width = 40;
            // 
            // dgvcAlmacen
            // 
            dgvcAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcAlmacen.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcAlmacen.HeaderText = "ALMACEN";
            dgvcAlmacen.Name = "dgvcAlmacen";
            dgvcAlmacen.ReadOnly = true;
            dgvcAlmacen.Resizable = DataGridViewTriState.False;
            dgvcAlmacen.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcAlmacen.Width = 77;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            groupBox2.Controls.Add(lblArticulo);
            groupBox2.Location = new Point(12, 63);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(960, 40);
            groupBox2.TabIndex = 40;
            groupBox2.TabStop = false;
            // 
            // lblArticulo
            // 
            lblArticulo.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            lblArticulo.AutoEllipsis = true;
            lblArticulo.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblArticulo.ForeColor = Color.Green;
            lblArticulo.Location = new Point(6, 10);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new Size(948, 25);
            lblArticulo.TabIndex = 11;
            lblArticulo.Text = "ARTICULO";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnGuardar);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnGuardar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += new System.EventHandler(btnGuardar_Click);
            // 
            // panArticulos
            // 
            panArticulos.BorderStyle = BorderStyle.FixedSingle;
            panArticulos.Controls.Add(pictureBox3);
            panArticulos.Controls.Add(btnArticulos);
            panArticulos.ForeColor = Color.Gray;
            panArticulos.Location = new Point(139, 3);
            panArticulos.Name = "panArticulos";
            panArticulos.Size = new Size(130, 40);
            panArticulos.TabIndex = 344;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.productos32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnArticulos
            // 
            btnArticulos.Cursor = Cursors.Hand;
            btnArticulos.FlatAppearance.BorderColor = Color.Gray;
            btnArticulos.FlatAppearance.BorderSize = 0;
            btnArticulos.FlatStyle = FlatStyle.Flat;
            btnArticulos.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnArticulos.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            btnArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            btnArticulos.Location = new Point(40, 0);
            btnArticulos.Name = "btnArticulos";
            btnArticulos.Size = new Size(90, 40);
            btnArticulos.TabIndex = 338;
            btnArticulos.Text = "F1   ARTICULOS";
            btnArticulos.TextAlign = ContentAlignment.MiddleLeft;
            btnArticulos.UseVisualStyleBackColor = true;
            btnArticulos.Click += new System.EventHandler(btnArticulos_Click);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            groupBox3.Controls.Add(label7);
            groupBox3.Location = new Point(458, 105);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(514, 40);
            groupBox3.TabIndex = 345;
            groupBox3.TabStop = false;
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.Green;
            label7.Location = new Point(6, 10);
            label7.Name = "label7";
            label7.Size = new Size(502, 25);
            label7.TabIndex = 11;
            label7.Text = "EXISTENCIA EN CADA ALMACEN";
            label7.TextAlign = ContentAlignment.TopCenter;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panArticulos);
            flowLayoutPanel1.Location = new Point(12, 12);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(422, 45);
            flowLayoutPanel1.TabIndex = 348;
            // 
            // frmEditarLotes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 561);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(dgvAlmacenes);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarLotes";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO LOTE";
            Shown += new EventHandler(frmEditarLotes_Shown);
            KeyDown += new KeyEventHandler(frmEditarLotes_KeyDown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbBuscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvAlmacenes).EndInit();
            groupBox2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            groupBox3.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
