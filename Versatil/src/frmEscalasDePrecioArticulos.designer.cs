namespace Versatil
{
    partial class frmEscalasDePrecioArticulos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscalasDePrecioArticulos));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFijarIdeal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbPrecioGlobal = new System.Windows.Forms.PictureBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNombreArticulo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvEscalas = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenIdeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenTrabajo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComisionVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioSugerido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenIdealSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioGlobal)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolFijarIdeal,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(378, 53);
            this.menuStrip1.TabIndex = 14;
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
            // toolFijarIdeal
            // 
            this.toolFijarIdeal.Image = global::Versatil.Properties.Resources.precios32;
            this.toolFijarIdeal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFijarIdeal.Name = "toolFijarIdeal";
            this.toolFijarIdeal.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolFijarIdeal.Size = new System.Drawing.Size(93, 49);
            this.toolFijarIdeal.Text = "F1 FIJAR IDEAL";
            this.toolFijarIdeal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFijarIdeal.Click += new System.EventHandler(this.toolFijarIdeal_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pbPrecioGlobal);
            this.groupBox1.Controls.Add(this.cbSucursales);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblNombreArticulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 120);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(243, 21);
            this.label1.TabIndex = 961;
            this.label1.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // pbPrecioGlobal
            // 
            this.pbPrecioGlobal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbPrecioGlobal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPrecioGlobal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPrecioGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrecioGlobal.ErrorImage = null;
            this.pbPrecioGlobal.InitialImage = null;
            this.pbPrecioGlobal.Location = new System.Drawing.Point(13, 70);
            this.pbPrecioGlobal.Name = "pbPrecioGlobal";
            this.pbPrecioGlobal.Size = new System.Drawing.Size(32, 32);
            this.pbPrecioGlobal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrecioGlobal.TabIndex = 960;
            this.pbPrecioGlobal.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(13, 35);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 29);
            this.cbSucursales.TabIndex = 100;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "SUCURSAL";
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.AutoSize = true;
            this.lblNombreArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblNombreArticulo.Location = new System.Drawing.Point(419, 39);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(100, 25);
            this.lblNombreArticulo.TabIndex = 11;
            this.lblNombreArticulo.Text = "ARTICULO";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox2.Controls.Add(this.dgvEscalas);
            this.groupBox2.Location = new System.Drawing.Point(12, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 268);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            // 
            // dgvEscalas
            // 
            this.dgvEscalas.AllowUserToAddRows = false;
            this.dgvEscalas.AllowUserToDeleteRows = false;
            this.dgvEscalas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEscalas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEscalas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEscalas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcMargenIdeal,
            this.dgvcMargenTrabajo,
            this.dgvcPrecioEscala,
            this.dgvcComisionVenta,
            this.dgvcPrecioSugerido,
            this.dgvcMargenIdealSF,
            this.dgvcIdEscala});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEscalas.Location = new System.Drawing.Point(6, 19);
            this.dgvEscalas.MultiSelect = false;
            this.dgvEscalas.Name = "dgvEscalas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEscalas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEscalas.RowHeadersVisible = false;
            this.dgvEscalas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEscalas.Size = new System.Drawing.Size(948, 243);
            this.dgvEscalas.TabIndex = 5;
            this.dgvEscalas.TabStop = false;
            this.dgvEscalas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEscalas_CellEndEdit);
            this.dgvEscalas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEscalas_RowEnter);
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNombre.HeaderText = "ESCALA";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 81;
            // 
            // dgvcMargenIdeal
            // 
            this.dgvcMargenIdeal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcMargenIdeal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcMargenIdeal.HeaderText = "MARGEN IDEAL";
            this.dgvcMargenIdeal.Name = "dgvcMargenIdeal";
            this.dgvcMargenIdeal.ReadOnly = true;
            this.dgvcMargenIdeal.Width = 128;
            // 
            // dgvcMargenTrabajo
            // 
            this.dgvcMargenTrabajo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcMargenTrabajo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcMargenTrabajo.HeaderText = "MARGEN TRABAJO %";
            this.dgvcMargenTrabajo.Name = "dgvcMargenTrabajo";
            this.dgvcMargenTrabajo.Width = 164;
            // 
            // dgvcPrecioEscala
            // 
            this.dgvcPrecioEscala.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPrecioEscala.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcPrecioEscala.HeaderText = "PRECIO ESCALA $";
            this.dgvcPrecioEscala.Name = "dgvcPrecioEscala";
            this.dgvcPrecioEscala.Width = 139;
            // 
            // dgvcComisionVenta
            // 
            this.dgvcComisionVenta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcComisionVenta.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcComisionVenta.HeaderText = "COMISION VENTA %";
            this.dgvcComisionVenta.Name = "dgvcComisionVenta";
            this.dgvcComisionVenta.Visible = false;
            // 
            // dgvcPrecioSugerido
            // 
            this.dgvcPrecioSugerido.HeaderText = "precio sugerido";
            this.dgvcPrecioSugerido.Name = "dgvcPrecioSugerido";
            this.dgvcPrecioSugerido.ReadOnly = true;
            this.dgvcPrecioSugerido.Visible = false;
            // 
            // dgvcMargenIdealSF
            // 
            this.dgvcMargenIdealSF.HeaderText = "margen ideal sf";
            this.dgvcMargenIdealSF.Name = "dgvcMargenIdealSF";
            this.dgvcMargenIdealSF.ReadOnly = true;
            this.dgvcMargenIdealSF.Visible = false;
            // 
            // dgvcIdEscala
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdEscala.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcIdEscala.HeaderText = "id escala";
            this.dgvcIdEscala.Name = "dgvcIdEscala";
            this.dgvcIdEscala.ReadOnly = true;
            this.dgvcIdEscala.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.txtProducto);
            this.panel2.Controls.Add(this.txtPrecio);
            this.panel2.Location = new System.Drawing.Point(12, 465);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 100);
            this.panel2.TabIndex = 48;
            // 
            // txtProducto
            // 
            this.txtProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProducto.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProducto.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProducto.ForeColor = System.Drawing.Color.Green;
            this.txtProducto.Location = new System.Drawing.Point(3, 15);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Size = new System.Drawing.Size(954, 28);
            this.txtProducto.TabIndex = 1;
            this.txtProducto.Text = "PRECIO SUGERIDO IDEAL";
            this.txtProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProducto.Click += new System.EventHandler(this.txtProducto_Click);
            // 
            // txtPrecio
            // 
            this.txtPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecio.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrecio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecio.ForeColor = System.Drawing.Color.Black;
            this.txtPrecio.Location = new System.Drawing.Point(3, 50);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(954, 32);
            this.txtPrecio.TabIndex = 2;
            this.txtPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrecio.Click += new System.EventHandler(this.txtPrecio_Click);
            // 
            // frmEscalasDePrecioArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 577);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscalasDePrecioArticulos";
            this.ShowInTaskbar = false;
            this.Text = "ESCALAS DE PRECIO ARTICULOS";
            this.Load += new System.EventHandler(this.frmEscalasDePrecioArticulos_Load);
            this.Shown += new System.EventHandler(this.frmEscalasDePrecioArticulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEscalasDePrecioArticulos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrecioGlobal)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNombreArticulo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvEscalas;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtProducto;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.ToolStripMenuItem toolFijarIdeal;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbPrecioGlobal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenIdeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenTrabajo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComisionVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecioSugerido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenIdealSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEscala;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
    }
}
