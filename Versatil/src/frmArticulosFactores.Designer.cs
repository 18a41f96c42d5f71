namespace Versatil
{
    partial class frmArticulosFactores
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoFactores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldaFactores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFilaFactores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloIdFactor = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFactor = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoValores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldaValores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFilaValores = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloValor = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloIdValor = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosFactores));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnModificarFactor = new System.Windows.Forms.Button();
            this.dgvFactores = new System.Windows.Forms.DataGridView();
            this.dgvcIdFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panNuevoValor = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnNuevoValor = new System.Windows.Forms.Button();
            this.panModificarValor = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnModificarValor = new System.Windows.Forms.Button();
            this.panBorrarValor = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnBorrarValor = new System.Windows.Forms.Button();
            this.dgvValores = new System.Windows.Forms.DataGridView();
            this.dgvcValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panSeleccionar = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactores)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panNuevoValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panModificarValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panBorrarValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panSeleccionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.dgvFactores);
            this.groupBox2.Location = new System.Drawing.Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(436, 390);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnModificarFactor);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(6, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 343;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnModificarFactor
            // 
            this.btnModificarFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarFactor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarFactor.FlatAppearance.BorderSize = 0;
            this.btnModificarFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarFactor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificarFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarFactor.Location = new System.Drawing.Point(40, 0);
            this.btnModificarFactor.Name = "btnModificarFactor";
            this.btnModificarFactor.Size = new System.Drawing.Size(90, 40);
            this.btnModificarFactor.TabIndex = 338;
            this.btnModificarFactor.Text = "MODIFICAR";
            this.btnModificarFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarFactor.UseVisualStyleBackColor = true;
            this.btnModificarFactor.Click += new System.EventHandler(this.btnModificarFactor_Click);
            // 
            // dgvFactores
            // 
            this.dgvFactores.AllowUserToAddRows = false;
            this.dgvFactores.AllowUserToDeleteRows = false;
            this.dgvFactores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFactores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezadoFactores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoFactores.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezadoFactores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoFactores.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezadoFactores.Padding = new System.Windows.Forms.Padding(2);
            estiloEncabezadoFactores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezadoFactores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezadoFactores.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFactores.ColumnHeadersDefaultCellStyle = estiloEncabezadoFactores;
            this.dgvFactores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFactores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdFactor,
            this.dgvcFactor});
            estiloCeldaFactores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCeldaFactores.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldaFactores.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldaFactores.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldaFactores.Padding = new System.Windows.Forms.Padding(2);
            estiloCeldaFactores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldaFactores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldaFactores.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFactores.DefaultCellStyle = estiloCeldaFactores;
            this.dgvFactores.Location = new System.Drawing.Point(6, 19);
            this.dgvFactores.MultiSelect = false;
            this.dgvFactores.Name = "dgvFactores";
            this.dgvFactores.ReadOnly = true;
            estiloFilaFactores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloFilaFactores.BackColor = System.Drawing.SystemColors.Control;
            estiloFilaFactores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloFilaFactores.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloFilaFactores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloFilaFactores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloFilaFactores.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFactores.RowHeadersDefaultCellStyle = estiloFilaFactores;
            this.dgvFactores.RowHeadersVisible = false;
            this.dgvFactores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFactores.Size = new System.Drawing.Size(424, 319);
            this.dgvFactores.TabIndex = 5;
            this.dgvFactores.TabStop = false;
            this.dgvFactores.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFactores_RowEnter);
            this.dgvFactores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFactores_KeyDown);
            this.dgvFactores.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvFactores_MouseDoubleClick);
            // 
            // dgvcIdFactor
            // 
            this.dgvcIdFactor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloIdFactor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcIdFactor.DefaultCellStyle = estiloIdFactor;
            this.dgvcIdFactor.HeaderText = "NUMERO";
            this.dgvcIdFactor.MinimumWidth = 100;
            this.dgvcIdFactor.Name = "dgvcIdFactor";
            this.dgvcIdFactor.ReadOnly = true;
            this.dgvcIdFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFactor
            // 
            this.dgvcFactor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloFactor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFactor.DefaultCellStyle = estiloFactor;
            this.dgvcFactor.HeaderText = "FACTORES";
            this.dgvcFactor.Name = "dgvcFactor";
            this.dgvcFactor.ReadOnly = true;
            this.dgvcFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFactor.Width = 77;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.panNuevoValor);
            this.groupBox1.Controls.Add(this.panModificarValor);
            this.groupBox1.Controls.Add(this.panBorrarValor);
            this.groupBox1.Controls.Add(this.dgvValores);
            this.groupBox1.Location = new System.Drawing.Point(454, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 391);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            // 
            // panNuevoValor
            // 
            this.panNuevoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panNuevoValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panNuevoValor.Controls.Add(this.pictureBox5);
            this.panNuevoValor.Controls.Add(this.btnNuevoValor);
            this.panNuevoValor.ForeColor = System.Drawing.Color.Gray;
            this.panNuevoValor.Location = new System.Drawing.Point(7, 344);
            this.panNuevoValor.Name = "panNuevoValor";
            this.panNuevoValor.Size = new System.Drawing.Size(130, 40);
            this.panNuevoValor.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnNuevoValor
            // 
            this.btnNuevoValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoValor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoValor.FlatAppearance.BorderSize = 0;
            this.btnNuevoValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoValor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevoValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevoValor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoValor.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoValor.Name = "btnNuevoValor";
            this.btnNuevoValor.Size = new System.Drawing.Size(90, 40);
            this.btnNuevoValor.TabIndex = 338;
            this.btnNuevoValor.Text = "NUEVO";
            this.btnNuevoValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoValor.UseVisualStyleBackColor = true;
            this.btnNuevoValor.Click += new System.EventHandler(this.btnNuevoValor_Click);
            // 
            // panModificarValor
            // 
            this.panModificarValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panModificarValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panModificarValor.Controls.Add(this.pictureBox3);
            this.panModificarValor.Controls.Add(this.btnModificarValor);
            this.panModificarValor.ForeColor = System.Drawing.Color.Gray;
            this.panModificarValor.Location = new System.Drawing.Point(144, 344);
            this.panModificarValor.Name = "panModificarValor";
            this.panModificarValor.Size = new System.Drawing.Size(130, 40);
            this.panModificarValor.TabIndex = 345;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnModificarValor
            // 
            this.btnModificarValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarValor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarValor.FlatAppearance.BorderSize = 0;
            this.btnModificarValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarValor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificarValor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarValor.Location = new System.Drawing.Point(40, 0);
            this.btnModificarValor.Name = "btnModificarValor";
            this.btnModificarValor.Size = new System.Drawing.Size(90, 40);
            this.btnModificarValor.TabIndex = 338;
            this.btnModificarValor.Text = "MODIFICAR";
            this.btnModificarValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarValor.UseVisualStyleBackColor = true;
            this.btnModificarValor.Click += new System.EventHandler(this.btnModificarValor_Click);
            // 
            // panBorrarValor
            // 
            this.panBorrarValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panBorrarValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBorrarValor.Controls.Add(this.pictureBox4);
            this.panBorrarValor.Controls.Add(this.btnBorrarValor);
            this.panBorrarValor.ForeColor = System.Drawing.Color.Gray;
            this.panBorrarValor.Location = new System.Drawing.Point(281, 344);
            this.panBorrarValor.Name = "panBorrarValor";
            this.panBorrarValor.Size = new System.Drawing.Size(130, 40);
            this.panBorrarValor.TabIndex = 344;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrarValor
            // 
            this.btnBorrarValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarValor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarValor.FlatAppearance.BorderSize = 0;
            this.btnBorrarValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarValor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarValor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarValor.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarValor.Name = "btnBorrarValor";
            this.btnBorrarValor.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarValor.TabIndex = 338;
            this.btnBorrarValor.Text = "BORRAR";
            this.btnBorrarValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarValor.UseVisualStyleBackColor = true;
            this.btnBorrarValor.Click += new System.EventHandler(this.btnBorrarValor_Click);
            // 
            // dgvValores
            // 
            this.dgvValores.AllowUserToAddRows = false;
            this.dgvValores.AllowUserToDeleteRows = false;
            this.dgvValores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvValores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezadoValores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoValores.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezadoValores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoValores.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezadoValores.Padding = new System.Windows.Forms.Padding(2);
            estiloEncabezadoValores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezadoValores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezadoValores.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvValores.ColumnHeadersDefaultCellStyle = estiloEncabezadoValores;
            this.dgvValores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcValor,
            this.dgvcIdValor});
            estiloCeldaValores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCeldaValores.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldaValores.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldaValores.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldaValores.Padding = new System.Windows.Forms.Padding(2);
            estiloCeldaValores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldaValores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldaValores.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvValores.DefaultCellStyle = estiloCeldaValores;
            this.dgvValores.Location = new System.Drawing.Point(7, 19);
            this.dgvValores.MultiSelect = false;
            this.dgvValores.Name = "dgvValores";
            this.dgvValores.ReadOnly = true;
            estiloFilaValores.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloFilaValores.BackColor = System.Drawing.SystemColors.Control;
            estiloFilaValores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloFilaValores.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloFilaValores.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloFilaValores.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloFilaValores.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValores.RowHeadersDefaultCellStyle = estiloFilaValores;
            this.dgvValores.RowHeadersVisible = false;
            this.dgvValores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvValores.Size = new System.Drawing.Size(404, 319);
            this.dgvValores.TabIndex = 5;
            this.dgvValores.TabStop = false;
            this.dgvValores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValores_CellDoubleClick);
            this.dgvValores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvValores_KeyDown);
            // 
            // dgvcValor
            // 
            this.dgvcValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloValor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcValor.DefaultCellStyle = estiloValor;
            this.dgvcValor.HeaderText = "VALORES";
            this.dgvcValor.MinimumWidth = 100;
            this.dgvcValor.Name = "dgvcValor";
            this.dgvcValor.ReadOnly = true;
            this.dgvcValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdValor
            // 
            this.dgvcIdValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloIdValor.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcIdValor.DefaultCellStyle = estiloIdValor;
            this.dgvcIdValor.HeaderText = "id valor";
            this.dgvcIdValor.Name = "dgvcIdValor";
            this.dgvcIdValor.ReadOnly = true;
            this.dgvcIdValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdValor.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(149, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 342;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panSeleccionar
            // 
            this.panSeleccionar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSeleccionar.Controls.Add(this.pictureBox6);
            this.panSeleccionar.Controls.Add(this.btnSeleccionar);
            this.panSeleccionar.ForeColor = System.Drawing.Color.Gray;
            this.panSeleccionar.Location = new System.Drawing.Point(12, 12);
            this.panSeleccionar.Name = "panSeleccionar";
            this.panSeleccionar.Size = new System.Drawing.Size(130, 40);
            this.panSeleccionar.TabIndex = 343;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionar.FlatAppearance.BorderSize = 0;
            this.btnSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSeleccionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionar.TabIndex = 338;
            this.btnSeleccionar.Text = "SELECCIONAR";
            this.btnSeleccionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // frmArticulosFactores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.panSeleccionar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosFactores";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FACTORES";
            this.Shown += new System.EventHandler(this.frmArticulosFactores_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosFactores_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactores)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panNuevoValor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panModificarValor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panBorrarValor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvFactores;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvValores;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnModificarFactor;
        private System.Windows.Forms.Panel panModificarValor;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnModificarValor;
        private System.Windows.Forms.Panel panBorrarValor;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBorrarValor;
        private System.Windows.Forms.Panel panNuevoValor;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnNuevoValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdValor;
        private System.Windows.Forms.Panel panSeleccionar;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnSeleccionar;
    }
}
