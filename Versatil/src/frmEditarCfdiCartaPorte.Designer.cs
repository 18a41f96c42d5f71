namespace Versatil
{
    partial class frmEditarCfdiCartaPorte
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.components = new System.ComponentModel.Container();
            this.dgvMercancias = new System.Windows.Forms.DataGridView();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.flowFrame = new System.Windows.Forms.FlowLayoutPanel();
            this.panUbicacionOrigen = new System.Windows.Forms.Panel();
            this.btnUbicacionOrigen = new System.Windows.Forms.Button();
            this.panUbicacionDestino = new System.Windows.Forms.Panel();
            this.btnUbicacionDestino = new System.Windows.Forms.Button();
            this.panMercancias = new System.Windows.Forms.Panel();
            this.btnMercancias = new System.Windows.Forms.Button();
            this.panAutotransporte = new System.Windows.Forms.Panel();
            this.btnAutotransporte = new System.Windows.Forms.Button();
            this.panFiguraTransporte = new System.Windows.Forms.Panel();
            this.btnFiguraTransporte = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panInformacionGeneral = new System.Windows.Forms.Panel();
            this.btnInformacionGeneral = new System.Windows.Forms.Button();
            this.panNuevo = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnNuevoArticulo = new System.Windows.Forms.Button();
            this.panModificar = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnModificarArticulo = new System.Windows.Forms.Button();
            this.panBorrar = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrarArticulo = new System.Windows.Forms.Button();
            this.panTraslado = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnCargarCfdi = new System.Windows.Forms.Button();
            this.dgvOrigen = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnBorrarOrigen = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnModificarOrigen = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnNuevoOrigen = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnBorrarDestino = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnModificarDestino = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnNuevoDestino = new System.Windows.Forms.Button();
            this.dgvDestino = new System.Windows.Forms.DataGridView();
            this.dgvcFechaO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDireccionO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUbicacionO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfcO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonSocialO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccionO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDistanciaD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDireccionD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUbicacionD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfcD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonSocialD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdDireccionD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBorrarAutotransporte = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.btnNuevoAutotransporte = new System.Windows.Forms.Button();
            this.dgvAutotransporte = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnBorrarFigura = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.btnNuevaFigura = new System.Windows.Forms.Button();
            this.dgvFigura = new System.Windows.Forms.DataGridView();
            this.dgvcLicenciaF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRfcF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRazonF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdFigura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panRemolques = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.btnBorrarRemolque = new System.Windows.Forms.Button();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.btnNuevoRemolque = new System.Windows.Forms.Button();
            this.dgvRemolques = new System.Windows.Forms.DataGridView();
            this.btnRemolques = new System.Windows.Forms.Button();
            this.dgvcModeloR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPlacasR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.btnBorrarArtsTodo = new System.Windows.Forms.Button();
            this.cbTransporteInternacional = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbRegistroIstmo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIstmoPoloDestino = new System.Windows.Forms.Label();
            this.lblIstmoPoloOrigen = new System.Windows.Forms.Label();
            this.txtIstmoPoloDestino = new System.Windows.Forms.TextBox();
            this.txtIstmoPoloOrigen = new System.Windows.Forms.TextBox();
            this.pbIstmoPoloDestino = new System.Windows.Forms.PictureBox();
            this.pbIstmoPoloOrigen = new System.Windows.Forms.PictureBox();
            this.txtCargoPorTasacion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvcModeloAuto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPlacasAuto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPesoBrutoAuto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPesoBrutoAutoSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAutotransporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panRecibos = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.btnBuscarRecibos = new System.Windows.Forms.Button();
            this.panFacturas = new System.Windows.Forms.Panel();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.btnBuscarFacturas = new System.Windows.Forms.Button();
            this.cbEntradaSalida = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbRegimenAduanero = new System.Windows.Forms.PictureBox();
            this.txtRegimenAduanero = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbPaisOrigenDestino = new System.Windows.Forms.PictureBox();
            this.txtPaisOrigenDestino = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbViaEntradaSalida = new System.Windows.Forms.PictureBox();
            this.txtViaEntradaSalida = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.btnBorrarPedimento = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.btnNuevoPedimento = new System.Windows.Forms.Button();
            this.dgvPedimentos = new System.Windows.Forms.DataGridView();
            this.tabMercancias = new System.Windows.Forms.TabControl();
            this.tpMercancias = new System.Windows.Forms.TabPage();
            this.tpPedimentos = new System.Windows.Forms.TabPage();
            this.tpTransporta = new System.Windows.Forms.TabPage();
            this.lblMercancia = new System.Windows.Forms.Label();
            this.dgvcFechaPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNumeroPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolioPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImportadorPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTempPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoMostrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveProdSer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPesoBrutoArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPesoBrutoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDimensiones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcionPlain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPesoBrutoArtSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdMercancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMercancias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutotransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFigura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemolques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIstmoPoloDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIstmoPoloOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegimenAduanero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaisOrigenDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbViaEntradaSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panUbicacionOrigen.SuspendLayout();
            this.panUbicacionDestino.SuspendLayout();
            this.panMercancias.SuspendLayout();
            this.panAutotransporte.SuspendLayout();
            this.panFiguraTransporte.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panInformacionGeneral.SuspendLayout();
            this.panNuevo.SuspendLayout();
            this.panModificar.SuspendLayout();
            this.panBorrar.SuspendLayout();
            this.panTraslado.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panRemolques.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel17.SuspendLayout();
            this.flowMenu.SuspendLayout();
            this.panRecibos.SuspendLayout();
            this.panFacturas.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tabMercancias.SuspendLayout();
            this.tpMercancias.SuspendLayout();
            this.tpPedimentos.SuspendLayout();
            this.tpTransporta.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMercancias
            // 
            this.dgvMercancias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcCantidad, this.dgvcUM, this.dgvcCantidad2, this.dgvcUM2, this.dgvcCodigoMostrar, this.dgvcClaveProdSer, this.dgvcDescripcion, this.dgvcPesoBrutoArt, this.dgvcPesoBrutoTotal, this.dgvcDimensiones, this.dgvcDescripcionPlain, this.dgvcPesoBrutoArtSF, this.dgvcIdArticulo, this.dgvcIdMercancia });
            this.dgvMercancias.AllowUserToAddRows = false;
            this.dgvMercancias.AllowUserToDeleteRows = false;
            this.dgvMercancias.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMercancias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvMercancias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMercancias.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvMercancias.MultiSelect = false;
            this.dgvMercancias.ReadOnly = true;
            this.dgvMercancias.RowHeadersVisible = false;
            this.dgvMercancias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMercancias.TabIndex = 161;
            this.dgvMercancias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMercancias.Name = "dgvMercancias";
            this.dgvMercancias.DoubleClick += new System.EventHandler(this.dgvMercancias_DoubleClick);
            this.dgvMercancias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMercancias_KeyDown);
            this.dgvMercancias.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMercancias_RowEnter);
            // 
            // gbFrame
            // 
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbFrame.Location = new System.Drawing.Point(12, 65);
            this.gbFrame.Size = new System.Drawing.Size(960, 584);
            this.gbFrame.Text = "CARTA PORTE";
            this.gbFrame.Name = "gbFrame";
            // 
            // flowFrame
            // 
            this.flowFrame.Controls.Add(this.panUbicacionOrigen);
            this.flowFrame.Controls.Add(this.panUbicacionDestino);
            this.flowFrame.Controls.Add(this.panMercancias);
            this.flowFrame.Controls.Add(this.panAutotransporte);
            this.flowFrame.Controls.Add(this.panRemolques);
            this.flowFrame.Controls.Add(this.panFiguraTransporte);
            this.flowFrame.Controls.Add(this.panInformacionGeneral);
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowFrame.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowFrame.WrapContents = false;
            this.flowFrame.Name = "flowFrame";
            // 
            // panUbicacionOrigen
            // 
            this.panUbicacionOrigen.Controls.Add(this.panel10);
            this.panUbicacionOrigen.Controls.Add(this.panel9);
            this.panUbicacionOrigen.Controls.Add(this.panel8);
            this.panUbicacionOrigen.Controls.Add(this.dgvOrigen);
            this.panUbicacionOrigen.Controls.Add(this.btnUbicacionOrigen);
            this.panUbicacionOrigen.BackColor = System.Drawing.Color.LightGray;
            this.panUbicacionOrigen.Location = new System.Drawing.Point(3, 3);
            this.panUbicacionOrigen.Size = new System.Drawing.Size(930, 50);
            this.panUbicacionOrigen.Name = "panUbicacionOrigen";
            // 
            // btnUbicacionOrigen
            // 
            this.btnUbicacionOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUbicacionOrigen.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUbicacionOrigen.FlatAppearance.BorderSize = 0;
            this.btnUbicacionOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUbicacionOrigen.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnUbicacionOrigen.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnUbicacionOrigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUbicacionOrigen.Location = new System.Drawing.Point(0, 0);
            this.btnUbicacionOrigen.Name = "btnUbicacionOrigen";
            this.btnUbicacionOrigen.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnUbicacionOrigen.Size = new System.Drawing.Size(930, 40);
            this.btnUbicacionOrigen.TabIndex = 153;
            this.btnUbicacionOrigen.Text = "UBICACION ORIGEN";
            this.btnUbicacionOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUbicacionOrigen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUbicacionOrigen.UseVisualStyleBackColor = true;
            this.btnUbicacionOrigen.Click += new System.EventHandler(this.btnUbicacionOrigen_Click);
            // 
            // panUbicacionDestino
            // 
            this.panUbicacionDestino.Controls.Add(this.panel13);
            this.panUbicacionDestino.Controls.Add(this.panel12);
            this.panUbicacionDestino.Controls.Add(this.panel11);
            this.panUbicacionDestino.Controls.Add(this.dgvDestino);
            this.panUbicacionDestino.Controls.Add(this.btnUbicacionDestino);
            this.panUbicacionDestino.BackColor = System.Drawing.Color.LightGray;
            this.panUbicacionDestino.Location = new System.Drawing.Point(3, 59);
            this.panUbicacionDestino.Size = new System.Drawing.Size(930, 50);
            this.panUbicacionDestino.Name = "panUbicacionDestino";
            // 
            // btnUbicacionDestino
            // 
            this.btnUbicacionDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUbicacionDestino.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUbicacionDestino.FlatAppearance.BorderSize = 0;
            this.btnUbicacionDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUbicacionDestino.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnUbicacionDestino.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnUbicacionDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUbicacionDestino.Location = new System.Drawing.Point(0, 0);
            this.btnUbicacionDestino.Name = "btnUbicacionDestino";
            this.btnUbicacionDestino.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnUbicacionDestino.Size = new System.Drawing.Size(930, 40);
            this.btnUbicacionDestino.TabIndex = 153;
            this.btnUbicacionDestino.Text = "UBICACION DESTINO";
            this.btnUbicacionDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUbicacionDestino.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUbicacionDestino.UseVisualStyleBackColor = true;
            this.btnUbicacionDestino.Click += new System.EventHandler(this.btnUbicacionDestino_Click);
            // 
            // panMercancias
            // 
            this.panMercancias.Controls.Add(this.flowMenu);
            this.panMercancias.Controls.Add(this.lblMercancia);
            this.panMercancias.Controls.Add(this.tabMercancias);
            this.panMercancias.Controls.Add(this.btnMercancias);
            this.panMercancias.BackColor = System.Drawing.Color.LightGray;
            this.panMercancias.Location = new System.Drawing.Point(3, 115);
            this.panMercancias.Size = new System.Drawing.Size(930, 50);
            this.panMercancias.Name = "panMercancias";
            // 
            // btnMercancias
            // 
            this.btnMercancias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMercancias.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMercancias.FlatAppearance.BorderSize = 0;
            this.btnMercancias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMercancias.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMercancias.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnMercancias.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMercancias.Location = new System.Drawing.Point(0, 0);
            this.btnMercancias.Name = "btnMercancias";
            this.btnMercancias.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnMercancias.Size = new System.Drawing.Size(930, 40);
            this.btnMercancias.TabIndex = 153;
            this.btnMercancias.Text = "MERCANCIAS";
            this.btnMercancias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMercancias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMercancias.UseVisualStyleBackColor = true;
            this.btnMercancias.Click += new System.EventHandler(this.btnMercancias_Click);
            // 
            // panAutotransporte
            // 
            this.panAutotransporte.Controls.Add(this.panel15);
            this.panAutotransporte.Controls.Add(this.panel1);
            this.panAutotransporte.Controls.Add(this.dgvAutotransporte);
            this.panAutotransporte.Controls.Add(this.btnAutotransporte);
            this.panAutotransporte.BackColor = System.Drawing.Color.LightGray;
            this.panAutotransporte.Location = new System.Drawing.Point(3, 171);
            this.panAutotransporte.Size = new System.Drawing.Size(930, 50);
            this.panAutotransporte.Name = "panAutotransporte";
            // 
            // btnAutotransporte
            // 
            this.btnAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutotransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAutotransporte.FlatAppearance.BorderSize = 0;
            this.btnAutotransporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutotransporte.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAutotransporte.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnAutotransporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutotransporte.Location = new System.Drawing.Point(0, 0);
            this.btnAutotransporte.Name = "btnAutotransporte";
            this.btnAutotransporte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAutotransporte.Size = new System.Drawing.Size(930, 40);
            this.btnAutotransporte.TabIndex = 153;
            this.btnAutotransporte.Text = "AUTOTRANSPORTE";
            this.btnAutotransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutotransporte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAutotransporte.UseVisualStyleBackColor = true;
            this.btnAutotransporte.Click += new System.EventHandler(this.btnAutotransporte_Click);
            // 
            // panFiguraTransporte
            // 
            this.panFiguraTransporte.Controls.Add(this.panel16);
            this.panFiguraTransporte.Controls.Add(this.panel14);
            this.panFiguraTransporte.Controls.Add(this.dgvFigura);
            this.panFiguraTransporte.Controls.Add(this.btnFiguraTransporte);
            this.panFiguraTransporte.BackColor = System.Drawing.Color.LightGray;
            this.panFiguraTransporte.Location = new System.Drawing.Point(3, 283);
            this.panFiguraTransporte.Size = new System.Drawing.Size(930, 50);
            this.panFiguraTransporte.Name = "panFiguraTransporte";
            // 
            // btnFiguraTransporte
            // 
            this.btnFiguraTransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFiguraTransporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFiguraTransporte.FlatAppearance.BorderSize = 0;
            this.btnFiguraTransporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiguraTransporte.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFiguraTransporte.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFiguraTransporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiguraTransporte.Location = new System.Drawing.Point(0, 0);
            this.btnFiguraTransporte.Name = "btnFiguraTransporte";
            this.btnFiguraTransporte.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFiguraTransporte.Size = new System.Drawing.Size(930, 40);
            this.btnFiguraTransporte.TabIndex = 153;
            this.btnFiguraTransporte.Text = "FIGURA TRANSPORTE";
            this.btnFiguraTransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiguraTransporte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFiguraTransporte.UseVisualStyleBackColor = true;
            this.btnFiguraTransporte.Click += new System.EventHandler(this.btnFiguraTransporte_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(168, 12);
            this.panel2.Size = new System.Drawing.Size(150, 40);
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Size = new System.Drawing.Size(110, 40);
            this.btnSalir.Text = "ESC        SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnGuardar);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(12, 12);
            this.panel7.Size = new System.Drawing.Size(150, 40);
            this.panel7.Name = "panel7";
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Name = "pictureBox7";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Size = new System.Drawing.Size(110, 40);
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panInformacionGeneral
            // 
            this.panInformacionGeneral.Controls.Add(this.label6);
            this.panInformacionGeneral.Controls.Add(this.cbTransporteInternacional);
            this.panInformacionGeneral.Controls.Add(this.label3);
            this.panInformacionGeneral.Controls.Add(this.cbEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.label2);
            this.panInformacionGeneral.Controls.Add(this.txtCargoPorTasacion);
            this.panInformacionGeneral.Controls.Add(this.label4);
            this.panInformacionGeneral.Controls.Add(this.txtRegimenAduanero);
            this.panInformacionGeneral.Controls.Add(this.pbRegimenAduanero);
            this.panInformacionGeneral.Controls.Add(this.label5);
            this.panInformacionGeneral.Controls.Add(this.txtPaisOrigenDestino);
            this.panInformacionGeneral.Controls.Add(this.pbPaisOrigenDestino);
            this.panInformacionGeneral.Controls.Add(this.label7);
            this.panInformacionGeneral.Controls.Add(this.txtViaEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.pbViaEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.label1);
            this.panInformacionGeneral.Controls.Add(this.cbRegistroIstmo);
            this.panInformacionGeneral.Controls.Add(this.lblIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.txtIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.pbIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.lblIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.txtIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.pbIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.btnInformacionGeneral);
            this.panInformacionGeneral.BackColor = System.Drawing.Color.LightGray;
            this.panInformacionGeneral.Location = new System.Drawing.Point(3, 339);
            this.panInformacionGeneral.Size = new System.Drawing.Size(930, 50);
            this.panInformacionGeneral.Name = "panInformacionGeneral";
            // 
            // btnInformacionGeneral
            // 
            this.btnInformacionGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInformacionGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInformacionGeneral.FlatAppearance.BorderSize = 0;
            this.btnInformacionGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformacionGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInformacionGeneral.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnInformacionGeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInformacionGeneral.Location = new System.Drawing.Point(0, 0);
            this.btnInformacionGeneral.Name = "btnInformacionGeneral";
            this.btnInformacionGeneral.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnInformacionGeneral.Size = new System.Drawing.Size(930, 40);
            this.btnInformacionGeneral.TabIndex = 153;
            this.btnInformacionGeneral.Text = "INFORMACION GENERAL";
            this.btnInformacionGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInformacionGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInformacionGeneral.UseVisualStyleBackColor = true;
            this.btnInformacionGeneral.Click += new System.EventHandler(this.btnInformacionGeneral_Click);
            // 
            // panNuevo
            // 
            this.panNuevo.Controls.Add(this.pictureBox3);
            this.panNuevo.Controls.Add(this.btnNuevoArticulo);
            this.panNuevo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panNuevo.ForeColor = System.Drawing.Color.Gray;
            this.panNuevo.Location = new System.Drawing.Point(0, 0);
            this.panNuevo.Size = new System.Drawing.Size(150, 40);
            this.panNuevo.Name = "panNuevo";
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnNuevoArticulo
            // 
            this.btnNuevoArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoArticulo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoArticulo.FlatAppearance.BorderSize = 0;
            this.btnNuevoArticulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoArticulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoArticulo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoArticulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoArticulo.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoArticulo.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoArticulo.Text = "NUEVO";
            this.btnNuevoArticulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoArticulo.UseVisualStyleBackColor = true;
            this.btnNuevoArticulo.Name = "btnNuevoArticulo";
            this.btnNuevoArticulo.Click += new System.EventHandler(this.btnNuevoArticulo_Click);
            // 
            // panModificar
            // 
            this.panModificar.Controls.Add(this.pictureBox5);
            this.panModificar.Controls.Add(this.btnModificarArticulo);
            this.panModificar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panModificar.ForeColor = System.Drawing.Color.Gray;
            this.panModificar.Location = new System.Drawing.Point(0, 0);
            this.panModificar.Size = new System.Drawing.Size(150, 40);
            this.panModificar.Name = "panModificar";
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // btnModificarArticulo
            // 
            this.btnModificarArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarArticulo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarArticulo.FlatAppearance.BorderSize = 0;
            this.btnModificarArticulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarArticulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarArticulo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnModificarArticulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulo.Location = new System.Drawing.Point(40, 0);
            this.btnModificarArticulo.Size = new System.Drawing.Size(110, 40);
            this.btnModificarArticulo.Text = "MODIFICAR";
            this.btnModificarArticulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarArticulo.UseVisualStyleBackColor = true;
            this.btnModificarArticulo.Name = "btnModificarArticulo";
            this.btnModificarArticulo.Click += new System.EventHandler(this.btnModificarArticulo_Click);
            // 
            // panBorrar
            // 
            this.panBorrar.Controls.Add(this.pictureBox6);
            this.panBorrar.Controls.Add(this.btnBorrarArticulo);
            this.panBorrar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBorrar.ForeColor = System.Drawing.Color.Gray;
            this.panBorrar.Location = new System.Drawing.Point(0, 0);
            this.panBorrar.Size = new System.Drawing.Size(150, 40);
            this.panBorrar.Name = "panBorrar";
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnBorrarArticulo
            // 
            this.btnBorrarArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarArticulo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarArticulo.FlatAppearance.BorderSize = 0;
            this.btnBorrarArticulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarArticulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarArticulo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarArticulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulo.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarArticulo.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarArticulo.Text = "BORRAR";
            this.btnBorrarArticulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArticulo.UseVisualStyleBackColor = true;
            this.btnBorrarArticulo.Name = "btnBorrarArticulo";
            this.btnBorrarArticulo.Click += new System.EventHandler(this.btnBorrarArticulo_Click);
            // 
            // panTraslado
            // 
            this.panTraslado.Controls.Add(this.pictureBox8);
            this.panTraslado.Controls.Add(this.btnCargarCfdi);
            this.panTraslado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTraslado.ForeColor = System.Drawing.Color.Gray;
            this.panTraslado.Location = new System.Drawing.Point(0, 0);
            this.panTraslado.Size = new System.Drawing.Size(150, 40);
            this.panTraslado.Name = "panTraslado";
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.refresh32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // btnCargarCfdi
            // 
            this.btnCargarCfdi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCargarCfdi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCargarCfdi.FlatAppearance.BorderSize = 0;
            this.btnCargarCfdi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCargarCfdi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCargarCfdi.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCargarCfdi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargarCfdi.Location = new System.Drawing.Point(40, 0);
            this.btnCargarCfdi.Size = new System.Drawing.Size(110, 40);
            this.btnCargarCfdi.Text = "CARGAR CFDI";
            this.btnCargarCfdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargarCfdi.UseVisualStyleBackColor = true;
            this.btnCargarCfdi.Name = "btnCargarCfdi";
            this.btnCargarCfdi.Click += new System.EventHandler(this.btnCargarCfdi_Click);
            // 
            // dgvOrigen
            // 
            this.dgvOrigen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcFechaO, this.dgvcDireccionO, this.dgvcUbicacionO, this.dgvcRfcO, this.dgvcRazonSocialO, this.dgvcIdTempO, this.dgvcIdDireccionO });
            this.dgvOrigen.AllowUserToAddRows = false;
            this.dgvOrigen.AllowUserToDeleteRows = false;
            this.dgvOrigen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOrigen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvOrigen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrigen.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvOrigen.MultiSelect = false;
            this.dgvOrigen.ReadOnly = true;
            this.dgvOrigen.RowHeadersVisible = false;
            this.dgvOrigen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrigen.TabIndex = 161;
            this.dgvOrigen.Location = new System.Drawing.Point(15, 104);
            this.dgvOrigen.Size = new System.Drawing.Size(895, 280);
            this.dgvOrigen.Name = "dgvOrigen";
            this.dgvOrigen.DoubleClick += new System.EventHandler(this.dgvOrigen_DoubleClick);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureBox9);
            this.panel8.Controls.Add(this.btnBorrarOrigen);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(327, 56);
            this.panel8.Size = new System.Drawing.Size(150, 40);
            this.panel8.Name = "panel8";
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // btnBorrarOrigen
            // 
            this.btnBorrarOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarOrigen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarOrigen.FlatAppearance.BorderSize = 0;
            this.btnBorrarOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarOrigen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarOrigen.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarOrigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarOrigen.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarOrigen.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarOrigen.Text = "BORRAR";
            this.btnBorrarOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarOrigen.UseVisualStyleBackColor = true;
            this.btnBorrarOrigen.Name = "btnBorrarOrigen";
            this.btnBorrarOrigen.Click += new System.EventHandler(this.btnBorrarOrigen_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox10);
            this.panel9.Controls.Add(this.btnModificarOrigen);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.ForeColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(171, 56);
            this.panel9.Size = new System.Drawing.Size(150, 40);
            this.panel9.Name = "panel9";
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // btnModificarOrigen
            // 
            this.btnModificarOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarOrigen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarOrigen.FlatAppearance.BorderSize = 0;
            this.btnModificarOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarOrigen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarOrigen.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnModificarOrigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarOrigen.Location = new System.Drawing.Point(40, 0);
            this.btnModificarOrigen.Size = new System.Drawing.Size(110, 40);
            this.btnModificarOrigen.Text = "MODIFICAR";
            this.btnModificarOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarOrigen.UseVisualStyleBackColor = true;
            this.btnModificarOrigen.Name = "btnModificarOrigen";
            this.btnModificarOrigen.Click += new System.EventHandler(this.btnModificarOrigen_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pictureBox11);
            this.panel10.Controls.Add(this.btnNuevoOrigen);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.ForeColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(15, 56);
            this.panel10.Size = new System.Drawing.Size(150, 40);
            this.panel10.Name = "panel10";
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Name = "pictureBox11";
            // 
            // btnNuevoOrigen
            // 
            this.btnNuevoOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoOrigen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoOrigen.FlatAppearance.BorderSize = 0;
            this.btnNuevoOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoOrigen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoOrigen.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoOrigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoOrigen.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoOrigen.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoOrigen.Text = "NUEVO";
            this.btnNuevoOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoOrigen.UseVisualStyleBackColor = true;
            this.btnNuevoOrigen.Name = "btnNuevoOrigen";
            this.btnNuevoOrigen.Click += new System.EventHandler(this.btnNuevoOrigen_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox12);
            this.panel11.Controls.Add(this.btnBorrarDestino);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.ForeColor = System.Drawing.Color.Gray;
            this.panel11.Location = new System.Drawing.Point(327, 56);
            this.panel11.Size = new System.Drawing.Size(150, 40);
            this.panel11.Name = "panel11";
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Name = "pictureBox12";
            // 
            // btnBorrarDestino
            // 
            this.btnBorrarDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarDestino.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarDestino.FlatAppearance.BorderSize = 0;
            this.btnBorrarDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarDestino.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarDestino.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarDestino.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarDestino.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarDestino.Text = "BORRAR";
            this.btnBorrarDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarDestino.UseVisualStyleBackColor = true;
            this.btnBorrarDestino.Name = "btnBorrarDestino";
            this.btnBorrarDestino.Click += new System.EventHandler(this.btnBorrarDestino_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox13);
            this.panel12.Controls.Add(this.btnModificarDestino);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.ForeColor = System.Drawing.Color.Gray;
            this.panel12.Location = new System.Drawing.Point(171, 56);
            this.panel12.Size = new System.Drawing.Size(150, 40);
            this.panel12.Name = "panel12";
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Name = "pictureBox13";
            // 
            // btnModificarDestino
            // 
            this.btnModificarDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarDestino.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnModificarDestino.FlatAppearance.BorderSize = 0;
            this.btnModificarDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarDestino.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModificarDestino.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnModificarDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarDestino.Location = new System.Drawing.Point(40, 0);
            this.btnModificarDestino.Size = new System.Drawing.Size(110, 40);
            this.btnModificarDestino.Text = "MODIFICAR";
            this.btnModificarDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificarDestino.UseVisualStyleBackColor = true;
            this.btnModificarDestino.Name = "btnModificarDestino";
            this.btnModificarDestino.Click += new System.EventHandler(this.btnModificarDestino_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox14);
            this.panel13.Controls.Add(this.btnNuevoDestino);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.ForeColor = System.Drawing.Color.Gray;
            this.panel13.Location = new System.Drawing.Point(15, 56);
            this.panel13.Size = new System.Drawing.Size(150, 40);
            this.panel13.Name = "panel13";
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Name = "pictureBox14";
            // 
            // btnNuevoDestino
            // 
            this.btnNuevoDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoDestino.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoDestino.FlatAppearance.BorderSize = 0;
            this.btnNuevoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoDestino.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoDestino.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoDestino.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoDestino.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoDestino.Text = "NUEVO";
            this.btnNuevoDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoDestino.UseVisualStyleBackColor = true;
            this.btnNuevoDestino.Name = "btnNuevoDestino";
            this.btnNuevoDestino.Click += new System.EventHandler(this.btnNuevoDestino_Click);
            // 
            // dgvDestino
            // 
            this.dgvDestino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcFechaD, this.dgvcDistanciaD, this.dgvcDireccionD, this.dgvcUbicacionD, this.dgvcRfcD, this.dgvcRazonSocialD, this.dgvcIdTempD, this.dgvcIdDireccionD });
            this.dgvDestino.AllowUserToAddRows = false;
            this.dgvDestino.AllowUserToDeleteRows = false;
            this.dgvDestino.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDestino.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDestino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDestino.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDestino.MultiSelect = false;
            this.dgvDestino.ReadOnly = true;
            this.dgvDestino.RowHeadersVisible = false;
            this.dgvDestino.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDestino.TabIndex = 161;
            this.dgvDestino.Location = new System.Drawing.Point(15, 104);
            this.dgvDestino.Size = new System.Drawing.Size(895, 280);
            this.dgvDestino.Name = "dgvDestino";
            this.dgvDestino.DoubleClick += new System.EventHandler(this.dgvDestino_DoubleClick);
            // 
            // dgvcFechaO
            // 
            this.dgvcFechaO.Name = "dgvcFechaO";
            this.dgvcFechaO.HeaderText = "FECHA SALIDA";
            this.dgvcFechaO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFechaO.MinimumWidth = 80;
            // 
            // dgvcDireccionO
            // 
            this.dgvcDireccionO.Name = "dgvcDireccionO";
            this.dgvcDireccionO.HeaderText = "DIRECCION";
            this.dgvcDireccionO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDireccionO.MinimumWidth = 80;
            // 
            // dgvcUbicacionO
            // 
            this.dgvcUbicacionO.Name = "dgvcUbicacionO";
            this.dgvcUbicacionO.HeaderText = "ID UBICACION";
            this.dgvcUbicacionO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUbicacionO.MinimumWidth = 80;
            // 
            // dgvcRfcO
            // 
            this.dgvcRfcO.Name = "dgvcRfcO";
            this.dgvcRfcO.HeaderText = "RFC";
            this.dgvcRfcO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRfcO.MinimumWidth = 80;
            // 
            // dgvcRazonSocialO
            // 
            this.dgvcRazonSocialO.Name = "dgvcRazonSocialO";
            this.dgvcRazonSocialO.HeaderText = "RAZON SOCIAL";
            this.dgvcRazonSocialO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRazonSocialO.MinimumWidth = 80;
            // 
            // dgvcIdTempO
            // 
            this.dgvcIdTempO.Name = "dgvcIdTempO";
            this.dgvcIdTempO.HeaderText = "";
            this.dgvcIdTempO.Visible = false;
            // 
            // dgvcIdDireccionO
            // 
            this.dgvcIdDireccionO.Name = "dgvcIdDireccionO";
            this.dgvcIdDireccionO.HeaderText = "";
            this.dgvcIdDireccionO.Visible = false;
            // 
            // dgvcFechaD
            // 
            this.dgvcFechaD.Name = "dgvcFechaD";
            this.dgvcFechaD.HeaderText = "FECHA LLEGADA";
            this.dgvcFechaD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFechaD.MinimumWidth = 80;
            // 
            // dgvcDistanciaD
            // 
            this.dgvcDistanciaD.Name = "dgvcDistanciaD";
            this.dgvcDistanciaD.HeaderText = "DISTANCIA KM";
            this.dgvcDistanciaD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDistanciaD.MinimumWidth = 80;
            // 
            // dgvcDireccionD
            // 
            this.dgvcDireccionD.Name = "dgvcDireccionD";
            this.dgvcDireccionD.HeaderText = "DIRECCION";
            this.dgvcDireccionD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDireccionD.MinimumWidth = 80;
            // 
            // dgvcUbicacionD
            // 
            this.dgvcUbicacionD.Name = "dgvcUbicacionD";
            this.dgvcUbicacionD.HeaderText = "ID UBICACION";
            this.dgvcUbicacionD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUbicacionD.MinimumWidth = 80;
            // 
            // dgvcRfcD
            // 
            this.dgvcRfcD.Name = "dgvcRfcD";
            this.dgvcRfcD.HeaderText = "RFC";
            this.dgvcRfcD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRfcD.MinimumWidth = 80;
            // 
            // dgvcRazonSocialD
            // 
            this.dgvcRazonSocialD.Name = "dgvcRazonSocialD";
            this.dgvcRazonSocialD.HeaderText = "RAZON SOCIAL";
            this.dgvcRazonSocialD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRazonSocialD.MinimumWidth = 80;
            // 
            // dgvcIdTempD
            // 
            this.dgvcIdTempD.Name = "dgvcIdTempD";
            this.dgvcIdTempD.HeaderText = "";
            this.dgvcIdTempD.Visible = false;
            // 
            // dgvcIdDireccionD
            // 
            this.dgvcIdDireccionD.Name = "dgvcIdDireccionD";
            this.dgvcIdDireccionD.HeaderText = "";
            this.dgvcIdDireccionD.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnBorrarAutotransporte);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(171, 56);
            this.panel1.Size = new System.Drawing.Size(150, 40);
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnBorrarAutotransporte
            // 
            this.btnBorrarAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarAutotransporte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarAutotransporte.FlatAppearance.BorderSize = 0;
            this.btnBorrarAutotransporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarAutotransporte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarAutotransporte.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarAutotransporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarAutotransporte.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarAutotransporte.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarAutotransporte.Text = "BORRAR";
            this.btnBorrarAutotransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarAutotransporte.UseVisualStyleBackColor = true;
            this.btnBorrarAutotransporte.Name = "btnBorrarAutotransporte";
            this.btnBorrarAutotransporte.Click += new System.EventHandler(this.btnBorrarAutotransporte_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.pictureBox15);
            this.panel15.Controls.Add(this.btnNuevoAutotransporte);
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.ForeColor = System.Drawing.Color.Gray;
            this.panel15.Location = new System.Drawing.Point(15, 56);
            this.panel15.Size = new System.Drawing.Size(150, 40);
            this.panel15.Name = "panel15";
            // 
            // pictureBox15
            // 
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Name = "pictureBox15";
            // 
            // btnNuevoAutotransporte
            // 
            this.btnNuevoAutotransporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoAutotransporte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoAutotransporte.FlatAppearance.BorderSize = 0;
            this.btnNuevoAutotransporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoAutotransporte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoAutotransporte.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoAutotransporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoAutotransporte.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoAutotransporte.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoAutotransporte.Text = "NUEVO";
            this.btnNuevoAutotransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoAutotransporte.UseVisualStyleBackColor = true;
            this.btnNuevoAutotransporte.Name = "btnNuevoAutotransporte";
            this.btnNuevoAutotransporte.Click += new System.EventHandler(this.btnNuevoAutotransporte_Click);
            // 
            // dgvAutotransporte
            // 
            this.dgvAutotransporte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcModeloAuto, this.dgvcPlacasAuto, this.dgvcPesoBrutoAuto, this.dgvcPesoBrutoAutoSF, this.dgvcIdAutotransporte });
            this.dgvAutotransporte.AllowUserToAddRows = false;
            this.dgvAutotransporte.AllowUserToDeleteRows = false;
            this.dgvAutotransporte.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAutotransporte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvAutotransporte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutotransporte.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvAutotransporte.MultiSelect = false;
            this.dgvAutotransporte.ReadOnly = true;
            this.dgvAutotransporte.RowHeadersVisible = false;
            this.dgvAutotransporte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAutotransporte.TabIndex = 161;
            this.dgvAutotransporte.Location = new System.Drawing.Point(15, 104);
            this.dgvAutotransporte.Size = new System.Drawing.Size(895, 180);
            this.dgvAutotransporte.Name = "dgvAutotransporte";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pictureBox4);
            this.panel14.Controls.Add(this.btnBorrarFigura);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Location = new System.Drawing.Point(171, 56);
            this.panel14.Size = new System.Drawing.Size(150, 40);
            this.panel14.Name = "panel14";
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnBorrarFigura
            // 
            this.btnBorrarFigura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarFigura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarFigura.FlatAppearance.BorderSize = 0;
            this.btnBorrarFigura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarFigura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarFigura.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarFigura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarFigura.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarFigura.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarFigura.Text = "BORRAR";
            this.btnBorrarFigura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarFigura.UseVisualStyleBackColor = true;
            this.btnBorrarFigura.Name = "btnBorrarFigura";
            this.btnBorrarFigura.Click += new System.EventHandler(this.btnBorrarFigura_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.pictureBox16);
            this.panel16.Controls.Add(this.btnNuevaFigura);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.ForeColor = System.Drawing.Color.Gray;
            this.panel16.Location = new System.Drawing.Point(15, 56);
            this.panel16.Size = new System.Drawing.Size(150, 40);
            this.panel16.Name = "panel16";
            // 
            // pictureBox16
            // 
            this.pictureBox16.ErrorImage = null;
            this.pictureBox16.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox16.InitialImage = null;
            this.pictureBox16.Location = new System.Drawing.Point(0, 0);
            this.pictureBox16.Size = new System.Drawing.Size(40, 40);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Name = "pictureBox16";
            // 
            // btnNuevaFigura
            // 
            this.btnNuevaFigura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevaFigura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevaFigura.FlatAppearance.BorderSize = 0;
            this.btnNuevaFigura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaFigura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevaFigura.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevaFigura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevaFigura.Location = new System.Drawing.Point(40, 0);
            this.btnNuevaFigura.Size = new System.Drawing.Size(110, 40);
            this.btnNuevaFigura.Text = "NUEVA";
            this.btnNuevaFigura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevaFigura.UseVisualStyleBackColor = true;
            this.btnNuevaFigura.Name = "btnNuevaFigura";
            this.btnNuevaFigura.Click += new System.EventHandler(this.btnNuevaFigura_Click);
            // 
            // dgvFigura
            // 
            this.dgvFigura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcLicenciaF, this.dgvcRfcF, this.dgvcRazonF, this.dgvcIdFigura });
            this.dgvFigura.AllowUserToAddRows = false;
            this.dgvFigura.AllowUserToDeleteRows = false;
            this.dgvFigura.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFigura.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvFigura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFigura.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvFigura.MultiSelect = false;
            this.dgvFigura.ReadOnly = true;
            this.dgvFigura.RowHeadersVisible = false;
            this.dgvFigura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFigura.TabIndex = 161;
            this.dgvFigura.Location = new System.Drawing.Point(15, 104);
            this.dgvFigura.Size = new System.Drawing.Size(895, 180);
            this.dgvFigura.Name = "dgvFigura";
            // 
            // dgvcLicenciaF
            // 
            this.dgvcLicenciaF.Name = "dgvcLicenciaF";
            this.dgvcLicenciaF.HeaderText = "LICENCIA";
            this.dgvcLicenciaF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcLicenciaF.MinimumWidth = 80;
            // 
            // dgvcRfcF
            // 
            this.dgvcRfcF.Name = "dgvcRfcF";
            this.dgvcRfcF.HeaderText = "RFC";
            this.dgvcRfcF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRfcF.MinimumWidth = 80;
            // 
            // dgvcRazonF
            // 
            this.dgvcRazonF.Name = "dgvcRazonF";
            this.dgvcRazonF.HeaderText = "NOMBRE";
            this.dgvcRazonF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcRazonF.MinimumWidth = 80;
            // 
            // dgvcIdFigura
            // 
            this.dgvcIdFigura.Name = "dgvcIdFigura";
            this.dgvcIdFigura.HeaderText = "";
            this.dgvcIdFigura.Visible = false;
            // 
            // panRemolques
            // 
            this.panRemolques.Controls.Add(this.panel19);
            this.panRemolques.Controls.Add(this.panel18);
            this.panRemolques.Controls.Add(this.dgvRemolques);
            this.panRemolques.Controls.Add(this.btnRemolques);
            this.panRemolques.BackColor = System.Drawing.Color.LightGray;
            this.panRemolques.Location = new System.Drawing.Point(3, 227);
            this.panRemolques.Size = new System.Drawing.Size(930, 50);
            this.panRemolques.Name = "panRemolques";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.pictureBox17);
            this.panel18.Controls.Add(this.btnBorrarRemolque);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.ForeColor = System.Drawing.Color.Gray;
            this.panel18.Location = new System.Drawing.Point(171, 56);
            this.panel18.Size = new System.Drawing.Size(150, 40);
            this.panel18.Name = "panel18";
            // 
            // pictureBox17
            // 
            this.pictureBox17.ErrorImage = null;
            this.pictureBox17.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(0, 0);
            this.pictureBox17.Size = new System.Drawing.Size(40, 40);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Name = "pictureBox17";
            // 
            // btnBorrarRemolque
            // 
            this.btnBorrarRemolque.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRemolque.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRemolque.FlatAppearance.BorderSize = 0;
            this.btnBorrarRemolque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRemolque.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarRemolque.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarRemolque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRemolque.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRemolque.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarRemolque.Text = "BORRAR";
            this.btnBorrarRemolque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRemolque.UseVisualStyleBackColor = true;
            this.btnBorrarRemolque.Name = "btnBorrarRemolque";
            this.btnBorrarRemolque.Click += new System.EventHandler(this.btnBorrarRemolque_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.pictureBox18);
            this.panel19.Controls.Add(this.btnNuevoRemolque);
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.ForeColor = System.Drawing.Color.Gray;
            this.panel19.Location = new System.Drawing.Point(15, 56);
            this.panel19.Size = new System.Drawing.Size(150, 40);
            this.panel19.Name = "panel19";
            // 
            // pictureBox18
            // 
            this.pictureBox18.ErrorImage = null;
            this.pictureBox18.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox18.InitialImage = null;
            this.pictureBox18.Location = new System.Drawing.Point(0, 0);
            this.pictureBox18.Size = new System.Drawing.Size(40, 40);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Name = "pictureBox18";
            // 
            // btnNuevoRemolque
            // 
            this.btnNuevoRemolque.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoRemolque.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoRemolque.FlatAppearance.BorderSize = 0;
            this.btnNuevoRemolque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoRemolque.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoRemolque.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoRemolque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoRemolque.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoRemolque.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoRemolque.Text = "NUEVO";
            this.btnNuevoRemolque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoRemolque.UseVisualStyleBackColor = true;
            this.btnNuevoRemolque.Name = "btnNuevoRemolque";
            this.btnNuevoRemolque.Click += new System.EventHandler(this.btnNuevoRemolque_Click);
            // 
            // dgvRemolques
            // 
            this.dgvRemolques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcModeloR, this.dgvcPlacasR, this.dgvcIdTempR });
            this.dgvRemolques.AllowUserToAddRows = false;
            this.dgvRemolques.AllowUserToDeleteRows = false;
            this.dgvRemolques.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRemolques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRemolques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemolques.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRemolques.MultiSelect = false;
            this.dgvRemolques.ReadOnly = true;
            this.dgvRemolques.RowHeadersVisible = false;
            this.dgvRemolques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemolques.TabIndex = 161;
            this.dgvRemolques.Location = new System.Drawing.Point(15, 104);
            this.dgvRemolques.Size = new System.Drawing.Size(895, 180);
            this.dgvRemolques.Name = "dgvRemolques";
            // 
            // btnRemolques
            // 
            this.btnRemolques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemolques.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRemolques.FlatAppearance.BorderSize = 0;
            this.btnRemolques.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemolques.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRemolques.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRemolques.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemolques.Location = new System.Drawing.Point(0, 0);
            this.btnRemolques.Name = "btnRemolques";
            this.btnRemolques.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRemolques.Size = new System.Drawing.Size(930, 40);
            this.btnRemolques.TabIndex = 153;
            this.btnRemolques.Text = "REMOLQUES";
            this.btnRemolques.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemolques.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemolques.UseVisualStyleBackColor = true;
            this.btnRemolques.Click += new System.EventHandler(this.btnRemolques_Click);
            // 
            // dgvcModeloR
            // 
            this.dgvcModeloR.Name = "dgvcModeloR";
            this.dgvcModeloR.HeaderText = "MODELO";
            this.dgvcModeloR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcModeloR.MinimumWidth = 80;
            // 
            // dgvcPlacasR
            // 
            this.dgvcPlacasR.Name = "dgvcPlacasR";
            this.dgvcPlacasR.HeaderText = "PLACAS";
            this.dgvcPlacasR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPlacasR.MinimumWidth = 80;
            // 
            // dgvcIdTempR
            // 
            this.dgvcIdTempR.Name = "dgvcIdTempR";
            this.dgvcIdTempR.HeaderText = "";
            this.dgvcIdTempR.Visible = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.pictureBox19);
            this.panel17.Controls.Add(this.btnBorrarArtsTodo);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.ForeColor = System.Drawing.Color.Gray;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Size = new System.Drawing.Size(150, 40);
            this.panel17.Name = "panel17";
            // 
            // pictureBox19
            // 
            this.pictureBox19.ErrorImage = null;
            this.pictureBox19.Image = global::Versatil.Properties.Resources.borrartodo32;
            this.pictureBox19.InitialImage = null;
            this.pictureBox19.Location = new System.Drawing.Point(0, 0);
            this.pictureBox19.Size = new System.Drawing.Size(40, 40);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Name = "pictureBox19";
            // 
            // btnBorrarArtsTodo
            // 
            this.btnBorrarArtsTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarArtsTodo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarArtsTodo.FlatAppearance.BorderSize = 0;
            this.btnBorrarArtsTodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarArtsTodo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarArtsTodo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarArtsTodo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArtsTodo.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarArtsTodo.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarArtsTodo.Text = "BORRAR TODO";
            this.btnBorrarArtsTodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarArtsTodo.UseVisualStyleBackColor = true;
            this.btnBorrarArtsTodo.Name = "btnBorrarArtsTodo";
            this.btnBorrarArtsTodo.Click += new System.EventHandler(this.btnBorrarArtsTodo_Click);
            // 
            // cbTransporteInternacional
            // 
            this.cbTransporteInternacional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransporteInternacional.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTransporteInternacional.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbTransporteInternacional.FormattingEnabled = true;
            this.cbTransporteInternacional.Location = new System.Drawing.Point(15, 72);
            this.cbTransporteInternacional.Size = new System.Drawing.Size(200, 29);
            this.cbTransporteInternacional.Name = "cbTransporteInternacional";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(15, 56);
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.Text = "TRANSPORTE INTERNACIONAL";
            this.label6.Name = "label6";
            // 
            // cbRegistroIstmo
            // 
            this.cbRegistroIstmo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegistroIstmo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRegistroIstmo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbRegistroIstmo.FormattingEnabled = true;
            this.cbRegistroIstmo.Location = new System.Drawing.Point(15, 240);
            this.cbRegistroIstmo.Size = new System.Drawing.Size(200, 29);
            this.cbRegistroIstmo.Name = "cbRegistroIstmo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(15, 224);
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.Text = "REGISTRO ISTMO";
            this.label1.Name = "label1";
            // 
            // lblIstmoPoloDestino
            // 
            this.lblIstmoPoloDestino.AutoSize = true;
            this.lblIstmoPoloDestino.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIstmoPoloDestino.Location = new System.Drawing.Point(560, 224);
            this.lblIstmoPoloDestino.Size = new System.Drawing.Size(100, 13);
            this.lblIstmoPoloDestino.Text = "POLO DESTINO";
            this.lblIstmoPoloDestino.Name = "lblIstmoPoloDestino";
            // 
            // lblIstmoPoloOrigen
            // 
            this.lblIstmoPoloOrigen.AutoSize = true;
            this.lblIstmoPoloOrigen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIstmoPoloOrigen.Location = new System.Drawing.Point(230, 224);
            this.lblIstmoPoloOrigen.Size = new System.Drawing.Size(100, 13);
            this.lblIstmoPoloOrigen.Text = "POLO ORIGEN";
            this.lblIstmoPoloOrigen.Name = "lblIstmoPoloOrigen";
            // 
            // txtIstmoPoloDestino
            // 
            this.txtIstmoPoloDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIstmoPoloDestino.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIstmoPoloDestino.Location = new System.Drawing.Point(560, 240);
            this.txtIstmoPoloDestino.Size = new System.Drawing.Size(280, 29);
            this.txtIstmoPoloDestino.ReadOnly = true;
            this.txtIstmoPoloDestino.Name = "txtIstmoPoloDestino";
            // 
            // txtIstmoPoloOrigen
            // 
            this.txtIstmoPoloOrigen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIstmoPoloOrigen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIstmoPoloOrigen.Location = new System.Drawing.Point(230, 240);
            this.txtIstmoPoloOrigen.Size = new System.Drawing.Size(280, 29);
            this.txtIstmoPoloOrigen.ReadOnly = true;
            this.txtIstmoPoloOrigen.Name = "txtIstmoPoloOrigen";
            // 
            // pbIstmoPoloDestino
            // 
            this.pbIstmoPoloDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIstmoPoloDestino.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbIstmoPoloDestino.Location = new System.Drawing.Point(845, 240);
            this.pbIstmoPoloDestino.Size = new System.Drawing.Size(32, 29);
            this.pbIstmoPoloDestino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIstmoPoloDestino.TabStop = false;
            this.pbIstmoPoloDestino.Name = "pbIstmoPoloDestino";
            this.pbIstmoPoloDestino.Click += new System.EventHandler(this.pbIstmoPoloDestino_Click);
            // 
            // pbIstmoPoloOrigen
            // 
            this.pbIstmoPoloOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIstmoPoloOrigen.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbIstmoPoloOrigen.Location = new System.Drawing.Point(515, 240);
            this.pbIstmoPoloOrigen.Size = new System.Drawing.Size(32, 29);
            this.pbIstmoPoloOrigen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIstmoPoloOrigen.TabStop = false;
            this.pbIstmoPoloOrigen.Name = "pbIstmoPoloOrigen";
            this.pbIstmoPoloOrigen.Click += new System.EventHandler(this.pbIstmoPoloOrigen_Click);
            // 
            // txtCargoPorTasacion
            // 
            this.txtCargoPorTasacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCargoPorTasacion.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCargoPorTasacion.Location = new System.Drawing.Point(445, 72);
            this.txtCargoPorTasacion.Size = new System.Drawing.Size(200, 29);
            this.txtCargoPorTasacion.Text = "0";
            this.txtCargoPorTasacion.Name = "txtCargoPorTasacion";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(445, 56);
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.Text = "CARGO POR TASACION";
            this.label2.Name = "label2";
            // 
            // dgvcModeloAuto
            // 
            this.dgvcModeloAuto.Name = "dgvcModeloAuto";
            this.dgvcModeloAuto.HeaderText = "MODELO";
            this.dgvcModeloAuto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcModeloAuto.MinimumWidth = 80;
            // 
            // dgvcPlacasAuto
            // 
            this.dgvcPlacasAuto.Name = "dgvcPlacasAuto";
            this.dgvcPlacasAuto.HeaderText = "PLACAS";
            this.dgvcPlacasAuto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPlacasAuto.MinimumWidth = 80;
            // 
            // dgvcPesoBrutoAuto
            // 
            this.dgvcPesoBrutoAuto.Name = "dgvcPesoBrutoAuto";
            this.dgvcPesoBrutoAuto.HeaderText = "PESO BRUTO";
            this.dgvcPesoBrutoAuto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPesoBrutoAuto.MinimumWidth = 80;
            // 
            // dgvcPesoBrutoAutoSF
            // 
            this.dgvcPesoBrutoAutoSF.Name = "dgvcPesoBrutoAutoSF";
            this.dgvcPesoBrutoAutoSF.HeaderText = "";
            this.dgvcPesoBrutoAutoSF.Visible = false;
            // 
            // dgvcIdAutotransporte
            // 
            this.dgvcIdAutotransporte.Name = "dgvcIdAutotransporte";
            this.dgvcIdAutotransporte.HeaderText = "";
            this.dgvcIdAutotransporte.Visible = false;
            // 
            // flowMenu
            // 
            this.flowMenu.Controls.Add(this.panRecibos);
            this.flowMenu.Controls.Add(this.panFacturas);
            this.flowMenu.Controls.Add(this.panTraslado);
            this.flowMenu.Controls.Add(this.panNuevo);
            this.flowMenu.Controls.Add(this.panModificar);
            this.flowMenu.Controls.Add(this.panBorrar);
            this.flowMenu.Controls.Add(this.panel17);
            this.flowMenu.Location = new System.Drawing.Point(15, 56);
            this.flowMenu.Size = new System.Drawing.Size(900, 92);
            this.flowMenu.Name = "flowMenu";
            // 
            // panRecibos
            // 
            this.panRecibos.Controls.Add(this.pictureBox20);
            this.panRecibos.Controls.Add(this.btnBuscarRecibos);
            this.panRecibos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRecibos.ForeColor = System.Drawing.Color.Gray;
            this.panRecibos.Location = new System.Drawing.Point(0, 0);
            this.panRecibos.Size = new System.Drawing.Size(150, 40);
            this.panRecibos.Name = "panRecibos";
            // 
            // pictureBox20
            // 
            this.pictureBox20.ErrorImage = null;
            this.pictureBox20.Image = global::Versatil.Properties.Resources.tickets32;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new System.Drawing.Point(0, 0);
            this.pictureBox20.Size = new System.Drawing.Size(40, 40);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Name = "pictureBox20";
            // 
            // btnBuscarRecibos
            // 
            this.btnBuscarRecibos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarRecibos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscarRecibos.FlatAppearance.BorderSize = 0;
            this.btnBuscarRecibos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarRecibos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBuscarRecibos.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBuscarRecibos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarRecibos.Location = new System.Drawing.Point(40, 0);
            this.btnBuscarRecibos.Size = new System.Drawing.Size(110, 40);
            this.btnBuscarRecibos.Text = "F1      RECIBOS";
            this.btnBuscarRecibos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarRecibos.UseVisualStyleBackColor = true;
            this.btnBuscarRecibos.Name = "btnBuscarRecibos";
            this.btnBuscarRecibos.Click += new System.EventHandler(this.btnBuscarRecibos_Click);
            // 
            // panFacturas
            // 
            this.panFacturas.Controls.Add(this.pictureBox21);
            this.panFacturas.Controls.Add(this.btnBuscarFacturas);
            this.panFacturas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFacturas.ForeColor = System.Drawing.Color.Gray;
            this.panFacturas.Location = new System.Drawing.Point(0, 0);
            this.panFacturas.Size = new System.Drawing.Size(150, 40);
            this.panFacturas.Name = "panFacturas";
            // 
            // pictureBox21
            // 
            this.pictureBox21.ErrorImage = null;
            this.pictureBox21.Image = global::Versatil.Properties.Resources.xml32;
            this.pictureBox21.InitialImage = null;
            this.pictureBox21.Location = new System.Drawing.Point(0, 0);
            this.pictureBox21.Size = new System.Drawing.Size(40, 40);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Name = "pictureBox21";
            // 
            // btnBuscarFacturas
            // 
            this.btnBuscarFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarFacturas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBuscarFacturas.FlatAppearance.BorderSize = 0;
            this.btnBuscarFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarFacturas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBuscarFacturas.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBuscarFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarFacturas.Location = new System.Drawing.Point(40, 0);
            this.btnBuscarFacturas.Size = new System.Drawing.Size(110, 40);
            this.btnBuscarFacturas.Text = "F2      FACTURAS";
            this.btnBuscarFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarFacturas.UseVisualStyleBackColor = true;
            this.btnBuscarFacturas.Name = "btnBuscarFacturas";
            this.btnBuscarFacturas.Click += new System.EventHandler(this.btnBuscarFacturas_Click);
            // 
            // cbEntradaSalida
            // 
            this.cbEntradaSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEntradaSalida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEntradaSalida.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbEntradaSalida.FormattingEnabled = true;
            this.cbEntradaSalida.Location = new System.Drawing.Point(230, 72);
            this.cbEntradaSalida.Size = new System.Drawing.Size(200, 29);
            this.cbEntradaSalida.Name = "cbEntradaSalida";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(230, 56);
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.Text = "ENTRADA / SALIDA";
            this.label3.Name = "label3";
            // 
            // pbRegimenAduanero
            // 
            this.pbRegimenAduanero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRegimenAduanero.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRegimenAduanero.Location = new System.Drawing.Point(420, 128);
            this.pbRegimenAduanero.Size = new System.Drawing.Size(32, 29);
            this.pbRegimenAduanero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRegimenAduanero.TabStop = false;
            this.pbRegimenAduanero.Name = "pbRegimenAduanero";
            this.pbRegimenAduanero.Click += new System.EventHandler(this.pbRegimenAduanero_Click);
            // 
            // txtRegimenAduanero
            // 
            this.txtRegimenAduanero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenAduanero.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRegimenAduanero.Location = new System.Drawing.Point(15, 128);
            this.txtRegimenAduanero.Size = new System.Drawing.Size(400, 29);
            this.txtRegimenAduanero.ReadOnly = true;
            this.txtRegimenAduanero.Name = "txtRegimenAduanero";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(15, 112);
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.Text = "REGIMEN ADUANERO";
            this.label4.Name = "label4";
            // 
            // pbPaisOrigenDestino
            // 
            this.pbPaisOrigenDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPaisOrigenDestino.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbPaisOrigenDestino.Location = new System.Drawing.Point(875, 128);
            this.pbPaisOrigenDestino.Size = new System.Drawing.Size(32, 29);
            this.pbPaisOrigenDestino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPaisOrigenDestino.TabStop = false;
            this.pbPaisOrigenDestino.Name = "pbPaisOrigenDestino";
            this.pbPaisOrigenDestino.Click += new System.EventHandler(this.pbPaisOrigenDestino_Click);
            // 
            // txtPaisOrigenDestino
            // 
            this.txtPaisOrigenDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaisOrigenDestino.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPaisOrigenDestino.Location = new System.Drawing.Point(470, 128);
            this.txtPaisOrigenDestino.Size = new System.Drawing.Size(400, 29);
            this.txtPaisOrigenDestino.ReadOnly = true;
            this.txtPaisOrigenDestino.Name = "txtPaisOrigenDestino";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(470, 112);
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.Text = "PAIS ORIGEN / DESTINO";
            this.label5.Name = "label5";
            // 
            // pbViaEntradaSalida
            // 
            this.pbViaEntradaSalida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbViaEntradaSalida.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbViaEntradaSalida.Location = new System.Drawing.Point(420, 184);
            this.pbViaEntradaSalida.Size = new System.Drawing.Size(32, 29);
            this.pbViaEntradaSalida.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbViaEntradaSalida.TabStop = false;
            this.pbViaEntradaSalida.Name = "pbViaEntradaSalida";
            this.pbViaEntradaSalida.Click += new System.EventHandler(this.pbViaEntradaSalida_Click);
            // 
            // txtViaEntradaSalida
            // 
            this.txtViaEntradaSalida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViaEntradaSalida.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtViaEntradaSalida.Location = new System.Drawing.Point(15, 184);
            this.txtViaEntradaSalida.Size = new System.Drawing.Size(400, 29);
            this.txtViaEntradaSalida.ReadOnly = true;
            this.txtViaEntradaSalida.Name = "txtViaEntradaSalida";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(15, 168);
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.Text = "VIA DE ENTRADA / SALIDA";
            this.label7.Name = "label7";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.pictureBox22);
            this.panel20.Controls.Add(this.btnBorrarPedimento);
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.ForeColor = System.Drawing.Color.Gray;
            this.panel20.Location = new System.Drawing.Point(159, 3);
            this.panel20.Size = new System.Drawing.Size(150, 40);
            this.panel20.Name = "panel20";
            // 
            // pictureBox22
            // 
            this.pictureBox22.ErrorImage = null;
            this.pictureBox22.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox22.InitialImage = null;
            this.pictureBox22.Location = new System.Drawing.Point(0, 0);
            this.pictureBox22.Size = new System.Drawing.Size(40, 40);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Name = "pictureBox22";
            // 
            // btnBorrarPedimento
            // 
            this.btnBorrarPedimento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarPedimento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarPedimento.FlatAppearance.BorderSize = 0;
            this.btnBorrarPedimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarPedimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBorrarPedimento.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBorrarPedimento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarPedimento.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarPedimento.Size = new System.Drawing.Size(110, 40);
            this.btnBorrarPedimento.Text = "BORRAR";
            this.btnBorrarPedimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarPedimento.UseVisualStyleBackColor = true;
            this.btnBorrarPedimento.Name = "btnBorrarPedimento";
            this.btnBorrarPedimento.Click += new System.EventHandler(this.btnBorrarPedimento_Click);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.pictureBox23);
            this.panel21.Controls.Add(this.btnNuevoPedimento);
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.ForeColor = System.Drawing.Color.Gray;
            this.panel21.Location = new System.Drawing.Point(3, 3);
            this.panel21.Size = new System.Drawing.Size(150, 40);
            this.panel21.Name = "panel21";
            // 
            // pictureBox23
            // 
            this.pictureBox23.ErrorImage = null;
            this.pictureBox23.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox23.InitialImage = null;
            this.pictureBox23.Location = new System.Drawing.Point(0, 0);
            this.pictureBox23.Size = new System.Drawing.Size(40, 40);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Name = "pictureBox23";
            // 
            // btnNuevoPedimento
            // 
            this.btnNuevoPedimento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevoPedimento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNuevoPedimento.FlatAppearance.BorderSize = 0;
            this.btnNuevoPedimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevoPedimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNuevoPedimento.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnNuevoPedimento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoPedimento.Location = new System.Drawing.Point(40, 0);
            this.btnNuevoPedimento.Size = new System.Drawing.Size(110, 40);
            this.btnNuevoPedimento.Text = "NUEVO";
            this.btnNuevoPedimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevoPedimento.UseVisualStyleBackColor = true;
            this.btnNuevoPedimento.Name = "btnNuevoPedimento";
            this.btnNuevoPedimento.Click += new System.EventHandler(this.btnNuevoPedimento_Click);
            // 
            // dgvPedimentos
            // 
            this.dgvPedimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcFechaPed, this.dgvcNumeroPed, this.dgvcFolioPed, this.dgvcImportadorPed, this.dgvcIdTempPed });
            this.dgvPedimentos.AllowUserToAddRows = false;
            this.dgvPedimentos.AllowUserToDeleteRows = false;
            this.dgvPedimentos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPedimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPedimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedimentos.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPedimentos.MultiSelect = false;
            this.dgvPedimentos.ReadOnly = true;
            this.dgvPedimentos.RowHeadersVisible = false;
            this.dgvPedimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedimentos.TabIndex = 161;
            this.dgvPedimentos.Location = new System.Drawing.Point(3, 49);
            this.dgvPedimentos.Size = new System.Drawing.Size(886, 232);
            this.dgvPedimentos.Name = "dgvPedimentos";
            // 
            // tabMercancias
            // 
            this.tabMercancias.Controls.Add(this.tpMercancias);
            this.tabMercancias.Controls.Add(this.tpPedimentos);
            this.tabMercancias.Controls.Add(this.tpTransporta);
            this.tabMercancias.Location = new System.Drawing.Point(15, 178);
            this.tabMercancias.SelectedIndex = 0;
            this.tabMercancias.Size = new System.Drawing.Size(900, 310);
            this.tabMercancias.Name = "tabMercancias";
            this.tabMercancias.SelectedIndexChanged += new System.EventHandler(this.tabMercancias_SelectedIndexChanged);
            // 
            // tpMercancias
            // 
            this.tpMercancias.Controls.Add(this.dgvMercancias);
            this.tpMercancias.BackColor = System.Drawing.Color.LightGray;
            this.tpMercancias.Location = new System.Drawing.Point(4, 22);
            this.tpMercancias.Padding = new System.Windows.Forms.Padding(3);
            this.tpMercancias.Size = new System.Drawing.Size(892, 284);
            this.tpMercancias.Text = "MERCANCIAS";
            this.tpMercancias.Name = "tpMercancias";
            // 
            // tpPedimentos
            // 
            this.tpPedimentos.Controls.Add(this.panel21);
            this.tpPedimentos.Controls.Add(this.panel20);
            this.tpPedimentos.Controls.Add(this.dgvPedimentos);
            this.tpPedimentos.BackColor = System.Drawing.Color.LightGray;
            this.tpPedimentos.Location = new System.Drawing.Point(4, 22);
            this.tpPedimentos.Padding = new System.Windows.Forms.Padding(3);
            this.tpPedimentos.Size = new System.Drawing.Size(892, 284);
            this.tpPedimentos.Text = "DOCUMENTACION ADUANERA";
            this.tpPedimentos.Name = "tpPedimentos";
            // 
            // tpTransporta
            // 
            this.tpTransporta.BackColor = System.Drawing.Color.LightGray;
            this.tpTransporta.Location = new System.Drawing.Point(4, 22);
            this.tpTransporta.Padding = new System.Windows.Forms.Padding(3);
            this.tpTransporta.Size = new System.Drawing.Size(892, 284);
            this.tpTransporta.Text = "TRANSPORTA";
            this.tpTransporta.Name = "tpTransporta";
            // 
            // lblMercancia
            // 
            this.lblMercancia.AutoSize = true;
            this.lblMercancia.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMercancia.Location = new System.Drawing.Point(15, 152);
            this.lblMercancia.Size = new System.Drawing.Size(100, 21);
            this.lblMercancia.Name = "lblMercancia";
            // 
            // dgvcFechaPed
            // 
            this.dgvcFechaPed.Name = "dgvcFechaPed";
            this.dgvcFechaPed.HeaderText = "FECHA";
            this.dgvcFechaPed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFechaPed.MinimumWidth = 80;
            // 
            // dgvcNumeroPed
            // 
            this.dgvcNumeroPed.Name = "dgvcNumeroPed";
            this.dgvcNumeroPed.HeaderText = "PEDIMENTO";
            this.dgvcNumeroPed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcNumeroPed.MinimumWidth = 80;
            // 
            // dgvcFolioPed
            // 
            this.dgvcFolioPed.Name = "dgvcFolioPed";
            this.dgvcFolioPed.HeaderText = "FOLIO";
            this.dgvcFolioPed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcFolioPed.MinimumWidth = 80;
            // 
            // dgvcImportadorPed
            // 
            this.dgvcImportadorPed.Name = "dgvcImportadorPed";
            this.dgvcImportadorPed.HeaderText = "IMPORTADOR";
            this.dgvcImportadorPed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcImportadorPed.MinimumWidth = 80;
            // 
            // dgvcIdTempPed
            // 
            this.dgvcIdTempPed.Name = "dgvcIdTempPed";
            this.dgvcIdTempPed.HeaderText = "";
            this.dgvcIdTempPed.Visible = false;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad.MinimumWidth = 80;
            // 
            // dgvcUM
            // 
            this.dgvcUM.Name = "dgvcUM";
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM.MinimumWidth = 80;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad2.MinimumWidth = 80;
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.Name = "dgvcUM2";
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUM2.MinimumWidth = 80;
            // 
            // dgvcCodigoMostrar
            // 
            this.dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            this.dgvcCodigoMostrar.HeaderText = "CODIGO";
            this.dgvcCodigoMostrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCodigoMostrar.MinimumWidth = 80;
            // 
            // dgvcClaveProdSer
            // 
            this.dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            this.dgvcClaveProdSer.HeaderText = "CLAVE SAT";
            this.dgvcClaveProdSer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcClaveProdSer.MinimumWidth = 80;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDescripcion.MinimumWidth = 80;
            // 
            // dgvcPesoBrutoArt
            // 
            this.dgvcPesoBrutoArt.Name = "dgvcPesoBrutoArt";
            this.dgvcPesoBrutoArt.HeaderText = "PESO KG";
            this.dgvcPesoBrutoArt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPesoBrutoArt.MinimumWidth = 80;
            // 
            // dgvcPesoBrutoTotal
            // 
            this.dgvcPesoBrutoTotal.Name = "dgvcPesoBrutoTotal";
            this.dgvcPesoBrutoTotal.HeaderText = "PESO TOTAL KG";
            this.dgvcPesoBrutoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPesoBrutoTotal.MinimumWidth = 80;
            // 
            // dgvcDimensiones
            // 
            this.dgvcDimensiones.Name = "dgvcDimensiones";
            this.dgvcDimensiones.HeaderText = "DIMENSIONES";
            this.dgvcDimensiones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDimensiones.MinimumWidth = 80;
            // 
            // dgvcDescripcionPlain
            // 
            this.dgvcDescripcionPlain.Name = "dgvcDescripcionPlain";
            this.dgvcDescripcionPlain.HeaderText = "";
            this.dgvcDescripcionPlain.Visible = false;
            // 
            // dgvcPesoBrutoArtSF
            // 
            this.dgvcPesoBrutoArtSF.Name = "dgvcPesoBrutoArtSF";
            this.dgvcPesoBrutoArtSF.HeaderText = "";
            this.dgvcPesoBrutoArtSF.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.HeaderText = "";
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdMercancia
            // 
            this.dgvcIdMercancia.Name = "dgvcIdMercancia";
            this.dgvcIdMercancia.HeaderText = "";
            this.dgvcIdMercancia.Visible = false;
            // 
            // frmEditarCfdiCartaPorte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbFrame);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiCartaPorte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CARTA PORTE";
            this.Load += new System.EventHandler(this.frmEditarCfdiCartaPorte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiCartaPorte_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiCartaPorte_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMercancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutotransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFigura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIstmoPoloDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIstmoPoloOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegimenAduanero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaisOrigenDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbViaEntradaSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.flowFrame.PerformLayout();
            this.panUbicacionOrigen.ResumeLayout(false);
            this.panUbicacionOrigen.PerformLayout();
            this.panUbicacionDestino.ResumeLayout(false);
            this.panUbicacionDestino.PerformLayout();
            this.panMercancias.ResumeLayout(false);
            this.panMercancias.PerformLayout();
            this.panAutotransporte.ResumeLayout(false);
            this.panAutotransporte.PerformLayout();
            this.panFiguraTransporte.ResumeLayout(false);
            this.panFiguraTransporte.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panInformacionGeneral.ResumeLayout(false);
            this.panInformacionGeneral.PerformLayout();
            this.panNuevo.ResumeLayout(false);
            this.panNuevo.PerformLayout();
            this.panModificar.ResumeLayout(false);
            this.panModificar.PerformLayout();
            this.panBorrar.ResumeLayout(false);
            this.panBorrar.PerformLayout();
            this.panTraslado.ResumeLayout(false);
            this.panTraslado.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panRemolques.ResumeLayout(false);
            this.panRemolques.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.flowMenu.ResumeLayout(false);
            this.flowMenu.PerformLayout();
            this.panRecibos.ResumeLayout(false);
            this.panRecibos.PerformLayout();
            this.panFacturas.ResumeLayout(false);
            this.panFacturas.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.tabMercancias.ResumeLayout(false);
            this.tpMercancias.ResumeLayout(false);
            this.tpMercancias.PerformLayout();
            this.tpPedimentos.ResumeLayout(false);
            this.tpPedimentos.PerformLayout();
            this.tpTransporta.ResumeLayout(false);
            this.tpTransporta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
