namespace Versatil
{
    partial class frmCfdisFoliosPorSuc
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
            this.dgvFolios = new System.Windows.Forms.DataGridView();
            this.dgvcIdF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMetodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDoc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMetodo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPac = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolios)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFolios
            // 
            this.dgvFolios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdF,
            this.dgvcDoc,
            this.dgvcMetodo,
            this.dgvcSerie,
            this.dgvcFolio,
            this.dgvcPac,
            this.dgvcUsuario});
            this.dgvFolios.Location = new System.Drawing.Point(12, 12);
            this.dgvFolios.Name = "dgvFolios";
            this.dgvFolios.Size = new System.Drawing.Size(660, 200);
            this.dgvFolios.TabIndex = 0;
            this.dgvFolios.AllowUserToAddRows = false;
            this.dgvFolios.AllowUserToDeleteRows = false;
            this.dgvFolios.AllowUserToResizeRows = false;
            this.dgvFolios.ReadOnly = true;
            this.dgvFolios.RowHeadersVisible = false;
            this.dgvFolios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFolios.MultiSelect = false;
            this.dgvFolios.BackgroundColor = System.Drawing.Color.White;
            this.dgvFolios.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFolios_CellClick);
            // 
            // dgvcIdF
            // 
            this.dgvcIdF.HeaderText = "ID";
            this.dgvcIdF.Name = "dgvcIdF";
            this.dgvcIdF.Width = 40;
            this.dgvcIdF.Visible = false;
            // 
            // dgvcDoc
            // 
            this.dgvcDoc.HeaderText = "DOCUMENTO";
            this.dgvcDoc.Name = "dgvcDoc";
            this.dgvcDoc.Width = 150;
            // 
            // dgvcMetodo
            // 
            this.dgvcMetodo.HeaderText = "METODO DE PAGO";
            this.dgvcMetodo.Name = "dgvcMetodo";
            this.dgvcMetodo.Width = 150;
            // 
            // dgvcSerie
            // 
            this.dgvcSerie.HeaderText = "SERIE";
            this.dgvcSerie.Name = "dgvcSerie";
            this.dgvcSerie.Width = 70;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.Width = 70;
            // 
            // dgvcPac
            // 
            this.dgvcPac.HeaderText = "PAC";
            this.dgvcPac.Name = "dgvcPac";
            this.dgvcPac.Width = 90;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.Width = 90;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "DOCUMENTO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDoc
            // 
            this.cbDoc.Location = new System.Drawing.Point(115, 225);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(200, 21);
            this.cbDoc.TabIndex = 2;
            this.cbDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoc.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "METODO DE PAGO";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMetodo
            // 
            this.cbMetodo.Location = new System.Drawing.Point(115, 255);
            this.cbMetodo.Name = "cbMetodo";
            this.cbMetodo.Size = new System.Drawing.Size(200, 21);
            this.cbMetodo.TabIndex = 4;
            this.cbMetodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodo.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "CUENTA PAC";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPac
            // 
            this.cbPac.Location = new System.Drawing.Point(115, 285);
            this.cbPac.Name = "cbPac";
            this.cbPac.Size = new System.Drawing.Size(330, 21);
            this.cbPac.TabIndex = 6;
            this.cbPac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPac.FormattingEnabled = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(340, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "SERIE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(405, 225);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(100, 20);
            this.txtSerie.TabIndex = 8;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(340, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "FOLIO";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFolio
            // 
            this.txtFolio.Location = new System.Drawing.Point(405, 255);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(100, 20);
            this.txtFolio.TabIndex = 10;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(12, 320);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(110, 32);
            this.btnNuevo.TabIndex = 11;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(128, 320);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 32);
            this.btnGuardar.TabIndex = 12;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Location = new System.Drawing.Point(244, 320);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(110, 32);
            this.btnBorrar.TabIndex = 13;
            this.btnBorrar.Text = "BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(562, 320);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 14;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmCfdisFoliosPorSuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 365);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.txtFolio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbPac);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbMetodo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDoc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvFolios);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCfdisFoliosPorSuc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CFDI FOLIOS POR SUCURSAL";
            this.Shown += new System.EventHandler(this.frmCfdisFoliosPorSuc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCfdisFoliosPorSuc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFolios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMetodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbDoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbMetodo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbPac;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
    }
}
