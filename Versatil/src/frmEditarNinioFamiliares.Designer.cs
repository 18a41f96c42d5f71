namespace Versatil
{
    partial class frmEditarNinioFamiliares
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNinio = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPadreNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPadreEstadoCivil = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPadreOcupacion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPadreOcupacionDireccion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPadreOcupacionTelefono = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPadreTelefono = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPadreCelular = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPadreCorreo = new System.Windows.Forms.TextBox();
            this.pbPadre = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMadreNombre = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMadreEstadoCivil = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMadreOcupacion = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMadreOcupacionDireccion = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMadreOcupacionTelefono = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMadreTelefono = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMadreCelular = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMadreCorreo = new System.Windows.Forms.TextBox();
            this.pbMadre = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMadre)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolGuardar
            // 
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // lblNinio
            // 
            this.lblNinio.AutoSize = true;
            this.lblNinio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblNinio.ForeColor = System.Drawing.Color.Green;
            this.lblNinio.Location = new System.Drawing.Point(12, 34);
            this.lblNinio.Name = "lblNinio";
            this.lblNinio.TabIndex = 1;
            this.lblNinio.Text = "NIÑO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 73);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "PADRE";
            // 
            // txtPadreNombre
            // 
            this.txtPadreNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreNombre.Location = new System.Drawing.Point(132, 70);
            this.txtPadreNombre.Name = "txtPadreNombre";
            this.txtPadreNombre.Size = new System.Drawing.Size(240, 20);
            this.txtPadreNombre.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 103);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "ESTADO CIVIL";
            // 
            // txtPadreEstadoCivil
            // 
            this.txtPadreEstadoCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreEstadoCivil.Location = new System.Drawing.Point(132, 100);
            this.txtPadreEstadoCivil.Name = "txtPadreEstadoCivil";
            this.txtPadreEstadoCivil.Size = new System.Drawing.Size(240, 20);
            this.txtPadreEstadoCivil.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 133);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "OCUPACION";
            // 
            // txtPadreOcupacion
            // 
            this.txtPadreOcupacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreOcupacion.Location = new System.Drawing.Point(132, 130);
            this.txtPadreOcupacion.Name = "txtPadreOcupacion";
            this.txtPadreOcupacion.Size = new System.Drawing.Size(240, 20);
            this.txtPadreOcupacion.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 163);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "DIR. TRABAJO";
            // 
            // txtPadreOcupacionDireccion
            // 
            this.txtPadreOcupacionDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreOcupacionDireccion.Location = new System.Drawing.Point(132, 160);
            this.txtPadreOcupacionDireccion.Name = "txtPadreOcupacionDireccion";
            this.txtPadreOcupacionDireccion.Size = new System.Drawing.Size(240, 20);
            this.txtPadreOcupacionDireccion.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 193);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "TEL. TRABAJO";
            // 
            // txtPadreOcupacionTelefono
            // 
            this.txtPadreOcupacionTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreOcupacionTelefono.Location = new System.Drawing.Point(132, 190);
            this.txtPadreOcupacionTelefono.Name = "txtPadreOcupacionTelefono";
            this.txtPadreOcupacionTelefono.Size = new System.Drawing.Size(240, 20);
            this.txtPadreOcupacionTelefono.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 223);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "TELEFONO";
            // 
            // txtPadreTelefono
            // 
            this.txtPadreTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreTelefono.Location = new System.Drawing.Point(132, 220);
            this.txtPadreTelefono.Name = "txtPadreTelefono";
            this.txtPadreTelefono.Size = new System.Drawing.Size(240, 20);
            this.txtPadreTelefono.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 253);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "CELULAR";
            // 
            // txtPadreCelular
            // 
            this.txtPadreCelular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreCelular.Location = new System.Drawing.Point(132, 250);
            this.txtPadreCelular.Name = "txtPadreCelular";
            this.txtPadreCelular.Size = new System.Drawing.Size(240, 20);
            this.txtPadreCelular.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 283);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "CORREO";
            // 
            // txtPadreCorreo
            // 
            this.txtPadreCorreo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPadreCorreo.Location = new System.Drawing.Point(132, 280);
            this.txtPadreCorreo.Name = "txtPadreCorreo";
            this.txtPadreCorreo.Size = new System.Drawing.Size(240, 20);
            this.txtPadreCorreo.TabIndex = 17;
            // 
            // pbPadre
            // 
            this.pbPadre.BackgroundImage = global::Versatil.Properties.Resources.foto32;
            this.pbPadre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPadre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPadre.Location = new System.Drawing.Point(12, 310);
            this.pbPadre.Name = "pbPadre";
            this.pbPadre.Size = new System.Drawing.Size(120, 120);
            this.pbPadre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPadre.TabIndex = 18;
            this.pbPadre.TabStop = false;
            this.pbPadre.Click += new System.EventHandler(this.pbPadre_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(386, 73);
            this.label9.Name = "label9";
            this.label9.TabIndex = 19;
            this.label9.Text = "MADRE";
            // 
            // txtMadreNombre
            // 
            this.txtMadreNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreNombre.Location = new System.Drawing.Point(506, 70);
            this.txtMadreNombre.Name = "txtMadreNombre";
            this.txtMadreNombre.Size = new System.Drawing.Size(240, 20);
            this.txtMadreNombre.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(386, 103);
            this.label10.Name = "label10";
            this.label10.TabIndex = 21;
            this.label10.Text = "ESTADO CIVIL";
            // 
            // txtMadreEstadoCivil
            // 
            this.txtMadreEstadoCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreEstadoCivil.Location = new System.Drawing.Point(506, 100);
            this.txtMadreEstadoCivil.Name = "txtMadreEstadoCivil";
            this.txtMadreEstadoCivil.Size = new System.Drawing.Size(240, 20);
            this.txtMadreEstadoCivil.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(386, 133);
            this.label11.Name = "label11";
            this.label11.TabIndex = 23;
            this.label11.Text = "OCUPACION";
            // 
            // txtMadreOcupacion
            // 
            this.txtMadreOcupacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreOcupacion.Location = new System.Drawing.Point(506, 130);
            this.txtMadreOcupacion.Name = "txtMadreOcupacion";
            this.txtMadreOcupacion.Size = new System.Drawing.Size(240, 20);
            this.txtMadreOcupacion.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(386, 163);
            this.label12.Name = "label12";
            this.label12.TabIndex = 25;
            this.label12.Text = "DIR. TRABAJO";
            // 
            // txtMadreOcupacionDireccion
            // 
            this.txtMadreOcupacionDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreOcupacionDireccion.Location = new System.Drawing.Point(506, 160);
            this.txtMadreOcupacionDireccion.Name = "txtMadreOcupacionDireccion";
            this.txtMadreOcupacionDireccion.Size = new System.Drawing.Size(240, 20);
            this.txtMadreOcupacionDireccion.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(386, 193);
            this.label13.Name = "label13";
            this.label13.TabIndex = 27;
            this.label13.Text = "TEL. TRABAJO";
            // 
            // txtMadreOcupacionTelefono
            // 
            this.txtMadreOcupacionTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreOcupacionTelefono.Location = new System.Drawing.Point(506, 190);
            this.txtMadreOcupacionTelefono.Name = "txtMadreOcupacionTelefono";
            this.txtMadreOcupacionTelefono.Size = new System.Drawing.Size(240, 20);
            this.txtMadreOcupacionTelefono.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(386, 223);
            this.label14.Name = "label14";
            this.label14.TabIndex = 29;
            this.label14.Text = "TELEFONO";
            // 
            // txtMadreTelefono
            // 
            this.txtMadreTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreTelefono.Location = new System.Drawing.Point(506, 220);
            this.txtMadreTelefono.Name = "txtMadreTelefono";
            this.txtMadreTelefono.Size = new System.Drawing.Size(240, 20);
            this.txtMadreTelefono.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(386, 253);
            this.label15.Name = "label15";
            this.label15.TabIndex = 31;
            this.label15.Text = "CELULAR";
            // 
            // txtMadreCelular
            // 
            this.txtMadreCelular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreCelular.Location = new System.Drawing.Point(506, 250);
            this.txtMadreCelular.Name = "txtMadreCelular";
            this.txtMadreCelular.Size = new System.Drawing.Size(240, 20);
            this.txtMadreCelular.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(386, 283);
            this.label16.Name = "label16";
            this.label16.TabIndex = 33;
            this.label16.Text = "CORREO";
            // 
            // txtMadreCorreo
            // 
            this.txtMadreCorreo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMadreCorreo.Location = new System.Drawing.Point(506, 280);
            this.txtMadreCorreo.Name = "txtMadreCorreo";
            this.txtMadreCorreo.Size = new System.Drawing.Size(240, 20);
            this.txtMadreCorreo.TabIndex = 34;
            // 
            // pbMadre
            // 
            this.pbMadre.BackgroundImage = global::Versatil.Properties.Resources.foto32;
            this.pbMadre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMadre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMadre.Location = new System.Drawing.Point(386, 310);
            this.pbMadre.Name = "pbMadre";
            this.pbMadre.Size = new System.Drawing.Size(120, 120);
            this.pbMadre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMadre.TabIndex = 35;
            this.pbMadre.TabStop = false;
            this.pbMadre.Click += new System.EventHandler(this.pbMadre_Click);
            // 
            // frmEditarNinioFamiliares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.Controls.Add(this.pbMadre);
            this.Controls.Add(this.txtMadreCorreo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtMadreCelular);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtMadreTelefono);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtMadreOcupacionTelefono);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtMadreOcupacionDireccion);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtMadreOcupacion);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtMadreEstadoCivil);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMadreNombre);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pbPadre);
            this.Controls.Add(this.txtPadreCorreo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPadreCelular);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPadreTelefono);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPadreOcupacionTelefono);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPadreOcupacionDireccion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPadreOcupacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPadreEstadoCivil);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPadreNombre);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNinio);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarNinioFamiliares";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAMILIARES";
            this.Shown += new System.EventHandler(this.frmEditarNinioFamiliares_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarNinioFamiliares_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMadre)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblNinio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPadreNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPadreEstadoCivil;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPadreOcupacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPadreOcupacionDireccion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPadreOcupacionTelefono;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPadreTelefono;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPadreCelular;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPadreCorreo;
        private System.Windows.Forms.PictureBox pbPadre;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMadreNombre;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMadreEstadoCivil;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMadreOcupacion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMadreOcupacionDireccion;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtMadreOcupacionTelefono;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMadreTelefono;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMadreCelular;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtMadreCorreo;
        private System.Windows.Forms.PictureBox pbMadre;
    }
}
