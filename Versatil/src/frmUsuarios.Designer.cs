namespace Versatil
{
    partial class frmUsuarios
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
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPermisos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolHorario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolHuella = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCredencial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLista = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvUsuarios = new System.Windows.Forms.DataGridView();
            this.dgvcIdUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreCorto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPerfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolPermisos,
            this.toolHorario,
            this.toolHuella,
            this.toolCredencial,
            this.toolBorrar,
            this.toolLista,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1080, 40);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new System.Drawing.Size(140, 36);
            this.toolSeleccionar.Text = "ENTER SELECCIONAR";
            this.toolSeleccionar.Click += new System.EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(140, 36);
            this.toolNuevo.Text = "F5 NUEVO";
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(140, 36);
            this.toolModificar.Text = "F6 MODIFICAR";
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolPermisos
            // 
            this.toolPermisos.Image = global::Versatil.Properties.Resources.llave32;
            this.toolPermisos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPermisos.Name = "toolPermisos";
            this.toolPermisos.Size = new System.Drawing.Size(140, 36);
            this.toolPermisos.Text = "F1 PERMISOS";
            this.toolPermisos.Click += new System.EventHandler(this.toolPermisos_Click);
            // 
            // toolHorario
            // 
            this.toolHorario.Image = global::Versatil.Properties.Resources.clock32;
            this.toolHorario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolHorario.Name = "toolHorario";
            this.toolHorario.Size = new System.Drawing.Size(140, 36);
            this.toolHorario.Text = "F2 HORARIO";
            this.toolHorario.Click += new System.EventHandler(this.toolHorario_Click);
            // 
            // toolHuella
            // 
            this.toolHuella.Image = global::Versatil.Properties.Resources.empleado32;
            this.toolHuella.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolHuella.Name = "toolHuella";
            this.toolHuella.Size = new System.Drawing.Size(140, 36);
            this.toolHuella.Text = "F3 HUELLA";
            this.toolHuella.Click += new System.EventHandler(this.toolHuella_Click);
            // 
            // toolCredencial
            // 
            this.toolCredencial.Image = global::Versatil.Properties.Resources.credencial32;
            this.toolCredencial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolCredencial.Name = "toolCredencial";
            this.toolCredencial.Size = new System.Drawing.Size(140, 36);
            this.toolCredencial.Text = "CREDENCIAL";
            this.toolCredencial.Click += new System.EventHandler(this.toolCredencial_Click);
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
            // toolLista
            // 
            this.toolLista.Image = global::Versatil.Properties.Resources.lista32;
            this.toolLista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLista.Name = "toolLista";
            this.toolLista.Size = new System.Drawing.Size(140, 36);
            this.toolLista.Text = "F4 LISTA";
            this.toolLista.Click += new System.EventHandler(this.toolLista_Click);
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
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuscar.Location = new System.Drawing.Point(12, 54);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 1;
            this.lblBuscar.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Location = new System.Drawing.Point(80, 50);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(988, 25);
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvUsuarios
            // 
            this.dgvUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvUsuarios.AllowUserToAddRows = false;
            this.dgvUsuarios.AllowUserToDeleteRows = false;
            this.dgvUsuarios.AllowUserToResizeRows = false;
            this.dgvUsuarios.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdUsuario,
            this.dgvcNombre,
            this.dgvcNombreCorto,
            this.dgvcPuesto,
            this.dgvcPerfil,
            this.dgvcSucursal,
            this.dgvcTelefono});
            this.dgvUsuarios.MultiSelect = false;
            this.dgvUsuarios.ReadOnly = true;
            this.dgvUsuarios.RowHeadersVisible = false;
            this.dgvUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsuarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvUsuarios.Location = new System.Drawing.Point(12, 84);
            this.dgvUsuarios.Name = "dgvUsuarios";
            this.dgvUsuarios.Size = new System.Drawing.Size(1056, 464);
            this.dgvUsuarios.TabIndex = 3;
            this.dgvUsuarios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUsuarios_CellDoubleClick);
            this.dgvUsuarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUsuarios_KeyDown);
            // 
            // dgvcIdUsuario
            // 
            this.dgvcIdUsuario.HeaderText = "ID";
            this.dgvcIdUsuario.Name = "dgvcIdUsuario";
            this.dgvcIdUsuario.ReadOnly = true;
            this.dgvcIdUsuario.Width = 60;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcNombreCorto
            // 
            this.dgvcNombreCorto.HeaderText = "NOMBRE CORTO";
            this.dgvcNombreCorto.Name = "dgvcNombreCorto";
            this.dgvcNombreCorto.ReadOnly = true;
            this.dgvcNombreCorto.Width = 130;
            // 
            // dgvcPuesto
            // 
            this.dgvcPuesto.HeaderText = "PUESTO";
            this.dgvcPuesto.Name = "dgvcPuesto";
            this.dgvcPuesto.ReadOnly = true;
            this.dgvcPuesto.Width = 130;
            // 
            // dgvcPerfil
            // 
            this.dgvcPerfil.HeaderText = "PERFIL";
            this.dgvcPerfil.Name = "dgvcPerfil";
            this.dgvcPerfil.ReadOnly = true;
            this.dgvcPerfil.Width = 130;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 130;
            // 
            // dgvcTelefono
            // 
            this.dgvcTelefono.HeaderText = "TELEFONO";
            this.dgvcTelefono.Name = "dgvcTelefono";
            this.dgvcTelefono.ReadOnly = true;
            this.dgvcTelefono.Width = 110;
            // 
            // frmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 560);
            this.Controls.Add(this.dgvUsuarios);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUARIOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUsuarios_KeyDown);
            this.Shown += new System.EventHandler(this.frmUsuarios_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolPermisos;
        private System.Windows.Forms.ToolStripMenuItem toolHorario;
        private System.Windows.Forms.ToolStripMenuItem toolHuella;
        private System.Windows.Forms.ToolStripMenuItem toolCredencial;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolLista;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvUsuarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombreCorto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPerfil;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTelefono;
    }
}
