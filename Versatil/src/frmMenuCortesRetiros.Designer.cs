namespace Versatil
{
    partial class frmMenuCortesRetiros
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEntradas = new System.Windows.Forms.Button();
            this.btnRetiros = new System.Windows.Forms.Button();
            this.btnRetirosBoveda = new System.Windows.Forms.Button();
            this.btnPagosProveedor = new System.Windows.Forms.Button();
            this.btnValesEmpleado = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 50);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "RETIROS";
            this.label1.AutoSize = true;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.cerrar32;
            this.pbCerrar.Location = new System.Drawing.Point(650, 9);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.TabIndex = 2;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnEntradas);
            this.flowLayoutPanel1.Controls.Add(this.btnRetiros);
            this.flowLayoutPanel1.Controls.Add(this.btnRetirosBoveda);
            this.flowLayoutPanel1.Controls.Add(this.btnPagosProveedor);
            this.flowLayoutPanel1.Controls.Add(this.btnValesEmpleado);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 70);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(676, 210);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnEntradas
            // 
            this.btnEntradas.BackColor = System.Drawing.Color.White;
            this.btnEntradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEntradas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntradas.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEntradas.Name = "btnEntradas";
            this.btnEntradas.Size = new System.Drawing.Size(200, 90);
            this.btnEntradas.TabIndex = 4;
            this.btnEntradas.Text = "ENTRADAS";
            this.btnEntradas.UseVisualStyleBackColor = false;
            this.btnEntradas.Click += new System.EventHandler(this.btnEntradas_Click);
            // 
            // btnRetiros
            // 
            this.btnRetiros.BackColor = System.Drawing.Color.White;
            this.btnRetiros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetiros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetiros.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetiros.Name = "btnRetiros";
            this.btnRetiros.Size = new System.Drawing.Size(200, 90);
            this.btnRetiros.TabIndex = 5;
            this.btnRetiros.Text = "RETIROS";
            this.btnRetiros.UseVisualStyleBackColor = false;
            this.btnRetiros.Click += new System.EventHandler(this.btnRetiros_Click);
            // 
            // btnRetirosBoveda
            // 
            this.btnRetirosBoveda.BackColor = System.Drawing.Color.White;
            this.btnRetirosBoveda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetirosBoveda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetirosBoveda.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetirosBoveda.Name = "btnRetirosBoveda";
            this.btnRetirosBoveda.Size = new System.Drawing.Size(200, 90);
            this.btnRetirosBoveda.TabIndex = 6;
            this.btnRetirosBoveda.Text = "RETIROS A BOVEDA";
            this.btnRetirosBoveda.UseVisualStyleBackColor = false;
            this.btnRetirosBoveda.Click += new System.EventHandler(this.btnRetirosBoveda_Click);
            // 
            // btnPagosProveedor
            // 
            this.btnPagosProveedor.BackColor = System.Drawing.Color.White;
            this.btnPagosProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPagosProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPagosProveedor.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPagosProveedor.Name = "btnPagosProveedor";
            this.btnPagosProveedor.Size = new System.Drawing.Size(200, 90);
            this.btnPagosProveedor.TabIndex = 7;
            this.btnPagosProveedor.Text = "PAGOS A PROVEEDORES";
            this.btnPagosProveedor.UseVisualStyleBackColor = false;
            this.btnPagosProveedor.Click += new System.EventHandler(this.btnPagosProveedor_Click);
            // 
            // btnValesEmpleado
            // 
            this.btnValesEmpleado.BackColor = System.Drawing.Color.White;
            this.btnValesEmpleado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnValesEmpleado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValesEmpleado.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValesEmpleado.Name = "btnValesEmpleado";
            this.btnValesEmpleado.Size = new System.Drawing.Size(200, 90);
            this.btnValesEmpleado.TabIndex = 8;
            this.btnValesEmpleado.Text = "VALES A EMPLEADOS";
            this.btnValesEmpleado.UseVisualStyleBackColor = false;
            this.btnValesEmpleado.Click += new System.EventHandler(this.btnValesEmpleado_Click);
            // 
            // frmMenuCortesRetiros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "frmMenuCortesRetiros";
            this.Text = "RETIROS";
            this.Shown += new System.EventHandler(this.frmMenuCortesRetiros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuCortesRetiros_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnEntradas;
        private System.Windows.Forms.Button btnRetiros;
        private System.Windows.Forms.Button btnRetirosBoveda;
        private System.Windows.Forms.Button btnPagosProveedor;
        private System.Windows.Forms.Button btnValesEmpleado;
    }
}
