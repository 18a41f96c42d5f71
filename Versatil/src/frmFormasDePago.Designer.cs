namespace Versatil
{
    partial class frmFormasDePago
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormasDePago));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvMetodos = new System.Windows.Forms.DataGridView();
            this.dgvcImagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionSat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionInterna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFavoritoIMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcActivoVentaIMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcActivoCfdiIMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcPinPadIMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcVentaint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCFDIint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPinPadInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFavoritoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdForma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFavorito = new System.Windows.Forms.ToolStripMenuItem();
            this.toolVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCfdis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPinPad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetodos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolFavorito,
            this.toolVenta,
            this.toolCfdis,
            this.toolPinPad,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(408, 53);
            this.menuStrip1.TabIndex = 45;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvMetodos);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 358);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // dgvMetodos
            // 
            this.dgvMetodos.AllowUserToAddRows = false;
            this.dgvMetodos.AllowUserToDeleteRows = false;
            this.dgvMetodos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMetodos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMetodos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMetodos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMetodos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcImagen,
            this.dgvcClave,
            this.dgvcDescripcionSat,
            this.dgvcDescripcionInterna,
            this.dgvcCargo,
            this.dgvcFavoritoIMG,
            this.dgvcActivoVentaIMG,
            this.dgvcActivoCfdiIMG,
            this.dgvcPinPadIMG,
            this.dgvcVentaint,
            this.dgvcCFDIint,
            this.dgvcPinPadInt,
            this.dgvcFavoritoint,
            this.dgvcIdForma});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMetodos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMetodos.Location = new System.Drawing.Point(6, 19);
            this.dgvMetodos.MultiSelect = false;
            this.dgvMetodos.Name = "dgvMetodos";
            this.dgvMetodos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMetodos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMetodos.RowHeadersVisible = false;
            this.dgvMetodos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMetodos.Size = new System.Drawing.Size(948, 333);
            this.dgvMetodos.TabIndex = 6;
            this.dgvMetodos.TabStop = false;
            this.dgvMetodos.DoubleClick += new System.EventHandler(this.dgvMetodos_DoubleClick);
            this.dgvMetodos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMetodos_KeyDown);
            // 
            // dgvcImagen
            // 
            this.dgvcImagen.HeaderText = "IMAGEN";
            this.dgvcImagen.Name = "dgvcImagen";
            this.dgvcImagen.ReadOnly = true;
            this.dgvcImagen.Width = 150;
            // 
            // dgvcClave
            // 
            this.dgvcClave.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcClave.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcClave.Width = 54;
            // 
            // dgvcDescripcionSat
            // 
            this.dgvcDescripcionSat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcionSat.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDescripcionSat.HeaderText = "DESCRIPCION SAT";
            this.dgvcDescripcionSat.Name = "dgvcDescripcionSat";
            this.dgvcDescripcionSat.ReadOnly = true;
            this.dgvcDescripcionSat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionSat.Width = 123;
            // 
            // dgvcDescripcionInterna
            // 
            this.dgvcDescripcionInterna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcionInterna.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDescripcionInterna.HeaderText = "DESCRIPCION INTERNA";
            this.dgvcDescripcionInterna.Name = "dgvcDescripcionInterna";
            this.dgvcDescripcionInterna.ReadOnly = true;
            this.dgvcDescripcionInterna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionInterna.Width = 155;
            // 
            // dgvcCargo
            // 
            this.dgvcCargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCargo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCargo.HeaderText = "CARGO %";
            this.dgvcCargo.Name = "dgvcCargo";
            this.dgvcCargo.ReadOnly = true;
            this.dgvcCargo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCargo.Width = 76;
            // 
            // dgvcFavoritoIMG
            // 
            this.dgvcFavoritoIMG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = resources.GetObject("dataGridViewCellStyle18.NullValue");
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFavoritoIMG.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcFavoritoIMG.HeaderText = "FAVORITO";
            this.dgvcFavoritoIMG.Name = "dgvcFavoritoIMG";
            this.dgvcFavoritoIMG.ReadOnly = true;
            this.dgvcFavoritoIMG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFavoritoIMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcFavoritoIMG.Width = 94;
            // 
            // dgvcActivoVentaIMG
            // 
            this.dgvcActivoVentaIMG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = resources.GetObject("dataGridViewCellStyle19.NullValue");
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcActivoVentaIMG.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcActivoVentaIMG.HeaderText = "VENTA";
            this.dgvcActivoVentaIMG.Name = "dgvcActivoVentaIMG";
            this.dgvcActivoVentaIMG.ReadOnly = true;
            this.dgvcActivoVentaIMG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcActivoVentaIMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcActivoVentaIMG.Width = 76;
            // 
            // dgvcActivoCfdiIMG
            // 
            this.dgvcActivoCfdiIMG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = resources.GetObject("dataGridViewCellStyle20.NullValue");
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcActivoCfdiIMG.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcActivoCfdiIMG.HeaderText = "FACTURACION";
            this.dgvcActivoCfdiIMG.Name = "dgvcActivoCfdiIMG";
            this.dgvcActivoCfdiIMG.ReadOnly = true;
            this.dgvcActivoCfdiIMG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcActivoCfdiIMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcActivoCfdiIMG.Width = 121;
            // 
            // dgvcPinPadIMG
            // 
            this.dgvcPinPadIMG.HeaderText = "PIN PAD";
            this.dgvcPinPadIMG.Name = "dgvcPinPadIMG";
            this.dgvcPinPadIMG.ReadOnly = true;
            // 
            // dgvcVentaint
            // 
            this.dgvcVentaint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcVentaint.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcVentaint.HeaderText = "venta";
            this.dgvcVentaint.Name = "dgvcVentaint";
            this.dgvcVentaint.ReadOnly = true;
            this.dgvcVentaint.Visible = false;
            this.dgvcVentaint.Width = 68;
            // 
            // dgvcCFDIint
            // 
            this.dgvcCFDIint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcCFDIint.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCFDIint.HeaderText = "cfdi";
            this.dgvcCFDIint.Name = "dgvcCFDIint";
            this.dgvcCFDIint.ReadOnly = true;
            this.dgvcCFDIint.Visible = false;
            this.dgvcCFDIint.Width = 58;
            // 
            // dgvcPinPadInt
            // 
            this.dgvcPinPadInt.HeaderText = "pin pad";
            this.dgvcPinPadInt.Name = "dgvcPinPadInt";
            this.dgvcPinPadInt.ReadOnly = true;
            this.dgvcPinPadInt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcPinPadInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPinPadInt.Visible = false;
            // 
            // dgvcFavoritoint
            // 
            this.dgvcFavoritoint.HeaderText = "favorito";
            this.dgvcFavoritoint.Name = "dgvcFavoritoint";
            this.dgvcFavoritoint.ReadOnly = true;
            this.dgvcFavoritoint.Visible = false;
            // 
            // dgvcIdForma
            // 
            this.dgvcIdForma.HeaderText = "id forma";
            this.dgvcIdForma.Name = "dgvcIdForma";
            this.dgvcIdForma.ReadOnly = true;
            this.dgvcIdForma.Visible = false;
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Visible = false;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Visible = false;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolFavorito
            // 
            this.toolFavorito.Image = global::Versatil.Properties.Resources.favorito32;
            this.toolFavorito.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFavorito.Name = "toolFavorito";
            this.toolFavorito.Size = new System.Drawing.Size(70, 49);
            this.toolFavorito.Text = "FAVORITO";
            this.toolFavorito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFavorito.Click += new System.EventHandler(this.toolFavorito_Click);
            // 
            // toolVenta
            // 
            this.toolVenta.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolVenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolVenta.Name = "toolVenta";
            this.toolVenta.Size = new System.Drawing.Size(52, 49);
            this.toolVenta.Text = "VENTA";
            this.toolVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolVenta.Click += new System.EventHandler(this.toolVenta_Click);
            // 
            // toolCfdis
            // 
            this.toolCfdis.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolCfdis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCfdis.Name = "toolCfdis";
            this.toolCfdis.Size = new System.Drawing.Size(93, 49);
            this.toolCfdis.Text = "FACTURACION";
            this.toolCfdis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCfdis.Click += new System.EventHandler(this.toolCfdis_Click);
            // 
            // toolPinPad
            // 
            this.toolPinPad.Image = global::Versatil.Properties.Resources.checklleno32;
            this.toolPinPad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPinPad.Name = "toolPinPad";
            this.toolPinPad.Size = new System.Drawing.Size(59, 49);
            this.toolPinPad.Text = "PIN PAD";
            this.toolPinPad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPinPad.Click += new System.EventHandler(this.ToolPinPad_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // frmFormasDePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 435);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormasDePago";
            this.ShowInTaskbar = false;
            this.Text = "FORMAS DE PAGO";
            this.Load += new System.EventHandler(this.frmFormasDePago_Load);
            this.Shown += new System.EventHandler(this.frmFormasDePago_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFormasDePago_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetodos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvMetodos;
        private System.Windows.Forms.ToolStripMenuItem toolFavorito;
        private System.Windows.Forms.ToolStripMenuItem toolVenta;
        private System.Windows.Forms.ToolStripMenuItem toolCfdis;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.ToolStripMenuItem toolPinPad;
        private System.Windows.Forms.DataGridViewImageColumn dgvcImagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionSat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcionInterna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCargo;
        private System.Windows.Forms.DataGridViewImageColumn dgvcFavoritoIMG;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoVentaIMG;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoCfdiIMG;
        private System.Windows.Forms.DataGridViewImageColumn dgvcPinPadIMG;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVentaint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCFDIint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPinPadInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFavoritoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdForma;
    }
}
