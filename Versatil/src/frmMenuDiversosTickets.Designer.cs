using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmMenuDiversosTickets
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuDiversosTickets));
            panel1 = new Panel();
            pbCerrar = new PictureBox();
            label1 = new Label();
            btnCliente = new Button();
            btnDireccion = new Button();
            btnVendedor = new Button();
            btnBuscarVendedor = new Button();
            btnFacturado = new Button();
            btnComentarios = new Button();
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
            panel1.TabIndex = 19;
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
            label1.Text = "DIVERSOS";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCliente
            // 
            btnCliente.Cursor = Cursors.Hand;
            btnCliente.FlatAppearance.BorderSize = 0;
            btnCliente.FlatStyle = FlatStyle.Flat;
            btnCliente.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCliente.Image = Properties.Resources.cliente50;
            btnCliente.Location = new Point(3, 3);
            btnCliente.Name = "btnCliente";
            btnCliente.Size = new Size(140, 100);
            btnCliente.TabIndex = 5;
            btnCliente.Text = "CAMBIAR CLIENTE";
            btnCliente.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCliente.UseVisualStyleBackColor = true;
            btnCliente.Click += btnCliente_Click;
            // 
            // btnDireccion
            // 
            btnDireccion.Cursor = Cursors.Hand;
            btnDireccion.FlatAppearance.BorderSize = 0;
            btnDireccion.FlatStyle = FlatStyle.Flat;
            btnDireccion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDireccion.Image = Properties.Resources.direccion50;
            btnDireccion.Location = new Point(149, 3);
            btnDireccion.Name = "btnDireccion";
            btnDireccion.Size = new Size(140, 100);
            btnDireccion.TabIndex = 14;
            btnDireccion.Text = "CAMBIAR DIRECCION";
            btnDireccion.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDireccion.UseVisualStyleBackColor = true;
            btnDireccion.Click += btnDireccion_Click;
            // 
            // btnVendedor
            // 
            btnVendedor.Cursor = Cursors.Hand;
            btnVendedor.FlatAppearance.BorderSize = 0;
            btnVendedor.FlatStyle = FlatStyle.Flat;
            btnVendedor.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnVendedor.Image = Properties.Resources.vendedor50;
            btnVendedor.Location = new Point(295, 3);
            btnVendedor.Name = "btnVendedor";
            btnVendedor.Size = new Size(140, 100);
            btnVendedor.TabIndex = 15;
            btnVendedor.Text = "CAMBIAR VENDEDOR";
            btnVendedor.TextImageRelation = TextImageRelation.ImageAboveText;
            btnVendedor.UseVisualStyleBackColor = true;
            btnVendedor.Click += btnVendedor_Click;
            // 
            // btnBuscarVendedor
            // 
            btnBuscarVendedor.Cursor = Cursors.Hand;
            btnBuscarVendedor.FlatAppearance.BorderSize = 0;
            btnBuscarVendedor.FlatStyle = FlatStyle.Flat;
            btnBuscarVendedor.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBuscarVendedor.Image = Properties.Resources.vendedor50;
            btnBuscarVendedor.Location = new Point(441, 3);
            btnBuscarVendedor.Name = "btnBuscarVendedor";
            btnBuscarVendedor.Size = new Size(140, 100);
            btnBuscarVendedor.TabIndex = 16;
            btnBuscarVendedor.Text = "BUSCAR VENDEDOR";
            btnBuscarVendedor.TextImageRelation = TextImageRelation.ImageAboveText;
            btnBuscarVendedor.UseVisualStyleBackColor = true;
            btnBuscarVendedor.Click += btnBuscarVendedor_Click;
            // 
            // btnFacturado
            // 
            btnFacturado.Cursor = Cursors.Hand;
            btnFacturado.FlatAppearance.BorderSize = 0;
            btnFacturado.FlatStyle = FlatStyle.Flat;
            btnFacturado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFacturado.Image = Properties.Resources.checklleno50;
            btnFacturado.Location = new Point(3, 109);
            btnFacturado.Name = "btnFacturado";
            btnFacturado.Size = new Size(140, 100);
            btnFacturado.TabIndex = 17;
            btnFacturado.Text = "MARCAR COMO FACTURADO";
            btnFacturado.TextImageRelation = TextImageRelation.ImageAboveText;
            btnFacturado.UseVisualStyleBackColor = true;
            btnFacturado.Click += btnFacturado_Click;
            // 
            // btnComentarios
            // 
            btnComentarios.Cursor = Cursors.Hand;
            btnComentarios.FlatAppearance.BorderSize = 0;
            btnComentarios.FlatStyle = FlatStyle.Flat;
            btnComentarios.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnComentarios.Image = Properties.Resources.comentarios50;
            btnComentarios.Location = new Point(149, 109);
            btnComentarios.Name = "btnComentarios";
            btnComentarios.Size = new Size(140, 100);
            btnComentarios.TabIndex = 18;
            btnComentarios.Text = "COMENTARIOS";
            btnComentarios.TextImageRelation = TextImageRelation.ImageAboveText;
            btnComentarios.UseVisualStyleBackColor = true;
            btnComentarios.Click += btnComentarios_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.None;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(btnCliente);
            flowLayoutPanel1.Controls.Add(btnDireccion);
            flowLayoutPanel1.Controls.Add(btnVendedor);
            flowLayoutPanel1.Controls.Add(btnBuscarVendedor);
            flowLayoutPanel1.Controls.Add(btnFacturado);
            flowLayoutPanel1.Controls.Add(btnComentarios);
            flowLayoutPanel1.Location = new Point(12, 86);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(676, 252);
            flowLayoutPanel1.TabIndex = 3;
            // 
            // panC
            // 
            panC.BackColor = Color.FromArgb(20, 172, 95);
            panC.Dock = DockStyle.Bottom;
            panC.Location = new Point(6, 344);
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
            panB.Size = new Size(6, 310);
            panB.TabIndex = 28;
            // 
            // panA
            // 
            panA.BackColor = Color.FromArgb(20, 172, 95);
            panA.Dock = DockStyle.Left;
            panA.Location = new Point(0, 40);
            panA.Name = "panA";
            panA.Size = new Size(6, 310);
            panA.TabIndex = 27;
            // 
            // frmMenuDiversosTickets
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(700, 350);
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
            Name = "frmMenuDiversosTickets";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DIVERSOS";
            Shown += frmMenuDiversosTickets_Shown;
            KeyDown += frmMenuDiversosTickets_KeyDown;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCerrar).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Button btnVendedor;
        private Button btnDireccion;
        private Button btnCliente;
        private Panel panel1;
        private PictureBox pbCerrar;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnBuscarVendedor;
        private Button btnFacturado;
        private Button btnComentarios;
        private Panel panC;
        private Panel panB;
        private Panel panA;
    }
}
