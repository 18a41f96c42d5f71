namespace Versatil
{
    partial class frmPedidosInternos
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
            this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.gbPedidos = new System.Windows.Forms.GroupBox();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvPedidos = new System.Windows.Forms.DataGridView();
            this.dgvcIdPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEmpleado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComentarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCaptura = new System.Windows.Forms.GroupBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.dgvCaptura = new System.Windows.Forms.DataGridView();
            this.dgvcCapCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCapUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCapCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCapArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCapIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblComentarios = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.gbPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.gbCaptura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaptura)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolGuardar,
            this.toolBorrar,
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 40);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(140, 36);
            this.toolSeleccionar.Text = "SELECCIONAR";
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(140, 36);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(140, 36);
            this.toolGuardar.Text = "AV PAG GUARDAR";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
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
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(140, 36);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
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
            // gbPedidos
            // 
            this.gbPedidos.Controls.Add(this.dgvDetalle);
            this.gbPedidos.Controls.Add(this.dgvPedidos);
            this.gbPedidos.Controls.Add(this.txtBuscar);
            this.gbPedidos.Controls.Add(this.lblBuscar);
            this.gbPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.gbPedidos.Location = new System.Drawing.Point(12, 48);
            this.gbPedidos.Name = "gbPedidos";
            this.gbPedidos.Size = new System.Drawing.Size(488, 580);
            this.gbPedidos.TabIndex = 1;
            this.gbPedidos.TabStop = false;
            this.gbPedidos.Text = "PEDIDOS";
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuscar.Location = new System.Drawing.Point(8, 26);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 2;
            this.lblBuscar.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Location = new System.Drawing.Point(70, 22);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(410, 25);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.AllowUserToDeleteRows = false;
            this.dgvPedidos.AllowUserToResizeRows = false;
            this.dgvPedidos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdPedido,
            this.dgvcFecha,
            this.dgvcSucursal,
            this.dgvcEmpleado,
            this.dgvcComentarios});
            this.dgvPedidos.MultiSelect = false;
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.RowHeadersVisible = false;
            this.dgvPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPedidos.Location = new System.Drawing.Point(8, 54);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.Size = new System.Drawing.Size(472, 300);
            this.dgvPedidos.TabIndex = 4;
            this.dgvPedidos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedidos_RowEnter);
            this.dgvPedidos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedidos_CellDoubleClick);
            // 
            // dgvcIdPedido
            // 
            this.dgvcIdPedido.HeaderText = "FOLIO";
            this.dgvcIdPedido.Name = "dgvcIdPedido";
            this.dgvcIdPedido.ReadOnly = true;
            this.dgvcIdPedido.Width = 60;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 120;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 100;
            // 
            // dgvcEmpleado
            // 
            this.dgvcEmpleado.HeaderText = "EMPLEADO";
            this.dgvcEmpleado.Name = "dgvcEmpleado";
            this.dgvcEmpleado.ReadOnly = true;
            this.dgvcEmpleado.Width = 100;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUm,
            this.dgvcCodigo,
            this.dgvcArticulo});
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetalle.Location = new System.Drawing.Point(8, 362);
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.Size = new System.Drawing.Size(472, 210);
            this.dgvDetalle.TabIndex = 5;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 80;
            // 
            // dgvcUm
            // 
            this.dgvcUm.HeaderText = "UM";
            this.dgvcUm.Name = "dgvcUm";
            this.dgvcUm.ReadOnly = true;
            this.dgvcUm.Width = 60;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 100;
            // 
            // dgvcArticulo
            // 
            this.dgvcArticulo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcArticulo.HeaderText = "ARTICULO";
            this.dgvcArticulo.Name = "dgvcArticulo";
            this.dgvcArticulo.ReadOnly = true;
            // 
            // gbCaptura
            // 
            this.gbCaptura.Controls.Add(this.txtComentarios);
            this.gbCaptura.Controls.Add(this.lblComentarios);
            this.gbCaptura.Controls.Add(this.dgvCaptura);
            this.gbCaptura.Controls.Add(this.txtCantidad);
            this.gbCaptura.Controls.Add(this.lblCantidad);
            this.gbCaptura.Controls.Add(this.txtCodigo);
            this.gbCaptura.Controls.Add(this.lblCodigo);
            this.gbCaptura.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gbCaptura.Location = new System.Drawing.Point(508, 48);
            this.gbCaptura.Name = "gbCaptura";
            this.gbCaptura.Size = new System.Drawing.Size(480, 580);
            this.gbCaptura.TabIndex = 6;
            this.gbCaptura.TabStop = false;
            this.gbCaptura.Text = "NUEVO PEDIDO";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(8, 26);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 7;
            this.lblCodigo.Text = "CODIGO";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Location = new System.Drawing.Point(80, 22);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(230, 25);
            this.txtCodigo.TabIndex = 8;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Location = new System.Drawing.Point(318, 26);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.TabIndex = 9;
            this.lblCantidad.Text = "CANT";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.Location = new System.Drawing.Point(368, 22);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(104, 25);
            this.txtCantidad.TabIndex = 10;
            this.txtCantidad.Text = "1";
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // dgvCaptura
            // 
            this.dgvCaptura.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvCaptura.AllowUserToAddRows = false;
            this.dgvCaptura.AllowUserToDeleteRows = false;
            this.dgvCaptura.AllowUserToResizeRows = false;
            this.dgvCaptura.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCaptura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCaptura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCapCantidad,
            this.dgvcCapUm,
            this.dgvcCapCodigo,
            this.dgvcCapArticulo,
            this.dgvcCapIdArticulo});
            this.dgvCaptura.MultiSelect = false;
            this.dgvCaptura.ReadOnly = true;
            this.dgvCaptura.RowHeadersVisible = false;
            this.dgvCaptura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaptura.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCaptura.Location = new System.Drawing.Point(8, 54);
            this.dgvCaptura.Name = "dgvCaptura";
            this.dgvCaptura.Size = new System.Drawing.Size(464, 430);
            this.dgvCaptura.TabIndex = 11;
            this.dgvCaptura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCaptura_KeyDown);
            // 
            // dgvcCapCantidad
            // 
            this.dgvcCapCantidad.HeaderText = "CANTIDAD";
            this.dgvcCapCantidad.Name = "dgvcCapCantidad";
            this.dgvcCapCantidad.ReadOnly = true;
            this.dgvcCapCantidad.Width = 80;
            // 
            // dgvcCapUm
            // 
            this.dgvcCapUm.HeaderText = "UM";
            this.dgvcCapUm.Name = "dgvcCapUm";
            this.dgvcCapUm.ReadOnly = true;
            this.dgvcCapUm.Width = 60;
            // 
            // dgvcCapCodigo
            // 
            this.dgvcCapCodigo.HeaderText = "CODIGO";
            this.dgvcCapCodigo.Name = "dgvcCapCodigo";
            this.dgvcCapCodigo.ReadOnly = true;
            this.dgvcCapCodigo.Width = 100;
            // 
            // dgvcCapArticulo
            // 
            this.dgvcCapArticulo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCapArticulo.HeaderText = "ARTICULO";
            this.dgvcCapArticulo.Name = "dgvcCapArticulo";
            this.dgvcCapArticulo.ReadOnly = true;
            // 
            // dgvcCapIdArticulo
            // 
            this.dgvcCapIdArticulo.HeaderText = "ID";
            this.dgvcCapIdArticulo.Name = "dgvcCapIdArticulo";
            this.dgvcCapIdArticulo.ReadOnly = true;
            this.dgvcCapIdArticulo.Visible = false;
            // 
            // lblComentarios
            // 
            this.lblComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblComentarios.AutoSize = true;
            this.lblComentarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComentarios.Location = new System.Drawing.Point(8, 494);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.TabIndex = 12;
            this.lblComentarios.Text = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Location = new System.Drawing.Point(8, 514);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(464, 58);
            this.txtComentarios.TabIndex = 13;
            // 
            // frmPedidosInternos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.gbCaptura);
            this.Controls.Add(this.gbPedidos);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidosInternos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PEDIDOS INTERNOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedidosInternos_KeyDown);
            this.Shown += new System.EventHandler(this.frmPedidosInternos_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbPedidos.ResumeLayout(false);
            this.gbPedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.gbCaptura.ResumeLayout(false);
            this.gbCaptura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaptura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox gbPedidos;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvPedidos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEmpleado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComentarios;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcArticulo;
        private System.Windows.Forms.GroupBox gbCaptura;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.DataGridView dgvCaptura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCapCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCapUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCapCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCapArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCapIdArticulo;
        private System.Windows.Forms.Label lblComentarios;
        private System.Windows.Forms.TextBox txtComentarios;
    }
}
