namespace PelbeLix
{
    partial class frmFrame
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgImpArticulos = new System.ComponentModel.BackgroundWorker();
            this.bgImpClientes = new System.ComponentModel.BackgroundWorker();
            this.bgImpNube = new System.ComponentModel.BackgroundWorker();
            this.bgSubirVentas = new System.ComponentModel.BackgroundWorker();
            this.bgRestarExistencias = new System.ComponentModel.BackgroundWorker();
            this.bgSubirFacturas = new System.ComponentModel.BackgroundWorker();
            this.bgSubirFacturasGlobales = new System.ComponentModel.BackgroundWorker();
            this.bgSubirArticulos = new System.ComponentModel.BackgroundWorker();
            this.bgSubirKardex = new System.ComponentModel.BackgroundWorker();
            this.bgImpServidor = new System.ComponentModel.BackgroundWorker();
            this.bgImpJalmenia = new System.ComponentModel.BackgroundWorker();
            this.tmrImpArticulos = new System.Windows.Forms.Timer(this.components);
            this.tmrImpClientes = new System.Windows.Forms.Timer(this.components);
            this.tmrImpInfoGeneral = new System.Windows.Forms.Timer(this.components);
            this.tmrImpNube = new System.Windows.Forms.Timer(this.components);
            this.tmrSubirVentas = new System.Windows.Forms.Timer(this.components);
            this.tmrRestarExistencias = new System.Windows.Forms.Timer(this.components);
            this.tmrSubirFacturas = new System.Windows.Forms.Timer(this.components);
            this.tmrSubirFacturasGlobales = new System.Windows.Forms.Timer(this.components);
            this.tmrSubirArticulos = new System.Windows.Forms.Timer(this.components);
            this.tmrSubirKardex = new System.Windows.Forms.Timer(this.components);
            this.tmrImpServidor = new System.Windows.Forms.Timer(this.components);
            this.tmrImpJalmenia = new System.Windows.Forms.Timer(this.components);
            this.dgvImpArticulos = new System.Windows.Forms.DataGridView();
            this.dgvImpClientes = new System.Windows.Forms.DataGridView();
            this.dgvImpInfoGeneral = new System.Windows.Forms.DataGridView();
            this.dgvImpNube = new System.Windows.Forms.DataGridView();
            this.dgvSubirVentas = new System.Windows.Forms.DataGridView();
            this.dgvRestarExistencias = new System.Windows.Forms.DataGridView();
            this.dgvSubirFacturas = new System.Windows.Forms.DataGridView();
            this.dgvSubirFacturasGlobales = new System.Windows.Forms.DataGridView();
            this.dgvSubirArticulos = new System.Windows.Forms.DataGridView();
            this.dgvSubirKardex = new System.Windows.Forms.DataGridView();
            this.dgvImpServidor = new System.Windows.Forms.DataGridView();
            this.dgvImpJalmenia = new System.Windows.Forms.DataGridView();
            this.pnlTrabajos = new System.Windows.Forms.Panel();
            this.pbImpArticulos2 = new System.Windows.Forms.PictureBox();
            this.pbImpClientes2 = new System.Windows.Forms.PictureBox();
            this.pbImpInfoGeneral2 = new System.Windows.Forms.PictureBox();
            this.pbImpNube2 = new System.Windows.Forms.PictureBox();
            this.pbSubirVentas2 = new System.Windows.Forms.PictureBox();
            this.pbRestarExistencias2 = new System.Windows.Forms.PictureBox();
            this.pbSubirFacturas2 = new System.Windows.Forms.PictureBox();
            this.pbSubirFacturasGlobales2 = new System.Windows.Forms.PictureBox();
            this.pbSubirArticulos2 = new System.Windows.Forms.PictureBox();
            this.pbSubirKardex2 = new System.Windows.Forms.PictureBox();
            this.pbImpServidor2 = new System.Windows.Forms.PictureBox();
            this.pbImpJalmenia2 = new System.Windows.Forms.PictureBox();
            this.pbImpArticulos = new System.Windows.Forms.PictureBox();
            this.pbImpClientes = new System.Windows.Forms.PictureBox();
            this.pbImpNube = new System.Windows.Forms.PictureBox();
            this.pbSubirVentas = new System.Windows.Forms.PictureBox();
            this.pbRestarExistencias = new System.Windows.Forms.PictureBox();
            this.pbSubirFacturas = new System.Windows.Forms.PictureBox();
            this.pbSubirFacturasGlobales = new System.Windows.Forms.PictureBox();
            this.pbSubirArticulos = new System.Windows.Forms.PictureBox();
            this.pbSubirKardex = new System.Windows.Forms.PictureBox();
            this.pbImpServidor = new System.Windows.Forms.PictureBox();
            this.pbImpJalmenia = new System.Windows.Forms.PictureBox();
            this.lblImpArticulos = new System.Windows.Forms.Label();
            this.lblImpClientes = new System.Windows.Forms.Label();
            this.lblImpNube = new System.Windows.Forms.Label();
            this.lblSubirVentas = new System.Windows.Forms.Label();
            this.lblRestarExistencias = new System.Windows.Forms.Label();
            this.lblSubirFacturas = new System.Windows.Forms.Label();
            this.lblSubirFacturasGlobales = new System.Windows.Forms.Label();
            this.lblSubirArticulos = new System.Windows.Forms.Label();
            this.lblSubirKardex = new System.Windows.Forms.Label();
            this.lblImpServidor = new System.Windows.Forms.Label();
            this.lblImpJalmenia = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.notiNube = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpInfoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRestarExistencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirFacturasGlobales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirKardex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpServidor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpJalmenia)).BeginInit();
            this.pnlTrabajos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpArticulos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpClientes2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpInfoGeneral2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpNube2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirVentas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarExistencias2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturasGlobales2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirArticulos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirKardex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpServidor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpJalmenia2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarExistencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturasGlobales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirKardex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpServidor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpJalmenia)).BeginInit();
            this.SuspendLayout();
            // 
            // bgImpArticulos
            // 
            this.bgImpArticulos.WorkerReportsProgress = true;
            this.bgImpArticulos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImpArticulos_DoWork);
            this.bgImpArticulos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgImpArticulos_ProgressChanged);
            this.bgImpArticulos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImpArticulos_RunWorkerCompleted);
            // 
            // bgImpClientes
            // 
            this.bgImpClientes.WorkerReportsProgress = true;
            this.bgImpClientes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImpClientes_DoWork);
            this.bgImpClientes.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgImpClientes_ProgressChanged);
            this.bgImpClientes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImpClientes_RunWorkerCompleted);
            // 
            // bgImpNube
            // 
            this.bgImpNube.WorkerReportsProgress = true;
            this.bgImpNube.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImpNube_DoWork);
            this.bgImpNube.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgImpNube_ProgressChanged);
            this.bgImpNube.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImpNube_RunWorkerCompleted);
            // 
            // bgSubirVentas
            // 
            this.bgSubirVentas.WorkerReportsProgress = true;
            this.bgSubirVentas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSubirVentas_DoWork);
            this.bgSubirVentas.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSubirVentas_ProgressChanged);
            this.bgSubirVentas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSubirVentas_RunWorkerCompleted);
            // 
            // bgRestarExistencias
            // 
            this.bgRestarExistencias.WorkerReportsProgress = true;
            this.bgRestarExistencias.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgRestarExistencias_DoWork);
            this.bgRestarExistencias.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgRestarExistencias_ProgressChanged);
            this.bgRestarExistencias.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgRestarExistencias_RunWorkerCompleted);
            // 
            // bgSubirFacturas
            // 
            this.bgSubirFacturas.WorkerReportsProgress = true;
            this.bgSubirFacturas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSubirFacturas_DoWork);
            this.bgSubirFacturas.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSubirFacturas_ProgressChanged);
            this.bgSubirFacturas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSubirFacturas_RunWorkerCompleted);
            // 
            // bgSubirFacturasGlobales
            // 
            this.bgSubirFacturasGlobales.WorkerReportsProgress = true;
            this.bgSubirFacturasGlobales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSubirFacturasGlobales_DoWork);
            this.bgSubirFacturasGlobales.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSubirFacturasGlobales_ProgressChanged);
            this.bgSubirFacturasGlobales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSubirFacturasGlobales_RunWorkerCompleted);
            // 
            // bgSubirArticulos
            // 
            this.bgSubirArticulos.WorkerReportsProgress = true;
            this.bgSubirArticulos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSubirArticulos_DoWork);
            this.bgSubirArticulos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSubirArticulos_ProgressChanged);
            this.bgSubirArticulos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSubirArticulos_RunWorkerCompleted);
            // 
            // bgSubirKardex
            // 
            this.bgSubirKardex.WorkerReportsProgress = true;
            this.bgSubirKardex.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSubirKardex_DoWork);
            this.bgSubirKardex.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgSubirKardex_ProgressChanged);
            this.bgSubirKardex.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSubirKardex_RunWorkerCompleted);
            // 
            // bgImpServidor
            // 
            this.bgImpServidor.WorkerReportsProgress = true;
            this.bgImpServidor.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImpServidor_DoWork);
            this.bgImpServidor.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgImpServidor_ProgressChanged);
            this.bgImpServidor.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImpServidor_RunWorkerCompleted);
            // 
            // bgImpJalmenia
            // 
            this.bgImpJalmenia.WorkerReportsProgress = true;
            this.bgImpJalmenia.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImpJalmenia_DoWork);
            this.bgImpJalmenia.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgImpJalmenia_ProgressChanged);
            this.bgImpJalmenia.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImpJalmenia_RunWorkerCompleted);
            // 
            // tmrImpArticulos
            // 
            this.tmrImpArticulos.Tick += new System.EventHandler(this.tmrImpArticulos_Tick);
            // 
            // tmrImpClientes
            // 
            this.tmrImpClientes.Tick += new System.EventHandler(this.tmrImpClientes_Tick);
            // 
            // tmrImpNube
            // 
            this.tmrImpNube.Tick += new System.EventHandler(this.tmrImpNube_Tick);
            // 
            // tmrSubirVentas
            // 
            this.tmrSubirVentas.Tick += new System.EventHandler(this.tmrSubirVentas_Tick);
            // 
            // tmrRestarExistencias
            // 
            this.tmrRestarExistencias.Tick += new System.EventHandler(this.tmrRestarExistencias_Tick);
            // 
            // tmrSubirFacturas
            // 
            this.tmrSubirFacturas.Tick += new System.EventHandler(this.tmrSubirFacturas_Tick);
            // 
            // tmrSubirFacturasGlobales
            // 
            this.tmrSubirFacturasGlobales.Tick += new System.EventHandler(this.tmrSubirFacturasGlobales_Tick);
            // 
            // tmrSubirArticulos
            // 
            this.tmrSubirArticulos.Tick += new System.EventHandler(this.tmrSubirArticulos_Tick);
            // 
            // tmrSubirKardex
            // 
            this.tmrSubirKardex.Tick += new System.EventHandler(this.tmrSubirKardex_Tick);
            // 
            // tmrImpServidor
            // 
            this.tmrImpServidor.Tick += new System.EventHandler(this.tmrImpServidor_Tick);
            // 
            // tmrImpJalmenia
            // 
            this.tmrImpJalmenia.Tick += new System.EventHandler(this.tmrImpJalmenia_Tick);
            // 
            // dgvImpArticulos
            // 
            this.dgvImpArticulos.AllowUserToAddRows = false;
            this.dgvImpArticulos.AllowUserToDeleteRows = false;
            this.dgvImpArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpArticulos.Location = new System.Drawing.Point(150, 48);
            this.dgvImpArticulos.Name = "dgvImpArticulos";
            this.dgvImpArticulos.ReadOnly = true;
            this.dgvImpArticulos.Size = new System.Drawing.Size(600, 360);
            this.dgvImpArticulos.TabIndex = 0;
            // 
            // dgvImpClientes
            // 
            this.dgvImpClientes.AllowUserToAddRows = false;
            this.dgvImpClientes.AllowUserToDeleteRows = false;
            this.dgvImpClientes.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpClientes.Location = new System.Drawing.Point(150, 48);
            this.dgvImpClientes.Name = "dgvImpClientes";
            this.dgvImpClientes.ReadOnly = true;
            this.dgvImpClientes.Size = new System.Drawing.Size(600, 360);
            this.dgvImpClientes.TabIndex = 1;
            // 
            // dgvImpInfoGeneral
            // 
            this.dgvImpInfoGeneral.AllowUserToAddRows = false;
            this.dgvImpInfoGeneral.AllowUserToDeleteRows = false;
            this.dgvImpInfoGeneral.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpInfoGeneral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpInfoGeneral.Location = new System.Drawing.Point(150, 48);
            this.dgvImpInfoGeneral.Name = "dgvImpInfoGeneral";
            this.dgvImpInfoGeneral.ReadOnly = true;
            this.dgvImpInfoGeneral.Size = new System.Drawing.Size(600, 360);
            this.dgvImpInfoGeneral.TabIndex = 2;
            // 
            // dgvImpNube
            // 
            this.dgvImpNube.AllowUserToAddRows = false;
            this.dgvImpNube.AllowUserToDeleteRows = false;
            this.dgvImpNube.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpNube.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpNube.Location = new System.Drawing.Point(150, 48);
            this.dgvImpNube.Name = "dgvImpNube";
            this.dgvImpNube.ReadOnly = true;
            this.dgvImpNube.Size = new System.Drawing.Size(600, 360);
            this.dgvImpNube.TabIndex = 3;
            // 
            // dgvSubirVentas
            // 
            this.dgvSubirVentas.AllowUserToAddRows = false;
            this.dgvSubirVentas.AllowUserToDeleteRows = false;
            this.dgvSubirVentas.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubirVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubirVentas.Location = new System.Drawing.Point(150, 48);
            this.dgvSubirVentas.Name = "dgvSubirVentas";
            this.dgvSubirVentas.ReadOnly = true;
            this.dgvSubirVentas.Size = new System.Drawing.Size(600, 360);
            this.dgvSubirVentas.TabIndex = 4;
            // 
            // dgvRestarExistencias
            // 
            this.dgvRestarExistencias.AllowUserToAddRows = false;
            this.dgvRestarExistencias.AllowUserToDeleteRows = false;
            this.dgvRestarExistencias.BackgroundColor = System.Drawing.Color.White;
            this.dgvRestarExistencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRestarExistencias.Location = new System.Drawing.Point(150, 48);
            this.dgvRestarExistencias.Name = "dgvRestarExistencias";
            this.dgvRestarExistencias.ReadOnly = true;
            this.dgvRestarExistencias.Size = new System.Drawing.Size(600, 360);
            this.dgvRestarExistencias.TabIndex = 5;
            // 
            // dgvSubirFacturas
            // 
            this.dgvSubirFacturas.AllowUserToAddRows = false;
            this.dgvSubirFacturas.AllowUserToDeleteRows = false;
            this.dgvSubirFacturas.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubirFacturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubirFacturas.Location = new System.Drawing.Point(150, 48);
            this.dgvSubirFacturas.Name = "dgvSubirFacturas";
            this.dgvSubirFacturas.ReadOnly = true;
            this.dgvSubirFacturas.Size = new System.Drawing.Size(600, 360);
            this.dgvSubirFacturas.TabIndex = 6;
            // 
            // dgvSubirFacturasGlobales
            // 
            this.dgvSubirFacturasGlobales.AllowUserToAddRows = false;
            this.dgvSubirFacturasGlobales.AllowUserToDeleteRows = false;
            this.dgvSubirFacturasGlobales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubirFacturasGlobales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubirFacturasGlobales.Location = new System.Drawing.Point(150, 48);
            this.dgvSubirFacturasGlobales.Name = "dgvSubirFacturasGlobales";
            this.dgvSubirFacturasGlobales.ReadOnly = true;
            this.dgvSubirFacturasGlobales.Size = new System.Drawing.Size(600, 360);
            this.dgvSubirFacturasGlobales.TabIndex = 7;
            // 
            // dgvSubirArticulos
            // 
            this.dgvSubirArticulos.AllowUserToAddRows = false;
            this.dgvSubirArticulos.AllowUserToDeleteRows = false;
            this.dgvSubirArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubirArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubirArticulos.Location = new System.Drawing.Point(150, 48);
            this.dgvSubirArticulos.Name = "dgvSubirArticulos";
            this.dgvSubirArticulos.ReadOnly = true;
            this.dgvSubirArticulos.Size = new System.Drawing.Size(600, 360);
            this.dgvSubirArticulos.TabIndex = 8;
            // 
            // dgvSubirKardex
            // 
            this.dgvSubirKardex.AllowUserToAddRows = false;
            this.dgvSubirKardex.AllowUserToDeleteRows = false;
            this.dgvSubirKardex.BackgroundColor = System.Drawing.Color.White;
            this.dgvSubirKardex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubirKardex.Location = new System.Drawing.Point(150, 48);
            this.dgvSubirKardex.Name = "dgvSubirKardex";
            this.dgvSubirKardex.ReadOnly = true;
            this.dgvSubirKardex.Size = new System.Drawing.Size(600, 360);
            this.dgvSubirKardex.TabIndex = 9;
            // 
            // dgvImpServidor
            // 
            this.dgvImpServidor.AllowUserToAddRows = false;
            this.dgvImpServidor.AllowUserToDeleteRows = false;
            this.dgvImpServidor.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpServidor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpServidor.Location = new System.Drawing.Point(150, 48);
            this.dgvImpServidor.Name = "dgvImpServidor";
            this.dgvImpServidor.ReadOnly = true;
            this.dgvImpServidor.Size = new System.Drawing.Size(600, 360);
            this.dgvImpServidor.TabIndex = 10;
            // 
            // dgvImpJalmenia
            // 
            this.dgvImpJalmenia.AllowUserToAddRows = false;
            this.dgvImpJalmenia.AllowUserToDeleteRows = false;
            this.dgvImpJalmenia.BackgroundColor = System.Drawing.Color.White;
            this.dgvImpJalmenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpJalmenia.Location = new System.Drawing.Point(150, 48);
            this.dgvImpJalmenia.Name = "dgvImpJalmenia";
            this.dgvImpJalmenia.ReadOnly = true;
            this.dgvImpJalmenia.Size = new System.Drawing.Size(600, 360);
            this.dgvImpJalmenia.TabIndex = 11;
            // 
            // pnlTrabajos
            // 
            this.pnlTrabajos.Controls.Add(this.pbImpArticulos2);
            this.pnlTrabajos.Controls.Add(this.pbImpArticulos);
            this.pnlTrabajos.Controls.Add(this.lblImpArticulos);
            this.pnlTrabajos.Controls.Add(this.pbImpClientes2);
            this.pnlTrabajos.Controls.Add(this.pbImpClientes);
            this.pnlTrabajos.Controls.Add(this.lblImpClientes);
            this.pnlTrabajos.Controls.Add(this.pbImpInfoGeneral2);
            this.pnlTrabajos.Controls.Add(this.pbImpNube2);
            this.pnlTrabajos.Controls.Add(this.pbImpNube);
            this.pnlTrabajos.Controls.Add(this.lblImpNube);
            this.pnlTrabajos.Controls.Add(this.pbSubirVentas2);
            this.pnlTrabajos.Controls.Add(this.pbSubirVentas);
            this.pnlTrabajos.Controls.Add(this.lblSubirVentas);
            this.pnlTrabajos.Controls.Add(this.pbRestarExistencias2);
            this.pnlTrabajos.Controls.Add(this.pbRestarExistencias);
            this.pnlTrabajos.Controls.Add(this.lblRestarExistencias);
            this.pnlTrabajos.Controls.Add(this.pbSubirFacturas2);
            this.pnlTrabajos.Controls.Add(this.pbSubirFacturas);
            this.pnlTrabajos.Controls.Add(this.lblSubirFacturas);
            this.pnlTrabajos.Controls.Add(this.pbSubirFacturasGlobales2);
            this.pnlTrabajos.Controls.Add(this.pbSubirFacturasGlobales);
            this.pnlTrabajos.Controls.Add(this.lblSubirFacturasGlobales);
            this.pnlTrabajos.Controls.Add(this.pbSubirArticulos2);
            this.pnlTrabajos.Controls.Add(this.pbSubirArticulos);
            this.pnlTrabajos.Controls.Add(this.lblSubirArticulos);
            this.pnlTrabajos.Controls.Add(this.pbSubirKardex2);
            this.pnlTrabajos.Controls.Add(this.pbSubirKardex);
            this.pnlTrabajos.Controls.Add(this.lblSubirKardex);
            this.pnlTrabajos.Controls.Add(this.pbImpServidor2);
            this.pnlTrabajos.Controls.Add(this.pbImpServidor);
            this.pnlTrabajos.Controls.Add(this.lblImpServidor);
            this.pnlTrabajos.Controls.Add(this.pbImpJalmenia2);
            this.pnlTrabajos.Controls.Add(this.pbImpJalmenia);
            this.pnlTrabajos.Controls.Add(this.lblImpJalmenia);
            this.pnlTrabajos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTrabajos.Location = new System.Drawing.Point(0, 48);
            this.pnlTrabajos.Name = "pnlTrabajos";
            this.pnlTrabajos.Size = new System.Drawing.Size(150, 372);
            this.pnlTrabajos.TabIndex = 12;
            // 
            // pbImpArticulos2
            // 
            this.pbImpArticulos2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpArticulos2.Location = new System.Drawing.Point(8, 8);
            this.pbImpArticulos2.Name = "pbImpArticulos2";
            this.pbImpArticulos2.Size = new System.Drawing.Size(20, 20);
            this.pbImpArticulos2.TabStop = false;
            // 
            // pbImpArticulos
            // 
            this.pbImpArticulos.BackColor = System.Drawing.Color.SteelBlue;
            this.pbImpArticulos.Location = new System.Drawing.Point(34, 8);
            this.pbImpArticulos.Name = "pbImpArticulos";
            this.pbImpArticulos.Size = new System.Drawing.Size(20, 20);
            this.pbImpArticulos.TabStop = false;
            // 
            // lblImpArticulos
            // 
            this.lblImpArticulos.Location = new System.Drawing.Point(60, 8);
            this.lblImpArticulos.Name = "lblImpArticulos";
            this.lblImpArticulos.Size = new System.Drawing.Size(80, 20);
            this.lblImpArticulos.Text = "00:00:00";
            this.lblImpArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbImpClientes2
            // 
            this.pbImpClientes2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpClientes2.Location = new System.Drawing.Point(8, 36);
            this.pbImpClientes2.Name = "pbImpClientes2";
            this.pbImpClientes2.Size = new System.Drawing.Size(20, 20);
            this.pbImpClientes2.TabStop = false;
            // 
            // pbImpClientes
            // 
            this.pbImpClientes.BackColor = System.Drawing.Color.SteelBlue;
            this.pbImpClientes.Location = new System.Drawing.Point(34, 36);
            this.pbImpClientes.Name = "pbImpClientes";
            this.pbImpClientes.Size = new System.Drawing.Size(20, 20);
            this.pbImpClientes.TabStop = false;
            // 
            // lblImpClientes
            // 
            this.lblImpClientes.Location = new System.Drawing.Point(60, 36);
            this.lblImpClientes.Name = "lblImpClientes";
            this.lblImpClientes.Size = new System.Drawing.Size(80, 20);
            this.lblImpClientes.Text = "00:00:00";
            this.lblImpClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbImpInfoGeneral2
            // 
            this.pbImpInfoGeneral2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpInfoGeneral2.Location = new System.Drawing.Point(8, 64);
            this.pbImpInfoGeneral2.Name = "pbImpInfoGeneral2";
            this.pbImpInfoGeneral2.Size = new System.Drawing.Size(20, 20);
            this.pbImpInfoGeneral2.TabStop = false;
            // 
            // pbImpNube2
            // 
            this.pbImpNube2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpNube2.Location = new System.Drawing.Point(8, 92);
            this.pbImpNube2.Name = "pbImpNube2";
            this.pbImpNube2.Size = new System.Drawing.Size(20, 20);
            this.pbImpNube2.TabStop = false;
            // 
            // pbImpNube
            // 
            this.pbImpNube.BackColor = System.Drawing.Color.SteelBlue;
            this.pbImpNube.Location = new System.Drawing.Point(34, 92);
            this.pbImpNube.Name = "pbImpNube";
            this.pbImpNube.Size = new System.Drawing.Size(20, 20);
            this.pbImpNube.TabStop = false;
            // 
            // lblImpNube
            // 
            this.lblImpNube.Location = new System.Drawing.Point(60, 92);
            this.lblImpNube.Name = "lblImpNube";
            this.lblImpNube.Size = new System.Drawing.Size(80, 20);
            this.lblImpNube.Text = "00:00:00";
            this.lblImpNube.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSubirVentas2
            // 
            this.pbSubirVentas2.BackColor = System.Drawing.Color.Khaki;
            this.pbSubirVentas2.Location = new System.Drawing.Point(8, 120);
            this.pbSubirVentas2.Name = "pbSubirVentas2";
            this.pbSubirVentas2.Size = new System.Drawing.Size(20, 20);
            this.pbSubirVentas2.TabStop = false;
            // 
            // pbSubirVentas
            // 
            this.pbSubirVentas.BackColor = System.Drawing.Color.SteelBlue;
            this.pbSubirVentas.Location = new System.Drawing.Point(34, 120);
            this.pbSubirVentas.Name = "pbSubirVentas";
            this.pbSubirVentas.Size = new System.Drawing.Size(20, 20);
            this.pbSubirVentas.TabStop = false;
            // 
            // lblSubirVentas
            // 
            this.lblSubirVentas.Location = new System.Drawing.Point(60, 120);
            this.lblSubirVentas.Name = "lblSubirVentas";
            this.lblSubirVentas.Size = new System.Drawing.Size(80, 20);
            this.lblSubirVentas.Text = "00:00:00";
            this.lblSubirVentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRestarExistencias2
            // 
            this.pbRestarExistencias2.BackColor = System.Drawing.Color.Khaki;
            this.pbRestarExistencias2.Location = new System.Drawing.Point(8, 148);
            this.pbRestarExistencias2.Name = "pbRestarExistencias2";
            this.pbRestarExistencias2.Size = new System.Drawing.Size(20, 20);
            this.pbRestarExistencias2.TabStop = false;
            // 
            // pbRestarExistencias
            // 
            this.pbRestarExistencias.BackColor = System.Drawing.Color.SteelBlue;
            this.pbRestarExistencias.Location = new System.Drawing.Point(34, 148);
            this.pbRestarExistencias.Name = "pbRestarExistencias";
            this.pbRestarExistencias.Size = new System.Drawing.Size(20, 20);
            this.pbRestarExistencias.TabStop = false;
            // 
            // lblRestarExistencias
            // 
            this.lblRestarExistencias.Location = new System.Drawing.Point(60, 148);
            this.lblRestarExistencias.Name = "lblRestarExistencias";
            this.lblRestarExistencias.Size = new System.Drawing.Size(80, 20);
            this.lblRestarExistencias.Text = "00:00:00";
            this.lblRestarExistencias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSubirFacturas2
            // 
            this.pbSubirFacturas2.BackColor = System.Drawing.Color.Khaki;
            this.pbSubirFacturas2.Location = new System.Drawing.Point(8, 176);
            this.pbSubirFacturas2.Name = "pbSubirFacturas2";
            this.pbSubirFacturas2.Size = new System.Drawing.Size(20, 20);
            this.pbSubirFacturas2.TabStop = false;
            // 
            // pbSubirFacturas
            // 
            this.pbSubirFacturas.BackColor = System.Drawing.Color.SteelBlue;
            this.pbSubirFacturas.Location = new System.Drawing.Point(34, 176);
            this.pbSubirFacturas.Name = "pbSubirFacturas";
            this.pbSubirFacturas.Size = new System.Drawing.Size(20, 20);
            this.pbSubirFacturas.TabStop = false;
            // 
            // lblSubirFacturas
            // 
            this.lblSubirFacturas.Location = new System.Drawing.Point(60, 176);
            this.lblSubirFacturas.Name = "lblSubirFacturas";
            this.lblSubirFacturas.Size = new System.Drawing.Size(80, 20);
            this.lblSubirFacturas.Text = "00:00:00";
            this.lblSubirFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSubirFacturasGlobales2
            // 
            this.pbSubirFacturasGlobales2.BackColor = System.Drawing.Color.Khaki;
            this.pbSubirFacturasGlobales2.Location = new System.Drawing.Point(8, 204);
            this.pbSubirFacturasGlobales2.Name = "pbSubirFacturasGlobales2";
            this.pbSubirFacturasGlobales2.Size = new System.Drawing.Size(20, 20);
            this.pbSubirFacturasGlobales2.TabStop = false;
            // 
            // pbSubirFacturasGlobales
            // 
            this.pbSubirFacturasGlobales.BackColor = System.Drawing.Color.SteelBlue;
            this.pbSubirFacturasGlobales.Location = new System.Drawing.Point(34, 204);
            this.pbSubirFacturasGlobales.Name = "pbSubirFacturasGlobales";
            this.pbSubirFacturasGlobales.Size = new System.Drawing.Size(20, 20);
            this.pbSubirFacturasGlobales.TabStop = false;
            // 
            // lblSubirFacturasGlobales
            // 
            this.lblSubirFacturasGlobales.Location = new System.Drawing.Point(60, 204);
            this.lblSubirFacturasGlobales.Name = "lblSubirFacturasGlobales";
            this.lblSubirFacturasGlobales.Size = new System.Drawing.Size(80, 20);
            this.lblSubirFacturasGlobales.Text = "00:00:00";
            this.lblSubirFacturasGlobales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSubirArticulos2
            // 
            this.pbSubirArticulos2.BackColor = System.Drawing.Color.Khaki;
            this.pbSubirArticulos2.Location = new System.Drawing.Point(8, 232);
            this.pbSubirArticulos2.Name = "pbSubirArticulos2";
            this.pbSubirArticulos2.Size = new System.Drawing.Size(20, 20);
            this.pbSubirArticulos2.TabStop = false;
            // 
            // pbSubirArticulos
            // 
            this.pbSubirArticulos.BackColor = System.Drawing.Color.SteelBlue;
            this.pbSubirArticulos.Location = new System.Drawing.Point(34, 232);
            this.pbSubirArticulos.Name = "pbSubirArticulos";
            this.pbSubirArticulos.Size = new System.Drawing.Size(20, 20);
            this.pbSubirArticulos.TabStop = false;
            // 
            // lblSubirArticulos
            // 
            this.lblSubirArticulos.Location = new System.Drawing.Point(60, 232);
            this.lblSubirArticulos.Name = "lblSubirArticulos";
            this.lblSubirArticulos.Size = new System.Drawing.Size(80, 20);
            this.lblSubirArticulos.Text = "00:00:00";
            this.lblSubirArticulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbSubirKardex2
            // 
            this.pbSubirKardex2.BackColor = System.Drawing.Color.Khaki;
            this.pbSubirKardex2.Location = new System.Drawing.Point(8, 260);
            this.pbSubirKardex2.Name = "pbSubirKardex2";
            this.pbSubirKardex2.Size = new System.Drawing.Size(20, 20);
            this.pbSubirKardex2.TabStop = false;
            // 
            // pbSubirKardex
            // 
            this.pbSubirKardex.BackColor = System.Drawing.Color.SteelBlue;
            this.pbSubirKardex.Location = new System.Drawing.Point(34, 260);
            this.pbSubirKardex.Name = "pbSubirKardex";
            this.pbSubirKardex.Size = new System.Drawing.Size(20, 20);
            this.pbSubirKardex.TabStop = false;
            // 
            // lblSubirKardex
            // 
            this.lblSubirKardex.Location = new System.Drawing.Point(60, 260);
            this.lblSubirKardex.Name = "lblSubirKardex";
            this.lblSubirKardex.Size = new System.Drawing.Size(80, 20);
            this.lblSubirKardex.Text = "00:00:00";
            this.lblSubirKardex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbImpServidor2
            // 
            this.pbImpServidor2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpServidor2.Location = new System.Drawing.Point(8, 288);
            this.pbImpServidor2.Name = "pbImpServidor2";
            this.pbImpServidor2.Size = new System.Drawing.Size(20, 20);
            this.pbImpServidor2.TabStop = false;
            // 
            // pbImpServidor
            // 
            this.pbImpServidor.BackColor = System.Drawing.Color.SteelBlue;
            this.pbImpServidor.Location = new System.Drawing.Point(34, 288);
            this.pbImpServidor.Name = "pbImpServidor";
            this.pbImpServidor.Size = new System.Drawing.Size(20, 20);
            this.pbImpServidor.TabStop = false;
            // 
            // lblImpServidor
            // 
            this.lblImpServidor.Location = new System.Drawing.Point(60, 288);
            this.lblImpServidor.Name = "lblImpServidor";
            this.lblImpServidor.Size = new System.Drawing.Size(80, 20);
            this.lblImpServidor.Text = "00:00:00";
            this.lblImpServidor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbImpJalmenia2
            // 
            this.pbImpJalmenia2.BackColor = System.Drawing.Color.Khaki;
            this.pbImpJalmenia2.Location = new System.Drawing.Point(8, 316);
            this.pbImpJalmenia2.Name = "pbImpJalmenia2";
            this.pbImpJalmenia2.Size = new System.Drawing.Size(20, 20);
            this.pbImpJalmenia2.TabStop = false;
            // 
            // pbImpJalmenia
            // 
            this.pbImpJalmenia.BackColor = System.Drawing.Color.SteelBlue;
            this.pbImpJalmenia.Location = new System.Drawing.Point(34, 316);
            this.pbImpJalmenia.Name = "pbImpJalmenia";
            this.pbImpJalmenia.Size = new System.Drawing.Size(20, 20);
            this.pbImpJalmenia.TabStop = false;
            // 
            // lblImpJalmenia
            // 
            this.lblImpJalmenia.Location = new System.Drawing.Point(60, 316);
            this.lblImpJalmenia.Name = "lblImpJalmenia";
            this.lblImpJalmenia.Size = new System.Drawing.Size(80, 20);
            this.lblImpJalmenia.Text = "00:00:00";
            this.lblImpJalmenia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmpresa.Location = new System.Drawing.Point(0, 0);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(750, 24);
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUsuario.Location = new System.Drawing.Point(0, 24);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(750, 24);
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notiNube
            // 
            this.notiNube.Icon = System.Drawing.SystemIcons.Application;
            this.notiNube.Text = "PELBELIX";
            // 
            // frmFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 420);
            this.Controls.Add(this.dgvImpArticulos);
            this.Controls.Add(this.dgvImpClientes);
            this.Controls.Add(this.dgvImpInfoGeneral);
            this.Controls.Add(this.dgvImpNube);
            this.Controls.Add(this.dgvSubirVentas);
            this.Controls.Add(this.dgvRestarExistencias);
            this.Controls.Add(this.dgvSubirFacturas);
            this.Controls.Add(this.dgvSubirFacturasGlobales);
            this.Controls.Add(this.dgvSubirArticulos);
            this.Controls.Add(this.dgvSubirKardex);
            this.Controls.Add(this.dgvImpServidor);
            this.Controls.Add(this.dgvImpJalmenia);
            this.Controls.Add(this.pnlTrabajos);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblEmpresa);
            this.Name = "frmFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PELBELIX";
            this.Shown += new System.EventHandler(this.frmFrame_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpInfoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRestarExistencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirFacturasGlobales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubirKardex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpServidor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpJalmenia)).EndInit();
            this.pnlTrabajos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImpArticulos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpClientes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpInfoGeneral2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpNube2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirVentas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarExistencias2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturasGlobales2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirArticulos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirKardex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpServidor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpJalmenia2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarExistencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirFacturasGlobales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubirKardex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpServidor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpJalmenia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bgImpArticulos;
        private System.ComponentModel.BackgroundWorker bgImpClientes;
        private System.ComponentModel.BackgroundWorker bgImpNube;
        private System.ComponentModel.BackgroundWorker bgSubirVentas;
        private System.ComponentModel.BackgroundWorker bgRestarExistencias;
        private System.ComponentModel.BackgroundWorker bgSubirFacturas;
        private System.ComponentModel.BackgroundWorker bgSubirFacturasGlobales;
        private System.ComponentModel.BackgroundWorker bgSubirArticulos;
        private System.ComponentModel.BackgroundWorker bgSubirKardex;
        private System.ComponentModel.BackgroundWorker bgImpServidor;
        private System.ComponentModel.BackgroundWorker bgImpJalmenia;
        private System.Windows.Forms.Timer tmrImpArticulos;
        private System.Windows.Forms.Timer tmrImpClientes;
        private System.Windows.Forms.Timer tmrImpInfoGeneral;
        private System.Windows.Forms.Timer tmrImpNube;
        private System.Windows.Forms.Timer tmrSubirVentas;
        private System.Windows.Forms.Timer tmrRestarExistencias;
        private System.Windows.Forms.Timer tmrSubirFacturas;
        private System.Windows.Forms.Timer tmrSubirFacturasGlobales;
        private System.Windows.Forms.Timer tmrSubirArticulos;
        private System.Windows.Forms.Timer tmrSubirKardex;
        private System.Windows.Forms.Timer tmrImpServidor;
        private System.Windows.Forms.Timer tmrImpJalmenia;
        private System.Windows.Forms.DataGridView dgvImpArticulos;
        private System.Windows.Forms.DataGridView dgvImpClientes;
        private System.Windows.Forms.DataGridView dgvImpInfoGeneral;
        private System.Windows.Forms.DataGridView dgvImpNube;
        private System.Windows.Forms.DataGridView dgvSubirVentas;
        private System.Windows.Forms.DataGridView dgvRestarExistencias;
        private System.Windows.Forms.DataGridView dgvSubirFacturas;
        private System.Windows.Forms.DataGridView dgvSubirFacturasGlobales;
        private System.Windows.Forms.DataGridView dgvSubirArticulos;
        private System.Windows.Forms.DataGridView dgvSubirKardex;
        private System.Windows.Forms.DataGridView dgvImpServidor;
        private System.Windows.Forms.DataGridView dgvImpJalmenia;
        private System.Windows.Forms.Panel pnlTrabajos;
        private System.Windows.Forms.PictureBox pbImpArticulos2;
        private System.Windows.Forms.PictureBox pbImpClientes2;
        private System.Windows.Forms.PictureBox pbImpInfoGeneral2;
        private System.Windows.Forms.PictureBox pbImpNube2;
        private System.Windows.Forms.PictureBox pbSubirVentas2;
        private System.Windows.Forms.PictureBox pbRestarExistencias2;
        private System.Windows.Forms.PictureBox pbSubirFacturas2;
        private System.Windows.Forms.PictureBox pbSubirFacturasGlobales2;
        private System.Windows.Forms.PictureBox pbSubirArticulos2;
        private System.Windows.Forms.PictureBox pbSubirKardex2;
        private System.Windows.Forms.PictureBox pbImpServidor2;
        private System.Windows.Forms.PictureBox pbImpJalmenia2;
        private System.Windows.Forms.PictureBox pbImpArticulos;
        private System.Windows.Forms.PictureBox pbImpClientes;
        private System.Windows.Forms.PictureBox pbImpNube;
        private System.Windows.Forms.PictureBox pbSubirVentas;
        private System.Windows.Forms.PictureBox pbRestarExistencias;
        private System.Windows.Forms.PictureBox pbSubirFacturas;
        private System.Windows.Forms.PictureBox pbSubirFacturasGlobales;
        private System.Windows.Forms.PictureBox pbSubirArticulos;
        private System.Windows.Forms.PictureBox pbSubirKardex;
        private System.Windows.Forms.PictureBox pbImpServidor;
        private System.Windows.Forms.PictureBox pbImpJalmenia;
        private System.Windows.Forms.Label lblImpArticulos;
        private System.Windows.Forms.Label lblImpClientes;
        private System.Windows.Forms.Label lblImpNube;
        private System.Windows.Forms.Label lblSubirVentas;
        private System.Windows.Forms.Label lblRestarExistencias;
        private System.Windows.Forms.Label lblSubirFacturas;
        private System.Windows.Forms.Label lblSubirFacturasGlobales;
        private System.Windows.Forms.Label lblSubirArticulos;
        private System.Windows.Forms.Label lblSubirKardex;
        private System.Windows.Forms.Label lblImpServidor;
        private System.Windows.Forms.Label lblImpJalmenia;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.NotifyIcon notiNube;
    }
}
