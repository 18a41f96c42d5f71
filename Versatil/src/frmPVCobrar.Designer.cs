using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPVCobrar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer layout; KeyPreview lets the form see function keys before focused controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPVCobrar));
            gbFormaPago = new System.Windows.Forms.GroupBox();
            txtReferencia = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            gbCalculadora = new System.Windows.Forms.GroupBox();
            btn7 = new System.Windows.Forms.Button();
            btn8 = new System.Windows.Forms.Button();
            pbMoneda = new System.Windows.Forms.PictureBox();
            txtDisplay = new System.Windows.Forms.TextBox();
            btn9 = new System.Windows.Forms.Button();
            lblMoneda = new System.Windows.Forms.Label();
            btnBorrar = new System.Windows.Forms.Button();
            btn4 = new System.Windows.Forms.Button();
            btnClear = new System.Windows.Forms.Button();
            btnPunto = new System.Windows.Forms.Button();
            btn5 = new System.Windows.Forms.Button();
            btnEnter = new System.Windows.Forms.Button();
            btn0 = new System.Windows.Forms.Button();
            btn6 = new System.Windows.Forms.Button();
            btn00 = new System.Windows.Forms.Button();
            btn3 = new System.Windows.Forms.Button();
            btn1 = new System.Windows.Forms.Button();
            btn2 = new System.Windows.Forms.Button();
            gbTotal = new System.Windows.Forms.GroupBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            panM1 = new System.Windows.Forms.Panel();
            lblVentaStatusUno = new System.Windows.Forms.Label();
            lblTotalM1 = new System.Windows.Forms.Label();
            panM2 = new System.Windows.Forms.Panel();
            lblVentaStatusDos = new System.Windows.Forms.Label();
            lblTotalM2 = new System.Windows.Forms.Label();
            panServicio = new System.Windows.Forms.Panel();
            lblServicio = new System.Windows.Forms.Label();
            lblTotalServicio = new System.Windows.Forms.Label();
            panCambio = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            lblCambioM1 = new System.Windows.Forms.Label();
            lblCambioM2 = new System.Windows.Forms.Label();
            lblImpuestos = new System.Windows.Forms.Label();
            lblTotalArticulos = new System.Windows.Forms.Label();
            gbCliente = new System.Windows.Forms.GroupBox();
            lblNombreCliente = new System.Windows.Forms.Label();
            gbCalculadora2 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnBoleto = new System.Windows.Forms.Button();
            btnCredencial = new System.Windows.Forms.Button();
            btnMx500 = new System.Windows.Forms.Button();
            btnMx200 = new System.Windows.Forms.Button();
            btnMx100 = new System.Windows.Forms.Button();
            btnMx50 = new System.Windows.Forms.Button();
            btnMx20 = new System.Windows.Forms.Button();
            btnUs100 = new System.Windows.Forms.Button();
            btnUs50 = new System.Windows.Forms.Button();
            btnUs20 = new System.Windows.Forms.Button();
            btnUs10 = new System.Windows.Forms.Button();
            btnUs5 = new System.Windows.Forms.Button();
            dgvDetalle = new System.Windows.Forms.DataGridView();
            dgvcCantidadTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCantidadTicket2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCodigoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcClaveProdSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcImporteUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescuentoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCostoM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcCostoM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrecioSFM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcImporteSFM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrecioUnitarioSFM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcImporteUnitarioSFM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescuentoImporteM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIvasM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIepsM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIsrM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIvaM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIepM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrecioSFM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcImporteSFM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrecioUnitarioSFM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcImporteUnitarioSFM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescuentoImporteM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIvasM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIepsM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIsrM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIvaM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcRetIepM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcClaveUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pbRetenerImpuestos = new System.Windows.Forms.PictureBox();
            pbFacturarSiempre = new System.Windows.Forms.PictureBox();
            lblFacturarSiempre = new System.Windows.Forms.Label();
            lblRetenerImpuestos = new System.Windows.Forms.Label();
            lblBanner = new System.Windows.Forms.Label();
            flowMenu = new System.Windows.Forms.FlowLayoutPanel();
            panPagoExacto = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnPagoExacto = new System.Windows.Forms.Button();
            panFormasDePago = new System.Windows.Forms.Panel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            btnFormasDePago = new System.Windows.Forms.Button();
            panCredito = new System.Windows.Forms.Panel();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            btnCredito = new System.Windows.Forms.Button();
            panApartado = new System.Windows.Forms.Panel();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            btnApartado = new System.Windows.Forms.Button();
            panAdomicilio = new System.Windows.Forms.Panel();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            btnAdomicilio = new System.Windows.Forms.Button();
            panSaldoaFavor = new System.Windows.Forms.Panel();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            btnSaldoaFavor = new System.Windows.Forms.Button();
            panLimpiar = new System.Windows.Forms.Panel();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            btnLimpiar = new System.Windows.Forms.Button();
            panFacturar = new System.Windows.Forms.Panel();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            btnFacturar = new System.Windows.Forms.Button();
            panCreditoPendiente = new System.Windows.Forms.Panel();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            btnCreditoPendiente = new System.Windows.Forms.Button();
            panRetencion = new System.Windows.Forms.Panel();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            btnRetencion = new System.Windows.Forms.Button();
            panServicioImporte = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            btnServicioImportee = new System.Windows.Forms.Button();
            panServicioPorciento = new System.Windows.Forms.Panel();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            btnServicioPorcientoo = new System.Windows.Forms.Button();
            gbFormaPago.SuspendLayout();
            gbCalculadora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).BeginInit();
            gbTotal.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            panM1.SuspendLayout();
            panM2.SuspendLayout();
            panServicio.SuspendLayout();
            panCambio.SuspendLayout();
            gbCliente.SuspendLayout();
            gbCalculadora2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRetenerImpuestos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturarSiempre).BeginInit();
            flowMenu.SuspendLayout();
            panPagoExacto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panFormasDePago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            panApartado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            panAdomicilio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            panSaldoaFavor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            panLimpiar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            panFacturar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            panCreditoPendiente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            panRetencion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            panServicioImporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panServicioPorciento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            SuspendLayout();
            // 
            // gbFormaPago
            // 
            gbFormaPago.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gbFormaPago.Controls.Add(txtReferencia);
            gbFormaPago.Controls.Add(label1);
            gbFormaPago.Location = new System.Drawing.Point(12, 579);
            gbFormaPago.Name = "gbFormaPago";
            gbFormaPago.Size = new System.Drawing.Size(415, 70);
            gbFormaPago.TabIndex = 16;
            gbFormaPago.TabStop = false;
            // 
            // txtReferencia
            // 
            txtReferencia.BackColor = System.Drawing.SystemColors.Window;
            txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtReferencia.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtReferencia.Location = new System.Drawing.Point(6, 29);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new System.Drawing.Size(401, 33);
            txtReferencia.TabIndex = 153;
            txtReferencia.Click += txtReferencia_Click;
            txtReferencia.KeyDown += txtReferencia_KeyDown;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Cursor = System.Windows.Forms.Cursors.Hand;
            label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label1.Location = new System.Drawing.Point(6, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 13);
            label1.TabIndex = 162;
            label1.Text = "REFERENCIA";
            // 
            // gbCalculadora
            // 
            gbCalculadora.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            gbCalculadora.Controls.Add(btn7);
            gbCalculadora.Controls.Add(btn8);
            gbCalculadora.Controls.Add(pbMoneda);
            gbCalculadora.Controls.Add(txtDisplay);
            gbCalculadora.Controls.Add(btn9);
            gbCalculadora.Controls.Add(lblMoneda);
            gbCalculadora.Controls.Add(btnBorrar);
            gbCalculadora.Controls.Add(btn4);
            gbCalculadora.Controls.Add(btnClear);
            gbCalculadora.Controls.Add(btnPunto);
            gbCalculadora.Controls.Add(btn5);
            gbCalculadora.Controls.Add(btnEnter);
            gbCalculadora.Controls.Add(btn0);
            gbCalculadora.Controls.Add(btn6);
            gbCalculadora.Controls.Add(btn00);
            gbCalculadora.Controls.Add(btn3);
            gbCalculadora.Controls.Add(btn1);
            gbCalculadora.Controls.Add(btn2);
            gbCalculadora.Location = new System.Drawing.Point(433, 160);
            gbCalculadora.Name = "gbCalculadora";
            gbCalculadora.Size = new System.Drawing.Size(283, 489);
            gbCalculadora.TabIndex = 19;
            gbCalculadora.TabStop = false;
            // 
            // btn7
            // 
            btn7.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            btn7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatAppearance.BorderSize = 0;
            btn7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn7.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn7.ForeColor = System.Drawing.Color.White;
            btn7.Location = new System.Drawing.Point(13, 134);
            btn7.Name = "btn7";
            btn7.Size = new System.Drawing.Size(60, 60);
            btn7.TabIndex = 361;
            btn7.Text = "7";
            btn7.UseVisualStyleBackColor = false;
            btn7.Click += btn7_Click;
            // 
            // btn8
            // 
            btn8.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            btn8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatAppearance.BorderSize = 0;
            btn8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn8.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn8.ForeColor = System.Drawing.Color.White;
            btn8.Location = new System.Drawing.Point(79, 134);
            btn8.Name = "btn8";
            btn8.Size = new System.Drawing.Size(60, 60);
            btn8.TabIndex = 362;
            btn8.Text = "8";
            btn8.UseVisualStyleBackColor = false;
            btn8.Click += btn8_Click;
            // 
            // pbMoneda
            // 
            pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMoneda.ErrorImage = null;
            pbMoneda.Image = Properties.Resources.flagmexico50;
            pbMoneda.InitialImage = null;
            pbMoneda.Location = new System.Drawing.Point(13, 18);
            pbMoneda.Name = "pbMoneda";
            pbMoneda.Size = new System.Drawing.Size(50, 50);
            pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbMoneda.TabIndex = 114;
            pbMoneda.TabStop = false;
            pbMoneda.Click += PbMoneda_Click;
            // 
            // txtDisplay
            // 
            txtDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDisplay.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDisplay.Location = new System.Drawing.Point(13, 74);
            txtDisplay.Name = "txtDisplay";
            txtDisplay.Size = new System.Drawing.Size(258, 50);
            txtDisplay.TabIndex = 2;
            txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDisplay.Click += TxtDisplay_Click;
            txtDisplay.TextChanged += TxtDisplay_TextChanged;
            txtDisplay.KeyDown += TxtDisplay_KeyDown;
            // 
            // btn9
            // 
            btn9.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            btn9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatAppearance.BorderSize = 0;
            btn9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn9.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn9.ForeColor = System.Drawing.Color.White;
            btn9.Location = new System.Drawing.Point(145, 134);
            btn9.Name = "btn9";
            btn9.Size = new System.Drawing.Size(60, 60);
            btn9.TabIndex = 363;
            btn9.Text = "9";
            btn9.UseVisualStyleBackColor = false;
            btn9.Click += btn9_Click;
            // 
            // lblMoneda
            // 
            lblMoneda.AutoSize = true;
            lblMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            lblMoneda.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMoneda.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblMoneda.Location = new System.Drawing.Point(68, 28);
            lblMoneda.Name = "lblMoneda";
            lblMoneda.Size = new System.Drawing.Size(74, 30);
            lblMoneda.TabIndex = 181;
            lblMoneda.Text = "PESOS";
            lblMoneda.Click += LblMoneda_Click;
            // 
            // btnBorrar
            // 
            btnBorrar.BackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBorrar.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBorrar.ForeColor = System.Drawing.Color.White;
            btnBorrar.Location = new System.Drawing.Point(211, 134);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new System.Drawing.Size(60, 126);
            btnBorrar.TabIndex = 373;
            btnBorrar.Text = "<";
            btnBorrar.UseVisualStyleBackColor = false;
            btnBorrar.Click += btnBorrar_Click;
            // 
            // btn4
            // 
            btn4.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatAppearance.BorderSize = 0;
            btn4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn4.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn4.ForeColor = System.Drawing.Color.White;
            btn4.Location = new System.Drawing.Point(13, 200);
            btn4.Name = "btn4";
            btn4.Size = new System.Drawing.Size(60, 60);
            btn4.TabIndex = 364;
            btn4.Text = "4";
            btn4.UseVisualStyleBackColor = false;
            btn4.Click += btn4_Click;
            // 
            // btnClear
            // 
            btnClear.BackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatAppearance.BorderSize = 0;
            btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnClear.ForeColor = System.Drawing.Color.White;
            btnClear.Location = new System.Drawing.Point(211, 266);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(60, 60);
            btnClear.TabIndex = 374;
            btnClear.Text = "C";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += btnClear_Click;
            // 
            // btnPunto
            // 
            btnPunto.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPunto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatAppearance.BorderSize = 0;
            btnPunto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPunto.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPunto.ForeColor = System.Drawing.Color.White;
            btnPunto.Location = new System.Drawing.Point(211, 332);
            btnPunto.Name = "btnPunto";
            btnPunto.Size = new System.Drawing.Size(60, 60);
            btnPunto.TabIndex = 372;
            btnPunto.Text = ".";
            btnPunto.UseVisualStyleBackColor = false;
            btnPunto.Click += btnPunto_Click;
            // 
            // btn5
            // 
            btn5.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            btn5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatAppearance.BorderSize = 0;
            btn5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn5.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn5.ForeColor = System.Drawing.Color.White;
            btn5.Location = new System.Drawing.Point(79, 200);
            btn5.Name = "btn5";
            btn5.Size = new System.Drawing.Size(60, 60);
            btn5.TabIndex = 365;
            btn5.Text = "5";
            btn5.UseVisualStyleBackColor = false;
            btn5.Click += btn5_Click;
            // 
            // btnEnter
            // 
            btnEnter.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEnter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatAppearance.BorderSize = 0;
            btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEnter.Font = new System.Drawing.Font("Segoe UI Semibold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnEnter.ForeColor = System.Drawing.Color.White;
            btnEnter.Location = new System.Drawing.Point(13, 398);
            btnEnter.Name = "btnEnter";
            btnEnter.Size = new System.Drawing.Size(258, 60);
            btnEnter.TabIndex = 375;
            btnEnter.Text = "ENTER";
            btnEnter.UseVisualStyleBackColor = false;
            btnEnter.Click += btnEnter_Click;
            // 
            // btn0
            // 
            btn0.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            btn0.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatAppearance.BorderSize = 0;
            btn0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn0.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn0.ForeColor = System.Drawing.Color.White;
            btn0.Location = new System.Drawing.Point(145, 332);
            btn0.Name = "btn0";
            btn0.Size = new System.Drawing.Size(60, 60);
            btn0.TabIndex = 371;
            btn0.Text = "0";
            btn0.UseVisualStyleBackColor = false;
            btn0.Click += btn0_Click;
            // 
            // btn6
            // 
            btn6.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            btn6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatAppearance.BorderSize = 0;
            btn6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn6.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn6.ForeColor = System.Drawing.Color.White;
            btn6.Location = new System.Drawing.Point(145, 200);
            btn6.Name = "btn6";
            btn6.Size = new System.Drawing.Size(60, 60);
            btn6.TabIndex = 366;
            btn6.Text = "6";
            btn6.UseVisualStyleBackColor = false;
            btn6.Click += btn6_Click;
            // 
            // btn00
            // 
            btn00.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.Cursor = System.Windows.Forms.Cursors.Hand;
            btn00.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatAppearance.BorderSize = 0;
            btn00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn00.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn00.ForeColor = System.Drawing.Color.White;
            btn00.Location = new System.Drawing.Point(13, 332);
            btn00.Name = "btn00";
            btn00.Size = new System.Drawing.Size(126, 60);
            btn00.TabIndex = 370;
            btn00.Text = "00";
            btn00.UseVisualStyleBackColor = false;
            btn00.Click += btn00_Click;
            // 
            // btn3
            // 
            btn3.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatAppearance.BorderSize = 0;
            btn3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn3.ForeColor = System.Drawing.Color.White;
            btn3.Location = new System.Drawing.Point(145, 266);
            btn3.Name = "btn3";
            btn3.Size = new System.Drawing.Size(60, 60);
            btn3.TabIndex = 369;
            btn3.Text = "3";
            btn3.UseVisualStyleBackColor = false;
            btn3.Click += btn3_Click;
            // 
            // btn1
            // 
            btn1.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatAppearance.BorderSize = 0;
            btn1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn1.ForeColor = System.Drawing.Color.White;
            btn1.Location = new System.Drawing.Point(13, 266);
            btn1.Name = "btn1";
            btn1.Size = new System.Drawing.Size(60, 60);
            btn1.TabIndex = 367;
            btn1.Text = "1";
            btn1.UseVisualStyleBackColor = false;
            btn1.Click += btn1_Click;
            // 
            // btn2
            // 
            btn2.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatAppearance.BorderSize = 0;
            btn2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn2.ForeColor = System.Drawing.Color.White;
            btn2.Location = new System.Drawing.Point(79, 266);
            btn2.Name = "btn2";
            btn2.Size = new System.Drawing.Size(60, 60);
            btn2.TabIndex = 368;
            btn2.Text = "2";
            btn2.UseVisualStyleBackColor = false;
            btn2.Click += btn2_Click;
            // 
            // gbTotal
            // 
            gbTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            gbTotal.Controls.Add(flowLayoutPanel2);
            gbTotal.Location = new System.Drawing.Point(12, 160);
            gbTotal.Name = "gbTotal";
            gbTotal.Size = new System.Drawing.Size(415, 415);
            gbTotal.TabIndex = 9;
            gbTotal.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(panM1);
            flowLayoutPanel2.Controls.Add(panM2);
            flowLayoutPanel2.Controls.Add(panServicio);
            flowLayoutPanel2.Controls.Add(panCambio);
            flowLayoutPanel2.Location = new System.Drawing.Point(4, 12);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(408, 397);
            flowLayoutPanel2.TabIndex = 201;
            // 
            // panM1
            // 
            panM1.Controls.Add(lblVentaStatusUno);
            panM1.Controls.Add(lblTotalM1);
            panM1.Location = new System.Drawing.Point(3, 3);
            panM1.Name = "panM1";
            panM1.Size = new System.Drawing.Size(400, 88);
            panM1.TabIndex = 198;
            // 
            // lblVentaStatusUno
            // 
            lblVentaStatusUno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblVentaStatusUno.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            lblVentaStatusUno.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVentaStatusUno.ForeColor = System.Drawing.Color.DarkSlateGray;
            lblVentaStatusUno.Location = new System.Drawing.Point(0, 0);
            lblVentaStatusUno.Name = "lblVentaStatusUno";
            lblVentaStatusUno.Size = new System.Drawing.Size(400, 30);
            lblVentaStatusUno.TabIndex = 180;
            lblVentaStatusUno.Text = "TOTAL PESOS";
            // 
            // lblTotalM1
            // 
            lblTotalM1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTotalM1.BackColor = System.Drawing.Color.MediumSeaGreen;
            lblTotalM1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalM1.ForeColor = System.Drawing.Color.White;
            lblTotalM1.Location = new System.Drawing.Point(0, 30);
            lblTotalM1.Name = "lblTotalM1";
            lblTotalM1.Size = new System.Drawing.Size(400, 58);
            lblTotalM1.TabIndex = 196;
            lblTotalM1.Text = "0.00 MXN";
            lblTotalM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panM2
            // 
            panM2.Controls.Add(lblVentaStatusDos);
            panM2.Controls.Add(lblTotalM2);
            panM2.Location = new System.Drawing.Point(3, 97);
            panM2.Name = "panM2";
            panM2.Size = new System.Drawing.Size(400, 75);
            panM2.TabIndex = 199;
            // 
            // lblVentaStatusDos
            // 
            lblVentaStatusDos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblVentaStatusDos.BackColor = System.Drawing.Color.LightBlue;
            lblVentaStatusDos.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVentaStatusDos.ForeColor = System.Drawing.Color.Blue;
            lblVentaStatusDos.Location = new System.Drawing.Point(0, 0);
            lblVentaStatusDos.Name = "lblVentaStatusDos";
            lblVentaStatusDos.Size = new System.Drawing.Size(400, 30);
            lblVentaStatusDos.TabIndex = 180;
            lblVentaStatusDos.Text = "TOTAL DOLAR";
            // 
            // lblTotalM2
            // 
            lblTotalM2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTotalM2.BackColor = System.Drawing.Color.DodgerBlue;
            lblTotalM2.Font = new System.Drawing.Font("Segoe UI Semibold", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalM2.ForeColor = System.Drawing.Color.White;
            lblTotalM2.Location = new System.Drawing.Point(0, 30);
            lblTotalM2.Name = "lblTotalM2";
            lblTotalM2.Size = new System.Drawing.Size(400, 45);
            lblTotalM2.TabIndex = 197;
            lblTotalM2.Text = "0.00 USD";
            lblTotalM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panServicio
            // 
            panServicio.Controls.Add(lblServicio);
            panServicio.Controls.Add(lblTotalServicio);
            panServicio.Location = new System.Drawing.Point(3, 178);
            panServicio.Name = "panServicio";
            panServicio.Size = new System.Drawing.Size(400, 75);
            panServicio.TabIndex = 251;
            panServicio.Visible = false;
            // 
            // lblServicio
            // 
            lblServicio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblServicio.BackColor = System.Drawing.Color.Thistle;
            lblServicio.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblServicio.ForeColor = System.Drawing.Color.Purple;
            lblServicio.Location = new System.Drawing.Point(0, 0);
            lblServicio.Name = "lblServicio";
            lblServicio.Size = new System.Drawing.Size(400, 30);
            lblServicio.TabIndex = 180;
            lblServicio.Text = "SERVICIO";
            // 
            // lblTotalServicio
            // 
            lblTotalServicio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTotalServicio.BackColor = System.Drawing.Color.BlueViolet;
            lblTotalServicio.Font = new System.Drawing.Font("Segoe UI Semibold", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalServicio.ForeColor = System.Drawing.Color.White;
            lblTotalServicio.Location = new System.Drawing.Point(0, 30);
            lblTotalServicio.Name = "lblTotalServicio";
            lblTotalServicio.Size = new System.Drawing.Size(400, 45);
            lblTotalServicio.TabIndex = 196;
            lblTotalServicio.Text = "0.00 MXN";
            lblTotalServicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panCambio
            // 
            panCambio.Controls.Add(label2);
            panCambio.Controls.Add(lblCambioM1);
            panCambio.Controls.Add(lblCambioM2);
            panCambio.Location = new System.Drawing.Point(3, 259);
            panCambio.Name = "panCambio";
            panCambio.Size = new System.Drawing.Size(400, 105);
            panCambio.TabIndex = 200;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label2.BackColor = System.Drawing.Color.Goldenrod;
            label2.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(401, 30);
            label2.TabIndex = 180;
            label2.Text = "SU CAMBIO";
            // 
            // lblCambioM1
            // 
            lblCambioM1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCambioM1.BackColor = System.Drawing.Color.Goldenrod;
            lblCambioM1.Font = new System.Drawing.Font("Segoe UI Semibold", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCambioM1.ForeColor = System.Drawing.Color.White;
            lblCambioM1.Location = new System.Drawing.Point(0, 30);
            lblCambioM1.Name = "lblCambioM1";
            lblCambioM1.Size = new System.Drawing.Size(401, 40);
            lblCambioM1.TabIndex = 194;
            lblCambioM1.Text = "0.00 MXN";
            lblCambioM1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCambioM2
            // 
            lblCambioM2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCambioM2.BackColor = System.Drawing.Color.Goldenrod;
            lblCambioM2.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCambioM2.ForeColor = System.Drawing.Color.White;
            lblCambioM2.Location = new System.Drawing.Point(0, 70);
            lblCambioM2.Name = "lblCambioM2";
            lblCambioM2.Size = new System.Drawing.Size(401, 35);
            lblCambioM2.TabIndex = 195;
            lblCambioM2.Text = "0.00 USD";
            lblCambioM2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblImpuestos
            // 
            lblImpuestos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblImpuestos.AutoSize = true;
            lblImpuestos.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblImpuestos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblImpuestos.Location = new System.Drawing.Point(502, 616);
            lblImpuestos.Name = "lblImpuestos";
            lblImpuestos.Size = new System.Drawing.Size(96, 21);
            lblImpuestos.TabIndex = 189;
            lblImpuestos.Text = "IMPUESTOS";
            // 
            // lblTotalArticulos
            // 
            lblTotalArticulos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblTotalArticulos.AutoSize = true;
            lblTotalArticulos.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalArticulos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblTotalArticulos.Location = new System.Drawing.Point(502, 593);
            lblTotalArticulos.Name = "lblTotalArticulos";
            lblTotalArticulos.Size = new System.Drawing.Size(95, 21);
            lblTotalArticulos.TabIndex = 188;
            lblTotalArticulos.Text = "ARTICULOS";
            // 
            // gbCliente
            // 
            gbCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gbCliente.Controls.Add(lblNombreCliente);
            gbCliente.Location = new System.Drawing.Point(12, 109);
            gbCliente.Name = "gbCliente";
            gbCliente.Size = new System.Drawing.Size(666, 50);
            gbCliente.TabIndex = 6;
            gbCliente.TabStop = false;
            // 
            // lblNombreCliente
            // 
            lblNombreCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNombreCliente.AutoEllipsis = true;
            lblNombreCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNombreCliente.ForeColor = System.Drawing.Color.Green;
            lblNombreCliente.Location = new System.Drawing.Point(5, 12);
            lblNombreCliente.Name = "lblNombreCliente";
            lblNombreCliente.Size = new System.Drawing.Size(655, 30);
            lblNombreCliente.TabIndex = 8;
            lblNombreCliente.Text = "CLIENTE";
            // 
            // gbCalculadora2
            // 
            gbCalculadora2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            gbCalculadora2.Controls.Add(flowLayoutPanel1);
            gbCalculadora2.Location = new System.Drawing.Point(722, 160);
            gbCalculadora2.Name = "gbCalculadora2";
            gbCalculadora2.Size = new System.Drawing.Size(250, 489);
            gbCalculadora2.TabIndex = 165;
            gbCalculadora2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(btnBoleto);
            flowLayoutPanel1.Controls.Add(btnCredencial);
            flowLayoutPanel1.Controls.Add(btnMx500);
            flowLayoutPanel1.Controls.Add(btnMx200);
            flowLayoutPanel1.Controls.Add(btnMx100);
            flowLayoutPanel1.Controls.Add(btnMx50);
            flowLayoutPanel1.Controls.Add(btnMx20);
            flowLayoutPanel1.Controls.Add(btnUs100);
            flowLayoutPanel1.Controls.Add(btnUs50);
            flowLayoutPanel1.Controls.Add(btnUs20);
            flowLayoutPanel1.Controls.Add(btnUs10);
            flowLayoutPanel1.Controls.Add(btnUs5);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(244, 470);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // btnBoleto
            // 
            btnBoleto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBoleto.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBoleto.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnBoleto.Location = new System.Drawing.Point(3, 3);
            btnBoleto.Name = "btnBoleto";
            btnBoleto.Size = new System.Drawing.Size(218, 80);
            btnBoleto.TabIndex = 250;
            btnBoleto.Text = "F9 BOLETO";
            btnBoleto.UseVisualStyleBackColor = true;
            btnBoleto.Click += btnBoleto_Click;
            // 
            // btnCredencial
            // 
            btnCredencial.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCredencial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCredencial.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCredencial.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnCredencial.Location = new System.Drawing.Point(3, 89);
            btnCredencial.Name = "btnCredencial";
            btnCredencial.Size = new System.Drawing.Size(218, 80);
            btnCredencial.TabIndex = 251;
            btnCredencial.Text = "F12 CREDENCIAL";
            btnCredencial.UseVisualStyleBackColor = true;
            btnCredencial.Click += btnCredencial_Click;
            // 
            // btnMx500
            // 
            btnMx500.BackColor = System.Drawing.Color.Gainsboro;
            btnMx500.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMx500.FlatAppearance.BorderSize = 0;
            btnMx500.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMx500.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMx500.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnMx500.Location = new System.Drawing.Point(3, 175);
            btnMx500.Name = "btnMx500";
            btnMx500.Size = new System.Drawing.Size(218, 80);
            btnMx500.TabIndex = 5;
            btnMx500.Text = "$ 500";
            btnMx500.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnMx500.UseVisualStyleBackColor = false;
            btnMx500.Click += BtnMx500_Click;
            // 
            // btnMx200
            // 
            btnMx200.BackColor = System.Drawing.Color.Gainsboro;
            btnMx200.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMx200.FlatAppearance.BorderSize = 0;
            btnMx200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMx200.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMx200.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnMx200.Location = new System.Drawing.Point(3, 261);
            btnMx200.Name = "btnMx200";
            btnMx200.Size = new System.Drawing.Size(218, 80);
            btnMx200.TabIndex = 6;
            btnMx200.Text = "$ 200";
            btnMx200.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnMx200.UseVisualStyleBackColor = false;
            btnMx200.Click += BtnMx200_Click;
            // 
            // btnMx100
            // 
            btnMx100.BackColor = System.Drawing.Color.Gainsboro;
            btnMx100.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMx100.FlatAppearance.BorderSize = 0;
            btnMx100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMx100.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMx100.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnMx100.Location = new System.Drawing.Point(3, 347);
            btnMx100.Name = "btnMx100";
            btnMx100.Size = new System.Drawing.Size(218, 80);
            btnMx100.TabIndex = 7;
            btnMx100.Text = "$ 100";
            btnMx100.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnMx100.UseVisualStyleBackColor = false;
            btnMx100.Click += BtnMx100_Click;
            // 
            // btnMx50
            // 
            btnMx50.BackColor = System.Drawing.Color.Gainsboro;
            btnMx50.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMx50.FlatAppearance.BorderSize = 0;
            btnMx50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMx50.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMx50.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnMx50.Location = new System.Drawing.Point(3, 433);
            btnMx50.Name = "btnMx50";
            btnMx50.Size = new System.Drawing.Size(218, 80);
            btnMx50.TabIndex = 8;
            btnMx50.Text = "$ 50";
            btnMx50.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnMx50.UseVisualStyleBackColor = false;
            btnMx50.Click += BtnMx50_Click;
            // 
            // btnMx20
            // 
            btnMx20.BackColor = System.Drawing.Color.Gainsboro;
            btnMx20.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMx20.FlatAppearance.BorderSize = 0;
            btnMx20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMx20.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMx20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnMx20.Location = new System.Drawing.Point(3, 519);
            btnMx20.Name = "btnMx20";
            btnMx20.Size = new System.Drawing.Size(218, 80);
            btnMx20.TabIndex = 9;
            btnMx20.Text = "$ 20";
            btnMx20.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnMx20.UseVisualStyleBackColor = false;
            btnMx20.Click += BtnMx20_Click;
            // 
            // btnUs100
            // 
            btnUs100.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            btnUs100.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUs100.FlatAppearance.BorderSize = 0;
            btnUs100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUs100.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUs100.ForeColor = System.Drawing.Color.DarkGreen;
            btnUs100.Location = new System.Drawing.Point(3, 605);
            btnUs100.Name = "btnUs100";
            btnUs100.Size = new System.Drawing.Size(218, 80);
            btnUs100.TabIndex = 10;
            btnUs100.Text = "$ 100";
            btnUs100.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnUs100.UseVisualStyleBackColor = false;
            btnUs100.Click += BtnUs100_Click;
            // 
            // btnUs50
            // 
            btnUs50.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            btnUs50.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUs50.FlatAppearance.BorderSize = 0;
            btnUs50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUs50.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUs50.ForeColor = System.Drawing.Color.DarkGreen;
            btnUs50.Location = new System.Drawing.Point(3, 691);
            btnUs50.Name = "btnUs50";
            btnUs50.Size = new System.Drawing.Size(218, 80);
            btnUs50.TabIndex = 11;
            btnUs50.Text = "$ 50";
            btnUs50.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnUs50.UseVisualStyleBackColor = false;
            btnUs50.Click += BtnUs50_Click;
            // 
            // btnUs20
            // 
            btnUs20.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            btnUs20.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUs20.FlatAppearance.BorderSize = 0;
            btnUs20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUs20.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUs20.ForeColor = System.Drawing.Color.DarkGreen;
            btnUs20.Location = new System.Drawing.Point(3, 777);
            btnUs20.Name = "btnUs20";
            btnUs20.Size = new System.Drawing.Size(218, 80);
            btnUs20.TabIndex = 12;
            btnUs20.Text = "$ 20";
            btnUs20.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnUs20.UseVisualStyleBackColor = false;
            btnUs20.Click += BtnUs20_Click;
            // 
            // btnUs10
            // 
            btnUs10.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            btnUs10.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUs10.FlatAppearance.BorderSize = 0;
            btnUs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUs10.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUs10.ForeColor = System.Drawing.Color.DarkGreen;
            btnUs10.Location = new System.Drawing.Point(3, 863);
            btnUs10.Name = "btnUs10";
            btnUs10.Size = new System.Drawing.Size(218, 80);
            btnUs10.TabIndex = 13;
            btnUs10.Text = "$ 10";
            btnUs10.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnUs10.UseVisualStyleBackColor = false;
            btnUs10.Click += BtnUs10_Click;
            // 
            // btnUs5
            // 
            btnUs5.BackColor = System.Drawing.Color.FromArgb(223, 240, 216);
            btnUs5.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUs5.FlatAppearance.BorderSize = 0;
            btnUs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUs5.Font = new System.Drawing.Font("Segoe UI Semibold", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUs5.ForeColor = System.Drawing.Color.DarkGreen;
            btnUs5.Location = new System.Drawing.Point(3, 949);
            btnUs5.Name = "btnUs5";
            btnUs5.Size = new System.Drawing.Size(218, 80);
            btnUs5.TabIndex = 14;
            btnUs5.Text = "$ 5";
            btnUs5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnUs5.UseVisualStyleBackColor = false;
            btnUs5.Click += BtnUs5_Click;
            // 
            // dgvDetalle
            // 
            dgvDetalle.AllowUserToAddRows = false;
            dgvDetalle.AllowUserToDeleteRows = false;
            dgvDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            dgvDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcCantidadTicket, dgvcUM, dgvcCantidadTicket2, dgvcUM2, dgvcCodigoMostrar, dgvcClaveProdSer, dgvcDescripcion, dgvcPrecioUnitario, dgvcImporteUnitario, dgvcDescuentoMostrar, dgvcCostoM1, dgvcCostoM2, dgvcMargen, dgvcDescuento, dgvcPrecioSFM1, dgvcImporteSFM1, dgvcPrecioUnitarioSFM1, dgvcImporteUnitarioSFM1, dgvcDescuentoImporteM1, dgvcIvasM1, dgvcIepsM1, dgvcRetIsrM1, dgvcRetIvaM1, dgvcRetIepM1, dgvcPrecioSFM2, dgvcImporteSFM2, dgvcPrecioUnitarioSFM2, dgvcImporteUnitarioSFM2, dgvcDescuentoImporteM2, dgvcIvasM2, dgvcIepsM2, dgvcRetIsrM2, dgvcRetIvaM2, dgvcRetIepM2, dgvcIdArticulo, dgvcIdTicket, dgvcIdSucursal, dgvcIdTerminal, dgvcIdTemporal, dgvcClaveUm });
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvDetalle.DefaultCellStyle = dataGridViewCellStyle14;
            dgvDetalle.Location = new System.Drawing.Point(446, 215);
            dgvDetalle.MultiSelect = false;
            dgvDetalle.Name = "dgvDetalle";
            dgvDetalle.ReadOnly = true;
            dgvDetalle.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            dgvDetalle.RowsDefaultCellStyle = dataGridViewCellStyle15;
            dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvDetalle.Size = new System.Drawing.Size(199, 125);
            dgvDetalle.TabIndex = 249;
            // 
            // dgvcCantidadTicket
            // 
            dgvcCantidadTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvcCantidadTicket.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcCantidadTicket.HeaderText = "CANTIDAD";
            dgvcCantidadTicket.MinimumWidth = 100;
            dgvcCantidadTicket.Name = "dgvcCantidadTicket";
            dgvcCantidadTicket.ReadOnly = true;
            // 
            // dgvcUM
            // 
            dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvcUM.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcUM.HeaderText = "UM";
            dgvcUM.Name = "dgvcUM";
            dgvcUM.ReadOnly = true;
            dgvcUM.Width = 58;
            // 
            // dgvcCantidadTicket2
            // 
            dgvcCantidadTicket2.HeaderText = "CANTIDAD 2";
            dgvcCantidadTicket2.Name = "dgvcCantidadTicket2";
            dgvcCantidadTicket2.ReadOnly = true;
            // 
            // dgvcUM2
            // 
            dgvcUM2.HeaderText = "UM 2";
            dgvcUM2.Name = "dgvcUM2";
            dgvcUM2.ReadOnly = true;
            // 
            // dgvcCodigoMostrar
            // 
            dgvcCodigoMostrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvcCodigoMostrar.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcCodigoMostrar.HeaderText = "CODIGO";
            dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            dgvcCodigoMostrar.ReadOnly = true;
            dgvcCodigoMostrar.Width = 86;
            // 
            // dgvcClaveProdSer
            // 
            dgvcClaveProdSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcClaveProdSer.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcClaveProdSer.HeaderText = "CLAVE";
            dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            dgvcClaveProdSer.ReadOnly = true;
            dgvcClaveProdSer.Width = 73;
            // 
            // dgvcDescripcion
            // 
            dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcDescripcion.HeaderText = "DESCRIPCION";
            dgvcDescripcion.MinimumWidth = 500;
            dgvcDescripcion.Name = "dgvcDescripcion";
            dgvcDescripcion.ReadOnly = true;
            dgvcDescripcion.Width = 500;
            // 
            // dgvcPrecioUnitario
            // 
            dgvcPrecioUnitario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle21;
            dgvcPrecioUnitario.HeaderText = "UNITARIO";
            dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
            dgvcPrecioUnitario.ReadOnly = true;
            dgvcPrecioUnitario.Width = 94;
            // 
            // dgvcImporteUnitario
            // 
            dgvcImporteUnitario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvcImporteUnitario.DefaultCellStyle = dataGridViewCellStyle22;
            dgvcImporteUnitario.HeaderText = "IMPORTE";
            dgvcImporteUnitario.Name = "dgvcImporteUnitario";
            dgvcImporteUnitario.ReadOnly = true;
            dgvcImporteUnitario.Width = 90;
            // 
            // dgvcDescuentoMostrar
            // 
            dgvcDescuentoMostrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcDescuentoMostrar.DefaultCellStyle = dataGridViewCellStyle23;
            dgvcDescuentoMostrar.HeaderText = "DESCUENTO";
            dgvcDescuentoMostrar.Name = "dgvcDescuentoMostrar";
            dgvcDescuentoMostrar.ReadOnly = true;
            dgvcDescuentoMostrar.Width = 110;
            // 
            // dgvcCostoM1
            // 
            dgvcCostoM1.HeaderText = "costo m1";
            dgvcCostoM1.Name = "dgvcCostoM1";
            dgvcCostoM1.ReadOnly = true;
            dgvcCostoM1.Visible = false;
            // 
            // dgvcCostoM2
            // 
            dgvcCostoM2.HeaderText = "costo m2";
            dgvcCostoM2.Name = "dgvcCostoM2";
            dgvcCostoM2.ReadOnly = true;
            dgvcCostoM2.Visible = false;
            // 
            // dgvcMargen
            // 
            dgvcMargen.HeaderText = "margen";
            dgvcMargen.Name = "dgvcMargen";
            dgvcMargen.ReadOnly = true;
            dgvcMargen.Visible = false;
            // 
            // dgvcDescuento
            // 
            dgvcDescuento.HeaderText = "descuento %";
            dgvcDescuento.Name = "dgvcDescuento";
            dgvcDescuento.ReadOnly = true;
            dgvcDescuento.Visible = false;
            // 
            // dgvcPrecioSFM1
            // 
            dgvcPrecioSFM1.HeaderText = "precio sf m1";
            dgvcPrecioSFM1.Name = "dgvcPrecioSFM1";
            dgvcPrecioSFM1.ReadOnly = true;
            dgvcPrecioSFM1.Visible = false;
            // 
            // dgvcImporteSFM1
            // 
            dgvcImporteSFM1.HeaderText = "importe sf m1";
            dgvcImporteSFM1.Name = "dgvcImporteSFM1";
            dgvcImporteSFM1.ReadOnly = true;
            dgvcImporteSFM1.Visible = false;
            // 
            // dgvcPrecioUnitarioSFM1
            // 
            dgvcPrecioUnitarioSFM1.HeaderText = "pu sf m1";
            dgvcPrecioUnitarioSFM1.Name = "dgvcPrecioUnitarioSFM1";
            dgvcPrecioUnitarioSFM1.ReadOnly = true;
            dgvcPrecioUnitarioSFM1.Visible = false;
            // 
            // dgvcImporteUnitarioSFM1
            // 
            dgvcImporteUnitarioSFM1.HeaderText = "iu sf m1";
            dgvcImporteUnitarioSFM1.Name = "dgvcImporteUnitarioSFM1";
            dgvcImporteUnitarioSFM1.ReadOnly = true;
            dgvcImporteUnitarioSFM1.Visible = false;
            // 
            // dgvcDescuentoImporteM1
            // 
            dgvcDescuentoImporteM1.HeaderText = "descuento importe m1";
            dgvcDescuentoImporteM1.Name = "dgvcDescuentoImporteM1";
            dgvcDescuentoImporteM1.ReadOnly = true;
            dgvcDescuentoImporteM1.Visible = false;
            // 
            // dgvcIvasM1
            // 
            dgvcIvasM1.HeaderText = "ivas m1";
            dgvcIvasM1.Name = "dgvcIvasM1";
            dgvcIvasM1.ReadOnly = true;
            dgvcIvasM1.Visible = false;
            // 
            // dgvcIepsM1
            // 
            dgvcIepsM1.HeaderText = "ieps m1";
            dgvcIepsM1.Name = "dgvcIepsM1";
            dgvcIepsM1.ReadOnly = true;
            dgvcIepsM1.Visible = false;
            // 
            // dgvcRetIsrM1
            // 
            dgvcRetIsrM1.HeaderText = "ret isr m1";
            dgvcRetIsrM1.Name = "dgvcRetIsrM1";
            dgvcRetIsrM1.ReadOnly = true;
            dgvcRetIsrM1.Visible = false;
            // 
            // dgvcRetIvaM1
            // 
            dgvcRetIvaM1.HeaderText = "ret iva m1";
            dgvcRetIvaM1.Name = "dgvcRetIvaM1";
            dgvcRetIvaM1.ReadOnly = true;
            dgvcRetIvaM1.Visible = false;
            // 
            // dgvcRetIepM1
            // 
            dgvcRetIepM1.HeaderText = "ret iep m1";
            dgvcRetIepM1.Name = "dgvcRetIepM1";
            dgvcRetIepM1.ReadOnly = true;
            dgvcRetIepM1.Visible = false;
            // 
            // dgvcPrecioSFM2
            // 
            dgvcPrecioSFM2.HeaderText = "precio sf m2";
            dgvcPrecioSFM2.Name = "dgvcPrecioSFM2";
            dgvcPrecioSFM2.ReadOnly = true;
            dgvcPrecioSFM2.Visible = false;
            // 
            // dgvcImporteSFM2
            // 
            dgvcImporteSFM2.HeaderText = "importe sf m2";
            dgvcImporteSFM2.Name = "dgvcImporteSFM2";
            dgvcImporteSFM2.ReadOnly = true;
            dgvcImporteSFM2.Visible = false;
            // 
            // dgvcPrecioUnitarioSFM2
            // 
            dgvcPrecioUnitarioSFM2.HeaderText = "pu sf m2";
            dgvcPrecioUnitarioSFM2.Name = "dgvcPrecioUnitarioSFM2";
            dgvcPrecioUnitarioSFM2.ReadOnly = true;
            dgvcPrecioUnitarioSFM2.Visible = false;
            // 
            // dgvcImporteUnitarioSFM2
            // 
            dgvcImporteUnitarioSFM2.HeaderText = "iu sf m2";
            dgvcImporteUnitarioSFM2.Name = "dgvcImporteUnitarioSFM2";
            dgvcImporteUnitarioSFM2.ReadOnly = true;
            dgvcImporteUnitarioSFM2.Visible = false;
            // 
            // dgvcDescuentoImporteM2
            // 
            dgvcDescuentoImporteM2.HeaderText = "descuento importe m2";
            dgvcDescuentoImporteM2.Name = "dgvcDescuentoImporteM2";
            dgvcDescuentoImporteM2.ReadOnly = true;
            dgvcDescuentoImporteM2.Visible = false;
            // 
            // dgvcIvasM2
            // 
            dgvcIvasM2.HeaderText = "ivas m2";
            dgvcIvasM2.Name = "dgvcIvasM2";
            dgvcIvasM2.ReadOnly = true;
            dgvcIvasM2.Visible = false;
            // 
            // dgvcIepsM2
            // 
            dgvcIepsM2.HeaderText = "ieps m2";
            dgvcIepsM2.Name = "dgvcIepsM2";
            dgvcIepsM2.ReadOnly = true;
            dgvcIepsM2.Visible = false;
            // 
            // dgvcRetIsrM2
            // 
            dgvcRetIsrM2.HeaderText = "ret isr m2";
            dgvcRetIsrM2.Name = "dgvcRetIsrM2";
            dgvcRetIsrM2.ReadOnly = true;
            dgvcRetIsrM2.Visible = false;
            // 
            // dgvcRetIvaM2
            // 
            dgvcRetIvaM2.HeaderText = "ret iva m2";
            dgvcRetIvaM2.Name = "dgvcRetIvaM2";
            dgvcRetIvaM2.ReadOnly = true;
            dgvcRetIvaM2.Visible = false;
            // 
            // dgvcRetIepM2
            // 
            dgvcRetIepM2.HeaderText = "ret iep m2";
            dgvcRetIepM2.Name = "dgvcRetIepM2";
            dgvcRetIepM2.ReadOnly = true;
            dgvcRetIepM2.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            dgvcIdArticulo.HeaderText = "id articulo";
            dgvcIdArticulo.Name = "dgvcIdArticulo";
            dgvcIdArticulo.ReadOnly = true;
            dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdTicket
            // 
            dgvcIdTicket.HeaderText = "id ticket";
            dgvcIdTicket.Name = "dgvcIdTicket";
            dgvcIdTicket.ReadOnly = true;
            dgvcIdTicket.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            dgvcIdTerminal.HeaderText = "id terminal";
            dgvcIdTerminal.Name = "dgvcIdTerminal";
            dgvcIdTerminal.ReadOnly = true;
            dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            dgvcIdTemporal.HeaderText = "id temporal";
            dgvcIdTemporal.Name = "dgvcIdTemporal";
            dgvcIdTemporal.ReadOnly = true;
            dgvcIdTemporal.Visible = false;
            // 
            // dgvcClaveUm
            // 
            dgvcClaveUm.HeaderText = "clave um";
            dgvcClaveUm.Name = "dgvcClaveUm";
            dgvcClaveUm.ReadOnly = true;
            dgvcClaveUm.Visible = false;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox2.Controls.Add(pbRetenerImpuestos);
            groupBox2.Controls.Add(pbFacturarSiempre);
            groupBox2.Controls.Add(lblFacturarSiempre);
            groupBox2.Controls.Add(lblRetenerImpuestos);
            groupBox2.Location = new System.Drawing.Point(684, 109);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(288, 50);
            groupBox2.TabIndex = 249;
            groupBox2.TabStop = false;
            // 
            // pbRetenerImpuestos
            // 
            pbRetenerImpuestos.BackgroundImage = Properties.Resources.checkvacio32;
            pbRetenerImpuestos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbRetenerImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRetenerImpuestos.ErrorImage = null;
            pbRetenerImpuestos.InitialImage = null;
            pbRetenerImpuestos.Location = new System.Drawing.Point(146, 12);
            pbRetenerImpuestos.Name = "pbRetenerImpuestos";
            pbRetenerImpuestos.Size = new System.Drawing.Size(32, 32);
            pbRetenerImpuestos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbRetenerImpuestos.TabIndex = 193;
            pbRetenerImpuestos.TabStop = false;
            pbRetenerImpuestos.Click += pbRetenerImpuestos_Click;
            // 
            // pbFacturarSiempre
            // 
            pbFacturarSiempre.BackgroundImage = Properties.Resources.checkvacio32;
            pbFacturarSiempre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbFacturarSiempre.Cursor = System.Windows.Forms.Cursors.Hand;
            pbFacturarSiempre.ErrorImage = null;
            pbFacturarSiempre.InitialImage = null;
            pbFacturarSiempre.Location = new System.Drawing.Point(14, 12);
            pbFacturarSiempre.Name = "pbFacturarSiempre";
            pbFacturarSiempre.Size = new System.Drawing.Size(32, 32);
            pbFacturarSiempre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbFacturarSiempre.TabIndex = 191;
            pbFacturarSiempre.TabStop = false;
            pbFacturarSiempre.Click += pbFacturarSiempre_Click;
            // 
            // lblFacturarSiempre
            // 
            lblFacturarSiempre.AutoSize = true;
            lblFacturarSiempre.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFacturarSiempre.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblFacturarSiempre.Location = new System.Drawing.Point(45, 18);
            lblFacturarSiempre.Name = "lblFacturarSiempre";
            lblFacturarSiempre.Size = new System.Drawing.Size(89, 21);
            lblFacturarSiempre.TabIndex = 190;
            lblFacturarSiempre.Text = "FACTURAR";
            // 
            // lblRetenerImpuestos
            // 
            lblRetenerImpuestos.AutoSize = true;
            lblRetenerImpuestos.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRetenerImpuestos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblRetenerImpuestos.Location = new System.Drawing.Point(177, 18);
            lblRetenerImpuestos.Name = "lblRetenerImpuestos";
            lblRetenerImpuestos.Size = new System.Drawing.Size(96, 21);
            lblRetenerImpuestos.TabIndex = 192;
            lblRetenerImpuestos.Text = "RETENCION";
            // 
            // lblBanner
            // 
            lblBanner.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblBanner.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBanner.ForeColor = System.Drawing.Color.Green;
            lblBanner.Location = new System.Drawing.Point(54, 20);
            lblBanner.Name = "lblBanner";
            lblBanner.Size = new System.Drawing.Size(832, 35);
            lblBanner.TabIndex = 9;
            lblBanner.Text = "ESPERANDO RESPUESTA DE PROSEPAGO. POR FAVOR ESPERE ...";
            lblBanner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBanner.Visible = false;
            // 
            // flowMenu
            // 
            flowMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowMenu.Controls.Add(panPagoExacto);
            flowMenu.Controls.Add(panFormasDePago);
            flowMenu.Controls.Add(panCredito);
            flowMenu.Controls.Add(panApartado);
            flowMenu.Controls.Add(panAdomicilio);
            flowMenu.Controls.Add(panSaldoaFavor);
            flowMenu.Controls.Add(panLimpiar);
            flowMenu.Controls.Add(panFacturar);
            flowMenu.Controls.Add(panCreditoPendiente);
            flowMenu.Controls.Add(panRetencion);
            flowMenu.Controls.Add(panServicioImporte);
            flowMenu.Controls.Add(panServicioPorciento);
            flowMenu.Location = new System.Drawing.Point(12, 12);
            flowMenu.Name = "flowMenu";
            flowMenu.Size = new System.Drawing.Size(960, 95);
            flowMenu.TabIndex = 250;
            // 
            // panPagoExacto
            // 
            panPagoExacto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panPagoExacto.Controls.Add(pictureBox1);
            panPagoExacto.Controls.Add(btnPagoExacto);
            panPagoExacto.ForeColor = System.Drawing.Color.Gray;
            panPagoExacto.Location = new System.Drawing.Point(3, 3);
            panPagoExacto.Name = "panPagoExacto";
            panPagoExacto.Size = new System.Drawing.Size(130, 40);
            panPagoExacto.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.exacto32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnPagoExacto
            // 
            btnPagoExacto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPagoExacto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnPagoExacto.FlatAppearance.BorderSize = 0;
            btnPagoExacto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPagoExacto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPagoExacto.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnPagoExacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPagoExacto.Location = new System.Drawing.Point(40, 0);
            btnPagoExacto.Name = "btnPagoExacto";
            btnPagoExacto.Size = new System.Drawing.Size(90, 40);
            btnPagoExacto.TabIndex = 338;
            btnPagoExacto.Text = "F1 PAGO\u00A0EXACTO";
            btnPagoExacto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPagoExacto.UseVisualStyleBackColor = true;
            btnPagoExacto.Click += btnPagoExacto_Click;
            // 
            // panFormasDePago
            // 
            panFormasDePago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panFormasDePago.Controls.Add(pictureBox3);
            panFormasDePago.Controls.Add(btnFormasDePago);
            panFormasDePago.ForeColor = System.Drawing.Color.Gray;
            panFormasDePago.Location = new System.Drawing.Point(139, 3);
            panFormasDePago.Name = "panFormasDePago";
            panFormasDePago.Size = new System.Drawing.Size(150, 40);
            panFormasDePago.TabIndex = 344;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.formapago32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new System.Drawing.Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(40, 40);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnFormasDePago
            // 
            btnFormasDePago.Cursor = System.Windows.Forms.Cursors.Hand;
            btnFormasDePago.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnFormasDePago.FlatAppearance.BorderSize = 0;
            btnFormasDePago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFormasDePago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFormasDePago.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnFormasDePago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFormasDePago.Location = new System.Drawing.Point(40, 0);
            btnFormasDePago.Name = "btnFormasDePago";
            btnFormasDePago.Size = new System.Drawing.Size(110, 40);
            btnFormasDePago.TabIndex = 338;
            btnFormasDePago.Text = "F2 FORMAS\u00A0DE\u00A0PAGO";
            btnFormasDePago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFormasDePago.UseVisualStyleBackColor = true;
            btnFormasDePago.Click += btnFormasDePago_Click;
            // 
            // panCredito
            // 
            panCredito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panCredito.Controls.Add(pictureBox4);
            panCredito.Controls.Add(btnCredito);
            panCredito.ForeColor = System.Drawing.Color.Gray;
            panCredito.Location = new System.Drawing.Point(295, 3);
            panCredito.Name = "panCredito";
            panCredito.Size = new System.Drawing.Size(130, 40);
            panCredito.TabIndex = 345;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.creditos32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new System.Drawing.Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(40, 40);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnCredito
            // 
            btnCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCredito.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnCredito.FlatAppearance.BorderSize = 0;
            btnCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCredito.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCredito.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnCredito.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCredito.Location = new System.Drawing.Point(40, 0);
            btnCredito.Name = "btnCredito";
            btnCredito.Size = new System.Drawing.Size(90, 40);
            btnCredito.TabIndex = 338;
            btnCredito.Text = "F3       CREDITO";
            btnCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCredito.UseVisualStyleBackColor = true;
            btnCredito.Click += btnCredito_Click;
            // 
            // panApartado
            // 
            panApartado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panApartado.Controls.Add(pictureBox5);
            panApartado.Controls.Add(btnApartado);
            panApartado.ForeColor = System.Drawing.Color.Gray;
            panApartado.Location = new System.Drawing.Point(431, 3);
            panApartado.Name = "panApartado";
            panApartado.Size = new System.Drawing.Size(130, 40);
            panApartado.TabIndex = 346;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Properties.Resources.apartados32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new System.Drawing.Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(40, 40);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnApartado
            // 
            btnApartado.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApartado.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnApartado.FlatAppearance.BorderSize = 0;
            btnApartado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApartado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnApartado.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnApartado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnApartado.Location = new System.Drawing.Point(40, 0);
            btnApartado.Name = "btnApartado";
            btnApartado.Size = new System.Drawing.Size(90, 40);
            btnApartado.TabIndex = 338;
            btnApartado.Text = "F4    APARTADO";
            btnApartado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnApartado.UseVisualStyleBackColor = true;
            btnApartado.Click += btnApartado_Click;
            // 
            // panAdomicilio
            // 
            panAdomicilio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panAdomicilio.Controls.Add(pictureBox6);
            panAdomicilio.Controls.Add(btnAdomicilio);
            panAdomicilio.ForeColor = System.Drawing.Color.Gray;
            panAdomicilio.Location = new System.Drawing.Point(567, 3);
            panAdomicilio.Name = "panAdomicilio";
            panAdomicilio.Size = new System.Drawing.Size(130, 40);
            panAdomicilio.TabIndex = 347;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Properties.Resources.entregadomicilio32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new System.Drawing.Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(40, 40);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnAdomicilio
            // 
            btnAdomicilio.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAdomicilio.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnAdomicilio.FlatAppearance.BorderSize = 0;
            btnAdomicilio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAdomicilio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAdomicilio.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnAdomicilio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdomicilio.Location = new System.Drawing.Point(40, 0);
            btnAdomicilio.Name = "btnAdomicilio";
            btnAdomicilio.Size = new System.Drawing.Size(90, 40);
            btnAdomicilio.TabIndex = 338;
            btnAdomicilio.Text = "F5 A\u00A0DOMICILIO";
            btnAdomicilio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdomicilio.UseVisualStyleBackColor = true;
            btnAdomicilio.Click += btnAdomicilio_Click;
            // 
            // panSaldoaFavor
            // 
            panSaldoaFavor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panSaldoaFavor.Controls.Add(pictureBox7);
            panSaldoaFavor.Controls.Add(btnSaldoaFavor);
            panSaldoaFavor.ForeColor = System.Drawing.Color.Gray;
            panSaldoaFavor.Location = new System.Drawing.Point(703, 3);
            panSaldoaFavor.Name = "panSaldoaFavor";
            panSaldoaFavor.Size = new System.Drawing.Size(140, 40);
            panSaldoaFavor.TabIndex = 348;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Properties.Resources.saldoafavor32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new System.Drawing.Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(40, 40);
            pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnSaldoaFavor
            // 
            btnSaldoaFavor.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaldoaFavor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnSaldoaFavor.FlatAppearance.BorderSize = 0;
            btnSaldoaFavor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSaldoaFavor.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSaldoaFavor.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSaldoaFavor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaldoaFavor.Location = new System.Drawing.Point(40, 0);
            btnSaldoaFavor.Name = "btnSaldoaFavor";
            btnSaldoaFavor.Size = new System.Drawing.Size(100, 40);
            btnSaldoaFavor.TabIndex = 338;
            btnSaldoaFavor.Text = "F6 SALDO\u00A0A\u00A0FAVOR";
            btnSaldoaFavor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaldoaFavor.UseVisualStyleBackColor = true;
            btnSaldoaFavor.Click += btnSaldoaFavor_Click;
            // 
            // panLimpiar
            // 
            panLimpiar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panLimpiar.Controls.Add(pictureBox8);
            panLimpiar.Controls.Add(btnLimpiar);
            panLimpiar.ForeColor = System.Drawing.Color.Gray;
            panLimpiar.Location = new System.Drawing.Point(3, 49);
            panLimpiar.Name = "panLimpiar";
            panLimpiar.Size = new System.Drawing.Size(130, 40);
            panLimpiar.TabIndex = 349;
            // 
            // pictureBox8
            // 
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = Properties.Resources.limpiar32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new System.Drawing.Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(40, 40);
            pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnLimpiar
            // 
            btnLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLimpiar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnLimpiar.FlatAppearance.BorderSize = 0;
            btnLimpiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLimpiar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnLimpiar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnLimpiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLimpiar.Location = new System.Drawing.Point(40, 0);
            btnLimpiar.Name = "btnLimpiar";
            btnLimpiar.Size = new System.Drawing.Size(90, 40);
            btnLimpiar.TabIndex = 338;
            btnLimpiar.Text = "F7        LIMPIAR";
            btnLimpiar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLimpiar.UseVisualStyleBackColor = true;
            btnLimpiar.Click += btnLimpiar_Click;
            // 
            // panFacturar
            // 
            panFacturar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panFacturar.Controls.Add(pictureBox9);
            panFacturar.Controls.Add(btnFacturar);
            panFacturar.ForeColor = System.Drawing.Color.Gray;
            panFacturar.Location = new System.Drawing.Point(139, 49);
            panFacturar.Name = "panFacturar";
            panFacturar.Size = new System.Drawing.Size(130, 40);
            panFacturar.TabIndex = 350;
            // 
            // pictureBox9
            // 
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = Properties.Resources.checklleno32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new System.Drawing.Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(40, 40);
            pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnFacturar
            // 
            btnFacturar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnFacturar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnFacturar.FlatAppearance.BorderSize = 0;
            btnFacturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFacturar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFacturar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnFacturar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFacturar.Location = new System.Drawing.Point(40, 0);
            btnFacturar.Name = "btnFacturar";
            btnFacturar.Size = new System.Drawing.Size(90, 40);
            btnFacturar.TabIndex = 338;
            btnFacturar.Text = "F8    FACTURAR";
            btnFacturar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFacturar.UseVisualStyleBackColor = true;
            btnFacturar.Click += btnFacturar_Click;
            // 
            // panCreditoPendiente
            // 
            panCreditoPendiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panCreditoPendiente.Controls.Add(pictureBox10);
            panCreditoPendiente.Controls.Add(btnCreditoPendiente);
            panCreditoPendiente.ForeColor = System.Drawing.Color.Gray;
            panCreditoPendiente.Location = new System.Drawing.Point(275, 49);
            panCreditoPendiente.Name = "panCreditoPendiente";
            panCreditoPendiente.Size = new System.Drawing.Size(170, 40);
            panCreditoPendiente.TabIndex = 351;
            // 
            // pictureBox10
            // 
            pictureBox10.ErrorImage = null;
            pictureBox10.Image = Properties.Resources.creditoscp32;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new System.Drawing.Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(50, 40);
            pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox10.TabIndex = 338;
            pictureBox10.TabStop = false;
            // 
            // btnCreditoPendiente
            // 
            btnCreditoPendiente.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCreditoPendiente.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnCreditoPendiente.FlatAppearance.BorderSize = 0;
            btnCreditoPendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCreditoPendiente.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCreditoPendiente.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnCreditoPendiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCreditoPendiente.Location = new System.Drawing.Point(50, 0);
            btnCreditoPendiente.Name = "btnCreditoPendiente";
            btnCreditoPendiente.Size = new System.Drawing.Size(120, 40);
            btnCreditoPendiente.TabIndex = 338;
            btnCreditoPendiente.Text = "F10 CREDITO\u00A0PENDIENTE";
            btnCreditoPendiente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCreditoPendiente.UseVisualStyleBackColor = true;
            btnCreditoPendiente.Click += btnCreditoPendiente_Click;
            // 
            // panRetencion
            // 
            panRetencion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panRetencion.Controls.Add(pictureBox11);
            panRetencion.Controls.Add(btnRetencion);
            panRetencion.ForeColor = System.Drawing.Color.Gray;
            panRetencion.Location = new System.Drawing.Point(451, 49);
            panRetencion.Name = "panRetencion";
            panRetencion.Size = new System.Drawing.Size(130, 40);
            panRetencion.TabIndex = 352;
            // 
            // pictureBox11
            // 
            pictureBox11.ErrorImage = null;
            pictureBox11.Image = Properties.Resources.checklleno32;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new System.Drawing.Point(0, 0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(40, 40);
            pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 338;
            pictureBox11.TabStop = false;
            // 
            // btnRetencion
            // 
            btnRetencion.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRetencion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnRetencion.FlatAppearance.BorderSize = 0;
            btnRetencion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRetencion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnRetencion.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnRetencion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRetencion.Location = new System.Drawing.Point(40, 0);
            btnRetencion.Name = "btnRetencion";
            btnRetencion.Size = new System.Drawing.Size(90, 40);
            btnRetencion.TabIndex = 338;
            btnRetencion.Text = "F11 RETENCION";
            btnRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRetencion.UseVisualStyleBackColor = true;
            btnRetencion.Click += btnRetencion_Click;
            // 
            // panServicioImporte
            // 
            panServicioImporte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panServicioImporte.Controls.Add(pictureBox2);
            panServicioImporte.Controls.Add(btnServicioImportee);
            panServicioImporte.ForeColor = System.Drawing.Color.Gray;
            panServicioImporte.Location = new System.Drawing.Point(587, 49);
            panServicioImporte.Name = "panServicioImporte";
            panServicioImporte.Size = new System.Drawing.Size(130, 40);
            panServicioImporte.TabIndex = 353;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.precios32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(40, 40);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnServicioImportee
            // 
            btnServicioImportee.Cursor = System.Windows.Forms.Cursors.Hand;
            btnServicioImportee.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnServicioImportee.FlatAppearance.BorderSize = 0;
            btnServicioImportee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnServicioImportee.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnServicioImportee.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnServicioImportee.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioImportee.Location = new System.Drawing.Point(40, 0);
            btnServicioImportee.Name = "btnServicioImportee";
            btnServicioImportee.Size = new System.Drawing.Size(90, 40);
            btnServicioImportee.TabIndex = 338;
            btnServicioImportee.Text = "SERVICIO IMPORTE";
            btnServicioImportee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioImportee.UseVisualStyleBackColor = true;
            btnServicioImportee.Click += btnServicioImportee_Click;
            // 
            // panServicioPorciento
            // 
            panServicioPorciento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panServicioPorciento.Controls.Add(pictureBox12);
            panServicioPorciento.Controls.Add(btnServicioPorcientoo);
            panServicioPorciento.ForeColor = System.Drawing.Color.Gray;
            panServicioPorciento.Location = new System.Drawing.Point(723, 49);
            panServicioPorciento.Name = "panServicioPorciento";
            panServicioPorciento.Size = new System.Drawing.Size(130, 40);
            panServicioPorciento.TabIndex = 354;
            // 
            // pictureBox12
            // 
            pictureBox12.ErrorImage = null;
            pictureBox12.Image = Properties.Resources.descuentos32;
            pictureBox12.InitialImage = null;
            pictureBox12.Location = new System.Drawing.Point(0, 0);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(40, 40);
            pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox12.TabIndex = 338;
            pictureBox12.TabStop = false;
            // 
            // btnServicioPorcientoo
            // 
            btnServicioPorcientoo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnServicioPorcientoo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnServicioPorcientoo.FlatAppearance.BorderSize = 0;
            btnServicioPorcientoo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnServicioPorcientoo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnServicioPorcientoo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnServicioPorcientoo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioPorcientoo.Location = new System.Drawing.Point(40, 0);
            btnServicioPorcientoo.Name = "btnServicioPorcientoo";
            btnServicioPorcientoo.Size = new System.Drawing.Size(90, 40);
            btnServicioPorcientoo.TabIndex = 338;
            btnServicioPorcientoo.Text = "SERVICIO PORCIENTO";
            btnServicioPorcientoo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnServicioPorcientoo.UseVisualStyleBackColor = true;
            btnServicioPorcientoo.Click += btnServicioPorcientoo_Click;
            // 
            // frmPVCobrar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 661);
            Controls.Add(gbTotal);
            Controls.Add(flowMenu);
            Controls.Add(gbCalculadora);
            Controls.Add(gbCalculadora2);
            Controls.Add(gbCliente);
            Controls.Add(dgvDetalle);
            Controls.Add(lblBanner);
            Controls.Add(gbFormaPago);
            Controls.Add(groupBox2);
            Controls.Add(lblImpuestos);
            Controls.Add(lblTotalArticulos);
            ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPVCobrar";
            ShowInTaskbar = false;
            Text = "VERSATIL COBRO";
            Load += frmPuntoDeVentaCobrar_Load;
            Shown += frmPuntoDeVentaCobrar_Shown;
            KeyDown += frmPuntoDeVentaCobrar_KeyDown;
            gbFormaPago.ResumeLayout(false);
            gbFormaPago.PerformLayout();
            gbCalculadora.ResumeLayout(false);
            gbCalculadora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).EndInit();
            gbTotal.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            panM1.ResumeLayout(false);
            panM2.ResumeLayout(false);
            panServicio.ResumeLayout(false);
            panCambio.ResumeLayout(false);
            gbCliente.ResumeLayout(false);
            gbCalculadora2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvDetalle).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRetenerImpuestos).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFacturarSiempre).EndInit();
            flowMenu.ResumeLayout(false);
            panPagoExacto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panFormasDePago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panCredito.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            panApartado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            panAdomicilio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            panSaldoaFavor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            panLimpiar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            panFacturar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            panCreditoPendiente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            panRetencion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            panServicioImporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panServicioPorciento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
