namespace Versatil
{
    partial class frmPedimentos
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
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.gbPedimento = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPedimento = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAnioValidacion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAduana = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPatente = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAnioEnCurso = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtConsecutivo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDocumentoAduanero = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFolioDocumento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRfcImportador = new System.Windows.Forms.TextBox();
            this.lblAnio = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.dgvPedimentos = new System.Windows.Forms.DataGridView();
            this.dgvcIdPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAduana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPatente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPedimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).BeginInit();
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
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrar.Location = new System.Drawing.Point(480, 12);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(150, 40);
            this.btnBorrar.TabIndex = 3;
            this.btnBorrar.Text = "F3 BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.Location = new System.Drawing.Point(636, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(150, 40);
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
            this.btnSalir.Location = new System.Drawing.Point(858, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // gbPedimento
            // 
            this.gbPedimento.Controls.Add(this.label1);
            this.gbPedimento.Controls.Add(this.txtPedimento);
            this.gbPedimento.Controls.Add(this.label2);
            this.gbPedimento.Controls.Add(this.dtpFecha);
            this.gbPedimento.Controls.Add(this.label3);
            this.gbPedimento.Controls.Add(this.txtAnioValidacion);
            this.gbPedimento.Controls.Add(this.label4);
            this.gbPedimento.Controls.Add(this.txtAduana);
            this.gbPedimento.Controls.Add(this.label5);
            this.gbPedimento.Controls.Add(this.txtPatente);
            this.gbPedimento.Controls.Add(this.label6);
            this.gbPedimento.Controls.Add(this.txtAnioEnCurso);
            this.gbPedimento.Controls.Add(this.label7);
            this.gbPedimento.Controls.Add(this.txtConsecutivo);
            this.gbPedimento.Controls.Add(this.label8);
            this.gbPedimento.Controls.Add(this.txtDocumentoAduanero);
            this.gbPedimento.Controls.Add(this.label9);
            this.gbPedimento.Controls.Add(this.txtFolioDocumento);
            this.gbPedimento.Controls.Add(this.label10);
            this.gbPedimento.Controls.Add(this.txtRfcImportador);
            this.gbPedimento.Location = new System.Drawing.Point(12, 58);
            this.gbPedimento.Name = "gbPedimento";
            this.gbPedimento.Size = new System.Drawing.Size(976, 150);
            this.gbPedimento.TabIndex = 6;
            this.gbPedimento.TabStop = false;
            this.gbPedimento.Text = "NUEVO PEDIMENTO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
            this.label1.Text = "PEDIMENTO";
            // 
            // txtPedimento
            // 
            this.txtPedimento.Location = new System.Drawing.Point(110, 22);
            this.txtPedimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedimento.MaxLength = 100;
            this.txtPedimento.Name = "txtPedimento";
            this.txtPedimento.Size = new System.Drawing.Size(200, 23);
            this.txtPedimento.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 26);
            this.label2.Name = "label2";
            this.label2.TabIndex = 9;
            this.label2.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(380, 22);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(120, 23);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(520, 26);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
            this.label3.Text = "AÑO VALIDACION";
            // 
            // txtAnioValidacion
            // 
            this.txtAnioValidacion.Location = new System.Drawing.Point(620, 22);
            this.txtAnioValidacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnioValidacion.Name = "txtAnioValidacion";
            this.txtAnioValidacion.Size = new System.Drawing.Size(80, 23);
            this.txtAnioValidacion.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(720, 26);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "ADUANA";
            // 
            // txtAduana
            // 
            this.txtAduana.Location = new System.Drawing.Point(780, 22);
            this.txtAduana.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAduana.Name = "txtAduana";
            this.txtAduana.Size = new System.Drawing.Size(180, 23);
            this.txtAduana.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 64);
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
            this.label5.Text = "PATENTE";
            // 
            // txtPatente
            // 
            this.txtPatente.Location = new System.Drawing.Point(110, 60);
            this.txtPatente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatente.Name = "txtPatente";
            this.txtPatente.Size = new System.Drawing.Size(200, 23);
            this.txtPatente.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 64);
            this.label6.Name = "label6";
            this.label6.TabIndex = 17;
            this.label6.Text = "AÑO EN CURSO";
            // 
            // txtAnioEnCurso
            // 
            this.txtAnioEnCurso.Location = new System.Drawing.Point(420, 60);
            this.txtAnioEnCurso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnioEnCurso.Name = "txtAnioEnCurso";
            this.txtAnioEnCurso.Size = new System.Drawing.Size(80, 23);
            this.txtAnioEnCurso.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(520, 64);
            this.label7.Name = "label7";
            this.label7.TabIndex = 19;
            this.label7.Text = "CONSECUTIVO";
            // 
            // txtConsecutivo
            // 
            this.txtConsecutivo.Location = new System.Drawing.Point(620, 60);
            this.txtConsecutivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConsecutivo.Name = "txtConsecutivo";
            this.txtConsecutivo.Size = new System.Drawing.Size(140, 23);
            this.txtConsecutivo.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 104);
            this.label8.Name = "label8";
            this.label8.TabIndex = 21;
            this.label8.Text = "DOC. ADUANERO";
            // 
            // txtDocumentoAduanero
            // 
            this.txtDocumentoAduanero.Location = new System.Drawing.Point(110, 100);
            this.txtDocumentoAduanero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentoAduanero.MaxLength = 30;
            this.txtDocumentoAduanero.Name = "txtDocumentoAduanero";
            this.txtDocumentoAduanero.Size = new System.Drawing.Size(120, 23);
            this.txtDocumentoAduanero.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 104);
            this.label9.Name = "label9";
            this.label9.TabIndex = 23;
            this.label9.Text = "FOLIO DOC.";
            // 
            // txtFolioDocumento
            // 
            this.txtFolioDocumento.Location = new System.Drawing.Point(320, 100);
            this.txtFolioDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolioDocumento.MaxLength = 100;
            this.txtFolioDocumento.Name = "txtFolioDocumento";
            this.txtFolioDocumento.Size = new System.Drawing.Size(260, 23);
            this.txtFolioDocumento.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(600, 104);
            this.label10.Name = "label10";
            this.label10.TabIndex = 25;
            this.label10.Text = "RFC IMPORTADOR";
            // 
            // txtRfcImportador
            // 
            this.txtRfcImportador.Location = new System.Drawing.Point(700, 100);
            this.txtRfcImportador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRfcImportador.MaxLength = 30;
            this.txtRfcImportador.Name = "txtRfcImportador";
            this.txtRfcImportador.Size = new System.Drawing.Size(180, 23);
            this.txtRfcImportador.TabIndex = 26;
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(12, 222);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.TabIndex = 27;
            this.lblAnio.Text = "AÑO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(50, 218);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(90, 23);
            this.cbAnio.TabIndex = 28;
            this.cbAnio.SelectionChangeCommitted += new System.EventHandler(this.cbAnio_SelectionChangeCommitted);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(160, 222);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 29;
            this.lblMes.Text = "MES";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(195, 218);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(130, 23);
            this.cbMeses.TabIndex = 30;
            this.cbMeses.SelectionChangeCommitted += new System.EventHandler(this.cbMeses_SelectionChangeCommitted);
            // 
            // dgvPedimentos
            // 
            this.dgvPedimentos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvPedimentos.AllowUserToAddRows = false;
            this.dgvPedimentos.AllowUserToDeleteRows = false;
            this.dgvPedimentos.AllowUserToResizeRows = false;
            this.dgvPedimentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPedimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdPedimento,
            this.dgvcPedimento,
            this.dgvcFecha,
            this.dgvcAduana,
            this.dgvcPatente,
            this.dgvcDocumento,
            this.dgvcRfc});
            this.dgvPedimentos.Location = new System.Drawing.Point(12, 250);
            this.dgvPedimentos.MultiSelect = false;
            this.dgvPedimentos.Name = "dgvPedimentos";
            this.dgvPedimentos.ReadOnly = true;
            this.dgvPedimentos.RowHeadersVisible = false;
            this.dgvPedimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedimentos.Size = new System.Drawing.Size(976, 378);
            this.dgvPedimentos.TabIndex = 31;
            this.dgvPedimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPedimentos_CellDoubleClick);
            this.dgvPedimentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPedimentos_KeyDown);
            // 
            // dgvcIdPedimento
            // 
            this.dgvcIdPedimento.HeaderText = "ID";
            this.dgvcIdPedimento.Name = "dgvcIdPedimento";
            this.dgvcIdPedimento.ReadOnly = true;
            this.dgvcIdPedimento.Visible = false;
            // 
            // dgvcPedimento
            // 
            this.dgvcPedimento.HeaderText = "PEDIMENTO";
            this.dgvcPedimento.Name = "dgvcPedimento";
            this.dgvcPedimento.ReadOnly = true;
            this.dgvcPedimento.Width = 160;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 100;
            // 
            // dgvcAduana
            // 
            this.dgvcAduana.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcAduana.HeaderText = "ADUANA";
            this.dgvcAduana.Name = "dgvcAduana";
            this.dgvcAduana.ReadOnly = true;
            // 
            // dgvcPatente
            // 
            this.dgvcPatente.HeaderText = "PATENTE";
            this.dgvcPatente.Name = "dgvcPatente";
            this.dgvcPatente.ReadOnly = true;
            this.dgvcPatente.Width = 120;
            // 
            // dgvcDocumento
            // 
            this.dgvcDocumento.HeaderText = "DOC. ADUANERO";
            this.dgvcDocumento.Name = "dgvcDocumento";
            this.dgvcDocumento.ReadOnly = true;
            this.dgvcDocumento.Width = 110;
            // 
            // dgvcRfc
            // 
            this.dgvcRfc.HeaderText = "RFC IMPORTADOR";
            this.dgvcRfc.Name = "dgvcRfc";
            this.dgvcRfc.ReadOnly = true;
            this.dgvcRfc.Width = 130;
            // 
            // frmPedimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dgvPedimentos);
            this.Controls.Add(this.cbMeses);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.cbAnio);
            this.Controls.Add(this.lblAnio);
            this.Controls.Add(this.gbPedimento);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnSeleccionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedimentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PEDIMENTOS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedimentos_KeyDown);
            this.Shown += new System.EventHandler(this.frmPedimentos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).EndInit();
            this.gbPedimento.ResumeLayout(false);
            this.gbPedimento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.GroupBox gbPedimento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPedimento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAnioValidacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAduana;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPatente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAnioEnCurso;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtConsecutivo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDocumentoAduanero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFolioDocumento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRfcImportador;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.DataGridView dgvPedimentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAduana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPatente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRfc;
    }
}
