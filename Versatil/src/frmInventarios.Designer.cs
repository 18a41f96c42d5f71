namespace Versatil
{
    partial class frmInventarios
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
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnImprimirClasificacion = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMes = new System.Windows.Forms.ComboBox();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.btnSiguiente = new System.Windows.Forms.Button();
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
            // btnNuevo
            // 
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.Location = new System.Drawing.Point(12, 12);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(150, 40);
            this.btnNuevo.TabIndex = 0;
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
            this.btnImprimir.Location = new System.Drawing.Point(168, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(150, 40);
            this.btnImprimir.TabIndex = 1;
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
            this.btnImprimirClasificacion.Location = new System.Drawing.Point(324, 12);
            this.btnImprimirClasificacion.Name = "btnImprimirClasificacion";
            this.btnImprimirClasificacion.Size = new System.Drawing.Size(150, 40);
            this.btnImprimirClasificacion.TabIndex = 2;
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
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 70);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 4;
            this.lblMes.Text = "MES";
            // 
            // cbMes
            // 
            this.cbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMes.FormattingEnabled = true;
            this.cbMes.Location = new System.Drawing.Point(50, 66);
            this.cbMes.Name = "cbMes";
            this.cbMes.Size = new System.Drawing.Size(200, 23);
            this.cbMes.TabIndex = 5;
            this.cbMes.SelectionChangeCommitted += new System.EventHandler(this.cbMes_SelectionChangeCommitted);
            // 
            // btnAnterior
            // 
            this.btnAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.Location = new System.Drawing.Point(270, 62);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(40, 30);
            this.btnAnterior.TabIndex = 6;
            this.btnAnterior.Text = "";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.Location = new System.Drawing.Point(316, 62);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(40, 30);
            this.btnSiguiente.TabIndex = 7;
            this.btnSiguiente.Text = "";
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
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
            this.dgvInventarios.TabIndex = 8;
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
            // frmInventarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvInventarios);
            this.Controls.Add(this.btnSiguiente);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.cbMes);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnImprimirClasificacion);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnNuevo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInventarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INVENTARIOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInventarios_KeyDown);
            this.Shown += new System.EventHandler(this.frmInventarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnImprimirClasificacion;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMes;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Button btnSiguiente;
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
