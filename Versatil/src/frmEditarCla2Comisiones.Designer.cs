namespace Versatil
{
    public partial class frmEditarCla2Comisiones : System.Windows.Forms.Form
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCla2Comisiones));
            groupBox1 = new System.Windows.Forms.GroupBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tpClasificacion = new System.Windows.Forms.TabPage();
            txtMargenUtilidad = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            pbRedondeoArticulos = new System.Windows.Forms.PictureBox();
            lblRedondeoArticulos = new System.Windows.Forms.Label();
            cbTipoRedondeo = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            pbClaveObjetoDeImpuesto = new System.Windows.Forms.PictureBox();
            lblRecalcularPrecio = new System.Windows.Forms.Label();
            pbRecalcularPrecio = new System.Windows.Forms.PictureBox();
            lblRecalcularMargen = new System.Windows.Forms.Label();
            txtClaveObjetoDeImpuesto = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            pbRecalcularMargen = new System.Windows.Forms.PictureBox();
            cbGrupoRestaurant = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            txtNombreFiltro = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtCaracterRecibo = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tpIvas = new System.Windows.Forms.TabPage();
            pbIvasArt = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            dgvSucursalesIvas = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgIvas = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblMismoImpuesto = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            dgvImpuestos = new System.Windows.Forms.DataGridView();
            dgvcSeleccionImgImpuesto = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcIdImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescripcionImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTasaImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTasaSinFormatoImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSeleccionIntImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox2 = new System.Windows.Forms.GroupBox();
            dgvIvas = new System.Windows.Forms.DataGridView();
            dgvcSeleccionImgIva = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcIdIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDescripcionIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvTasaIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTasaSinFormatoIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSeleccionIntIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pbMismoImpuesto = new System.Windows.Forms.PictureBox();
            tpFactores = new System.Windows.Forms.TabPage();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            dgvSucursalesF2 = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgF2 = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pbBuscarF2 = new System.Windows.Forms.PictureBox();
            txtF2 = new System.Windows.Forms.TextBox();
            lblF2 = new System.Windows.Forms.Label();
            pbMismoF2 = new System.Windows.Forms.PictureBox();
            label7 = new System.Windows.Forms.Label();
            pbF2 = new System.Windows.Forms.PictureBox();
            lblF2art = new System.Windows.Forms.Label();
            gbF3 = new System.Windows.Forms.GroupBox();
            pbBuscarF3 = new System.Windows.Forms.PictureBox();
            txtF3 = new System.Windows.Forms.TextBox();
            lblF3 = new System.Windows.Forms.Label();
            dgvSucursalesF3 = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgF3 = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pbMismoF3 = new System.Windows.Forms.PictureBox();
            label12 = new System.Windows.Forms.Label();
            pbF3 = new System.Windows.Forms.PictureBox();
            lblF3art = new System.Windows.Forms.Label();
            gbF4 = new System.Windows.Forms.GroupBox();
            pbBuscarF4 = new System.Windows.Forms.PictureBox();
            txtF4 = new System.Windows.Forms.TextBox();
            lblF4 = new System.Windows.Forms.Label();
            pbF4 = new System.Windows.Forms.PictureBox();
            lblF4art = new System.Windows.Forms.Label();
            dgvSucursalesF4 = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgF4 = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pbMismoF4 = new System.Windows.Forms.PictureBox();
            label15 = new System.Windows.Forms.Label();
            tpComisiones = new System.Windows.Forms.TabPage();
            dgvSucursalesCom = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgCom = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cbTipoComision = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtComisionVenta = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            pbMismaComision = new System.Windows.Forms.PictureBox();
            pbComisionVentaArticulos = new System.Windows.Forms.PictureBox();
            lblComisionVentaArticulos = new System.Windows.Forms.Label();
            tpTouch = new System.Windows.Forms.TabPage();
            lblModificarFormatoTouch = new System.Windows.Forms.Label();
            pbModificarFormatoTouch = new System.Windows.Forms.PictureBox();
            btnMenu = new System.Windows.Forms.Button();
            label38 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            txtNombreCortoEscribiendo = new System.Windows.Forms.TextBox();
            pbMostrarNombre = new System.Windows.Forms.PictureBox();
            pbImagen = new System.Windows.Forms.PictureBox();
            pbCopiarDe = new System.Windows.Forms.PictureBox();
            pbColor = new System.Windows.Forms.PictureBox();
            pbDeshacer = new System.Windows.Forms.PictureBox();
            pbLetraBlanca = new System.Windows.Forms.PictureBox();
            pbLetraBold = new System.Windows.Forms.PictureBox();
            panMenu = new System.Windows.Forms.Panel();
            tpDiversos = new System.Windows.Forms.TabPage();
            dgvSucursalesPE = new System.Windows.Forms.DataGridView();
            dgvcSelSucImgPE = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSucursalesPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcSelSucIntPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcIdSucursalPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label10 = new System.Windows.Forms.Label();
            txtPorcientoEspecial = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            pbMismoPorciento = new System.Windows.Forms.PictureBox();
            pbPorcientoEspecial = new System.Windows.Forms.PictureBox();
            lblPorcientoEspecial = new System.Windows.Forms.Label();
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            lblCla2Master = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            lblCla1 = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            panel2 = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            btnSalir = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnGuardar = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tpClasificacion.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pbRedondeoArticulos)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbClaveObjetoDeImpuesto)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbRecalcularPrecio)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbRecalcularMargen)).BeginInit();
            tpIvas.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pbIvasArt)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesIvas)).BeginInit();
            groupBox3.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)dgvImpuestos)).BeginInit();
            groupBox2.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)dgvIvas)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoImpuesto)).BeginInit();
            tpFactores.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF2)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF2)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF2)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbF2)).BeginInit();
            gbF3.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF3)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF3)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF3)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbF3)).BeginInit();
            gbF4.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF4)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbF4)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF4)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF4)).BeginInit();
            tpComisiones.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesCom)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismaComision)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbComisionVentaArticulos)).BeginInit();
            tpTouch.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pbModificarFormatoTouch)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMostrarNombre)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbImagen)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbCopiarDe)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbColor)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbDeshacer)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbLetraBlanca)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbLetraBold)).BeginInit();
            tpDiversos.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesPE)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoPorciento)).BeginInit();
            (((System.ComponentModel.ISupportInitialize)pbPorcientoEspecial)).BeginInit();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            panel2.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pictureBox2)).BeginInit();
            panel1.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Location = new System.Drawing.Point(12, 121);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(960, 528);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            tabControl1.ImageList = new System.Windows.Forms.ImageList();
            tabControl1.Controls.Add(tpClasificacion);
            tabControl1.Controls.Add(tpIvas);
            tabControl1.Controls.Add(tpFactores);
            tabControl1.Controls.Add(tpComisiones);
            tabControl1.Controls.Add(tpTouch);
            tabControl1.Controls.Add(tpDiversos);
            tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl1.Location = new System.Drawing.Point(3, 16);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(954, 509);
            tabControl1.TabIndex = 63;
            // 
            // tpClasificacion
            // 
            tpClasificacion.Controls.Add(txtMargenUtilidad);
            tpClasificacion.Controls.Add(label13);
            tpClasificacion.Controls.Add(pbRedondeoArticulos);
            tpClasificacion.Controls.Add(lblRedondeoArticulos);
            tpClasificacion.Controls.Add(cbTipoRedondeo);
            tpClasificacion.Controls.Add(label1);
            tpClasificacion.Controls.Add(label11);
            tpClasificacion.Controls.Add(pbClaveObjetoDeImpuesto);
            tpClasificacion.Controls.Add(lblRecalcularPrecio);
            tpClasificacion.Controls.Add(pbRecalcularPrecio);
            tpClasificacion.Controls.Add(lblRecalcularMargen);
            tpClasificacion.Controls.Add(txtClaveObjetoDeImpuesto);
            tpClasificacion.Controls.Add(label36);
            tpClasificacion.Controls.Add(pbRecalcularMargen);
            tpClasificacion.Controls.Add(cbGrupoRestaurant);
            tpClasificacion.Controls.Add(label9);
            tpClasificacion.Controls.Add(txtNombreFiltro);
            tpClasificacion.Controls.Add(label5);
            tpClasificacion.Controls.Add(txtCaracterRecibo);
            tpClasificacion.Controls.Add(label2);
            tpClasificacion.ImageKey = "departamentos32.png";
            tpClasificacion.Location = new System.Drawing.Point(4, 29);
            tpClasificacion.Name = "tpClasificacion";
            tpClasificacion.Padding = new System.Windows.Forms.Padding(3);
            tpClasificacion.Size = new System.Drawing.Size(946, 476);
            tpClasificacion.TabIndex = 0;
            tpClasificacion.Text = "CLASIFICACION";
            tpClasificacion.UseVisualStyleBackColor = true;
            // 
            // txtMargenUtilidad
            // 
            txtMargenUtilidad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtMargenUtilidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMargenUtilidad.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMargenUtilidad.Location = new System.Drawing.Point(32, 234);
            txtMargenUtilidad.Name = "txtMargenUtilidad";
            txtMargenUtilidad.Size = new System.Drawing.Size(100, 33);
            txtMargenUtilidad.TabIndex = 1009;
            txtMargenUtilidad.Text = "0";
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(32, 218);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(103, 13);
            label13.TabIndex = 1010;
            label13.Text = "MARGEN UTILIDAD";
            // 
            // pbRedondeoArticulos
            // 
            pbRedondeoArticulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbRedondeoArticulos.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbRedondeoArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRedondeoArticulos.ErrorImage = null;
            pbRedondeoArticulos.InitialImage = null;
            pbRedondeoArticulos.Location = new System.Drawing.Point(518, 109);
            pbRedondeoArticulos.Name = "pbRedondeoArticulos";
            pbRedondeoArticulos.Size = new System.Drawing.Size(32, 32);
            pbRedondeoArticulos.TabIndex = 1008;
            pbRedondeoArticulos.TabStop = false;
            pbRedondeoArticulos.Visible = false;
            pbRedondeoArticulos.Click += pbRedondeoArticulos_Click;
            // 
            // lblRedondeoArticulos
            // 
            lblRedondeoArticulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblRedondeoArticulos.AutoSize = true;
            lblRedondeoArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRedondeoArticulos.Location = new System.Drawing.Point(556, 119);
            lblRedondeoArticulos.Name = "lblRedondeoArticulos";
            lblRedondeoArticulos.Size = new System.Drawing.Size(230, 13);
            lblRedondeoArticulos.TabIndex = 1007;
            lblRedondeoArticulos.Text = "ARTICULOS -- ACTUALIZAR TIPO REDONDEO";
            lblRedondeoArticulos.Visible = false;
            // 
            // cbTipoRedondeo
            // 
            cbTipoRedondeo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cbTipoRedondeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipoRedondeo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbTipoRedondeo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbTipoRedondeo.FormattingEnabled = true;
            cbTipoRedondeo.Location = new System.Drawing.Point(32, 112);
            cbTipoRedondeo.Name = "cbTipoRedondeo";
            cbTipoRedondeo.Size = new System.Drawing.Size(480, 29);
            cbTipoRedondeo.TabIndex = 1006;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(32, 96);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 13);
            label1.TabIndex = 1005;
            label1.Text = "TIPO REDONDEO";
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(32, 284);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(157, 17);
            label11.TabIndex = 1004;
            label11.Text = "AL MODIFICAR PRECIOS:";
            // 
            // pbClaveObjetoDeImpuesto
            // 
            pbClaveObjetoDeImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            pbClaveObjetoDeImpuesto.ErrorImage = null;
            pbClaveObjetoDeImpuesto.Image = Versatil.Properties.Resources.buscar32;
            pbClaveObjetoDeImpuesto.InitialImage = null;
            pbClaveObjetoDeImpuesto.Location = new System.Drawing.Point(480, 171);
            pbClaveObjetoDeImpuesto.Name = "pbClaveObjetoDeImpuesto";
            pbClaveObjetoDeImpuesto.Size = new System.Drawing.Size(32, 32);
            pbClaveObjetoDeImpuesto.TabIndex = 1003;
            pbClaveObjetoDeImpuesto.TabStop = false;
            pbClaveObjetoDeImpuesto.Click += pbClaveObjetoDeImpuesto_Click;
            // 
            // lblRecalcularPrecio
            // 
            lblRecalcularPrecio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblRecalcularPrecio.AutoSize = true;
            lblRecalcularPrecio.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRecalcularPrecio.Location = new System.Drawing.Point(70, 352);
            lblRecalcularPrecio.Name = "lblRecalcularPrecio";
            lblRecalcularPrecio.Size = new System.Drawing.Size(283, 13);
            lblRecalcularPrecio.TabIndex = 63;
            lblRecalcularPrecio.Text = "RE-CALCULAR PRECIO EN BASE AL COSTO DE COMPRA";
            // 
            // pbRecalcularPrecio
            // 
            pbRecalcularPrecio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbRecalcularPrecio.BackgroundImage = Versatil.Properties.Resources.rad32;
            pbRecalcularPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRecalcularPrecio.ErrorImage = null;
            pbRecalcularPrecio.InitialImage = null;
            pbRecalcularPrecio.Location = new System.Drawing.Point(32, 342);
            pbRecalcularPrecio.Name = "pbRecalcularPrecio";
            pbRecalcularPrecio.Size = new System.Drawing.Size(32, 32);
            pbRecalcularPrecio.TabIndex = 64;
            pbRecalcularPrecio.TabStop = false;
            pbRecalcularPrecio.Click += pbRecalcularPrecio_Click;
            // 
            // lblRecalcularMargen
            // 
            lblRecalcularMargen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblRecalcularMargen.AutoSize = true;
            lblRecalcularMargen.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRecalcularMargen.Location = new System.Drawing.Point(70, 314);
            lblRecalcularMargen.Name = "lblRecalcularMargen";
            lblRecalcularMargen.Size = new System.Drawing.Size(239, 13);
            lblRecalcularMargen.TabIndex = 65;
            lblRecalcularMargen.Text = "MANTENER PRECIO ( RE-CALCULAR MARGEN )";
            // 
            // txtClaveObjetoDeImpuesto
            // 
            txtClaveObjetoDeImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtClaveObjetoDeImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            txtClaveObjetoDeImpuesto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtClaveObjetoDeImpuesto.Location = new System.Drawing.Point(32, 174);
            txtClaveObjetoDeImpuesto.Name = "txtClaveObjetoDeImpuesto";
            txtClaveObjetoDeImpuesto.ReadOnly = true;
            txtClaveObjetoDeImpuesto.Size = new System.Drawing.Size(442, 29);
            txtClaveObjetoDeImpuesto.TabIndex = 1002;
            txtClaveObjetoDeImpuesto.TabStop = false;
            txtClaveObjetoDeImpuesto.Click += txtClaveObjetoDeImpuesto_Click;
            // 
            // label36
            // 
            label36.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(32, 158);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(133, 13);
            label36.TabIndex = 1001;
            label36.Text = "ES OBJETO DE IMPUESTO";
            // 
            // pbRecalcularMargen
            // 
            pbRecalcularMargen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbRecalcularMargen.BackgroundImage = Versatil.Properties.Resources.rad32;
            pbRecalcularMargen.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRecalcularMargen.ErrorImage = null;
            pbRecalcularMargen.InitialImage = null;
            pbRecalcularMargen.Location = new System.Drawing.Point(32, 304);
            pbRecalcularMargen.Name = "pbRecalcularMargen";
            pbRecalcularMargen.Size = new System.Drawing.Size(32, 32);
            pbRecalcularMargen.TabIndex = 66;
            pbRecalcularMargen.TabStop = false;
            pbRecalcularMargen.Click += pbRecalcularMargen_Click;
            // 
            // cbGrupoRestaurant
            // 
            cbGrupoRestaurant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cbGrupoRestaurant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbGrupoRestaurant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbGrupoRestaurant.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbGrupoRestaurant.FormattingEnabled = true;
            cbGrupoRestaurant.Location = new System.Drawing.Point(518, 56);
            cbGrupoRestaurant.Name = "cbGrupoRestaurant";
            cbGrupoRestaurant.Size = new System.Drawing.Size(238, 33);
            cbGrupoRestaurant.TabIndex = 55;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(518, 40);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(113, 13);
            label9.TabIndex = 56;
            label9.Text = "GRUPO RESTAURANT";
            // 
            // txtNombreFiltro
            // 
            txtNombreFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtNombreFiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNombreFiltro.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNombreFiltro.Location = new System.Drawing.Point(32, 56);
            txtNombreFiltro.Name = "txtNombreFiltro";
            txtNombreFiltro.Size = new System.Drawing.Size(480, 33);
            txtNombreFiltro.TabIndex = 0;
            txtNombreFiltro.TextChanged += txtNombreFiltro_TextChanged;
            txtNombreFiltro.KeyDown += txtNombreFiltro_KeyDown;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(32, 40);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(54, 13);
            label5.TabIndex = 8;
            label5.Text = "NOMBRE";
            // 
            // txtCaracterRecibo
            // 
            txtCaracterRecibo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtCaracterRecibo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCaracterRecibo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCaracterRecibo.Location = new System.Drawing.Point(762, 56);
            txtCaracterRecibo.Name = "txtCaracterRecibo";
            txtCaracterRecibo.Size = new System.Drawing.Size(100, 33);
            txtCaracterRecibo.TabIndex = 3;
            txtCaracterRecibo.KeyDown += txtCaracterRecibo_KeyDown;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(762, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(89, 13);
            label2.TabIndex = 11;
            label2.Text = "LETRA EN TICKET";
            // 
            // tpIvas
            // 
            tpIvas.Controls.Add(pbIvasArt);
            tpIvas.Controls.Add(label6);
            tpIvas.Controls.Add(dgvSucursalesIvas);
            tpIvas.Controls.Add(lblMismoImpuesto);
            tpIvas.Controls.Add(groupBox3);
            tpIvas.Controls.Add(groupBox2);
            tpIvas.Controls.Add(pbMismoImpuesto);
            tpIvas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tpIvas.ImageKey = "iva32.png";
            tpIvas.Location = new System.Drawing.Point(4, 29);
            tpIvas.Name = "tpIvas";
            tpIvas.Padding = new System.Windows.Forms.Padding(3);
            tpIvas.Size = new System.Drawing.Size(946, 476);
            tpIvas.TabIndex = 1;
            tpIvas.Text = "IVAS / IMPUESTOS";
            tpIvas.UseVisualStyleBackColor = true;
            // 
            // pbIvasArt
            // 
            pbIvasArt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            pbIvasArt.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbIvasArt.Cursor = System.Windows.Forms.Cursors.Hand;
            pbIvasArt.ErrorImage = null;
            pbIvasArt.InitialImage = null;
            pbIvasArt.Location = new System.Drawing.Point(499, 362);
            pbIvasArt.Name = "pbIvasArt";
            pbIvasArt.Size = new System.Drawing.Size(32, 32);
            pbIvasArt.TabIndex = 1012;
            pbIvasArt.TabStop = false;
            pbIvasArt.Click += pbIvasArt_Click;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(537, 372);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(165, 13);
            label6.TabIndex = 1011;
            label6.Text = "ARTICULOS -- ACTUALIZAR IVAS";
            // 
            // dgvSucursalesIvas
            // 
            dgvSucursalesIvas.AllowUserToAddRows = false;
            dgvSucursalesIvas.AllowUserToDeleteRows = false;
            dgvSucursalesIvas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            dgvSucursalesIvas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesIvas.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesIvas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvSucursalesIvas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesIvas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgIvas, dgvcSucursalesIvas, dgvcSelSucIntIvas, dgvcIdSucursalIvas });
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle71.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle71.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle71.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesIvas.DefaultCellStyle = dataGridViewCellStyle71;
            dgvSucursalesIvas.Location = new System.Drawing.Point(499, 73);
            dgvSucursalesIvas.MultiSelect = false;
            dgvSucursalesIvas.Name = "dgvSucursalesIvas";
            dgvSucursalesIvas.ReadOnly = true;
            dgvSucursalesIvas.RowHeadersVisible = false;
            dgvSucursalesIvas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesIvas.Size = new System.Drawing.Size(379, 283);
            dgvSucursalesIvas.TabIndex = 989;
            dgvSucursalesIvas.CellClick += dgvSucursalesIvas_CellClick;
            // 
            // dgvcSelSucImgIvas
            // 
            dgvcSelSucImgIvas.HeaderText = "";
            dgvcSelSucImgIvas.Name = "dgvcSelSucImgIvas";
            dgvcSelSucImgIvas.ReadOnly = true;
            dgvcSelSucImgIvas.Width = 50;
            // 
            // dgvcSucursalesIvas
            // 
            dgvcSucursalesIvas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesIvas.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcSucursalesIvas.HeaderText = "SUCURSALES";
            dgvcSucursalesIvas.MinimumWidth = 320;
            dgvcSucursalesIvas.Name = "dgvcSucursalesIvas";
            dgvcSucursalesIvas.ReadOnly = true;
            dgvcSucursalesIvas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesIvas.Width = 320;
            // 
            // dgvcSelSucIntIvas
            // 
            dgvcSelSucIntIvas.HeaderText = "seleccion int";
            dgvcSelSucIntIvas.Name = "dgvcSelSucIntIvas";
            dgvcSelSucIntIvas.ReadOnly = true;
            dgvcSelSucIntIvas.Visible = false;
            // 
            // dgvcIdSucursalIvas
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalIvas.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcIdSucursalIvas.HeaderText = "id sucursal";
            dgvcIdSucursalIvas.Name = "dgvcIdSucursalIvas";
            dgvcIdSucursalIvas.ReadOnly = true;
            dgvcIdSucursalIvas.Visible = false;
            // 
            // lblMismoImpuesto
            // 
            lblMismoImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblMismoImpuesto.AutoSize = true;
            lblMismoImpuesto.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMismoImpuesto.Location = new System.Drawing.Point(537, 43);
            lblMismoImpuesto.Name = "lblMismoImpuesto";
            lblMismoImpuesto.Size = new System.Drawing.Size(255, 17);
            lblMismoImpuesto.TabIndex = 69;
            lblMismoImpuesto.Text = "MISMO IVA / IMPUESTO EN SUCURSALES";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            groupBox3.Controls.Add(dgvImpuestos);
            groupBox3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox3.Location = new System.Drawing.Point(6, 238);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(450, 200);
            groupBox3.TabIndex = 14;
            groupBox3.TabStop = false;
            // 
            // dgvImpuestos
            // 
            dgvImpuestos.AllowUserToAddRows = false;
            dgvImpuestos.AllowUserToDeleteRows = false;
            dgvImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            dgvImpuestos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvImpuestos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvImpuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvImpuestos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSeleccionImgImpuesto, dgvcIdImpuesto, dgvcDescripcionImpuesto, dgvcTasaImpuesto, dgvcTasaSinFormatoImpuesto, dgvcSeleccionIntImpuesto });
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvImpuestos.DefaultCellStyle = dataGridViewCellStyle9;
            dgvImpuestos.Location = new System.Drawing.Point(6, 24);
            dgvImpuestos.MultiSelect = false;
            dgvImpuestos.Name = "dgvImpuestos";
            dgvImpuestos.ReadOnly = true;
            dgvImpuestos.RowHeadersVisible = false;
            dgvImpuestos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvImpuestos.Size = new System.Drawing.Size(438, 170);
            dgvImpuestos.TabIndex = 0;
            dgvImpuestos.CellClick += dgvImpuestos_CellClick;
            // 
            // dgvcSeleccionImgImpuesto
            // 
            dgvcSeleccionImgImpuesto.HeaderText = "";
            dgvcSeleccionImgImpuesto.Name = "dgvcSeleccionImgImpuesto";
            dgvcSeleccionImgImpuesto.ReadOnly = true;
            dgvcSeleccionImgImpuesto.Width = 50;
            // 
            // dgvcIdImpuesto
            // 
            dgvcIdImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdImpuesto.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcIdImpuesto.HeaderText = "CLAVE";
            dgvcIdImpuesto.Name = "dgvcIdImpuesto";
            dgvcIdImpuesto.ReadOnly = true;
            dgvcIdImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcIdImpuesto.Width = 54;
            // 
            // dgvcDescripcionImpuesto
            // 
            dgvcDescripcionImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcDescripcionImpuesto.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcDescripcionImpuesto.HeaderText = "OTROS IMPUESTOS";
            dgvcDescripcionImpuesto.Name = "dgvcDescripcionImpuesto";
            dgvcDescripcionImpuesto.ReadOnly = true;
            dgvcDescripcionImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcionImpuesto.Width = 131;
            // 
            // dgvcTasaImpuesto
            // 
            dgvcTasaImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvcTasaImpuesto.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcTasaImpuesto.HeaderText = "TASA";
            dgvcTasaImpuesto.Name = "dgvcTasaImpuesto";
            dgvcTasaImpuesto.ReadOnly = true;
            dgvcTasaImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcTasaImpuesto.Width = 47;
            // 
            // dgvcTasaSinFormatoImpuesto
            // 
            dgvcTasaSinFormatoImpuesto.HeaderText = "tasa sin formato";
            dgvcTasaSinFormatoImpuesto.Name = "dgvcTasaSinFormatoImpuesto";
            dgvcTasaSinFormatoImpuesto.ReadOnly = true;
            dgvcTasaSinFormatoImpuesto.Visible = false;
            // 
            // dgvcSeleccionIntImpuesto
            // 
            dgvcSeleccionIntImpuesto.HeaderText = "seleccion";
            dgvcSeleccionIntImpuesto.Name = "dgvcSeleccionIntImpuesto";
            dgvcSeleccionIntImpuesto.ReadOnly = true;
            dgvcSeleccionIntImpuesto.Visible = false;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            groupBox2.Controls.Add(dgvIvas);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox2.Location = new System.Drawing.Point(6, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(450, 226);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            // 
            // dgvIvas
            // 
            dgvIvas.AllowUserToAddRows = false;
            dgvIvas.AllowUserToDeleteRows = false;
            dgvIvas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvIvas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvIvas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dgvIvas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvIvas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSeleccionImgIva, dgvcIdIva, dgvcDescripcionIva, dgvTasaIva, dgvcTasaSinFormatoIva, dgvcSeleccionIntIva });
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvIvas.DefaultCellStyle = dataGridViewCellStyle17;
            dgvIvas.Location = new System.Drawing.Point(6, 24);
            dgvIvas.MultiSelect = false;
            dgvIvas.Name = "dgvIvas";
            dgvIvas.ReadOnly = true;
            dgvIvas.RowHeadersVisible = false;
            dgvIvas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvIvas.Size = new System.Drawing.Size(438, 196);
            dgvIvas.TabIndex = 0;
            dgvIvas.CellClick += dgvIvas_CellClick;
            // 
            // dgvcSeleccionImgIva
            // 
            dgvcSeleccionImgIva.HeaderText = "";
            dgvcSeleccionImgIva.Name = "dgvcSeleccionImgIva";
            dgvcSeleccionImgIva.ReadOnly = true;
            dgvcSeleccionImgIva.Width = 50;
            // 
            // dgvcIdIva
            // 
            dgvcIdIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdIva.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcIdIva.HeaderText = "CLAVE";
            dgvcIdIva.Name = "dgvcIdIva";
            dgvcIdIva.ReadOnly = true;
            dgvcIdIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcIdIva.Width = 54;
            // 
            // dgvcDescripcionIva
            // 
            dgvcDescripcionIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcDescripcionIva.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcDescripcionIva.HeaderText = "IVAS";
            dgvcDescripcionIva.Name = "dgvcDescripcionIva";
            dgvcDescripcionIva.ReadOnly = true;
            dgvcDescripcionIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcionIva.Width = 43;
            // 
            // dgvTasaIva
            // 
            dgvTasaIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvTasaIva.DefaultCellStyle = dataGridViewCellStyle21;
            dgvTasaIva.HeaderText = "TASA";
            dgvTasaIva.Name = "dgvTasaIva";
            dgvTasaIva.ReadOnly = true;
            dgvTasaIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvTasaIva.Width = 47;
            // 
            // dgvcTasaSinFormatoIva
            // 
            dgvcTasaSinFormatoIva.HeaderText = "tasa sin formato";
            dgvcTasaSinFormatoIva.Name = "dgvcTasaSinFormatoIva";
            dgvcTasaSinFormatoIva.ReadOnly = true;
            dgvcTasaSinFormatoIva.Visible = false;
            // 
            // dgvcSeleccionIntIva
            // 
            dgvcSeleccionIntIva.HeaderText = "seleccion";
            dgvcSeleccionIntIva.Name = "dgvcSeleccionIntIva";
            dgvcSeleccionIntIva.ReadOnly = true;
            dgvcSeleccionIntIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcSeleccionIntIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSeleccionIntIva.Visible = false;
            // 
            // pbMismoImpuesto
            // 
            pbMismoImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbMismoImpuesto.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismoImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismoImpuesto.ErrorImage = null;
            pbMismoImpuesto.InitialImage = null;
            pbMismoImpuesto.Location = new System.Drawing.Point(499, 35);
            pbMismoImpuesto.Name = "pbMismoImpuesto";
            pbMismoImpuesto.Size = new System.Drawing.Size(32, 32);
            pbMismoImpuesto.TabIndex = 70;
            pbMismoImpuesto.TabStop = false;
            pbMismoImpuesto.Click += PbMismoImpuesto_Click;
            // 
            // tpFactores
            // 
            tpFactores.Controls.Add(flowLayoutPanel1);
            tpFactores.Location = new System.Drawing.Point(4, 29);
            tpFactores.Name = "tpFactores";
            tpFactores.Size = new System.Drawing.Size(946, 476);
            tpFactores.TabIndex = 4;
            tpFactores.Text = "FACTORES";
            tpFactores.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(groupBox4);
            flowLayoutPanel1.Controls.Add(gbF3);
            flowLayoutPanel1.Controls.Add(gbF4);
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(940, 470);
            flowLayoutPanel1.TabIndex = 344;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(dgvSucursalesF2);
            groupBox4.Controls.Add(pbBuscarF2);
            groupBox4.Controls.Add(txtF2);
            groupBox4.Controls.Add(lblF2);
            groupBox4.Controls.Add(pbMismoF2);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(pbF2);
            groupBox4.Controls.Add(lblF2art);
            groupBox4.Location = new System.Drawing.Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(420, 461);
            groupBox4.TabIndex = 1016;
            groupBox4.TabStop = false;
            // 
            // dgvSucursalesF2
            // 
            dgvSucursalesF2.AllowUserToAddRows = false;
            dgvSucursalesF2.AllowUserToDeleteRows = false;
            dgvSucursalesF2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            dgvSucursalesF2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesF2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            dgvSucursalesF2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesF2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgF2, dgvcSucursalesF2, dgvcSelSucIntF2, dgvcIdSucursalF2 });
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF2.DefaultCellStyle = dataGridViewCellStyle24;
            dgvSucursalesF2.Location = new System.Drawing.Point(6, 181);
            dgvSucursalesF2.MultiSelect = false;
            dgvSucursalesF2.Name = "dgvSucursalesF2";
            dgvSucursalesF2.ReadOnly = true;
            dgvSucursalesF2.RowHeadersVisible = false;
            dgvSucursalesF2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesF2.Size = new System.Drawing.Size(379, 274);
            dgvSucursalesF2.TabIndex = 1015;
            dgvSucursalesF2.CellClick += dgvSucursalesF2_CellClick;
            // 
            // dgvcSelSucImgF2
            // 
            dgvcSelSucImgF2.HeaderText = "";
            dgvcSelSucImgF2.Name = "dgvcSelSucImgF2";
            dgvcSelSucImgF2.ReadOnly = true;
            dgvcSelSucImgF2.Width = 50;
            // 
            // dgvcSucursalesF2
            // 
            dgvcSucursalesF2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesF2.DefaultCellStyle = dataGridViewCellStyle31;
            dgvcSucursalesF2.HeaderText = "SUCURSALES";
            dgvcSucursalesF2.MinimumWidth = 320;
            dgvcSucursalesF2.Name = "dgvcSucursalesF2";
            dgvcSucursalesF2.ReadOnly = true;
            dgvcSucursalesF2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesF2.Width = 320;
            // 
            // dgvcSelSucIntF2
            // 
            dgvcSelSucIntF2.HeaderText = "seleccion int";
            dgvcSelSucIntF2.Name = "dgvcSelSucIntF2";
            dgvcSelSucIntF2.ReadOnly = true;
            dgvcSelSucIntF2.Visible = false;
            // 
            // dgvcIdSucursalF2
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalF2.DefaultCellStyle = dataGridViewCellStyle32;
            dgvcIdSucursalF2.HeaderText = "id sucursal";
            dgvcIdSucursalF2.Name = "dgvcIdSucursalF2";
            dgvcIdSucursalF2.ReadOnly = true;
            dgvcIdSucursalF2.Visible = false;
            // 
            // pbBuscarF2
            // 
            pbBuscarF2.Cursor = System.Windows.Forms.Cursors.Hand;
            pbBuscarF2.ErrorImage = null;
            pbBuscarF2.Image = Versatil.Properties.Resources.buscar32;
            pbBuscarF2.InitialImage = null;
            pbBuscarF2.Location = new System.Drawing.Point(212, 36);
            pbBuscarF2.Name = "pbBuscarF2";
            pbBuscarF2.Size = new System.Drawing.Size(32, 32);
            pbBuscarF2.TabIndex = 1014;
            pbBuscarF2.TabStop = false;
            pbBuscarF2.Click += pbBuscarF2_Click;
            // 
            // txtF2
            // 
            txtF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtF2.Cursor = System.Windows.Forms.Cursors.Hand;
            txtF2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtF2.Location = new System.Drawing.Point(6, 39);
            txtF2.Name = "txtF2";
            txtF2.ReadOnly = true;
            txtF2.Size = new System.Drawing.Size(200, 29);
            txtF2.TabIndex = 1013;
            txtF2.Text = "1";
            txtF2.Click += txtF2_Click;
            // 
            // lblF2
            // 
            lblF2.AutoSize = true;
            lblF2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF2.Location = new System.Drawing.Point(6, 19);
            lblF2.Name = "lblF2";
            lblF2.Size = new System.Drawing.Size(66, 17);
            lblF2.TabIndex = 100;
            lblF2.Text = "FACTOR 2";
            // 
            // pbMismoF2
            // 
            pbMismoF2.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismoF2.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismoF2.ErrorImage = null;
            pbMismoF2.InitialImage = null;
            pbMismoF2.Location = new System.Drawing.Point(6, 143);
            pbMismoF2.Name = "pbMismoF2";
            pbMismoF2.Size = new System.Drawing.Size(32, 32);
            pbMismoF2.TabIndex = 1008;
            pbMismoF2.TabStop = false;
            pbMismoF2.Click += pbMismoF2_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(44, 151);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(206, 17);
            label7.TabIndex = 1007;
            label7.Text = "MISMO FACTOR EN SUCURSALES";
            // 
            // pbF2
            // 
            pbF2.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbF2.Cursor = System.Windows.Forms.Cursors.Hand;
            pbF2.ErrorImage = null;
            pbF2.InitialImage = null;
            pbF2.Location = new System.Drawing.Point(6, 74);
            pbF2.Name = "pbF2";
            pbF2.Size = new System.Drawing.Size(32, 32);
            pbF2.TabIndex = 1010;
            pbF2.TabStop = false;
            pbF2.Visible = false;
            pbF2.Click += pbF2_Click;
            // 
            // lblF2art
            // 
            lblF2art.AutoSize = true;
            lblF2art.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF2art.Location = new System.Drawing.Point(44, 84);
            lblF2art.Name = "lblF2art";
            lblF2art.Size = new System.Drawing.Size(182, 13);
            lblF2art.TabIndex = 1009;
            lblF2art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
            lblF2art.Visible = false;
            // 
            // gbF3
            // 
            gbF3.Controls.Add(pbBuscarF3);
            gbF3.Controls.Add(txtF3);
            gbF3.Controls.Add(lblF3);
            gbF3.Controls.Add(dgvSucursalesF3);
            gbF3.Controls.Add(pbMismoF3);
            gbF3.Controls.Add(label12);
            gbF3.Controls.Add(pbF3);
            gbF3.Controls.Add(lblF3art);
            gbF3.Location = new System.Drawing.Point(429, 3);
            gbF3.Name = "gbF3";
            gbF3.Size = new System.Drawing.Size(420, 461);
            gbF3.TabIndex = 1015;
            gbF3.TabStop = false;
            // 
            // pbBuscarF3
            // 
            pbBuscarF3.Cursor = System.Windows.Forms.Cursors.Hand;
            pbBuscarF3.ErrorImage = null;
            pbBuscarF3.Image = Versatil.Properties.Resources.buscar32;
            pbBuscarF3.InitialImage = null;
            pbBuscarF3.Location = new System.Drawing.Point(212, 36);
            pbBuscarF3.Name = "pbBuscarF3";
            pbBuscarF3.Size = new System.Drawing.Size(32, 32);
            pbBuscarF3.TabIndex = 1014;
            pbBuscarF3.TabStop = false;
            pbBuscarF3.Click += pbBuscarF3_Click;
            // 
            // txtF3
            // 
            txtF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtF3.Cursor = System.Windows.Forms.Cursors.Hand;
            txtF3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtF3.Location = new System.Drawing.Point(6, 39);
            txtF3.Name = "txtF3";
            txtF3.ReadOnly = true;
            txtF3.Size = new System.Drawing.Size(200, 29);
            txtF3.TabIndex = 1013;
            txtF3.Text = "1";
            txtF3.Click += txtF3_Click;
            // 
            // lblF3
            // 
            lblF3.AutoSize = true;
            lblF3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF3.Location = new System.Drawing.Point(6, 19);
            lblF3.Name = "lblF3";
            lblF3.Size = new System.Drawing.Size(66, 17);
            lblF3.TabIndex = 100;
            lblF3.Text = "FACTOR 3";
            // 
            // dgvSucursalesF3
            // 
            dgvSucursalesF3.AllowUserToAddRows = false;
            dgvSucursalesF3.AllowUserToDeleteRows = false;
            dgvSucursalesF3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            dgvSucursalesF3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesF3.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            dgvSucursalesF3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesF3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgF3, dgvcSucursalesF3, dgvcSelSucIntF3, dgvcIdSucursalF3 });
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF3.DefaultCellStyle = dataGridViewCellStyle34;
            dgvSucursalesF3.Location = new System.Drawing.Point(6, 181);
            dgvSucursalesF3.MultiSelect = false;
            dgvSucursalesF3.Name = "dgvSucursalesF3";
            dgvSucursalesF3.ReadOnly = true;
            dgvSucursalesF3.RowHeadersVisible = false;
            dgvSucursalesF3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesF3.Size = new System.Drawing.Size(379, 274);
            dgvSucursalesF3.TabIndex = 991;
            dgvSucursalesF3.CellClick += dgvSucursalesF3_CellClick;
            // 
            // dgvcSelSucImgF3
            // 
            dgvcSelSucImgF3.HeaderText = "";
            dgvcSelSucImgF3.Name = "dgvcSelSucImgF3";
            dgvcSelSucImgF3.ReadOnly = true;
            dgvcSelSucImgF3.Width = 50;
            // 
            // dgvcSucursalesF3
            // 
            dgvcSucursalesF3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesF3.DefaultCellStyle = dataGridViewCellStyle36;
            dgvcSucursalesF3.HeaderText = "SUCURSALES";
            dgvcSucursalesF3.MinimumWidth = 320;
            dgvcSucursalesF3.Name = "dgvcSucursalesF3";
            dgvcSucursalesF3.ReadOnly = true;
            dgvcSucursalesF3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesF3.Width = 320;
            // 
            // dgvcSelSucIntF3
            // 
            dgvcSelSucIntF3.HeaderText = "seleccion int";
            dgvcSelSucIntF3.Name = "dgvcSelSucIntF3";
            dgvcSelSucIntF3.ReadOnly = true;
            dgvcSelSucIntF3.Visible = false;
            // 
            // dgvcIdSucursalF3
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalF3.DefaultCellStyle = dataGridViewCellStyle37;
            dgvcIdSucursalF3.HeaderText = "id sucursal";
            dgvcIdSucursalF3.Name = "dgvcIdSucursalF3";
            dgvcIdSucursalF3.ReadOnly = true;
            dgvcIdSucursalF3.Visible = false;
            // 
            // pbMismoF3
            // 
            pbMismoF3.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismoF3.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismoF3.ErrorImage = null;
            pbMismoF3.InitialImage = null;
            pbMismoF3.Location = new System.Drawing.Point(6, 143);
            pbMismoF3.Name = "pbMismoF3";
            pbMismoF3.Size = new System.Drawing.Size(32, 32);
            pbMismoF3.TabIndex = 1008;
            pbMismoF3.TabStop = false;
            pbMismoF3.Click += pbMismoF3_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(44, 151);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(206, 17);
            label12.TabIndex = 1007;
            label12.Text = "MISMO FACTOR EN SUCURSALES";
            // 
            // pbF3
            // 
            pbF3.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbF3.Cursor = System.Windows.Forms.Cursors.Hand;
            pbF3.ErrorImage = null;
            pbF3.InitialImage = null;
            pbF3.Location = new System.Drawing.Point(6, 74);
            pbF3.Name = "pbF3";
            pbF3.Size = new System.Drawing.Size(32, 32);
            pbF3.TabIndex = 1010;
            pbF3.TabStop = false;
            pbF3.Visible = false;
            pbF3.Click += pbF3_Click;
            // 
            // lblF3art
            // 
            lblF3art.AutoSize = true;
            lblF3art.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF3art.Location = new System.Drawing.Point(44, 84);
            lblF3art.Name = "lblF3art";
            lblF3art.Size = new System.Drawing.Size(182, 13);
            lblF3art.TabIndex = 1009;
            lblF3art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
            lblF3art.Visible = false;
            // 
            // gbF4
            // 
            gbF4.Controls.Add(pbBuscarF4);
            gbF4.Controls.Add(txtF4);
            gbF4.Controls.Add(lblF4);
            gbF4.Controls.Add(pbF4);
            gbF4.Controls.Add(lblF4art);
            gbF4.Controls.Add(dgvSucursalesF4);
            gbF4.Controls.Add(pbMismoF4);
            gbF4.Controls.Add(label15);
            gbF4.Location = new System.Drawing.Point(3, 470);
            gbF4.Name = "gbF4";
            gbF4.Size = new System.Drawing.Size(420, 461);
            gbF4.TabIndex = 1016;
            gbF4.TabStop = false;
            // 
            // pbBuscarF4
            // 
            pbBuscarF4.Cursor = System.Windows.Forms.Cursors.Hand;
            pbBuscarF4.ErrorImage = null;
            pbBuscarF4.Image = Versatil.Properties.Resources.buscar32;
            pbBuscarF4.InitialImage = null;
            pbBuscarF4.Location = new System.Drawing.Point(212, 36);
            pbBuscarF4.Name = "pbBuscarF4";
            pbBuscarF4.Size = new System.Drawing.Size(32, 32);
            pbBuscarF4.TabIndex = 1018;
            pbBuscarF4.TabStop = false;
            pbBuscarF4.Click += pbBuscarF4_Click;
            // 
            // txtF4
            // 
            txtF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtF4.Cursor = System.Windows.Forms.Cursors.Hand;
            txtF4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtF4.Location = new System.Drawing.Point(6, 39);
            txtF4.Name = "txtF4";
            txtF4.ReadOnly = true;
            txtF4.Size = new System.Drawing.Size(200, 29);
            txtF4.TabIndex = 1017;
            txtF4.Text = "1";
            txtF4.Click += txtF4_Click;
            // 
            // lblF4
            // 
            lblF4.AutoSize = true;
            lblF4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF4.Location = new System.Drawing.Point(6, 19);
            lblF4.Name = "lblF4";
            lblF4.Size = new System.Drawing.Size(66, 17);
            lblF4.TabIndex = 344;
            lblF4.Text = "FACTOR 4";
            // 
            // pbF4
            // 
            pbF4.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbF4.Cursor = System.Windows.Forms.Cursors.Hand;
            pbF4.ErrorImage = null;
            pbF4.InitialImage = null;
            pbF4.Location = new System.Drawing.Point(6, 74);
            pbF4.Name = "pbF4";
            pbF4.Size = new System.Drawing.Size(32, 32);
            pbF4.TabIndex = 1014;
            pbF4.TabStop = false;
            pbF4.Visible = false;
            pbF4.Click += pbF4_Click;
            // 
            // lblF4art
            // 
            lblF4art.AutoSize = true;
            lblF4art.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblF4art.Location = new System.Drawing.Point(44, 84);
            lblF4art.Name = "lblF4art";
            lblF4art.Size = new System.Drawing.Size(182, 13);
            lblF4art.TabIndex = 1013;
            lblF4art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
            lblF4art.Visible = false;
            // 
            // dgvSucursalesF4
            // 
            dgvSucursalesF4.AllowUserToAddRows = false;
            dgvSucursalesF4.AllowUserToDeleteRows = false;
            dgvSucursalesF4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            dgvSucursalesF4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesF4.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            dgvSucursalesF4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesF4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgF4, dgvcSucursalesF4, dgvcSelSucIntF4, dgvcIdSucursalF4 });
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle39.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesF4.DefaultCellStyle = dataGridViewCellStyle39;
            dgvSucursalesF4.Location = new System.Drawing.Point(6, 181);
            dgvSucursalesF4.MultiSelect = false;
            dgvSucursalesF4.Name = "dgvSucursalesF4";
            dgvSucursalesF4.ReadOnly = true;
            dgvSucursalesF4.RowHeadersVisible = false;
            dgvSucursalesF4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesF4.Size = new System.Drawing.Size(379, 274);
            dgvSucursalesF4.TabIndex = 992;
            dgvSucursalesF4.CellClick += dgvSucursalesF4_CellClick;
            // 
            // dgvcSelSucImgF4
            // 
            dgvcSelSucImgF4.HeaderText = "";
            dgvcSelSucImgF4.Name = "dgvcSelSucImgF4";
            dgvcSelSucImgF4.ReadOnly = true;
            dgvcSelSucImgF4.Width = 50;
            // 
            // dgvcSucursalesF4
            // 
            dgvcSucursalesF4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesF4.DefaultCellStyle = dataGridViewCellStyle41;
            dgvcSucursalesF4.HeaderText = "SUCURSALES";
            dgvcSucursalesF4.MinimumWidth = 320;
            dgvcSucursalesF4.Name = "dgvcSucursalesF4";
            dgvcSucursalesF4.ReadOnly = true;
            dgvcSucursalesF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesF4.Width = 320;
            // 
            // dgvcSelSucIntF4
            // 
            dgvcSelSucIntF4.HeaderText = "seleccion int";
            dgvcSelSucIntF4.Name = "dgvcSelSucIntF4";
            dgvcSelSucIntF4.ReadOnly = true;
            dgvcSelSucIntF4.Visible = false;
            // 
            // dgvcIdSucursalF4
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalF4.DefaultCellStyle = dataGridViewCellStyle42;
            dgvcIdSucursalF4.HeaderText = "id sucursal";
            dgvcIdSucursalF4.Name = "dgvcIdSucursalF4";
            dgvcIdSucursalF4.ReadOnly = true;
            dgvcIdSucursalF4.Visible = false;
            // 
            // pbMismoF4
            // 
            pbMismoF4.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismoF4.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismoF4.ErrorImage = null;
            pbMismoF4.InitialImage = null;
            pbMismoF4.Location = new System.Drawing.Point(6, 143);
            pbMismoF4.Name = "pbMismoF4";
            pbMismoF4.Size = new System.Drawing.Size(32, 32);
            pbMismoF4.TabIndex = 1012;
            pbMismoF4.TabStop = false;
            pbMismoF4.Click += pbMismoF4_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(44, 151);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(206, 17);
            label15.TabIndex = 1011;
            label15.Text = "MISMO FACTOR EN SUCURSALES";
            // 
            // tpComisiones
            // 
            tpComisiones.Controls.Add(dgvSucursalesCom);
            tpComisiones.Controls.Add(cbTipoComision);
            tpComisiones.Controls.Add(label8);
            tpComisiones.Controls.Add(label4);
            tpComisiones.Controls.Add(txtComisionVenta);
            tpComisiones.Controls.Add(label3);
            tpComisiones.Controls.Add(pbMismaComision);
            tpComisiones.Controls.Add(pbComisionVentaArticulos);
            tpComisiones.Controls.Add(lblComisionVentaArticulos);
            tpComisiones.Location = new System.Drawing.Point(4, 29);
            tpComisiones.Name = "tpComisiones";
            tpComisiones.Size = new System.Drawing.Size(946, 476);
            tpComisiones.TabIndex = 5;
            tpComisiones.Text = "COMISIONES";
            tpComisiones.UseVisualStyleBackColor = true;
            // 
            // dgvSucursalesCom
            // 
            dgvSucursalesCom.AllowUserToAddRows = false;
            dgvSucursalesCom.AllowUserToDeleteRows = false;
            dgvSucursalesCom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            dgvSucursalesCom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesCom.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesCom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            dgvSucursalesCom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesCom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgCom, dgvcSucursalesCom, dgvcSelSucIntCom, dgvcIdSucursalCom });
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesCom.DefaultCellStyle = dataGridViewCellStyle44;
            dgvSucursalesCom.Location = new System.Drawing.Point(526, 89);
            dgvSucursalesCom.MultiSelect = false;
            dgvSucursalesCom.Name = "dgvSucursalesCom";
            dgvSucursalesCom.ReadOnly = true;
            dgvSucursalesCom.RowHeadersVisible = false;
            dgvSucursalesCom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesCom.Size = new System.Drawing.Size(379, 283);
            dgvSucursalesCom.TabIndex = 1007;
            dgvSucursalesCom.CellClick += dgvSucursalesCom_CellClick;
            // 
            // dgvcSelSucImgCom
            // 
            dgvcSelSucImgCom.HeaderText = "";
            dgvcSelSucImgCom.Name = "dgvcSelSucImgCom";
            dgvcSelSucImgCom.ReadOnly = true;
            dgvcSelSucImgCom.Width = 50;
            // 
            // dgvcSucursalesCom
            // 
            dgvcSucursalesCom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesCom.DefaultCellStyle = dataGridViewCellStyle47;
            dgvcSucursalesCom.HeaderText = "SUCURSALES";
            dgvcSucursalesCom.MinimumWidth = 320;
            dgvcSucursalesCom.Name = "dgvcSucursalesCom";
            dgvcSucursalesCom.ReadOnly = true;
            dgvcSucursalesCom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesCom.Width = 320;
            // 
            // dgvcSelSucIntCom
            // 
            dgvcSelSucIntCom.HeaderText = "seleccion int";
            dgvcSelSucIntCom.Name = "dgvcSelSucIntCom";
            dgvcSelSucIntCom.ReadOnly = true;
            dgvcSelSucIntCom.Visible = false;
            // 
            // dgvcIdSucursalCom
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalCom.DefaultCellStyle = dataGridViewCellStyle48;
            dgvcIdSucursalCom.HeaderText = "id sucursal";
            dgvcIdSucursalCom.Name = "dgvcIdSucursalCom";
            dgvcIdSucursalCom.ReadOnly = true;
            dgvcIdSucursalCom.Visible = false;
            // 
            // cbTipoComision
            // 
            cbTipoComision.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cbTipoComision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipoComision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbTipoComision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbTipoComision.FormattingEnabled = true;
            cbTipoComision.Location = new System.Drawing.Point(40, 54);
            cbTipoComision.Name = "cbTipoComision";
            cbTipoComision.Size = new System.Drawing.Size(480, 29);
            cbTipoComision.TabIndex = 987;
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(564, 59);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(223, 17);
            label8.TabIndex = 1005;
            label8.Text = "MISMA COMISION EN SUCURSALES";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(40, 38);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(88, 13);
            label4.TabIndex = 986;
            label4.Text = "TIPO COMISION";
            // 
            // txtComisionVenta
            // 
            txtComisionVenta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtComisionVenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtComisionVenta.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtComisionVenta.Location = new System.Drawing.Point(40, 119);
            txtComisionVenta.Name = "txtComisionVenta";
            txtComisionVenta.Size = new System.Drawing.Size(100, 33);
            txtComisionVenta.TabIndex = 2;
            txtComisionVenta.Text = "0";
            txtComisionVenta.KeyDown += txtComisionVenta_KeyDown;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(40, 103);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(97, 13);
            label3.TabIndex = 10;
            label3.Text = "COMISION VENTA";
            // 
            // pbMismaComision
            // 
            pbMismaComision.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbMismaComision.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismaComision.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismaComision.ErrorImage = null;
            pbMismaComision.InitialImage = null;
            pbMismaComision.Location = new System.Drawing.Point(526, 51);
            pbMismaComision.Name = "pbMismaComision";
            pbMismaComision.Size = new System.Drawing.Size(32, 32);
            pbMismaComision.TabIndex = 1006;
            pbMismaComision.TabStop = false;
            pbMismaComision.Click += pbMismaComision_Click;
            // 
            // pbComisionVentaArticulos
            // 
            pbComisionVentaArticulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbComisionVentaArticulos.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbComisionVentaArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            pbComisionVentaArticulos.ErrorImage = null;
            pbComisionVentaArticulos.InitialImage = null;
            pbComisionVentaArticulos.Location = new System.Drawing.Point(40, 158);
            pbComisionVentaArticulos.Name = "pbComisionVentaArticulos";
            pbComisionVentaArticulos.Size = new System.Drawing.Size(32, 32);
            pbComisionVentaArticulos.TabIndex = 54;
            pbComisionVentaArticulos.TabStop = false;
            pbComisionVentaArticulos.Visible = false;
            pbComisionVentaArticulos.Click += pbComisionVentaArticulos_Click;
            // 
            // lblComisionVentaArticulos
            // 
            lblComisionVentaArticulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblComisionVentaArticulos.AutoSize = true;
            lblComisionVentaArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblComisionVentaArticulos.Location = new System.Drawing.Point(78, 168);
            lblComisionVentaArticulos.Name = "lblComisionVentaArticulos";
            lblComisionVentaArticulos.Size = new System.Drawing.Size(198, 13);
            lblComisionVentaArticulos.TabIndex = 53;
            lblComisionVentaArticulos.Text = "ARTICULOS -- ACTUALIZAR COMISION";
            lblComisionVentaArticulos.Visible = false;
            // 
            // tpTouch
            // 
            tpTouch.Controls.Add(lblModificarFormatoTouch);
            tpTouch.Controls.Add(pbModificarFormatoTouch);
            tpTouch.Controls.Add(btnMenu);
            tpTouch.Controls.Add(label38);
            tpTouch.Controls.Add(label37);
            tpTouch.Controls.Add(label35);
            tpTouch.Controls.Add(label34);
            tpTouch.Controls.Add(label33);
            tpTouch.Controls.Add(label32);
            tpTouch.Controls.Add(label31);
            tpTouch.Controls.Add(txtNombreCortoEscribiendo);
            tpTouch.Controls.Add(pbMostrarNombre);
            tpTouch.Controls.Add(pbImagen);
            tpTouch.Controls.Add(pbCopiarDe);
            tpTouch.Controls.Add(pbColor);
            tpTouch.Controls.Add(pbDeshacer);
            tpTouch.Controls.Add(pbLetraBlanca);
            tpTouch.Controls.Add(pbLetraBold);
            tpTouch.Controls.Add(panMenu);
            tpTouch.ImageKey = "touch32.png";
            tpTouch.Location = new System.Drawing.Point(4, 29);
            tpTouch.Name = "tpTouch";
            tpTouch.Size = new System.Drawing.Size(946, 476);
            tpTouch.TabIndex = 2;
            tpTouch.Text = "TOUCH";
            tpTouch.UseVisualStyleBackColor = true;
            // 
            // lblModificarFormatoTouch
            // 
            lblModificarFormatoTouch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblModificarFormatoTouch.AutoSize = true;
            lblModificarFormatoTouch.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblModificarFormatoTouch.Location = new System.Drawing.Point(445, 168);
            lblModificarFormatoTouch.Name = "lblModificarFormatoTouch";
            lblModificarFormatoTouch.Size = new System.Drawing.Size(233, 13);
            lblModificarFormatoTouch.TabIndex = 979;
            lblModificarFormatoTouch.Text = "ARTICULOS -- ACTUALIZAR FORMATO TOUCH";
            lblModificarFormatoTouch.Visible = false;
            // 
            // pbModificarFormatoTouch
            // 
            pbModificarFormatoTouch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbModificarFormatoTouch.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbModificarFormatoTouch.Cursor = System.Windows.Forms.Cursors.Hand;
            pbModificarFormatoTouch.ErrorImage = null;
            pbModificarFormatoTouch.InitialImage = null;
            pbModificarFormatoTouch.Location = new System.Drawing.Point(407, 160);
            pbModificarFormatoTouch.Name = "pbModificarFormatoTouch";
            pbModificarFormatoTouch.Size = new System.Drawing.Size(32, 32);
            pbModificarFormatoTouch.TabIndex = 980;
            pbModificarFormatoTouch.TabStop = false;
            pbModificarFormatoTouch.Visible = false;
            pbModificarFormatoTouch.Click += pbModificarFormatoTouch_Click;
            // 
            // btnMenu
            // 
            btnMenu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnMenu.BackColor = System.Drawing.Color.White;
            btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMenu.FlatAppearance.BorderSize = 0;
            btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnMenu.Location = new System.Drawing.Point(239, 277);
            btnMenu.Name = "btnMenu";
            btnMenu.Size = new System.Drawing.Size(100, 70);
            btnMenu.TabIndex = 978;
            btnMenu.Text = "VERSATIL";
            btnMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnMenu.UseVisualStyleBackColor = false;
            // 
            // label38
            // 
            label38.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.Location = new System.Drawing.Point(445, 56);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(108, 13);
            label38.TabIndex = 975;
            label38.Text = "MOSTRAR NOMBRE";
            // 
            // label37
            // 
            label37.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.Location = new System.Drawing.Point(277, 56);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(49, 13);
            label37.TabIndex = 973;
            label37.Text = "IMAGEN";
            // 
            // label35
            // 
            label35.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label35.Location = new System.Drawing.Point(277, 132);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(86, 13);
            label35.TabIndex = 971;
            label35.Text = "COPIAR COLOR";
            label35.Visible = false;
            // 
            // label34
            // 
            label34.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.Location = new System.Drawing.Point(277, 94);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(44, 13);
            label34.TabIndex = 969;
            label34.Text = "COLOR";
            // 
            // label33
            // 
            label33.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.Location = new System.Drawing.Point(445, 132);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(81, 13);
            label33.TabIndex = 966;
            label33.Text = "LETRA BLANCA";
            // 
            // label32
            // 
            label32.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label32.Location = new System.Drawing.Point(445, 94);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(69, 13);
            label32.TabIndex = 964;
            label32.Text = "LETRA BOLD";
            // 
            // label31
            // 
            label31.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new System.Drawing.Point(239, 222);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(93, 13);
            label31.TabIndex = 962;
            label31.Text = "NOMBRE TOUCH";
            // 
            // txtNombreCortoEscribiendo
            // 
            txtNombreCortoEscribiendo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtNombreCortoEscribiendo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNombreCortoEscribiendo.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNombreCortoEscribiendo.Location = new System.Drawing.Point(239, 238);
            txtNombreCortoEscribiendo.Name = "txtNombreCortoEscribiendo";
            txtNombreCortoEscribiendo.Size = new System.Drawing.Size(440, 33);
            txtNombreCortoEscribiendo.TabIndex = 961;
            txtNombreCortoEscribiendo.TextChanged += txtNombreCortoEscribiendo_TextChanged;
            // 
            // pbMostrarNombre
            // 
            pbMostrarNombre.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbMostrarNombre.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMostrarNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbMostrarNombre.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMostrarNombre.ErrorImage = null;
            pbMostrarNombre.InitialImage = null;
            pbMostrarNombre.Location = new System.Drawing.Point(407, 46);
            pbMostrarNombre.Name = "pbMostrarNombre";
            pbMostrarNombre.Size = new System.Drawing.Size(32, 32);
            pbMostrarNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbMostrarNombre.TabIndex = 974;
            pbMostrarNombre.TabStop = false;
            pbMostrarNombre.Click += pbMostrarNombre_Click;
            // 
            // pbImagen
            // 
            pbImagen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            pbImagen.ErrorImage = null;
            pbImagen.Image = Versatil.Properties.Resources.imagendefault32;
            pbImagen.InitialImage = null;
            pbImagen.Location = new System.Drawing.Point(239, 46);
            pbImagen.Name = "pbImagen";
            pbImagen.Size = new System.Drawing.Size(32, 32);
            pbImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbImagen.TabIndex = 972;
            pbImagen.TabStop = false;
            pbImagen.Click += pbImagen_Click;
            // 
            // pbCopiarDe
            // 
            pbCopiarDe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbCopiarDe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbCopiarDe.Cursor = System.Windows.Forms.Cursors.Hand;
            pbCopiarDe.ErrorImage = null;
            pbCopiarDe.Image = Versatil.Properties.Resources.copiar32;
            pbCopiarDe.InitialImage = null;
            pbCopiarDe.Location = new System.Drawing.Point(239, 122);
            pbCopiarDe.Name = "pbCopiarDe";
            pbCopiarDe.Size = new System.Drawing.Size(32, 32);
            pbCopiarDe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbCopiarDe.TabIndex = 970;
            pbCopiarDe.TabStop = false;
            pbCopiarDe.Visible = false;
            pbCopiarDe.Click += pbCopiarDe_Click;
            // 
            // pbColor
            // 
            pbColor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbColor.Cursor = System.Windows.Forms.Cursors.Hand;
            pbColor.ErrorImage = null;
            pbColor.Image = Versatil.Properties.Resources.color50;
            pbColor.InitialImage = null;
            pbColor.Location = new System.Drawing.Point(239, 84);
            pbColor.Name = "pbColor";
            pbColor.Size = new System.Drawing.Size(32, 32);
            pbColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbColor.TabIndex = 968;
            pbColor.TabStop = false;
            pbColor.Click += pbColor_Click;
            // 
            // pbDeshacer
            // 
            pbDeshacer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbDeshacer.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDeshacer.ErrorImage = null;
            pbDeshacer.Image = Versatil.Properties.Resources.deshacer32;
            pbDeshacer.InitialImage = null;
            pbDeshacer.Location = new System.Drawing.Point(201, 277);
            pbDeshacer.Name = "pbDeshacer";
            pbDeshacer.Size = new System.Drawing.Size(32, 32);
            pbDeshacer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbDeshacer.TabIndex = 967;
            pbDeshacer.TabStop = false;
            pbDeshacer.Click += pbDeshacer_Click;
            // 
            // pbLetraBlanca
            // 
            pbLetraBlanca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbLetraBlanca.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbLetraBlanca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbLetraBlanca.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLetraBlanca.ErrorImage = null;
            pbLetraBlanca.InitialImage = null;
            pbLetraBlanca.Location = new System.Drawing.Point(407, 122);
            pbLetraBlanca.Name = "pbLetraBlanca";
            pbLetraBlanca.Size = new System.Drawing.Size(32, 32);
            pbLetraBlanca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLetraBlanca.TabIndex = 965;
            pbLetraBlanca.TabStop = false;
            pbLetraBlanca.Click += pbLetraBlanca_Click;
            // 
            // pbLetraBold
            // 
            pbLetraBold.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbLetraBold.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbLetraBold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbLetraBold.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLetraBold.ErrorImage = null;
            pbLetraBold.InitialImage = null;
            pbLetraBold.Location = new System.Drawing.Point(407, 84);
            pbLetraBold.Name = "pbLetraBold";
            pbLetraBold.Size = new System.Drawing.Size(32, 32);
            pbLetraBold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLetraBold.TabIndex = 963;
            pbLetraBold.TabStop = false;
            pbLetraBold.Click += pbLetraBold_Click;
            // 
            // panMenu
            // 
            panMenu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panMenu.Location = new System.Drawing.Point(239, 277);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(50, 50);
            panMenu.TabIndex = 981;
            // 
            // tpDiversos
            // 
            tpDiversos.Controls.Add(dgvSucursalesPE);
            tpDiversos.Controls.Add(label10);
            tpDiversos.Controls.Add(txtPorcientoEspecial);
            tpDiversos.Controls.Add(label26);
            tpDiversos.Controls.Add(pbMismoPorciento);
            tpDiversos.Controls.Add(pbPorcientoEspecial);
            tpDiversos.Controls.Add(lblPorcientoEspecial);
            tpDiversos.Location = new System.Drawing.Point(4, 29);
            tpDiversos.Name = "tpDiversos";
            tpDiversos.Size = new System.Drawing.Size(946, 476);
            tpDiversos.TabIndex = 3;
            tpDiversos.Text = "DIVERSOS";
            tpDiversos.UseVisualStyleBackColor = true;
            // 
            // dgvSucursalesPE
            // 
            dgvSucursalesPE.AllowUserToAddRows = false;
            dgvSucursalesPE.AllowUserToDeleteRows = false;
            dgvSucursalesPE.Anchor = System.Windows.Forms.AnchorStyles.Top;
            dgvSucursalesPE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesPE.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle50.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesPE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            dgvSucursalesPE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesPE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcSelSucImgPE, dgvcSucursalesPE, dgvcSelSucIntPE, dgvcIdSucursalPE });
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvSucursalesPE.DefaultCellStyle = dataGridViewCellStyle49;
            dgvSucursalesPE.Location = new System.Drawing.Point(445, 109);
            dgvSucursalesPE.MultiSelect = false;
            dgvSucursalesPE.Name = "dgvSucursalesPE";
            dgvSucursalesPE.ReadOnly = true;
            dgvSucursalesPE.RowHeadersVisible = false;
            dgvSucursalesPE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesPE.Size = new System.Drawing.Size(379, 283);
            dgvSucursalesPE.TabIndex = 1009;
            dgvSucursalesPE.CellClick += dgvSucursalesPE_CellClick;
            // 
            // dgvcSelSucImgPE
            // 
            dgvcSelSucImgPE.HeaderText = "";
            dgvcSelSucImgPE.Name = "dgvcSelSucImgPE";
            dgvcSelSucImgPE.ReadOnly = true;
            dgvcSelSucImgPE.Width = 50;
            // 
            // dgvcSucursalesPE
            // 
            dgvcSucursalesPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesPE.DefaultCellStyle = dataGridViewCellStyle52;
            dgvcSucursalesPE.HeaderText = "SUCURSALES";
            dgvcSucursalesPE.MinimumWidth = 320;
            dgvcSucursalesPE.Name = "dgvcSucursalesPE";
            dgvcSucursalesPE.ReadOnly = true;
            dgvcSucursalesPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesPE.Width = 320;
            // 
            // dgvcSelSucIntPE
            // 
            dgvcSelSucIntPE.HeaderText = "seleccion int";
            dgvcSelSucIntPE.Name = "dgvcSelSucIntPE";
            dgvcSelSucIntPE.ReadOnly = true;
            dgvcSelSucIntPE.Visible = false;
            // 
            // dgvcIdSucursalPE
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Padding = new System.Windows.Forms.Padding(2);
            dgvcIdSucursalPE.DefaultCellStyle = dataGridViewCellStyle53;
            dgvcIdSucursalPE.HeaderText = "id sucursal";
            dgvcIdSucursalPE.Name = "dgvcIdSucursalPE";
            dgvcIdSucursalPE.ReadOnly = true;
            dgvcIdSucursalPE.Visible = false;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(483, 79);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(230, 17);
            label10.TabIndex = 1007;
            label10.Text = "MISMO PORCIENTO EN SUCURSALES";
            // 
            // txtPorcientoEspecial
            // 
            txtPorcientoEspecial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtPorcientoEspecial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPorcientoEspecial.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPorcientoEspecial.Location = new System.Drawing.Point(107, 70);
            txtPorcientoEspecial.Name = "txtPorcientoEspecial";
            txtPorcientoEspecial.Size = new System.Drawing.Size(150, 33);
            txtPorcientoEspecial.TabIndex = 1001;
            txtPorcientoEspecial.Text = "0";
            // 
            // label26
            // 
            label26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(107, 54);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(115, 13);
            label26.TabIndex = 1002;
            label26.Text = "PORCIENTO ESPECIAL";
            // 
            // pbMismoPorciento
            // 
            pbMismoPorciento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbMismoPorciento.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbMismoPorciento.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMismoPorciento.ErrorImage = null;
            pbMismoPorciento.InitialImage = null;
            pbMismoPorciento.Location = new System.Drawing.Point(445, 71);
            pbMismoPorciento.Name = "pbMismoPorciento";
            pbMismoPorciento.Size = new System.Drawing.Size(32, 32);
            pbMismoPorciento.TabIndex = 1008;
            pbMismoPorciento.TabStop = false;
            pbMismoPorciento.Click += pbMismoPorciento_Click;
            // 
            // pbPorcientoEspecial
            // 
            pbPorcientoEspecial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pbPorcientoEspecial.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
            pbPorcientoEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPorcientoEspecial.ErrorImage = null;
            pbPorcientoEspecial.InitialImage = null;
            pbPorcientoEspecial.Location = new System.Drawing.Point(107, 109);
            pbPorcientoEspecial.Name = "pbPorcientoEspecial";
            pbPorcientoEspecial.Size = new System.Drawing.Size(32, 32);
            pbPorcientoEspecial.TabIndex = 1004;
            pbPorcientoEspecial.TabStop = false;
            pbPorcientoEspecial.Visible = false;
            pbPorcientoEspecial.Click += pbPorcientoEspecial_Click;
            // 
            // lblPorcientoEspecial
            // 
            lblPorcientoEspecial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblPorcientoEspecial.AutoSize = true;
            lblPorcientoEspecial.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPorcientoEspecial.Location = new System.Drawing.Point(145, 119);
            lblPorcientoEspecial.Name = "lblPorcientoEspecial";
            lblPorcientoEspecial.Size = new System.Drawing.Size(251, 13);
            lblPorcientoEspecial.TabIndex = 1003;
            lblPorcientoEspecial.Text = "ARTICULOS -- ACTUALIZAR PORCIENTO ESPECIAL";
            lblPorcientoEspecial.Visible = false;
            // 
            // lblCla2Master
            // 
            lblCla2Master.AutoSize = true;
            lblCla2Master.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCla2Master.ForeColor = System.Drawing.Color.Green;
            lblCla2Master.Location = new System.Drawing.Point(6, 15);
            lblCla2Master.Name = "lblCla2Master";
            lblCla2Master.Size = new System.Drawing.Size(57, 25);
            lblCla2Master.TabIndex = 132;
            lblCla2Master.Text = "CLA2";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(lblCla1);
            groupBox5.Location = new System.Drawing.Point(12, 65);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(500, 50);
            groupBox5.TabIndex = 115;
            groupBox5.TabStop = false;
            // 
            // lblCla1
            // 
            lblCla1.AutoSize = true;
            lblCla1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCla1.ForeColor = System.Drawing.Color.Green;
            lblCla1.Location = new System.Drawing.Point(6, 15);
            lblCla1.Name = "lblCla1";
            lblCla1.Size = new System.Drawing.Size(54, 25);
            lblCla1.TabIndex = 111;
            lblCla1.Text = "CLA1";
            // 
            // groupBox6
            // 
            groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            groupBox6.Controls.Add(lblCla2Master);
            groupBox6.Location = new System.Drawing.Point(518, 65);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(454, 50);
            groupBox6.TabIndex = 116;
            groupBox6.TabStop = false;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnSalir);
            panel2.ForeColor = System.Drawing.Color.Gray;
            panel2.Location = new System.Drawing.Point(148, 12);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(130, 40);
            panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Versatil.Properties.Resources.salir32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(40, 40);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSalir.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalir.Location = new System.Drawing.Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += btnSalir_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnGuardar);
            panel1.ForeColor = System.Drawing.Color.Gray;
            panel1.Location = new System.Drawing.Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(130, 40);
            panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Versatil.Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.Location = new System.Drawing.Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // frmEditarCla2Comisiones
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 661);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(groupBox6);
            Controls.Add(groupBox5);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarCla2Comisiones";
            Text = "MODIFICAR FILTRO";
            Shown += frmEditarCla2Comisiones_Shown;
            KeyDown += frmEditarCla2Comisiones_KeyDown;
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpClasificacion.ResumeLayout(false);
            tpClasificacion.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)pbRedondeoArticulos)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbClaveObjetoDeImpuesto)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbRecalcularPrecio)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbRecalcularMargen)).EndInit();
            tpIvas.ResumeLayout(false);
            tpIvas.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)pbIvasArt)).EndInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesIvas)).EndInit();
            groupBox3.ResumeLayout(false);
            (((System.ComponentModel.ISupportInitialize)dgvImpuestos)).EndInit();
            groupBox2.ResumeLayout(false);
            (((System.ComponentModel.ISupportInitialize)dgvIvas)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoImpuesto)).EndInit();
            tpFactores.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF2)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF2)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF2)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbF2)).EndInit();
            gbF3.ResumeLayout(false);
            gbF3.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF3)).EndInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF3)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF3)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbF3)).EndInit();
            gbF4.ResumeLayout(false);
            gbF4.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)pbBuscarF4)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbF4)).EndInit();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesF4)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoF4)).EndInit();
            tpComisiones.ResumeLayout(false);
            tpComisiones.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesCom)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismaComision)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbComisionVentaArticulos)).EndInit();
            tpTouch.ResumeLayout(false);
            tpTouch.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)pbModificarFormatoTouch)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMostrarNombre)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbImagen)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbCopiarDe)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbColor)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbDeshacer)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbLetraBlanca)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbLetraBold)).EndInit();
            tpDiversos.ResumeLayout(false);
            tpDiversos.PerformLayout();
            (((System.ComponentModel.ISupportInitialize)dgvSucursalesPE)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbMismoPorciento)).EndInit();
            (((System.ComponentModel.ISupportInitialize)pbPorcientoEspecial)).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            panel2.ResumeLayout(false);
            (((System.ComponentModel.ISupportInitialize)pictureBox2)).EndInit();
            panel1.ResumeLayout(false);
            (((System.ComponentModel.ISupportInitialize)pictureBox1)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
