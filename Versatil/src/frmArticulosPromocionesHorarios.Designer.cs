namespace Versatil
{
    partial class frmArticulosPromocionesHorarios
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
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnActivar = new System.Windows.Forms.Button();
            this.btnArticulos = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.gbPromocion = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCantidadA = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCantidadB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.chkDomingo = new System.Windows.Forms.CheckBox();
            this.chkLunes = new System.Windows.Forms.CheckBox();
            this.chkMartes = new System.Windows.Forms.CheckBox();
            this.chkMiercoles = new System.Windows.Forms.CheckBox();
            this.chkJueves = new System.Windows.Forms.CheckBox();
            this.chkViernes = new System.Windows.Forms.CheckBox();
            this.chkSabado = new System.Windows.Forms.CheckBox();
            this.dgvPromociones = new System.Windows.Forms.DataGridView();
            this.dgvcIdPromocion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActivoImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcActivoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPromocion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromociones)).BeginInit();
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
            this.btnNuevo.Size = new System.Drawing.Size(130, 40);
            this.btnNuevo.TabIndex = 0;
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
            this.btnModificar.Location = new System.Drawing.Point(148, 12);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(130, 40);
            this.btnModificar.TabIndex = 1;
            this.btnModificar.Text = "F2 MODIFICAR";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnActivar
            // 
            this.btnActivar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivar.Image = global::Versatil.Properties.Resources.check32;
            this.btnActivar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnActivar.Location = new System.Drawing.Point(284, 12);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new System.Drawing.Size(130, 40);
            this.btnActivar.TabIndex = 2;
            this.btnActivar.Text = "F3 ACTIVAR";
            this.btnActivar.UseVisualStyleBackColor = true;
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            // 
            // btnArticulos
            // 
            this.btnArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.btnArticulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnArticulos.Location = new System.Drawing.Point(420, 12);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(130, 40);
            this.btnArticulos.TabIndex = 3;
            this.btnArticulos.Text = "F4 ARTICULOS";
            this.btnArticulos.UseVisualStyleBackColor = true;
            this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(556, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 40);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "PD GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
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
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // gbPromocion
            // 
            this.gbPromocion.Controls.Add(this.label1);
            this.gbPromocion.Controls.Add(this.txtNombre);
            this.gbPromocion.Controls.Add(this.label2);
            this.gbPromocion.Controls.Add(this.cbTipo);
            this.gbPromocion.Controls.Add(this.label3);
            this.gbPromocion.Controls.Add(this.txtCantidadA);
            this.gbPromocion.Controls.Add(this.label4);
            this.gbPromocion.Controls.Add(this.txtCantidadB);
            this.gbPromocion.Controls.Add(this.label5);
            this.gbPromocion.Controls.Add(this.dtpInicio);
            this.gbPromocion.Controls.Add(this.label6);
            this.gbPromocion.Controls.Add(this.dtpFin);
            this.gbPromocion.Controls.Add(this.chkDomingo);
            this.gbPromocion.Controls.Add(this.chkLunes);
            this.gbPromocion.Controls.Add(this.chkMartes);
            this.gbPromocion.Controls.Add(this.chkMiercoles);
            this.gbPromocion.Controls.Add(this.chkJueves);
            this.gbPromocion.Controls.Add(this.chkViernes);
            this.gbPromocion.Controls.Add(this.chkSabado);
            this.gbPromocion.Location = new System.Drawing.Point(12, 58);
            this.gbPromocion.Name = "gbPromocion";
            this.gbPromocion.Size = new System.Drawing.Size(1076, 140);
            this.gbPromocion.TabIndex = 6;
            this.gbPromocion.TabStop = false;
            this.gbPromocion.Text = "NUEVA PROMOCION";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
            this.label1.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(80, 22);
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(300, 23);
            this.txtNombre.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 26);
            this.label2.Name = "label2";
            this.label2.TabIndex = 9;
            this.label2.Text = "TIPO";
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(440, 22);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(220, 23);
            this.cbTipo.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(680, 26);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
            this.label3.Text = "CANTIDAD A";
            // 
            // txtCantidadA
            // 
            this.txtCantidadA.Location = new System.Drawing.Point(760, 22);
            this.txtCantidadA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantidadA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadA.Name = "txtCantidadA";
            this.txtCantidadA.Size = new System.Drawing.Size(80, 23);
            this.txtCantidadA.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(860, 26);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "CANTIDAD B";
            // 
            // txtCantidadB
            // 
            this.txtCantidadB.Location = new System.Drawing.Point(940, 22);
            this.txtCantidadB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantidadB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadB.Name = "txtCantidadB";
            this.txtCantidadB.Size = new System.Drawing.Size(80, 23);
            this.txtCantidadB.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 64);
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
            this.label5.Text = "INICIO";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Location = new System.Drawing.Point(80, 60);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(150, 23);
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.TabIndex = 16;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 64);
            this.label6.Name = "label6";
            this.label6.TabIndex = 17;
            this.label6.Text = "FIN";
            // 
            // dtpFin
            // 
            this.dtpFin.Location = new System.Drawing.Point(290, 60);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(150, 23);
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.TabIndex = 18;
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFin.CustomFormat = "dd/MM/yyyy HH:mm";
            // 
            // chkDomingo
            // 
            this.chkDomingo.AutoSize = true;
            this.chkDomingo.Location = new System.Drawing.Point(10, 104);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.TabIndex = 19;
            this.chkDomingo.Text = "DOMINGO";
            this.chkDomingo.UseVisualStyleBackColor = true;
            // 
            // chkLunes
            // 
            this.chkLunes.AutoSize = true;
            this.chkLunes.Location = new System.Drawing.Point(120, 104);
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.TabIndex = 20;
            this.chkLunes.Text = "LUNES";
            this.chkLunes.UseVisualStyleBackColor = true;
            // 
            // chkMartes
            // 
            this.chkMartes.AutoSize = true;
            this.chkMartes.Location = new System.Drawing.Point(230, 104);
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.TabIndex = 21;
            this.chkMartes.Text = "MARTES";
            this.chkMartes.UseVisualStyleBackColor = true;
            // 
            // chkMiercoles
            // 
            this.chkMiercoles.AutoSize = true;
            this.chkMiercoles.Location = new System.Drawing.Point(340, 104);
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.TabIndex = 22;
            this.chkMiercoles.Text = "MIERCOLES";
            this.chkMiercoles.UseVisualStyleBackColor = true;
            // 
            // chkJueves
            // 
            this.chkJueves.AutoSize = true;
            this.chkJueves.Location = new System.Drawing.Point(450, 104);
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.TabIndex = 23;
            this.chkJueves.Text = "JUEVES";
            this.chkJueves.UseVisualStyleBackColor = true;
            // 
            // chkViernes
            // 
            this.chkViernes.AutoSize = true;
            this.chkViernes.Location = new System.Drawing.Point(560, 104);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.TabIndex = 24;
            this.chkViernes.Text = "VIERNES";
            this.chkViernes.UseVisualStyleBackColor = true;
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.Location = new System.Drawing.Point(670, 104);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.TabIndex = 25;
            this.chkSabado.Text = "SABADO";
            this.chkSabado.UseVisualStyleBackColor = true;
            // 
            // dgvPromociones
            // 
            this.dgvPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvPromociones.AllowUserToAddRows = false;
            this.dgvPromociones.AllowUserToDeleteRows = false;
            this.dgvPromociones.AllowUserToResizeRows = false;
            this.dgvPromociones.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPromociones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPromociones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdPromocion,
            this.dgvcNombre,
            this.dgvcTipo,
            this.dgvcInicio,
            this.dgvcFin,
            this.dgvcDias,
            this.dgvcCantidadA,
            this.dgvcCantidadB,
            this.dgvcActivoImg,
            this.dgvcActivoInt});
            this.dgvPromociones.Location = new System.Drawing.Point(12, 206);
            this.dgvPromociones.MultiSelect = false;
            this.dgvPromociones.Name = "dgvPromociones";
            this.dgvPromociones.ReadOnly = true;
            this.dgvPromociones.RowHeadersVisible = false;
            this.dgvPromociones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPromociones.Size = new System.Drawing.Size(1076, 422);
            this.dgvPromociones.TabIndex = 26;
            this.dgvPromociones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPromociones_CellDoubleClick);
            // 
            // dgvcIdPromocion
            // 
            this.dgvcIdPromocion.HeaderText = "ID";
            this.dgvcIdPromocion.Name = "dgvcIdPromocion";
            this.dgvcIdPromocion.ReadOnly = true;
            this.dgvcIdPromocion.Visible = false;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "PROMOCION";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcTipo
            // 
            this.dgvcTipo.HeaderText = "TIPO";
            this.dgvcTipo.Name = "dgvcTipo";
            this.dgvcTipo.ReadOnly = true;
            this.dgvcTipo.Width = 180;
            // 
            // dgvcInicio
            // 
            this.dgvcInicio.HeaderText = "INICIO";
            this.dgvcInicio.Name = "dgvcInicio";
            this.dgvcInicio.ReadOnly = true;
            this.dgvcInicio.Width = 120;
            // 
            // dgvcFin
            // 
            this.dgvcFin.HeaderText = "FIN";
            this.dgvcFin.Name = "dgvcFin";
            this.dgvcFin.ReadOnly = true;
            this.dgvcFin.Width = 120;
            // 
            // dgvcDias
            // 
            this.dgvcDias.HeaderText = "DIAS";
            this.dgvcDias.Name = "dgvcDias";
            this.dgvcDias.ReadOnly = true;
            this.dgvcDias.Width = 70;
            // 
            // dgvcCantidadA
            // 
            this.dgvcCantidadA.HeaderText = "CANT. A";
            this.dgvcCantidadA.Name = "dgvcCantidadA";
            this.dgvcCantidadA.ReadOnly = true;
            this.dgvcCantidadA.Width = 70;
            // 
            // dgvcCantidadB
            // 
            this.dgvcCantidadB.HeaderText = "CANT. B";
            this.dgvcCantidadB.Name = "dgvcCantidadB";
            this.dgvcCantidadB.ReadOnly = true;
            this.dgvcCantidadB.Width = 70;
            // 
            // dgvcActivoImg
            // 
            this.dgvcActivoImg.HeaderText = "ACTIVA";
            this.dgvcActivoImg.Name = "dgvcActivoImg";
            this.dgvcActivoImg.ReadOnly = true;
            this.dgvcActivoImg.Width = 60;
            // 
            // dgvcActivoInt
            // 
            this.dgvcActivoInt.HeaderText = "activo";
            this.dgvcActivoInt.Name = "dgvcActivoInt";
            this.dgvcActivoInt.ReadOnly = true;
            this.dgvcActivoInt.Visible = false;
            // 
            // frmArticulosPromocionesHorarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.dgvPromociones);
            this.Controls.Add(this.gbPromocion);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnArticulos);
            this.Controls.Add(this.btnActivar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnNuevo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosPromocionesHorarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROMOCIONES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosPromocionesHorarios_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosPromocionesHorarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromociones)).EndInit();
            this.gbPromocion.ResumeLayout(false);
            this.gbPromocion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnActivar;
        private System.Windows.Forms.Button btnArticulos;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.GroupBox gbPromocion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCantidadA;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCantidadB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.CheckBox chkDomingo;
        private System.Windows.Forms.CheckBox chkLunes;
        private System.Windows.Forms.CheckBox chkMartes;
        private System.Windows.Forms.CheckBox chkMiercoles;
        private System.Windows.Forms.CheckBox chkJueves;
        private System.Windows.Forms.CheckBox chkViernes;
        private System.Windows.Forms.CheckBox chkSabado;
        private System.Windows.Forms.DataGridView dgvPromociones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPromocion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDias;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadB;
        private System.Windows.Forms.DataGridViewImageColumn dgvcActivoImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActivoInt;
    }
}
