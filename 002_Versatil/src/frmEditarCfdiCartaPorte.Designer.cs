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
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutotransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFigura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemolques)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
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
            this.SuspendLayout();
            // 
            // dgvMercancias
            // 
            this.dgvMercancias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUM,
            this.dgvcCantidad2,
            this.dgvcUM2,
            this.dgvcCodigoMostrar,
            this.dgvcClaveProdSer,
            this.dgvcDescripcion,
            this.dgvcPesoBrutoArt,
            this.dgvcPesoBrutoTotal,
            this.dgvcDimensiones,
            this.dgvcDescripcionPlain,
            this.dgvcPesoBrutoArtSF,
            this.dgvcIdArticulo,
            this.dgvcIdMercancia});
            this.dgvMercancias.Location = new System.Drawing.Point(10, 10);
            this.dgvMercancias.AllowUserToAddRows = false;
            this.dgvMercancias.RowHeadersVisible = false;
            this.dgvMercancias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMercancias.Size = new System.Drawing.Size(700, 200);
            this.dgvMercancias.TabIndex = 0;
            this.dgvMercancias.Name = "dgvMercancias";
            this.dgvMercancias.DoubleClick += new System.EventHandler(this.dgvMercancias_DoubleClick);
            this.dgvMercancias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMercancias_KeyDown);
            this.dgvMercancias.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMercancias_RowEnter);
            // 
            // gbFrame
            // 
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new System.Drawing.Point(10, 10);
            this.gbFrame.Size = new System.Drawing.Size(900, 200);
            this.gbFrame.TabIndex = 1;
            this.gbFrame.Text = "FRAME";
            this.gbFrame.Name = "gbFrame";
            // 
            // flowFrame
            // 
            this.flowFrame.Controls.Add(this.panRemolques);
            this.flowFrame.Controls.Add(this.panInformacionGeneral);
            this.flowFrame.Controls.Add(this.panFiguraTransporte);
            this.flowFrame.Controls.Add(this.panAutotransporte);
            this.flowFrame.Controls.Add(this.panMercancias);
            this.flowFrame.Controls.Add(this.panUbicacionDestino);
            this.flowFrame.Controls.Add(this.panUbicacionOrigen);
            this.flowFrame.Location = new System.Drawing.Point(10, 10);
            this.flowFrame.Size = new System.Drawing.Size(900, 200);
            this.flowFrame.TabIndex = 2;
            this.flowFrame.Name = "flowFrame";
            // 
            // panUbicacionOrigen
            // 
            this.panUbicacionOrigen.Controls.Add(this.btnNuevoOrigen);
            this.panUbicacionOrigen.Controls.Add(this.btnModificarOrigen);
            this.panUbicacionOrigen.Controls.Add(this.btnBorrarOrigen);
            this.panUbicacionOrigen.Controls.Add(this.dgvOrigen);
            this.panUbicacionOrigen.Controls.Add(this.btnUbicacionOrigen);
            this.panUbicacionOrigen.Location = new System.Drawing.Point(10, 10);
            this.panUbicacionOrigen.Size = new System.Drawing.Size(900, 60);
            this.panUbicacionOrigen.TabIndex = 3;
            this.panUbicacionOrigen.Name = "panUbicacionOrigen";
            // 
            // btnUbicacionOrigen
            // 
            this.btnUbicacionOrigen.Location = new System.Drawing.Point(10, 10);
            this.btnUbicacionOrigen.Size = new System.Drawing.Size(110, 32);
            this.btnUbicacionOrigen.TabIndex = 4;
            this.btnUbicacionOrigen.Text = "UBICACIONORIGEN";
            this.btnUbicacionOrigen.Name = "btnUbicacionOrigen";
            this.btnUbicacionOrigen.Click += new System.EventHandler(this.btnUbicacionOrigen_Click);
            // 
            // panUbicacionDestino
            // 
            this.panUbicacionDestino.Controls.Add(this.dgvDestino);
            this.panUbicacionDestino.Controls.Add(this.btnNuevoDestino);
            this.panUbicacionDestino.Controls.Add(this.btnModificarDestino);
            this.panUbicacionDestino.Controls.Add(this.btnBorrarDestino);
            this.panUbicacionDestino.Controls.Add(this.btnUbicacionDestino);
            this.panUbicacionDestino.Location = new System.Drawing.Point(10, 76);
            this.panUbicacionDestino.Size = new System.Drawing.Size(900, 60);
            this.panUbicacionDestino.TabIndex = 5;
            this.panUbicacionDestino.Name = "panUbicacionDestino";
            // 
            // btnUbicacionDestino
            // 
            this.btnUbicacionDestino.Location = new System.Drawing.Point(10, 10);
            this.btnUbicacionDestino.Size = new System.Drawing.Size(110, 32);
            this.btnUbicacionDestino.TabIndex = 6;
            this.btnUbicacionDestino.Text = "UBICACIONDESTINO";
            this.btnUbicacionDestino.Name = "btnUbicacionDestino";
            this.btnUbicacionDestino.Click += new System.EventHandler(this.btnUbicacionDestino_Click);
            // 
            // panMercancias
            // 
            this.panMercancias.Controls.Add(this.tabMercancias);
            this.panMercancias.Controls.Add(this.btnMercancias);
            this.panMercancias.Location = new System.Drawing.Point(10, 142);
            this.panMercancias.Size = new System.Drawing.Size(900, 60);
            this.panMercancias.TabIndex = 7;
            this.panMercancias.Name = "panMercancias";
            // 
            // btnMercancias
            // 
            this.btnMercancias.Location = new System.Drawing.Point(10, 10);
            this.btnMercancias.Size = new System.Drawing.Size(110, 32);
            this.btnMercancias.TabIndex = 8;
            this.btnMercancias.Text = "MERCANCIAS";
            this.btnMercancias.Name = "btnMercancias";
            this.btnMercancias.Click += new System.EventHandler(this.btnMercancias_Click);
            // 
            // panAutotransporte
            // 
            this.panAutotransporte.Controls.Add(this.dgvAutotransporte);
            this.panAutotransporte.Controls.Add(this.btnNuevoAutotransporte);
            this.panAutotransporte.Controls.Add(this.btnBorrarAutotransporte);
            this.panAutotransporte.Controls.Add(this.btnAutotransporte);
            this.panAutotransporte.Location = new System.Drawing.Point(10, 208);
            this.panAutotransporte.Size = new System.Drawing.Size(900, 60);
            this.panAutotransporte.TabIndex = 9;
            this.panAutotransporte.Name = "panAutotransporte";
            // 
            // btnAutotransporte
            // 
            this.btnAutotransporte.Location = new System.Drawing.Point(10, 10);
            this.btnAutotransporte.Size = new System.Drawing.Size(110, 32);
            this.btnAutotransporte.TabIndex = 10;
            this.btnAutotransporte.Text = "AUTOTRANSPORTE";
            this.btnAutotransporte.Name = "btnAutotransporte";
            this.btnAutotransporte.Click += new System.EventHandler(this.btnAutotransporte_Click);
            // 
            // panFiguraTransporte
            // 
            this.panFiguraTransporte.Controls.Add(this.dgvFigura);
            this.panFiguraTransporte.Controls.Add(this.btnNuevaFigura);
            this.panFiguraTransporte.Controls.Add(this.btnBorrarFigura);
            this.panFiguraTransporte.Controls.Add(this.btnFiguraTransporte);
            this.panFiguraTransporte.Location = new System.Drawing.Point(10, 274);
            this.panFiguraTransporte.Size = new System.Drawing.Size(900, 60);
            this.panFiguraTransporte.TabIndex = 11;
            this.panFiguraTransporte.Name = "panFiguraTransporte";
            // 
            // btnFiguraTransporte
            // 
            this.btnFiguraTransporte.Location = new System.Drawing.Point(10, 10);
            this.btnFiguraTransporte.Size = new System.Drawing.Size(110, 32);
            this.btnFiguraTransporte.TabIndex = 12;
            this.btnFiguraTransporte.Text = "FIGURATRANSPORTE";
            this.btnFiguraTransporte.Name = "btnFiguraTransporte";
            this.btnFiguraTransporte.Click += new System.EventHandler(this.btnFiguraTransporte_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(10, 216);
            this.panel2.Size = new System.Drawing.Size(900, 60);
            this.panel2.TabIndex = 13;
            this.panel2.Name = "panel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(10, 282);
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(10, 320);
            this.btnSalir.Size = new System.Drawing.Size(110, 32);
            this.btnSalir.TabIndex = 15;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(10, 358);
            this.panel7.Size = new System.Drawing.Size(900, 60);
            this.panel7.TabIndex = 16;
            this.panel7.Name = "panel7";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(10, 424);
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.TabIndex = 17;
            this.pictureBox7.Name = "pictureBox7";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(10, 462);
            this.btnGuardar.Size = new System.Drawing.Size(110, 32);
            this.btnGuardar.TabIndex = 18;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panInformacionGeneral
            // 
            this.panInformacionGeneral.Controls.Add(this.txtViaEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.pbViaEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.txtPaisOrigenDestino);
            this.panInformacionGeneral.Controls.Add(this.pbPaisOrigenDestino);
            this.panInformacionGeneral.Controls.Add(this.txtRegimenAduanero);
            this.panInformacionGeneral.Controls.Add(this.pbRegimenAduanero);
            this.panInformacionGeneral.Controls.Add(this.cbEntradaSalida);
            this.panInformacionGeneral.Controls.Add(this.txtCargoPorTasacion);
            this.panInformacionGeneral.Controls.Add(this.pbIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.pbIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.txtIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.txtIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.lblIstmoPoloOrigen);
            this.panInformacionGeneral.Controls.Add(this.lblIstmoPoloDestino);
            this.panInformacionGeneral.Controls.Add(this.cbRegistroIstmo);
            this.panInformacionGeneral.Controls.Add(this.cbTransporteInternacional);
            this.panInformacionGeneral.Location = new System.Drawing.Point(10, 340);
            this.panInformacionGeneral.Size = new System.Drawing.Size(900, 60);
            this.panInformacionGeneral.TabIndex = 19;
            this.panInformacionGeneral.Name = "panInformacionGeneral";
            // 
            // btnInformacionGeneral
            // 
            this.btnInformacionGeneral.Location = new System.Drawing.Point(10, 500);
            this.btnInformacionGeneral.Size = new System.Drawing.Size(110, 32);
            this.btnInformacionGeneral.TabIndex = 20;
            this.btnInformacionGeneral.Text = "INFORMACIONGENERAL";
            this.btnInformacionGeneral.Name = "btnInformacionGeneral";
            this.btnInformacionGeneral.Click += new System.EventHandler(this.btnInformacionGeneral_Click);
            // 
            // panNuevo
            // 
            this.panNuevo.Controls.Add(this.btnNuevoArticulo);
            this.panNuevo.Location = new System.Drawing.Point(10, 10);
            this.panNuevo.Size = new System.Drawing.Size(900, 60);
            this.panNuevo.TabIndex = 21;
            this.panNuevo.Name = "panNuevo";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(10, 538);
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // btnNuevoArticulo
            // 
            this.btnNuevoArticulo.Location = new System.Drawing.Point(10, 10);
            this.btnNuevoArticulo.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoArticulo.TabIndex = 23;
            this.btnNuevoArticulo.Text = "NUEVOARTICULO";
            this.btnNuevoArticulo.Name = "btnNuevoArticulo";
            this.btnNuevoArticulo.Click += new System.EventHandler(this.btnNuevoArticulo_Click);
            // 
            // panModificar
            // 
            this.panModificar.Controls.Add(this.btnModificarArticulo);
            this.panModificar.Location = new System.Drawing.Point(10, 76);
            this.panModificar.Size = new System.Drawing.Size(900, 60);
            this.panModificar.TabIndex = 24;
            this.panModificar.Name = "panModificar";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(10, 576);
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.TabIndex = 25;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // btnModificarArticulo
            // 
            this.btnModificarArticulo.Location = new System.Drawing.Point(10, 10);
            this.btnModificarArticulo.Size = new System.Drawing.Size(110, 32);
            this.btnModificarArticulo.TabIndex = 26;
            this.btnModificarArticulo.Text = "MODIFICARARTICULO";
            this.btnModificarArticulo.Name = "btnModificarArticulo";
            this.btnModificarArticulo.Click += new System.EventHandler(this.btnModificarArticulo_Click);
            // 
            // panBorrar
            // 
            this.panBorrar.Controls.Add(this.btnBorrarArticulo);
            this.panBorrar.Location = new System.Drawing.Point(10, 142);
            this.panBorrar.Size = new System.Drawing.Size(900, 60);
            this.panBorrar.TabIndex = 27;
            this.panBorrar.Name = "panBorrar";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(10, 614);
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.TabIndex = 28;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnBorrarArticulo
            // 
            this.btnBorrarArticulo.Location = new System.Drawing.Point(10, 10);
            this.btnBorrarArticulo.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarArticulo.TabIndex = 29;
            this.btnBorrarArticulo.Text = "BORRARARTICULO";
            this.btnBorrarArticulo.Name = "btnBorrarArticulo";
            this.btnBorrarArticulo.Click += new System.EventHandler(this.btnBorrarArticulo_Click);
            // 
            // panTraslado
            // 
            this.panTraslado.Controls.Add(this.btnCargarCfdi);
            this.panTraslado.Location = new System.Drawing.Point(10, 208);
            this.panTraslado.Size = new System.Drawing.Size(900, 60);
            this.panTraslado.TabIndex = 30;
            this.panTraslado.Name = "panTraslado";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(10, 652);
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.TabIndex = 31;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // btnCargarCfdi
            // 
            this.btnCargarCfdi.Location = new System.Drawing.Point(10, 10);
            this.btnCargarCfdi.Size = new System.Drawing.Size(110, 32);
            this.btnCargarCfdi.TabIndex = 32;
            this.btnCargarCfdi.Text = "CARGARCFDI";
            this.btnCargarCfdi.Name = "btnCargarCfdi";
            this.btnCargarCfdi.Click += new System.EventHandler(this.btnCargarCfdi_Click);
            // 
            // dgvOrigen
            // 
            this.dgvOrigen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFechaO,
            this.dgvcDireccionO,
            this.dgvcUbicacionO,
            this.dgvcRfcO,
            this.dgvcRazonSocialO,
            this.dgvcIdTempO,
            this.dgvcIdDireccionO});
            this.dgvOrigen.Location = new System.Drawing.Point(10, 48);
            this.dgvOrigen.AllowUserToAddRows = false;
            this.dgvOrigen.RowHeadersVisible = false;
            this.dgvOrigen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrigen.Size = new System.Drawing.Size(700, 200);
            this.dgvOrigen.TabIndex = 33;
            this.dgvOrigen.Name = "dgvOrigen";
            this.dgvOrigen.DoubleClick += new System.EventHandler(this.dgvOrigen_DoubleClick);
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(10, 690);
            this.panel8.Size = new System.Drawing.Size(900, 60);
            this.panel8.TabIndex = 34;
            this.panel8.Name = "panel8";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(10, 756);
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            this.pictureBox9.TabIndex = 35;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // btnBorrarOrigen
            // 
            this.btnBorrarOrigen.Location = new System.Drawing.Point(10, 254);
            this.btnBorrarOrigen.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarOrigen.TabIndex = 36;
            this.btnBorrarOrigen.Text = "BORRARORIGEN";
            this.btnBorrarOrigen.Name = "btnBorrarOrigen";
            this.btnBorrarOrigen.Click += new System.EventHandler(this.btnBorrarOrigen_Click);
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(10, 794);
            this.panel9.Size = new System.Drawing.Size(900, 60);
            this.panel9.TabIndex = 37;
            this.panel9.Name = "panel9";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(10, 860);
            this.pictureBox10.Size = new System.Drawing.Size(32, 32);
            this.pictureBox10.TabIndex = 38;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // btnModificarOrigen
            // 
            this.btnModificarOrigen.Location = new System.Drawing.Point(10, 292);
            this.btnModificarOrigen.Size = new System.Drawing.Size(110, 32);
            this.btnModificarOrigen.TabIndex = 39;
            this.btnModificarOrigen.Text = "MODIFICARORIGEN";
            this.btnModificarOrigen.Name = "btnModificarOrigen";
            this.btnModificarOrigen.Click += new System.EventHandler(this.btnModificarOrigen_Click);
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(10, 898);
            this.panel10.Size = new System.Drawing.Size(900, 60);
            this.panel10.TabIndex = 40;
            this.panel10.Name = "panel10";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(10, 964);
            this.pictureBox11.Size = new System.Drawing.Size(32, 32);
            this.pictureBox11.TabIndex = 41;
            this.pictureBox11.Name = "pictureBox11";
            // 
            // btnNuevoOrigen
            // 
            this.btnNuevoOrigen.Location = new System.Drawing.Point(10, 330);
            this.btnNuevoOrigen.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoOrigen.TabIndex = 42;
            this.btnNuevoOrigen.Text = "NUEVOORIGEN";
            this.btnNuevoOrigen.Name = "btnNuevoOrigen";
            this.btnNuevoOrigen.Click += new System.EventHandler(this.btnNuevoOrigen_Click);
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(10, 1002);
            this.panel11.Size = new System.Drawing.Size(900, 60);
            this.panel11.TabIndex = 43;
            this.panel11.Name = "panel11";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(10, 1068);
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            this.pictureBox12.TabIndex = 44;
            this.pictureBox12.Name = "pictureBox12";
            // 
            // btnBorrarDestino
            // 
            this.btnBorrarDestino.Location = new System.Drawing.Point(10, 48);
            this.btnBorrarDestino.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarDestino.TabIndex = 45;
            this.btnBorrarDestino.Text = "BORRARDESTINO";
            this.btnBorrarDestino.Name = "btnBorrarDestino";
            this.btnBorrarDestino.Click += new System.EventHandler(this.btnBorrarDestino_Click);
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(10, 1106);
            this.panel12.Size = new System.Drawing.Size(900, 60);
            this.panel12.TabIndex = 46;
            this.panel12.Name = "panel12";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(10, 1172);
            this.pictureBox13.Size = new System.Drawing.Size(32, 32);
            this.pictureBox13.TabIndex = 47;
            this.pictureBox13.Name = "pictureBox13";
            // 
            // btnModificarDestino
            // 
            this.btnModificarDestino.Location = new System.Drawing.Point(10, 86);
            this.btnModificarDestino.Size = new System.Drawing.Size(110, 32);
            this.btnModificarDestino.TabIndex = 48;
            this.btnModificarDestino.Text = "MODIFICARDESTINO";
            this.btnModificarDestino.Name = "btnModificarDestino";
            this.btnModificarDestino.Click += new System.EventHandler(this.btnModificarDestino_Click);
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(10, 1210);
            this.panel13.Size = new System.Drawing.Size(900, 60);
            this.panel13.TabIndex = 49;
            this.panel13.Name = "panel13";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(10, 1276);
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.TabIndex = 50;
            this.pictureBox14.Name = "pictureBox14";
            // 
            // btnNuevoDestino
            // 
            this.btnNuevoDestino.Location = new System.Drawing.Point(10, 124);
            this.btnNuevoDestino.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoDestino.TabIndex = 51;
            this.btnNuevoDestino.Text = "NUEVODESTINO";
            this.btnNuevoDestino.Name = "btnNuevoDestino";
            this.btnNuevoDestino.Click += new System.EventHandler(this.btnNuevoDestino_Click);
            // 
            // dgvDestino
            // 
            this.dgvDestino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFechaD,
            this.dgvcDistanciaD,
            this.dgvcDireccionD,
            this.dgvcUbicacionD,
            this.dgvcRfcD,
            this.dgvcRazonSocialD,
            this.dgvcIdTempD,
            this.dgvcIdDireccionD});
            this.dgvDestino.Location = new System.Drawing.Point(10, 162);
            this.dgvDestino.AllowUserToAddRows = false;
            this.dgvDestino.RowHeadersVisible = false;
            this.dgvDestino.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDestino.Size = new System.Drawing.Size(700, 200);
            this.dgvDestino.TabIndex = 52;
            this.dgvDestino.Name = "dgvDestino";
            this.dgvDestino.DoubleClick += new System.EventHandler(this.dgvDestino_DoubleClick);
            // 
            // dgvcFechaO
            // 
            this.dgvcFechaO.HeaderText = "FECHAO";
            this.dgvcFechaO.Name = "dgvcFechaO";
            // 
            // dgvcDireccionO
            // 
            this.dgvcDireccionO.HeaderText = "DIRECCIONO";
            this.dgvcDireccionO.Name = "dgvcDireccionO";
            // 
            // dgvcUbicacionO
            // 
            this.dgvcUbicacionO.HeaderText = "UBICACIONO";
            this.dgvcUbicacionO.Name = "dgvcUbicacionO";
            // 
            // dgvcRfcO
            // 
            this.dgvcRfcO.HeaderText = "RFCO";
            this.dgvcRfcO.Name = "dgvcRfcO";
            // 
            // dgvcRazonSocialO
            // 
            this.dgvcRazonSocialO.HeaderText = "RAZONSOCIALO";
            this.dgvcRazonSocialO.Name = "dgvcRazonSocialO";
            // 
            // dgvcIdTempO
            // 
            this.dgvcIdTempO.HeaderText = "IDTEMPO";
            this.dgvcIdTempO.Name = "dgvcIdTempO";
            // 
            // dgvcIdDireccionO
            // 
            this.dgvcIdDireccionO.HeaderText = "IDDIRECCIONO";
            this.dgvcIdDireccionO.Name = "dgvcIdDireccionO";
            // 
            // dgvcFechaD
            // 
            this.dgvcFechaD.HeaderText = "FECHAD";
            this.dgvcFechaD.Name = "dgvcFechaD";
            // 
            // dgvcDistanciaD
            // 
            this.dgvcDistanciaD.HeaderText = "DISTANCIAD";
            this.dgvcDistanciaD.Name = "dgvcDistanciaD";
            // 
            // dgvcDireccionD
            // 
            this.dgvcDireccionD.HeaderText = "DIRECCIOND";
            this.dgvcDireccionD.Name = "dgvcDireccionD";
            // 
            // dgvcUbicacionD
            // 
            this.dgvcUbicacionD.HeaderText = "UBICACIOND";
            this.dgvcUbicacionD.Name = "dgvcUbicacionD";
            // 
            // dgvcRfcD
            // 
            this.dgvcRfcD.HeaderText = "RFCD";
            this.dgvcRfcD.Name = "dgvcRfcD";
            // 
            // dgvcRazonSocialD
            // 
            this.dgvcRazonSocialD.HeaderText = "RAZONSOCIALD";
            this.dgvcRazonSocialD.Name = "dgvcRazonSocialD";
            // 
            // dgvcIdTempD
            // 
            this.dgvcIdTempD.HeaderText = "IDTEMPD";
            this.dgvcIdTempD.Name = "dgvcIdTempD";
            // 
            // dgvcIdDireccionD
            // 
            this.dgvcIdDireccionD.HeaderText = "IDDIRECCIOND";
            this.dgvcIdDireccionD.Name = "dgvcIdDireccionD";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(10, 1314);
            this.panel1.Size = new System.Drawing.Size(900, 60);
            this.panel1.TabIndex = 53;
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 1380);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 54;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnBorrarAutotransporte
            // 
            this.btnBorrarAutotransporte.Location = new System.Drawing.Point(10, 48);
            this.btnBorrarAutotransporte.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarAutotransporte.TabIndex = 55;
            this.btnBorrarAutotransporte.Text = "BORRARAUTOTRANSPORTE";
            this.btnBorrarAutotransporte.Name = "btnBorrarAutotransporte";
            this.btnBorrarAutotransporte.Click += new System.EventHandler(this.btnBorrarAutotransporte_Click);
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(10, 1418);
            this.panel15.Size = new System.Drawing.Size(900, 60);
            this.panel15.TabIndex = 56;
            this.panel15.Name = "panel15";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(10, 1484);
            this.pictureBox15.Size = new System.Drawing.Size(32, 32);
            this.pictureBox15.TabIndex = 57;
            this.pictureBox15.Name = "pictureBox15";
            // 
            // btnNuevoAutotransporte
            // 
            this.btnNuevoAutotransporte.Location = new System.Drawing.Point(10, 86);
            this.btnNuevoAutotransporte.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoAutotransporte.TabIndex = 58;
            this.btnNuevoAutotransporte.Text = "NUEVOAUTOTRANSPORTE";
            this.btnNuevoAutotransporte.Name = "btnNuevoAutotransporte";
            this.btnNuevoAutotransporte.Click += new System.EventHandler(this.btnNuevoAutotransporte_Click);
            // 
            // dgvAutotransporte
            // 
            this.dgvAutotransporte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcModeloAuto,
            this.dgvcPlacasAuto,
            this.dgvcPesoBrutoAuto,
            this.dgvcPesoBrutoAutoSF,
            this.dgvcIdAutotransporte});
            this.dgvAutotransporte.Location = new System.Drawing.Point(10, 124);
            this.dgvAutotransporte.AllowUserToAddRows = false;
            this.dgvAutotransporte.RowHeadersVisible = false;
            this.dgvAutotransporte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAutotransporte.Size = new System.Drawing.Size(700, 200);
            this.dgvAutotransporte.TabIndex = 59;
            this.dgvAutotransporte.Name = "dgvAutotransporte";
            // 
            // panel14
            // 
            this.panel14.Location = new System.Drawing.Point(10, 1522);
            this.panel14.Size = new System.Drawing.Size(900, 60);
            this.panel14.TabIndex = 60;
            this.panel14.Name = "panel14";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(10, 1588);
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 61;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // btnBorrarFigura
            // 
            this.btnBorrarFigura.Location = new System.Drawing.Point(10, 48);
            this.btnBorrarFigura.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarFigura.TabIndex = 62;
            this.btnBorrarFigura.Text = "BORRARFIGURA";
            this.btnBorrarFigura.Name = "btnBorrarFigura";
            this.btnBorrarFigura.Click += new System.EventHandler(this.btnBorrarFigura_Click);
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(10, 1626);
            this.panel16.Size = new System.Drawing.Size(900, 60);
            this.panel16.TabIndex = 63;
            this.panel16.Name = "panel16";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(10, 1692);
            this.pictureBox16.Size = new System.Drawing.Size(32, 32);
            this.pictureBox16.TabIndex = 64;
            this.pictureBox16.Name = "pictureBox16";
            // 
            // btnNuevaFigura
            // 
            this.btnNuevaFigura.Location = new System.Drawing.Point(10, 86);
            this.btnNuevaFigura.Size = new System.Drawing.Size(110, 32);
            this.btnNuevaFigura.TabIndex = 65;
            this.btnNuevaFigura.Text = "NUEVAFIGURA";
            this.btnNuevaFigura.Name = "btnNuevaFigura";
            this.btnNuevaFigura.Click += new System.EventHandler(this.btnNuevaFigura_Click);
            // 
            // dgvFigura
            // 
            this.dgvFigura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLicenciaF,
            this.dgvcRfcF,
            this.dgvcRazonF,
            this.dgvcIdFigura});
            this.dgvFigura.Location = new System.Drawing.Point(10, 124);
            this.dgvFigura.AllowUserToAddRows = false;
            this.dgvFigura.RowHeadersVisible = false;
            this.dgvFigura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFigura.Size = new System.Drawing.Size(700, 200);
            this.dgvFigura.TabIndex = 66;
            this.dgvFigura.Name = "dgvFigura";
            // 
            // dgvcLicenciaF
            // 
            this.dgvcLicenciaF.HeaderText = "LICENCIAF";
            this.dgvcLicenciaF.Name = "dgvcLicenciaF";
            // 
            // dgvcRfcF
            // 
            this.dgvcRfcF.HeaderText = "RFCF";
            this.dgvcRfcF.Name = "dgvcRfcF";
            // 
            // dgvcRazonF
            // 
            this.dgvcRazonF.HeaderText = "RAZONF";
            this.dgvcRazonF.Name = "dgvcRazonF";
            // 
            // dgvcIdFigura
            // 
            this.dgvcIdFigura.HeaderText = "IDFIGURA";
            this.dgvcIdFigura.Name = "dgvcIdFigura";
            // 
            // panRemolques
            // 
            this.panRemolques.Controls.Add(this.btnRemolques);
            this.panRemolques.Controls.Add(this.dgvRemolques);
            this.panRemolques.Controls.Add(this.btnNuevoRemolque);
            this.panRemolques.Controls.Add(this.btnBorrarRemolque);
            this.panRemolques.Location = new System.Drawing.Point(10, 406);
            this.panRemolques.Size = new System.Drawing.Size(900, 60);
            this.panRemolques.TabIndex = 67;
            this.panRemolques.Name = "panRemolques";
            // 
            // panel18
            // 
            this.panel18.Location = new System.Drawing.Point(10, 1730);
            this.panel18.Size = new System.Drawing.Size(900, 60);
            this.panel18.TabIndex = 68;
            this.panel18.Name = "panel18";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(10, 1796);
            this.pictureBox17.Size = new System.Drawing.Size(32, 32);
            this.pictureBox17.TabIndex = 69;
            this.pictureBox17.Name = "pictureBox17";
            // 
            // btnBorrarRemolque
            // 
            this.btnBorrarRemolque.Location = new System.Drawing.Point(10, 10);
            this.btnBorrarRemolque.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarRemolque.TabIndex = 70;
            this.btnBorrarRemolque.Text = "BORRARREMOLQUE";
            this.btnBorrarRemolque.Name = "btnBorrarRemolque";
            this.btnBorrarRemolque.Click += new System.EventHandler(this.btnBorrarRemolque_Click);
            // 
            // panel19
            // 
            this.panel19.Location = new System.Drawing.Point(10, 1834);
            this.panel19.Size = new System.Drawing.Size(900, 60);
            this.panel19.TabIndex = 71;
            this.panel19.Name = "panel19";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(10, 1900);
            this.pictureBox18.Size = new System.Drawing.Size(32, 32);
            this.pictureBox18.TabIndex = 72;
            this.pictureBox18.Name = "pictureBox18";
            // 
            // btnNuevoRemolque
            // 
            this.btnNuevoRemolque.Location = new System.Drawing.Point(10, 48);
            this.btnNuevoRemolque.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoRemolque.TabIndex = 73;
            this.btnNuevoRemolque.Text = "NUEVOREMOLQUE";
            this.btnNuevoRemolque.Name = "btnNuevoRemolque";
            this.btnNuevoRemolque.Click += new System.EventHandler(this.btnNuevoRemolque_Click);
            // 
            // dgvRemolques
            // 
            this.dgvRemolques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcModeloR,
            this.dgvcPlacasR,
            this.dgvcIdTempR});
            this.dgvRemolques.Location = new System.Drawing.Point(10, 86);
            this.dgvRemolques.AllowUserToAddRows = false;
            this.dgvRemolques.RowHeadersVisible = false;
            this.dgvRemolques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemolques.Size = new System.Drawing.Size(700, 200);
            this.dgvRemolques.TabIndex = 74;
            this.dgvRemolques.Name = "dgvRemolques";
            // 
            // btnRemolques
            // 
            this.btnRemolques.Location = new System.Drawing.Point(10, 292);
            this.btnRemolques.Size = new System.Drawing.Size(110, 32);
            this.btnRemolques.TabIndex = 75;
            this.btnRemolques.Text = "REMOLQUES";
            this.btnRemolques.Name = "btnRemolques";
            this.btnRemolques.Click += new System.EventHandler(this.btnRemolques_Click);
            // 
            // dgvcModeloR
            // 
            this.dgvcModeloR.HeaderText = "MODELOR";
            this.dgvcModeloR.Name = "dgvcModeloR";
            // 
            // dgvcPlacasR
            // 
            this.dgvcPlacasR.HeaderText = "PLACASR";
            this.dgvcPlacasR.Name = "dgvcPlacasR";
            // 
            // dgvcIdTempR
            // 
            this.dgvcIdTempR.HeaderText = "IDTEMPR";
            this.dgvcIdTempR.Name = "dgvcIdTempR";
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(10, 1938);
            this.panel17.Size = new System.Drawing.Size(900, 60);
            this.panel17.TabIndex = 76;
            this.panel17.Name = "panel17";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(10, 2004);
            this.pictureBox19.Size = new System.Drawing.Size(32, 32);
            this.pictureBox19.TabIndex = 77;
            this.pictureBox19.Name = "pictureBox19";
            // 
            // btnBorrarArtsTodo
            // 
            this.btnBorrarArtsTodo.Location = new System.Drawing.Point(10, 216);
            this.btnBorrarArtsTodo.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarArtsTodo.TabIndex = 78;
            this.btnBorrarArtsTodo.Text = "BORRARARTSTODO";
            this.btnBorrarArtsTodo.Name = "btnBorrarArtsTodo";
            this.btnBorrarArtsTodo.Click += new System.EventHandler(this.btnBorrarArtsTodo_Click);
            // 
            // cbTransporteInternacional
            // 
            this.cbTransporteInternacional.Location = new System.Drawing.Point(10, 10);
            this.cbTransporteInternacional.Size = new System.Drawing.Size(200, 21);
            this.cbTransporteInternacional.TabIndex = 79;
            this.cbTransporteInternacional.Name = "cbTransporteInternacional";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 2042);
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TabIndex = 80;
            this.label6.Name = "label6";
            // 
            // cbRegistroIstmo
            // 
            this.cbRegistroIstmo.Location = new System.Drawing.Point(10, 37);
            this.cbRegistroIstmo.Size = new System.Drawing.Size(200, 21);
            this.cbRegistroIstmo.TabIndex = 81;
            this.cbRegistroIstmo.Name = "cbRegistroIstmo";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 2068);
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 82;
            this.label1.Name = "label1";
            // 
            // lblIstmoPoloDestino
            // 
            this.lblIstmoPoloDestino.Location = new System.Drawing.Point(10, 64);
            this.lblIstmoPoloDestino.Size = new System.Drawing.Size(120, 20);
            this.lblIstmoPoloDestino.TabIndex = 83;
            this.lblIstmoPoloDestino.Text = "ISTMOPOLODESTINO";
            this.lblIstmoPoloDestino.Name = "lblIstmoPoloDestino";
            // 
            // lblIstmoPoloOrigen
            // 
            this.lblIstmoPoloOrigen.Location = new System.Drawing.Point(10, 90);
            this.lblIstmoPoloOrigen.Size = new System.Drawing.Size(120, 20);
            this.lblIstmoPoloOrigen.TabIndex = 84;
            this.lblIstmoPoloOrigen.Text = "ISTMOPOLOORIGEN";
            this.lblIstmoPoloOrigen.Name = "lblIstmoPoloOrigen";
            // 
            // txtIstmoPoloDestino
            // 
            this.txtIstmoPoloDestino.Location = new System.Drawing.Point(10, 116);
            this.txtIstmoPoloDestino.Size = new System.Drawing.Size(200, 20);
            this.txtIstmoPoloDestino.TabIndex = 85;
            this.txtIstmoPoloDestino.Name = "txtIstmoPoloDestino";
            // 
            // txtIstmoPoloOrigen
            // 
            this.txtIstmoPoloOrigen.Location = new System.Drawing.Point(10, 142);
            this.txtIstmoPoloOrigen.Size = new System.Drawing.Size(200, 20);
            this.txtIstmoPoloOrigen.TabIndex = 86;
            this.txtIstmoPoloOrigen.Name = "txtIstmoPoloOrigen";
            // 
            // pbIstmoPoloDestino
            // 
            this.pbIstmoPoloDestino.Location = new System.Drawing.Point(10, 168);
            this.pbIstmoPoloDestino.Size = new System.Drawing.Size(32, 32);
            this.pbIstmoPoloDestino.TabIndex = 87;
            this.pbIstmoPoloDestino.Name = "pbIstmoPoloDestino";
            this.pbIstmoPoloDestino.Click += new System.EventHandler(this.pbIstmoPoloDestino_Click);
            // 
            // pbIstmoPoloOrigen
            // 
            this.pbIstmoPoloOrigen.Location = new System.Drawing.Point(10, 206);
            this.pbIstmoPoloOrigen.Size = new System.Drawing.Size(32, 32);
            this.pbIstmoPoloOrigen.TabIndex = 88;
            this.pbIstmoPoloOrigen.Name = "pbIstmoPoloOrigen";
            this.pbIstmoPoloOrigen.Click += new System.EventHandler(this.pbIstmoPoloOrigen_Click);
            // 
            // txtCargoPorTasacion
            // 
            this.txtCargoPorTasacion.Location = new System.Drawing.Point(10, 244);
            this.txtCargoPorTasacion.Size = new System.Drawing.Size(200, 20);
            this.txtCargoPorTasacion.TabIndex = 89;
            this.txtCargoPorTasacion.Name = "txtCargoPorTasacion";
            this.txtCargoPorTasacion.Text = "0";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 2094);
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 90;
            this.label2.Name = "label2";
            // 
            // dgvcModeloAuto
            // 
            this.dgvcModeloAuto.HeaderText = "MODELOAUTO";
            this.dgvcModeloAuto.Name = "dgvcModeloAuto";
            // 
            // dgvcPlacasAuto
            // 
            this.dgvcPlacasAuto.HeaderText = "PLACASAUTO";
            this.dgvcPlacasAuto.Name = "dgvcPlacasAuto";
            // 
            // dgvcPesoBrutoAuto
            // 
            this.dgvcPesoBrutoAuto.HeaderText = "PESOBRUTOAUTO";
            this.dgvcPesoBrutoAuto.Name = "dgvcPesoBrutoAuto";
            // 
            // dgvcPesoBrutoAutoSF
            // 
            this.dgvcPesoBrutoAutoSF.HeaderText = "PESOBRUTOAUTOSF";
            this.dgvcPesoBrutoAutoSF.Name = "dgvcPesoBrutoAutoSF";
            // 
            // dgvcIdAutotransporte
            // 
            this.dgvcIdAutotransporte.HeaderText = "IDAUTOTRANSPORTE";
            this.dgvcIdAutotransporte.Name = "dgvcIdAutotransporte";
            // 
            // flowMenu
            // 
            this.flowMenu.Controls.Add(this.panFacturas);
            this.flowMenu.Controls.Add(this.panRecibos);
            this.flowMenu.Controls.Add(this.panTraslado);
            this.flowMenu.Controls.Add(this.panBorrar);
            this.flowMenu.Controls.Add(this.panModificar);
            this.flowMenu.Controls.Add(this.panNuevo);
            this.flowMenu.Location = new System.Drawing.Point(10, 2120);
            this.flowMenu.Size = new System.Drawing.Size(900, 200);
            this.flowMenu.TabIndex = 91;
            this.flowMenu.Name = "flowMenu";
            // 
            // panRecibos
            // 
            this.panRecibos.Controls.Add(this.btnBuscarRecibos);
            this.panRecibos.Location = new System.Drawing.Point(10, 274);
            this.panRecibos.Size = new System.Drawing.Size(900, 60);
            this.panRecibos.TabIndex = 92;
            this.panRecibos.Name = "panRecibos";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(10, 2326);
            this.pictureBox20.Size = new System.Drawing.Size(32, 32);
            this.pictureBox20.TabIndex = 93;
            this.pictureBox20.Name = "pictureBox20";
            // 
            // btnBuscarRecibos
            // 
            this.btnBuscarRecibos.Location = new System.Drawing.Point(10, 10);
            this.btnBuscarRecibos.Size = new System.Drawing.Size(110, 32);
            this.btnBuscarRecibos.TabIndex = 94;
            this.btnBuscarRecibos.Text = "BUSCARRECIBOS";
            this.btnBuscarRecibos.Name = "btnBuscarRecibos";
            this.btnBuscarRecibos.Click += new System.EventHandler(this.btnBuscarRecibos_Click);
            // 
            // panFacturas
            // 
            this.panFacturas.Controls.Add(this.btnBuscarFacturas);
            this.panFacturas.Location = new System.Drawing.Point(10, 340);
            this.panFacturas.Size = new System.Drawing.Size(900, 60);
            this.panFacturas.TabIndex = 95;
            this.panFacturas.Name = "panFacturas";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(10, 2364);
            this.pictureBox21.Size = new System.Drawing.Size(32, 32);
            this.pictureBox21.TabIndex = 96;
            this.pictureBox21.Name = "pictureBox21";
            // 
            // btnBuscarFacturas
            // 
            this.btnBuscarFacturas.Location = new System.Drawing.Point(10, 10);
            this.btnBuscarFacturas.Size = new System.Drawing.Size(110, 32);
            this.btnBuscarFacturas.TabIndex = 97;
            this.btnBuscarFacturas.Text = "BUSCARFACTURAS";
            this.btnBuscarFacturas.Name = "btnBuscarFacturas";
            this.btnBuscarFacturas.Click += new System.EventHandler(this.btnBuscarFacturas_Click);
            // 
            // cbEntradaSalida
            // 
            this.cbEntradaSalida.Location = new System.Drawing.Point(10, 270);
            this.cbEntradaSalida.Size = new System.Drawing.Size(200, 21);
            this.cbEntradaSalida.TabIndex = 98;
            this.cbEntradaSalida.Name = "cbEntradaSalida";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 2402);
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 99;
            this.label3.Name = "label3";
            // 
            // pbRegimenAduanero
            // 
            this.pbRegimenAduanero.Location = new System.Drawing.Point(10, 297);
            this.pbRegimenAduanero.Size = new System.Drawing.Size(32, 32);
            this.pbRegimenAduanero.TabIndex = 100;
            this.pbRegimenAduanero.Name = "pbRegimenAduanero";
            this.pbRegimenAduanero.Click += new System.EventHandler(this.pbRegimenAduanero_Click);
            // 
            // txtRegimenAduanero
            // 
            this.txtRegimenAduanero.Location = new System.Drawing.Point(10, 335);
            this.txtRegimenAduanero.Size = new System.Drawing.Size(200, 20);
            this.txtRegimenAduanero.TabIndex = 101;
            this.txtRegimenAduanero.Name = "txtRegimenAduanero";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 2428);
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TabIndex = 102;
            this.label4.Name = "label4";
            // 
            // pbPaisOrigenDestino
            // 
            this.pbPaisOrigenDestino.Location = new System.Drawing.Point(10, 361);
            this.pbPaisOrigenDestino.Size = new System.Drawing.Size(32, 32);
            this.pbPaisOrigenDestino.TabIndex = 103;
            this.pbPaisOrigenDestino.Name = "pbPaisOrigenDestino";
            this.pbPaisOrigenDestino.Click += new System.EventHandler(this.pbPaisOrigenDestino_Click);
            // 
            // txtPaisOrigenDestino
            // 
            this.txtPaisOrigenDestino.Location = new System.Drawing.Point(10, 399);
            this.txtPaisOrigenDestino.Size = new System.Drawing.Size(200, 20);
            this.txtPaisOrigenDestino.TabIndex = 104;
            this.txtPaisOrigenDestino.Name = "txtPaisOrigenDestino";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 2454);
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 105;
            this.label5.Name = "label5";
            // 
            // pbViaEntradaSalida
            // 
            this.pbViaEntradaSalida.Location = new System.Drawing.Point(10, 425);
            this.pbViaEntradaSalida.Size = new System.Drawing.Size(32, 32);
            this.pbViaEntradaSalida.TabIndex = 106;
            this.pbViaEntradaSalida.Name = "pbViaEntradaSalida";
            this.pbViaEntradaSalida.Click += new System.EventHandler(this.pbViaEntradaSalida_Click);
            // 
            // txtViaEntradaSalida
            // 
            this.txtViaEntradaSalida.Location = new System.Drawing.Point(10, 463);
            this.txtViaEntradaSalida.Size = new System.Drawing.Size(200, 20);
            this.txtViaEntradaSalida.TabIndex = 107;
            this.txtViaEntradaSalida.Name = "txtViaEntradaSalida";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 2480);
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TabIndex = 108;
            this.label7.Name = "label7";
            // 
            // panel20
            // 
            this.panel20.Location = new System.Drawing.Point(10, 2506);
            this.panel20.Size = new System.Drawing.Size(900, 60);
            this.panel20.TabIndex = 109;
            this.panel20.Name = "panel20";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(10, 2572);
            this.pictureBox22.Size = new System.Drawing.Size(32, 32);
            this.pictureBox22.TabIndex = 110;
            this.pictureBox22.Name = "pictureBox22";
            // 
            // btnBorrarPedimento
            // 
            this.btnBorrarPedimento.Location = new System.Drawing.Point(10, 10);
            this.btnBorrarPedimento.Size = new System.Drawing.Size(110, 32);
            this.btnBorrarPedimento.TabIndex = 111;
            this.btnBorrarPedimento.Text = "BORRARPEDIMENTO";
            this.btnBorrarPedimento.Name = "btnBorrarPedimento";
            this.btnBorrarPedimento.Click += new System.EventHandler(this.btnBorrarPedimento_Click);
            // 
            // panel21
            // 
            this.panel21.Location = new System.Drawing.Point(10, 2610);
            this.panel21.Size = new System.Drawing.Size(900, 60);
            this.panel21.TabIndex = 112;
            this.panel21.Name = "panel21";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(10, 2676);
            this.pictureBox23.Size = new System.Drawing.Size(32, 32);
            this.pictureBox23.TabIndex = 113;
            this.pictureBox23.Name = "pictureBox23";
            // 
            // btnNuevoPedimento
            // 
            this.btnNuevoPedimento.Location = new System.Drawing.Point(10, 48);
            this.btnNuevoPedimento.Size = new System.Drawing.Size(110, 32);
            this.btnNuevoPedimento.TabIndex = 114;
            this.btnNuevoPedimento.Text = "NUEVOPEDIMENTO";
            this.btnNuevoPedimento.Name = "btnNuevoPedimento";
            this.btnNuevoPedimento.Click += new System.EventHandler(this.btnNuevoPedimento_Click);
            // 
            // dgvPedimentos
            // 
            this.dgvPedimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFechaPed,
            this.dgvcNumeroPed,
            this.dgvcFolioPed,
            this.dgvcImportadorPed,
            this.dgvcIdTempPed});
            this.dgvPedimentos.Location = new System.Drawing.Point(10, 86);
            this.dgvPedimentos.AllowUserToAddRows = false;
            this.dgvPedimentos.RowHeadersVisible = false;
            this.dgvPedimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedimentos.Size = new System.Drawing.Size(700, 200);
            this.dgvPedimentos.TabIndex = 115;
            this.dgvPedimentos.Name = "dgvPedimentos";
            // 
            // tabMercancias
            // 
            this.tabMercancias.Controls.Add(this.tpTransporta);
            this.tabMercancias.Controls.Add(this.tpPedimentos);
            this.tabMercancias.Controls.Add(this.tpMercancias);
            this.tabMercancias.Location = new System.Drawing.Point(10, 48);
            this.tabMercancias.Size = new System.Drawing.Size(120, 24);
            this.tabMercancias.TabIndex = 116;
            this.tabMercancias.Name = "tabMercancias";
            this.tabMercancias.SelectedIndexChanged += new System.EventHandler(this.tabMercancias_SelectedIndexChanged);
            // 
            // tpMercancias
            // 
            this.tpMercancias.Controls.Add(this.lblMercancia);
            this.tpMercancias.Controls.Add(this.btnBorrarArtsTodo);
            this.tpMercancias.Controls.Add(this.dgvMercancias);
            this.tpMercancias.Location = new System.Drawing.Point(10, 10);
            this.tpMercancias.Size = new System.Drawing.Size(120, 24);
            this.tpMercancias.TabIndex = 117;
            this.tpMercancias.Name = "tpMercancias";
            // 
            // tpPedimentos
            // 
            this.tpPedimentos.Controls.Add(this.dgvPedimentos);
            this.tpPedimentos.Controls.Add(this.btnNuevoPedimento);
            this.tpPedimentos.Controls.Add(this.btnBorrarPedimento);
            this.tpPedimentos.Location = new System.Drawing.Point(10, 40);
            this.tpPedimentos.Size = new System.Drawing.Size(120, 24);
            this.tpPedimentos.TabIndex = 118;
            this.tpPedimentos.Name = "tpPedimentos";
            // 
            // tpTransporta
            // 
            this.tpTransporta.Location = new System.Drawing.Point(10, 70);
            this.tpTransporta.Size = new System.Drawing.Size(120, 24);
            this.tpTransporta.TabIndex = 119;
            this.tpTransporta.Name = "tpTransporta";
            // 
            // lblMercancia
            // 
            this.lblMercancia.Location = new System.Drawing.Point(10, 254);
            this.lblMercancia.Size = new System.Drawing.Size(120, 20);
            this.lblMercancia.TabIndex = 120;
            this.lblMercancia.Text = "MERCANCIA";
            this.lblMercancia.Name = "lblMercancia";
            // 
            // dgvcFechaPed
            // 
            this.dgvcFechaPed.HeaderText = "FECHAPED";
            this.dgvcFechaPed.Name = "dgvcFechaPed";
            // 
            // dgvcNumeroPed
            // 
            this.dgvcNumeroPed.HeaderText = "NUMEROPED";
            this.dgvcNumeroPed.Name = "dgvcNumeroPed";
            // 
            // dgvcFolioPed
            // 
            this.dgvcFolioPed.HeaderText = "FOLIOPED";
            this.dgvcFolioPed.Name = "dgvcFolioPed";
            // 
            // dgvcImportadorPed
            // 
            this.dgvcImportadorPed.HeaderText = "IMPORTADORPED";
            this.dgvcImportadorPed.Name = "dgvcImportadorPed";
            // 
            // dgvcIdTempPed
            // 
            this.dgvcIdTempPed.HeaderText = "IDTEMPPED";
            this.dgvcIdTempPed.Name = "dgvcIdTempPed";
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            // 
            // dgvcUM
            // 
            this.dgvcUM.HeaderText = "UM";
            this.dgvcUM.Name = "dgvcUM";
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.HeaderText = "CANTIDAD2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.HeaderText = "UM2";
            this.dgvcUM2.Name = "dgvcUM2";
            // 
            // dgvcCodigoMostrar
            // 
            this.dgvcCodigoMostrar.HeaderText = "CODIGOMOSTRAR";
            this.dgvcCodigoMostrar.Name = "dgvcCodigoMostrar";
            // 
            // dgvcClaveProdSer
            // 
            this.dgvcClaveProdSer.HeaderText = "CLAVEPRODSER";
            this.dgvcClaveProdSer.Name = "dgvcClaveProdSer";
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            // 
            // dgvcPesoBrutoArt
            // 
            this.dgvcPesoBrutoArt.HeaderText = "PESOBRUTOART";
            this.dgvcPesoBrutoArt.Name = "dgvcPesoBrutoArt";
            // 
            // dgvcPesoBrutoTotal
            // 
            this.dgvcPesoBrutoTotal.HeaderText = "PESOBRUTOTOTAL";
            this.dgvcPesoBrutoTotal.Name = "dgvcPesoBrutoTotal";
            // 
            // dgvcDimensiones
            // 
            this.dgvcDimensiones.HeaderText = "DIMENSIONES";
            this.dgvcDimensiones.Name = "dgvcDimensiones";
            // 
            // dgvcDescripcionPlain
            // 
            this.dgvcDescripcionPlain.HeaderText = "DESCRIPCIONPLAIN";
            this.dgvcDescripcionPlain.Name = "dgvcDescripcionPlain";
            // 
            // dgvcPesoBrutoArtSF
            // 
            this.dgvcPesoBrutoArtSF.HeaderText = "PESOBRUTOARTSF";
            this.dgvcPesoBrutoArtSF.Name = "dgvcPesoBrutoArtSF";
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "IDARTICULO";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            // 
            // dgvcIdMercancia
            // 
            this.dgvcIdMercancia.HeaderText = "IDMERCANCIA";
            this.dgvcIdMercancia.Name = "dgvcIdMercancia";
            // 
            // frmEditarCfdiCartaPorte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pictureBox23);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.pictureBox22);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox21);
            this.Controls.Add(this.pictureBox20);
            this.Controls.Add(this.flowMenu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox19);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.pictureBox18);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.pictureBox17);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.pictureBox16);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.pictureBox15);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox14);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnInformacionGeneral);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbFrame);
            this.KeyPreview = true;
            this.Name = "frmEditarCfdiCartaPorte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new System.EventHandler(this.frmEditarCfdiCartaPorte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiCartaPorte_KeyDown);
            this.Shown += new System.EventHandler(this.frmEditarCfdiCartaPorte_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMercancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutotransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFigura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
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
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panUbicacionOrigen.ResumeLayout(false);
            this.panUbicacionDestino.ResumeLayout(false);
            this.panMercancias.ResumeLayout(false);
            this.panAutotransporte.ResumeLayout(false);
            this.panFiguraTransporte.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panInformacionGeneral.ResumeLayout(false);
            this.panNuevo.ResumeLayout(false);
            this.panModificar.ResumeLayout(false);
            this.panBorrar.ResumeLayout(false);
            this.panTraslado.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panRemolques.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.flowMenu.ResumeLayout(false);
            this.panRecibos.ResumeLayout(false);
            this.panFacturas.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.tabMercancias.ResumeLayout(false);
            this.tpMercancias.ResumeLayout(false);
            this.tpPedimentos.ResumeLayout(false);
            this.tpTransporta.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
