namespace Versatil
{
    partial class frmExcel
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnArchivo = new System.Windows.Forms.Button();
            this.btnCargar = new System.Windows.Forms.Button();
            this.btnUnidades = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArchivo = new System.Windows.Forms.Label();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacen = new System.Windows.Forms.ComboBox();
            this.lblTipoPrecios = new System.Windows.Forms.Label();
            this.cbTipoPrecios = new System.Windows.Forms.ComboBox();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.txtTipoCambio = new System.Windows.Forms.TextBox();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.lblRegistros = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnArchivo
            // 
            this.btnArchivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArchivo.Image = global::Versatil.Properties.Resources.buscar32;
            this.btnArchivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArchivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnArchivo.Location = new System.Drawing.Point(12, 12);
            this.btnArchivo.Name = "btnArchivo";
            this.btnArchivo.Size = new System.Drawing.Size(130, 40);
            this.btnArchivo.TabIndex = 0;
            this.btnArchivo.Text = "F1 ARCHIVO";
            this.btnArchivo.UseVisualStyleBackColor = true;
            this.btnArchivo.Click += new System.EventHandler(this.btnArchivo_Click);
            // 
            // btnCargar
            // 
            this.btnCargar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCargar.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.btnCargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCargar.Location = new System.Drawing.Point(148, 12);
            this.btnCargar.Name = "btnCargar";
            this.btnCargar.Size = new System.Drawing.Size(130, 40);
            this.btnCargar.TabIndex = 1;
            this.btnCargar.Text = "F2 CARGAR";
            this.btnCargar.UseVisualStyleBackColor = true;
            this.btnCargar.Click += new System.EventHandler(this.btnCargar_Click);
            // 
            // btnUnidades
            // 
            this.btnUnidades.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnidades.Image = global::Versatil.Properties.Resources.unidaddemedida32;
            this.btnUnidades.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUnidades.Location = new System.Drawing.Point(284, 12);
            this.btnUnidades.Name = "btnUnidades";
            this.btnUnidades.Size = new System.Drawing.Size(130, 40);
            this.btnUnidades.TabIndex = 2;
            this.btnUnidades.Text = "F3 UNIDADES";
            this.btnUnidades.UseVisualStyleBackColor = true;
            this.btnUnidades.Click += new System.EventHandler(this.btnUnidades_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(958, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblArchivo
            // 
            this.lblArchivo.AutoSize = true;
            this.lblArchivo.Location = new System.Drawing.Point(12, 70);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.TabIndex = 4;
            this.lblArchivo.Text = "ARCHIVO";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new System.Drawing.Point(80, 66);
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.Size = new System.Drawing.Size(1008, 23);
            this.txtArchivo.TabIndex = 5;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(12, 104);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.TabIndex = 6;
            this.lblAlmacen.Text = "ALMACEN";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Location = new System.Drawing.Point(80, 100);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(180, 23);
            this.cbAlmacen.TabIndex = 7;
            // 
            // lblTipoPrecios
            // 
            this.lblTipoPrecios.AutoSize = true;
            this.lblTipoPrecios.Location = new System.Drawing.Point(280, 104);
            this.lblTipoPrecios.Name = "lblTipoPrecios";
            this.lblTipoPrecios.TabIndex = 8;
            this.lblTipoPrecios.Text = "PRECIOS";
            // 
            // cbTipoPrecios
            // 
            this.cbTipoPrecios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoPrecios.FormattingEnabled = true;
            this.cbTipoPrecios.Location = new System.Drawing.Point(340, 100);
            this.cbTipoPrecios.Name = "cbTipoPrecios";
            this.cbTipoPrecios.Size = new System.Drawing.Size(280, 23);
            this.cbTipoPrecios.TabIndex = 9;
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Location = new System.Drawing.Point(640, 104);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.TabIndex = 10;
            this.lblMoneda.Text = "MONEDA";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(700, 100);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(180, 23);
            this.cbMoneda.TabIndex = 11;
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.AutoSize = true;
            this.lblTipoCambio.Location = new System.Drawing.Point(900, 104);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.TabIndex = 12;
            this.lblTipoCambio.Text = "T. CAMBIO";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Location = new System.Drawing.Point(970, 100);
            this.txtTipoCambio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new System.Drawing.Size(118, 23);
            this.txtTipoCambio.TabIndex = 13;
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.AllowUserToResizeRows = false;
            this.dgvArticulos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Location = new System.Drawing.Point(12, 134);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(1076, 470);
            this.dgvArticulos.TabIndex = 14;
            this.dgvArticulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            // 
            // lblRegistros
            // 
            this.lblRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblRegistros.AutoSize = true;
            this.lblRegistros.Location = new System.Drawing.Point(12, 612);
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.TabIndex = 15;
            this.lblRegistros.Text = "";
            // 
            // frmExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.lblRegistros);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.txtTipoCambio);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.cbMoneda);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cbTipoPrecios);
            this.Controls.Add(this.lblTipoPrecios);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.txtArchivo);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnUnidades);
            this.Controls.Add(this.btnCargar);
            this.Controls.Add(this.btnArchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXCEL ARTICULOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExcel_KeyDown);
            this.Shown += new System.EventHandler(this.frmExcel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnArchivo;
        private System.Windows.Forms.Button btnCargar;
        private System.Windows.Forms.Button btnUnidades;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArchivo;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.ComboBox cbAlmacen;
        private System.Windows.Forms.Label lblTipoPrecios;
        private System.Windows.Forms.ComboBox cbTipoPrecios;
        private System.Windows.Forms.Label lblMoneda;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.Label lblTipoCambio;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.Label lblRegistros;
    }
}
