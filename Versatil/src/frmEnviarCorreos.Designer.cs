namespace Versatil
{
    partial class frmEnviarCorreos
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
            this.toolEnviar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAdjuntar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolQuitarAdjunto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvCorreos = new System.Windows.Forms.DataGridView();
            this.dgvcEnviar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPara = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAsunto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lstAdjuntos = new System.Windows.Forms.ListBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEnviar,
            this.toolAdjuntar,
            this.toolQuitarAdjunto,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolEnviar
            // 
            this.toolEnviar.Name = "toolEnviar";
            this.toolEnviar.Size = new System.Drawing.Size(90, 21);
            this.toolEnviar.Text = "ENVIAR F10";
            this.toolEnviar.Click += new System.EventHandler(this.toolEnviar_Click);
            // 
            // toolAdjuntar
            // 
            this.toolAdjuntar.Name = "toolAdjuntar";
            this.toolAdjuntar.Size = new System.Drawing.Size(84, 21);
            this.toolAdjuntar.Text = "ADJUNTAR";
            this.toolAdjuntar.Click += new System.EventHandler(this.toolAdjuntar_Click);
            // 
            // toolQuitarAdjunto
            // 
            this.toolQuitarAdjunto.Name = "toolQuitarAdjunto";
            this.toolQuitarAdjunto.Size = new System.Drawing.Size(130, 21);
            this.toolQuitarAdjunto.Text = "QUITAR ADJUNTO";
            this.toolQuitarAdjunto.Click += new System.EventHandler(this.toolQuitarAdjunto_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(54, 21);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "BUSCAR CLIENTE";
            // 
            // txtBuscar
            // 
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Location = new System.Drawing.Point(123, 33);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(649, 20);
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvCorreos
            // 
            this.dgvCorreos.AllowUserToAddRows = false;
            this.dgvCorreos.AllowUserToDeleteRows = false;
            this.dgvCorreos.AllowUserToResizeRows = false;
            this.dgvCorreos.BackgroundColor = System.Drawing.Color.White;
            this.dgvCorreos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorreos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcEnviar,
            this.dgvcCliente,
            this.dgvcCorreo,
            this.dgvcIdCliente});
            this.dgvCorreos.Location = new System.Drawing.Point(12, 59);
            this.dgvCorreos.MultiSelect = false;
            this.dgvCorreos.Name = "dgvCorreos";
            this.dgvCorreos.ReadOnly = true;
            this.dgvCorreos.RowHeadersVisible = false;
            this.dgvCorreos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCorreos.Size = new System.Drawing.Size(760, 170);
            this.dgvCorreos.TabIndex = 3;
            this.dgvCorreos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorreos_CellClick);
            this.dgvCorreos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorreos_KeyDown);
            // 
            // dgvcEnviar
            // 
            this.dgvcEnviar.HeaderText = "ENVIAR";
            this.dgvcEnviar.Name = "dgvcEnviar";
            this.dgvcEnviar.ReadOnly = true;
            this.dgvcEnviar.Width = 60;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 320;
            // 
            // dgvcCorreo
            // 
            this.dgvcCorreo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCorreo.HeaderText = "CORREO";
            this.dgvcCorreo.Name = "dgvcCorreo";
            this.dgvcCorreo.ReadOnly = true;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "IDCLIENTE";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "PARA";
            // 
            // txtPara
            // 
            this.txtPara.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtPara.Location = new System.Drawing.Point(123, 238);
            this.txtPara.Name = "txtPara";
            this.txtPara.Size = new System.Drawing.Size(649, 20);
            this.txtPara.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ASUNTO";
            // 
            // txtAsunto
            // 
            this.txtAsunto.Location = new System.Drawing.Point(123, 264);
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(649, 20);
            this.txtAsunto.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 293);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "MENSAJE";
            // 
            // txtMensaje
            // 
            this.txtMensaje.Location = new System.Drawing.Point(123, 290);
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensaje.Size = new System.Drawing.Size(649, 140);
            this.txtMensaje.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 439);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "ADJUNTOS";
            // 
            // lstAdjuntos
            // 
            this.lstAdjuntos.FormattingEnabled = true;
            this.lstAdjuntos.Location = new System.Drawing.Point(123, 436);
            this.lstAdjuntos.Name = "lstAdjuntos";
            this.lstAdjuntos.Size = new System.Drawing.Size(649, 82);
            this.lstAdjuntos.TabIndex = 11;
            // 
            // frmEnviarCorreos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 531);
            this.Controls.Add(this.lstAdjuntos);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAsunto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPara);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvCorreos);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnviarCorreos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENVIAR CORREOS";
            this.Shown += new System.EventHandler(this.frmEnviarCorreos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEnviarCorreos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolEnviar;
        private System.Windows.Forms.ToolStripMenuItem toolAdjuntar;
        private System.Windows.Forms.ToolStripMenuItem toolQuitarAdjunto;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvCorreos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcEnviar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorreo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPara;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAsunto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMensaje;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lstAdjuntos;
    }
}
