namespace Versatil
{
    partial class frmPedirInfoCancelarArticulo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.GroupBox gbPagos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSurtido;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbMotivo;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.Label label14;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedirInfoCancelarArticulo));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            gbPagos = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            cbMotivo = new System.Windows.Forms.ComboBox();
            txtObservaciones = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtSurtido = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtCantidad = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblArticulo = new System.Windows.Forms.Label();
            menuStrip1.SuspendLayout();
            gbPagos.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolGuardar, toolSalir });
            menuStrip1.Location = new System.Drawing.Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(126, 53);
            menuStrip1.TabIndex = 7;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            toolGuardar.Image = Properties.Resources.guardar32;
            toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new System.Drawing.Size(71, 49);
            toolGuardar.Text = "GUARDAR";
            toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolGuardar.Click += toolGuardar_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new System.Drawing.Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // gbPagos
            // 
            gbPagos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            gbPagos.Controls.Add(label4);
            gbPagos.Controls.Add(cbMotivo);
            gbPagos.Controls.Add(txtObservaciones);
            gbPagos.Controls.Add(label14);
            gbPagos.Controls.Add(label1);
            gbPagos.Controls.Add(txtSurtido);
            gbPagos.Controls.Add(label3);
            gbPagos.Controls.Add(txtCantidad);
            gbPagos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbPagos.Location = new System.Drawing.Point(12, 121);
            gbPagos.Name = "gbPagos";
            gbPagos.Size = new System.Drawing.Size(760, 228);
            gbPagos.TabIndex = 8;
            gbPagos.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(136, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 13);
            label4.TabIndex = 14;
            label4.Text = "MOTIVO";
            // 
            // cbMotivo
            // 
            cbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMotivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbMotivo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbMotivo.FormattingEnabled = true;
            cbMotivo.Items.AddRange(new object[] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
            cbMotivo.Location = new System.Drawing.Point(136, 109);
            cbMotivo.Name = "cbMotivo";
            cbMotivo.Size = new System.Drawing.Size(500, 29);
            cbMotivo.TabIndex = 12;
            cbMotivo.KeyDown += cbMotivo_KeyDown;
            // 
            // txtObservaciones
            // 
            txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtObservaciones.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtObservaciones.Location = new System.Drawing.Point(136, 157);
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.Size = new System.Drawing.Size(500, 33);
            txtObservaciones.TabIndex = 13;
            txtObservaciones.KeyDown += txtObservaciones_KeyDown;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(136, 141);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(93, 13);
            label14.TabIndex = 15;
            label14.Text = "OBSERVACIONES";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(136, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 3;
            label1.Text = "DISPONIBLE";
            // 
            // txtSurtido
            // 
            txtSurtido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSurtido.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSurtido.Location = new System.Drawing.Point(136, 57);
            txtSurtido.Name = "txtSurtido";
            txtSurtido.ReadOnly = true;
            txtSurtido.Size = new System.Drawing.Size(200, 33);
            txtSurtido.TabIndex = 2;
            txtSurtido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(342, 37);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(166, 17);
            label3.TabIndex = 1;
            label3.Text = "CANTIDAD POR CANCELAR";
            // 
            // txtCantidad
            // 
            txtCantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCantidad.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCantidad.Location = new System.Drawing.Point(342, 57);
            txtCantidad.Name = "txtCantidad";
            txtCantidad.Size = new System.Drawing.Size(200, 33);
            txtCantidad.TabIndex = 0;
            txtCantidad.KeyDown += txtCantidad_KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox1.Controls.Add(lblArticulo);
            groupBox1.Location = new System.Drawing.Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(760, 50);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            // 
            // lblArticulo
            // 
            lblArticulo.AutoSize = true;
            lblArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblArticulo.ForeColor = System.Drawing.Color.Green;
            lblArticulo.Location = new System.Drawing.Point(12, 16);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new System.Drawing.Size(100, 25);
            lblArticulo.TabIndex = 11;
            lblArticulo.Text = "ARTICULO";
            // 
            // frmPedirInfoCancelarArticulo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 361);
            Controls.Add(groupBox1);
            Controls.Add(gbPagos);
            Controls.Add(menuStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPedirInfoCancelarArticulo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "MOTIVO CANCELACION";
            Shown += frmPedirInfoCancelarArticulo_Shown;
            KeyDown += frmPedirInfoCancelarArticulo_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            gbPagos.ResumeLayout(false);
            gbPagos.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
