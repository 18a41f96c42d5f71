/*
 * Builds the printer settings window with five tabs and save, test and copies buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmImpresora : Form
    {
        #region DISEÑO

        /// <summary>
        /// Layout is suspended on the containers before their children are placed, then resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImpresora));
            this.groupBox1 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tpRecibos = new TabPage();
            this.cbCortar = new ComboBox();
            this.cbAbrir = new ComboBox();
            this.label7 = new Label();
            this.txtPulsos = new TextBox();
            this.pbImprimirAbonos = new PictureBox();
            this.label6 = new Label();
            this.cbImpresoraPapel = new ComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.pbImprimirTicket = new PictureBox();
            this.label4 = new Label();
            this.cbDriverRecibos = new ComboBox();
            this.cbImpresorasDeRecibos = new ComboBox();
            this.label63 = new Label();
            this.label161 = new Label();
            this.tpFacturas = new TabPage();
            this.cbCortarFacturas = new ComboBox();
            this.cbImpresoraFacturasPapel = new ComboBox();
            this.label1 = new Label();
            this.label8 = new Label();
            this.pbImprimirFacturas = new PictureBox();
            this.label9 = new Label();
            this.cbDriverFacturas = new ComboBox();
            this.cbImpresorasDeFacturas = new ComboBox();
            this.label10 = new Label();
            this.label12 = new Label();
            this.tpEtiquetas = new TabPage();
            this.pbImprimirEtiquetas = new PictureBox();
            this.label16 = new Label();
            this.pbPlantillaNumericaAlfa = new PictureBox();
            this.pbPlantillaNumerica = new PictureBox();
            this.txtPlantillaNumericaAlfa = new TextBox();
            this.label15 = new Label();
            this.txtPlantillaNumerica = new TextBox();
            this.label33 = new Label();
            this.label13 = new Label();
            this.cbImpresoraEtiquetasDriver = new ComboBox();
            this.cbImpresoraEtiquetas = new ComboBox();
            this.label14 = new Label();
            this.tpEtiquetasBixolon = new TabPage();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel5 = new Panel();
            this.label82 = new Label();
            this.cbEbPosicion3 = new ComboBox();
            this.label81 = new Label();
            this.cbEbPosicion2 = new ComboBox();
            this.label80 = new Label();
            this.cbEbPosicion1 = new ComboBox();
            this.label79 = new Label();
            this.panel6 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnEbArticulos = new Button();
            this.label76 = new Label();
            this.txtEbColumnaMargen = new TextBox();
            this.label77 = new Label();
            this.txtEbColumnaRenglones = new TextBox();
            this.pbEbColumnaDos = new PictureBox();
            this.label75 = new Label();
            this.label68 = new Label();
            this.txtEbMargenPrecio = new TextBox();
            this.pbEbLetraPrecioBold = new PictureBox();
            this.label69 = new Label();
            this.label70 = new Label();
            this.txtEbLetraPrecio = new TextBox();
            this.pbEbLetraPrecioItalica = new PictureBox();
            this.cbEbLetraPrecio = new ComboBox();
            this.label71 = new Label();
            this.label72 = new Label();
            this.pbEbLetraPrecioSubrayado = new PictureBox();
            this.cbEbLetraPrecioEspacio = new ComboBox();
            this.label73 = new Label();
            this.label74 = new Label();
            this.label67 = new Label();
            this.txtEbMargenCodigo = new TextBox();
            this.pbEbLetraCodigoBold = new PictureBox();
            this.label59 = new Label();
            this.label60 = new Label();
            this.txtEbLetraCodigo = new TextBox();
            this.pbEbLetraCodigoItalica = new PictureBox();
            this.cbEbLetraCodigo = new ComboBox();
            this.label61 = new Label();
            this.label62 = new Label();
            this.pbEbLetraCodigoSubrayado = new PictureBox();
            this.cbEbLetraCodigoEspacio = new ComboBox();
            this.pbEbImprimirCodigoInfo = new PictureBox();
            this.label64 = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.groupBox2 = new GroupBox();
            this.cbEbCodigoBarras = new ComboBox();
            this.label78 = new Label();
            this.label58 = new Label();
            this.txtEbCbMargenIzquierdo = new TextBox();
            this.label57 = new Label();
            this.txtEbCbEspacio = new TextBox();
            this.label56 = new Label();
            this.txtEbCbAltura = new TextBox();
            this.label55 = new Label();
            this.txtEbCbBase = new TextBox();
            this.label54 = new Label();
            this.txtEbCbAncho = new TextBox();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnEbCodigoBarras = new Button();
            this.pbImprimirEtiquetasBixolon = new PictureBox();
            this.pbEbLetraCteBold = new PictureBox();
            this.cbEbLetraInfoEspacio = new ComboBox();
            this.label34 = new Label();
            this.label38 = new Label();
            this.label53 = new Label();
            this.txtEbLetraCliente = new TextBox();
            this.pbEbLetraCteItalica = new PictureBox();
            this.cbEbLetraArticuloEspacio = new ComboBox();
            this.cbEbLetraCliente = new ComboBox();
            this.label37 = new Label();
            this.label52 = new Label();
            this.label32 = new Label();
            this.pbEbLetraCteSubrayado = new PictureBox();
            this.cbEbLetraClienteEspacio = new ComboBox();
            this.pbEbImprimirCliente = new PictureBox();
            this.label17 = new Label();
            this.label35 = new Label();
            this.label51 = new Label();
            this.label31 = new Label();
            this.label18 = new Label();
            this.label42 = new Label();
            this.cbEbPagina = new ComboBox();
            this.cbEbSensorTamano = new ComboBox();
            this.cbEbInterface = new ComboBox();
            this.cbEbLetraArticulo = new ComboBox();
            this.label50 = new Label();
            this.label30 = new Label();
            this.label19 = new Label();
            this.txtEbLetraArticulo = new TextBox();
            this.cbEbCharset = new ComboBox();
            this.label29 = new Label();
            this.cbEbTipoImpresion = new ComboBox();
            this.label41 = new Label();
            this.label49 = new Label();
            this.txtEbMargenVertical = new TextBox();
            this.label20 = new Label();
            this.pbEbLetraArtBold = new PictureBox();
            this.label48 = new Label();
            this.label28 = new Label();
            this.cbEbModoOperacion = new ComboBox();
            this.label40 = new Label();
            this.txtEbCopias = new TextBox();
            this.txtEbMargenHorizontal = new TextBox();
            this.label21 = new Label();
            this.pbEbLetraArtItalica = new PictureBox();
            this.label43 = new Label();
            this.label27 = new Label();
            this.cbEbSensorTipo = new ComboBox();
            this.label39 = new Label();
            this.pbEbLetraSecSubrayado = new PictureBox();
            this.txtEbPapelAltura = new TextBox();
            this.label22 = new Label();
            this.pbEbLetraArtSubrayado = new PictureBox();
            this.label44 = new Label();
            this.label26 = new Label();
            this.cbEbOrientacion = new ComboBox();
            this.label36 = new Label();
            this.pbEbLetraSecItalica = new PictureBox();
            this.txtEbPapelBase = new TextBox();
            this.label23 = new Label();
            this.label47 = new Label();
            this.label45 = new Label();
            this.cbEbDensidad = new ComboBox();
            this.cbEbRotacion = new ComboBox();
            this.cbEbLetraInfo = new ComboBox();
            this.pbEbLetraSecBold = new PictureBox();
            this.label25 = new Label();
            this.label24 = new Label();
            this.txtEbLetraInfo = new TextBox();
            this.label46 = new Label();
            this.cbEbVelocidad = new ComboBox();
            this.tpDocumentos = new TabPage();
            this.label11 = new Label();
            this.label167 = new Label();
            this.label166 = new Label();
            this.cbImpresoraDocumentos = new ComboBox();
            this.label163 = new Label();
            this.label165 = new Label();
            this.label162 = new Label();
            this.pbDocDomicilio = new PictureBox();
            this.pbImprimirTicketDoc = new PictureBox();
            this.pbDocApartado = new PictureBox();
            this.pbDocCredito = new PictureBox();
            this.pbDocNormal = new PictureBox();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnProbar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnCopias = new Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpRecibos.SuspendLayout();
            ((ISupportInitialize)(this.pbImprimirAbonos)).BeginInit();
            ((ISupportInitialize)(this.pbImprimirTicket)).BeginInit();
            this.tpFacturas.SuspendLayout();
            ((ISupportInitialize)(this.pbImprimirFacturas)).BeginInit();
            this.tpEtiquetas.SuspendLayout();
            ((ISupportInitialize)(this.pbImprimirEtiquetas)).BeginInit();
            ((ISupportInitialize)(this.pbPlantillaNumericaAlfa)).BeginInit();
            ((ISupportInitialize)(this.pbPlantillaNumerica)).BeginInit();
            this.tpEtiquetasBixolon.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pbEbColumnaDos)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioBold)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioItalica)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioSubrayado)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoBold)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoItalica)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoSubrayado)).BeginInit();
            ((ISupportInitialize)(this.pbEbImprimirCodigoInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pbImprimirEtiquetasBixolon)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCteBold)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCteItalica)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraCteSubrayado)).BeginInit();
            ((ISupportInitialize)(this.pbEbImprimirCliente)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraArtBold)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraArtItalica)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraSecSubrayado)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraArtSubrayado)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraSecItalica)).BeginInit();
            ((ISupportInitialize)(this.pbEbLetraSecBold)).BeginInit();
            this.tpDocumentos.SuspendLayout();
            ((ISupportInitialize)(this.pbDocDomicilio)).BeginInit();
            ((ISupportInitialize)(this.pbImprimirTicketDoc)).BeginInit();
            ((ISupportInitialize)(this.pbDocApartado)).BeginInit();
            ((ISupportInitialize)(this.pbDocCredito)).BeginInit();
            ((ISupportInitialize)(this.pbDocNormal)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 640);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpRecibos);
            this.tabControl1.Controls.Add(this.tpFacturas);
            this.tabControl1.Controls.Add(this.tpEtiquetas);
            this.tabControl1.Controls.Add(this.tpEtiquetasBixolon);
            this.tabControl1.Controls.Add(this.tpDocumentos);
            this.tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(948, 615);
            this.tabControl1.TabIndex = 248;
            // 
            // tpRecibos
            // 
            this.tpRecibos.Controls.Add(this.cbCortar);
            this.tpRecibos.Controls.Add(this.cbAbrir);
            this.tpRecibos.Controls.Add(this.label7);
            this.tpRecibos.Controls.Add(this.txtPulsos);
            this.tpRecibos.Controls.Add(this.pbImprimirAbonos);
            this.tpRecibos.Controls.Add(this.label6);
            this.tpRecibos.Controls.Add(this.cbImpresoraPapel);
            this.tpRecibos.Controls.Add(this.label5);
            this.tpRecibos.Controls.Add(this.label3);
            this.tpRecibos.Controls.Add(this.label2);
            this.tpRecibos.Controls.Add(this.pbImprimirTicket);
            this.tpRecibos.Controls.Add(this.label4);
            this.tpRecibos.Controls.Add(this.cbDriverRecibos);
            this.tpRecibos.Controls.Add(this.cbImpresorasDeRecibos);
            this.tpRecibos.Controls.Add(this.label63);
            this.tpRecibos.Controls.Add(this.label161);
            this.tpRecibos.ImageKey = "tickets32.png";
            this.tpRecibos.Location = new Point(4, 29);
            this.tpRecibos.Name = "tpRecibos";
            this.tpRecibos.Padding = new Padding(3);
            this.tpRecibos.Size = new Size(940, 582);
            this.tpRecibos.TabIndex = 0;
            this.tpRecibos.Text = "RECIBOS";
            this.tpRecibos.UseVisualStyleBackColor = true;
            // 
            // cbCortar
            // 
            this.cbCortar.Anchor = AnchorStyles.Top;
            this.cbCortar.FlatStyle = FlatStyle.Flat;
            this.cbCortar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbCortar.FormattingEnabled = true;
            this.cbCortar.Items.AddRange(new object[] {
            "++27,@,++29,V,++1",
            "++29,V,65,1"});
            this.cbCortar.Location = new Point(237, 143);
            this.cbCortar.Name = "cbCortar";
            this.cbCortar.Size = new Size(200, 29);
            this.cbCortar.TabIndex = 236;
            this.cbCortar.KeyDown += new KeyEventHandler(this.cbCortar_KeyDown);
            // 
            // cbAbrir
            // 
            this.cbAbrir.Anchor = AnchorStyles.Top;
            this.cbAbrir.FlatStyle = FlatStyle.Flat;
            this.cbAbrir.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAbrir.FormattingEnabled = true;
            this.cbAbrir.Items.AddRange(new object[] {
            "++27,@,++27,p,0",
            "++27,p,0,85"});
            this.cbAbrir.Location = new Point(31, 143);
            this.cbAbrir.Name = "cbAbrir";
            this.cbAbrir.Size = new Size(200, 29);
            this.cbAbrir.TabIndex = 235;
            this.cbAbrir.KeyDown += new KeyEventHandler(this.cbAbrir_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(443, 127);
            this.label7.Name = "label7";
            this.label7.Size = new Size(86, 13);
            this.label7.TabIndex = 234;
            this.label7.Text = "PULSOS CAJON";
            // 
            // txtPulsos
            // 
            this.txtPulsos.Anchor = AnchorStyles.Top;
            this.txtPulsos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPulsos.Location = new Point(443, 143);
            this.txtPulsos.Name = "txtPulsos";
            this.txtPulsos.Size = new Size(200, 29);
            this.txtPulsos.TabIndex = 233;
            this.txtPulsos.KeyDown += new KeyEventHandler(this.txtPulsos_KeyDown);
            // 
            // pbImprimirAbonos
            // 
            this.pbImprimirAbonos.Anchor = AnchorStyles.Top;
            this.pbImprimirAbonos.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirAbonos.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirAbonos.Cursor = Cursors.Hand;
            this.pbImprimirAbonos.ErrorImage = null;
            this.pbImprimirAbonos.InitialImage = null;
            this.pbImprimirAbonos.Location = new Point(337, 24);
            this.pbImprimirAbonos.Name = "pbImprimirAbonos";
            this.pbImprimirAbonos.Size = new Size(32, 32);
            this.pbImprimirAbonos.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirAbonos.TabIndex = 232;
            this.pbImprimirAbonos.TabStop = false;
            this.pbImprimirAbonos.Click += new System.EventHandler(this.pbImprimirAbonos_Click);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(375, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(105, 13);
            this.label6.TabIndex = 231;
            this.label6.Text = "IMPRIMIR ABONOS";
            // 
            // cbImpresoraPapel
            // 
            this.cbImpresoraPapel.Anchor = AnchorStyles.Top;
            this.cbImpresoraPapel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbImpresoraPapel.FlatStyle = FlatStyle.Flat;
            this.cbImpresoraPapel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresoraPapel.FormattingEnabled = true;
            this.cbImpresoraPapel.Location = new Point(443, 90);
            this.cbImpresoraPapel.Name = "cbImpresoraPapel";
            this.cbImpresoraPapel.Size = new Size(200, 29);
            this.cbImpresoraPapel.TabIndex = 229;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(443, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 13);
            this.label5.TabIndex = 230;
            this.label5.Text = "IMPRESORA PAPEL";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(237, 127);
            this.label3.Name = "label3";
            this.label3.Size = new Size(109, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "COMANDO CORTAR";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(31, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(99, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "COMANDO ABRIR";
            // 
            // pbImprimirTicket
            // 
            this.pbImprimirTicket.Anchor = AnchorStyles.Top;
            this.pbImprimirTicket.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirTicket.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirTicket.Cursor = Cursors.Hand;
            this.pbImprimirTicket.ErrorImage = null;
            this.pbImprimirTicket.InitialImage = null;
            this.pbImprimirTicket.Location = new Point(31, 24);
            this.pbImprimirTicket.Name = "pbImprimirTicket";
            this.pbImprimirTicket.Size = new Size(32, 32);
            this.pbImprimirTicket.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirTicket.TabIndex = 226;
            this.pbImprimirTicket.TabStop = false;
            this.pbImprimirTicket.Click += new System.EventHandler(this.pbImprimirTicket_Click);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(649, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "DRIVER";
            // 
            // cbDriverRecibos
            // 
            this.cbDriverRecibos.Anchor = AnchorStyles.Top;
            this.cbDriverRecibos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDriverRecibos.FlatStyle = FlatStyle.Flat;
            this.cbDriverRecibos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbDriverRecibos.FormattingEnabled = true;
            this.cbDriverRecibos.Items.AddRange(new object[] {
            "GENERICO VERSATIL 80 mm",
            "GENERICO VERSATIL 58 mm",
            "GENERICO SOLO TEXTO 80 mm",
            "GENERICO SOLO TEXTO 58 mm",
            "WINDOWS 80 mm",
            "WINDOWS 58 mm"});
            this.cbDriverRecibos.Location = new Point(649, 90);
            this.cbDriverRecibos.Name = "cbDriverRecibos";
            this.cbDriverRecibos.Size = new Size(250, 29);
            this.cbDriverRecibos.TabIndex = 1;
            this.cbDriverRecibos.KeyDown += new KeyEventHandler(this.cbDriverRecibos_KeyDown);
            // 
            // cbImpresorasDeRecibos
            // 
            this.cbImpresorasDeRecibos.Anchor = AnchorStyles.Top;
            this.cbImpresorasDeRecibos.FlatStyle = FlatStyle.Flat;
            this.cbImpresorasDeRecibos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresorasDeRecibos.FormattingEnabled = true;
            this.cbImpresorasDeRecibos.Location = new Point(31, 90);
            this.cbImpresorasDeRecibos.Name = "cbImpresorasDeRecibos";
            this.cbImpresorasDeRecibos.Size = new Size(406, 29);
            this.cbImpresorasDeRecibos.TabIndex = 0;
            this.cbImpresorasDeRecibos.KeyDown += new KeyEventHandler(this.cbImpresorasDeRecibos_KeyDown);
            // 
            // label63
            // 
            this.label63.Anchor = AnchorStyles.Top;
            this.label63.AutoSize = true;
            this.label63.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new Point(31, 74);
            this.label63.Name = "label63";
            this.label63.Size = new Size(116, 13);
            this.label63.TabIndex = 10;
            this.label63.Text = "IMPRESORA RECIBOS";
            // 
            // label161
            // 
            this.label161.Anchor = AnchorStyles.Top;
            this.label161.AutoSize = true;
            this.label161.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label161.Location = new Point(69, 34);
            this.label161.Name = "label161";
            this.label161.Size = new Size(104, 13);
            this.label161.TabIndex = 14;
            this.label161.Text = "IMPRIMIR RECIBOS";
            // 
            // tpFacturas
            // 
            this.tpFacturas.Controls.Add(this.cbCortarFacturas);
            this.tpFacturas.Controls.Add(this.cbImpresoraFacturasPapel);
            this.tpFacturas.Controls.Add(this.label1);
            this.tpFacturas.Controls.Add(this.label8);
            this.tpFacturas.Controls.Add(this.pbImprimirFacturas);
            this.tpFacturas.Controls.Add(this.label9);
            this.tpFacturas.Controls.Add(this.cbDriverFacturas);
            this.tpFacturas.Controls.Add(this.cbImpresorasDeFacturas);
            this.tpFacturas.Controls.Add(this.label10);
            this.tpFacturas.Controls.Add(this.label12);
            this.tpFacturas.Location = new Point(4, 29);
            this.tpFacturas.Name = "tpFacturas";
            this.tpFacturas.Size = new Size(940, 582);
            this.tpFacturas.TabIndex = 2;
            this.tpFacturas.Text = "FACTURAS";
            this.tpFacturas.UseVisualStyleBackColor = true;
            // 
            // cbCortarFacturas
            // 
            this.cbCortarFacturas.Anchor = AnchorStyles.Top;
            this.cbCortarFacturas.FlatStyle = FlatStyle.Flat;
            this.cbCortarFacturas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbCortarFacturas.FormattingEnabled = true;
            this.cbCortarFacturas.Items.AddRange(new object[] {
            "++27,@,++29,V,++1",
            "++29,V,65,1"});
            this.cbCortarFacturas.Location = new Point(31, 143);
            this.cbCortarFacturas.Name = "cbCortarFacturas";
            this.cbCortarFacturas.Size = new Size(200, 29);
            this.cbCortarFacturas.TabIndex = 257;
            // 
            // cbImpresoraFacturasPapel
            // 
            this.cbImpresoraFacturasPapel.Anchor = AnchorStyles.Top;
            this.cbImpresoraFacturasPapel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbImpresoraFacturasPapel.FlatStyle = FlatStyle.Flat;
            this.cbImpresoraFacturasPapel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresoraFacturasPapel.FormattingEnabled = true;
            this.cbImpresoraFacturasPapel.Location = new Point(443, 90);
            this.cbImpresoraFacturasPapel.Name = "cbImpresoraFacturasPapel";
            this.cbImpresoraFacturasPapel.Size = new Size(200, 29);
            this.cbImpresoraFacturasPapel.TabIndex = 255;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(443, 74);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 13);
            this.label1.TabIndex = 256;
            this.label1.Text = "IMPRESORA PAPEL";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(31, 127);
            this.label8.Name = "label8";
            this.label8.Size = new Size(115, 13);
            this.label8.TabIndex = 252;
            this.label8.Text = "COMANDOS CORTAR";
            // 
            // pbImprimirFacturas
            // 
            this.pbImprimirFacturas.Anchor = AnchorStyles.Top;
            this.pbImprimirFacturas.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirFacturas.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirFacturas.Cursor = Cursors.Hand;
            this.pbImprimirFacturas.ErrorImage = null;
            this.pbImprimirFacturas.InitialImage = null;
            this.pbImprimirFacturas.Location = new Point(31, 24);
            this.pbImprimirFacturas.Name = "pbImprimirFacturas";
            this.pbImprimirFacturas.Size = new Size(32, 32);
            this.pbImprimirFacturas.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirFacturas.TabIndex = 254;
            this.pbImprimirFacturas.TabStop = false;
            this.pbImprimirFacturas.Click += new System.EventHandler(this.pbImprimirFacturas_Click);
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(649, 74);
            this.label9.Name = "label9";
            this.label9.Size = new Size(45, 13);
            this.label9.TabIndex = 251;
            this.label9.Text = "DRIVER";
            // 
            // cbDriverFacturas
            // 
            this.cbDriverFacturas.Anchor = AnchorStyles.Top;
            this.cbDriverFacturas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDriverFacturas.FlatStyle = FlatStyle.Flat;
            this.cbDriverFacturas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbDriverFacturas.FormattingEnabled = true;
            this.cbDriverFacturas.Items.AddRange(new object[] {
            "GENERICO VERSATIL 80 mm",
            "GENERICO VERSATIL 58 mm",
            "GENERICO SOLO TEXTO 80 mm",
            "GENERICO SOLO TEXTO 58 mm",
            "WINDOWS 80 mm",
            "WINDOWS 58 mm"});
            this.cbDriverFacturas.Location = new Point(649, 90);
            this.cbDriverFacturas.Name = "cbDriverFacturas";
            this.cbDriverFacturas.Size = new Size(250, 29);
            this.cbDriverFacturas.TabIndex = 248;
            // 
            // cbImpresorasDeFacturas
            // 
            this.cbImpresorasDeFacturas.Anchor = AnchorStyles.Top;
            this.cbImpresorasDeFacturas.FlatStyle = FlatStyle.Flat;
            this.cbImpresorasDeFacturas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresorasDeFacturas.FormattingEnabled = true;
            this.cbImpresorasDeFacturas.Location = new Point(31, 90);
            this.cbImpresorasDeFacturas.Name = "cbImpresorasDeFacturas";
            this.cbImpresorasDeFacturas.Size = new Size(406, 29);
            this.cbImpresorasDeFacturas.TabIndex = 247;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(31, 74);
            this.label10.Name = "label10";
            this.label10.Size = new Size(123, 13);
            this.label10.TabIndex = 250;
            this.label10.Text = "IMPRESORA FACTURAS";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(69, 34);
            this.label12.Name = "label12";
            this.label12.Size = new Size(111, 13);
            this.label12.TabIndex = 253;
            this.label12.Text = "IMPRIMIR FACTURAS";
            // 
            // tpEtiquetas
            // 
            this.tpEtiquetas.Controls.Add(this.pbImprimirEtiquetas);
            this.tpEtiquetas.Controls.Add(this.label16);
            this.tpEtiquetas.Controls.Add(this.pbPlantillaNumericaAlfa);
            this.tpEtiquetas.Controls.Add(this.pbPlantillaNumerica);
            this.tpEtiquetas.Controls.Add(this.txtPlantillaNumericaAlfa);
            this.tpEtiquetas.Controls.Add(this.label15);
            this.tpEtiquetas.Controls.Add(this.txtPlantillaNumerica);
            this.tpEtiquetas.Controls.Add(this.label33);
            this.tpEtiquetas.Controls.Add(this.label13);
            this.tpEtiquetas.Controls.Add(this.cbImpresoraEtiquetasDriver);
            this.tpEtiquetas.Controls.Add(this.cbImpresoraEtiquetas);
            this.tpEtiquetas.Controls.Add(this.label14);
            this.tpEtiquetas.Location = new Point(4, 29);
            this.tpEtiquetas.Name = "tpEtiquetas";
            this.tpEtiquetas.Size = new Size(940, 582);
            this.tpEtiquetas.TabIndex = 3;
            this.tpEtiquetas.Text = "ETIQUETAS";
            this.tpEtiquetas.UseVisualStyleBackColor = true;
            // 
            // pbImprimirEtiquetas
            // 
            this.pbImprimirEtiquetas.Anchor = AnchorStyles.Top;
            this.pbImprimirEtiquetas.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirEtiquetas.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirEtiquetas.Cursor = Cursors.Hand;
            this.pbImprimirEtiquetas.ErrorImage = null;
            this.pbImprimirEtiquetas.InitialImage = null;
            this.pbImprimirEtiquetas.Location = new Point(36, 35);
            this.pbImprimirEtiquetas.Name = "pbImprimirEtiquetas";
            this.pbImprimirEtiquetas.Size = new Size(32, 32);
            this.pbImprimirEtiquetas.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirEtiquetas.TabIndex = 1006;
            this.pbImprimirEtiquetas.TabStop = false;
            this.pbImprimirEtiquetas.Click += new System.EventHandler(this.pbImprimirEtiquetas_Click);
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(74, 45);
            this.label16.Name = "label16";
            this.label16.Size = new Size(112, 13);
            this.label16.TabIndex = 1005;
            this.label16.Text = "IMPRIMIR ETIQUETAS";
            // 
            // pbPlantillaNumericaAlfa
            // 
            this.pbPlantillaNumericaAlfa.Cursor = Cursors.Hand;
            this.pbPlantillaNumericaAlfa.ErrorImage = null;
            this.pbPlantillaNumericaAlfa.Image = Properties.Resources.buscar32;
            this.pbPlantillaNumericaAlfa.InitialImage = null;
            this.pbPlantillaNumericaAlfa.Location = new Point(860, 231);
            this.pbPlantillaNumericaAlfa.Name = "pbPlantillaNumericaAlfa";
            this.pbPlantillaNumericaAlfa.Size = new Size(32, 32);
            this.pbPlantillaNumericaAlfa.TabIndex = 1004;
            this.pbPlantillaNumericaAlfa.TabStop = false;
            this.pbPlantillaNumericaAlfa.Click += new System.EventHandler(this.pbPlantillaNumericaAlfa_Click);
            // 
            // pbPlantillaNumerica
            // 
            this.pbPlantillaNumerica.Cursor = Cursors.Hand;
            this.pbPlantillaNumerica.ErrorImage = null;
            this.pbPlantillaNumerica.Image = Properties.Resources.buscar32;
            this.pbPlantillaNumerica.InitialImage = null;
            this.pbPlantillaNumerica.Location = new Point(860, 168);
            this.pbPlantillaNumerica.Name = "pbPlantillaNumerica";
            this.pbPlantillaNumerica.Size = new Size(32, 32);
            this.pbPlantillaNumerica.TabIndex = 1003;
            this.pbPlantillaNumerica.TabStop = false;
            this.pbPlantillaNumerica.Click += new System.EventHandler(this.pbPlantillaNumerica_Click);
            // 
            // txtPlantillaNumericaAlfa
            // 
            this.txtPlantillaNumericaAlfa.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlantillaNumericaAlfa.Cursor = Cursors.Hand;
            this.txtPlantillaNumericaAlfa.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPlantillaNumericaAlfa.Location = new Point(36, 234);
            this.txtPlantillaNumericaAlfa.Name = "txtPlantillaNumericaAlfa";
            this.txtPlantillaNumericaAlfa.ReadOnly = true;
            this.txtPlantillaNumericaAlfa.Size = new Size(818, 29);
            this.txtPlantillaNumericaAlfa.TabIndex = 1002;
            this.txtPlantillaNumericaAlfa.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(36, 218);
            this.label15.Name = "label15";
            this.label15.Size = new Size(211, 13);
            this.label15.TabIndex = 1001;
            this.label15.Text = "PLANTILLA ALFA-NUMERICA [ CODE 128 ]";
            // 
            // txtPlantillaNumerica
            // 
            this.txtPlantillaNumerica.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlantillaNumerica.Cursor = Cursors.Hand;
            this.txtPlantillaNumerica.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPlantillaNumerica.Location = new Point(36, 171);
            this.txtPlantillaNumerica.Name = "txtPlantillaNumerica";
            this.txtPlantillaNumerica.ReadOnly = true;
            this.txtPlantillaNumerica.Size = new Size(818, 29);
            this.txtPlantillaNumerica.TabIndex = 1000;
            this.txtPlantillaNumerica.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(36, 155);
            this.label33.Name = "label33";
            this.label33.Size = new Size(168, 13);
            this.label33.TabIndex = 999;
            this.label33.Text = "PLANTILLA NUMERICA [ EAN 13 ]";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(448, 83);
            this.label13.Name = "label13";
            this.label13.Size = new Size(45, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "DRIVER";
            // 
            // cbImpresoraEtiquetasDriver
            // 
            this.cbImpresoraEtiquetasDriver.Anchor = AnchorStyles.Top;
            this.cbImpresoraEtiquetasDriver.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbImpresoraEtiquetasDriver.FlatStyle = FlatStyle.Flat;
            this.cbImpresoraEtiquetasDriver.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresoraEtiquetasDriver.FormattingEnabled = true;
            this.cbImpresoraEtiquetasDriver.Items.AddRange(new object[] {
            "GENERICO VERSATIL 80 mm",
            "GENERICO VERSATIL 58 mm",
            "GENERICO SOLO TEXTO 80 mm",
            "GENERICO SOLO TEXTO 58 mm",
            "WINDOWS 80 mm",
            "WINDOWS 58 mm"});
            this.cbImpresoraEtiquetasDriver.Location = new Point(448, 99);
            this.cbImpresoraEtiquetasDriver.Name = "cbImpresoraEtiquetasDriver";
            this.cbImpresoraEtiquetasDriver.Size = new Size(406, 29);
            this.cbImpresoraEtiquetasDriver.TabIndex = 13;
            // 
            // cbImpresoraEtiquetas
            // 
            this.cbImpresoraEtiquetas.Anchor = AnchorStyles.Top;
            this.cbImpresoraEtiquetas.FlatStyle = FlatStyle.Flat;
            this.cbImpresoraEtiquetas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresoraEtiquetas.FormattingEnabled = true;
            this.cbImpresoraEtiquetas.Location = new Point(36, 99);
            this.cbImpresoraEtiquetas.Name = "cbImpresoraEtiquetas";
            this.cbImpresoraEtiquetas.Size = new Size(406, 29);
            this.cbImpresoraEtiquetas.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(36, 83);
            this.label14.Name = "label14";
            this.label14.Size = new Size(124, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "IMPRESORA ETIQUETAS";
            // 
            // tpEtiquetasBixolon
            // 
            this.tpEtiquetasBixolon.Controls.Add(this.flowLayoutPanel1);
            this.tpEtiquetasBixolon.Location = new Point(4, 29);
            this.tpEtiquetasBixolon.Name = "tpEtiquetasBixolon";
            this.tpEtiquetasBixolon.Size = new Size(940, 582);
            this.tpEtiquetasBixolon.TabIndex = 4;
            this.tpEtiquetasBixolon.Text = "ETIQUETAS BIXOLON";
            this.tpEtiquetasBixolon.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Location = new Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(934, 576);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label82);
            this.panel5.Controls.Add(this.cbEbPosicion3);
            this.panel5.Controls.Add(this.label81);
            this.panel5.Controls.Add(this.cbEbPosicion2);
            this.panel5.Controls.Add(this.label80);
            this.panel5.Controls.Add(this.cbEbPosicion1);
            this.panel5.Controls.Add(this.label79);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label76);
            this.panel5.Controls.Add(this.txtEbColumnaMargen);
            this.panel5.Controls.Add(this.label77);
            this.panel5.Controls.Add(this.txtEbColumnaRenglones);
            this.panel5.Controls.Add(this.pbEbColumnaDos);
            this.panel5.Controls.Add(this.label75);
            this.panel5.Controls.Add(this.label68);
            this.panel5.Controls.Add(this.txtEbMargenPrecio);
            this.panel5.Controls.Add(this.pbEbLetraPrecioBold);
            this.panel5.Controls.Add(this.label69);
            this.panel5.Controls.Add(this.label70);
            this.panel5.Controls.Add(this.txtEbLetraPrecio);
            this.panel5.Controls.Add(this.pbEbLetraPrecioItalica);
            this.panel5.Controls.Add(this.cbEbLetraPrecio);
            this.panel5.Controls.Add(this.label71);
            this.panel5.Controls.Add(this.label72);
            this.panel5.Controls.Add(this.pbEbLetraPrecioSubrayado);
            this.panel5.Controls.Add(this.cbEbLetraPrecioEspacio);
            this.panel5.Controls.Add(this.label73);
            this.panel5.Controls.Add(this.label74);
            this.panel5.Controls.Add(this.label67);
            this.panel5.Controls.Add(this.txtEbMargenCodigo);
            this.panel5.Controls.Add(this.pbEbLetraCodigoBold);
            this.panel5.Controls.Add(this.label59);
            this.panel5.Controls.Add(this.label60);
            this.panel5.Controls.Add(this.txtEbLetraCodigo);
            this.panel5.Controls.Add(this.pbEbLetraCodigoItalica);
            this.panel5.Controls.Add(this.cbEbLetraCodigo);
            this.panel5.Controls.Add(this.label61);
            this.panel5.Controls.Add(this.label62);
            this.panel5.Controls.Add(this.pbEbLetraCodigoSubrayado);
            this.panel5.Controls.Add(this.cbEbLetraCodigoEspacio);
            this.panel5.Controls.Add(this.pbEbImprimirCodigoInfo);
            this.panel5.Controls.Add(this.label64);
            this.panel5.Controls.Add(this.label65);
            this.panel5.Controls.Add(this.label66);
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.pbImprimirEtiquetasBixolon);
            this.panel5.Controls.Add(this.pbEbLetraCteBold);
            this.panel5.Controls.Add(this.cbEbLetraInfoEspacio);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Controls.Add(this.label38);
            this.panel5.Controls.Add(this.label53);
            this.panel5.Controls.Add(this.txtEbLetraCliente);
            this.panel5.Controls.Add(this.pbEbLetraCteItalica);
            this.panel5.Controls.Add(this.cbEbLetraArticuloEspacio);
            this.panel5.Controls.Add(this.cbEbLetraCliente);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.pbEbLetraCteSubrayado);
            this.panel5.Controls.Add(this.cbEbLetraClienteEspacio);
            this.panel5.Controls.Add(this.pbEbImprimirCliente);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Controls.Add(this.cbEbPagina);
            this.panel5.Controls.Add(this.cbEbSensorTamano);
            this.panel5.Controls.Add(this.cbEbInterface);
            this.panel5.Controls.Add(this.cbEbLetraArticulo);
            this.panel5.Controls.Add(this.label50);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.txtEbLetraArticulo);
            this.panel5.Controls.Add(this.cbEbCharset);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.cbEbTipoImpresion);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.label49);
            this.panel5.Controls.Add(this.txtEbMargenVertical);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.pbEbLetraArtBold);
            this.panel5.Controls.Add(this.label48);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.cbEbModoOperacion);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.txtEbCopias);
            this.panel5.Controls.Add(this.txtEbMargenHorizontal);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.pbEbLetraArtItalica);
            this.panel5.Controls.Add(this.label43);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.cbEbSensorTipo);
            this.panel5.Controls.Add(this.label39);
            this.panel5.Controls.Add(this.pbEbLetraSecSubrayado);
            this.panel5.Controls.Add(this.txtEbPapelAltura);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.pbEbLetraArtSubrayado);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.cbEbOrientacion);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.pbEbLetraSecItalica);
            this.panel5.Controls.Add(this.txtEbPapelBase);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.label47);
            this.panel5.Controls.Add(this.label45);
            this.panel5.Controls.Add(this.cbEbDensidad);
            this.panel5.Controls.Add(this.cbEbRotacion);
            this.panel5.Controls.Add(this.cbEbLetraInfo);
            this.panel5.Controls.Add(this.pbEbLetraSecBold);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.txtEbLetraInfo);
            this.panel5.Controls.Add(this.label46);
            this.panel5.Controls.Add(this.cbEbVelocidad);
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(902, 1200);
            this.panel5.TabIndex = 0;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new Point(690, 679);
            this.label82.Name = "label82";
            this.label82.Size = new Size(100, 17);
            this.label82.TabIndex = 1128;
            this.label82.Text = "ORDENAR POR";
            // 
            // cbEbPosicion3
            // 
            this.cbEbPosicion3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbPosicion3.FlatStyle = FlatStyle.Flat;
            this.cbEbPosicion3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbPosicion3.FormattingEnabled = true;
            this.cbEbPosicion3.Location = new Point(690, 821);
            this.cbEbPosicion3.Name = "cbEbPosicion3";
            this.cbEbPosicion3.Size = new Size(200, 29);
            this.cbEbPosicion3.TabIndex = 1127;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new Point(690, 805);
            this.label81.Name = "label81";
            this.label81.Size = new Size(85, 13);
            this.label81.TabIndex = 1126;
            this.label81.Text = "POSICION TRES";
            // 
            // cbEbPosicion2
            // 
            this.cbEbPosicion2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbPosicion2.FlatStyle = FlatStyle.Flat;
            this.cbEbPosicion2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbPosicion2.FormattingEnabled = true;
            this.cbEbPosicion2.Location = new Point(690, 771);
            this.cbEbPosicion2.Name = "cbEbPosicion2";
            this.cbEbPosicion2.Size = new Size(200, 29);
            this.cbEbPosicion2.TabIndex = 1125;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new Point(690, 755);
            this.label80.Name = "label80";
            this.label80.Size = new Size(84, 13);
            this.label80.TabIndex = 1124;
            this.label80.Text = "POSICION DOS";
            // 
            // cbEbPosicion1
            // 
            this.cbEbPosicion1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbPosicion1.FlatStyle = FlatStyle.Flat;
            this.cbEbPosicion1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbPosicion1.FormattingEnabled = true;
            this.cbEbPosicion1.Location = new Point(690, 719);
            this.cbEbPosicion1.Name = "cbEbPosicion1";
            this.cbEbPosicion1.Size = new Size(200, 29);
            this.cbEbPosicion1.TabIndex = 1123;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new Point(690, 703);
            this.label79.Name = "label79";
            this.label79.Size = new Size(86, 13);
            this.label79.TabIndex = 1122;
            this.label79.Text = "POSICION UNO";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.btnEbArticulos);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(258, 13);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(170, 40);
            this.panel6.TabIndex = 1121;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Properties.Resources.imprimir32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnEbArticulos
            // 
            this.btnEbArticulos.Cursor = Cursors.Hand;
            this.btnEbArticulos.FlatAppearance.BorderColor = Color.Gray;
            this.btnEbArticulos.FlatAppearance.BorderSize = 0;
            this.btnEbArticulos.FlatStyle = FlatStyle.Flat;
            this.btnEbArticulos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEbArticulos.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEbArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEbArticulos.Location = new Point(40, 0);
            this.btnEbArticulos.Name = "btnEbArticulos";
            this.btnEbArticulos.Size = new Size(130, 40);
            this.btnEbArticulos.TabIndex = 338;
            this.btnEbArticulos.Text = "PROBAR\u00A0ARTICULO";
            this.btnEbArticulos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEbArticulos.UseVisualStyleBackColor = true;
            this.btnEbArticulos.Click += new System.EventHandler(this.btnEbArticulos_Click);
            // 
            // label76
            // 
            this.label76.Anchor = AnchorStyles.Top;
            this.label76.AutoSize = true;
            this.label76.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new Point(690, 235);
            this.label76.Name = "label76";
            this.label76.Size = new Size(110, 13);
            this.label76.TabIndex = 1120;
            this.label76.Text = "MARGEN COLUMNA";
            // 
            // txtEbColumnaMargen
            // 
            this.txtEbColumnaMargen.Anchor = AnchorStyles.Top;
            this.txtEbColumnaMargen.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbColumnaMargen.Location = new Point(690, 251);
            this.txtEbColumnaMargen.Name = "txtEbColumnaMargen";
            this.txtEbColumnaMargen.Size = new Size(200, 29);
            this.txtEbColumnaMargen.TabIndex = 1119;
            // 
            // label77
            // 
            this.label77.Anchor = AnchorStyles.Top;
            this.label77.AutoSize = true;
            this.label77.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new Point(690, 187);
            this.label77.Name = "label77";
            this.label77.Size = new Size(152, 13);
            this.label77.TabIndex = 1118;
            this.label77.Text = "RENGLONES POR COLUMNA";
            // 
            // txtEbColumnaRenglones
            // 
            this.txtEbColumnaRenglones.Anchor = AnchorStyles.Top;
            this.txtEbColumnaRenglones.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbColumnaRenglones.Location = new Point(690, 203);
            this.txtEbColumnaRenglones.Name = "txtEbColumnaRenglones";
            this.txtEbColumnaRenglones.Size = new Size(200, 29);
            this.txtEbColumnaRenglones.TabIndex = 1117;
            // 
            // pbEbColumnaDos
            // 
            this.pbEbColumnaDos.Anchor = AnchorStyles.Top;
            this.pbEbColumnaDos.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbColumnaDos.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbColumnaDos.Cursor = Cursors.Hand;
            this.pbEbColumnaDos.ErrorImage = null;
            this.pbEbColumnaDos.InitialImage = null;
            this.pbEbColumnaDos.Location = new Point(690, 148);
            this.pbEbColumnaDos.Name = "pbEbColumnaDos";
            this.pbEbColumnaDos.Size = new Size(32, 32);
            this.pbEbColumnaDos.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbEbColumnaDos.TabIndex = 1116;
            this.pbEbColumnaDos.TabStop = false;
            this.pbEbColumnaDos.Click += new System.EventHandler(this.pbEbColumnaDos_Click);
            // 
            // label75
            // 
            this.label75.Anchor = AnchorStyles.Top;
            this.label75.AutoSize = true;
            this.label75.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new Point(728, 158);
            this.label75.Name = "label75";
            this.label75.Size = new Size(145, 13);
            this.label75.TabIndex = 1115;
            this.label75.Text = "IMPRIMIR DOS COLUMNAS";
            // 
            // label68
            // 
            this.label68.Anchor = AnchorStyles.Top;
            this.label68.AutoSize = true;
            this.label68.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new Point(474, 806);
            this.label68.Name = "label68";
            this.label68.Size = new Size(127, 13);
            this.label68.TabIndex = 1114;
            this.label68.Text = "MARGEN LETRA PRECIO";
            // 
            // txtEbMargenPrecio
            // 
            this.txtEbMargenPrecio.Anchor = AnchorStyles.Top;
            this.txtEbMargenPrecio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbMargenPrecio.Location = new Point(474, 822);
            this.txtEbMargenPrecio.Name = "txtEbMargenPrecio";
            this.txtEbMargenPrecio.Size = new Size(200, 29);
            this.txtEbMargenPrecio.TabIndex = 1113;
            // 
            // pbEbLetraPrecioBold
            // 
            this.pbEbLetraPrecioBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraPrecioBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraPrecioBold.Cursor = Cursors.Hand;
            this.pbEbLetraPrecioBold.ErrorImage = null;
            this.pbEbLetraPrecioBold.InitialImage = null;
            this.pbEbLetraPrecioBold.Location = new Point(474, 918);
            this.pbEbLetraPrecioBold.Name = "pbEbLetraPrecioBold";
            this.pbEbLetraPrecioBold.Size = new Size(32, 32);
            this.pbEbLetraPrecioBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraPrecioBold.TabIndex = 1105;
            this.pbEbLetraPrecioBold.TabStop = false;
            this.pbEbLetraPrecioBold.Click += new System.EventHandler(this.pbEbLetraPrecioBold_Click);
            // 
            // label69
            // 
            this.label69.Anchor = AnchorStyles.Top;
            this.label69.AutoSize = true;
            this.label69.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new Point(474, 755);
            this.label69.Name = "label69";
            this.label69.Size = new Size(126, 13);
            this.label69.TabIndex = 1104;
            this.label69.Text = "TAMAÑO LETRA PRECIO";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new Point(512, 928);
            this.label70.Name = "label70";
            this.label70.Size = new Size(53, 13);
            this.label70.TabIndex = 1106;
            this.label70.Text = "NEGRITA";
            // 
            // txtEbLetraPrecio
            // 
            this.txtEbLetraPrecio.Anchor = AnchorStyles.Top;
            this.txtEbLetraPrecio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbLetraPrecio.Location = new Point(474, 771);
            this.txtEbLetraPrecio.Name = "txtEbLetraPrecio";
            this.txtEbLetraPrecio.Size = new Size(200, 29);
            this.txtEbLetraPrecio.TabIndex = 1103;
            // 
            // pbEbLetraPrecioItalica
            // 
            this.pbEbLetraPrecioItalica.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraPrecioItalica.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraPrecioItalica.Cursor = Cursors.Hand;
            this.pbEbLetraPrecioItalica.ErrorImage = null;
            this.pbEbLetraPrecioItalica.InitialImage = null;
            this.pbEbLetraPrecioItalica.Location = new Point(474, 956);
            this.pbEbLetraPrecioItalica.Name = "pbEbLetraPrecioItalica";
            this.pbEbLetraPrecioItalica.Size = new Size(32, 32);
            this.pbEbLetraPrecioItalica.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraPrecioItalica.TabIndex = 1107;
            this.pbEbLetraPrecioItalica.TabStop = false;
            this.pbEbLetraPrecioItalica.Click += new System.EventHandler(this.pbEbLetraPrecioItalica_Click);
            // 
            // cbEbLetraPrecio
            // 
            this.cbEbLetraPrecio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraPrecio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraPrecio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraPrecio.FormattingEnabled = true;
            this.cbEbLetraPrecio.Location = new Point(474, 720);
            this.cbEbLetraPrecio.Name = "cbEbLetraPrecio";
            this.cbEbLetraPrecio.Size = new Size(200, 29);
            this.cbEbLetraPrecio.TabIndex = 1102;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new Point(512, 966);
            this.label71.Name = "label71";
            this.label71.Size = new Size(45, 13);
            this.label71.TabIndex = 1108;
            this.label71.Text = "ITALICA";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new Point(474, 704);
            this.label72.Name = "label72";
            this.label72.Size = new Size(78, 13);
            this.label72.TabIndex = 1101;
            this.label72.Text = "LETRA PRECIO";
            // 
            // pbEbLetraPrecioSubrayado
            // 
            this.pbEbLetraPrecioSubrayado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraPrecioSubrayado.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraPrecioSubrayado.Cursor = Cursors.Hand;
            this.pbEbLetraPrecioSubrayado.ErrorImage = null;
            this.pbEbLetraPrecioSubrayado.InitialImage = null;
            this.pbEbLetraPrecioSubrayado.Location = new Point(474, 994);
            this.pbEbLetraPrecioSubrayado.Name = "pbEbLetraPrecioSubrayado";
            this.pbEbLetraPrecioSubrayado.Size = new Size(32, 32);
            this.pbEbLetraPrecioSubrayado.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraPrecioSubrayado.TabIndex = 1109;
            this.pbEbLetraPrecioSubrayado.TabStop = false;
            this.pbEbLetraPrecioSubrayado.Click += new System.EventHandler(this.pbEbLetraPrecioSubrayado_Click);
            // 
            // cbEbLetraPrecioEspacio
            // 
            this.cbEbLetraPrecioEspacio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraPrecioEspacio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraPrecioEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraPrecioEspacio.FormattingEnabled = true;
            this.cbEbLetraPrecioEspacio.Location = new Point(474, 873);
            this.cbEbLetraPrecioEspacio.Name = "cbEbLetraPrecioEspacio";
            this.cbEbLetraPrecioEspacio.Size = new Size(200, 29);
            this.cbEbLetraPrecioEspacio.TabIndex = 1112;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new Font("Segoe UI", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new Point(512, 1004);
            this.label73.Name = "label73";
            this.label73.Size = new Size(69, 13);
            this.label73.TabIndex = 1110;
            this.label73.Text = "SUBRAYADO";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new Point(474, 857);
            this.label74.Name = "label74";
            this.label74.Size = new Size(124, 13);
            this.label74.TabIndex = 1111;
            this.label74.Text = "ESPACIO LETRA PRECIO";
            // 
            // label67
            // 
            this.label67.Anchor = AnchorStyles.Top;
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new Point(258, 806);
            this.label67.Name = "label67";
            this.label67.Size = new Size(133, 13);
            this.label67.TabIndex = 1100;
            this.label67.Text = "MARGEN LETRA CODIGO";
            // 
            // txtEbMargenCodigo
            // 
            this.txtEbMargenCodigo.Anchor = AnchorStyles.Top;
            this.txtEbMargenCodigo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbMargenCodigo.Location = new Point(258, 822);
            this.txtEbMargenCodigo.Name = "txtEbMargenCodigo";
            this.txtEbMargenCodigo.Size = new Size(200, 29);
            this.txtEbMargenCodigo.TabIndex = 1099;
            // 
            // pbEbLetraCodigoBold
            // 
            this.pbEbLetraCodigoBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCodigoBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCodigoBold.Cursor = Cursors.Hand;
            this.pbEbLetraCodigoBold.ErrorImage = null;
            this.pbEbLetraCodigoBold.InitialImage = null;
            this.pbEbLetraCodigoBold.Location = new Point(258, 918);
            this.pbEbLetraCodigoBold.Name = "pbEbLetraCodigoBold";
            this.pbEbLetraCodigoBold.Size = new Size(32, 32);
            this.pbEbLetraCodigoBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCodigoBold.TabIndex = 1091;
            this.pbEbLetraCodigoBold.TabStop = false;
            this.pbEbLetraCodigoBold.Click += new System.EventHandler(this.pbEbLetraCodigoBold_Click);
            // 
            // label59
            // 
            this.label59.Anchor = AnchorStyles.Top;
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new Point(258, 755);
            this.label59.Name = "label59";
            this.label59.Size = new Size(132, 13);
            this.label59.TabIndex = 1090;
            this.label59.Text = "TAMAÑO LETRA CODIGO";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new Point(296, 928);
            this.label60.Name = "label60";
            this.label60.Size = new Size(53, 13);
            this.label60.TabIndex = 1092;
            this.label60.Text = "NEGRITA";
            // 
            // txtEbLetraCodigo
            // 
            this.txtEbLetraCodigo.Anchor = AnchorStyles.Top;
            this.txtEbLetraCodigo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbLetraCodigo.Location = new Point(258, 771);
            this.txtEbLetraCodigo.Name = "txtEbLetraCodigo";
            this.txtEbLetraCodigo.Size = new Size(200, 29);
            this.txtEbLetraCodigo.TabIndex = 1089;
            // 
            // pbEbLetraCodigoItalica
            // 
            this.pbEbLetraCodigoItalica.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCodigoItalica.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCodigoItalica.Cursor = Cursors.Hand;
            this.pbEbLetraCodigoItalica.ErrorImage = null;
            this.pbEbLetraCodigoItalica.InitialImage = null;
            this.pbEbLetraCodigoItalica.Location = new Point(258, 956);
            this.pbEbLetraCodigoItalica.Name = "pbEbLetraCodigoItalica";
            this.pbEbLetraCodigoItalica.Size = new Size(32, 32);
            this.pbEbLetraCodigoItalica.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCodigoItalica.TabIndex = 1093;
            this.pbEbLetraCodigoItalica.TabStop = false;
            this.pbEbLetraCodigoItalica.Click += new System.EventHandler(this.pbEbLetraCodigoItalica_Click);
            // 
            // cbEbLetraCodigo
            // 
            this.cbEbLetraCodigo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraCodigo.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraCodigo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraCodigo.FormattingEnabled = true;
            this.cbEbLetraCodigo.Location = new Point(258, 720);
            this.cbEbLetraCodigo.Name = "cbEbLetraCodigo";
            this.cbEbLetraCodigo.Size = new Size(200, 29);
            this.cbEbLetraCodigo.TabIndex = 1088;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new Point(296, 966);
            this.label61.Name = "label61";
            this.label61.Size = new Size(45, 13);
            this.label61.TabIndex = 1094;
            this.label61.Text = "ITALICA";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new Point(258, 704);
            this.label62.Name = "label62";
            this.label62.Size = new Size(84, 13);
            this.label62.TabIndex = 1087;
            this.label62.Text = "LETRA CODIGO";
            // 
            // pbEbLetraCodigoSubrayado
            // 
            this.pbEbLetraCodigoSubrayado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCodigoSubrayado.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCodigoSubrayado.Cursor = Cursors.Hand;
            this.pbEbLetraCodigoSubrayado.ErrorImage = null;
            this.pbEbLetraCodigoSubrayado.InitialImage = null;
            this.pbEbLetraCodigoSubrayado.Location = new Point(258, 994);
            this.pbEbLetraCodigoSubrayado.Name = "pbEbLetraCodigoSubrayado";
            this.pbEbLetraCodigoSubrayado.Size = new Size(32, 32);
            this.pbEbLetraCodigoSubrayado.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCodigoSubrayado.TabIndex = 1095;
            this.pbEbLetraCodigoSubrayado.TabStop = false;
            this.pbEbLetraCodigoSubrayado.Click += new System.EventHandler(this.pbEbLetraCodigoSubrayado_Click);
            // 
            // cbEbLetraCodigoEspacio
            // 
            this.cbEbLetraCodigoEspacio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraCodigoEspacio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraCodigoEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraCodigoEspacio.FormattingEnabled = true;
            this.cbEbLetraCodigoEspacio.Location = new Point(258, 873);
            this.cbEbLetraCodigoEspacio.Name = "cbEbLetraCodigoEspacio";
            this.cbEbLetraCodigoEspacio.Size = new Size(200, 29);
            this.cbEbLetraCodigoEspacio.TabIndex = 1098;
            // 
            // pbEbImprimirCodigoInfo
            // 
            this.pbEbImprimirCodigoInfo.Anchor = AnchorStyles.Top;
            this.pbEbImprimirCodigoInfo.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbImprimirCodigoInfo.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbImprimirCodigoInfo.Cursor = Cursors.Hand;
            this.pbEbImprimirCodigoInfo.ErrorImage = null;
            this.pbEbImprimirCodigoInfo.InitialImage = null;
            this.pbEbImprimirCodigoInfo.Location = new Point(258, 669);
            this.pbEbImprimirCodigoInfo.Name = "pbEbImprimirCodigoInfo";
            this.pbEbImprimirCodigoInfo.Size = new Size(32, 32);
            this.pbEbImprimirCodigoInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbEbImprimirCodigoInfo.TabIndex = 1086;
            this.pbEbImprimirCodigoInfo.TabStop = false;
            this.pbEbImprimirCodigoInfo.Click += new System.EventHandler(this.pbEbImprimirCodigoInfo_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Segoe UI", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new Point(296, 1004);
            this.label64.Name = "label64";
            this.label64.Size = new Size(69, 13);
            this.label64.TabIndex = 1096;
            this.label64.Text = "SUBRAYADO";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new Point(258, 857);
            this.label65.Name = "label65";
            this.label65.Size = new Size(130, 13);
            this.label65.TabIndex = 1097;
            this.label65.Text = "ESPACIO LETRA CODIGO";
            // 
            // label66
            // 
            this.label66.Anchor = AnchorStyles.Top;
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new Point(296, 679);
            this.label66.Name = "label66";
            this.label66.Size = new Size(132, 13);
            this.label66.TabIndex = 1085;
            this.label66.Text = "IMPRIMIR CODIGO INFO";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbEbCodigoBarras);
            this.groupBox2.Controls.Add(this.label78);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.txtEbCbMargenIzquierdo);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.txtEbCbEspacio);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.txtEbCbAltura);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.txtEbCbBase);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtEbCbAncho);
            this.groupBox2.Location = new Point(23, 660);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(222, 366);
            this.groupBox2.TabIndex = 1084;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CODIGO DE BARRAS";
            // 
            // cbEbCodigoBarras
            // 
            this.cbEbCodigoBarras.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbCodigoBarras.FlatStyle = FlatStyle.Flat;
            this.cbEbCodigoBarras.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbCodigoBarras.FormattingEnabled = true;
            this.cbEbCodigoBarras.Location = new Point(22, 64);
            this.cbEbCodigoBarras.Name = "cbEbCodigoBarras";
            this.cbEbCodigoBarras.Size = new Size(150, 29);
            this.cbEbCodigoBarras.TabIndex = 1100;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new Point(22, 48);
            this.label78.Name = "label78";
            this.label78.Size = new Size(58, 13);
            this.label78.TabIndex = 1099;
            this.label78.Text = "FORMATO";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new Point(22, 288);
            this.label58.Name = "label58";
            this.label58.Size = new Size(114, 13);
            this.label58.TabIndex = 1050;
            this.label58.Text = "MARGEN IZQUIERDO";
            // 
            // txtEbCbMargenIzquierdo
            // 
            this.txtEbCbMargenIzquierdo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCbMargenIzquierdo.Location = new Point(22, 304);
            this.txtEbCbMargenIzquierdo.Name = "txtEbCbMargenIzquierdo";
            this.txtEbCbMargenIzquierdo.Size = new Size(150, 29);
            this.txtEbCbMargenIzquierdo.TabIndex = 1049;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new Point(22, 240);
            this.label57.Name = "label57";
            this.label57.Size = new Size(50, 13);
            this.label57.TabIndex = 1048;
            this.label57.Text = "ESPACIO";
            // 
            // txtEbCbEspacio
            // 
            this.txtEbCbEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCbEspacio.Location = new Point(22, 256);
            this.txtEbCbEspacio.Name = "txtEbCbEspacio";
            this.txtEbCbEspacio.Size = new Size(150, 29);
            this.txtEbCbEspacio.TabIndex = 1047;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new Point(22, 192);
            this.label56.Name = "label56";
            this.label56.Size = new Size(45, 13);
            this.label56.TabIndex = 1046;
            this.label56.Text = "ALTURA";
            // 
            // txtEbCbAltura
            // 
            this.txtEbCbAltura.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCbAltura.Location = new Point(22, 208);
            this.txtEbCbAltura.Name = "txtEbCbAltura";
            this.txtEbCbAltura.Size = new Size(150, 29);
            this.txtEbCbAltura.TabIndex = 1045;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new Point(22, 144);
            this.label55.Name = "label55";
            this.label55.Size = new Size(33, 13);
            this.label55.TabIndex = 1044;
            this.label55.Text = "BASE";
            // 
            // txtEbCbBase
            // 
            this.txtEbCbBase.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCbBase.Location = new Point(22, 160);
            this.txtEbCbBase.Name = "txtEbCbBase";
            this.txtEbCbBase.Size = new Size(150, 29);
            this.txtEbCbBase.TabIndex = 1043;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new Point(22, 96);
            this.label54.Name = "label54";
            this.label54.Size = new Size(46, 13);
            this.label54.TabIndex = 1042;
            this.label54.Text = "ANCHO";
            // 
            // txtEbCbAncho
            // 
            this.txtEbCbAncho.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCbAncho.Location = new Point(22, 112);
            this.txtEbCbAncho.Name = "txtEbCbAncho";
            this.txtEbCbAncho.Size = new Size(150, 29);
            this.txtEbCbAncho.TabIndex = 1041;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnEbCodigoBarras);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(474, 13);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(170, 40);
            this.panel2.TabIndex = 1081;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Properties.Resources.imprimir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnEbCodigoBarras
            // 
            this.btnEbCodigoBarras.Cursor = Cursors.Hand;
            this.btnEbCodigoBarras.FlatAppearance.BorderColor = Color.Gray;
            this.btnEbCodigoBarras.FlatAppearance.BorderSize = 0;
            this.btnEbCodigoBarras.FlatStyle = FlatStyle.Flat;
            this.btnEbCodigoBarras.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEbCodigoBarras.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEbCodigoBarras.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEbCodigoBarras.Location = new Point(40, 0);
            this.btnEbCodigoBarras.Name = "btnEbCodigoBarras";
            this.btnEbCodigoBarras.Size = new Size(130, 40);
            this.btnEbCodigoBarras.TabIndex = 338;
            this.btnEbCodigoBarras.Text = "PROBAR\u00A0CODIGO BARRAS";
            this.btnEbCodigoBarras.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEbCodigoBarras.UseVisualStyleBackColor = true;
            this.btnEbCodigoBarras.Click += new System.EventHandler(this.btnEbCodigoBarras_Click);
            // 
            // pbImprimirEtiquetasBixolon
            // 
            this.pbImprimirEtiquetasBixolon.Anchor = AnchorStyles.Top;
            this.pbImprimirEtiquetasBixolon.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirEtiquetasBixolon.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirEtiquetasBixolon.Cursor = Cursors.Hand;
            this.pbImprimirEtiquetasBixolon.ErrorImage = null;
            this.pbImprimirEtiquetasBixolon.InitialImage = null;
            this.pbImprimirEtiquetasBixolon.Location = new Point(44, 21);
            this.pbImprimirEtiquetasBixolon.Name = "pbImprimirEtiquetasBixolon";
            this.pbImprimirEtiquetasBixolon.Size = new Size(32, 32);
            this.pbImprimirEtiquetasBixolon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirEtiquetasBixolon.TabIndex = 1008;
            this.pbImprimirEtiquetasBixolon.TabStop = false;
            this.pbImprimirEtiquetasBixolon.Click += new System.EventHandler(this.pbImprimirEtiquetasBixolon_Click);
            // 
            // pbEbLetraCteBold
            // 
            this.pbEbLetraCteBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCteBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCteBold.Cursor = Cursors.Hand;
            this.pbEbLetraCteBold.ErrorImage = null;
            this.pbEbLetraCteBold.InitialImage = null;
            this.pbEbLetraCteBold.Location = new Point(258, 488);
            this.pbEbLetraCteBold.Name = "pbEbLetraCteBold";
            this.pbEbLetraCteBold.Size = new Size(32, 32);
            this.pbEbLetraCteBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCteBold.TabIndex = 1041;
            this.pbEbLetraCteBold.TabStop = false;
            this.pbEbLetraCteBold.Click += new System.EventHandler(this.pbEbLetraCteBold_Click);
            // 
            // cbEbLetraInfoEspacio
            // 
            this.cbEbLetraInfoEspacio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraInfoEspacio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraInfoEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraInfoEspacio.FormattingEnabled = true;
            this.cbEbLetraInfoEspacio.Location = new Point(690, 443);
            this.cbEbLetraInfoEspacio.Name = "cbEbLetraInfoEspacio";
            this.cbEbLetraInfoEspacio.Size = new Size(200, 29);
            this.cbEbLetraInfoEspacio.TabIndex = 1080;
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Top;
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(258, 379);
            this.label34.Name = "label34";
            this.label34.Size = new Size(128, 13);
            this.label34.TabIndex = 1040;
            this.label34.Text = "TAMAÑO LETRA CLIENTE";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(296, 498);
            this.label38.Name = "label38";
            this.label38.Size = new Size(53, 13);
            this.label38.TabIndex = 1042;
            this.label38.Text = "NEGRITA";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new Point(690, 427);
            this.label53.Name = "label53";
            this.label53.Size = new Size(112, 13);
            this.label53.TabIndex = 1079;
            this.label53.Text = "ESPACIO LETRA INFO";
            // 
            // txtEbLetraCliente
            // 
            this.txtEbLetraCliente.Anchor = AnchorStyles.Top;
            this.txtEbLetraCliente.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbLetraCliente.Location = new Point(258, 395);
            this.txtEbLetraCliente.Name = "txtEbLetraCliente";
            this.txtEbLetraCliente.Size = new Size(200, 29);
            this.txtEbLetraCliente.TabIndex = 1039;
            // 
            // pbEbLetraCteItalica
            // 
            this.pbEbLetraCteItalica.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCteItalica.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCteItalica.Cursor = Cursors.Hand;
            this.pbEbLetraCteItalica.ErrorImage = null;
            this.pbEbLetraCteItalica.InitialImage = null;
            this.pbEbLetraCteItalica.Location = new Point(258, 526);
            this.pbEbLetraCteItalica.Name = "pbEbLetraCteItalica";
            this.pbEbLetraCteItalica.Size = new Size(32, 32);
            this.pbEbLetraCteItalica.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCteItalica.TabIndex = 1043;
            this.pbEbLetraCteItalica.TabStop = false;
            this.pbEbLetraCteItalica.Click += new System.EventHandler(this.pbEbLetraCteItalica_Click);
            // 
            // cbEbLetraArticuloEspacio
            // 
            this.cbEbLetraArticuloEspacio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraArticuloEspacio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraArticuloEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraArticuloEspacio.FormattingEnabled = true;
            this.cbEbLetraArticuloEspacio.Location = new Point(474, 443);
            this.cbEbLetraArticuloEspacio.Name = "cbEbLetraArticuloEspacio";
            this.cbEbLetraArticuloEspacio.Size = new Size(200, 29);
            this.cbEbLetraArticuloEspacio.TabIndex = 1078;
            // 
            // cbEbLetraCliente
            // 
            this.cbEbLetraCliente.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraCliente.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraCliente.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraCliente.FormattingEnabled = true;
            this.cbEbLetraCliente.Location = new Point(258, 347);
            this.cbEbLetraCliente.Name = "cbEbLetraCliente";
            this.cbEbLetraCliente.Size = new Size(200, 29);
            this.cbEbLetraCliente.TabIndex = 1038;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(296, 536);
            this.label37.Name = "label37";
            this.label37.Size = new Size(45, 13);
            this.label37.TabIndex = 1044;
            this.label37.Text = "ITALICA";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new Point(474, 427);
            this.label52.Name = "label52";
            this.label52.Size = new Size(137, 13);
            this.label52.TabIndex = 1077;
            this.label52.Text = "ESPACIO LETRA ARTICULO";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(258, 331);
            this.label32.Name = "label32";
            this.label32.Size = new Size(80, 13);
            this.label32.TabIndex = 1037;
            this.label32.Text = "LETRA CLIENTE";
            // 
            // pbEbLetraCteSubrayado
            // 
            this.pbEbLetraCteSubrayado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraCteSubrayado.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraCteSubrayado.Cursor = Cursors.Hand;
            this.pbEbLetraCteSubrayado.ErrorImage = null;
            this.pbEbLetraCteSubrayado.InitialImage = null;
            this.pbEbLetraCteSubrayado.Location = new Point(258, 564);
            this.pbEbLetraCteSubrayado.Name = "pbEbLetraCteSubrayado";
            this.pbEbLetraCteSubrayado.Size = new Size(32, 32);
            this.pbEbLetraCteSubrayado.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraCteSubrayado.TabIndex = 1047;
            this.pbEbLetraCteSubrayado.TabStop = false;
            this.pbEbLetraCteSubrayado.Click += new System.EventHandler(this.pbEbLetraCteSubrayado_Click);
            // 
            // cbEbLetraClienteEspacio
            // 
            this.cbEbLetraClienteEspacio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraClienteEspacio.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraClienteEspacio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraClienteEspacio.FormattingEnabled = true;
            this.cbEbLetraClienteEspacio.Location = new Point(258, 443);
            this.cbEbLetraClienteEspacio.Name = "cbEbLetraClienteEspacio";
            this.cbEbLetraClienteEspacio.Size = new Size(200, 29);
            this.cbEbLetraClienteEspacio.TabIndex = 1076;
            // 
            // pbEbImprimirCliente
            // 
            this.pbEbImprimirCliente.Anchor = AnchorStyles.Top;
            this.pbEbImprimirCliente.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbImprimirCliente.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbImprimirCliente.Cursor = Cursors.Hand;
            this.pbEbImprimirCliente.ErrorImage = null;
            this.pbEbImprimirCliente.InitialImage = null;
            this.pbEbImprimirCliente.Location = new Point(258, 296);
            this.pbEbImprimirCliente.Name = "pbEbImprimirCliente";
            this.pbEbImprimirCliente.Size = new Size(32, 32);
            this.pbEbImprimirCliente.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbEbImprimirCliente.TabIndex = 1036;
            this.pbEbImprimirCliente.TabStop = false;
            this.pbEbImprimirCliente.Click += new System.EventHandler(this.pbEbImprimirCliente_Click);
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(82, 31);
            this.label17.Name = "label17";
            this.label17.Size = new Size(112, 13);
            this.label17.TabIndex = 1007;
            this.label17.Text = "IMPRIMIR ETIQUETAS";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(296, 574);
            this.label35.Name = "label35";
            this.label35.Size = new Size(69, 13);
            this.label35.TabIndex = 1048;
            this.label35.Text = "SUBRAYADO";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new Point(258, 427);
            this.label51.Name = "label51";
            this.label51.Size = new Size(126, 13);
            this.label51.TabIndex = 1075;
            this.label51.Text = "ESPACIO LETRA CLIENTE";
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Top;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(296, 306);
            this.label31.Name = "label31";
            this.label31.Size = new Size(99, 13);
            this.label31.TabIndex = 1035;
            this.label31.Text = "IMPRIMIR CLIENTE";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(44, 91);
            this.label18.Name = "label18";
            this.label18.Size = new Size(61, 13);
            this.label18.TabIndex = 1010;
            this.label18.Text = "INTERFACE";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new Point(474, 331);
            this.label42.Name = "label42";
            this.label42.Size = new Size(91, 13);
            this.label42.TabIndex = 1049;
            this.label42.Text = "LETRA ARTICULO";
            // 
            // cbEbPagina
            // 
            this.cbEbPagina.Anchor = AnchorStyles.Top;
            this.cbEbPagina.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbPagina.FlatStyle = FlatStyle.Flat;
            this.cbEbPagina.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbPagina.FormattingEnabled = true;
            this.cbEbPagina.Location = new Point(474, 107);
            this.cbEbPagina.Name = "cbEbPagina";
            this.cbEbPagina.Size = new Size(200, 29);
            this.cbEbPagina.TabIndex = 1073;
            // 
            // cbEbSensorTamano
            // 
            this.cbEbSensorTamano.Anchor = AnchorStyles.Top;
            this.cbEbSensorTamano.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbSensorTamano.FlatStyle = FlatStyle.Flat;
            this.cbEbSensorTamano.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbSensorTamano.FormattingEnabled = true;
            this.cbEbSensorTamano.Location = new Point(45, 299);
            this.cbEbSensorTamano.Name = "cbEbSensorTamano";
            this.cbEbSensorTamano.Size = new Size(200, 29);
            this.cbEbSensorTamano.TabIndex = 1033;
            // 
            // cbEbInterface
            // 
            this.cbEbInterface.Anchor = AnchorStyles.Top;
            this.cbEbInterface.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbInterface.FlatStyle = FlatStyle.Flat;
            this.cbEbInterface.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbInterface.FormattingEnabled = true;
            this.cbEbInterface.Location = new Point(44, 107);
            this.cbEbInterface.Name = "cbEbInterface";
            this.cbEbInterface.Size = new Size(200, 29);
            this.cbEbInterface.TabIndex = 1009;
            // 
            // cbEbLetraArticulo
            // 
            this.cbEbLetraArticulo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraArticulo.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraArticulo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraArticulo.FormattingEnabled = true;
            this.cbEbLetraArticulo.Location = new Point(474, 347);
            this.cbEbLetraArticulo.Name = "cbEbLetraArticulo";
            this.cbEbLetraArticulo.Size = new Size(200, 29);
            this.cbEbLetraArticulo.TabIndex = 1050;
            // 
            // label50
            // 
            this.label50.Anchor = AnchorStyles.Top;
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new Point(474, 91);
            this.label50.Name = "label50";
            this.label50.Size = new Size(45, 13);
            this.label50.TabIndex = 1074;
            this.label50.Text = "PAGINA";
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Top;
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new Point(45, 283);
            this.label30.Name = "label30";
            this.label30.Size = new Size(97, 13);
            this.label30.TabIndex = 1034;
            this.label30.Text = "SENSOR TAMAÑO";
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(44, 139);
            this.label19.Name = "label19";
            this.label19.Size = new Size(91, 13);
            this.label19.TabIndex = 1012;
            this.label19.Text = "TIPO IMPRESION";
            // 
            // txtEbLetraArticulo
            // 
            this.txtEbLetraArticulo.Anchor = AnchorStyles.Top;
            this.txtEbLetraArticulo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbLetraArticulo.Location = new Point(474, 395);
            this.txtEbLetraArticulo.Name = "txtEbLetraArticulo";
            this.txtEbLetraArticulo.Size = new Size(200, 29);
            this.txtEbLetraArticulo.TabIndex = 1051;
            // 
            // cbEbCharset
            // 
            this.cbEbCharset.Anchor = AnchorStyles.Top;
            this.cbEbCharset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbCharset.FlatStyle = FlatStyle.Flat;
            this.cbEbCharset.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbCharset.FormattingEnabled = true;
            this.cbEbCharset.Location = new Point(258, 107);
            this.cbEbCharset.Name = "cbEbCharset";
            this.cbEbCharset.Size = new Size(200, 29);
            this.cbEbCharset.TabIndex = 1071;
            // 
            // label29
            // 
            this.label29.Anchor = AnchorStyles.Top;
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(474, 235);
            this.label29.Name = "label29";
            this.label29.Size = new Size(130, 13);
            this.label29.TabIndex = 1032;
            this.label29.Text = "MARGEN VERTICAL (mm)";
            // 
            // cbEbTipoImpresion
            // 
            this.cbEbTipoImpresion.Anchor = AnchorStyles.Top;
            this.cbEbTipoImpresion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbTipoImpresion.FlatStyle = FlatStyle.Flat;
            this.cbEbTipoImpresion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbTipoImpresion.FormattingEnabled = true;
            this.cbEbTipoImpresion.Location = new Point(44, 155);
            this.cbEbTipoImpresion.Name = "cbEbTipoImpresion";
            this.cbEbTipoImpresion.Size = new Size(200, 29);
            this.cbEbTipoImpresion.TabIndex = 1011;
            // 
            // label41
            // 
            this.label41.Anchor = AnchorStyles.Top;
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new Point(474, 379);
            this.label41.Name = "label41";
            this.label41.Size = new Size(139, 13);
            this.label41.TabIndex = 1052;
            this.label41.Text = "TAMAÑO LETRA ARTICULO";
            // 
            // label49
            // 
            this.label49.Anchor = AnchorStyles.Top;
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new Point(258, 91);
            this.label49.Name = "label49";
            this.label49.Size = new Size(72, 13);
            this.label49.TabIndex = 1072;
            this.label49.Text = "CARACTERES";
            // 
            // txtEbMargenVertical
            // 
            this.txtEbMargenVertical.Anchor = AnchorStyles.Top;
            this.txtEbMargenVertical.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbMargenVertical.Location = new Point(474, 251);
            this.txtEbMargenVertical.Name = "txtEbMargenVertical";
            this.txtEbMargenVertical.Size = new Size(200, 29);
            this.txtEbMargenVertical.TabIndex = 1031;
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(45, 187);
            this.label20.Name = "label20";
            this.label20.Size = new Size(108, 13);
            this.label20.TabIndex = 1014;
            this.label20.Text = "MODO OPERACION";
            // 
            // pbEbLetraArtBold
            // 
            this.pbEbLetraArtBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraArtBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraArtBold.Cursor = Cursors.Hand;
            this.pbEbLetraArtBold.ErrorImage = null;
            this.pbEbLetraArtBold.InitialImage = null;
            this.pbEbLetraArtBold.Location = new Point(474, 488);
            this.pbEbLetraArtBold.Name = "pbEbLetraArtBold";
            this.pbEbLetraArtBold.Size = new Size(32, 32);
            this.pbEbLetraArtBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraArtBold.TabIndex = 1053;
            this.pbEbLetraArtBold.TabStop = false;
            this.pbEbLetraArtBold.Click += new System.EventHandler(this.pbEbLetraArtBold_Click);
            // 
            // label48
            // 
            this.label48.Anchor = AnchorStyles.Top;
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new Point(690, 91);
            this.label48.Name = "label48";
            this.label48.Size = new Size(45, 13);
            this.label48.TabIndex = 1070;
            this.label48.Text = "COPIAS";
            // 
            // label28
            // 
            this.label28.Anchor = AnchorStyles.Top;
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new Point(474, 187);
            this.label28.Name = "label28";
            this.label28.Size = new Size(149, 13);
            this.label28.TabIndex = 1030;
            this.label28.Text = "MARGEN HORIZONTAL (mm)";
            // 
            // cbEbModoOperacion
            // 
            this.cbEbModoOperacion.Anchor = AnchorStyles.Top;
            this.cbEbModoOperacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbModoOperacion.FlatStyle = FlatStyle.Flat;
            this.cbEbModoOperacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbModoOperacion.FormattingEnabled = true;
            this.cbEbModoOperacion.Location = new Point(45, 203);
            this.cbEbModoOperacion.Name = "cbEbModoOperacion";
            this.cbEbModoOperacion.Size = new Size(200, 29);
            this.cbEbModoOperacion.TabIndex = 1013;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new Point(512, 498);
            this.label40.Name = "label40";
            this.label40.Size = new Size(53, 13);
            this.label40.TabIndex = 1054;
            this.label40.Text = "NEGRITA";
            // 
            // txtEbCopias
            // 
            this.txtEbCopias.Anchor = AnchorStyles.Top;
            this.txtEbCopias.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbCopias.Location = new Point(690, 107);
            this.txtEbCopias.Name = "txtEbCopias";
            this.txtEbCopias.Size = new Size(200, 29);
            this.txtEbCopias.TabIndex = 1069;
            // 
            // txtEbMargenHorizontal
            // 
            this.txtEbMargenHorizontal.Anchor = AnchorStyles.Top;
            this.txtEbMargenHorizontal.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbMargenHorizontal.Location = new Point(474, 203);
            this.txtEbMargenHorizontal.Name = "txtEbMargenHorizontal";
            this.txtEbMargenHorizontal.Size = new Size(200, 29);
            this.txtEbMargenHorizontal.TabIndex = 1029;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(45, 235);
            this.label21.Name = "label21";
            this.label21.Size = new Size(92, 13);
            this.label21.TabIndex = 1016;
            this.label21.Text = "TIPO DE SENSOR";
            // 
            // pbEbLetraArtItalica
            // 
            this.pbEbLetraArtItalica.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraArtItalica.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraArtItalica.Cursor = Cursors.Hand;
            this.pbEbLetraArtItalica.ErrorImage = null;
            this.pbEbLetraArtItalica.InitialImage = null;
            this.pbEbLetraArtItalica.Location = new Point(474, 526);
            this.pbEbLetraArtItalica.Name = "pbEbLetraArtItalica";
            this.pbEbLetraArtItalica.Size = new Size(32, 32);
            this.pbEbLetraArtItalica.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraArtItalica.TabIndex = 1055;
            this.pbEbLetraArtItalica.TabStop = false;
            this.pbEbLetraArtItalica.Click += new System.EventHandler(this.pbEbLetraArtItalica_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Segoe UI", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new Point(728, 574);
            this.label43.Name = "label43";
            this.label43.Size = new Size(69, 13);
            this.label43.TabIndex = 1068;
            this.label43.Text = "SUBRAYADO";
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Top;
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Point(258, 235);
            this.label27.Name = "label27";
            this.label27.Size = new Size(104, 13);
            this.label27.TabIndex = 1028;
            this.label27.Text = "PAPEL ALTURA (mm)";
            // 
            // cbEbSensorTipo
            // 
            this.cbEbSensorTipo.Anchor = AnchorStyles.Top;
            this.cbEbSensorTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbSensorTipo.FlatStyle = FlatStyle.Flat;
            this.cbEbSensorTipo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbSensorTipo.FormattingEnabled = true;
            this.cbEbSensorTipo.Location = new Point(45, 251);
            this.cbEbSensorTipo.Name = "cbEbSensorTipo";
            this.cbEbSensorTipo.Size = new Size(200, 29);
            this.cbEbSensorTipo.TabIndex = 1015;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new Point(512, 536);
            this.label39.Name = "label39";
            this.label39.Size = new Size(45, 13);
            this.label39.TabIndex = 1056;
            this.label39.Text = "ITALICA";
            // 
            // pbEbLetraSecSubrayado
            // 
            this.pbEbLetraSecSubrayado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraSecSubrayado.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraSecSubrayado.Cursor = Cursors.Hand;
            this.pbEbLetraSecSubrayado.ErrorImage = null;
            this.pbEbLetraSecSubrayado.InitialImage = null;
            this.pbEbLetraSecSubrayado.Location = new Point(690, 564);
            this.pbEbLetraSecSubrayado.Name = "pbEbLetraSecSubrayado";
            this.pbEbLetraSecSubrayado.Size = new Size(32, 32);
            this.pbEbLetraSecSubrayado.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraSecSubrayado.TabIndex = 1067;
            this.pbEbLetraSecSubrayado.TabStop = false;
            this.pbEbLetraSecSubrayado.Click += new System.EventHandler(this.pbEbLetraSecSubrayado_Click);
            // 
            // txtEbPapelAltura
            // 
            this.txtEbPapelAltura.Anchor = AnchorStyles.Top;
            this.txtEbPapelAltura.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbPapelAltura.Location = new Point(258, 251);
            this.txtEbPapelAltura.Name = "txtEbPapelAltura";
            this.txtEbPapelAltura.Size = new Size(200, 29);
            this.txtEbPapelAltura.TabIndex = 1027;
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new Point(45, 331);
            this.label22.Name = "label22";
            this.label22.Size = new Size(78, 13);
            this.label22.TabIndex = 1018;
            this.label22.Text = "ORIENTACION";
            // 
            // pbEbLetraArtSubrayado
            // 
            this.pbEbLetraArtSubrayado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraArtSubrayado.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraArtSubrayado.Cursor = Cursors.Hand;
            this.pbEbLetraArtSubrayado.ErrorImage = null;
            this.pbEbLetraArtSubrayado.InitialImage = null;
            this.pbEbLetraArtSubrayado.Location = new Point(474, 564);
            this.pbEbLetraArtSubrayado.Name = "pbEbLetraArtSubrayado";
            this.pbEbLetraArtSubrayado.Size = new Size(32, 32);
            this.pbEbLetraArtSubrayado.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraArtSubrayado.TabIndex = 1057;
            this.pbEbLetraArtSubrayado.TabStop = false;
            this.pbEbLetraArtSubrayado.Click += new System.EventHandler(this.pbEbLetraArtSubrayado_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new Point(728, 536);
            this.label44.Name = "label44";
            this.label44.Size = new Size(45, 13);
            this.label44.TabIndex = 1066;
            this.label44.Text = "ITALICA";
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Top;
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new Point(258, 187);
            this.label26.Name = "label26";
            this.label26.Size = new Size(92, 13);
            this.label26.TabIndex = 1026;
            this.label26.Text = "PAPEL BASE (mm)";
            // 
            // cbEbOrientacion
            // 
            this.cbEbOrientacion.Anchor = AnchorStyles.Top;
            this.cbEbOrientacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbOrientacion.FlatStyle = FlatStyle.Flat;
            this.cbEbOrientacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbOrientacion.FormattingEnabled = true;
            this.cbEbOrientacion.Location = new Point(45, 347);
            this.cbEbOrientacion.Name = "cbEbOrientacion";
            this.cbEbOrientacion.Size = new Size(200, 29);
            this.cbEbOrientacion.TabIndex = 1017;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Segoe UI", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new Point(512, 574);
            this.label36.Name = "label36";
            this.label36.Size = new Size(69, 13);
            this.label36.TabIndex = 1058;
            this.label36.Text = "SUBRAYADO";
            // 
            // pbEbLetraSecItalica
            // 
            this.pbEbLetraSecItalica.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraSecItalica.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraSecItalica.Cursor = Cursors.Hand;
            this.pbEbLetraSecItalica.ErrorImage = null;
            this.pbEbLetraSecItalica.InitialImage = null;
            this.pbEbLetraSecItalica.Location = new Point(690, 526);
            this.pbEbLetraSecItalica.Name = "pbEbLetraSecItalica";
            this.pbEbLetraSecItalica.Size = new Size(32, 32);
            this.pbEbLetraSecItalica.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraSecItalica.TabIndex = 1065;
            this.pbEbLetraSecItalica.TabStop = false;
            this.pbEbLetraSecItalica.Click += new System.EventHandler(this.pbEbLetraSecItalica_Click);
            // 
            // txtEbPapelBase
            // 
            this.txtEbPapelBase.Anchor = AnchorStyles.Top;
            this.txtEbPapelBase.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbPapelBase.Location = new Point(258, 203);
            this.txtEbPapelBase.Name = "txtEbPapelBase";
            this.txtEbPapelBase.Size = new Size(200, 29);
            this.txtEbPapelBase.TabIndex = 1025;
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Top;
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(46, 379);
            this.label23.Name = "label23";
            this.label23.Size = new Size(61, 13);
            this.label23.TabIndex = 1020;
            this.label23.Text = "ROTACION";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new Point(690, 331);
            this.label47.Name = "label47";
            this.label47.Size = new Size(66, 13);
            this.label47.TabIndex = 1059;
            this.label47.Text = "LETRA INFO";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new Point(728, 498);
            this.label45.Name = "label45";
            this.label45.Size = new Size(53, 13);
            this.label45.TabIndex = 1064;
            this.label45.Text = "NEGRITA";
            // 
            // cbEbDensidad
            // 
            this.cbEbDensidad.Anchor = AnchorStyles.Top;
            this.cbEbDensidad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbDensidad.FlatStyle = FlatStyle.Flat;
            this.cbEbDensidad.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbDensidad.FormattingEnabled = true;
            this.cbEbDensidad.Location = new Point(46, 491);
            this.cbEbDensidad.Name = "cbEbDensidad";
            this.cbEbDensidad.Size = new Size(200, 29);
            this.cbEbDensidad.TabIndex = 1023;
            // 
            // cbEbRotacion
            // 
            this.cbEbRotacion.Anchor = AnchorStyles.Top;
            this.cbEbRotacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbRotacion.FlatStyle = FlatStyle.Flat;
            this.cbEbRotacion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbRotacion.FormattingEnabled = true;
            this.cbEbRotacion.Location = new Point(46, 395);
            this.cbEbRotacion.Name = "cbEbRotacion";
            this.cbEbRotacion.Size = new Size(200, 29);
            this.cbEbRotacion.TabIndex = 1019;
            // 
            // cbEbLetraInfo
            // 
            this.cbEbLetraInfo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbLetraInfo.FlatStyle = FlatStyle.Flat;
            this.cbEbLetraInfo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbLetraInfo.FormattingEnabled = true;
            this.cbEbLetraInfo.Location = new Point(690, 347);
            this.cbEbLetraInfo.Name = "cbEbLetraInfo";
            this.cbEbLetraInfo.Size = new Size(200, 29);
            this.cbEbLetraInfo.TabIndex = 1060;
            // 
            // pbEbLetraSecBold
            // 
            this.pbEbLetraSecBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbEbLetraSecBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbEbLetraSecBold.Cursor = Cursors.Hand;
            this.pbEbLetraSecBold.ErrorImage = null;
            this.pbEbLetraSecBold.InitialImage = null;
            this.pbEbLetraSecBold.Location = new Point(690, 488);
            this.pbEbLetraSecBold.Name = "pbEbLetraSecBold";
            this.pbEbLetraSecBold.Size = new Size(32, 32);
            this.pbEbLetraSecBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbEbLetraSecBold.TabIndex = 1063;
            this.pbEbLetraSecBold.TabStop = false;
            this.pbEbLetraSecBold.Click += new System.EventHandler(this.pbEbLetraSecBold_Click);
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(46, 475);
            this.label25.Name = "label25";
            this.label25.Size = new Size(61, 13);
            this.label25.TabIndex = 1024;
            this.label25.Text = "DENSIDAD";
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Top;
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(46, 427);
            this.label24.Name = "label24";
            this.label24.Size = new Size(67, 13);
            this.label24.TabIndex = 1022;
            this.label24.Text = "VELOCIDAD";
            // 
            // txtEbLetraInfo
            // 
            this.txtEbLetraInfo.Anchor = AnchorStyles.Top;
            this.txtEbLetraInfo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEbLetraInfo.Location = new Point(690, 395);
            this.txtEbLetraInfo.Name = "txtEbLetraInfo";
            this.txtEbLetraInfo.Size = new Size(200, 29);
            this.txtEbLetraInfo.TabIndex = 1061;
            // 
            // label46
            // 
            this.label46.Anchor = AnchorStyles.Top;
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new Point(690, 379);
            this.label46.Name = "label46";
            this.label46.Size = new Size(114, 13);
            this.label46.TabIndex = 1062;
            this.label46.Text = "TAMAÑO LETRA INFO";
            // 
            // cbEbVelocidad
            // 
            this.cbEbVelocidad.Anchor = AnchorStyles.Top;
            this.cbEbVelocidad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEbVelocidad.FlatStyle = FlatStyle.Flat;
            this.cbEbVelocidad.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEbVelocidad.FormattingEnabled = true;
            this.cbEbVelocidad.Location = new Point(46, 443);
            this.cbEbVelocidad.Name = "cbEbVelocidad";
            this.cbEbVelocidad.Size = new Size(200, 29);
            this.cbEbVelocidad.TabIndex = 1021;
            // 
            // tpDocumentos
            // 
            this.tpDocumentos.Controls.Add(this.label11);
            this.tpDocumentos.Controls.Add(this.label167);
            this.tpDocumentos.Controls.Add(this.label166);
            this.tpDocumentos.Controls.Add(this.cbImpresoraDocumentos);
            this.tpDocumentos.Controls.Add(this.label163);
            this.tpDocumentos.Controls.Add(this.label165);
            this.tpDocumentos.Controls.Add(this.label162);
            this.tpDocumentos.Controls.Add(this.pbDocDomicilio);
            this.tpDocumentos.Controls.Add(this.pbImprimirTicketDoc);
            this.tpDocumentos.Controls.Add(this.pbDocApartado);
            this.tpDocumentos.Controls.Add(this.pbDocCredito);
            this.tpDocumentos.Controls.Add(this.pbDocNormal);
            this.tpDocumentos.ImageKey = "exportar32.png";
            this.tpDocumentos.Location = new Point(4, 29);
            this.tpDocumentos.Name = "tpDocumentos";
            this.tpDocumentos.Padding = new Padding(3);
            this.tpDocumentos.Size = new Size(940, 582);
            this.tpDocumentos.TabIndex = 1;
            this.tpDocumentos.Text = "DOCUMENTOS";
            this.tpDocumentos.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(647, 162);
            this.label11.Name = "label11";
            this.label11.Size = new Size(109, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "VENTA A DOMICILIO";
            // 
            // label167
            // 
            this.label167.Anchor = AnchorStyles.Top;
            this.label167.AutoSize = true;
            this.label167.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new Point(488, 162);
            this.label167.Name = "label167";
            this.label167.Size = new Size(113, 13);
            this.label167.TabIndex = 34;
            this.label167.Text = "VENTA DE APARTADO";
            // 
            // label166
            // 
            this.label166.Anchor = AnchorStyles.Top;
            this.label166.AutoSize = true;
            this.label166.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label166.Location = new Point(339, 162);
            this.label166.Name = "label166";
            this.label166.Size = new Size(103, 13);
            this.label166.TabIndex = 33;
            this.label166.Text = "VENTA DE CREDITO";
            // 
            // cbImpresoraDocumentos
            // 
            this.cbImpresoraDocumentos.Anchor = AnchorStyles.Top;
            this.cbImpresoraDocumentos.FlatStyle = FlatStyle.Flat;
            this.cbImpresoraDocumentos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbImpresoraDocumentos.FormattingEnabled = true;
            this.cbImpresoraDocumentos.Location = new Point(168, 104);
            this.cbImpresoraDocumentos.Name = "cbImpresoraDocumentos";
            this.cbImpresoraDocumentos.Size = new Size(589, 29);
            this.cbImpresoraDocumentos.TabIndex = 21;
            // 
            // label163
            // 
            this.label163.Anchor = AnchorStyles.Top;
            this.label163.AutoSize = true;
            this.label163.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new Point(168, 88);
            this.label163.Name = "label163";
            this.label163.Size = new Size(146, 13);
            this.label163.TabIndex = 26;
            this.label163.Text = "IMPRESORA DOCUMENTOS";
            // 
            // label165
            // 
            this.label165.Anchor = AnchorStyles.Top;
            this.label165.AutoSize = true;
            this.label165.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new Point(206, 162);
            this.label165.Name = "label165";
            this.label165.Size = new Size(88, 13);
            this.label165.TabIndex = 32;
            this.label165.Text = "VENTA NORMAL";
            // 
            // label162
            // 
            this.label162.Anchor = AnchorStyles.Top;
            this.label162.AutoSize = true;
            this.label162.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label162.Location = new Point(206, 51);
            this.label162.Name = "label162";
            this.label162.Size = new Size(214, 13);
            this.label162.TabIndex = 27;
            this.label162.Text = "IMPRIMIR RECIBOS COMO DOCUMENTO";
            // 
            // pbDocDomicilio
            // 
            this.pbDocDomicilio.Anchor = AnchorStyles.Top;
            this.pbDocDomicilio.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbDocDomicilio.BackgroundImageLayout = ImageLayout.Center;
            this.pbDocDomicilio.Cursor = Cursors.Hand;
            this.pbDocDomicilio.ErrorImage = null;
            this.pbDocDomicilio.InitialImage = null;
            this.pbDocDomicilio.Location = new Point(609, 152);
            this.pbDocDomicilio.Name = "pbDocDomicilio";
            this.pbDocDomicilio.Size = new Size(32, 32);
            this.pbDocDomicilio.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDocDomicilio.TabIndex = 264;
            this.pbDocDomicilio.TabStop = false;
            this.pbDocDomicilio.Click += new System.EventHandler(this.pbDocDomicilio_Click);
            // 
            // pbImprimirTicketDoc
            // 
            this.pbImprimirTicketDoc.Anchor = AnchorStyles.Top;
            this.pbImprimirTicketDoc.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbImprimirTicketDoc.BackgroundImageLayout = ImageLayout.Center;
            this.pbImprimirTicketDoc.Cursor = Cursors.Hand;
            this.pbImprimirTicketDoc.ErrorImage = null;
            this.pbImprimirTicketDoc.InitialImage = null;
            this.pbImprimirTicketDoc.Location = new Point(168, 41);
            this.pbImprimirTicketDoc.Name = "pbImprimirTicketDoc";
            this.pbImprimirTicketDoc.Size = new Size(32, 32);
            this.pbImprimirTicketDoc.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImprimirTicketDoc.TabIndex = 232;
            this.pbImprimirTicketDoc.TabStop = false;
            this.pbImprimirTicketDoc.Click += new System.EventHandler(this.pbImprimirTicketDoc_Click);
            // 
            // pbDocApartado
            // 
            this.pbDocApartado.Anchor = AnchorStyles.Top;
            this.pbDocApartado.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbDocApartado.BackgroundImageLayout = ImageLayout.Center;
            this.pbDocApartado.Cursor = Cursors.Hand;
            this.pbDocApartado.ErrorImage = null;
            this.pbDocApartado.InitialImage = null;
            this.pbDocApartado.Location = new Point(450, 152);
            this.pbDocApartado.Name = "pbDocApartado";
            this.pbDocApartado.Size = new Size(32, 32);
            this.pbDocApartado.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDocApartado.TabIndex = 238;
            this.pbDocApartado.TabStop = false;
            this.pbDocApartado.Click += new System.EventHandler(this.pbDocApartado_Click);
            // 
            // pbDocCredito
            // 
            this.pbDocCredito.Anchor = AnchorStyles.Top;
            this.pbDocCredito.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbDocCredito.BackgroundImageLayout = ImageLayout.Center;
            this.pbDocCredito.Cursor = Cursors.Hand;
            this.pbDocCredito.ErrorImage = null;
            this.pbDocCredito.InitialImage = null;
            this.pbDocCredito.Location = new Point(301, 152);
            this.pbDocCredito.Name = "pbDocCredito";
            this.pbDocCredito.Size = new Size(32, 32);
            this.pbDocCredito.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDocCredito.TabIndex = 236;
            this.pbDocCredito.TabStop = false;
            this.pbDocCredito.Click += new System.EventHandler(this.pbDocCredito_Click);
            // 
            // pbDocNormal
            // 
            this.pbDocNormal.Anchor = AnchorStyles.Top;
            this.pbDocNormal.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbDocNormal.BackgroundImageLayout = ImageLayout.Center;
            this.pbDocNormal.Cursor = Cursors.Hand;
            this.pbDocNormal.ErrorImage = null;
            this.pbDocNormal.InitialImage = null;
            this.pbDocNormal.Location = new Point(168, 152);
            this.pbDocNormal.Name = "pbDocNormal";
            this.pbDocNormal.Size = new Size(32, 32);
            this.pbDocNormal.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDocNormal.TabIndex = 234;
            this.pbDocNormal.TabStop = false;
            this.pbDocNormal.Click += new System.EventHandler(this.pbDocNormal_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnProbar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(149, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(170, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.imprimir32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnProbar
            // 
            this.btnProbar.Cursor = Cursors.Hand;
            this.btnProbar.FlatAppearance.BorderColor = Color.Gray;
            this.btnProbar.FlatAppearance.BorderSize = 0;
            this.btnProbar.FlatStyle = FlatStyle.Flat;
            this.btnProbar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnProbar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnProbar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnProbar.Location = new Point(40, 0);
            this.btnProbar.Name = "btnProbar";
            this.btnProbar.Size = new Size(130, 40);
            this.btnProbar.TabIndex = 338;
            this.btnProbar.Text = "F1 PROBAR\u00A0IMPRESORA";
            this.btnProbar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnProbar.UseVisualStyleBackColor = true;
            this.btnProbar.Click += new System.EventHandler(this.btnProbar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnCopias);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(326, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(170, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Properties.Resources.copiar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnCopias
            // 
            this.btnCopias.Cursor = Cursors.Hand;
            this.btnCopias.FlatAppearance.BorderColor = Color.Gray;
            this.btnCopias.FlatAppearance.BorderSize = 0;
            this.btnCopias.FlatStyle = FlatStyle.Flat;
            this.btnCopias.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCopias.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCopias.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCopias.Location = new Point(40, 0);
            this.btnCopias.Name = "btnCopias";
            this.btnCopias.Size = new Size(130, 40);
            this.btnCopias.TabIndex = 338;
            this.btnCopias.Text = "F2 NUMERO\u00A0DE\u00A0COPIAS";
            this.btnCopias.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCopias.UseVisualStyleBackColor = true;
            this.btnCopias.Click += new System.EventHandler(this.btnCopias_Click);
            // 
            // frmImpresora
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 711);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpresora";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IMPRESORAS";
            this.Shown += new System.EventHandler(this.frmImpresora_Shown);
            this.KeyDown += new KeyEventHandler(this.frmImpresora_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpRecibos.ResumeLayout(false);
            this.tpRecibos.PerformLayout();
            ((ISupportInitialize)(this.pbImprimirAbonos)).EndInit();
            ((ISupportInitialize)(this.pbImprimirTicket)).EndInit();
            this.tpFacturas.ResumeLayout(false);
            this.tpFacturas.PerformLayout();
            ((ISupportInitialize)(this.pbImprimirFacturas)).EndInit();
            this.tpEtiquetas.ResumeLayout(false);
            this.tpEtiquetas.PerformLayout();
            ((ISupportInitialize)(this.pbImprimirEtiquetas)).EndInit();
            ((ISupportInitialize)(this.pbPlantillaNumericaAlfa)).EndInit();
            ((ISupportInitialize)(this.pbPlantillaNumerica)).EndInit();
            this.tpEtiquetasBixolon.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pbEbColumnaDos)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioBold)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioItalica)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraPrecioSubrayado)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoBold)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoItalica)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCodigoSubrayado)).EndInit();
            ((ISupportInitialize)(this.pbEbImprimirCodigoInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pbImprimirEtiquetasBixolon)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCteBold)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCteItalica)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraCteSubrayado)).EndInit();
            ((ISupportInitialize)(this.pbEbImprimirCliente)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraArtBold)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraArtItalica)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraSecSubrayado)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraArtSubrayado)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraSecItalica)).EndInit();
            ((ISupportInitialize)(this.pbEbLetraSecBold)).EndInit();
            this.tpDocumentos.ResumeLayout(false);
            this.tpDocumentos.PerformLayout();
            ((ISupportInitialize)(this.pbDocDomicilio)).EndInit();
            ((ISupportInitialize)(this.pbImprimirTicketDoc)).EndInit();
            ((ISupportInitialize)(this.pbDocApartado)).EndInit();
            ((ISupportInitialize)(this.pbDocCredito)).EndInit();
            ((ISupportInitialize)(this.pbDocNormal)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion DISEÑO
    }
}
