namespace Versatil
{
    partial class frmCfdisPacs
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
            this.dgvPacs = new System.Windows.Forms.DataGridView();
            this.dgvcIdP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panEditar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPac = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRfc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRazon = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContrasenia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacs)).BeginInit();
            this.panEditar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPacs
            // 
            this.dgvPacs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdP,
            this.dgvcPac,
            this.dgvcRfc,
            this.dgvcRazon,
            this.dgvcUsuario,
            this.dgvcContrato,
            this.dgvcSaldo});
            this.dgvPacs.Location = new System.Drawing.Point(12, 12);
            this.dgvPacs.Name = "dgvPacs";
            this.dgvPacs.Size = new System.Drawing.Size(660, 200);
            this.dgvPacs.TabIndex = 0;
            this.dgvPacs.AllowUserToAddRows = false;
            this.dgvPacs.AllowUserToDeleteRows = false;
            this.dgvPacs.AllowUserToResizeRows = false;
            this.dgvPacs.ReadOnly = true;
            this.dgvPacs.RowHeadersVisible = false;
            this.dgvPacs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPacs.MultiSelect = false;
            this.dgvPacs.BackgroundColor = System.Drawing.Color.White;
            this.dgvPacs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPacs_CellClick);
            // 
            // dgvcIdP
            // 
            this.dgvcIdP.HeaderText = "ID";
            this.dgvcIdP.Name = "dgvcIdP";
            this.dgvcIdP.Width = 40;
            this.dgvcIdP.Visible = false;
            // 
            // dgvcPac
            // 
            this.dgvcPac.HeaderText = "PAC";
            this.dgvcPac.Name = "dgvcPac";
            this.dgvcPac.Width = 100;
            // 
            // dgvcRfc
            // 
            this.dgvcRfc.HeaderText = "RFC";
            this.dgvcRfc.Name = "dgvcRfc";
            this.dgvcRfc.Width = 110;
            // 
            // dgvcRazon
            // 
            this.dgvcRazon.HeaderText = "RAZON SOCIAL";
            this.dgvcRazon.Name = "dgvcRazon";
            this.dgvcRazon.Width = 180;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.Width = 100;
            // 
            // dgvcContrato
            // 
            this.dgvcContrato.HeaderText = "CONTRATO";
            this.dgvcContrato.Name = "dgvcContrato";
            this.dgvcContrato.Width = 100;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.HeaderText = "TIMBRES";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.Width = 70;
            // 
            // panEditar
            // 
            this.panEditar.Controls.Add(this.btnGuardar);
            this.panEditar.Controls.Add(this.btnNuevo);
            this.panEditar.Controls.Add(this.txtContrato);
            this.panEditar.Controls.Add(this.label6);
            this.panEditar.Controls.Add(this.txtContrasenia);
            this.panEditar.Controls.Add(this.label5);
            this.panEditar.Controls.Add(this.txtUsuario);
            this.panEditar.Controls.Add(this.label4);
            this.panEditar.Controls.Add(this.txtRazon);
            this.panEditar.Controls.Add(this.label3);
            this.panEditar.Controls.Add(this.txtRfc);
            this.panEditar.Controls.Add(this.label2);
            this.panEditar.Controls.Add(this.txtPac);
            this.panEditar.Controls.Add(this.label1);
            this.panEditar.Location = new System.Drawing.Point(12, 220);
            this.panEditar.Name = "panEditar";
            this.panEditar.Size = new System.Drawing.Size(660, 130);
            this.panEditar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "PAC";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPac
            // 
            this.txtPac.Location = new System.Drawing.Point(95, 5);
            this.txtPac.Name = "txtPac";
            this.txtPac.Size = new System.Drawing.Size(200, 20);
            this.txtPac.TabIndex = 3;
            this.txtPac.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "RFC";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRfc
            // 
            this.txtRfc.Location = new System.Drawing.Point(95, 35);
            this.txtRfc.Name = "txtRfc";
            this.txtRfc.Size = new System.Drawing.Size(200, 20);
            this.txtRfc.TabIndex = 5;
            this.txtRfc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "RAZON SOCIAL";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRazon
            // 
            this.txtRazon.Location = new System.Drawing.Point(95, 65);
            this.txtRazon.Name = "txtRazon";
            this.txtRazon.Size = new System.Drawing.Size(200, 20);
            this.txtRazon.TabIndex = 7;
            this.txtRazon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "USUARIO";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(415, 5);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(230, 20);
            this.txtUsuario.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(320, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "CONTRASEÑA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrasenia
            // 
            this.txtContrasenia.Location = new System.Drawing.Point(415, 35);
            this.txtContrasenia.Name = "txtContrasenia";
            this.txtContrasenia.Size = new System.Drawing.Size(230, 20);
            this.txtContrasenia.TabIndex = 11;
            this.txtContrasenia.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(320, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "CONTRATO";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContrato
            // 
            this.txtContrato.Location = new System.Drawing.Point(415, 65);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(230, 20);
            this.txtContrato.TabIndex = 13;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(419, 95);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(110, 32);
            this.btnNuevo.TabIndex = 14;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(535, 95);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 32);
            this.btnGuardar.TabIndex = 15;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(562, 358);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 16;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmCfdisPacs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 400);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.panEditar);
            this.Controls.Add(this.dgvPacs);
            this.CancelButton = this.btnSalir;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCfdisPacs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CFDI PACS";
            this.Shown += new System.EventHandler(this.frmCfdisPacs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCfdisPacs_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacs)).EndInit();
            this.panEditar.ResumeLayout(false);
            this.panEditar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPacs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRfc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRazon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.Panel panEditar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPac;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRfc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRazon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtContrasenia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnSalir;
    }
}
