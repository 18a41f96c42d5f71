namespace Versatil
{
    partial class frmEditarNinioHorario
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
            this.chkLunes = new System.Windows.Forms.CheckBox();
            this.chkMartes = new System.Windows.Forms.CheckBox();
            this.chkMiercoles = new System.Windows.Forms.CheckBox();
            this.chkJueves = new System.Windows.Forms.CheckBox();
            this.chkViernes = new System.Windows.Forms.CheckBox();
            this.chkSabado = new System.Windows.Forms.CheckBox();
            this.chkDomingo = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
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
            this.menuStrip1.Size = new System.Drawing.Size(360, 25);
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
            // chkLunes
            // 
            this.chkLunes.AutoSize = true;
            this.chkLunes.Location = new System.Drawing.Point(12, 70);
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.TabIndex = 2;
            this.chkLunes.Text = "LUNES";
            // 
            // chkMartes
            // 
            this.chkMartes.AutoSize = true;
            this.chkMartes.Location = new System.Drawing.Point(12, 98);
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.TabIndex = 3;
            this.chkMartes.Text = "MARTES";
            // 
            // chkMiercoles
            // 
            this.chkMiercoles.AutoSize = true;
            this.chkMiercoles.Location = new System.Drawing.Point(12, 126);
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.TabIndex = 4;
            this.chkMiercoles.Text = "MIERCOLES";
            // 
            // chkJueves
            // 
            this.chkJueves.AutoSize = true;
            this.chkJueves.Location = new System.Drawing.Point(12, 154);
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.TabIndex = 5;
            this.chkJueves.Text = "JUEVES";
            // 
            // chkViernes
            // 
            this.chkViernes.AutoSize = true;
            this.chkViernes.Location = new System.Drawing.Point(12, 182);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.TabIndex = 6;
            this.chkViernes.Text = "VIERNES";
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.Location = new System.Drawing.Point(186, 70);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.TabIndex = 7;
            this.chkSabado.Text = "SABADO";
            // 
            // chkDomingo
            // 
            this.chkDomingo.AutoSize = true;
            this.chkDomingo.Location = new System.Drawing.Point(186, 98);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.TabIndex = 8;
            this.chkDomingo.Text = "DOMINGO";
            // 
            // frmEditarNinioHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.chkDomingo);
            this.Controls.Add(this.chkSabado);
            this.Controls.Add(this.chkViernes);
            this.Controls.Add(this.chkJueves);
            this.Controls.Add(this.chkMiercoles);
            this.Controls.Add(this.chkMartes);
            this.Controls.Add(this.chkLunes);
            this.Controls.Add(this.lblNinio);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarNinioHorario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HORARIO";
            this.Shown += new System.EventHandler(this.frmEditarNinioHorario_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarNinioHorario_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label lblNinio;
        private System.Windows.Forms.CheckBox chkLunes;
        private System.Windows.Forms.CheckBox chkMartes;
        private System.Windows.Forms.CheckBox chkMiercoles;
        private System.Windows.Forms.CheckBox chkJueves;
        private System.Windows.Forms.CheckBox chkViernes;
        private System.Windows.Forms.CheckBox chkSabado;
        private System.Windows.Forms.CheckBox chkDomingo;
    }
}
