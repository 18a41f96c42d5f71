using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPedirInfoTicketExportar
    {
        private IContainer components = null;

        private GroupBox groupBox1;
        private Label lblDesglosar;
        private Label lblConIva;
        private PictureBox pbDesglosar;
        private PictureBox pbConIva;
        private Label label43;
        private ComboBox cbTipoDocumento;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPedirInfoTicketExportar));
            groupBox1 = new GroupBox();
            label43 = new Label();
            cbTipoDocumento = new ComboBox();
            lblDesglosar = new Label();
            lblConIva = new Label();
            pbDesglosar = new PictureBox();
            pbConIva = new PictureBox();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnSalir = new Button();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pbDesglosar).BeginInit();
            ((ISupportInitialize)pbConIva).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(label43);
            groupBox1.Controls.Add(cbTipoDocumento);
            groupBox1.Controls.Add(lblDesglosar);
            groupBox1.Controls.Add(lblConIva);
            groupBox1.Controls.Add(pbDesglosar);
            groupBox1.Controls.Add(pbConIva);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 184);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.ForeColor = Color.FromArgb(64, 64, 64);
            label43.Location = new Point(158, 26);
            label43.Name = "label43";
            label43.Size = new Size(119, 13);
            label43.TabIndex = 256;
            label43.Text = "TIPO DE DOCUMENTO";
            // 
            // cbTipoDocumento
            // 
            cbTipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipoDocumento.FlatStyle = FlatStyle.Flat;
            cbTipoDocumento.Font = new Font("Segoe UI", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTipoDocumento.ForeColor = Color.FromArgb(64, 64, 64);
            cbTipoDocumento.FormattingEnabled = true;
            cbTipoDocumento.Items.AddRange(new object[] { "TICKET", "RECIBO", "NOTA DE VENTA", "NOTA DE REMISION", "COTIZACION" });
            cbTipoDocumento.Location = new Point(158, 42);
            cbTipoDocumento.Name = "cbTipoDocumento";
            cbTipoDocumento.Size = new Size(450, 45);
            cbTipoDocumento.TabIndex = 257;
            // 
            // lblDesglosar
            // 
            lblDesglosar.AutoSize = true;
            lblDesglosar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDesglosar.ForeColor = Color.FromArgb(64, 64, 64);
            lblDesglosar.Location = new Point(196, 146);
            lblDesglosar.Name = "lblDesglosar";
            lblDesglosar.Size = new Size(130, 13);
            lblDesglosar.TabIndex = 206;
            lblDesglosar.Text = "DESGLOSAR IMPUESTOS";
            // 
            // lblConIva
            // 
            lblConIva.AutoSize = true;
            lblConIva.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblConIva.ForeColor = Color.FromArgb(64, 64, 64);
            lblConIva.Location = new Point(197, 108);
            lblConIva.Name = "lblConIva";
            lblConIva.Size = new Size(92, 13);
            lblConIva.TabIndex = 204;
            lblConIva.Text = "CON IMPUESTOS";
            // 
            // pbDesglosar
            // 
            pbDesglosar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            pbDesglosar.BackgroundImageLayout = ImageLayout.Center;
            pbDesglosar.Cursor = Cursors.Hand;
            pbDesglosar.ErrorImage = null;
            pbDesglosar.InitialImage = null;
            pbDesglosar.Location = new Point(158, 136);
            pbDesglosar.Name = "pbDesglosar";
            pbDesglosar.Size = new Size(32, 32);
            pbDesglosar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDesglosar.TabIndex = 207;
            pbDesglosar.TabStop = false;
            pbDesglosar.Click += new System.EventHandler(PbDesglosar_Click);
            // 
            // pbConIva
            // 
            pbConIva.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            pbConIva.BackgroundImageLayout = ImageLayout.Center;
            pbConIva.Cursor = Cursors.Hand;
            pbConIva.ErrorImage = null;
            pbConIva.InitialImage = null;
            pbConIva.Location = new Point(158, 98);
            pbConIva.Name = "pbConIva";
            pbConIva.Size = new Size(32, 32);
            pbConIva.SizeMode = PictureBoxSizeMode.CenterImage;
            pbConIva.TabIndex = 205;
            pbConIva.TabStop = false;
            pbConIva.Click += new System.EventHandler(PbConIva_Click);
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnSalir);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(148, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            btnSalir.Cursor = Cursors.Hand;
            btnSalir.FlatAppearance.BorderColor = Color.Gray;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = FlatStyle.Flat;
            btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalir.Location = new Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += new System.EventHandler(btnSalir_Click);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnGuardar);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += new System.EventHandler(btnGuardar_Click);
            // 
            // frmPedirInfoTicketExportar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 261);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPedirInfoTicketExportar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EXPORTAR DOCUMENTO";
            Shown += new System.EventHandler(frmPedirInfoTicketExportar_Shown);
            KeyDown += new KeyEventHandler(frmPedirInfoTicketExportar_KeyDown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pbDesglosar).EndInit();
            ((ISupportInitialize)pbConIva).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
