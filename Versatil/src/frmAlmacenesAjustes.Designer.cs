namespace Versatil
{
    partial class frmAlmacenesAjustes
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
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnExportar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblAnio = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.dgvMaster = new System.Windows.Forms.DataGridView();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSerieDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolioDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInventariado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjuste2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.btnSeleccionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSeleccionar.Location = new System.Drawing.Point(12, 12);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(150, 40);
            this.btnSeleccionar.TabIndex = 0;
            this.btnSeleccionar.Text = "ENTER SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.Location = new System.Drawing.Point(168, 12);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(150, 40);
            this.btnNuevo.TabIndex = 1;
            this.btnNuevo.Text = "F1 NUEVO";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModificar.Location = new System.Drawing.Point(324, 12);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(150, 40);
            this.btnModificar.TabIndex = 2;
            this.btnModificar.Text = "F2 MODIFICAR";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportar.Image = global::Versatil.Properties.Resources.exportar32;
            this.btnExportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportar.Location = new System.Drawing.Point(480, 12);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(150, 40);
            this.btnExportar.TabIndex = 3;
            this.btnExportar.Text = "F3 EXPORTAR";
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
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
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(12, 70);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.TabIndex = 5;
            this.lblAnio.Text = "AÑO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(50, 66);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(100, 23);
            this.cbAnio.TabIndex = 6;
            this.cbAnio.SelectionChangeCommitted += new System.EventHandler(this.cbAnio_SelectionChangeCommitted);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(170, 70);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 7;
            this.lblMes.Text = "MES";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(210, 66);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(160, 23);
            this.cbMeses.TabIndex = 8;
            this.cbMeses.SelectionChangeCommitted += new System.EventHandler(this.cbMeses_SelectionChangeCommitted);
            // 
            // dgvMaster
            // 
            this.dgvMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcTipo,
            this.dgvcFecha,
            this.dgvcProveedor,
            this.dgvcUsuario,
            this.dgvcAlmacen,
            this.dgvcSerieDoc,
            this.dgvcFolioDoc,
            this.dgvcInventariado,
            this.dgvcIdAjuste});
            this.dgvMaster.Location = new System.Drawing.Point(12, 100);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(1076, 300);
            this.dgvMaster.TabIndex = 9;
            this.dgvMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellDoubleClick);
            this.dgvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMaster_KeyDown);
            this.dgvMaster.SelectionChanged += new System.EventHandler(this.dgvMaster_SelectionChanged);
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcNombre,
            this.dgvcAjuste,
            this.dgvcUm,
            this.dgvcAjuste2,
            this.dgvcUm2});
            this.dgvDetalle.Location = new System.Drawing.Point(12, 408);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(1076, 220);
            this.dgvDetalle.TabIndex = 10;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 70;
            // 
            // dgvcTipo
            // 
            this.dgvcTipo.HeaderText = "TIPO";
            this.dgvcTipo.Name = "dgvcTipo";
            this.dgvcTipo.ReadOnly = true;
            this.dgvcTipo.Width = 90;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 120;
            // 
            // dgvcProveedor
            // 
            this.dgvcProveedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcProveedor.HeaderText = "PROVEEDOR";
            this.dgvcProveedor.Name = "dgvcProveedor";
            this.dgvcProveedor.ReadOnly = true;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.Width = 130;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.Width = 120;
            // 
            // dgvcSerieDoc
            // 
            this.dgvcSerieDoc.HeaderText = "SERIE";
            this.dgvcSerieDoc.Name = "dgvcSerieDoc";
            this.dgvcSerieDoc.ReadOnly = true;
            this.dgvcSerieDoc.Width = 60;
            // 
            // dgvcFolioDoc
            // 
            this.dgvcFolioDoc.HeaderText = "FOLIO DOC";
            this.dgvcFolioDoc.Name = "dgvcFolioDoc";
            this.dgvcFolioDoc.ReadOnly = true;
            this.dgvcFolioDoc.Width = 80;
            // 
            // dgvcInventariado
            // 
            this.dgvcInventariado.HeaderText = "INVENTARIADO";
            this.dgvcInventariado.Name = "dgvcInventariado";
            this.dgvcInventariado.ReadOnly = true;
            this.dgvcInventariado.Width = 90;
            // 
            // dgvcIdAjuste
            // 
            this.dgvcIdAjuste.HeaderText = "ID";
            this.dgvcIdAjuste.Name = "dgvcIdAjuste";
            this.dgvcIdAjuste.ReadOnly = true;
            this.dgvcIdAjuste.Visible = false;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 140;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "ARTICULO";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcAjuste
            // 
            this.dgvcAjuste.HeaderText = "AJUSTE";
            this.dgvcAjuste.Name = "dgvcAjuste";
            this.dgvcAjuste.ReadOnly = true;
            this.dgvcAjuste.Width = 90;
            // 
            // dgvcUm
            // 
            this.dgvcUm.HeaderText = "UM";
            this.dgvcUm.Name = "dgvcUm";
            this.dgvcUm.ReadOnly = true;
            this.dgvcUm.Width = 70;
            // 
            // dgvcAjuste2
            // 
            this.dgvcAjuste2.HeaderText = "AJUSTE 2";
            this.dgvcAjuste2.Name = "dgvcAjuste2";
            this.dgvcAjuste2.ReadOnly = true;
            this.dgvcAjuste2.Width = 90;
            // 
            // dgvcUm2
            // 
            this.dgvcUm2.HeaderText = "UM 2";
            this.dgvcUm2.Name = "dgvcUm2";
            this.dgvcUm2.ReadOnly = true;
            this.dgvcUm2.Width = 70;
            // 
            // frmAlmacenesAjustes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.dgvMaster);
            this.Controls.Add(this.cbMeses);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.cbAnio);
            this.Controls.Add(this.lblAnio);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnSeleccionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacenesAjustes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TERMINAR AJUSTES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAlmacenesAjustes_KeyDown);
            this.Shown += new System.EventHandler(this.frmAlmacenesAjustes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.DataGridView dgvMaster;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSerieDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInventariado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjuste2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUm2;
    }
}
