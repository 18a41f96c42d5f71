using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmMenuFormatoDeRecibos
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
            if (disposing & (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuFormatoDeRecibos));
            panel1 = new Panel();
            pbCerrar = new PictureBox();
            label1 = new Label();
            btnRecibos = new Button();
            btnFacturacion = new Button();
            btnPrecuentas = new Button();
            btnComandas = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panC = new Panel();
            panB = new Panel();
            panA = new Panel();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCerrar).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(20, 172, 95);
            panel1.Controls.Add(pbCerrar);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(700, 40);
            panel1.TabIndex = 7;
            // 
            // pbCerrar
            // 
            pbCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbCerrar.Cursor = Cursors.Hand;
            pbCerrar.ErrorImage = null;
            pbCerrar.Image = Properties.Resources.close;
            pbCerrar.InitialImage = null;
            pbCerrar.Location = new Point(656, 5);
            pbCerrar.Name = "pbCerrar";
            pbCerrar.Size = new Size(32, 32);
            pbCerrar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCerrar.TabIndex = 0;
            pbCerrar.TabStop = false;
            pbCerrar.Click += pbCerrar_Click;
            // 
            // label1
            // 
            label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(234, 23);
            label1.TabIndex = 6;
            label1.Text = "FORMATO DE RECIBOS";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnRecibos
            // 
            btnRecibos.Cursor = Cursors.Hand;
            btnRecibos.FlatAppearance.BorderSize = 0;
            btnRecibos.FlatStyle = FlatStyle.Flat;
            btnRecibos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnRecibos.Image = Properties.Resources.formarecibo50;
            btnRecibos.Location = new Point(3, 3);
            btnRecibos.Name = "btnRecibos";
            btnRecibos.Size = new Size(140, 100);
            btnRecibos.TabIndex = 0;
            btnRecibos.Text = "RECIBOS";
            btnRecibos.TextImageRelation = TextImageRelation.ImageAboveText;
            btnRecibos.UseVisualStyleBackColor = true;
            btnRecibos.Click += btnRecibos_Click;
            // 
            // btnFacturacion
            // 
            btnFacturacion.Cursor = Cursors.Hand;
            btnFacturacion.FlatAppearance.BorderSize = 0;
            btnFacturacion.FlatStyle = FlatStyle.Flat;
            btnFacturacion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFacturacion.Image = Properties.Resources.formafactura50;
            btnFacturacion.Location = new Point(149, 3);
            btnFacturacion.Name = "btnFacturacion";
            btnFacturacion.Size = new Size(140, 100);
            btnFacturacion.TabIndex = 1;
            btnFacturacion.Text = "FACTURACION";
            btnFacturacion.TextImageRelation = TextImageRelation.ImageAboveText;
            btnFacturacion.UseVisualStyleBackColor = true;
            btnFacturacion.Click += btnFacturacion_Click;
            // 
            // btnPrecuentas
            // 
            btnPrecuentas.Cursor = Cursors.Hand;
            btnPrecuentas.FlatAppearance.BorderSize = 0;
            btnPrecuentas.FlatStyle = FlatStyle.Flat;
            btnPrecuentas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrecuentas.Image = Properties.Resources.formaprecuenta50;
            btnPrecuentas.Location = new Point(295, 3);
            btnPrecuentas.Name = "btnPrecuentas";
            btnPrecuentas.Size = new Size(140, 100);
            btnPrecuentas.TabIndex = 2;
            btnPrecuentas.Text = "PRECUENTAS";
            btnPrecuentas.TextImageRelation = TextImageRelation.ImageAboveText;
            btnPrecuentas.UseVisualStyleBackColor = true;
            btnPrecuentas.Click += btnPrecuentas_Click;
            // 
            // btnComandas
            // 
            btnComandas.Cursor = Cursors.Hand;
            btnComandas.FlatAppearance.BorderSize = 0;
            btnComandas.FlatStyle = FlatStyle.Flat;
            btnComandas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnComandas.Image = Properties.Resources.formacomanda50;
            btnComandas.Location = new Point(441, 3);
            btnComandas.Name = "btnComandas";
            btnComandas.Size = new Size(140, 100);
            btnComandas.TabIndex = 3;
            btnComandas.Text = "COMANDAS";
            btnComandas.TextImageRelation = TextImageRelation.ImageAboveText;
            btnComandas.UseVisualStyleBackColor = true;
            btnComandas.Click += btnComandas_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.None;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(btnRecibos);
            flowLayoutPanel1.Controls.Add(btnFacturacion);
            flowLayoutPanel1.Controls.Add(btnPrecuentas);
            flowLayoutPanel1.Controls.Add(btnComandas);
            flowLayoutPanel1.Location = new Point(12, 73);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(676, 165);
            flowLayoutPanel1.TabIndex = 4;
            // 
            // panC
            // 
            panC.BackColor = Color.FromArgb(20, 172, 95);
            panC.Dock = DockStyle.Bottom;
            panC.Location = new Point(6, 244);
            panC.Name = "panC";
            panC.Size = new Size(688, 6);
            panC.TabIndex = 29;
            // 
            // panB
            // 
            panB.BackColor = Color.FromArgb(20, 172, 95);
            panB.Dock = DockStyle.Right;
            panB.Location = new Point(694, 40);
            panB.Name = "panB";
            panB.Size = new Size(6, 210);
            panB.TabIndex = 28;
            // 
            // panA
            // 
            panA.BackColor = Color.FromArgb(20, 172, 95);
            panA.Dock = DockStyle.Left;
            panA.Location = new Point(0, 40);
            panA.Name = "panA";
            panA.Size = new Size(6, 210);
            panA.TabIndex = 27;
            // 
            // frmMenuFormatoDeRecibos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(700, 250);
            ControlBox = false;
            Controls.Add(panC);
            Controls.Add(panB);
            Controls.Add(panA);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMenuFormatoDeRecibos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FORMATO DE RECIBOS";
            KeyDown += frmMenuFormatoDeRecibos_KeyDown;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCerrar).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Button btnRecibos;
        private Button btnPrecuentas;
        private Button btnFacturacion;
        private Button btnComandas;
        private Panel panel1;
        private PictureBox pbCerrar;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panC;
        private Panel panB;
        private Panel panA;
    }
}
