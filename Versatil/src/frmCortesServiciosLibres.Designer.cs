namespace Versatil
{
    partial class frmCortesServiciosLibres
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesServiciosLibres));
            groupBox2 = new System.Windows.Forms.GroupBox();
            cbAnio = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            pbRango = new System.Windows.Forms.PictureBox();
            dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            cbMeses = new System.Windows.Forms.ComboBox();
            dgvCortesX = new System.Windows.Forms.DataGridView();
            dgvcCerradoXimg = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcCorteXshow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcFechaInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcFechaCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcUsuarioInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcUsuarioCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCerradoXint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvServicios = new System.Windows.Forms.DataGridView();
            dgvcFolioSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcFechaSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTotalSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcFormaSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcUsuarioSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdTerminalSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel8 = new System.Windows.Forms.Panel();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            btnBorrar = new System.Windows.Forms.Button();
            panServicioImporte = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            btnServicioImportee = new System.Windows.Forms.Button();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRango).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvCortesX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvServicios).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            panServicioImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(cbAnio);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(pbRango);
            groupBox2.Controls.Add(dtpFechaFin);
            groupBox2.Controls.Add(dtpFechaInicio);
            groupBox2.Controls.Add(cbMeses);
            groupBox2.Location = new System.Drawing.Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(960, 80);
            groupBox2.TabIndex = 9;
            groupBox2.TabStop = false;
            // 
            // cbAnio
            // 
            cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbAnio.FormattingEnabled = true;
            cbAnio.Location = new System.Drawing.Point(18, 36);
            cbAnio.Name = "cbAnio";
            cbAnio.Size = new System.Drawing.Size(100, 29);
            cbAnio.TabIndex = 168;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(18, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(31, 13);
            label5.TabIndex = 169;
            label5.Text = "AÑO";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(461, 20);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(24, 13);
            label3.TabIndex = 11;
            label3.Text = "FIN";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(285, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 10;
            label2.Text = "INICIO";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(124, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 13);
            label4.TabIndex = 9;
            label4.Text = "MES";
            // 
            // pbRango
            // 
            pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = Versatil.Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new System.Drawing.Point(637, 33);
            pbRango.Name = "pbRango";
            pbRango.Size = new System.Drawing.Size(32, 32);
            pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbRango.TabIndex = 97;
            pbRango.TabStop = false;
            pbRango.Click += pbRango_Click;
            // 
            // dtpFechaFin
            // 
            dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaFin.Location = new System.Drawing.Point(461, 36);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new System.Drawing.Size(170, 29);
            dtpFechaFin.TabIndex = 2;
            dtpFechaFin.KeyDown += dtpFechaFin_KeyDown;
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new System.Drawing.Point(285, 36);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
            dtpFechaInicio.TabIndex = 1;
            dtpFechaInicio.KeyDown += dtpFechaInicio_KeyDown;
            // 
            // cbMeses
            // 
            cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new System.Drawing.Point(124, 36);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new System.Drawing.Size(150, 29);
            cbMeses.TabIndex = 0;
            cbMeses.SelectedIndexChanged += cbMeses_SelectedIndexChanged;
            cbMeses.KeyDown += cbMeses_KeyDown;
            // 
            // dgvCortesX
            // 
            dgvCortesX.AllowUserToAddRows = false;
            dgvCortesX.AllowUserToDeleteRows = false;
            dgvCortesX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcCerradoXimg, dgvcCorteXshow, dgvcFechaInicioX, dgvcFechaCierreX, dgvcUsuarioInicioX, dgvcUsuarioCierreX, dgvcCx, dgvcCz, dgvcIdSucursalX, dgvcIdTerminalX, dgvcCerradoXint });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvCortesX.DefaultCellStyle = dataGridViewCellStyle2;
            dgvCortesX.Location = new System.Drawing.Point(12, 151);
            dgvCortesX.MultiSelect = false;
            dgvCortesX.Name = "dgvCortesX";
            dgvCortesX.ReadOnly = true;
            dgvCortesX.RowHeadersVisible = false;
            dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvCortesX.Size = new System.Drawing.Size(960, 192);
            dgvCortesX.TabIndex = 9;
            dgvCortesX.TabStop = false;
            dgvCortesX.RowEnter += DgvCortesX_RowEnter;
            // 
            // dgvcCerradoXimg
            // 
            dgvcCerradoXimg.HeaderText = "CERRADO";
            dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            dgvcCerradoXimg.ReadOnly = true;
            dgvcCerradoXimg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvcCerradoXimg.Width = 80;
            // 
            // dgvcCorteXshow
            // 
            dgvcCorteXshow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcCorteXshow.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcCorteXshow.HeaderText = "CORTE X";
            dgvcCorteXshow.Name = "dgvcCorteXshow";
            dgvcCorteXshow.ReadOnly = true;
            dgvcCorteXshow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcCorteXshow.Width = 69;
            // 
            // dgvcFechaInicioX
            // 
            dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            dgvcFechaInicioX.ReadOnly = true;
            dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            dgvcFechaCierreX.ReadOnly = true;
            dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            dgvcUsuarioInicioX.ReadOnly = true;
            dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            dgvcUsuarioCierreX.ReadOnly = true;
            dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcUsuarioCierreX.Width = 117;
            // 
            // dgvcCx
            // 
            dgvcCx.HeaderText = "cx";
            dgvcCx.Name = "dgvcCx";
            dgvcCx.ReadOnly = true;
            dgvcCx.Visible = false;
            // 
            // dgvcCz
            // 
            dgvcCz.HeaderText = "cz";
            dgvcCz.Name = "dgvcCz";
            dgvcCz.ReadOnly = true;
            dgvcCz.Visible = false;
            // 
            // dgvcIdSucursalX
            // 
            dgvcIdSucursalX.HeaderText = "id sucursal";
            dgvcIdSucursalX.Name = "dgvcIdSucursalX";
            dgvcIdSucursalX.ReadOnly = true;
            dgvcIdSucursalX.Visible = false;
            // 
            // dgvcIdTerminalX
            // 
            dgvcIdTerminalX.HeaderText = "id terminal";
            dgvcIdTerminalX.Name = "dgvcIdTerminalX";
            dgvcIdTerminalX.ReadOnly = true;
            dgvcIdTerminalX.Visible = false;
            // 
            // dgvcCerradoXint
            // 
            dgvcCerradoXint.HeaderText = "cerrado int";
            dgvcCerradoXint.Name = "dgvcCerradoXint";
            dgvcCerradoXint.ReadOnly = true;
            dgvcCerradoXint.Visible = false;
            // 
            // dgvServicios
            // 
            dgvServicios.AllowUserToAddRows = false;
            dgvServicios.AllowUserToDeleteRows = false;
            dgvServicios.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvServicios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvServicios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dgvServicios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvServicios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcFolioSer, dgvcFechaSer, dgvcTotalSer, dgvcFormaSer, dgvcUsuarioSer, dgvcIdSucursalSer, dgvcIdTerminalSer, dgvcIdServicio });
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvServicios.DefaultCellStyle = dataGridViewCellStyle9;
            dgvServicios.Location = new System.Drawing.Point(12, 349);
            dgvServicios.MultiSelect = false;
            dgvServicios.Name = "dgvServicios";
            dgvServicios.ReadOnly = true;
            dgvServicios.RowHeadersVisible = false;
            dgvServicios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvServicios.Size = new System.Drawing.Size(960, 200);
            dgvServicios.TabIndex = 14;
            // 
            // dgvcFolioSer
            // 
            dgvcFolioSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFolioSer.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcFolioSer.HeaderText = "FOLIO";
            dgvcFolioSer.MinimumWidth = 100;
            dgvcFolioSer.Name = "dgvcFolioSer";
            dgvcFolioSer.ReadOnly = true;
            dgvcFolioSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFechaSer
            // 
            dgvcFechaSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaSer.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcFechaSer.HeaderText = "FECHA";
            dgvcFechaSer.Name = "dgvcFechaSer";
            dgvcFechaSer.ReadOnly = true;
            dgvcFechaSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcFechaSer.Width = 56;
            // 
            // dgvcTotalSer
            // 
            dgvcTotalSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvcTotalSer.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcTotalSer.HeaderText = "TOTAL";
            dgvcTotalSer.Name = "dgvcTotalSer";
            dgvcTotalSer.ReadOnly = true;
            dgvcTotalSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcTotalSer.Width = 53;
            // 
            // dgvcFormaSer
            // 
            dgvcFormaSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFormaSer.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcFormaSer.HeaderText = "FORMA";
            dgvcFormaSer.Name = "dgvcFormaSer";
            dgvcFormaSer.ReadOnly = true;
            dgvcFormaSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcFormaSer.Width = 62;
            // 
            // dgvcUsuarioSer
            // 
            dgvcUsuarioSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuarioSer.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcUsuarioSer.HeaderText = "USUARIO";
            dgvcUsuarioSer.Name = "dgvcUsuarioSer";
            dgvcUsuarioSer.ReadOnly = true;
            dgvcUsuarioSer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcUsuarioSer.Width = 72;
            // 
            // dgvcIdSucursalSer
            // 
            dgvcIdSucursalSer.HeaderText = "id sucursal";
            dgvcIdSucursalSer.Name = "dgvcIdSucursalSer";
            dgvcIdSucursalSer.ReadOnly = true;
            dgvcIdSucursalSer.Visible = false;
            // 
            // dgvcIdTerminalSer
            // 
            dgvcIdTerminalSer.HeaderText = "id terminal";
            dgvcIdTerminalSer.Name = "dgvcIdTerminalSer";
            dgvcIdTerminalSer.ReadOnly = true;
            dgvcIdTerminalSer.Visible = false;
            // 
            // dgvcIdServicio
            // 
            dgvcIdServicio.HeaderText = "id servicio";
            dgvcIdServicio.Name = "dgvcIdServicio";
            dgvcIdServicio.ReadOnly = true;
            dgvcIdServicio.Visible = false;
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox6);
            panel8.Controls.Add(btnBorrar);
            panel8.ForeColor = System.Drawing.Color.Gray;
            panel8.Location = new System.Drawing.Point(178, 12);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(130, 40);
            panel8.TabIndex = 354;
            // 
            // pictureBox6
            // 
            pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Versatil.Properties.Resources.borrar32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new System.Drawing.Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(40, 40);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnBorrar
            // 
            btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBorrar.Location = new System.Drawing.Point(40, 0);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new System.Drawing.Size(90, 40);
            btnBorrar.TabIndex = 338;
            btnBorrar.Text = "F2       BORRAR";
            btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBorrar.UseVisualStyleBackColor = true;
            btnBorrar.Click += btnBorrar_Click;
            // 
            // panServicioImporte
            // 
            panServicioImporte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panServicioImporte.Controls.Add(pictureBox2);
            panServicioImporte.Controls.Add(btnServicioImportee);
            panServicioImporte.ForeColor = System.Drawing.Color.Gray;
            panServicioImporte.Location = new System.Drawing.Point(12, 12);
            panServicioImporte.Name = "panServicioImporte";
            panServicioImporte.Size = new System.Drawing.Size(160, 40);
            panServicioImporte.TabIndex = 355;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Versatil.Properties.Resources.precios32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(40, 40);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnServicioImportee
            // 
            btnServicioImportee.Cursor = System.Windows.Forms.Cursors.Hand;
            btnServicioImportee.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnServicioImportee.FlatAppearance.BorderSize = 0;
            btnServicioImportee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnServicioImportee.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnServicioImportee.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnServicioImportee.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioImportee.Location = new System.Drawing.Point(40, 0);
            btnServicioImportee.Name = "btnServicioImportee";
            btnServicioImportee.Size = new System.Drawing.Size(120, 40);
            btnServicioImportee.TabIndex = 338;
            btnServicioImportee.Text = "F1 SERVICIO\u00A0IMPORTE";
            btnServicioImportee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioImportee.UseVisualStyleBackColor = true;
            btnServicioImportee.Click += btnServicioImportee_Click;
            // 
            // frmCortesServiciosLibres
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 561);
            Controls.Add(panServicioImporte);
            Controls.Add(panel8);
            Controls.Add(dgvServicios);
            Controls.Add(dgvCortesX);
            Controls.Add(groupBox2);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCortesServiciosLibres";
            Text = "CORTES SERVICIOS LIBRES";
            Load += frmCortesServiciosLibres_Load;
            Shown += frmCortesServiciosLibres_Shown;
            KeyDown += frmCortesServiciosLibres_KeyDown;
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRango).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCortesX).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvServicios).EndInit();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            panServicioImporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.DataGridView dgvServicios;
        private System.Windows.Forms.DataGridView dgvCortesX;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Panel panServicioImporte;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnServicioImportee;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoXimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteXshow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoXint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdServicio;
    }
}
