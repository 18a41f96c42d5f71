namespace Versatil
{
    partial class frmFormatoPrecuenta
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormatoPrecuenta));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPerifericos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProbarImpresora = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSumar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRestar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRenglonVacio = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvEncabezado = new System.Windows.Forms.DataGridView();
            this.dgvcTextoEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLetraEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTamanioEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadesEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEstiloEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcColumnasEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPie = new System.Windows.Forms.DataGridView();
            this.dgvcTextoPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLetraPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTamanioPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadesPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEstiloPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcColumnasPie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpEncabezado = new System.Windows.Forms.TabPage();
            this.tpPie = new System.Windows.Forms.TabPage();
            this.tpCuerpo = new System.Windows.Forms.TabPage();
            this.dgvCuerpo = new System.Windows.Forms.DataGridView();
            this.dgvcAreaRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTextoRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLetraRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTamanioRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidadesRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEstiloRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcColumnasRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpLogotipo = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.pbDeleteLogotipo = new System.Windows.Forms.PictureBox();
            this.pbLogotipo = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblColumna = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEncabezado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPie)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpEncabezado.SuspendLayout();
            this.tpPie.SuspendLayout();
            this.tpCuerpo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuerpo)).BeginInit();
            this.tpLogotipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogotipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogotipo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolPerifericos,
            this.toolProbarImpresora,
            this.toolSumar,
            this.toolRestar,
            this.toolRenglonVacio});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(844, 53);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolNuevo.Size = new System.Drawing.Size(72, 49);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolModificar.Size = new System.Drawing.Size(94, 49);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolBorrar.Size = new System.Drawing.Size(78, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolPerifericos
            // 
            this.toolPerifericos.Image = global::Versatil.Properties.Resources.perifericos32;
            this.toolPerifericos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPerifericos.Name = "toolPerifericos";
            this.toolPerifericos.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolPerifericos.Size = new System.Drawing.Size(100, 49);
            this.toolPerifericos.Text = "F4 PERIFERICOS";
            this.toolPerifericos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPerifericos.Click += new System.EventHandler(this.toolPerifericos_Click);
            // 
            // toolProbarImpresora
            // 
            this.toolProbarImpresora.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolProbarImpresora.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolProbarImpresora.Name = "toolProbarImpresora";
            this.toolProbarImpresora.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolProbarImpresora.Size = new System.Drawing.Size(141, 49);
            this.toolProbarImpresora.Text = "F5 PROBAR IMPRESORA";
            this.toolProbarImpresora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolProbarImpresora.Click += new System.EventHandler(this.toolProbarImpresora_Click);
            // 
            // toolSumar
            // 
            this.toolSumar.Image = global::Versatil.Properties.Resources.mas32;
            this.toolSumar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSumar.Name = "toolSumar";
            this.toolSumar.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolSumar.Size = new System.Drawing.Size(72, 49);
            this.toolSumar.Text = "F6 SUMAR";
            this.toolSumar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSumar.Click += new System.EventHandler(this.toolSumar_Click);
            // 
            // toolRestar
            // 
            this.toolRestar.Image = global::Versatil.Properties.Resources.menos32;
            this.toolRestar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolRestar.Name = "toolRestar";
            this.toolRestar.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.toolRestar.Size = new System.Drawing.Size(71, 49);
            this.toolRestar.Text = "F7 RESTAR";
            this.toolRestar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolRestar.Click += new System.EventHandler(this.toolRestar_Click);
            // 
            // toolRenglonVacio
            // 
            this.toolRenglonVacio.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolRenglonVacio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolRenglonVacio.Name = "toolRenglonVacio";
            this.toolRenglonVacio.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.toolRenglonVacio.Size = new System.Drawing.Size(120, 49);
            this.toolRenglonVacio.Text = "F8 RENGLON VACIO";
            this.toolRenglonVacio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolRenglonVacio.Click += new System.EventHandler(this.toolRenglonVacio_Click);
            // 
            // dgvEncabezado
            // 
            this.dgvEncabezado.AllowUserToAddRows = false;
            this.dgvEncabezado.AllowUserToDeleteRows = false;
            this.dgvEncabezado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEncabezado.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEncabezado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEncabezado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEncabezado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTextoEnc,
            this.dgvcLetraEnc,
            this.dgvcTamanioEnc,
            this.dgvcUnidadesEnc,
            this.dgvcEstiloEnc,
            this.dgvcMargenEnc,
            this.dgvcColumnasEnc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEncabezado.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEncabezado.Location = new System.Drawing.Point(6, 6);
            this.dgvEncabezado.MultiSelect = false;
            this.dgvEncabezado.Name = "dgvEncabezado";
            this.dgvEncabezado.ReadOnly = true;
            this.dgvEncabezado.RowHeadersVisible = false;
            this.dgvEncabezado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEncabezado.Size = new System.Drawing.Size(934, 331);
            this.dgvEncabezado.TabIndex = 0;
            this.dgvEncabezado.TabStop = false;
            this.dgvEncabezado.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEncabezado_CellClick);
            this.dgvEncabezado.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
            this.dgvEncabezado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEncabezado_KeyDown);
            // 
            // dgvcTextoEnc
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTextoEnc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTextoEnc.HeaderText = "TEXTO";
            this.dgvcTextoEnc.Name = "dgvcTextoEnc";
            this.dgvcTextoEnc.ReadOnly = true;
            this.dgvcTextoEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoEnc.Width = 500;
            // 
            // dgvcLetraEnc
            // 
            this.dgvcLetraEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraEnc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcLetraEnc.HeaderText = "LETRA";
            this.dgvcLetraEnc.Name = "dgvcLetraEnc";
            this.dgvcLetraEnc.ReadOnly = true;
            this.dgvcLetraEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraEnc.Width = 54;
            // 
            // dgvcTamanioEnc
            // 
            this.dgvcTamanioEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioEnc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTamanioEnc.HeaderText = "TAMAÑO";
            this.dgvcTamanioEnc.Name = "dgvcTamanioEnc";
            this.dgvcTamanioEnc.ReadOnly = true;
            this.dgvcTamanioEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioEnc.Width = 72;
            // 
            // dgvcUnidadesEnc
            // 
            this.dgvcUnidadesEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesEnc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUnidadesEnc.HeaderText = "UNIDADES";
            this.dgvcUnidadesEnc.Name = "dgvcUnidadesEnc";
            this.dgvcUnidadesEnc.ReadOnly = true;
            this.dgvcUnidadesEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesEnc.Width = 80;
            // 
            // dgvcEstiloEnc
            // 
            this.dgvcEstiloEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloEnc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcEstiloEnc.HeaderText = "ESTILO";
            this.dgvcEstiloEnc.Name = "dgvcEstiloEnc";
            this.dgvcEstiloEnc.ReadOnly = true;
            this.dgvcEstiloEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloEnc.Width = 58;
            // 
            // dgvcMargenEnc
            // 
            this.dgvcMargenEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenEnc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcMargenEnc.HeaderText = "MARGEN";
            this.dgvcMargenEnc.Name = "dgvcMargenEnc";
            this.dgvcMargenEnc.ReadOnly = true;
            this.dgvcMargenEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenEnc.Width = 72;
            // 
            // dgvcColumnasEnc
            // 
            this.dgvcColumnasEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasEnc.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcColumnasEnc.HeaderText = "COLUMNAS";
            this.dgvcColumnasEnc.Name = "dgvcColumnasEnc";
            this.dgvcColumnasEnc.ReadOnly = true;
            this.dgvcColumnasEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasEnc.Width = 88;
            // 
            // dgvPie
            // 
            this.dgvPie.AllowUserToAddRows = false;
            this.dgvPie.AllowUserToDeleteRows = false;
            this.dgvPie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPie.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTextoPie,
            this.dgvcLetraPie,
            this.dgvcTamanioPie,
            this.dgvcUnidadesPie,
            this.dgvcEstiloPie,
            this.dgvcMargenPie,
            this.dgvcColumnasPie});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPie.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPie.Location = new System.Drawing.Point(6, 6);
            this.dgvPie.MultiSelect = false;
            this.dgvPie.Name = "dgvPie";
            this.dgvPie.ReadOnly = true;
            this.dgvPie.RowHeadersVisible = false;
            this.dgvPie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPie.Size = new System.Drawing.Size(937, 334);
            this.dgvPie.TabIndex = 1;
            this.dgvPie.TabStop = false;
            this.dgvPie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPie_CellClick);
            this.dgvPie.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPie_CellEnter);
            this.dgvPie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPie_KeyDown);
            // 
            // dgvcTextoPie
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTextoPie.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTextoPie.HeaderText = "TEXTO";
            this.dgvcTextoPie.Name = "dgvcTextoPie";
            this.dgvcTextoPie.ReadOnly = true;
            this.dgvcTextoPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoPie.Width = 500;
            // 
            // dgvcLetraPie
            // 
            this.dgvcLetraPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraPie.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcLetraPie.HeaderText = "LETRA";
            this.dgvcLetraPie.Name = "dgvcLetraPie";
            this.dgvcLetraPie.ReadOnly = true;
            this.dgvcLetraPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraPie.Width = 54;
            // 
            // dgvcTamanioPie
            // 
            this.dgvcTamanioPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioPie.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcTamanioPie.HeaderText = "TAMAÑO";
            this.dgvcTamanioPie.Name = "dgvcTamanioPie";
            this.dgvcTamanioPie.ReadOnly = true;
            this.dgvcTamanioPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioPie.Width = 72;
            // 
            // dgvcUnidadesPie
            // 
            this.dgvcUnidadesPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesPie.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcUnidadesPie.HeaderText = "UNIDADES";
            this.dgvcUnidadesPie.Name = "dgvcUnidadesPie";
            this.dgvcUnidadesPie.ReadOnly = true;
            this.dgvcUnidadesPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesPie.Width = 80;
            // 
            // dgvcEstiloPie
            // 
            this.dgvcEstiloPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloPie.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcEstiloPie.HeaderText = "ESTILO";
            this.dgvcEstiloPie.Name = "dgvcEstiloPie";
            this.dgvcEstiloPie.ReadOnly = true;
            this.dgvcEstiloPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloPie.Width = 58;
            // 
            // dgvcMargenPie
            // 
            this.dgvcMargenPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenPie.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcMargenPie.HeaderText = "MARGEN";
            this.dgvcMargenPie.Name = "dgvcMargenPie";
            this.dgvcMargenPie.ReadOnly = true;
            this.dgvcMargenPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenPie.Width = 72;
            // 
            // dgvcColumnasPie
            // 
            this.dgvcColumnasPie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasPie.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcColumnasPie.HeaderText = "COLUMNAS";
            this.dgvcColumnasPie.Name = "dgvcColumnasPie";
            this.dgvcColumnasPie.ReadOnly = true;
            this.dgvcColumnasPie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasPie.Width = 88;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(16, 37);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 29);
            this.cbSucursales.TabIndex = 99;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "SUCURSAL";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbSucursales);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(218, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(754, 80);
            this.groupBox3.TabIndex = 100;
            this.groupBox3.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 398);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpEncabezado);
            this.tabControl1.Controls.Add(this.tpPie);
            this.tabControl1.Controls.Add(this.tpCuerpo);
            this.tabControl1.Controls.Add(this.tpLogotipo);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 376);
            this.tabControl1.TabIndex = 19;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpEncabezado
            // 
            this.tpEncabezado.Controls.Add(this.dgvEncabezado);
            this.tpEncabezado.ImageKey = "productos32.png";
            this.tpEncabezado.Location = new System.Drawing.Point(4, 29);
            this.tpEncabezado.Name = "tpEncabezado";
            this.tpEncabezado.Padding = new System.Windows.Forms.Padding(3);
            this.tpEncabezado.Size = new System.Drawing.Size(946, 343);
            this.tpEncabezado.TabIndex = 0;
            this.tpEncabezado.Text = "ENCABEZADO";
            this.tpEncabezado.UseVisualStyleBackColor = true;
            // 
            // tpPie
            // 
            this.tpPie.Controls.Add(this.dgvPie);
            this.tpPie.Location = new System.Drawing.Point(4, 29);
            this.tpPie.Name = "tpPie";
            this.tpPie.Size = new System.Drawing.Size(946, 343);
            this.tpPie.TabIndex = 7;
            this.tpPie.Text = "PIE";
            this.tpPie.UseVisualStyleBackColor = true;
            // 
            // tpCuerpo
            // 
            this.tpCuerpo.Controls.Add(this.dgvCuerpo);
            this.tpCuerpo.ImageKey = "iva32.png";
            this.tpCuerpo.Location = new System.Drawing.Point(4, 29);
            this.tpCuerpo.Name = "tpCuerpo";
            this.tpCuerpo.Size = new System.Drawing.Size(946, 343);
            this.tpCuerpo.TabIndex = 6;
            this.tpCuerpo.Text = "CUERPO";
            this.tpCuerpo.UseVisualStyleBackColor = true;
            // 
            // dgvCuerpo
            // 
            this.dgvCuerpo.AllowUserToAddRows = false;
            this.dgvCuerpo.AllowUserToDeleteRows = false;
            this.dgvCuerpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCuerpo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCuerpo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvCuerpo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCuerpo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAreaRC,
            this.dgvcTextoRC,
            this.dgvcLetraRC,
            this.dgvcTamanioRC,
            this.dgvcUnidadesRC,
            this.dgvcEstiloRC,
            this.dgvcMargenRC,
            this.dgvcColumnasRC});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCuerpo.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvCuerpo.Location = new System.Drawing.Point(6, 6);
            this.dgvCuerpo.MultiSelect = false;
            this.dgvCuerpo.Name = "dgvCuerpo";
            this.dgvCuerpo.ReadOnly = true;
            this.dgvCuerpo.RowHeadersVisible = false;
            this.dgvCuerpo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCuerpo.Size = new System.Drawing.Size(934, 331);
            this.dgvCuerpo.TabIndex = 1;
            this.dgvCuerpo.TabStop = false;
            this.dgvCuerpo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCuerpo_CellClick);
            this.dgvCuerpo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCuerpo_CellEnter);
            this.dgvCuerpo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCuerpo_KeyDown);
            // 
            // dgvcAreaRC
            // 
            this.dgvcAreaRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcAreaRC.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcAreaRC.HeaderText = "AREA";
            this.dgvcAreaRC.MinimumWidth = 100;
            this.dgvcAreaRC.Name = "dgvcAreaRC";
            this.dgvcAreaRC.ReadOnly = true;
            this.dgvcAreaRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTextoRC
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTextoRC.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcTextoRC.HeaderText = "TEXTO";
            this.dgvcTextoRC.Name = "dgvcTextoRC";
            this.dgvcTextoRC.ReadOnly = true;
            this.dgvcTextoRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoRC.Width = 500;
            // 
            // dgvcLetraRC
            // 
            this.dgvcLetraRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraRC.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcLetraRC.HeaderText = "LETRA";
            this.dgvcLetraRC.Name = "dgvcLetraRC";
            this.dgvcLetraRC.ReadOnly = true;
            this.dgvcLetraRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraRC.Width = 54;
            // 
            // dgvcTamanioRC
            // 
            this.dgvcTamanioRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioRC.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcTamanioRC.HeaderText = "TAMAÑO";
            this.dgvcTamanioRC.Name = "dgvcTamanioRC";
            this.dgvcTamanioRC.ReadOnly = true;
            this.dgvcTamanioRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioRC.Width = 72;
            // 
            // dgvcUnidadesRC
            // 
            this.dgvcUnidadesRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesRC.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcUnidadesRC.HeaderText = "UNIDADES";
            this.dgvcUnidadesRC.Name = "dgvcUnidadesRC";
            this.dgvcUnidadesRC.ReadOnly = true;
            this.dgvcUnidadesRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesRC.Width = 80;
            // 
            // dgvcEstiloRC
            // 
            this.dgvcEstiloRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloRC.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcEstiloRC.HeaderText = "ESTILO";
            this.dgvcEstiloRC.Name = "dgvcEstiloRC";
            this.dgvcEstiloRC.ReadOnly = true;
            this.dgvcEstiloRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloRC.Width = 58;
            // 
            // dgvcMargenRC
            // 
            this.dgvcMargenRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenRC.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcMargenRC.HeaderText = "MARGEN";
            this.dgvcMargenRC.Name = "dgvcMargenRC";
            this.dgvcMargenRC.ReadOnly = true;
            this.dgvcMargenRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenRC.Width = 72;
            // 
            // dgvcColumnasRC
            // 
            this.dgvcColumnasRC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasRC.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcColumnasRC.HeaderText = "COLUMNAS";
            this.dgvcColumnasRC.Name = "dgvcColumnasRC";
            this.dgvcColumnasRC.ReadOnly = true;
            this.dgvcColumnasRC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasRC.Width = 88;
            // 
            // tpLogotipo
            // 
            this.tpLogotipo.Controls.Add(this.label40);
            this.tpLogotipo.Controls.Add(this.pbDeleteLogotipo);
            this.tpLogotipo.Controls.Add(this.pbLogotipo);
            this.tpLogotipo.Location = new System.Drawing.Point(4, 29);
            this.tpLogotipo.Name = "tpLogotipo";
            this.tpLogotipo.Size = new System.Drawing.Size(946, 343);
            this.tpLogotipo.TabIndex = 8;
            this.tpLogotipo.Text = "LOGOTIPO";
            this.tpLogotipo.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(387, 262);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(141, 21);
            this.label40.TabIndex = 305;
            this.label40.Text = "LOGOTIPO RECIBO";
            // 
            // pbDeleteLogotipo
            // 
            this.pbDeleteLogotipo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbDeleteLogotipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteLogotipo.ErrorImage = null;
            this.pbDeleteLogotipo.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteLogotipo.InitialImage = null;
            this.pbDeleteLogotipo.Location = new System.Drawing.Point(610, 59);
            this.pbDeleteLogotipo.Name = "pbDeleteLogotipo";
            this.pbDeleteLogotipo.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteLogotipo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeleteLogotipo.TabIndex = 306;
            this.pbDeleteLogotipo.TabStop = false;
            this.pbDeleteLogotipo.Click += new System.EventHandler(this.pbDeleteLogotipo_Click);
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbLogotipo.BackgroundImage = global::Versatil.Properties.Resources.foto32;
            this.pbLogotipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLogotipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogotipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogotipo.ErrorImage = null;
            this.pbLogotipo.InitialImage = null;
            this.pbLogotipo.Location = new System.Drawing.Point(304, 59);
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new System.Drawing.Size(300, 200);
            this.pbLogotipo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogotipo.TabIndex = 304;
            this.pbLogotipo.TabStop = false;
            this.pbLogotipo.Click += new System.EventHandler(this.pbLogotipo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblColumna);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 80);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            // 
            // lblColumna
            // 
            this.lblColumna.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColumna.ForeColor = System.Drawing.Color.Green;
            this.lblColumna.Location = new System.Drawing.Point(6, 24);
            this.lblColumna.Name = "lblColumna";
            this.lblColumna.Size = new System.Drawing.Size(188, 40);
            this.lblColumna.TabIndex = 132;
            this.lblColumna.Text = "TAMAÑO";
            this.lblColumna.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmFormatoPrecuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormatoPrecuenta";
            this.ShowInTaskbar = false;
            this.Text = "FORMATO DE PRECUENTA";
            this.Load += new System.EventHandler(this.frmFormatoPrecuenta_Load);
            this.Shown += new System.EventHandler(this.frmFormatoPrecuenta_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFormatoPrecuenta_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEncabezado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPie)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpEncabezado.ResumeLayout(false);
            this.tpPie.ResumeLayout(false);
            this.tpCuerpo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCuerpo)).EndInit();
            this.tpLogotipo.ResumeLayout(false);
            this.tpLogotipo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogotipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogotipo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.DataGridView dgvEncabezado;
        private System.Windows.Forms.DataGridView dgvPie;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpEncabezado;
        private System.Windows.Forms.TabPage tpCuerpo;
        private System.Windows.Forms.TabPage tpPie;
        private System.Windows.Forms.ToolStripMenuItem toolPerifericos;
        private System.Windows.Forms.ToolStripMenuItem toolProbarImpresora;
        private System.Windows.Forms.DataGridView dgvCuerpo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTextoPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLetraPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTamanioPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadesPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEstiloPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenPie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColumnasPie;
        private System.Windows.Forms.ToolStripMenuItem toolSumar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblColumna;
        private System.Windows.Forms.ToolStripMenuItem toolRestar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTextoEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLetraEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTamanioEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadesEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEstiloEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColumnasEnc;
        private System.Windows.Forms.TabPage tpLogotipo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbDeleteLogotipo;
        private System.Windows.Forms.PictureBox pbLogotipo;
        private System.Windows.Forms.ToolStripMenuItem toolRenglonVacio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAreaRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTextoRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLetraRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTamanioRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnidadesRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEstiloRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcColumnasRC;
    }
}
