namespace Versatil
{
    partial class frmInventariosPre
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
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnImprimirClasificacion = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMes = new System.Windows.Forms.ComboBox();
            this.dgvInventarios = new System.Windows.Forms.DataGridView();
            this.dgvcIdInventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjustePositivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjusteNegativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcObservaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventarios)).BeginInit();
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
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.Location = new System.Drawing.Point(324, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(150, 40);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "F2 IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnImprimirClasificacion
            // 
            this.btnImprimirClasificacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirClasificacion.Image = global::Versatil.Properties.Resources.imprimir32;
            this.btnImprimirClasificacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirClasificacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimirClasificacion.Location = new System.Drawing.Point(480, 12);
            this.btnImprimirClasificacion.Name = "btnImprimirClasificacion";
            this.btnImprimirClasificacion.Size = new System.Drawing.Size(150, 40);
            this.btnImprimirClasificacion.TabIndex = 3;
            this.btnImprimirClasificacion.Text = "F3 POR CLASIFICACION";
            this.btnImprimirClasificacion.UseVisualStyleBackColor = true;
            this.btnImprimirClasificacion.Click += new System.EventHandler(this.btnImprimirClasificacion_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(858, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 70);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 5;
            this.lblMes.Text = "MES";
            // 
            // cbMes
            // 
            this.cbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMes.FormattingEnabled = true;
            this.cbMes.Location = new System.Drawing.Point(50, 66);
            this.cbMes.Name = "cbMes";
            this.cbMes.Size = new System.Drawing.Size(200, 23);
            this.cbMes.TabIndex = 6;
            this.cbMes.SelectionChangeCommitted += new System.EventHandler(this.cbMes_SelectionChangeCommitted);
            // 
            // dgvInventarios
            // 
            this.dgvInventarios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvInventarios.AllowUserToAddRows = false;
            this.dgvInventarios.AllowUserToDeleteRows = false;
            this.dgvInventarios.AllowUserToResizeRows = false;
            this.dgvInventarios.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvInventarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdInventario,
            this.dgvcFecha,
            this.dgvcAlmacen,
            this.dgvcMotivo,
            this.dgvcUsuario,
            this.dgvcAjustePositivo,
            this.dgvcAjusteNegativo,
            this.dgvcObservaciones});
            this.dgvInventarios.Location = new System.Drawing.Point(12, 100);
            this.dgvInventarios.MultiSelect = false;
            this.dgvInventarios.Name = "dgvInventarios";
            this.dgvInventarios.ReadOnly = true;
            this.dgvInventarios.RowHeadersVisible = false;
            this.dgvInventarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventarios.Size = new System.Drawing.Size(976, 488);
            this.dgvInventarios.TabIndex = 7;
            this.dgvInventarios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventarios_CellDoubleClick);
            // 
            // dgvcIdInventario
            // 
            this.dgvcIdInventario.HeaderText = "FOLIO";
            this.dgvcIdInventario.Name = "dgvcIdInventario";
            this.dgvcIdInventario.ReadOnly = true;
            this.dgvcIdInventario.Width = 70;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 130;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.Width = 140;
            // 
            // dgvcMotivo
            // 
            this.dgvcMotivo.HeaderText = "MOTIVO";
            this.dgvcMotivo.Name = "dgvcMotivo";
            this.dgvcMotivo.ReadOnly = true;
            this.dgvcMotivo.Width = 140;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.Width = 120;
            // 
            // dgvcAjustePositivo
            // 
            this.dgvcAjustePositivo.HeaderText = "AJUSTE +";
            this.dgvcAjustePositivo.Name = "dgvcAjustePositivo";
            this.dgvcAjustePositivo.ReadOnly = true;
            this.dgvcAjustePositivo.Width = 90;
            // 
            // dgvcAjusteNegativo
            // 
            this.dgvcAjusteNegativo.HeaderText = "AJUSTE -";
            this.dgvcAjusteNegativo.Name = "dgvcAjusteNegativo";
            this.dgvcAjusteNegativo.ReadOnly = true;
            this.dgvcAjusteNegativo.Width = 90;
            // 
            // dgvcObservaciones
            // 
            this.dgvcObservaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
            this.dgvcObservaciones.Name = "dgvcObservaciones";
            this.dgvcObservaciones.ReadOnly = true;
            // 
            // frmInventariosPre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvInventarios);
            this.Controls.Add(this.cbMes);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnImprimirClasificacion);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnSeleccionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInventariosPre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRE INVENTARIOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInventariosPre_KeyDown);
            this.Shown += new System.EventHandler(this.frmInventariosPre_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnImprimirClasificacion;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMes;
        private System.Windows.Forms.DataGridView dgvInventarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMotivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjustePositivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjusteNegativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObservaciones;
    }
}
