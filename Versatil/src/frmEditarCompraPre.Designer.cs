namespace Versatil
{
    partial class frmEditarCompraPre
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCompraPre));
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblBascula = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dgvDetalleCompleto = new System.Windows.Forms.DataGridView();
            this.dgvcCodigoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoIngresadoDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjusteDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjusteDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUnidadDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUnidadDet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalleResumen = new System.Windows.Forms.DataGridView();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjuste2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAjustes = new System.Windows.Forms.TabControl();
            this.tpDetalle = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.tpResumen = new System.Windows.Forms.TabPage();
            this.tpDocumento = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.dtpFechaDocumento = new System.Windows.Forms.DateTimePicker();
            this.txtDocumentoFolio = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDocumentoSerie = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.cbAlmacen = new System.Windows.Forms.ComboBox();
            this.pbSumar = new System.Windows.Forms.PictureBox();
            this.pbRestar = new System.Windows.Forms.PictureBox();
            this.pbSustituir = new System.Windows.Forms.PictureBox();
            this.lblNombreProveedor = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnResumen = new System.Windows.Forms.Button();
            this.panGuardarSubir = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnGuardarSubir = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleCompleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleResumen)).BeginInit();
            this.tabAjustes.SuspendLayout();
            this.tpDetalle.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tpResumen.SuspendLayout();
            this.tpDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSumar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSustituir)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panGuardarSubir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBuscar
            // 
            this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(6, 30);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(472, 29);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuscar.Location = new System.Drawing.Point(6, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Size = new System.Drawing.Size(109, 13);
            this.lblBuscar.TabIndex = 4;
            this.lblBuscar.Text = "BUSCAR ARTICULOS";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.lblBascula);
            this.groupBox5.Controls.Add(this.txtBuscar);
            this.groupBox5.Controls.Add(this.lblBuscar);
            this.groupBox5.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(16, 501);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 70);
            this.groupBox5.TabIndex = 98;
            this.groupBox5.TabStop = false;
            // 
            // lblBascula
            // 
            this.lblBascula.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBascula.Location = new System.Drawing.Point(716, 20);
            this.lblBascula.Name = "lblBascula";
            this.lblBascula.Size = new System.Drawing.Size(238, 40);
            this.lblBascula.TabIndex = 236;
            this.lblBascula.Text = "00.000 Kg";
            this.lblBascula.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(729, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 17);
            this.label8.TabIndex = 972;
            this.label8.Text = "TIPO DE AJUSTE";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(767, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 17);
            this.label10.TabIndex = 971;
            this.label10.Text = "SUSTITUIR";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(767, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 967;
            this.label3.Text = "SUMAR";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(767, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 17);
            this.label9.TabIndex = 969;
            this.label9.Text = "RESTAR";
            // 
            // dgvDetalleCompleto
            // 
            this.dgvDetalleCompleto.AllowUserToAddRows = false;
            this.dgvDetalleCompleto.AllowUserToDeleteRows = false;
            this.dgvDetalleCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalleCompleto.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalleCompleto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalleCompleto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalleCompleto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigoDet,
            this.dgvcCodigoIngresadoDet,
            this.dgvcAjusteDet,
            this.dgvcUnidadDet,
            this.dgvcAjusteDet2,
            this.dgvcUnidadDet2,
            this.dgvcNombreDet,
            this.dgvcIdArticuloDet,
            this.dgvcIdTempDet,
            this.dgvcIdUnidadDet,
            this.dgvcIdUnidadDet2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalleCompleto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalleCompleto.Location = new System.Drawing.Point(6, 53);
            this.dgvDetalleCompleto.MultiSelect = false;
            this.dgvDetalleCompleto.Name = "dgvDetalleCompleto";
            this.dgvDetalleCompleto.RowHeadersVisible = false;
            this.dgvDetalleCompleto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalleCompleto.Size = new System.Drawing.Size(940, 298);
            this.dgvDetalleCompleto.TabIndex = 6;
            this.dgvDetalleCompleto.TabStop = false;
            this.dgvDetalleCompleto.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalleCompleto_CellEndEdit);
            // 
            // dgvcCodigoDet
            // 
            this.dgvcCodigoDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCodigoDet.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCodigoDet.HeaderText = "CODIGO";
            this.dgvcCodigoDet.MinimumWidth = 80;
            this.dgvcCodigoDet.Name = "dgvcCodigoDet";
            this.dgvcCodigoDet.ReadOnly = true;
            this.dgvcCodigoDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoDet.Width = 80;
            // 
            // dgvcCodigoIngresadoDet
            // 
            this.dgvcCodigoIngresadoDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCodigoIngresadoDet.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCodigoIngresadoDet.HeaderText = "CODIGO INGRESADO";
            this.dgvcCodigoIngresadoDet.Name = "dgvcCodigoIngresadoDet";
            this.dgvcCodigoIngresadoDet.ReadOnly = true;
            this.dgvcCodigoIngresadoDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoIngresadoDet.Width = 142;
            // 
            // dgvcAjusteDet
            // 
            this.dgvcAjusteDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAjusteDet.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAjusteDet.HeaderText = "AJUSTE";
            this.dgvcAjusteDet.MinimumWidth = 80;
            this.dgvcAjusteDet.Name = "dgvcAjusteDet";
            this.dgvcAjusteDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjusteDet.Width = 80;
            // 
            // dgvcUnidadDet
            // 
            this.dgvcUnidadDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcUnidadDet.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUnidadDet.HeaderText = "UM";
            this.dgvcUnidadDet.Name = "dgvcUnidadDet";
            this.dgvcUnidadDet.ReadOnly = true;
            this.dgvcUnidadDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadDet.Width = 39;
            // 
            // dgvcAjusteDet2
            // 
            this.dgvcAjusteDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.dgvcAjusteDet2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAjusteDet2.HeaderText = "AJUSTE 2";
            this.dgvcAjusteDet2.Name = "dgvcAjusteDet2";
            this.dgvcAjusteDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjusteDet2.Width = 73;
            // 
            // dgvcUnidadDet2
            // 
            this.dgvcUnidadDet2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadDet2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcUnidadDet2.HeaderText = "UM 2";
            this.dgvcUnidadDet2.Name = "dgvcUnidadDet2";
            this.dgvcUnidadDet2.ReadOnly = true;
            this.dgvcUnidadDet2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadDet2.Width = 50;
            // 
            // dgvcNombreDet
            // 
            this.dgvcNombreDet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombreDet.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcNombreDet.HeaderText = "NOMBRE";
            this.dgvcNombreDet.Name = "dgvcNombreDet";
            this.dgvcNombreDet.ReadOnly = true;
            this.dgvcNombreDet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombreDet.Width = 72;
            // 
            // dgvcIdArticuloDet
            // 
            this.dgvcIdArticuloDet.HeaderText = "id articulo";
            this.dgvcIdArticuloDet.Name = "dgvcIdArticuloDet";
            this.dgvcIdArticuloDet.ReadOnly = true;
            this.dgvcIdArticuloDet.Visible = false;
            // 
            // dgvcIdTempDet
            // 
            this.dgvcIdTempDet.HeaderText = "id temp";
            this.dgvcIdTempDet.Name = "dgvcIdTempDet";
            this.dgvcIdTempDet.ReadOnly = true;
            this.dgvcIdTempDet.Visible = false;
            // 
            // dgvcIdUnidadDet
            // 
            this.dgvcIdUnidadDet.HeaderText = "id um";
            this.dgvcIdUnidadDet.Name = "dgvcIdUnidadDet";
            this.dgvcIdUnidadDet.Visible = false;
            // 
            // dgvcIdUnidadDet2
            // 
            this.dgvcIdUnidadDet2.HeaderText = "id um2";
            this.dgvcIdUnidadDet2.Name = "dgvcIdUnidadDet2";
            this.dgvcIdUnidadDet2.Visible = false;
            // 
            // dgvDetalleResumen
            // 
            this.dgvDetalleResumen.AllowUserToAddRows = false;
            this.dgvDetalleResumen.AllowUserToDeleteRows = false;
            this.dgvDetalleResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetalleResumen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalleResumen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDetalleResumen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalleResumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcAjuste,
            this.dgvcUnidad,
            this.dgvcAjuste2,
            this.dgvcUnidad2,
            this.dgvcNombre,
            this.dgvcIdArticulo});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetalleResumen.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDetalleResumen.Location = new System.Drawing.Point(6, 6);
            this.dgvDetalleResumen.MultiSelect = false;
            this.dgvDetalleResumen.Name = "dgvDetalleResumen";
            this.dgvDetalleResumen.ReadOnly = true;
            this.dgvDetalleResumen.RowHeadersVisible = false;
            this.dgvDetalleResumen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalleResumen.Size = new System.Drawing.Size(940, 346);
            this.dgvDetalleResumen.TabIndex = 203;
            this.dgvDetalleResumen.TabStop = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.MinimumWidth = 80;
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 80;
            // 
            // dgvcAjuste
            // 
            this.dgvcAjuste.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAjuste.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcAjuste.HeaderText = "AJUSTE";
            this.dgvcAjuste.MinimumWidth = 70;
            this.dgvcAjuste.Name = "dgvcAjuste";
            this.dgvcAjuste.ReadOnly = true;
            this.dgvcAjuste.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjuste.Width = 70;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcUnidad.HeaderText = "UM";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad.Width = 39;
            // 
            // dgvcAjuste2
            // 
            this.dgvcAjuste2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Lavender;
            this.dgvcAjuste2.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcAjuste2.HeaderText = "AJUSTE 2";
            this.dgvcAjuste2.Name = "dgvcAjuste2";
            this.dgvcAjuste2.ReadOnly = true;
            this.dgvcAjuste2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAjuste2.Width = 73;
            // 
            // dgvcUnidad2
            // 
            this.dgvcUnidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidad2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcUnidad2.HeaderText = "UM 2";
            this.dgvcUnidad2.Name = "dgvcUnidad2";
            this.dgvcUnidad2.ReadOnly = true;
            this.dgvcUnidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad2.Width = 50;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // tabAjustes
            // 
            this.tabAjustes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabAjustes.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabAjustes.ImageList = new System.Windows.Forms.ImageList();
            this.tabAjustes.Controls.Add(this.tpDetalle);
            this.tabAjustes.Controls.Add(this.tpResumen);
            this.tabAjustes.Controls.Add(this.tpDocumento);
            this.tabAjustes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAjustes.Location = new System.Drawing.Point(12, 115);
            this.tabAjustes.Name = "tabAjustes";
            this.tabAjustes.SelectedIndex = 0;
            this.tabAjustes.Size = new System.Drawing.Size(960, 391);
            this.tabAjustes.TabIndex = 204;
            this.tabAjustes.SelectedIndexChanged += new System.EventHandler(this.tabAjustes_SelectedIndexChanged);
            // 
            // tpDetalle
            // 
            this.tpDetalle.Controls.Add(this.panel6);
            this.tpDetalle.Controls.Add(this.dgvDetalleCompleto);
            this.tpDetalle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpDetalle.ImageKey = "canceladas32.png";
            this.tpDetalle.Location = new System.Drawing.Point(4, 29);
            this.tpDetalle.Name = "tpDetalle";
            this.tpDetalle.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetalle.Size = new System.Drawing.Size(952, 358);
            this.tpDetalle.TabIndex = 1;
            this.tpDetalle.Text = "DETALLE";
            this.tpDetalle.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnBorrar);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(6, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 346;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.Location = new System.Drawing.Point(40, 0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(90, 40);
            this.btnBorrar.TabIndex = 338;
            this.btnBorrar.Text = "F5       BORRAR";
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // tpResumen
            // 
            this.tpResumen.Controls.Add(this.dgvDetalleResumen);
            this.tpResumen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpResumen.ImageKey = "nuevo32.png";
            this.tpResumen.Location = new System.Drawing.Point(4, 29);
            this.tpResumen.Name = "tpResumen";
            this.tpResumen.Padding = new System.Windows.Forms.Padding(3);
            this.tpResumen.Size = new System.Drawing.Size(952, 358);
            this.tpResumen.TabIndex = 0;
            this.tpResumen.Text = "RESUMEN";
            this.tpResumen.UseVisualStyleBackColor = true;
            // 
            // tpDocumento
            // 
            this.tpDocumento.Controls.Add(this.label4);
            this.tpDocumento.Controls.Add(this.txtComentarios);
            this.tpDocumento.Controls.Add(this.label8);
            this.tpDocumento.Controls.Add(this.dtpFechaDocumento);
            this.tpDocumento.Controls.Add(this.txtDocumentoFolio);
            this.tpDocumento.Controls.Add(this.label10);
            this.tpDocumento.Controls.Add(this.label18);
            this.tpDocumento.Controls.Add(this.label3);
            this.tpDocumento.Controls.Add(this.label1);
            this.tpDocumento.Controls.Add(this.label12);
            this.tpDocumento.Controls.Add(this.txtDocumentoSerie);
            this.tpDocumento.Controls.Add(this.label9);
            this.tpDocumento.Controls.Add(this.label2);
            this.tpDocumento.Controls.Add(this.label5);
            this.tpDocumento.Controls.Add(this.cbMoneda);
            this.tpDocumento.Controls.Add(this.cbAlmacen);
            this.tpDocumento.Controls.Add(this.pbSumar);
            this.tpDocumento.Controls.Add(this.pbRestar);
            this.tpDocumento.Controls.Add(this.pbSustituir);
            this.tpDocumento.Location = new System.Drawing.Point(4, 29);
            this.tpDocumento.Name = "tpDocumento";
            this.tpDocumento.Size = new System.Drawing.Size(952, 358);
            this.tpDocumento.TabIndex = 2;
            this.tpDocumento.Text = "DOCUMENTO";
            this.tpDocumento.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(92, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 974;
            this.label4.Text = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(92, 227);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(608, 29);
            this.txtComentarios.TabIndex = 973;
            // 
            // dtpFechaDocumento
            // 
            this.dtpFechaDocumento.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaDocumento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDocumento.Location = new System.Drawing.Point(92, 77);
            this.dtpFechaDocumento.Name = "dtpFechaDocumento";
            this.dtpFechaDocumento.Size = new System.Drawing.Size(130, 29);
            this.dtpFechaDocumento.TabIndex = 959;
            // 
            // txtDocumentoFolio
            // 
            this.txtDocumentoFolio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDocumentoFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentoFolio.Location = new System.Drawing.Point(364, 77);
            this.txtDocumentoFolio.Name = "txtDocumentoFolio";
            this.txtDocumentoFolio.Size = new System.Drawing.Size(200, 29);
            this.txtDocumentoFolio.TabIndex = 958;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(228, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 13);
            this.label18.TabIndex = 963;
            this.label18.Text = "SERIE DOCUMENTO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(570, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 964;
            this.label1.Text = "MONEDA DOCUMENTO";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(364, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 960;
            this.label12.Text = "FOLIO DOCUMENTO";
            // 
            // txtDocumentoSerie
            // 
            this.txtDocumentoSerie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDocumentoSerie.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumentoSerie.Location = new System.Drawing.Point(228, 77);
            this.txtDocumentoSerie.Name = "txtDocumentoSerie";
            this.txtDocumentoSerie.Size = new System.Drawing.Size(130, 29);
            this.txtDocumentoSerie.TabIndex = 962;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(92, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 961;
            this.label2.Text = "FECHA DOCUMENTO";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(92, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "ALMACEN";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(570, 77);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(130, 29);
            this.cbMoneda.TabIndex = 965;
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAlmacen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbAlmacen.Location = new System.Drawing.Point(92, 147);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(608, 29);
            this.cbAlmacen.TabIndex = 76;
            // 
            // pbSumar
            // 
            this.pbSumar.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbSumar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSumar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSumar.ErrorImage = null;
            this.pbSumar.InitialImage = null;
            this.pbSumar.Location = new System.Drawing.Point(729, 74);
            this.pbSumar.Name = "pbSumar";
            this.pbSumar.Size = new System.Drawing.Size(32, 32);
            this.pbSumar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSumar.TabIndex = 966;
            this.pbSumar.TabStop = false;
            this.pbSumar.Click += new System.EventHandler(this.pbSumar_Click);
            // 
            // pbRestar
            // 
            this.pbRestar.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbRestar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRestar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRestar.ErrorImage = null;
            this.pbRestar.InitialImage = null;
            this.pbRestar.Location = new System.Drawing.Point(729, 112);
            this.pbRestar.Name = "pbRestar";
            this.pbRestar.Size = new System.Drawing.Size(32, 32);
            this.pbRestar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRestar.TabIndex = 968;
            this.pbRestar.TabStop = false;
            this.pbRestar.Click += new System.EventHandler(this.pbRestar_Click);
            // 
            // pbSustituir
            // 
            this.pbSustituir.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbSustituir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSustituir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSustituir.ErrorImage = null;
            this.pbSustituir.InitialImage = null;
            this.pbSustituir.Location = new System.Drawing.Point(729, 150);
            this.pbSustituir.Name = "pbSustituir";
            this.pbSustituir.Size = new System.Drawing.Size(32, 32);
            this.pbSustituir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSustituir.TabIndex = 970;
            this.pbSustituir.TabStop = false;
            this.pbSustituir.Click += new System.EventHandler(this.pbSustituir_Click);
            // 
            // lblNombreProveedor
            // 
            this.lblNombreProveedor.AutoSize = true;
            this.lblNombreProveedor.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            this.lblNombreProveedor.ForeColor = System.Drawing.Color.Green;
            this.lblNombreProveedor.Location = new System.Drawing.Point(6, 16);
            this.lblNombreProveedor.Name = "lblNombreProveedor";
            this.lblNombreProveedor.Size = new System.Drawing.Size(121, 25);
            this.lblNombreProveedor.TabIndex = 15;
            this.lblNombreProveedor.Text = "PROVEEDOR";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblNombreProveedor);
            this.groupBox1.Location = new System.Drawing.Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 50);
            this.groupBox1.TabIndex = 205;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnArticulos);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(139, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.productos32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnArticulos.FlatAppearance.BorderSize = 0;
            this.btnArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArticulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.Location = new System.Drawing.Point(40, 0);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(90, 40);
            this.btnArticulos.TabIndex = 338;
            this.btnArticulos.Text = "F1    ARTICULOS";
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnProveedores);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(275, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 40);
            this.panel4.TabIndex = 344;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.proveedor32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnProveedores
            // 
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProveedores.FlatAppearance.BorderSize = 0;
            this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedores.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProveedores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnProveedores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProveedores.Location = new System.Drawing.Point(40, 0);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(100, 40);
            this.btnProveedores.TabIndex = 338;
            this.btnProveedores.Text = "F2  PROVEEDORES";
            this.btnProveedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnResumen);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(421, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnResumen
            // 
            this.btnResumen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResumen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResumen.FlatAppearance.BorderSize = 0;
            this.btnResumen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResumen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(40, 0);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(90, 40);
            this.btnResumen.TabIndex = 338;
            this.btnResumen.Text = "F3     RESUMEN";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.btnResumen_Click);
            // 
            // panGuardarSubir
            // 
            this.panGuardarSubir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGuardarSubir.Controls.Add(this.pictureBox7);
            this.panGuardarSubir.Controls.Add(this.btnGuardarSubir);
            this.panGuardarSubir.ForeColor = System.Drawing.Color.Gray;
            this.panGuardarSubir.Location = new System.Drawing.Point(557, 3);
            this.panGuardarSubir.Name = "panGuardarSubir";
            this.panGuardarSubir.Size = new System.Drawing.Size(150, 40);
            this.panGuardarSubir.TabIndex = 346;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnGuardarSubir
            // 
            this.btnGuardarSubir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarSubir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardarSubir.FlatAppearance.BorderSize = 0;
            this.btnGuardarSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardarSubir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarSubir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardarSubir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarSubir.Location = new System.Drawing.Point(40, 0);
            this.btnGuardarSubir.Name = "btnGuardarSubir";
            this.btnGuardarSubir.Size = new System.Drawing.Size(110, 40);
            this.btnGuardarSubir.TabIndex = 338;
            this.btnGuardarSubir.Text = "F4 GUARDAR\u00A0Y\u00A0SUBIR";
            this.btnGuardarSubir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarSubir.UseVisualStyleBackColor = true;
            this.btnGuardarSubir.Click += new System.EventHandler(this.btnGuardarSubir_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panGuardarSubir);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(960, 50);
            this.flowLayoutPanel1.TabIndex = 347;
            // 
            // frmEditarCompraPre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 583);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabAjustes);
            this.Controls.Add(this.groupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCompraPre";
            this.ShowInTaskbar = false;
            this.Text = "NUEVA PRE COMPRA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarCompraPre_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarCompraPre_Load);
            this.Shown += new System.EventHandler(this.frmEditarCompraPre_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCompraPre_KeyDown);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleCompleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleResumen)).EndInit();
            this.tabAjustes.ResumeLayout(false);
            this.tpDetalle.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tpResumen.ResumeLayout(false);
            this.tpDocumento.ResumeLayout(false);
            this.tpDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSumar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSustituir)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panGuardarSubir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dgvDetalleCompleto;
        private System.Windows.Forms.DataGridView dgvDetalleResumen;
        private System.Windows.Forms.TabControl tabAjustes;
        private System.Windows.Forms.TabPage tpResumen;
        private System.Windows.Forms.TabPage tpDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjuste2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbAlmacen;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.DateTimePicker dtpFechaDocumento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDocumentoSerie;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDocumentoFolio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbSustituir;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbRestar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbSumar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblNombreProveedor;
        private System.Windows.Forms.TabPage tpDocumento;
        private System.Windows.Forms.Label lblBascula;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoIngresadoDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjusteDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjusteDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadDet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTempDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUnidadDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUnidadDet2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnProveedores;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnResumen;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Panel panGuardarSubir;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnGuardarSubir;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
