namespace Versatil
{
    partial class frmAlmacenesExistenciaHist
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFinalizar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComentarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAlmacenes = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbReporte = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.dgvRespaldos = new System.Windows.Forms.DataGridView();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFinInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRespaldos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolFinalizar,
            this.toolImprimir,
            this.toolComentarios,
            this.toolBorrar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 40);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(140, 36);
            this.toolNuevo.Text = "F1 RESPALDAR";
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolFinalizar
            // 
            this.toolFinalizar.Image = global::Versatil.Properties.Resources.check32;
            this.toolFinalizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFinalizar.Name = "toolFinalizar";
            this.toolFinalizar.Size = new System.Drawing.Size(140, 36);
            this.toolFinalizar.Text = "F2 FINALIZAR";
            this.toolFinalizar.Click += new System.EventHandler(this.toolFinalizar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(140, 36);
            this.toolImprimir.Text = "F3 IMPRIMIR";
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = global::Versatil.Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.Size = new System.Drawing.Size(140, 36);
            this.toolComentarios.Text = "COMENTARIOS";
            this.toolComentarios.Click += new System.EventHandler(this.toolComentarios_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(140, 36);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(140, 36);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 54);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "SUCURSAL";
            // 
            // cbSucursales
            // 
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(100, 50);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(260, 25);
            this.cbSucursales.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(370, 54);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "ALMACEN";
            // 
            // cbAlmacenes
            // 
            this.cbAlmacenes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenes.FormattingEnabled = true;
            this.cbAlmacenes.Location = new System.Drawing.Point(450, 50);
            this.cbAlmacenes.Name = "cbAlmacenes";
            this.cbAlmacenes.Size = new System.Drawing.Size(260, 25);
            this.cbAlmacenes.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(720, 54);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "REPORTE";
            // 
            // cbReporte
            // 
            this.cbReporte.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReporte.FormattingEnabled = true;
            this.cbReporte.Location = new System.Drawing.Point(790, 50);
            this.cbReporte.Name = "cbReporte";
            this.cbReporte.Size = new System.Drawing.Size(158, 25);
            this.cbReporte.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 88);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComentarios.Location = new System.Drawing.Point(120, 84);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(828, 25);
            this.txtComentarios.TabIndex = 8;
            // 
            // dgvRespaldos
            // 
            this.dgvRespaldos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvRespaldos.AllowUserToAddRows = false;
            this.dgvRespaldos.AllowUserToDeleteRows = false;
            this.dgvRespaldos.AllowUserToResizeRows = false;
            this.dgvRespaldos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRespaldos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRespaldos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcFechaFin,
            this.dgvcSucursal,
            this.dgvcAlmacen,
            this.dgvcComentarios,
            this.dgvcFinInt});
            this.dgvRespaldos.MultiSelect = false;
            this.dgvRespaldos.ReadOnly = true;
            this.dgvRespaldos.RowHeadersVisible = false;
            this.dgvRespaldos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRespaldos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRespaldos.Location = new System.Drawing.Point(12, 118);
            this.dgvRespaldos.Name = "dgvRespaldos";
            this.dgvRespaldos.Size = new System.Drawing.Size(936, 430);
            this.dgvRespaldos.TabIndex = 9;
            this.dgvRespaldos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRespaldos_RowEnter);
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 60;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 130;
            // 
            // dgvcFechaFin
            // 
            this.dgvcFechaFin.HeaderText = "FINALIZADO";
            this.dgvcFechaFin.Name = "dgvcFechaFin";
            this.dgvcFechaFin.ReadOnly = true;
            this.dgvcFechaFin.Width = 130;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 150;
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            this.dgvcAlmacen.Width = 150;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            // 
            // dgvcFinInt
            // 
            this.dgvcFinInt.HeaderText = "FIN";
            this.dgvcFinInt.Name = "dgvcFinInt";
            this.dgvcFinInt.ReadOnly = true;
            this.dgvcFinInt.Visible = false;
            // 
            // frmAlmacenesExistenciaHist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.Add(this.dgvRespaldos);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbReporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbAlmacenes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbSucursales);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacenesExistenciaHist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RESPALDO DE EXISTENCIAS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAlmacenesExistenciaHist_KeyDown);
            this.Shown += new System.EventHandler(this.frmAlmacenesExistenciaHist_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRespaldos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolFinalizar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolComentarios;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbAlmacenes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbReporte;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.DataGridView dgvRespaldos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFinInt;
    }
}
