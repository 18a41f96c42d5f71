namespace Versatil
{
    partial class frmPedirInfoCancelacion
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
            this.panCfdi = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMotivo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUuidSustitucion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbFolio = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.panCfdi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panCfdi
            // 
            this.panCfdi.Controls.Add(this.cbFolio);
            this.panCfdi.Controls.Add(this.label3);
            this.panCfdi.Controls.Add(this.txtUuidSustitucion);
            this.panCfdi.Controls.Add(this.label2);
            this.panCfdi.Controls.Add(this.cbMotivo);
            this.panCfdi.Controls.Add(this.label1);
            this.panCfdi.Location = new System.Drawing.Point(12, 12);
            this.panCfdi.Name = "panCfdi";
            this.panCfdi.Size = new System.Drawing.Size(420, 110);
            this.panCfdi.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "MOTIVO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMotivo
            // 
            this.cbMotivo.Location = new System.Drawing.Point(130, 5);
            this.cbMotivo.Name = "cbMotivo";
            this.cbMotivo.Size = new System.Drawing.Size(280, 21);
            this.cbMotivo.TabIndex = 2;
            this.cbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotivo.FormattingEnabled = true;
            this.cbMotivo.SelectedIndexChanged += new System.EventHandler(this.cbMotivo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "UUID SUSTITUYE";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUuidSustitucion
            // 
            this.txtUuidSustitucion.Location = new System.Drawing.Point(130, 40);
            this.txtUuidSustitucion.Name = "txtUuidSustitucion";
            this.txtUuidSustitucion.Size = new System.Drawing.Size(280, 20);
            this.txtUuidSustitucion.TabIndex = 4;
            this.txtUuidSustitucion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUuidSustitucion.MaxLength = 36;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "SERIE";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFolio
            // 
            this.cbFolio.Location = new System.Drawing.Point(130, 75);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(280, 21);
            this.cbFolio.TabIndex = 6;
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FormattingEnabled = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "COMENTARIOS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new System.Drawing.Point(12, 152);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(420, 70);
            this.txtComentarios.TabIndex = 8;
            this.txtComentarios.Multiline = true;
            this.txtComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(206, 235);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 32);
            this.btnAceptar.TabIndex = 9;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(322, 235);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 32);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmPedirInfoCancelacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 280);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panCfdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedirInfoCancelacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANCELACION";
            this.Shown += new System.EventHandler(this.frmPedirInfoCancelacion_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedirInfoCancelacion_KeyDown);
            this.panCfdi.ResumeLayout(false);
            this.panCfdi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panCfdi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMotivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUuidSustitucion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbFolio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
