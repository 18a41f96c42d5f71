using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;

namespace Versatil
{
    public partial class frmEditarSucursales : Form
    {
        private MenuStrip menuStrip1;
        /// <summary>
        /// Starts hidden. Something must set Visible before the inherit action can be reached, even
        /// though its Click handler is wired.
        /// </summary>
        private ToolStripMenuItem toolSucursalHeredar;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tpSucursal;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// At 900x700 it is taller than the 463-pixel flowLayoutPanel1. Its AutoScroll is what
        /// keeps the permit and warehouse rows reachable.
        /// </summary>
        private Panel panel4;
        private ComboBox cbAlmacenEspecial;
        private Label label18;
        private Label label12;
        private TextBox txtTelefono;
        /// <summary>
        /// Read-only. It is filled by code, not by the user.
        /// </summary>
        private TextBox txtNombreInterno;
        private Label label19;
        /// <summary>
        /// Read-only and skipped by Tab. Its value is expected to come from the pbRegimenFiscal
        /// search icon, not from typing.
        /// </summary>
        private TextBox txtRegimenFiscal;
        private Label label78;
        /// <summary>
        /// Clickable search icon that supplies the value for txtRegimenFiscal.
        /// </summary>
        private PictureBox pbRegimenFiscal;
        private TextBox txtRazonSocial;
        private Label label9;
        private TextBox txtRFC;
        private ComboBox cbAlmacenCedis;
        private Label label10;
        private ComboBox cbSucursales;
        private Label label11;
        private Label lblSucursales;
        private TextBox txtNombreComercial;
        private Label label43;
        private Label label5;
        private Label label42;
        private TextBox txtEmail;
        private ComboBox cbAlmacenPrincipal;
        private ComboBox cbAlmacenVentas;
        private Label label41;
        private TabPage tpFiscal;
        private TextBox txtLocalidad;
        private TextBox txtCalle;
        private TextBox txtEstado;
        private TextBox txtColonia;
        private TextBox txtNumExterior;
        private Label label17;
        private Label label90;
        private Label label16;
        private TextBox txtReferencia;
        private Label label13;
        private Label label14;
        private Label label15;
        private TextBox txtPais;
        private Label label21;
        private TextBox txtMunicipio;
        private TextBox txtCP;
        private TextBox txtNumInterior;
        private Label label23;
        private Label label22;
        private Label label20;
        private TabPage tpExpedicion;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnCopiarFiscal;
        private TextBox txtEstadoExpedicion;
        private TextBox txtColoniaExpedicion;
        private TextBox txtNumExtExpedicion;
        private Label label28;
        private Label label30;
        private TextBox txtReferenciaExpedicion;
        private Label label32;
        private Label label33;
        private Label label35;
        private Label label34;
        private Label label31;
        private TextBox txtPaisExpedicion;
        private TextBox txtMunicipioExpedicion;
        private Label label91;
        private TextBox txtCPExpedicion;
        private TextBox txtLocalidadExpedicion;
        private Label label29;
        private Label label36;
        private TextBox txtNumIntExpedicion;
        private TextBox txtCalleExpedicion;
        private TabPage tpLogotipos;
        /// <summary>
        /// Stretched into 300x200. The placeholder is a background image, so it shows only while
        /// Image is empty.
        /// </summary>
        private PictureBox pbLogotipo;
        private Label label24;
        private Label label40;
        /// <summary>
        /// Clicking it clears the receipt logo. pbDeleteLogo does the same for the document logo.
        /// </summary>
        private PictureBox pbDeleteLogotipoTicket;
        private PictureBox pbDeleteLogo;
        private PictureBox pbLogotipoTicket;
        private TabPage tpCorreo;
        private ComboBox cbProveedorCorreo;
        private Label label37;
        private TextBox txtConfirmarContrasenia;
        private Label label25;
        private Label label159;
        private Label label158;
        private Label label26;
        private TextBox txtServidor;
        private Label label27;
        private TextBox txtPuerto;
        /// <summary>
        /// Masked with the system password character. btnVerContrasena is the control meant to
        /// reveal it. The confirm boxes on each mail tab are masked the same way.
        /// </summary>
        private TextBox txtContrasenia;
        private Label label38;
        private Label label39;
        private TextBox txtCorreo;
        /// <summary>
        /// A PictureBox used as a checkbox. It has no Checked property, so its state is carried by
        /// its background image, which starts as the empty-check picture. The SSL and invoice and
        /// quotation variants work the same way.
        /// </summary>
        private PictureBox pbCorreoAutenticacion;
        private PictureBox pbCorreoSSL;
        private TabPage tpCorreoCfdi;
        private Panel panel7;
        private PictureBox pictureBox6;
        /// <summary>
        /// Copies quotation mail settings into the invoice tab. The other "Copiar" buttons copy
        /// general or invoice settings between the three mail tabs.
        /// </summary>
        private Button btnCopiarCotiCF;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnCopiarGralCF;
        private ComboBox cbProveedorCorreoCfdi;
        private Label label47;
        private TextBox txtConfirmarContraseniaCfdi;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private TextBox txtServidorCfdi;
        private Label label52;
        private TextBox txtPuertoCfdi;
        private TextBox txtContraseniaCfdi;
        private Label label53;
        private Label label54;
        private TextBox txtCorreoCfdi;
        private PictureBox pbCorreoAutenticacionCfdi;
        private PictureBox pbCorreoSSLCfdi;
        private TabPage tpCorreoCot;
        private Panel panel8;
        private PictureBox pictureBox7;
        private Button btnCopiarFacturasCC;
        private Panel panel9;
        private PictureBox pictureBox8;
        private Button btnCopiarGralCC;
        private ComboBox cbProveedorCorreoCot;
        private Label label55;
        private TextBox txtConfirmarContraseniaCot;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private TextBox txtServidorCot;
        private Label label60;
        private TextBox txtPuertoCot;
        private TextBox txtContraseniaCot;
        private Label label61;
        private Label label62;
        private TextBox txtCorreoCot;
        private PictureBox pbCorreoAutenticacionCot;
        private PictureBox pbCorreoSSLCot;
        private TabPage tpHorarios;
        private ComboBox cbJueves;
        private Label label1;
        private ComboBox cbSabado;
        private ComboBox cbMartes;
        private Label label8;
        private ComboBox cbMiercoles;
        private Label label2;
        private Label label4;
        private ComboBox cbViernes;
        private Label label6;
        private ComboBox cbDomingo;
        private ComboBox cbLunes;
        private Label label7;
        private Label label3;
        private GroupBox groupBox2;
        private Label lblNombreInterno;
        private Panel panel5;
        private PictureBox pictureBox4;
        private Button btnSalir;
        private Panel panel6;
        private PictureBox pictureBox5;
        private Button btnGuardar;
        private Panel panel11;
        private PictureBox pictureBox10;
        private Button btnDirecciones;
        private Panel panel12;
        private PictureBox pictureBox11;
        private Button btnVehiculos;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnRemolques;
        private Panel panel10;
        private PictureBox pictureBox9;
        private Button btnVerContrasena;
        /// <summary>
        /// A disabled drop-down list, so the company can't be changed here.
        /// </summary>
        private ComboBox cbEmpresas;
        private Label label44;
        private TextBox txtNumeroPermisoSict;
        /// <summary>
        /// Read-only and skipped by Tab. It is set through the pbPermisoSict search icon.
        /// txtNumeroPermisoSict beside it stays editable.
        /// </summary>
        private TextBox txtPermisoSict;
        private Label label45;
        private PictureBox pbPermisoSict;
        private Label label46;

        /// <summary>
        /// Builds every control and wires its events. KeyPreview is set so the form's KeyDown sees
        /// keys before the focused control does; the "ESC" and "PD" button captions rely on this.
        /// The fiscal and issuing postal code boxes both start as "22000", so a new branch saves
        /// that value unless it is edited.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarSucursales));
            menuStrip1 = new MenuStrip();
            toolSucursalHeredar = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            tabControl1 = new TabControl();
            tpSucursal = new TabPage();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel4 = new Panel();
            label46 = new Label();
            txtNumeroPermisoSict = new TextBox();
            txtPermisoSict = new TextBox();
            label45 = new Label();
            pbPermisoSict = new PictureBox();
            label44 = new Label();
            cbEmpresas = new ComboBox();
            cbAlmacenEspecial = new ComboBox();
            label18 = new Label();
            label12 = new Label();
            txtTelefono = new TextBox();
            txtNombreInterno = new TextBox();
            label19 = new Label();
            txtRegimenFiscal = new TextBox();
            label78 = new Label();
            pbRegimenFiscal = new PictureBox();
            txtRazonSocial = new TextBox();
            label9 = new Label();
            txtRFC = new TextBox();
            cbAlmacenCedis = new ComboBox();
            label10 = new Label();
            cbSucursales = new ComboBox();
            label11 = new Label();
            lblSucursales = new Label();
            txtNombreComercial = new TextBox();
            label43 = new Label();
            label5 = new Label();
            label42 = new Label();
            txtEmail = new TextBox();
            cbAlmacenPrincipal = new ComboBox();
            cbAlmacenVentas = new ComboBox();
            label41 = new Label();
            tpFiscal = new TabPage();
            txtLocalidad = new TextBox();
            txtCalle = new TextBox();
            txtEstado = new TextBox();
            txtColonia = new TextBox();
            txtNumExterior = new TextBox();
            label17 = new Label();
            label90 = new Label();
            label16 = new Label();
            txtReferencia = new TextBox();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            txtPais = new TextBox();
            label21 = new Label();
            txtMunicipio = new TextBox();
            txtCP = new TextBox();
            txtNumInterior = new TextBox();
            label23 = new Label();
            label22 = new Label();
            label20 = new Label();
            tpExpedicion = new TabPage();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            btnCopiarFiscal = new Button();
            txtEstadoExpedicion = new TextBox();
            txtColoniaExpedicion = new TextBox();
            txtNumExtExpedicion = new TextBox();
            label28 = new Label();
            label30 = new Label();
            txtReferenciaExpedicion = new TextBox();
            label32 = new Label();
            label33 = new Label();
            label35 = new Label();
            label34 = new Label();
            label31 = new Label();
            txtPaisExpedicion = new TextBox();
            txtMunicipioExpedicion = new TextBox();
            label91 = new Label();
            txtCPExpedicion = new TextBox();
            txtLocalidadExpedicion = new TextBox();
            label29 = new Label();
            label36 = new Label();
            txtNumIntExpedicion = new TextBox();
            txtCalleExpedicion = new TextBox();
            tpLogotipos = new TabPage();
            pbLogotipo = new PictureBox();
            label24 = new Label();
            label40 = new Label();
            pbDeleteLogotipoTicket = new PictureBox();
            pbDeleteLogo = new PictureBox();
            pbLogotipoTicket = new PictureBox();
            tpCorreo = new TabPage();
            cbProveedorCorreo = new ComboBox();
            label37 = new Label();
            txtConfirmarContrasenia = new TextBox();
            label25 = new Label();
            label159 = new Label();
            label158 = new Label();
            label26 = new Label();
            txtServidor = new TextBox();
            label27 = new Label();
            txtPuerto = new TextBox();
            txtContrasenia = new TextBox();
            label38 = new Label();
            label39 = new Label();
            txtCorreo = new TextBox();
            pbCorreoAutenticacion = new PictureBox();
            pbCorreoSSL = new PictureBox();
            tpCorreoCfdi = new TabPage();
            panel7 = new Panel();
            pictureBox6 = new PictureBox();
            btnCopiarCotiCF = new Button();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnCopiarGralCF = new Button();
            cbProveedorCorreoCfdi = new ComboBox();
            label47 = new Label();
            txtConfirmarContraseniaCfdi = new TextBox();
            label48 = new Label();
            label49 = new Label();
            label50 = new Label();
            label51 = new Label();
            txtServidorCfdi = new TextBox();
            label52 = new Label();
            txtPuertoCfdi = new TextBox();
            txtContraseniaCfdi = new TextBox();
            label53 = new Label();
            label54 = new Label();
            txtCorreoCfdi = new TextBox();
            pbCorreoAutenticacionCfdi = new PictureBox();
            pbCorreoSSLCfdi = new PictureBox();
            tpCorreoCot = new TabPage();
            panel8 = new Panel();
            pictureBox7 = new PictureBox();
            btnCopiarFacturasCC = new Button();
            panel9 = new Panel();
            pictureBox8 = new PictureBox();
            btnCopiarGralCC = new Button();
            cbProveedorCorreoCot = new ComboBox();
            label55 = new Label();
            txtConfirmarContraseniaCot = new TextBox();
            label56 = new Label();
            label57 = new Label();
            label58 = new Label();
            label59 = new Label();
            txtServidorCot = new TextBox();
            label60 = new Label();
            txtPuertoCot = new TextBox();
            txtContraseniaCot = new TextBox();
            label61 = new Label();
            label62 = new Label();
            txtCorreoCot = new TextBox();
            pbCorreoAutenticacionCot = new PictureBox();
            pbCorreoSSLCot = new PictureBox();
            tpHorarios = new TabPage();
            cbJueves = new ComboBox();
            label1 = new Label();
            cbSabado = new ComboBox();
            cbMartes = new ComboBox();
            label8 = new Label();
            cbMiercoles = new ComboBox();
            label2 = new Label();
            label4 = new Label();
            cbViernes = new ComboBox();
            label6 = new Label();
            cbDomingo = new ComboBox();
            cbLunes = new ComboBox();
            label7 = new Label();
            label3 = new Label();
            groupBox2 = new GroupBox();
            lblNombreInterno = new Label();
            panel5 = new Panel();
            pictureBox4 = new PictureBox();
            btnSalir = new Button();
            panel6 = new Panel();
            pictureBox5 = new PictureBox();
            btnGuardar = new Button();
            panel11 = new Panel();
            pictureBox10 = new PictureBox();
            btnDirecciones = new Button();
            panel12 = new Panel();
            pictureBox11 = new PictureBox();
            btnVehiculos = new Button();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnRemolques = new Button();
            panel10 = new Panel();
            pictureBox9 = new PictureBox();
            btnVerContrasena = new Button();
            menuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tpSucursal.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)pbPermisoSict).BeginInit();
            ((ISupportInitialize)pbRegimenFiscal).BeginInit();
            tpFiscal.SuspendLayout();
            tpExpedicion.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            tpLogotipos.SuspendLayout();
            ((ISupportInitialize)pbLogotipo).BeginInit();
            ((ISupportInitialize)pbDeleteLogotipoTicket).BeginInit();
            ((ISupportInitialize)pbDeleteLogo).BeginInit();
            ((ISupportInitialize)pbLogotipoTicket).BeginInit();
            tpCorreo.SuspendLayout();
            ((ISupportInitialize)pbCorreoAutenticacion).BeginInit();
            ((ISupportInitialize)pbCorreoSSL).BeginInit();
            tpCorreoCfdi.SuspendLayout();
            panel7.SuspendLayout();
            ((ISupportInitialize)pictureBox6).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pbCorreoAutenticacionCfdi).BeginInit();
            ((ISupportInitialize)pbCorreoSSLCfdi).BeginInit();
            tpCorreoCot.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            panel9.SuspendLayout();
            ((ISupportInitialize)pictureBox8).BeginInit();
            ((ISupportInitialize)pbCorreoAutenticacionCot).BeginInit();
            ((ISupportInitialize)pbCorreoSSLCot).BeginInit();
            tpHorarios.SuspendLayout();
            groupBox2.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)pictureBox5).BeginInit();
            panel11.SuspendLayout();
            ((ISupportInitialize)pictureBox10).BeginInit();
            panel12.SuspendLayout();
            ((ISupportInitialize)pictureBox11).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel10.SuspendLayout();
            ((ISupportInitialize)pictureBox9).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolSucursalHeredar });
            menuStrip1.Location = new Point(680, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(202, 24);
            menuStrip1.TabIndex = 47;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolSucursalHeredar
            // 
            toolSucursalHeredar.Image = Resources.sucursalheredar32;
            toolSucursalHeredar.ImageScaling = ToolStripItemImageScaling.None;
            toolSucursalHeredar.Name = "toolSucursalHeredar";
            toolSucursalHeredar.Size = new Size(139, 49);
            toolSucursalHeredar.Text = "HEREDAR SUSUCURSAL";
            toolSucursalHeredar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSucursalHeredar.Visible = false;
            toolSucursalHeredar.Click += new EventHandler(ToolSucursalHeredar_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Location = new Point(12, 111);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 533);
            groupBox1.TabIndex = 48;
            groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            tabControl1.ImageList = new System.Windows.Forms.ImageList();
            tabControl1.Controls.Add(tpSucursal);
            tabControl1.Controls.Add(tpFiscal);
            tabControl1.Controls.Add(tpExpedicion);
            tabControl1.Controls.Add(tpLogotipos);
            tabControl1.Controls.Add(tpCorreo);
            tabControl1.Controls.Add(tpCorreoCfdi);
            tabControl1.Controls.Add(tpCorreoCot);
            tabControl1.Controls.Add(tpHorarios);
            tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tabControl1.Location = new Point(6, 19);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(948, 508);
            tabControl1.TabIndex = 1;
            // 
            // tpSucursal
            // 
            tpSucursal.Controls.Add(flowLayoutPanel1);
            tpSucursal.ImageKey = "sucursal32.png";
            tpSucursal.Location = new Point(4, 29);
            tpSucursal.Name = "tpSucursal";
            tpSucursal.Padding = new Padding(3);
            tpSucursal.Size = new Size(940, 475);
            tpSucursal.TabIndex = 0;
            tpSucursal.Text = "SUCURSAL";
            tpSucursal.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Location = new Point(6, 6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(928, 463);
            flowLayoutPanel1.TabIndex = 50;
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Top;
            panel4.Controls.Add(label46);
            panel4.Controls.Add(txtNumeroPermisoSict);
            panel4.Controls.Add(txtPermisoSict);
            panel4.Controls.Add(label45);
            panel4.Controls.Add(pbPermisoSict);
            panel4.Controls.Add(label44);
            panel4.Controls.Add(cbEmpresas);
            panel4.Controls.Add(cbAlmacenEspecial);
            panel4.Controls.Add(label18);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(txtTelefono);
            panel4.Controls.Add(txtNombreInterno);
            panel4.Controls.Add(label19);
            panel4.Controls.Add(txtRegimenFiscal);
            panel4.Controls.Add(label78);
            panel4.Controls.Add(pbRegimenFiscal);
            panel4.Controls.Add(txtRazonSocial);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(txtRFC);
            panel4.Controls.Add(cbAlmacenCedis);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(cbSucursales);
            panel4.Controls.Add(label11);
            panel4.Controls.Add(lblSucursales);
            panel4.Controls.Add(txtNombreComercial);
            panel4.Controls.Add(label43);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(label42);
            panel4.Controls.Add(txtEmail);
            panel4.Controls.Add(cbAlmacenPrincipal);
            panel4.Controls.Add(cbAlmacenVentas);
            panel4.Controls.Add(label41);
            panel4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(900, 700);
            panel4.TabIndex = 0;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label46.Location = new Point(21, 464);
            label46.Name = "label46";
            label46.Size = new Size(130, 13);
            label46.TabIndex = 1009;
            label46.Text = "NUMERO PERMISO SICT";
            // 
            // txtNumeroPermisoSict
            // 
            txtNumeroPermisoSict.BorderStyle = BorderStyle.FixedSingle;
            txtNumeroPermisoSict.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumeroPermisoSict.Location = new Point(21, 480);
            txtNumeroPermisoSict.Name = "txtNumeroPermisoSict";
            txtNumeroPermisoSict.Size = new Size(809, 33);
            txtNumeroPermisoSict.TabIndex = 1008;
            txtNumeroPermisoSict.Tag = "";
            // 
            // txtPermisoSict
            // 
            txtPermisoSict.BorderStyle = BorderStyle.FixedSingle;
            txtPermisoSict.Cursor = Cursors.IBeam;
            txtPermisoSict.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPermisoSict.Location = new Point(21, 432);
            txtPermisoSict.Name = "txtPermisoSict";
            txtPermisoSict.ReadOnly = true;
            txtPermisoSict.Size = new Size(771, 29);
            txtPermisoSict.TabIndex = 1007;
            txtPermisoSict.TabStop = false;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label45.Location = new Point(21, 416);
            label45.Name = "label45";
            label45.Size = new Size(79, 13);
            label45.TabIndex = 1005;
            label45.Text = "PERMISO SICT";
            // 
            // pbPermisoSict
            // 
            pbPermisoSict.Cursor = Cursors.Hand;
            pbPermisoSict.ErrorImage = null;
            pbPermisoSict.Image = Resources.buscar32;
            pbPermisoSict.InitialImage = null;
            pbPermisoSict.Location = new Point(798, 429);
            pbPermisoSict.Name = "pbPermisoSict";
            pbPermisoSict.Size = new Size(32, 32);
            pbPermisoSict.TabIndex = 1006;
            pbPermisoSict.TabStop = false;
            pbPermisoSict.Click += new EventHandler(pbPermisoSict_Click);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label44.Location = new Point(636, 526);
            label44.Name = "label44";
            label44.Size = new Size(178, 13);
            label44.TabIndex = 1003;
            label44.Text = "ALMACEN ESPECIAL EN COMPRAS";
            // 
            // cbEmpresas
            // 
            cbEmpresas.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEmpresas.Enabled = false;
            cbEmpresas.FlatStyle = FlatStyle.Flat;
            cbEmpresas.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbEmpresas.FormattingEnabled = true;
            cbEmpresas.Location = new Point(21, 59);
            cbEmpresas.Name = "cbEmpresas";
            cbEmpresas.Size = new Size(400, 33);
            cbEmpresas.TabIndex = 255;
            // 
            // cbAlmacenEspecial
            // 
            cbAlmacenEspecial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAlmacenEspecial.FlatStyle = FlatStyle.Flat;
            cbAlmacenEspecial.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbAlmacenEspecial.FormattingEnabled = true;
            cbAlmacenEspecial.Location = new Point(639, 542);
            cbAlmacenEspecial.Name = "cbAlmacenEspecial";
            cbAlmacenEspecial.Size = new Size(200, 33);
            cbAlmacenEspecial.TabIndex = 1004;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label18.Location = new Point(21, 316);
            label18.Name = "label18";
            label18.Size = new Size(38, 13);
            label18.TabIndex = 266;
            label18.Text = "EMAIL";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label12.Location = new Point(21, 100);
            label12.Name = "label12";
            label12.Size = new Size(103, 13);
            label12.TabIndex = 1002;
            label12.Text = "NOMBRE INTERNO";
            // 
            // txtTelefono
            // 
            txtTelefono.BorderStyle = BorderStyle.FixedSingle;
            txtTelefono.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtTelefono.Location = new Point(430, 277);
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new Size(400, 33);
            txtTelefono.TabIndex = 268;
            txtTelefono.KeyDown += new KeyEventHandler(txtTelefono_KeyDown);
            // 
            // txtNombreInterno
            // 
            txtNombreInterno.BorderStyle = BorderStyle.FixedSingle;
            txtNombreInterno.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNombreInterno.Location = new Point(21, 116);
            txtNombreInterno.Name = "txtNombreInterno";
            txtNombreInterno.ReadOnly = true;
            txtNombreInterno.Size = new Size(809, 33);
            txtNombreInterno.TabIndex = 1001;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label19.Location = new Point(427, 261);
            label19.Name = "label19";
            label19.Size = new Size(62, 13);
            label19.TabIndex = 269;
            label19.Text = "TELEFONO";
            // 
            // txtRegimenFiscal
            // 
            txtRegimenFiscal.BorderStyle = BorderStyle.FixedSingle;
            txtRegimenFiscal.Cursor = Cursors.IBeam;
            txtRegimenFiscal.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtRegimenFiscal.Location = new Point(21, 384);
            txtRegimenFiscal.Name = "txtRegimenFiscal";
            txtRegimenFiscal.ReadOnly = true;
            txtRegimenFiscal.Size = new Size(771, 29);
            txtRegimenFiscal.TabIndex = 1000;
            txtRegimenFiscal.TabStop = false;
            txtRegimenFiscal.KeyDown += new KeyEventHandler(txtRegimenFiscal_KeyDown);
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label78.Location = new Point(21, 368);
            label78.Name = "label78";
            label78.Size = new Size(92, 13);
            label78.TabIndex = 250;
            label78.Text = "REGIMEN FISCAL";
            // 
            // pbRegimenFiscal
            // 
            pbRegimenFiscal.Cursor = Cursors.Hand;
            pbRegimenFiscal.ErrorImage = null;
            pbRegimenFiscal.Image = Resources.buscar32;
            pbRegimenFiscal.InitialImage = null;
            pbRegimenFiscal.Location = new Point(798, 381);
            pbRegimenFiscal.Name = "pbRegimenFiscal";
            pbRegimenFiscal.Size = new Size(32, 32);
            pbRegimenFiscal.TabIndex = 999;
            pbRegimenFiscal.TabStop = false;
            pbRegimenFiscal.Click += new EventHandler(pbRegimenFiscal_Click);
            // 
            // txtRazonSocial
            // 
            txtRazonSocial.BorderStyle = BorderStyle.FixedSingle;
            txtRazonSocial.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtRazonSocial.Location = new Point(21, 220);
            txtRazonSocial.Name = "txtRazonSocial";
            txtRazonSocial.Size = new Size(809, 33);
            txtRazonSocial.TabIndex = 246;
            txtRazonSocial.KeyDown += new KeyEventHandler(txtRazonSocial_KeyDown);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label9.Location = new Point(21, 526);
            label9.Name = "label9";
            label9.Size = new Size(90, 13);
            label9.TabIndex = 275;
            label9.Text = "ALMACEN CEDIS";
            // 
            // txtRFC
            // 
            txtRFC.BorderStyle = BorderStyle.FixedSingle;
            txtRFC.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtRFC.Location = new Point(21, 277);
            txtRFC.Name = "txtRFC";
            txtRFC.Size = new Size(400, 33);
            txtRFC.TabIndex = 248;
            txtRFC.KeyDown += new KeyEventHandler(txtRFC_KeyDown);
            // 
            // cbAlmacenCedis
            // 
            cbAlmacenCedis.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAlmacenCedis.FlatStyle = FlatStyle.Flat;
            cbAlmacenCedis.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbAlmacenCedis.FormattingEnabled = true;
            cbAlmacenCedis.Location = new Point(21, 542);
            cbAlmacenCedis.Name = "cbAlmacenCedis";
            cbAlmacenCedis.Size = new Size(200, 33);
            cbAlmacenCedis.TabIndex = 276;
            cbAlmacenCedis.KeyDown += new KeyEventHandler(CbAlmacenCedis_KeyDown);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label10.Location = new Point(21, 261);
            label10.Name = "label10";
            label10.Size = new Size(27, 13);
            label10.TabIndex = 249;
            label10.Text = "RFC";
            // 
            // cbSucursales
            // 
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new Font("Segoe UI", 14.25F);
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Location = new Point(430, 59);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new Size(400, 33);
            cbSucursales.TabIndex = 100;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label11.Location = new Point(21, 204);
            label11.Name = "label11";
            label11.Size = new Size(84, 13);
            label11.TabIndex = 247;
            label11.Text = "RAZON SOCIAL";
            // 
            // lblSucursales
            // 
            lblSucursales.Anchor = AnchorStyles.Top;
            lblSucursales.AutoSize = true;
            lblSucursales.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblSucursales.Location = new Point(422, 43);
            lblSucursales.Name = "lblSucursales";
            lblSucursales.Size = new Size(215, 13);
            lblSucursales.TabIndex = 274;
            lblSucursales.Text = "HEREDAR IMPUESTOS, PRECIOS, ETC.  DE";
            // 
            // txtNombreComercial
            // 
            txtNombreComercial.BorderStyle = BorderStyle.FixedSingle;
            txtNombreComercial.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNombreComercial.Location = new Point(21, 168);
            txtNombreComercial.Name = "txtNombreComercial";
            txtNombreComercial.Size = new Size(809, 33);
            txtNombreComercial.TabIndex = 38;
            txtNombreComercial.KeyDown += new KeyEventHandler(txtNombreComercial_KeyDown);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label43.Location = new Point(21, 43);
            label43.Name = "label43";
            label43.Size = new Size(55, 13);
            label43.TabIndex = 254;
            label43.Text = "EMPRESA";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label5.Location = new Point(21, 152);
            label5.Name = "label5";
            label5.Size = new Size(117, 13);
            label5.TabIndex = 39;
            label5.Text = "NOMBRE COMERCIAL";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label42.Location = new Point(430, 526);
            label42.Name = "label42";
            label42.Size = new Size(99, 13);
            label42.TabIndex = 272;
            label42.Text = "ALMACEN VENTAS";
            // 
            // txtEmail
            // 
            txtEmail.BorderStyle = BorderStyle.FixedSingle;
            txtEmail.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtEmail.Location = new Point(21, 332);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(809, 33);
            txtEmail.TabIndex = 259;
            txtEmail.Tag = "";
            txtEmail.KeyDown += new KeyEventHandler(txtEmail_KeyDown);
            // 
            // cbAlmacenPrincipal
            // 
            cbAlmacenPrincipal.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAlmacenPrincipal.FlatStyle = FlatStyle.Flat;
            cbAlmacenPrincipal.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbAlmacenPrincipal.FormattingEnabled = true;
            cbAlmacenPrincipal.Location = new Point(227, 542);
            cbAlmacenPrincipal.Name = "cbAlmacenPrincipal";
            cbAlmacenPrincipal.Size = new Size(200, 33);
            cbAlmacenPrincipal.TabIndex = 271;
            cbAlmacenPrincipal.KeyDown += new KeyEventHandler(CbAlmacenPrincipal_KeyDown);
            // 
            // cbAlmacenVentas
            // 
            cbAlmacenVentas.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAlmacenVentas.FlatStyle = FlatStyle.Flat;
            cbAlmacenVentas.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbAlmacenVentas.FormattingEnabled = true;
            cbAlmacenVentas.Location = new Point(433, 542);
            cbAlmacenVentas.Name = "cbAlmacenVentas";
            cbAlmacenVentas.Size = new Size(200, 33);
            cbAlmacenVentas.TabIndex = 273;
            cbAlmacenVentas.KeyDown += new KeyEventHandler(CbAlmacenVentas_KeyDown);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label41.Location = new Point(227, 526);
            label41.Name = "label41";
            label41.Size = new Size(111, 13);
            label41.TabIndex = 270;
            label41.Text = "ALMACEN PRINCIPAL";
            // 
            // tpFiscal
            // 
            tpFiscal.Controls.Add(txtLocalidad);
            tpFiscal.Controls.Add(txtCalle);
            tpFiscal.Controls.Add(txtEstado);
            tpFiscal.Controls.Add(txtColonia);
            tpFiscal.Controls.Add(txtNumExterior);
            tpFiscal.Controls.Add(label17);
            tpFiscal.Controls.Add(label90);
            tpFiscal.Controls.Add(label16);
            tpFiscal.Controls.Add(txtReferencia);
            tpFiscal.Controls.Add(label13);
            tpFiscal.Controls.Add(label14);
            tpFiscal.Controls.Add(label15);
            tpFiscal.Controls.Add(txtPais);
            tpFiscal.Controls.Add(label21);
            tpFiscal.Controls.Add(txtMunicipio);
            tpFiscal.Controls.Add(txtCP);
            tpFiscal.Controls.Add(txtNumInterior);
            tpFiscal.Controls.Add(label23);
            tpFiscal.Controls.Add(label22);
            tpFiscal.Controls.Add(label20);
            tpFiscal.ImageKey = "empresa32.png";
            tpFiscal.Location = new Point(4, 29);
            tpFiscal.Name = "tpFiscal";
            tpFiscal.Padding = new Padding(3);
            tpFiscal.Size = new Size(940, 475);
            tpFiscal.TabIndex = 1;
            tpFiscal.Text = "DOM FISCAL";
            tpFiscal.UseVisualStyleBackColor = true;
            // 
            // txtLocalidad
            // 
            txtLocalidad.BorderStyle = BorderStyle.FixedSingle;
            txtLocalidad.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtLocalidad.Location = new Point(400, 326);
            txtLocalidad.Name = "txtLocalidad";
            txtLocalidad.Size = new Size(474, 33);
            txtLocalidad.TabIndex = 270;
            txtLocalidad.KeyDown += new KeyEventHandler(txtLocalidad_KeyDown);
            // 
            // txtCalle
            // 
            txtCalle.BorderStyle = BorderStyle.FixedSingle;
            txtCalle.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCalle.Location = new Point(94, 118);
            txtCalle.Name = "txtCalle";
            txtCalle.Size = new Size(780, 33);
            txtCalle.TabIndex = 254;
            txtCalle.KeyDown += new KeyEventHandler(txtCalle_KeyDown);
            // 
            // txtEstado
            // 
            txtEstado.BorderStyle = BorderStyle.FixedSingle;
            txtEstado.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtEstado.Location = new Point(94, 378);
            txtEstado.Name = "txtEstado";
            txtEstado.Size = new Size(300, 33);
            txtEstado.TabIndex = 258;
            txtEstado.KeyDown += new KeyEventHandler(txtEstado_KeyDown);
            // 
            // txtColonia
            // 
            txtColonia.BorderStyle = BorderStyle.FixedSingle;
            txtColonia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtColonia.Location = new Point(94, 274);
            txtColonia.Name = "txtColonia";
            txtColonia.Size = new Size(780, 33);
            txtColonia.TabIndex = 257;
            txtColonia.KeyDown += new KeyEventHandler(txtColonia_KeyDown);
            // 
            // txtNumExterior
            // 
            txtNumExterior.BorderStyle = BorderStyle.FixedSingle;
            txtNumExterior.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumExterior.Location = new Point(94, 170);
            txtNumExterior.Name = "txtNumExterior";
            txtNumExterior.Size = new Size(300, 33);
            txtNumExterior.TabIndex = 255;
            txtNumExterior.KeyDown += new KeyEventHandler(txtNumExterior_KeyDown);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label17.Location = new Point(94, 206);
            label17.Name = "label17";
            label17.Size = new Size(70, 13);
            label17.TabIndex = 263;
            label17.Text = "REFERENCIA";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label90.Location = new Point(400, 310);
            label90.Name = "label90";
            label90.Size = new Size(66, 13);
            label90.TabIndex = 271;
            label90.Text = "LOCALIDAD";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label16.Location = new Point(94, 362);
            label16.Name = "label16";
            label16.Size = new Size(48, 13);
            label16.TabIndex = 265;
            label16.Text = "ESTADO";
            // 
            // txtReferencia
            // 
            txtReferencia.BorderStyle = BorderStyle.FixedSingle;
            txtReferencia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtReferencia.Location = new Point(94, 222);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Size = new Size(780, 33);
            txtReferencia.TabIndex = 256;
            txtReferencia.KeyDown += new KeyEventHandler(txtReferencia_KeyDown);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label13.Location = new Point(94, 258);
            label13.Name = "label13";
            label13.Size = new Size(55, 13);
            label13.TabIndex = 264;
            label13.Text = "COLONIA";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label14.Location = new Point(94, 154);
            label14.Name = "label14";
            label14.Size = new Size(35, 13);
            label14.TabIndex = 262;
            label14.Text = "# EXT";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label15.Location = new Point(94, 102);
            label15.Name = "label15";
            label15.Size = new Size(37, 13);
            label15.TabIndex = 261;
            label15.Text = "CALLE";
            // 
            // txtPais
            // 
            txtPais.BorderStyle = BorderStyle.FixedSingle;
            txtPais.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPais.Location = new Point(400, 378);
            txtPais.Name = "txtPais";
            txtPais.Size = new Size(300, 33);
            txtPais.TabIndex = 260;
            txtPais.KeyDown += new KeyEventHandler(txtPais_KeyDown);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label21.Location = new Point(400, 362);
            label21.Name = "label21";
            label21.Size = new Size(28, 13);
            label21.TabIndex = 267;
            label21.Text = "PAIS";
            // 
            // txtMunicipio
            // 
            txtMunicipio.BorderStyle = BorderStyle.FixedSingle;
            txtMunicipio.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtMunicipio.Location = new Point(94, 326);
            txtMunicipio.Name = "txtMunicipio";
            txtMunicipio.Size = new Size(300, 33);
            txtMunicipio.TabIndex = 273;
            txtMunicipio.KeyDown += new KeyEventHandler(txtMunicipio_KeyDown);
            // 
            // txtCP
            // 
            txtCP.BorderStyle = BorderStyle.FixedSingle;
            txtCP.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCP.Location = new Point(706, 378);
            txtCP.Name = "txtCP";
            txtCP.Size = new Size(168, 33);
            txtCP.TabIndex = 274;
            txtCP.Text = "22000";
            txtCP.KeyDown += new KeyEventHandler(txtCP_KeyDown);
            // 
            // txtNumInterior
            // 
            txtNumInterior.BorderStyle = BorderStyle.FixedSingle;
            txtNumInterior.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumInterior.Location = new Point(400, 170);
            txtNumInterior.Name = "txtNumInterior";
            txtNumInterior.Size = new Size(300, 33);
            txtNumInterior.TabIndex = 272;
            txtNumInterior.KeyDown += new KeyEventHandler(txtNumInterior_KeyDown);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label23.Location = new Point(706, 362);
            label23.Name = "label23";
            label23.Size = new Size(20, 13);
            label23.TabIndex = 277;
            label23.Text = "CP";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label22.Location = new Point(94, 310);
            label22.Name = "label22";
            label22.Size = new Size(64, 13);
            label22.TabIndex = 276;
            label22.Text = "MUNICIPIO";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label20.Location = new Point(400, 154);
            label20.Name = "label20";
            label20.Size = new Size(34, 13);
            label20.TabIndex = 275;
            label20.Text = "# INT";
            // 
            // tpExpedicion
            // 
            tpExpedicion.Controls.Add(panel3);
            tpExpedicion.Controls.Add(txtEstadoExpedicion);
            tpExpedicion.Controls.Add(txtColoniaExpedicion);
            tpExpedicion.Controls.Add(txtNumExtExpedicion);
            tpExpedicion.Controls.Add(label28);
            tpExpedicion.Controls.Add(label30);
            tpExpedicion.Controls.Add(txtReferenciaExpedicion);
            tpExpedicion.Controls.Add(label32);
            tpExpedicion.Controls.Add(label33);
            tpExpedicion.Controls.Add(label35);
            tpExpedicion.Controls.Add(label34);
            tpExpedicion.Controls.Add(label31);
            tpExpedicion.Controls.Add(txtPaisExpedicion);
            tpExpedicion.Controls.Add(txtMunicipioExpedicion);
            tpExpedicion.Controls.Add(label91);
            tpExpedicion.Controls.Add(txtCPExpedicion);
            tpExpedicion.Controls.Add(txtLocalidadExpedicion);
            tpExpedicion.Controls.Add(label29);
            tpExpedicion.Controls.Add(label36);
            tpExpedicion.Controls.Add(txtNumIntExpedicion);
            tpExpedicion.Controls.Add(txtCalleExpedicion);
            tpExpedicion.ImageKey = "direccion32.png";
            tpExpedicion.Location = new Point(4, 29);
            tpExpedicion.Name = "tpExpedicion";
            tpExpedicion.Size = new Size(940, 475);
            tpExpedicion.TabIndex = 2;
            tpExpedicion.Text = "DOM EXPEDICION";
            tpExpedicion.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(btnCopiarFiscal);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(94, 44);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Resources.actualizar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnCopiarFiscal
            // 
            btnCopiarFiscal.Cursor = Cursors.Hand;
            btnCopiarFiscal.FlatAppearance.BorderColor = Color.Gray;
            btnCopiarFiscal.FlatAppearance.BorderSize = 0;
            btnCopiarFiscal.FlatStyle = FlatStyle.Flat;
            btnCopiarFiscal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnCopiarFiscal.ForeColor = Color.FromArgb(64, 64, 64);
            btnCopiarFiscal.ImageAlign = ContentAlignment.MiddleLeft;
            btnCopiarFiscal.Location = new Point(40, 0);
            btnCopiarFiscal.Name = "btnCopiarFiscal";
            btnCopiarFiscal.Size = new Size(90, 40);
            btnCopiarFiscal.TabIndex = 338;
            btnCopiarFiscal.Text = "COPIAR FISCAL";
            btnCopiarFiscal.TextAlign = ContentAlignment.MiddleLeft;
            btnCopiarFiscal.UseVisualStyleBackColor = true;
            btnCopiarFiscal.Click += new EventHandler(btnCopiarFiscal_Click);
            // 
            // txtEstadoExpedicion
            // 
            txtEstadoExpedicion.Anchor = AnchorStyles.Top;
            txtEstadoExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtEstadoExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtEstadoExpedicion.Location = new Point(94, 378);
            txtEstadoExpedicion.Name = "txtEstadoExpedicion";
            txtEstadoExpedicion.Size = new Size(300, 33);
            txtEstadoExpedicion.TabIndex = 282;
            txtEstadoExpedicion.KeyDown += new KeyEventHandler(txtEstadoExpedicion_KeyDown);
            // 
            // txtColoniaExpedicion
            // 
            txtColoniaExpedicion.Anchor = AnchorStyles.Top;
            txtColoniaExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtColoniaExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtColoniaExpedicion.Location = new Point(94, 274);
            txtColoniaExpedicion.Name = "txtColoniaExpedicion";
            txtColoniaExpedicion.Size = new Size(780, 33);
            txtColoniaExpedicion.TabIndex = 281;
            txtColoniaExpedicion.KeyDown += new KeyEventHandler(txtColoniaExpedicion_KeyDown);
            // 
            // txtNumExtExpedicion
            // 
            txtNumExtExpedicion.Anchor = AnchorStyles.Top;
            txtNumExtExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtNumExtExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumExtExpedicion.Location = new Point(94, 170);
            txtNumExtExpedicion.Name = "txtNumExtExpedicion";
            txtNumExtExpedicion.Size = new Size(300, 33);
            txtNumExtExpedicion.TabIndex = 279;
            txtNumExtExpedicion.KeyDown += new KeyEventHandler(txtNumExtExpedicion_KeyDown);
            // 
            // label28
            // 
            label28.Anchor = AnchorStyles.Top;
            label28.AutoSize = true;
            label28.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label28.Location = new Point(94, 206);
            label28.Name = "label28";
            label28.Size = new Size(70, 13);
            label28.TabIndex = 286;
            label28.Text = "REFERENCIA";
            // 
            // label30
            // 
            label30.Anchor = AnchorStyles.Top;
            label30.AutoSize = true;
            label30.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label30.Location = new Point(94, 362);
            label30.Name = "label30";
            label30.Size = new Size(48, 13);
            label30.TabIndex = 288;
            label30.Text = "ESTADO";
            // 
            // txtReferenciaExpedicion
            // 
            txtReferenciaExpedicion.Anchor = AnchorStyles.Top;
            txtReferenciaExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtReferenciaExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtReferenciaExpedicion.Location = new Point(94, 222);
            txtReferenciaExpedicion.Name = "txtReferenciaExpedicion";
            txtReferenciaExpedicion.Size = new Size(780, 33);
            txtReferenciaExpedicion.TabIndex = 280;
            txtReferenciaExpedicion.KeyDown += new KeyEventHandler(txtReferenciaExpedicion_KeyDown);
            // 
            // label32
            // 
            label32.Anchor = AnchorStyles.Top;
            label32.AutoSize = true;
            label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label32.Location = new Point(94, 258);
            label32.Name = "label32";
            label32.Size = new Size(55, 13);
            label32.TabIndex = 287;
            label32.Text = "COLONIA";
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Top;
            label33.AutoSize = true;
            label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label33.Location = new Point(94, 154);
            label33.Name = "label33";
            label33.Size = new Size(35, 13);
            label33.TabIndex = 285;
            label33.Text = "# EXT";
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Top;
            label35.AutoSize = true;
            label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label35.Location = new Point(400, 154);
            label35.Name = "label35";
            label35.Size = new Size(34, 13);
            label35.TabIndex = 295;
            label35.Text = "# INT";
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Top;
            label34.AutoSize = true;
            label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label34.Location = new Point(94, 102);
            label34.Name = "label34";
            label34.Size = new Size(37, 13);
            label34.TabIndex = 284;
            label34.Text = "CALLE";
            // 
            // label31
            // 
            label31.Anchor = AnchorStyles.Top;
            label31.AutoSize = true;
            label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label31.Location = new Point(94, 310);
            label31.Name = "label31";
            label31.Size = new Size(64, 13);
            label31.TabIndex = 296;
            label31.Text = "MUNICIPIO";
            // 
            // txtPaisExpedicion
            // 
            txtPaisExpedicion.Anchor = AnchorStyles.Top;
            txtPaisExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtPaisExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPaisExpedicion.Location = new Point(400, 378);
            txtPaisExpedicion.Name = "txtPaisExpedicion";
            txtPaisExpedicion.Size = new Size(300, 33);
            txtPaisExpedicion.TabIndex = 283;
            txtPaisExpedicion.KeyDown += new KeyEventHandler(txtPaisExpedicion_KeyDown);
            // 
            // txtMunicipioExpedicion
            // 
            txtMunicipioExpedicion.Anchor = AnchorStyles.Top;
            txtMunicipioExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtMunicipioExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtMunicipioExpedicion.Location = new Point(94, 326);
            txtMunicipioExpedicion.Name = "txtMunicipioExpedicion";
            txtMunicipioExpedicion.Size = new Size(300, 33);
            txtMunicipioExpedicion.TabIndex = 293;
            txtMunicipioExpedicion.KeyDown += new KeyEventHandler(txtMunicipioExpedicion_KeyDown);
            // 
            // label91
            // 
            label91.Anchor = AnchorStyles.Top;
            label91.AutoSize = true;
            label91.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label91.Location = new Point(400, 310);
            label91.Name = "label91";
            label91.Size = new Size(66, 13);
            label91.TabIndex = 291;
            label91.Text = "LOCALIDAD";
            // 
            // txtCPExpedicion
            // 
            txtCPExpedicion.Anchor = AnchorStyles.Top;
            txtCPExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtCPExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCPExpedicion.Location = new Point(706, 378);
            txtCPExpedicion.Name = "txtCPExpedicion";
            txtCPExpedicion.Size = new Size(168, 33);
            txtCPExpedicion.TabIndex = 294;
            txtCPExpedicion.Text = "22000";
            txtCPExpedicion.KeyDown += new KeyEventHandler(txtCPExpedicion_KeyDown);
            // 
            // txtLocalidadExpedicion
            // 
            txtLocalidadExpedicion.Anchor = AnchorStyles.Top;
            txtLocalidadExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtLocalidadExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtLocalidadExpedicion.Location = new Point(400, 326);
            txtLocalidadExpedicion.Name = "txtLocalidadExpedicion";
            txtLocalidadExpedicion.Size = new Size(474, 33);
            txtLocalidadExpedicion.TabIndex = 290;
            txtLocalidadExpedicion.KeyDown += new KeyEventHandler(txtLocalidadExpedicion_KeyDown);
            // 
            // label29
            // 
            label29.Anchor = AnchorStyles.Top;
            label29.AutoSize = true;
            label29.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label29.Location = new Point(706, 362);
            label29.Name = "label29";
            label29.Size = new Size(20, 13);
            label29.TabIndex = 297;
            label29.Text = "CP";
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Top;
            label36.AutoSize = true;
            label36.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label36.Location = new Point(400, 362);
            label36.Name = "label36";
            label36.Size = new Size(28, 13);
            label36.TabIndex = 289;
            label36.Text = "PAIS";
            // 
            // txtNumIntExpedicion
            // 
            txtNumIntExpedicion.Anchor = AnchorStyles.Top;
            txtNumIntExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtNumIntExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumIntExpedicion.Location = new Point(400, 170);
            txtNumIntExpedicion.Name = "txtNumIntExpedicion";
            txtNumIntExpedicion.Size = new Size(300, 33);
            txtNumIntExpedicion.TabIndex = 292;
            txtNumIntExpedicion.KeyDown += new KeyEventHandler(txtNumIntExpedicion_KeyDown);
            // 
            // txtCalleExpedicion
            // 
            txtCalleExpedicion.Anchor = AnchorStyles.Top;
            txtCalleExpedicion.BorderStyle = BorderStyle.FixedSingle;
            txtCalleExpedicion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCalleExpedicion.Location = new Point(94, 118);
            txtCalleExpedicion.Name = "txtCalleExpedicion";
            txtCalleExpedicion.Size = new Size(780, 33);
            txtCalleExpedicion.TabIndex = 278;
            txtCalleExpedicion.KeyDown += new KeyEventHandler(txtCalleExpedicion_KeyDown);
            // 
            // tpLogotipos
            // 
            tpLogotipos.Controls.Add(pbLogotipo);
            tpLogotipos.Controls.Add(label24);
            tpLogotipos.Controls.Add(label40);
            tpLogotipos.Controls.Add(pbDeleteLogotipoTicket);
            tpLogotipos.Controls.Add(pbDeleteLogo);
            tpLogotipos.Controls.Add(pbLogotipoTicket);
            tpLogotipos.ImageKey = "foto32.png";
            tpLogotipos.Location = new Point(4, 29);
            tpLogotipos.Name = "tpLogotipos";
            tpLogotipos.Size = new Size(940, 475);
            tpLogotipos.TabIndex = 3;
            tpLogotipos.Text = "LOGOTIPOS";
            tpLogotipos.UseVisualStyleBackColor = true;
            // 
            // pbLogotipo
            // 
            pbLogotipo.Anchor = AnchorStyles.Top;
            pbLogotipo.BackgroundImage = Resources.imagendefault32;
            pbLogotipo.BackgroundImageLayout = ImageLayout.Center;
            pbLogotipo.BorderStyle = BorderStyle.FixedSingle;
            pbLogotipo.Cursor = Cursors.Hand;
            pbLogotipo.ErrorImage = null;
            pbLogotipo.InitialImage = null;
            pbLogotipo.Location = new Point(95, 78);
            pbLogotipo.Name = "pbLogotipo";
            pbLogotipo.Size = new Size(300, 200);
            pbLogotipo.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLogotipo.TabIndex = 298;
            pbLogotipo.TabStop = false;
            pbLogotipo.Click += new EventHandler(pbLogotipo_Click);
            // 
            // label24
            // 
            label24.Anchor = AnchorStyles.Top;
            label24.AutoSize = true;
            label24.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label24.Location = new Point(148, 281);
            label24.Name = "label24";
            label24.Size = new Size(194, 21);
            label24.TabIndex = 299;
            label24.Text = "LOGOTIPO DOCUMENTOS";
            // 
            // label40
            // 
            label40.Anchor = AnchorStyles.Top;
            label40.AutoSize = true;
            label40.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label40.Location = new Point(581, 281);
            label40.Name = "label40";
            label40.Size = new Size(141, 21);
            label40.TabIndex = 302;
            label40.Text = "LOGOTIPO RECIBO";
            // 
            // pbDeleteLogotipoTicket
            // 
            pbDeleteLogotipoTicket.Anchor = AnchorStyles.Top;
            pbDeleteLogotipoTicket.Cursor = Cursors.Hand;
            pbDeleteLogotipoTicket.ErrorImage = null;
            pbDeleteLogotipoTicket.Image = Resources.deshacer32;
            pbDeleteLogotipoTicket.InitialImage = null;
            pbDeleteLogotipoTicket.Location = new Point(804, 78);
            pbDeleteLogotipoTicket.Name = "pbDeleteLogotipoTicket";
            pbDeleteLogotipoTicket.Size = new Size(32, 32);
            pbDeleteLogotipoTicket.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDeleteLogotipoTicket.TabIndex = 303;
            pbDeleteLogotipoTicket.TabStop = false;
            pbDeleteLogotipoTicket.Click += new EventHandler(pbDeleteLogotipoTicket_Click);
            // 
            // pbDeleteLogo
            // 
            pbDeleteLogo.Anchor = AnchorStyles.Top;
            pbDeleteLogo.Cursor = Cursors.Hand;
            pbDeleteLogo.ErrorImage = null;
            pbDeleteLogo.Image = Resources.deshacer32;
            pbDeleteLogo.InitialImage = null;
            pbDeleteLogo.Location = new Point(401, 78);
            pbDeleteLogo.Name = "pbDeleteLogo";
            pbDeleteLogo.Size = new Size(32, 32);
            pbDeleteLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDeleteLogo.TabIndex = 300;
            pbDeleteLogo.TabStop = false;
            pbDeleteLogo.Click += new EventHandler(pbDeleteLogo_Click);
            // 
            // pbLogotipoTicket
            // 
            pbLogotipoTicket.Anchor = AnchorStyles.Top;
            pbLogotipoTicket.BackgroundImage = Resources.imagendefault32;
            pbLogotipoTicket.BackgroundImageLayout = ImageLayout.Center;
            pbLogotipoTicket.BorderStyle = BorderStyle.FixedSingle;
            pbLogotipoTicket.Cursor = Cursors.Hand;
            pbLogotipoTicket.ErrorImage = null;
            pbLogotipoTicket.InitialImage = null;
            pbLogotipoTicket.Location = new Point(498, 78);
            pbLogotipoTicket.Name = "pbLogotipoTicket";
            pbLogotipoTicket.Size = new Size(300, 200);
            pbLogotipoTicket.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLogotipoTicket.TabIndex = 301;
            pbLogotipoTicket.TabStop = false;
            pbLogotipoTicket.Click += new EventHandler(pbLogotipoTicket_Click);
            // 
            // tpCorreo
            // 
            tpCorreo.Controls.Add(cbProveedorCorreo);
            tpCorreo.Controls.Add(label37);
            tpCorreo.Controls.Add(txtConfirmarContrasenia);
            tpCorreo.Controls.Add(label25);
            tpCorreo.Controls.Add(label159);
            tpCorreo.Controls.Add(label158);
            tpCorreo.Controls.Add(label26);
            tpCorreo.Controls.Add(txtServidor);
            tpCorreo.Controls.Add(label27);
            tpCorreo.Controls.Add(txtPuerto);
            tpCorreo.Controls.Add(txtContrasenia);
            tpCorreo.Controls.Add(label38);
            tpCorreo.Controls.Add(label39);
            tpCorreo.Controls.Add(txtCorreo);
            tpCorreo.Controls.Add(pbCorreoAutenticacion);
            tpCorreo.Controls.Add(pbCorreoSSL);
            tpCorreo.ImageKey = "correo32.png";
            tpCorreo.Location = new Point(4, 29);
            tpCorreo.Name = "tpCorreo";
            tpCorreo.Size = new Size(940, 475);
            tpCorreo.TabIndex = 5;
            tpCorreo.Text = "CORREO GENERAL";
            tpCorreo.UseVisualStyleBackColor = true;
            // 
            // cbProveedorCorreo
            // 
            cbProveedorCorreo.Anchor = AnchorStyles.Top;
            cbProveedorCorreo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProveedorCorreo.FlatStyle = FlatStyle.Flat;
            cbProveedorCorreo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbProveedorCorreo.FormattingEnabled = true;
            cbProveedorCorreo.Location = new Point(110, 44);
            cbProveedorCorreo.Name = "cbProveedorCorreo";
            cbProveedorCorreo.Size = new Size(300, 33);
            cbProveedorCorreo.TabIndex = 129;
            cbProveedorCorreo.SelectedIndexChanged += new EventHandler(cbProveedorCorreo_SelectedIndexChanged);
            // 
            // label37
            // 
            label37.Anchor = AnchorStyles.Top;
            label37.AutoSize = true;
            label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label37.Location = new Point(110, 28);
            label37.Name = "label37";
            label37.Size = new Size(72, 13);
            label37.TabIndex = 130;
            label37.Text = "PROVEEDOR";
            // 
            // txtConfirmarContrasenia
            // 
            txtConfirmarContrasenia.Anchor = AnchorStyles.Top;
            txtConfirmarContrasenia.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmarContrasenia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtConfirmarContrasenia.Location = new Point(416, 171);
            txtConfirmarContrasenia.Name = "txtConfirmarContrasenia";
            txtConfirmarContrasenia.Size = new Size(300, 33);
            txtConfirmarContrasenia.TabIndex = 127;
            txtConfirmarContrasenia.UseSystemPasswordChar = true;
            // 
            // label25
            // 
            label25.Anchor = AnchorStyles.Top;
            label25.AutoSize = true;
            label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label25.Location = new Point(416, 155);
            label25.Name = "label25";
            label25.Size = new Size(145, 13);
            label25.TabIndex = 128;
            label25.Text = "CONFIRMAR CONTRASEÑA";
            // 
            // label159
            // 
            label159.Anchor = AnchorStyles.Top;
            label159.AutoSize = true;
            label159.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label159.Location = new Point(148, 278);
            label159.Name = "label159";
            label159.Size = new Size(311, 13);
            label159.TabIndex = 126;
            label159.Text = "MI SERVIDOR DE SALIDA (SMTP) REQUIERE AUTENTICACION";
            // 
            // label158
            // 
            label158.Anchor = AnchorStyles.Top;
            label158.AutoSize = true;
            label158.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label158.Location = new Point(148, 240);
            label158.Name = "label158";
            label158.Size = new Size(78, 13);
            label158.TabIndex = 124;
            label158.Text = "REQUIERE SSL";
            // 
            // label26
            // 
            label26.Anchor = AnchorStyles.Top;
            label26.AutoSize = true;
            label26.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label26.Location = new Point(416, 29);
            label26.Name = "label26";
            label26.Size = new Size(60, 13);
            label26.TabIndex = 112;
            label26.Text = "SERVIDOR";
            // 
            // txtServidor
            // 
            txtServidor.Anchor = AnchorStyles.Top;
            txtServidor.BorderStyle = BorderStyle.FixedSingle;
            txtServidor.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtServidor.Location = new Point(416, 45);
            txtServidor.Name = "txtServidor";
            txtServidor.Size = new Size(300, 33);
            txtServidor.TabIndex = 111;
            // 
            // label27
            // 
            label27.Anchor = AnchorStyles.Top;
            label27.AutoSize = true;
            label27.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label27.Location = new Point(722, 29);
            label27.Name = "label27";
            label27.Size = new Size(48, 13);
            label27.TabIndex = 114;
            label27.Text = "PUERTO";
            // 
            // txtPuerto
            // 
            txtPuerto.Anchor = AnchorStyles.Top;
            txtPuerto.BorderStyle = BorderStyle.FixedSingle;
            txtPuerto.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPuerto.Location = new Point(722, 45);
            txtPuerto.Name = "txtPuerto";
            txtPuerto.Size = new Size(100, 33);
            txtPuerto.TabIndex = 113;
            // 
            // txtContrasenia
            // 
            txtContrasenia.Anchor = AnchorStyles.Top;
            txtContrasenia.BorderStyle = BorderStyle.FixedSingle;
            txtContrasenia.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtContrasenia.Location = new Point(110, 170);
            txtContrasenia.Name = "txtContrasenia";
            txtContrasenia.Size = new Size(300, 33);
            txtContrasenia.TabIndex = 117;
            txtContrasenia.UseSystemPasswordChar = true;
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Top;
            label38.AutoSize = true;
            label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label38.Location = new Point(110, 102);
            label38.Name = "label38";
            label38.Size = new Size(109, 13);
            label38.TabIndex = 116;
            label38.Text = "EMAIL PARA ENVIOS";
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Top;
            label39.AutoSize = true;
            label39.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label39.Location = new Point(110, 154);
            label39.Name = "label39";
            label39.Size = new Size(78, 13);
            label39.TabIndex = 118;
            label39.Text = "CONTRASEÑA";
            // 
            // txtCorreo
            // 
            txtCorreo.Anchor = AnchorStyles.Top;
            txtCorreo.BorderStyle = BorderStyle.FixedSingle;
            txtCorreo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCorreo.Location = new Point(110, 118);
            txtCorreo.Name = "txtCorreo";
            txtCorreo.Size = new Size(712, 33);
            txtCorreo.TabIndex = 115;
            // 
            // pbCorreoAutenticacion
            // 
            pbCorreoAutenticacion.Anchor = AnchorStyles.Top;
            pbCorreoAutenticacion.BackgroundImage = Resources.checkvacio32;
            pbCorreoAutenticacion.Cursor = Cursors.Hand;
            pbCorreoAutenticacion.ErrorImage = null;
            pbCorreoAutenticacion.InitialImage = null;
            pbCorreoAutenticacion.Location = new Point(110, 268);
            pbCorreoAutenticacion.Name = "pbCorreoAutenticacion";
            pbCorreoAutenticacion.Size = new Size(32, 32);
            pbCorreoAutenticacion.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoAutenticacion.TabIndex = 125;
            pbCorreoAutenticacion.TabStop = false;
            pbCorreoAutenticacion.Click += new EventHandler(PbCorreoAutenticacion_Click);
            // 
            // pbCorreoSSL
            // 
            pbCorreoSSL.Anchor = AnchorStyles.Top;
            pbCorreoSSL.BackgroundImage = Resources.checkvacio32;
            pbCorreoSSL.Cursor = Cursors.Hand;
            pbCorreoSSL.ErrorImage = null;
            pbCorreoSSL.InitialImage = null;
            pbCorreoSSL.Location = new Point(110, 230);
            pbCorreoSSL.Name = "pbCorreoSSL";
            pbCorreoSSL.Size = new Size(32, 32);
            pbCorreoSSL.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoSSL.TabIndex = 123;
            pbCorreoSSL.TabStop = false;
            pbCorreoSSL.Click += new EventHandler(PbCorreoSSL_Click);
            // 
            // tpCorreoCfdi
            // 
            tpCorreoCfdi.Controls.Add(panel7);
            tpCorreoCfdi.Controls.Add(panel2);
            tpCorreoCfdi.Controls.Add(cbProveedorCorreoCfdi);
            tpCorreoCfdi.Controls.Add(label47);
            tpCorreoCfdi.Controls.Add(txtConfirmarContraseniaCfdi);
            tpCorreoCfdi.Controls.Add(label48);
            tpCorreoCfdi.Controls.Add(label49);
            tpCorreoCfdi.Controls.Add(label50);
            tpCorreoCfdi.Controls.Add(label51);
            tpCorreoCfdi.Controls.Add(txtServidorCfdi);
            tpCorreoCfdi.Controls.Add(label52);
            tpCorreoCfdi.Controls.Add(txtPuertoCfdi);
            tpCorreoCfdi.Controls.Add(txtContraseniaCfdi);
            tpCorreoCfdi.Controls.Add(label53);
            tpCorreoCfdi.Controls.Add(label54);
            tpCorreoCfdi.Controls.Add(txtCorreoCfdi);
            tpCorreoCfdi.Controls.Add(pbCorreoAutenticacionCfdi);
            tpCorreoCfdi.Controls.Add(pbCorreoSSLCfdi);
            tpCorreoCfdi.Location = new Point(4, 29);
            tpCorreoCfdi.Name = "tpCorreoCfdi";
            tpCorreoCfdi.Size = new Size(940, 475);
            tpCorreoCfdi.TabIndex = 6;
            tpCorreoCfdi.Text = "CORREO FACTURAS";
            tpCorreoCfdi.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox6);
            panel7.Controls.Add(btnCopiarCotiCF);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(280, 28);
            panel7.Name = "panel7";
            panel7.Size = new Size(180, 40);
            panel7.TabIndex = 1025;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Resources.actualizar32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnCopiarCotiCF
            // 
            btnCopiarCotiCF.Cursor = Cursors.Hand;
            btnCopiarCotiCF.FlatAppearance.BorderColor = Color.Gray;
            btnCopiarCotiCF.FlatAppearance.BorderSize = 0;
            btnCopiarCotiCF.FlatStyle = FlatStyle.Flat;
            btnCopiarCotiCF.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnCopiarCotiCF.ForeColor = Color.FromArgb(64, 64, 64);
            btnCopiarCotiCF.ImageAlign = ContentAlignment.MiddleLeft;
            btnCopiarCotiCF.Location = new Point(40, 0);
            btnCopiarCotiCF.Name = "btnCopiarCotiCF";
            btnCopiarCotiCF.Size = new Size(140, 40);
            btnCopiarCotiCF.TabIndex = 338;
            btnCopiarCotiCF.Text = "COPIAR CORREO\u00A0COTIZACIONES";
            btnCopiarCotiCF.TextAlign = ContentAlignment.MiddleLeft;
            btnCopiarCotiCF.UseVisualStyleBackColor = true;
            btnCopiarCotiCF.Click += new EventHandler(btnCopiarCotiCF_Click);
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnCopiarGralCF);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(114, 28);
            panel2.Name = "panel2";
            panel2.Size = new Size(160, 40);
            panel2.TabIndex = 1024;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Resources.actualizar32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnCopiarGralCF
            // 
            btnCopiarGralCF.Cursor = Cursors.Hand;
            btnCopiarGralCF.FlatAppearance.BorderColor = Color.Gray;
            btnCopiarGralCF.FlatAppearance.BorderSize = 0;
            btnCopiarGralCF.FlatStyle = FlatStyle.Flat;
            btnCopiarGralCF.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnCopiarGralCF.ForeColor = Color.FromArgb(64, 64, 64);
            btnCopiarGralCF.ImageAlign = ContentAlignment.MiddleLeft;
            btnCopiarGralCF.Location = new Point(40, 0);
            btnCopiarGralCF.Name = "btnCopiarGralCF";
            btnCopiarGralCF.Size = new Size(120, 40);
            btnCopiarGralCF.TabIndex = 338;
            btnCopiarGralCF.Text = "COPIAR CORREO\u00A0GENERAL";
            btnCopiarGralCF.TextAlign = ContentAlignment.MiddleLeft;
            btnCopiarGralCF.UseVisualStyleBackColor = true;
            btnCopiarGralCF.Click += new EventHandler(btnCopiarGralCF_Click);
            // 
            // cbProveedorCorreoCfdi
            // 
            cbProveedorCorreoCfdi.Anchor = AnchorStyles.Top;
            cbProveedorCorreoCfdi.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProveedorCorreoCfdi.FlatStyle = FlatStyle.Flat;
            cbProveedorCorreoCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbProveedorCorreoCfdi.FormattingEnabled = true;
            cbProveedorCorreoCfdi.Location = new Point(114, 117);
            cbProveedorCorreoCfdi.Name = "cbProveedorCorreoCfdi";
            cbProveedorCorreoCfdi.Size = new Size(300, 33);
            cbProveedorCorreoCfdi.TabIndex = 1022;
            cbProveedorCorreoCfdi.SelectedIndexChanged += new EventHandler(cbProveedorCorreoCfdi_SelectedIndexChanged);
            // 
            // label47
            // 
            label47.Anchor = AnchorStyles.Top;
            label47.AutoSize = true;
            label47.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label47.Location = new Point(114, 101);
            label47.Name = "label47";
            label47.Size = new Size(72, 13);
            label47.TabIndex = 1023;
            label47.Text = "PROVEEDOR";
            // 
            // txtConfirmarContraseniaCfdi
            // 
            txtConfirmarContraseniaCfdi.Anchor = AnchorStyles.Top;
            txtConfirmarContraseniaCfdi.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmarContraseniaCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtConfirmarContraseniaCfdi.Location = new Point(420, 244);
            txtConfirmarContraseniaCfdi.Name = "txtConfirmarContraseniaCfdi";
            txtConfirmarContraseniaCfdi.Size = new Size(300, 33);
            txtConfirmarContraseniaCfdi.TabIndex = 1020;
            txtConfirmarContraseniaCfdi.UseSystemPasswordChar = true;
            // 
            // label48
            // 
            label48.Anchor = AnchorStyles.Top;
            label48.AutoSize = true;
            label48.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label48.Location = new Point(420, 228);
            label48.Name = "label48";
            label48.Size = new Size(145, 13);
            label48.TabIndex = 1021;
            label48.Text = "CONFIRMAR CONTRASEÑA";
            // 
            // label49
            // 
            label49.Anchor = AnchorStyles.Top;
            label49.AutoSize = true;
            label49.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label49.Location = new Point(152, 351);
            label49.Name = "label49";
            label49.Size = new Size(311, 13);
            label49.TabIndex = 1019;
            label49.Text = "MI SERVIDOR DE SALIDA (SMTP) REQUIERE AUTENTICACION";
            // 
            // label50
            // 
            label50.Anchor = AnchorStyles.Top;
            label50.AutoSize = true;
            label50.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label50.Location = new Point(152, 313);
            label50.Name = "label50";
            label50.Size = new Size(78, 13);
            label50.TabIndex = 1017;
            label50.Text = "REQUIERE SSL";
            // 
            // label51
            // 
            label51.Anchor = AnchorStyles.Top;
            label51.AutoSize = true;
            label51.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label51.Location = new Point(420, 102);
            label51.Name = "label51";
            label51.Size = new Size(60, 13);
            label51.TabIndex = 1009;
            label51.Text = "SERVIDOR";
            // 
            // txtServidorCfdi
            // 
            txtServidorCfdi.Anchor = AnchorStyles.Top;
            txtServidorCfdi.BorderStyle = BorderStyle.FixedSingle;
            txtServidorCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtServidorCfdi.Location = new Point(420, 118);
            txtServidorCfdi.Name = "txtServidorCfdi";
            txtServidorCfdi.Size = new Size(300, 33);
            txtServidorCfdi.TabIndex = 1008;
            // 
            // label52
            // 
            label52.Anchor = AnchorStyles.Top;
            label52.AutoSize = true;
            label52.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label52.Location = new Point(726, 102);
            label52.Name = "label52";
            label52.Size = new Size(48, 13);
            label52.TabIndex = 1011;
            label52.Text = "PUERTO";
            // 
            // txtPuertoCfdi
            // 
            txtPuertoCfdi.Anchor = AnchorStyles.Top;
            txtPuertoCfdi.BorderStyle = BorderStyle.FixedSingle;
            txtPuertoCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPuertoCfdi.Location = new Point(726, 118);
            txtPuertoCfdi.Name = "txtPuertoCfdi";
            txtPuertoCfdi.Size = new Size(100, 33);
            txtPuertoCfdi.TabIndex = 1010;
            // 
            // txtContraseniaCfdi
            // 
            txtContraseniaCfdi.Anchor = AnchorStyles.Top;
            txtContraseniaCfdi.BorderStyle = BorderStyle.FixedSingle;
            txtContraseniaCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtContraseniaCfdi.Location = new Point(114, 243);
            txtContraseniaCfdi.Name = "txtContraseniaCfdi";
            txtContraseniaCfdi.Size = new Size(300, 33);
            txtContraseniaCfdi.TabIndex = 1014;
            txtContraseniaCfdi.UseSystemPasswordChar = true;
            // 
            // label53
            // 
            label53.Anchor = AnchorStyles.Top;
            label53.AutoSize = true;
            label53.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label53.Location = new Point(114, 175);
            label53.Name = "label53";
            label53.Size = new Size(109, 13);
            label53.TabIndex = 1013;
            label53.Text = "EMAIL PARA ENVIOS";
            // 
            // label54
            // 
            label54.Anchor = AnchorStyles.Top;
            label54.AutoSize = true;
            label54.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label54.Location = new Point(114, 227);
            label54.Name = "label54";
            label54.Size = new Size(78, 13);
            label54.TabIndex = 1015;
            label54.Text = "CONTRASEÑA";
            // 
            // txtCorreoCfdi
            // 
            txtCorreoCfdi.Anchor = AnchorStyles.Top;
            txtCorreoCfdi.BorderStyle = BorderStyle.FixedSingle;
            txtCorreoCfdi.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCorreoCfdi.Location = new Point(114, 191);
            txtCorreoCfdi.Name = "txtCorreoCfdi";
            txtCorreoCfdi.Size = new Size(712, 33);
            txtCorreoCfdi.TabIndex = 1012;
            // 
            // pbCorreoAutenticacionCfdi
            // 
            pbCorreoAutenticacionCfdi.Anchor = AnchorStyles.Top;
            pbCorreoAutenticacionCfdi.BackgroundImage = Resources.checkvacio32;
            pbCorreoAutenticacionCfdi.Cursor = Cursors.Hand;
            pbCorreoAutenticacionCfdi.ErrorImage = null;
            pbCorreoAutenticacionCfdi.InitialImage = null;
            pbCorreoAutenticacionCfdi.Location = new Point(114, 341);
            pbCorreoAutenticacionCfdi.Name = "pbCorreoAutenticacionCfdi";
            pbCorreoAutenticacionCfdi.Size = new Size(32, 32);
            pbCorreoAutenticacionCfdi.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoAutenticacionCfdi.TabIndex = 1018;
            pbCorreoAutenticacionCfdi.TabStop = false;
            pbCorreoAutenticacionCfdi.Click += new EventHandler(pbCorreoAutenticacionCfdi_Click);
            // 
            // pbCorreoSSLCfdi
            // 
            pbCorreoSSLCfdi.Anchor = AnchorStyles.Top;
            pbCorreoSSLCfdi.BackgroundImage = Resources.checkvacio32;
            pbCorreoSSLCfdi.Cursor = Cursors.Hand;
            pbCorreoSSLCfdi.ErrorImage = null;
            pbCorreoSSLCfdi.InitialImage = null;
            pbCorreoSSLCfdi.Location = new Point(114, 303);
            pbCorreoSSLCfdi.Name = "pbCorreoSSLCfdi";
            pbCorreoSSLCfdi.Size = new Size(32, 32);
            pbCorreoSSLCfdi.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoSSLCfdi.TabIndex = 1016;
            pbCorreoSSLCfdi.TabStop = false;
            pbCorreoSSLCfdi.Click += new EventHandler(pbCorreoSSLCfdi_Click);
            // 
            // tpCorreoCot
            // 
            tpCorreoCot.Controls.Add(panel8);
            tpCorreoCot.Controls.Add(panel9);
            tpCorreoCot.Controls.Add(cbProveedorCorreoCot);
            tpCorreoCot.Controls.Add(label55);
            tpCorreoCot.Controls.Add(txtConfirmarContraseniaCot);
            tpCorreoCot.Controls.Add(label56);
            tpCorreoCot.Controls.Add(label57);
            tpCorreoCot.Controls.Add(label58);
            tpCorreoCot.Controls.Add(label59);
            tpCorreoCot.Controls.Add(txtServidorCot);
            tpCorreoCot.Controls.Add(label60);
            tpCorreoCot.Controls.Add(txtPuertoCot);
            tpCorreoCot.Controls.Add(txtContraseniaCot);
            tpCorreoCot.Controls.Add(label61);
            tpCorreoCot.Controls.Add(label62);
            tpCorreoCot.Controls.Add(txtCorreoCot);
            tpCorreoCot.Controls.Add(pbCorreoAutenticacionCot);
            tpCorreoCot.Controls.Add(pbCorreoSSLCot);
            tpCorreoCot.Location = new Point(4, 29);
            tpCorreoCot.Name = "tpCorreoCot";
            tpCorreoCot.Size = new Size(940, 475);
            tpCorreoCot.TabIndex = 7;
            tpCorreoCot.Text = "CORREO COTIZACIONES";
            tpCorreoCot.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox7);
            panel8.Controls.Add(btnCopiarFacturasCC);
            panel8.ForeColor = Color.Gray;
            panel8.Location = new Point(280, 28);
            panel8.Name = "panel8";
            panel8.Size = new Size(160, 40);
            panel8.TabIndex = 1027;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Resources.actualizar32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnCopiarFacturasCC
            // 
            btnCopiarFacturasCC.Cursor = Cursors.Hand;
            btnCopiarFacturasCC.FlatAppearance.BorderColor = Color.Gray;
            btnCopiarFacturasCC.FlatAppearance.BorderSize = 0;
            btnCopiarFacturasCC.FlatStyle = FlatStyle.Flat;
            btnCopiarFacturasCC.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnCopiarFacturasCC.ForeColor = Color.FromArgb(64, 64, 64);
            btnCopiarFacturasCC.ImageAlign = ContentAlignment.MiddleLeft;
            btnCopiarFacturasCC.Location = new Point(40, 0);
            btnCopiarFacturasCC.Name = "btnCopiarFacturasCC";
            btnCopiarFacturasCC.Size = new Size(120, 40);
            btnCopiarFacturasCC.TabIndex = 338;
            btnCopiarFacturasCC.Text = "COPIAR CORREO\u00A0FACTURAS";
            btnCopiarFacturasCC.TextAlign = ContentAlignment.MiddleLeft;
            btnCopiarFacturasCC.UseVisualStyleBackColor = true;
            btnCopiarFacturasCC.Click += new EventHandler(btnCopiarFacturasCC_Click);
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(pictureBox8);
            panel9.Controls.Add(btnCopiarGralCC);
            panel9.ForeColor = Color.Gray;
            panel9.Location = new Point(114, 28);
            panel9.Name = "panel9";
            panel9.Size = new Size(160, 40);
            panel9.TabIndex = 1026;
            // 
            // pictureBox8
            // 
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = Resources.actualizar32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(40, 40);
            pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnCopiarGralCC
            // 
            btnCopiarGralCC.Cursor = Cursors.Hand;
            btnCopiarGralCC.FlatAppearance.BorderColor = Color.Gray;
            btnCopiarGralCC.FlatAppearance.BorderSize = 0;
            btnCopiarGralCC.FlatStyle = FlatStyle.Flat;
            btnCopiarGralCC.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnCopiarGralCC.ForeColor = Color.FromArgb(64, 64, 64);
            btnCopiarGralCC.ImageAlign = ContentAlignment.MiddleLeft;
            btnCopiarGralCC.Location = new Point(40, 0);
            btnCopiarGralCC.Name = "btnCopiarGralCC";
            btnCopiarGralCC.Size = new Size(120, 40);
            btnCopiarGralCC.TabIndex = 338;
            btnCopiarGralCC.Text = "COPIAR CORREO\u00A0GENERAL";
            btnCopiarGralCC.TextAlign = ContentAlignment.MiddleLeft;
            btnCopiarGralCC.UseVisualStyleBackColor = true;
            btnCopiarGralCC.Click += new EventHandler(btnCopiarGralCC_Click);
            // 
            // cbProveedorCorreoCot
            // 
            cbProveedorCorreoCot.Anchor = AnchorStyles.Top;
            cbProveedorCorreoCot.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProveedorCorreoCot.FlatStyle = FlatStyle.Flat;
            cbProveedorCorreoCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbProveedorCorreoCot.FormattingEnabled = true;
            cbProveedorCorreoCot.Location = new Point(114, 117);
            cbProveedorCorreoCot.Name = "cbProveedorCorreoCot";
            cbProveedorCorreoCot.Size = new Size(300, 33);
            cbProveedorCorreoCot.TabIndex = 1022;
            cbProveedorCorreoCot.SelectedIndexChanged += new EventHandler(cbProveedorCorreoCot_SelectedIndexChanged);
            // 
            // label55
            // 
            label55.Anchor = AnchorStyles.Top;
            label55.AutoSize = true;
            label55.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label55.Location = new Point(114, 101);
            label55.Name = "label55";
            label55.Size = new Size(72, 13);
            label55.TabIndex = 1023;
            label55.Text = "PROVEEDOR";
            // 
            // txtConfirmarContraseniaCot
            // 
            txtConfirmarContraseniaCot.Anchor = AnchorStyles.Top;
            txtConfirmarContraseniaCot.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmarContraseniaCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtConfirmarContraseniaCot.Location = new Point(420, 244);
            txtConfirmarContraseniaCot.Name = "txtConfirmarContraseniaCot";
            txtConfirmarContraseniaCot.Size = new Size(300, 33);
            txtConfirmarContraseniaCot.TabIndex = 1020;
            txtConfirmarContraseniaCot.UseSystemPasswordChar = true;
            // 
            // label56
            // 
            label56.Anchor = AnchorStyles.Top;
            label56.AutoSize = true;
            label56.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label56.Location = new Point(420, 228);
            label56.Name = "label56";
            label56.Size = new Size(145, 13);
            label56.TabIndex = 1021;
            label56.Text = "CONFIRMAR CONTRASEÑA";
            // 
            // label57
            // 
            label57.Anchor = AnchorStyles.Top;
            label57.AutoSize = true;
            label57.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label57.Location = new Point(152, 351);
            label57.Name = "label57";
            label57.Size = new Size(311, 13);
            label57.TabIndex = 1019;
            label57.Text = "MI SERVIDOR DE SALIDA (SMTP) REQUIERE AUTENTICACION";
            // 
            // label58
            // 
            label58.Anchor = AnchorStyles.Top;
            label58.AutoSize = true;
            label58.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label58.Location = new Point(152, 313);
            label58.Name = "label58";
            label58.Size = new Size(78, 13);
            label58.TabIndex = 1017;
            label58.Text = "REQUIERE SSL";
            // 
            // label59
            // 
            label59.Anchor = AnchorStyles.Top;
            label59.AutoSize = true;
            label59.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label59.Location = new Point(420, 102);
            label59.Name = "label59";
            label59.Size = new Size(60, 13);
            label59.TabIndex = 1009;
            label59.Text = "SERVIDOR";
            // 
            // txtServidorCot
            // 
            txtServidorCot.Anchor = AnchorStyles.Top;
            txtServidorCot.BorderStyle = BorderStyle.FixedSingle;
            txtServidorCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtServidorCot.Location = new Point(420, 118);
            txtServidorCot.Name = "txtServidorCot";
            txtServidorCot.Size = new Size(300, 33);
            txtServidorCot.TabIndex = 1008;
            // 
            // label60
            // 
            label60.Anchor = AnchorStyles.Top;
            label60.AutoSize = true;
            label60.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label60.Location = new Point(726, 102);
            label60.Name = "label60";
            label60.Size = new Size(48, 13);
            label60.TabIndex = 1011;
            label60.Text = "PUERTO";
            // 
            // txtPuertoCot
            // 
            txtPuertoCot.Anchor = AnchorStyles.Top;
            txtPuertoCot.BorderStyle = BorderStyle.FixedSingle;
            txtPuertoCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtPuertoCot.Location = new Point(726, 118);
            txtPuertoCot.Name = "txtPuertoCot";
            txtPuertoCot.Size = new Size(100, 33);
            txtPuertoCot.TabIndex = 1010;
            // 
            // txtContraseniaCot
            // 
            txtContraseniaCot.Anchor = AnchorStyles.Top;
            txtContraseniaCot.BorderStyle = BorderStyle.FixedSingle;
            txtContraseniaCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtContraseniaCot.Location = new Point(114, 243);
            txtContraseniaCot.Name = "txtContraseniaCot";
            txtContraseniaCot.Size = new Size(300, 33);
            txtContraseniaCot.TabIndex = 1014;
            txtContraseniaCot.UseSystemPasswordChar = true;
            // 
            // label61
            // 
            label61.Anchor = AnchorStyles.Top;
            label61.AutoSize = true;
            label61.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label61.Location = new Point(114, 175);
            label61.Name = "label61";
            label61.Size = new Size(109, 13);
            label61.TabIndex = 1013;
            label61.Text = "EMAIL PARA ENVIOS";
            // 
            // label62
            // 
            label62.Anchor = AnchorStyles.Top;
            label62.AutoSize = true;
            label62.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label62.Location = new Point(114, 227);
            label62.Name = "label62";
            label62.Size = new Size(78, 13);
            label62.TabIndex = 1015;
            label62.Text = "CONTRASEÑA";
            // 
            // txtCorreoCot
            // 
            txtCorreoCot.Anchor = AnchorStyles.Top;
            txtCorreoCot.BorderStyle = BorderStyle.FixedSingle;
            txtCorreoCot.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtCorreoCot.Location = new Point(114, 191);
            txtCorreoCot.Name = "txtCorreoCot";
            txtCorreoCot.Size = new Size(712, 33);
            txtCorreoCot.TabIndex = 1012;
            // 
            // pbCorreoAutenticacionCot
            // 
            pbCorreoAutenticacionCot.Anchor = AnchorStyles.Top;
            pbCorreoAutenticacionCot.BackgroundImage = Resources.checkvacio32;
            pbCorreoAutenticacionCot.Cursor = Cursors.Hand;
            pbCorreoAutenticacionCot.ErrorImage = null;
            pbCorreoAutenticacionCot.InitialImage = null;
            pbCorreoAutenticacionCot.Location = new Point(114, 341);
            pbCorreoAutenticacionCot.Name = "pbCorreoAutenticacionCot";
            pbCorreoAutenticacionCot.Size = new Size(32, 32);
            pbCorreoAutenticacionCot.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoAutenticacionCot.TabIndex = 1018;
            pbCorreoAutenticacionCot.TabStop = false;
            pbCorreoAutenticacionCot.Click += new EventHandler(pbCorreoAutenticacionCot_Click);
            // 
            // pbCorreoSSLCot
            // 
            pbCorreoSSLCot.Anchor = AnchorStyles.Top;
            pbCorreoSSLCot.BackgroundImage = Resources.checkvacio32;
            pbCorreoSSLCot.Cursor = Cursors.Hand;
            pbCorreoSSLCot.ErrorImage = null;
            pbCorreoSSLCot.InitialImage = null;
            pbCorreoSSLCot.Location = new Point(114, 303);
            pbCorreoSSLCot.Name = "pbCorreoSSLCot";
            pbCorreoSSLCot.Size = new Size(32, 32);
            pbCorreoSSLCot.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCorreoSSLCot.TabIndex = 1016;
            pbCorreoSSLCot.TabStop = false;
            pbCorreoSSLCot.Click += new EventHandler(pbCorreoSSLCot_Click);
            // 
            // tpHorarios
            // 
            tpHorarios.Controls.Add(cbJueves);
            tpHorarios.Controls.Add(label1);
            tpHorarios.Controls.Add(cbSabado);
            tpHorarios.Controls.Add(cbMartes);
            tpHorarios.Controls.Add(label8);
            tpHorarios.Controls.Add(cbMiercoles);
            tpHorarios.Controls.Add(label2);
            tpHorarios.Controls.Add(label4);
            tpHorarios.Controls.Add(cbViernes);
            tpHorarios.Controls.Add(label6);
            tpHorarios.Controls.Add(cbDomingo);
            tpHorarios.Controls.Add(cbLunes);
            tpHorarios.Controls.Add(label7);
            tpHorarios.Controls.Add(label3);
            tpHorarios.ImageKey = "clock32.png";
            tpHorarios.Location = new Point(4, 29);
            tpHorarios.Name = "tpHorarios";
            tpHorarios.Size = new Size(940, 475);
            tpHorarios.TabIndex = 4;
            tpHorarios.Text = "HORARIOS";
            tpHorarios.UseVisualStyleBackColor = true;
            // 
            // cbJueves
            // 
            cbJueves.DropDownStyle = ComboBoxStyle.DropDownList;
            cbJueves.FlatStyle = FlatStyle.Flat;
            cbJueves.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbJueves.FormattingEnabled = true;
            cbJueves.Location = new Point(175, 236);
            cbJueves.Name = "cbJueves";
            cbJueves.Size = new Size(600, 33);
            cbJueves.TabIndex = 49;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label1.Location = new Point(100, 217);
            label1.Name = "label1";
            label1.Size = new Size(66, 13);
            label1.TabIndex = 46;
            label1.Text = "MIERCOLES";
            // 
            // cbSabado
            // 
            cbSabado.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSabado.FlatStyle = FlatStyle.Flat;
            cbSabado.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbSabado.FormattingEnabled = true;
            cbSabado.Location = new Point(175, 314);
            cbSabado.Name = "cbSabado";
            cbSabado.Size = new Size(600, 33);
            cbSabado.TabIndex = 53;
            // 
            // cbMartes
            // 
            cbMartes.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMartes.FlatStyle = FlatStyle.Flat;
            cbMartes.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbMartes.FormattingEnabled = true;
            cbMartes.Location = new Point(175, 158);
            cbMartes.Name = "cbMartes";
            cbMartes.Size = new Size(600, 33);
            cbMartes.TabIndex = 45;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label8.Location = new Point(118, 334);
            label8.Name = "label8";
            label8.Size = new Size(50, 13);
            label8.TabIndex = 52;
            label8.Text = "SABADO";
            // 
            // cbMiercoles
            // 
            cbMiercoles.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMiercoles.FlatStyle = FlatStyle.Flat;
            cbMiercoles.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbMiercoles.FormattingEnabled = true;
            cbMiercoles.Location = new Point(175, 197);
            cbMiercoles.Name = "cbMiercoles";
            cbMiercoles.Size = new Size(600, 33);
            cbMiercoles.TabIndex = 47;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.Location = new Point(110, 100);
            label2.Name = "label2";
            label2.Size = new Size(62, 13);
            label2.TabIndex = 40;
            label2.Text = "DOMINGO";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label4.Location = new Point(117, 178);
            label4.Name = "label4";
            label4.Size = new Size(49, 13);
            label4.TabIndex = 44;
            label4.Text = "MARTES";
            // 
            // cbViernes
            // 
            cbViernes.DropDownStyle = ComboBoxStyle.DropDownList;
            cbViernes.FlatStyle = FlatStyle.Flat;
            cbViernes.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbViernes.FormattingEnabled = true;
            cbViernes.Location = new Point(175, 275);
            cbViernes.Name = "cbViernes";
            cbViernes.Size = new Size(600, 33);
            cbViernes.TabIndex = 51;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label6.Location = new Point(121, 256);
            label6.Name = "label6";
            label6.Size = new Size(44, 13);
            label6.TabIndex = 48;
            label6.Text = "JUEVES";
            // 
            // cbDomingo
            // 
            cbDomingo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDomingo.FlatStyle = FlatStyle.Flat;
            cbDomingo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbDomingo.FormattingEnabled = true;
            cbDomingo.Location = new Point(175, 80);
            cbDomingo.Name = "cbDomingo";
            cbDomingo.Size = new Size(600, 33);
            cbDomingo.TabIndex = 41;
            // 
            // cbLunes
            // 
            cbLunes.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLunes.FlatStyle = FlatStyle.Flat;
            cbLunes.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbLunes.FormattingEnabled = true;
            cbLunes.Location = new Point(175, 119);
            cbLunes.Name = "cbLunes";
            cbLunes.Size = new Size(600, 33);
            cbLunes.TabIndex = 43;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label7.Location = new Point(115, 295);
            label7.Name = "label7";
            label7.Size = new Size(50, 13);
            label7.TabIndex = 50;
            label7.Text = "VIERNES";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.Location = new Point(126, 139);
            label3.Name = "label3";
            label3.Size = new Size(40, 13);
            label3.TabIndex = 42;
            label3.Text = "LUNES";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top;
            groupBox2.Controls.Add(lblNombreInterno);
            groupBox2.Location = new Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(960, 40);
            groupBox2.TabIndex = 49;
            groupBox2.TabStop = false;
            // 
            // lblNombreInterno
            // 
            lblNombreInterno.AutoSize = true;
            lblNombreInterno.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblNombreInterno.ForeColor = Color.Green;
            lblNombreInterno.Location = new Point(7, 10);
            lblNombreInterno.Name = "lblNombreInterno";
            lblNombreInterno.Size = new Size(104, 25);
            lblNombreInterno.TabIndex = 131;
            lblNombreInterno.Text = "SUCURSAL";
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox4);
            panel5.Controls.Add(btnSalir);
            panel5.ForeColor = Color.Gray;
            panel5.Location = new Point(717, 12);
            panel5.Name = "panel5";
            panel5.Size = new Size(130, 40);
            panel5.TabIndex = 345;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Resources.salir32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnSalir
            // 
            btnSalir.Cursor = Cursors.Hand;
            btnSalir.FlatAppearance.BorderColor = Color.Gray;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = FlatStyle.Flat;
            btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalir.Location = new Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += new EventHandler(btnSalir_Click);
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox5);
            panel6.Controls.Add(btnGuardar);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(12, 12);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 344;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Resources.guardar32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += new EventHandler(btnGuardar_Click);
            // 
            // panel11
            // 
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(pictureBox10);
            panel11.Controls.Add(btnDirecciones);
            panel11.ForeColor = Color.Gray;
            panel11.Location = new Point(149, 12);
            panel11.Name = "panel11";
            panel11.Size = new Size(130, 40);
            panel11.TabIndex = 346;
            // 
            // pictureBox10
            // 
            pictureBox10.ErrorImage = null;
            pictureBox10.Image = Resources.direccion32;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(40, 40);
            pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox10.TabIndex = 338;
            pictureBox10.TabStop = false;
            // 
            // btnDirecciones
            // 
            btnDirecciones.Cursor = Cursors.Hand;
            btnDirecciones.FlatAppearance.BorderColor = Color.Gray;
            btnDirecciones.FlatAppearance.BorderSize = 0;
            btnDirecciones.FlatStyle = FlatStyle.Flat;
            btnDirecciones.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnDirecciones.ForeColor = Color.FromArgb(64, 64, 64);
            btnDirecciones.ImageAlign = ContentAlignment.MiddleLeft;
            btnDirecciones.Location = new Point(40, 0);
            btnDirecciones.Name = "btnDirecciones";
            btnDirecciones.Size = new Size(90, 40);
            btnDirecciones.TabIndex = 338;
            btnDirecciones.Text = "DIRECCIONES";
            btnDirecciones.TextAlign = ContentAlignment.MiddleLeft;
            btnDirecciones.UseVisualStyleBackColor = true;
            btnDirecciones.Click += new EventHandler(btnDirecciones_Click);
            // 
            // panel12
            // 
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Controls.Add(pictureBox11);
            panel12.Controls.Add(btnVehiculos);
            panel12.ForeColor = Color.Gray;
            panel12.Location = new Point(286, 12);
            panel12.Name = "panel12";
            panel12.Size = new Size(130, 40);
            panel12.TabIndex = 347;
            // 
            // pictureBox11
            // 
            pictureBox11.ErrorImage = null;
            pictureBox11.Image = Resources.car32;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new Point(0, 0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(40, 40);
            pictureBox11.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 338;
            pictureBox11.TabStop = false;
            // 
            // btnVehiculos
            // 
            btnVehiculos.Cursor = Cursors.Hand;
            btnVehiculos.FlatAppearance.BorderColor = Color.Gray;
            btnVehiculos.FlatAppearance.BorderSize = 0;
            btnVehiculos.FlatStyle = FlatStyle.Flat;
            btnVehiculos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnVehiculos.ForeColor = Color.FromArgb(64, 64, 64);
            btnVehiculos.ImageAlign = ContentAlignment.MiddleLeft;
            btnVehiculos.Location = new Point(40, 0);
            btnVehiculos.Name = "btnVehiculos";
            btnVehiculos.Size = new Size(90, 40);
            btnVehiculos.TabIndex = 338;
            btnVehiculos.Text = "VEHICULOS";
            btnVehiculos.TextAlign = ContentAlignment.MiddleLeft;
            btnVehiculos.UseVisualStyleBackColor = true;
            btnVehiculos.Click += new EventHandler(btnVehiculos_Click);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnRemolques);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(423, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 348;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Resources.remolque32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnRemolques
            // 
            btnRemolques.Cursor = Cursors.Hand;
            btnRemolques.FlatAppearance.BorderColor = Color.Gray;
            btnRemolques.FlatAppearance.BorderSize = 0;
            btnRemolques.FlatStyle = FlatStyle.Flat;
            btnRemolques.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnRemolques.ForeColor = Color.FromArgb(64, 64, 64);
            btnRemolques.ImageAlign = ContentAlignment.MiddleLeft;
            btnRemolques.Location = new Point(40, 0);
            btnRemolques.Name = "btnRemolques";
            btnRemolques.Size = new Size(90, 40);
            btnRemolques.TabIndex = 338;
            btnRemolques.Text = "REMOLQUES";
            btnRemolques.TextAlign = ContentAlignment.MiddleLeft;
            btnRemolques.UseVisualStyleBackColor = true;
            btnRemolques.Click += new EventHandler(btnRemolques_Click);
            // 
            // panel10
            // 
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(pictureBox9);
            panel10.Controls.Add(btnVerContrasena);
            panel10.ForeColor = Color.Gray;
            panel10.Location = new Point(560, 12);
            panel10.Name = "panel10";
            panel10.Size = new Size(150, 40);
            panel10.TabIndex = 350;
            // 
            // pictureBox9
            // 
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = Resources.vercontrasena32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(40, 40);
            pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnVerContrasena
            // 
            btnVerContrasena.Cursor = Cursors.Hand;
            btnVerContrasena.FlatAppearance.BorderColor = Color.Gray;
            btnVerContrasena.FlatAppearance.BorderSize = 0;
            btnVerContrasena.FlatStyle = FlatStyle.Flat;
            btnVerContrasena.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnVerContrasena.ForeColor = Color.FromArgb(64, 64, 64);
            btnVerContrasena.ImageAlign = ContentAlignment.MiddleLeft;
            btnVerContrasena.Location = new Point(40, 0);
            btnVerContrasena.Name = "btnVerContrasena";
            btnVerContrasena.Size = new Size(110, 40);
            btnVerContrasena.TabIndex = 338;
            btnVerContrasena.Text = "VER\u00A0CONTASEÑA";
            btnVerContrasena.TextAlign = ContentAlignment.MiddleLeft;
            btnVerContrasena.UseVisualStyleBackColor = true;
            btnVerContrasena.Click += new EventHandler(btnVerContrasena_Click);
            // 
            // frmEditarSucursales
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(panel10);
            Controls.Add(panel1);
            Controls.Add(panel12);
            Controls.Add(panel11);
            Controls.Add(panel5);
            Controls.Add(panel6);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarSucursales";
            Text = "NUEVA SUCURSAL";
            Load += new EventHandler(frmEditarSucursales_Load);
            Shown += new EventHandler(frmEditarSucursales_Shown);
            KeyDown += new KeyEventHandler(frmEditarSucursales_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpSucursal.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((ISupportInitialize)pbPermisoSict).EndInit();
            ((ISupportInitialize)pbRegimenFiscal).EndInit();
            tpFiscal.ResumeLayout(false);
            tpFiscal.PerformLayout();
            tpExpedicion.ResumeLayout(false);
            tpExpedicion.PerformLayout();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            tpLogotipos.ResumeLayout(false);
            tpLogotipos.PerformLayout();
            ((ISupportInitialize)pbLogotipo).EndInit();
            ((ISupportInitialize)pbDeleteLogotipoTicket).EndInit();
            ((ISupportInitialize)pbDeleteLogo).EndInit();
            ((ISupportInitialize)pbLogotipoTicket).EndInit();
            tpCorreo.ResumeLayout(false);
            tpCorreo.PerformLayout();
            ((ISupportInitialize)pbCorreoAutenticacion).EndInit();
            ((ISupportInitialize)pbCorreoSSL).EndInit();
            tpCorreoCfdi.ResumeLayout(false);
            tpCorreoCfdi.PerformLayout();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)pictureBox6).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pbCorreoAutenticacionCfdi).EndInit();
            ((ISupportInitialize)pbCorreoSSLCfdi).EndInit();
            tpCorreoCot.ResumeLayout(false);
            tpCorreoCot.PerformLayout();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            panel9.ResumeLayout(false);
            ((ISupportInitialize)pictureBox8).EndInit();
            ((ISupportInitialize)pbCorreoAutenticacionCot).EndInit();
            ((ISupportInitialize)pbCorreoSSLCot).EndInit();
            tpHorarios.ResumeLayout(false);
            tpHorarios.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel5.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            panel6.ResumeLayout(false);
            ((ISupportInitialize)pictureBox5).EndInit();
            panel11.ResumeLayout(false);
            ((ISupportInitialize)pictureBox10).EndInit();
            panel12.ResumeLayout(false);
            ((ISupportInitialize)pictureBox11).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel10.ResumeLayout(false);
            ((ISupportInitialize)pictureBox9).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
